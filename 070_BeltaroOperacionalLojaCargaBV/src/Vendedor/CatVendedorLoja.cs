/*
 * Holds one row that links a store and a salesperson, exposed as a data-contract entity whose
 * attributes mark it as read-only for publication and keyed by IdVendedorLoja. Each of the five
 * properties guards its setter with an equality check, then validates, raises a changing notice,
 * stores the value and raises a changed notice, so listeners only hear about real changes.
 * CreateMetaDataMaps takes the maps the base entity builds, finds or adds the entry for
 * LJV_VENDEDOR_LOJA, and appends one property-to-column map per property. Two of those maps are
 * foreign keys into the store and salesperson sets, and one is the table key.
 */
#region Directives
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Server;

#endregion

// The per-store view of the Vendedor screen (no part held it), written in the generated shape of the module's views over LJV_VENDEDOR_LOJA; its fields are the ones the service's filters name, plus the salesperson and store the row joins.
namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor
{
	/// <summary>
	/// Store in which a salesperson works.
	/// </summary>
	[DataContract(IsReference = false, Name = "CatVendedorLoja")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_VENDEDOR_LOJA.ID_VENDEDOR_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedorLoja")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatVendedor|CatVendedorLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdVendedorLoja];ReadOnly[false];Entities[LJV_VENDEDOR_LOJA:IdVendedorLoja|LJV_LOJA:IdLoja|LJV_VENDEDOR:IdVendedor];SubQueryInfo[];EdmEntityName[LJV_VENDEDOR_LOJA];EntityRelations[LJV_LOJA(LJV_LOJA)#LJV_VENDEDOR(LJV_VENDEDOR)];EdmParentEntityName[LJV_VENDEDOR];IsIQueryable[true]")]
	public class CatVendedorLoja : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The list holds only this instance, because the entity has no nested details to
			// flatten, which also fits ResetDetails having an empty body.
			return new List<object>() { this };
		}

		/// <summary>
		/// Resets the details of the current entity.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Backing store for IdLoja; it stays 0 until set, and 0 is also what a required data
		/// member carries when serialized with EmitDefaultValue on.
		/// </summary>
		private int _IdLoja;

		/// <summary>
		/// Gets and sets the IdLoja property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdLoja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR_LOJA.LJV_LOJA.ID_LOJA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR_LOJA.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		public int IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				// Writing the value already held skips validation and both notifications, so a
				// repeated assignment of the same id raises no change events.
				if (_IdLoja != value)
				{
					// Validation comes first, and the changing notice is raised before the field
					// is written, so listeners on it still read the old id; the changed notice
					// follows the write and sees the new one.
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		private int _IdVendedor;

		/// <summary>
		/// Gets and sets the IdVendedor property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdVendedor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdVendedor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR_LOJA.LJV_VENDEDOR.ID_VENDEDOR")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR_LOJA.LJV_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
		public int IdVendedor
		{
			get
			{
				return _IdVendedor;
			}
			set
			{
				// Same guard as IdLoja: an unchanged salesperson id raises nothing, and the order
				// validate, changing, write, changed is kept.
				if (_IdVendedor != value)
				{
					ValidateProperty("IdVendedor", value);
					RaiseDataMemberChanging("IdVendedor");
					_IdVendedor = value;
					RaiseDataMemberChanged("IdVendedor");
				}
			}
		}

		/// <summary>
		/// Backing store for the row's own key, the only property marked [Key] and the one named in
		/// PrimaryKeys and TemporaryKeyName.
		/// </summary>
		private int _IdVendedorLoja;

		/// <summary>
		/// Gets and sets the IdVendedorLoja property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdVendedorLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "IdVendedorLoja", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR_LOJA.ID_VENDEDOR_LOJA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR_LOJA.ID_VENDEDOR_LOJA];IsMeasure[false]")]
		public int IdVendedorLoja
		{
			get
			{
				return _IdVendedorLoja;
			}
			set
			{
				// Because this is the key, a changed value means the object now stands for a
				// different row; the guard still stops no-op writes from raising events.
				if (_IdVendedorLoja != value)
				{
					ValidateProperty("IdVendedorLoja", value);
					RaiseDataMemberChanging("IdVendedorLoja");
					_IdVendedorLoja = value;
					RaiseDataMemberChanged("IdVendedorLoja");
				}
			}
		}

		/// <summary>
		/// Flag stored in INDICA_GERENTE; as a non-nullable bool it defaults to false until set.
		/// </summary>
		private bool _IndicaGerente;

		/// <summary>
		/// Gets and sets the IndicaGerente property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaGerente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IndicaGerente", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR_LOJA.INDICA_GERENTE")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR_LOJA.INDICA_GERENTE];IsMeasure[false]")]
		public bool IndicaGerente
		{
			get
			{
				return _IndicaGerente;
			}
			set
			{
				// Only a real flip of the flag, false to true or back, runs validation and raises
				// the two notices.
				if (_IndicaGerente != value)
				{
					ValidateProperty("IndicaGerente", value);
					RaiseDataMemberChanging("IndicaGerente");
					_IndicaGerente = value;
					RaiseDataMemberChanged("IndicaGerente");
				}
			}
		}

		/// <summary>
		/// Second flag, stored in INDICA_OPERADOR_CAIXA; it is independent of IndicaGerente, so a
		/// row may carry both, either or neither.
		/// </summary>
		private bool _IndicaOperadorCaixa;

		/// <summary>
		/// Gets and sets the IndicaOperadorCaixa property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaOperadorCaixa", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IndicaOperadorCaixa", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_VENDEDOR_LOJA.INDICA_OPERADOR_CAIXA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_VENDEDOR_LOJA.INDICA_OPERADOR_CAIXA];IsMeasure[false]")]
		public bool IndicaOperadorCaixa
		{
			get
			{
				return _IndicaOperadorCaixa;
			}
			set
			{
				// Same guard and notification order as the other setters.
				if (_IndicaOperadorCaixa != value)
				{
					ValidateProperty("IndicaOperadorCaixa", value);
					RaiseDataMemberChanging("IndicaOperadorCaixa");
					_IndicaOperadorCaixa = value;
					RaiseDataMemberChanged("IndicaOperadorCaixa");
				}
			}
		}

		#endregion

		#region Metadata

		/// <summary>
		/// Maps the view's properties to the columns of LJV_VENDEDOR_LOJA.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starting from the base list keeps whatever maps Entity contributes; this override
			// only adds to it.
			var edmEntityMetaDataMaps = base.CreateMetaDataMaps();
			// The entry is matched by its qualified set name; FirstOrDefault yields null when the
			// base list has none, which sends control into the block below.
			var edmEntityMetaData = edmEntityMetaDataMaps.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.LJV_VENDEDOR_LOJA")).FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				// A fresh entry is bound to the LJV_VENDEDOR_LOJA model type with CheckExistence
				// off, and it is added to the list before any property maps are attached to it.
				edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_VENDEDOR_LOJA),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR_LOJA",
				};
				edmEntityMetaDataMaps.Add(edmEntityMetaData);
			}


			// IdLoja goes to column ID_LOJA as a foreign key whose qualified set is LJV_LOJA,
			// reached through the LJV_LOJA relation; it is not a key of this row.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR_LOJA.LJV_LOJA.ID_LOJA",
				Source = "IdLoja",
				Target = "ID_LOJA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			// IdVendedor goes to ID_VENDEDOR as a foreign key into LJV_VENDEDOR, the set the class
			// attributes name as the parent entity.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR_LOJA.LJV_VENDEDOR.ID_VENDEDOR",
				Source = "IdVendedor",
				Target = "ID_VENDEDOR",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",
				RelationPropertyName = "LJV_VENDEDOR" // Relation name.
			});


			// This is the only map with IsKey true, which matches the [Key] attribute on
			// IdVendedorLoja and the PrimaryKeys value on the class.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR_LOJA.ID_VENDEDOR_LOJA",
				Source = "IdVendedorLoja",
				Target = "ID_VENDEDOR_LOJA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR_LOJA",
				RelationPropertyName = "LJV_VENDEDOR_LOJA" // Relation name.
			});


			// The two flag maps leave TargetKeyName out, so it keeps the map type's own default
			// instead of the empty string the three id maps set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR_LOJA.INDICA_GERENTE",
				Source = "IndicaGerente",
				Target = "INDICA_GERENTE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR_LOJA",
				RelationPropertyName = "LJV_VENDEDOR_LOJA" // Relation name.
			});


			// IndicaOperadorCaixa maps to its own column on the same set as the key, with neither
			// key nor foreign-key flags set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_VENDEDOR_LOJA.INDICA_OPERADOR_CAIXA",
				Source = "IndicaOperadorCaixa",
				Target = "INDICA_OPERADOR_CAIXA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR_LOJA",
				RelationPropertyName = "LJV_VENDEDOR_LOJA" // Relation name.
			});


			// The returned list is the one the base method produced, now holding this table's
			// entry together with its five appended property maps.
			return edmEntityMetaDataMaps;
		}
		#endregion
	}
}

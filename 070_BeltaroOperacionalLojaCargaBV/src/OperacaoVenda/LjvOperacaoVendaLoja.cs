/*
 * Holds one row of LJV_OPERACAO_VENDA_LOJA, the discount limits of a sales operation in one store,
 * as a serializable, MEF-exported view entity. Every mapped property uses the same setter pattern:
 * compare, validate, raise Changing, store, raise Changed, so nothing fires when the value is
 * unchanged. CreateMetaDataMaps ties each property to its column and marks the single key and the
 * three foreign keys to economic group, store and operation. OperacaoVendaDomainService fills
 * instances by projecting table rows. TemporaryIdOperacaoVendaLoja falls back to the real key
 * until it is given its own value.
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

// The per-store view of the OperacaoVenda screen (no part held it), written in the generated shape of the module's views over LJV_OPERACAO_VENDA_LOJA; its fields are the ones the service's filters name, plus the operation, store and economic group the row belongs to.
namespace Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda
{
	/// <summary>
	/// Discount limits of a sales operation in one store.
	/// </summary>
	[DataContract(IsReference = false, Name = "LjvOperacaoVendaLoja")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_OPERACAO_VENDA_LOJA.ID_OPERACAO_VENDA_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaLoja")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvOperacaoVenda|LjvOperacaoVendaLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdOperacaoVendaLoja];ReadOnly[false];Entities[LJV_OPERACAO_VENDA_LOJA:IdOperacaoVendaLoja|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja|LJV_OPERACAO_VENDA:IdOperacaoVenda];SubQueryInfo[];EdmEntityName[LJV_OPERACAO_VENDA_LOJA];EntityRelations[TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LJV_LOJA(LJV_LOJA)#LJV_OPERACAO_VENDA(LJV_OPERACAO_VENDA)];EdmParentEntityName[LJV_OPERACAO_VENDA];IsIQueryable[true]")]
	public class LjvOperacaoVendaLoja : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The flat list holds only this entity, since the class declares no child views or
			// collections to add to it; ResetDetails below likewise has nothing to clear.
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
		/// Backing field for the DESCONTO_OPERACAO column; null stands for a NULL column, which the
		/// FunctionalPoint metadata allows with IsNull[true].
		/// </summary>
		private decimal? _DescontoOperacao;

		/// <summary>
		/// Gets and sets the DescontoOperacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescontoOperacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DescontoOperacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA_LOJA.DESCONTO_OPERACAO")]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.DESCONTO_OPERACAO];IsMeasure[false]")]
		public decimal? DescontoOperacao
		{
			get
			{
				return _DescontoOperacao;
			}
			set
			{
				// Only a real change goes through validation and notification. The comparison is
				// lifted over decimal?, so null to null is no change and null to 0m is a change.
				// 1.5m and 1.50m compare equal, so assigning a value that differs only in trailing
				// zeros keeps the old scale and raises nothing.
				if (_DescontoOperacao != value)
				{
					// Validation runs before the field is touched. Changing is raised while the
					// old value is still stored, so handlers of Changing read the old value and
					// handlers of Changed read the new one; keep this order if the setter is
					// edited.
					ValidateProperty("DescontoOperacao", value);
					RaiseDataMemberChanging("DescontoOperacao");
					_DescontoOperacao = value;
					RaiseDataMemberChanged("DescontoOperacao");
				}
			}
		}

		/// <summary>
		/// Non-nullable and IsRequired in the data contract, so it is 0 until a query or caller
		/// assigns it; the service's per-store projection reads it from the row's ID_GPECON column.
		/// </summary>
		private int _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdGpecon", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		public int IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				if (_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

		/// <summary>
		/// Nullable, matching IsNull[true] in its metadata, unlike the required group and operation
		/// ids; CreateMetaDataMaps registers it as the foreign key into LJV_LOJA.
		/// </summary>
		private int? _IdLoja;

		/// <summary>
		/// Gets and sets the IdLoja property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdLoja", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA_LOJA.LJV_LOJA.ID_LOJA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		public int? IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				if (_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// Required operation id; its map marks it as the foreign key into LJV_OPERACAO_VENDA,
		/// which is also the EdmParentEntityName in the class metadata.
		/// </summary>
		private int _IdOperacaoVenda;

		/// <summary>
		/// Gets and sets the IdOperacaoVenda property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdOperacaoVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdOperacaoVenda", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA_LOJA.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA];IsMeasure[false]")]
		public int IdOperacaoVenda
		{
			get
			{
				return _IdOperacaoVenda;
			}
			set
			{
				if (_IdOperacaoVenda != value)
				{
					ValidateProperty("IdOperacaoVenda", value);
					RaiseDataMemberChanging("IdOperacaoVenda");
					_IdOperacaoVenda = value;
					RaiseDataMemberChanged("IdOperacaoVenda");
				}
			}
		}

		/// <summary>
		/// Primary key of the row: this [Key], IsKey in its property map and the class's
		/// PrimaryKeys attribute all name ID_OPERACAO_VENDA_LOJA. Its metadata flags it as
		/// automatically sequenced, and TemporaryIdOperacaoVendaLoja copies it on first read.
		/// </summary>
		private int _IdOperacaoVendaLoja;

		/// <summary>
		/// Gets and sets the IdOperacaoVendaLoja property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdOperacaoVendaLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "IdOperacaoVendaLoja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA_LOJA.ID_OPERACAO_VENDA_LOJA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.ID_OPERACAO_VENDA_LOJA];IsMeasure[false]")]
		public int IdOperacaoVendaLoja
		{
			get
			{
				return _IdOperacaoVendaLoja;
			}
			set
			{
				if (_IdOperacaoVendaLoja != value)
				{
					ValidateProperty("IdOperacaoVendaLoja", value);
					RaiseDataMemberChanging("IdOperacaoVendaLoja");
					_IdOperacaoVendaLoja = value;
					RaiseDataMemberChanged("IdOperacaoVendaLoja");
				}
			}
		}

		/// <summary>
		/// Same nullable decimal shape and change-only setter as DescontoOperacao, stored in the
		/// LIMITE_DESCONTO column.
		/// </summary>
		private decimal? _LimiteDesconto;

		/// <summary>
		/// Gets and sets the LimiteDesconto property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LimiteDesconto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "LimiteDesconto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO")]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO];IsMeasure[false]")]
		public decimal? LimiteDesconto
		{
			get
			{
				return _LimiteDesconto;
			}
			set
			{
				if (_LimiteDesconto != value)
				{
					ValidateProperty("LimiteDesconto", value);
					RaiseDataMemberChanging("LimiteDesconto");
					_LimiteDesconto = value;
					RaiseDataMemberChanged("LimiteDesconto");
				}
			}
		}

		/// <summary>
		/// Stored and mapped independently of LimiteDesconto; nothing in this class relates the two
		/// values to each other.
		/// </summary>
		private decimal? _LimiteDescontoGerente;

		/// <summary>
		/// Gets and sets the LimiteDescontoGerente property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LimiteDescontoGerente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "LimiteDescontoGerente", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO_GERENTE")]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO_GERENTE];IsMeasure[false]")]
		public decimal? LimiteDescontoGerente
		{
			get
			{
				return _LimiteDescontoGerente;
			}
			set
			{
				if (_LimiteDescontoGerente != value)
				{
					ValidateProperty("LimiteDescontoGerente", value);
					RaiseDataMemberChanging("LimiteDescontoGerente");
					_LimiteDescontoGerente = value;
					RaiseDataMemberChanged("LimiteDescontoGerente");
				}
			}
		}

		/// <summary>
		/// Backs the key named by TemporaryKeyName in the class metadata. It has no column map in
		/// CreateMetaDataMaps and its Display attribute sets AutoGenerateField to false, so it
		/// travels in the data contract but is not written through the maps.
		/// </summary>
		private int _TemporaryIdOperacaoVendaLoja;

		/// <summary>
		/// Gets and sets the TemporaryIdOperacaoVendaLoja property.
		/// </summary>
		[DataMember(Name = "TemporaryIdOperacaoVendaLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdOperacaoVendaLoja (Tmp)", Description = "Temporary Key", Order = 8, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdOperacaoVendaLoja
		{
			get
			{
				// The Beltaro.Tools IsNullOrEmpty check decides when the real key is copied in,
				// and the copy is stored. After a key of 42 has been copied and the check no
				// longer reports empty, changing IdOperacaoVendaLoja to 43 still leaves this
				// getter returning 42 until a new temporary value is set.
				if (_TemporaryIdOperacaoVendaLoja.IsNullOrEmpty())
					_TemporaryIdOperacaoVendaLoja = _IdOperacaoVendaLoja;
				return _TemporaryIdOperacaoVendaLoja;
			}
			set
			{
				// Unlike the mapped properties, this setter neither validates nor raises Changing
				// or Changed, so bound listeners are not told of a new temporary id.
				if (_TemporaryIdOperacaoVendaLoja != value)
					_TemporaryIdOperacaoVendaLoja = value;
			}
		}

		/// <summary>
		/// Creates the meta data maps.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the maps the base Entity builds, so whatever it registers is kept and
			// this method only adds to it.
			var edmEntityMetaDataMaps = base.CreateMetaDataMaps();
			// Looks up an existing entry for this entity set by its qualified name; FirstOrDefault
			// gives null when the base list has none.
			var edmEntityMetaData = edmEntityMetaDataMaps.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.LJV_OPERACAO_VENDA_LOJA")).FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				// When there is no entry, a new one binds the set name to the BM type
				// LJV_OPERACAO_VENDA_LOJA, with CheckExistence turned off.
				edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_LOJA),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_LOJA",
				};
				// The new entry has to be added to the returned list; otherwise the property maps
				// below would be attached to an object the caller never receives.
				edmEntityMetaDataMaps.Add(edmEntityMetaData);
			}

			// One map per persisted property. Source is the view property, Target the column, and
			// EdmKey repeats the EdmKey of that property's BeltaroPublicationField so the two can
			// be matched. Plain columns name this table as both the set and the relation.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA_LOJA.DESCONTO_OPERACAO",
				Source = "DescontoOperacao",
				Target = "DESCONTO_OPERACAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_LOJA",
				RelationPropertyName = "LJV_OPERACAO_VENDA_LOJA" // Relation name.
			});

			// Foreign-key maps differ from the plain ones: IsFK is true, TargetKeyName is empty,
			// and QualifiedEntitySetName and RelationPropertyName name the related table, here the
			// economic group, while the EdmKey keeps the three-part path through it.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON",
				Source = "IdGpecon",
				Target = "ID_GPECON",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",
				RelationPropertyName = "TBC_GRUPO_ECONOMICO" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA_LOJA.LJV_LOJA.ID_LOJA",
				Source = "IdLoja",
				Target = "ID_LOJA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA_LOJA.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA",
				Source = "IdOperacaoVenda",
				Target = "ID_OPERACAO_VENDA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA",
				RelationPropertyName = "LJV_OPERACAO_VENDA" // Relation name.
			});

			// The only map with IsKey true. If the key property is renamed, this Source, the [Key]
			// attribute and the class's PrimaryKeys attribute must change together.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA_LOJA.ID_OPERACAO_VENDA_LOJA",
				Source = "IdOperacaoVendaLoja",
				Target = "ID_OPERACAO_VENDA_LOJA",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_LOJA",
				RelationPropertyName = "LJV_OPERACAO_VENDA_LOJA" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO",
				Source = "LimiteDesconto",
				Target = "LIMITE_DESCONTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_LOJA",
				RelationPropertyName = "LJV_OPERACAO_VENDA_LOJA" // Relation name.
			});

			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO_GERENTE",
				Source = "LimiteDescontoGerente",
				Target = "LIMITE_DESCONTO_GERENTE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_LOJA",
				RelationPropertyName = "LJV_OPERACAO_VENDA_LOJA" // Relation name.
			});

			// Seven property maps are added, one per mapped property, and
			// TemporaryIdOperacaoVendaLoja gets none. They are appended after anything the found
			// entry already held.
			return edmEntityMetaDataMaps;
		}
		#endregion
	}
}

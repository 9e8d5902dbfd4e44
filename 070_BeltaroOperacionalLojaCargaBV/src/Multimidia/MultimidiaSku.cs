/*
 * MultimidiaSku is a read-only row shape for SKU-level media filtering, built on the Entity base
 * class. Each property setter follows the same path: it compares the new value with the old, calls
 * ValidateProperty, raises DataMemberChanging, writes the field and raises DataMemberChanged.
 * EntityUniqueKey is the view's only declared key and is created lazily, because no mapped column
 * serves as a key. CreateMetaDataMaps extends the base class's maps with the PRD_SKU_PRODUTO
 * entry. That entry maps only IdSku and the five variant-value columns. The article, banner,
 * sales-channel and document fields are not mapped there.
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

// The filter view of the Multimidia screen (no part held it): its fields and their data keys are the ones the service's GetExcludedFilters names for it ("null"/"0" where it names no column); with the description of each media document linked to the row, on which the screen's export sorts; the types are inferred from the model's columns; its key is a per-row Guid, as the feed's by-id queries take.
namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
	/// <summary>
	/// Filter of the Multimidia screen over PRD_SKU_PRODUTO.
	/// </summary>
	[DataContract(IsReference = false, Name = "MultimidiaSku")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "MultimidiaSku.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaSku")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MultimidiaSku];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[EntityUniqueKey];ReadOnly[false];Entities[PRD_SKU_PRODUTO:];SubQueryInfo[];EdmEntityName[PRD_SKU_PRODUTO];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)];EdmParentEntityName[];IsIQueryable[true]")]
	public class MultimidiaSku : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// A new single-element list is built on each call and holds only this instance. The
			// view has no child entities to flatten, so callers walking the result get exactly one
			// object.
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
		/// The field is non-nullable, so it reads 0 until a value is assigned. Its DataMember is
		/// marked IsRequired, unlike the nullable fields below.
		/// </summary>
		private int _IdSku;

		/// <summary>
		/// Gets and sets the IdSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdSku", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_SKU")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
		public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				// Assigning the value the property already holds does nothing: no validation and
				// no events. For example, setting IdSku to 7 twice raises the change pair only on
				// the first assignment.
				if (_IdSku != value)
				{
					// Validation runs with the incoming value while the field still holds the old
					// one. If ValidateProperty throws, the field is left unchanged and neither
					// change event is raised.
					ValidateProperty("IdSku", value);
					// Changing is raised before the write and Changed after it. Listeners of the
					// first event still see the old value and listeners of the second see the new
					// one, so these three lines must keep this order.
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}

		/// <summary>
		/// The publication key reaches ID_ARTIGO through the PRD_ARTIGO relation rather than
		/// through a column of PRD_SKU_PRODUTO. The field is marked not editable and gets no entry
		/// in CreateMetaDataMaps below.
		/// </summary>
		private int _IdArtigo;

		/// <summary>
		/// Gets and sets the IdArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
		public int IdArtigo
		{
			get
			{
				return _IdArtigo;
			}
			set
			{
				if (_IdArtigo != value)
				{
					ValidateProperty("IdArtigo", value);
					RaiseDataMemberChanging("IdArtigo");
					_IdArtigo = value;
					RaiseDataMemberChanged("IdArtigo");
				}
			}
		}

		/// <summary>
		/// The value is nullable because its data key belongs to PRD_ARTIGO_BANDEIRA, a different
		/// entity from the view's base table. No property map is added for it in
		/// CreateMetaDataMaps.
		/// </summary>
		private int? _IdBandeiraRede;

		/// <summary>
		/// Gets and sets the IdBandeiraRede property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdBandeiraRede", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE];IsMeasure[false]")]
		public int? IdBandeiraRede
		{
			get
			{
				return _IdBandeiraRede;
			}
			set
			{
				// With int?, the != operator is lifted: null versus 5 counts as a change and null
				// versus null does not. Clearing an already-null value therefore raises no events.
				if (_IdBandeiraRede != value)
				{
					ValidateProperty("IdBandeiraRede", value);
					RaiseDataMemberChanging("IdBandeiraRede");
					_IdBandeiraRede = value;
					RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}

		/// <summary>
		/// Like IdBandeiraRede, this nullable field takes its data key from another entity,
		/// PRD_ARTIGO_CANAL_VENDA. It is also left out of the metadata maps.
		/// </summary>
		private int? _IdLjvCanalVenda;

		/// <summary>
		/// Gets and sets the IdLjvCanalVenda property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdLjvCanalVenda", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		public int? IdLjvCanalVenda
		{
			get
			{
				return _IdLjvCanalVenda;
			}
			set
			{
				if (_IdLjvCanalVenda != value)
				{
					ValidateProperty("IdLjvCanalVenda", value);
					RaiseDataMemberChanging("IdLjvCanalVenda");
					_IdLjvCanalVenda = value;
					RaiseDataMemberChanged("IdLjvCanalVenda");
				}
			}
		}

		/// <summary>
		/// The four numbered variant-value fields and the horizontal one are nullable, editable
		/// columns of PRD_SKU_PRODUTO. Each of them gets a property map in CreateMetaDataMaps with
		/// a matching column name.
		/// </summary>
		private int? _IdPrdVarianteValor01;

		/// <summary>
		/// Gets and sets the IdPrdVarianteValor01 property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPrdVarianteValor01", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdPrdVarianteValor01", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_01")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_01];IsMeasure[false]")]
		public int? IdPrdVarianteValor01
		{
			get
			{
				return _IdPrdVarianteValor01;
			}
			set
			{
				if (_IdPrdVarianteValor01 != value)
				{
					ValidateProperty("IdPrdVarianteValor01", value);
					RaiseDataMemberChanging("IdPrdVarianteValor01");
					_IdPrdVarianteValor01 = value;
					RaiseDataMemberChanged("IdPrdVarianteValor01");
				}
			}
		}

		private int? _IdPrdVarianteValor02;

		/// <summary>
		/// Gets and sets the IdPrdVarianteValor02 property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPrdVarianteValor02", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdPrdVarianteValor02", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_02")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_02];IsMeasure[false]")]
		public int? IdPrdVarianteValor02
		{
			get
			{
				return _IdPrdVarianteValor02;
			}
			set
			{
				if (_IdPrdVarianteValor02 != value)
				{
					ValidateProperty("IdPrdVarianteValor02", value);
					RaiseDataMemberChanging("IdPrdVarianteValor02");
					_IdPrdVarianteValor02 = value;
					RaiseDataMemberChanged("IdPrdVarianteValor02");
				}
			}
		}

		private int? _IdPrdVarianteValor03;

		/// <summary>
		/// Gets and sets the IdPrdVarianteValor03 property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPrdVarianteValor03", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdPrdVarianteValor03", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_03")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_03];IsMeasure[false]")]
		public int? IdPrdVarianteValor03
		{
			get
			{
				return _IdPrdVarianteValor03;
			}
			set
			{
				if (_IdPrdVarianteValor03 != value)
				{
					ValidateProperty("IdPrdVarianteValor03", value);
					RaiseDataMemberChanging("IdPrdVarianteValor03");
					_IdPrdVarianteValor03 = value;
					RaiseDataMemberChanged("IdPrdVarianteValor03");
				}
			}
		}

		private int? _IdPrdVarianteValor04;

		/// <summary>
		/// Gets and sets the IdPrdVarianteValor04 property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPrdVarianteValor04", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdPrdVarianteValor04", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_04")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_04];IsMeasure[false]")]
		public int? IdPrdVarianteValor04
		{
			get
			{
				return _IdPrdVarianteValor04;
			}
			set
			{
				if (_IdPrdVarianteValor04 != value)
				{
					ValidateProperty("IdPrdVarianteValor04", value);
					RaiseDataMemberChanging("IdPrdVarianteValor04");
					_IdPrdVarianteValor04 = value;
					RaiseDataMemberChanged("IdPrdVarianteValor04");
				}
			}
		}

		/// <summary>
		/// Unlike the numbered slots, this field sits at display order 9. It maps to its own
		/// ID_PRD_VARIANTE_VALOR_HORIZONTAL column.
		/// </summary>
		private int? _IdPrdVarianteValorHorizontal;

		/// <summary>
		/// Gets and sets the IdPrdVarianteValorHorizontal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPrdVarianteValorHorizontal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdPrdVarianteValorHorizontal", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_HORIZONTAL")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_HORIZONTAL];IsMeasure[false]")]
		public int? IdPrdVarianteValorHorizontal
		{
			get
			{
				return _IdPrdVarianteValorHorizontal;
			}
			set
			{
				if (_IdPrdVarianteValorHorizontal != value)
				{
					ValidateProperty("IdPrdVarianteValorHorizontal", value);
					RaiseDataMemberChanging("IdPrdVarianteValorHorizontal");
					_IdPrdVarianteValorHorizontal = value;
					RaiseDataMemberChanged("IdPrdVarianteValorHorizontal");
				}
			}
		}

		/// <summary>
		/// A string field with precision 60 whose data key lies in DOC_MULTIMIDIA, outside the base
		/// table. Like the other cross-entity fields, it has no property map here.
		/// </summary>
		private string _DescDocumento;

		/// <summary>
		/// The description of a media document linked to the SKU (one row per linked document; none: null).
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescDocumento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DescDocumento", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DOC_MULTIMIDIA.DESC_DOCUMENTO")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[DOC_MULTIMIDIA.DESC_DOCUMENTO];IsMeasure[false]")]
		public string DescDocumento
		{
			get
			{
				return _DescDocumento;
			}
			set
			{
				// For strings, != compares by value, so assigning an equal but separate string
				// raises nothing. Null and the empty string count as different values.
				if (_DescDocumento != value)
				{
					ValidateProperty("DescDocumento", value);
					RaiseDataMemberChanging("DescDocumento");
					_DescDocumento = value;
					RaiseDataMemberChanged("DescDocumento");
				}
			}
		}

		/// <summary>
		/// Holds Guid.Empty until either the getter generates a value or the setter assigns one.
		/// </summary>
		private Guid _entityUniqueKey;

		/// <summary>
		/// The key of a filter row, which has no key column of its own: a new Guid on the first read
		/// (as in the framework's other key-less views); the feed's by-id queries take it.
		/// </summary>
		[DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		public Guid EntityUniqueKey
		{
			get
			{
				// The first read of a row that has no key yet stores a fresh Guid, and later reads
				// return that same value. Storing it here does not pass through ValidateProperty
				// and raises no change events. If Guid.Empty is assigned through the setter, the
				// next read replaces it with a new Guid, so callers never observe an empty key.
				if (_entityUniqueKey == Guid.Empty)
					_entityUniqueKey = Guid.NewGuid();
				return _entityUniqueKey;
			}
			set
			{
				// The setter uses the same guarded sequence as the data fields. An incoming key
				// equal to the stored one, including a lazily generated one that was read earlier,
				// is ignored.
				if (_entityUniqueKey != value)
				{
					ValidateProperty("EntityUniqueKey", value);
					RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
					RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}

		#endregion

		#region Metadata

		/// <summary>
		/// Maps the view's properties to the columns of PRD_SKU_PRODUTO.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base maps are fetched first so that any entries the Entity base class defines
			// are kept. This method only extends them.
			var edmEntityMetaDataMaps = base.CreateMetaDataMaps();
			// Looks for an existing entry for the fully qualified set name and takes the first
			// match, so a duplicate entry would be ignored.
			var edmEntityMetaData = edmEntityMetaDataMaps.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.PRD_SKU_PRODUTO")).FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				// When the base supplies no entry for PRD_SKU_PRODUTO, one is created for the
				// model type with CheckExistence set to false.
				edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_SKU_PRODUTO),
					QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
				};
				// The new entry is added to the returned list so that the property maps attached
				// below reach the caller.
				edmEntityMetaDataMaps.Add(edmEntityMetaData);
			}


			// IsKey is false even for ID_SKU, because the view's key is the generated
			// EntityUniqueKey rather than any mapped column. Source names the property on this
			// class, and Target names the column on the model entity.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "PRD_SKU_PRODUTO.ID_SKU",
				Source = "IdSku",
				Target = "ID_SKU",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
				RelationPropertyName = "PRD_SKU_PRODUTO" // Relation name.
			});


			// The variant-value maps repeat the same shape as ID_SKU. Each pairs a property with a
			// column of the same stem, flagged updatable, non-key and non-foreign-key.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_01",
				Source = "IdPrdVarianteValor01",
				Target = "ID_PRD_VARIANTE_VALOR_01",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
				RelationPropertyName = "PRD_SKU_PRODUTO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_02",
				Source = "IdPrdVarianteValor02",
				Target = "ID_PRD_VARIANTE_VALOR_02",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
				RelationPropertyName = "PRD_SKU_PRODUTO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_03",
				Source = "IdPrdVarianteValor03",
				Target = "ID_PRD_VARIANTE_VALOR_03",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
				RelationPropertyName = "PRD_SKU_PRODUTO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_04",
				Source = "IdPrdVarianteValor04",
				Target = "ID_PRD_VARIANTE_VALOR_04",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
				RelationPropertyName = "PRD_SKU_PRODUTO" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_HORIZONTAL",
				Source = "IdPrdVarianteValorHorizontal",
				Target = "ID_PRD_VARIANTE_VALOR_HORIZONTAL",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
				RelationPropertyName = "PRD_SKU_PRODUTO" // Relation name.
			});


			// The list contains the base entries plus the PRD_SKU_PRODUTO entry, which now holds
			// six property maps appended after any maps it already had.
			return edmEntityMetaDataMaps;
		}
		#endregion
	}
}

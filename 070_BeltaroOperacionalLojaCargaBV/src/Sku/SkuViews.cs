/*
 * Declares ten read-only entity views over the SKU tables. Five Prd views are keyed by the id
 * columns of their source row. Five Cat views add a brand id from PRD_ARTIGO_BANDEIRA and a sales
 * channel id from PRD_ARTIGO_CANAL_VENDA to that same source key. Each class derives from Entity,
 * maps every property to a table path through the EdmKey of BeltaroPublicationField, and is
 * exported through MEF as object with its full type name as ImplementationName metadata. Every
 * property setter runs one order: return early on an equal value, call ValidateProperty, raise
 * RaiseDataMemberChanging, store the field, raise RaiseDataMemberChanged. No class holds shared
 * state or child collections.
 */
#region Directives
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.Composition;

#endregion

// Views of the Sku screen that no part held, written in the generated shape of the module's views (the SkuEstoque screen's StkSaldo
// and CatStkSaldo serve it too). Their fields are the ones the service's projections and business filters read; the Prd views are read
// from the model tables their data keys name (the business filters of the service name PRD_SKU_PRODUTO, PRD_SKU_PRECO), the Cat views
// repeat them per brand and sales channel of the article, so the brand and channel ids are part of their key. The look composition is
// read from PRD_SKU_VENDA_SUGESTAO (sold SKU, suggested SKU/article, fixed variants, order), inferred from its field names.
namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
	/// <summary>
	/// SKU (PRD_SKU_PRODUTO) with its fiscal class and origin codes and its article's status.
	/// </summary>
	[DataContract(IsReference = false, Name = "PrdSkuProduto")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRD_SKU_PRODUTO.ID_SKU", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuProduto")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdSkuProduto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdSku];ReadOnly[true];Entities[PRD_SKU_PRODUTO:IdSku|PRD_ARTIGO:IdArtigo|LCF_CLASSIFICACAO_FISCAL:IdClassifFiscal|LCF_ORIGEM_MERCADORIA:IdOrigemMercadoria];SubQueryInfo[];EdmEntityName[PRD_SKU_PRODUTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class PrdSkuProduto : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// GetFlatEntities builds a new one-item list on every call. A caller that adds to or
			// clears the result changes nothing in the entity, and a second call returns a
			// separate list. ResetDetails below has an empty body; this view declares no child
			// collection for it to clear.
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
		/// PrdSkuProduto holds one PRD_SKU_PRODUTO row per instance, keyed by IdSku alone. Entities
		/// names PRD_ARTIGO, LCF_CLASSIFICACAO_FISCAL and LCF_ORIGEM_MERCADORIA as the tables its
		/// other columns come from. This field backs CodClassifFiscal, whose EdmKey walks from
		/// PRD_SKU_PRODUTO through LCF_CLASSIFICACAO_FISCAL to COD_CLASSIF_FISCAL. FilterDataKey
		/// repeats the same path, so a filter on this property also runs through the fiscal class
		/// join. The field starts null, and IsNull[true] allows null.
		/// </summary>
		private string _CodClassifFiscal;

		/// <summary>
		/// Gets and sets the CodClassifFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "CodClassifFiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
		public string CodClassifFiscal
		{
			// The getter only hands back the backing field; nothing is looked up or computed on
			// read. It returns whatever the setter last stored, or null on a new instance, and
			// every getter in this file works the same way.
			get
			{
				return _CodClassifFiscal;
			}
			// Every setter in this file has this shape, so the notes on the next lines hold for
			// all of them. Only the field's type changes between properties, and with it the
			// meaning of the equality test on the first line.
			set
			{
				// For strings, != compares content with ordinal rules. Assigning an equal text
				// held in a different string instance skips validation and both events. A change
				// of case alone, such as "ab" to "AB", counts as a change and goes through.
				if (_CodClassifFiscal != value)
				{
					// ValidateProperty receives the property name and the incoming value before
					// anything is altered. If it throws, the exception leaves the field at its old
					// value and neither notification is raised, because the remaining lines never
					// run.
					ValidateProperty("CodClassifFiscal", value);
					// RaiseDataMemberChanging runs while the field still holds the old value. Any
					// code it reaches that reads CodClassifFiscal therefore sees the value from
					// before the assignment.
					RaiseDataMemberChanging("CodClassifFiscal");
					// The store sits between the two notifications. Moved above
					// RaiseDataMemberChanging, it would hide the old value from that call; moved
					// below RaiseDataMemberChanged, it would show the old value to the second
					// call.
					_CodClassifFiscal = value;
					// RaiseDataMemberChanged runs after the store, so the getter already returns
					// the new value. The same literal name goes to all three calls and must match
					// the property name exactly, since it is the only argument telling them which
					// member changed.
					RaiseDataMemberChanged("CodClassifFiscal");
				}
			}
		}

		/// <summary>
		/// Backs CodExTipi. It uses the same LCF_CLASSIFICACAO_FISCAL step as CodClassifFiscal but
		/// reads the COD_EX_TIPI column. Both codes describe one joined fiscal class row and follow
		/// whatever IdClassifFiscal points at. Like every string here it is nullable, and
		/// IsNull[true] in the FunctionalPoint metadata agrees.
		/// </summary>
		private string _CodExTipi;

		/// <summary>
		/// Gets and sets the CodExTipi property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodExTipi", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "CodExTipi", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_EX_TIPI")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_EX_TIPI];IsMeasure[false]")]
		public string CodExTipi
		{
			get
			{
				return _CodExTipi;
			}
			set
			{
				if (_CodExTipi != value)
				{
					ValidateProperty("CodExTipi", value);
					RaiseDataMemberChanging("CodExTipi");
					_CodExTipi = value;
					RaiseDataMemberChanged("CodExTipi");
				}
			}
		}

		/// <summary>
		/// Backs CodItemFiscal, read straight from PRD_SKU_PRODUTO.COD_ITEM_FISCAL with no join
		/// step, so unlike the two codes above it is the SKU's own column. Display Order 3 puts it
		/// third wherever the Display attribute drives field order. These numbers follow the
		/// alphabetical order of the members, not the key or the table layout.
		/// </summary>
		private string _CodItemFiscal;

		/// <summary>
		/// Gets and sets the CodItemFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodItemFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "CodItemFiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.COD_ITEM_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.COD_ITEM_FISCAL];IsMeasure[false]")]
		public string CodItemFiscal
		{
			get
			{
				return _CodItemFiscal;
			}
			set
			{
				if (_CodItemFiscal != value)
				{
					ValidateProperty("CodItemFiscal", value);
					RaiseDataMemberChanging("CodItemFiscal");
					_CodItemFiscal = value;
					RaiseDataMemberChanged("CodItemFiscal");
				}
			}
		}

		/// <summary>
		/// Backs CodOrigemMercadoria, reached from PRD_SKU_PRODUTO through LCF_ORIGEM_MERCADORIA;
		/// Entities pairs that table with IdOrigemMercadoria. The id is the SKU's own column, while
		/// this text comes from the joined origin row. One instance therefore carries the id and
		/// its code side by side.
		/// </summary>
		private string _CodOrigemMercadoria;

		/// <summary>
		/// Gets and sets the CodOrigemMercadoria property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodOrigemMercadoria", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "CodOrigemMercadoria", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
		public string CodOrigemMercadoria
		{
			get
			{
				return _CodOrigemMercadoria;
			}
			set
			{
				if (_CodOrigemMercadoria != value)
				{
					ValidateProperty("CodOrigemMercadoria", value);
					RaiseDataMemberChanging("CodOrigemMercadoria");
					_CodOrigemMercadoria = value;
					RaiseDataMemberChanged("CodOrigemMercadoria");
				}
			}
		}

		/// <summary>
		/// Backs CodSku from PRD_SKU_PRODUTO.COD_SKU. The key of this view is the numeric IdSku,
		/// and this text is nullable both by type and by IsNull[true], so code that matches rows by
		/// CodSku must be ready for null. XmlAttribute on this and every other property makes
		/// XmlSerializer write the value as an attribute of the element, not as a child element.
		/// </summary>
		private string _CodSku;

		/// <summary>
		/// Gets and sets the CodSku property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "CodSku", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.COD_SKU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
		public string CodSku
		{
			get
			{
				return _CodSku;
			}
			set
			{
				if (_CodSku != value)
				{
					ValidateProperty("CodSku", value);
					RaiseDataMemberChanging("CodSku");
					_CodSku = value;
					RaiseDataMemberChanged("CodSku");
				}
			}
		}

		/// <summary>
		/// Backs DescItemFiscal from PRD_SKU_PRODUTO.DESC_ITEM_FISCAL. Like CodItemFiscal it is the
		/// SKU's own column rather than a value from the fiscal class join. The two are set and
		/// notified separately, so changing one never raises events for the other.
		/// </summary>
		private string _DescItemFiscal;

		/// <summary>
		/// Gets and sets the DescItemFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescItemFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DescItemFiscal", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.DESC_ITEM_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.DESC_ITEM_FISCAL];IsMeasure[false]")]
		public string DescItemFiscal
		{
			get
			{
				return _DescItemFiscal;
			}
			set
			{
				if (_DescItemFiscal != value)
				{
					ValidateProperty("DescItemFiscal", value);
					RaiseDataMemberChanging("DescItemFiscal");
					_DescItemFiscal = value;
					RaiseDataMemberChanged("DescItemFiscal");
				}
			}
		}

		/// <summary>
		/// Backs DescSku from PRD_SKU_PRODUTO.DESC_SKU. The packaging views read a DescSku of their
		/// own from PRD_SKU_EMBALAGEM.DESC_SKU. The same member name on PrdSkuEmbalagem and on this
		/// view therefore comes from two different columns, and the two texts for one IdSku need
		/// not match.
		/// </summary>
		private string _DescSku;

		/// <summary>
		/// Gets and sets the DescSku property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DescSku", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.DESC_SKU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
		public string DescSku
		{
			get
			{
				return _DescSku;
			}
			set
			{
				if (_DescSku != value)
				{
					ValidateProperty("DescSku", value);
					RaiseDataMemberChanging("DescSku");
					_DescSku = value;
					RaiseDataMemberChanged("DescSku");
				}
			}
		}

		/// <summary>
		/// Backs DesmembraItemEstoque, the first of three Desmembra flags, a bool from
		/// PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE. With DataMember IsRequired = true, a data
		/// contract payload that omits it fails to deserialize instead of falling back to false.
		/// EmitDefaultValue = true, set on every member here, still writes false on output.
		/// </summary>
		private bool _DesmembraItemEstoque;

		/// <summary>
		/// Gets and sets the DesmembraItemEstoque property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DesmembraItemEstoque", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DesmembraItemEstoque", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE];IsMeasure[false]")]
		public bool DesmembraItemEstoque
		{
			get
			{
				return _DesmembraItemEstoque;
			}
			set
			{
				// For bool the check lets only a flip through: false to true, or true to false.
				// Assigning false to a new instance, whose field starts false, runs no validation
				// and raises no events.
				if (_DesmembraItemEstoque != value)
				{
					ValidateProperty("DesmembraItemEstoque", value);
					RaiseDataMemberChanging("DesmembraItemEstoque");
					_DesmembraItemEstoque = value;
					RaiseDataMemberChanged("DesmembraItemEstoque");
				}
			}
		}

		/// <summary>
		/// Backs DesmembraItemFiscal from PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL. Each Desmembra
		/// flag has its own field and its own pair of notifications. A listener watching
		/// DesmembraItemEstoque hears nothing when only this one changes.
		/// </summary>
		private bool _DesmembraItemFiscal;

		/// <summary>
		/// Gets and sets the DesmembraItemFiscal property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DesmembraItemFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DesmembraItemFiscal", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL];IsMeasure[false]")]
		public bool DesmembraItemFiscal
		{
			get
			{
				return _DesmembraItemFiscal;
			}
			set
			{
				if (_DesmembraItemFiscal != value)
				{
					ValidateProperty("DesmembraItemFiscal", value);
					RaiseDataMemberChanging("DesmembraItemFiscal");
					_DesmembraItemFiscal = value;
					RaiseDataMemberChanged("DesmembraItemFiscal");
				}
			}
		}

		/// <summary>
		/// Backs DesmembraItemVenda from PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA, the third flag of
		/// the set. Nothing in this class ties the three together, so any combination of true and
		/// false can be held.
		/// </summary>
		private bool _DesmembraItemVenda;

		/// <summary>
		/// Gets and sets the DesmembraItemVenda property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DesmembraItemVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DesmembraItemVenda", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA];IsMeasure[false]")]
		public bool DesmembraItemVenda
		{
			get
			{
				return _DesmembraItemVenda;
			}
			set
			{
				if (_DesmembraItemVenda != value)
				{
					ValidateProperty("DesmembraItemVenda", value);
					RaiseDataMemberChanging("DesmembraItemVenda");
					_DesmembraItemVenda = value;
					RaiseDataMemberChanged("DesmembraItemVenda");
				}
			}
		}

		/// <summary>
		/// Backs IdArtigo, the SKU's article id from PRD_SKU_PRODUTO.ID_ARTIGO. Entities pairs
		/// PRD_ARTIGO with IdArtigo, and the article-level members of this view (IdGpecon,
		/// IdStatus, InativoArtigo) are read through PRD_ARTIGO. Those members describe the article
		/// this id names, not the SKU.
		/// </summary>
		private int _IdArtigo;

		/// <summary>
		/// Gets and sets the IdArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigo", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_ARTIGO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_ARTIGO];IsMeasure[false]")]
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
		/// Backs IdClassifFiscal, a short? from PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL. Entities pairs
		/// it with LCF_CLASSIFICACAO_FISCAL, so it is the link behind CodClassifFiscal and
		/// CodExTipi. As a short it holds -32768 to 32767, or null.
		/// </summary>
		private short? _IdClassifFiscal;

		/// <summary>
		/// Gets and sets the IdClassifFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdClassifFiscal", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		public short? IdClassifFiscal
		{
			get
			{
				return _IdClassifFiscal;
			}
			set
			{
				// Under the lifted != for short?, null != 5 is true and null != null is false.
				// Going from 5 to null raises both events; clearing an id that is already null
				// raises nothing.
				if (_IdClassifFiscal != value)
				{
					ValidateProperty("IdClassifFiscal", value);
					RaiseDataMemberChanging("IdClassifFiscal");
					_IdClassifFiscal = value;
					RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}

		/// <summary>
		/// Backs IdFinalidade, a nullable short read from PRD_SKU_PRODUTO.ID_FINALIDADE with no
		/// join. This view and CatSku read the column directly. The packaging, bar code and price
		/// views reach it through a step to PRD_SKU_PRODUTO, and the look views through SKU_VENDA.
		/// </summary>
		private short? _IdFinalidade;

		/// <summary>
		/// Gets and sets the IdFinalidade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdFinalidade", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_FINALIDADE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_FINALIDADE];IsMeasure[false]")]
		public short? IdFinalidade
		{
			get
			{
				return _IdFinalidade;
			}
			set
			{
				if (_IdFinalidade != value)
				{
					ValidateProperty("IdFinalidade", value);
					RaiseDataMemberChanging("IdFinalidade");
					_IdFinalidade = value;
					RaiseDataMemberChanged("IdFinalidade");
				}
			}
		}

		/// <summary>
		/// Backs IdGpecon, whose name drops the _FILTRO suffix of the column it reads. The EdmKey
		/// goes through the SKU's article to PRD_ARTIGO.ID_GPECON_FILTRO. The value therefore
		/// belongs to the article, and every SKU of one article shows the same number here.
		/// </summary>
		private int? _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdGpecon", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO];IsMeasure[false]")]
		public int? IdGpecon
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
		/// Backs IdOrigemMercadoria as a byte?, so it holds 0 to 255, or null. It is the SKU's own
		/// column, paired in Entities with LCF_ORIGEM_MERCADORIA, the table that supplies
		/// CodOrigemMercadoria. A new instance holds null, not 0.
		/// </summary>
		private byte? _IdOrigemMercadoria;

		/// <summary>
		/// Gets and sets the IdOrigemMercadoria property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdOrigemMercadoria", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdOrigemMercadoria", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_ORIGEM_MERCADORIA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_ORIGEM_MERCADORIA];IsMeasure[false]")]
		public byte? IdOrigemMercadoria
		{
			get
			{
				return _IdOrigemMercadoria;
			}
			set
			{
				if (_IdOrigemMercadoria != value)
				{
					ValidateProperty("IdOrigemMercadoria", value);
					RaiseDataMemberChanging("IdOrigemMercadoria");
					_IdOrigemMercadoria = value;
					RaiseDataMemberChanged("IdOrigemMercadoria");
				}
			}
		}

		/// <summary>
		/// Backs IdPrdVarianteValor01 from PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_01. It is the
		/// first of four numbered variant value ids; a separate horizontal id follows them. Each is
		/// an independent int?, and only the numeric suffix links a property to its column.
		/// Renaming one must keep the suffix and the EdmKey in step.
		/// </summary>
		private int? _IdPrdVarianteValor01;

		/// <summary>
		/// Gets and sets the IdPrdVarianteValor01 property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPrdVarianteValor01", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPrdVarianteValor01", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_01")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_01];IsMeasure[false]")]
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

		/// <summary>
		/// Backs IdPrdVarianteValor02 from ID_PRD_VARIANTE_VALOR_02. The four numbered ids are
		/// stored and notified separately, and nothing here orders them, so any subset may be null.
		/// A row with 01 null and 02 set is held as read.
		/// </summary>
		private int? _IdPrdVarianteValor02;

		/// <summary>
		/// Gets and sets the IdPrdVarianteValor02 property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPrdVarianteValor02", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPrdVarianteValor02", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_02")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_02];IsMeasure[false]")]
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

		/// <summary>
		/// Backs IdPrdVarianteValor03 from ID_PRD_VARIANTE_VALOR_03. Because null != 0 is true
		/// under the lifted operator, moving from null to 0 counts as a change and raises both
		/// events. Moving from 0 to 0 raises none.
		/// </summary>
		private int? _IdPrdVarianteValor03;

		/// <summary>
		/// Gets and sets the IdPrdVarianteValor03 property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPrdVarianteValor03", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPrdVarianteValor03", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_03")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_03];IsMeasure[false]")]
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

		/// <summary>
		/// Backs IdPrdVarianteValor04, the last numbered variant id. The look composition views
		/// carry five IndicaVarianteFixa flags numbered 01 to 05, one more than these four numbered
		/// ids. The flags therefore cannot be paired with these properties by their numbers alone.
		/// </summary>
		private int? _IdPrdVarianteValor04;

		/// <summary>
		/// Gets and sets the IdPrdVarianteValor04 property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPrdVarianteValor04", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPrdVarianteValor04", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_04")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_04];IsMeasure[false]")]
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
		/// Backs IdPrdVarianteValorHorizontal from
		/// PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_HORIZONTAL, kept apart from the numbered ids. Like
		/// them it is an int? that starts null and changes on its own, with its own pair of
		/// notifications.
		/// </summary>
		private int? _IdPrdVarianteValorHorizontal;

		/// <summary>
		/// Gets and sets the IdPrdVarianteValorHorizontal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPrdVarianteValorHorizontal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPrdVarianteValorHorizontal", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_HORIZONTAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_HORIZONTAL];IsMeasure[false]")]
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
		/// Backs IdSku, the only [Key] member here and the column named both in PrimaryKeys and in
		/// TemporaryKeyName. Two instances with IdSku 500 stand for the same PRD_SKU_PRODUTO row. A
		/// new instance holds 0, and assigning 0 to it raises nothing because 0 == 0.
		/// </summary>
		private int _IdSku;

		/// <summary>
		/// Gets and sets the IdSku property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSku", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_SKU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
		public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				// Editable(false) and IsUpdatable = false are metadata only and do not stop this
				// line. The key runs through the same validation and notifications as any field,
				// so code can move an instance to another IdSku after it was read.
				if (_IdSku != value)
				{
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}

		/// <summary>
		/// Backs IdSkuEx, a nullable int from PRD_SKU_PRODUTO.ID_SKU_EX. It is not part of the key,
		/// so the view does not require it to be unique: two rows may share a value or both hold
		/// null.
		/// </summary>
		private int? _IdSkuEx;

		/// <summary>
		/// Gets and sets the IdSkuEx property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdSkuEx", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSkuEx", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_SKU_EX")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU_EX];IsMeasure[false]")]
		public int? IdSkuEx
		{
			get
			{
				return _IdSkuEx;
			}
			set
			{
				if (_IdSkuEx != value)
				{
					ValidateProperty("IdSkuEx", value);
					RaiseDataMemberChanging("IdSkuEx");
					_IdSkuEx = value;
					RaiseDataMemberChanged("IdSkuEx");
				}
			}
		}

		/// <summary>
		/// Backs IdStatus, read as PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS, so it is the article's
		/// status and not a SKU column. The short type has no null state, and the metadata marks it
		/// required and IsNull[false], so the view cannot report a missing status. A new instance
		/// shows 0.
		/// </summary>
		private short _IdStatus;

		/// <summary>
		/// Gets and sets the IdStatus property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdStatus", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS];IsMeasure[false]")]
		public short IdStatus
		{
			get
			{
				return _IdStatus;
			}
			set
			{
				if (_IdStatus != value)
				{
					ValidateProperty("IdStatus", value);
					RaiseDataMemberChanging("IdStatus");
					_IdStatus = value;
					RaiseDataMemberChanged("IdStatus");
				}
			}
		}

		/// <summary>
		/// Backs InativoArtigo from PRD_ARTIGO.INATIVO, reached through the SKU. It and InativoSku
		/// are separate flags from separate tables, so a row can show an active SKU under an
		/// inactive article. Code that needs both to be false has to test both properties.
		/// </summary>
		private bool _InativoArtigo;

		/// <summary>
		/// Gets and sets the InativoArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoArtigo", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
		public bool InativoArtigo
		{
			get
			{
				return _InativoArtigo;
			}
			set
			{
				if (_InativoArtigo != value)
				{
					ValidateProperty("InativoArtigo", value);
					RaiseDataMemberChanging("InativoArtigo");
					_InativoArtigo = value;
					RaiseDataMemberChanged("InativoArtigo");
				}
			}
		}

		/// <summary>
		/// Backs InativoSku from PRD_SKU_PRODUTO.INATIVO, the SKU's own flag. PrdSkuPreco reads the
		/// same column through the price row and types it bool?, since there the SKU id itself is
		/// nullable. Here it is a plain bool that starts false.
		/// </summary>
		private bool _InativoSku;

		/// <summary>
		/// Gets and sets the InativoSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoSku", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.INATIVO];IsMeasure[false]")]
		public bool InativoSku
		{
			get
			{
				return _InativoSku;
			}
			set
			{
				if (_InativoSku != value)
				{
					ValidateProperty("InativoSku", value);
					RaiseDataMemberChanging("InativoSku");
					_InativoSku = value;
					RaiseDataMemberChanged("InativoSku");
				}
			}
		}

		/// <summary>
		/// Backs IndicaNumeroSerie, a required bool from PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE. Of
		/// the ten views, only this one and CatSku carry it; the packaging, bar code, look and
		/// price views cannot report it.
		/// </summary>
		private bool _IndicaNumeroSerie;

		/// <summary>
		/// Gets and sets the IndicaNumeroSerie property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaNumeroSerie", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaNumeroSerie", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE];IsMeasure[false]")]
		public bool IndicaNumeroSerie
		{
			get
			{
				return _IndicaNumeroSerie;
			}
			set
			{
				if (_IndicaNumeroSerie != value)
				{
					ValidateProperty("IndicaNumeroSerie", value);
					RaiseDataMemberChanging("IndicaNumeroSerie");
					_IndicaNumeroSerie = value;
					RaiseDataMemberChanged("IndicaNumeroSerie");
				}
			}
		}

		/// <summary>
		/// Backs IndicaSkuVenda from PRD_SKU_PRODUTO.INDICA_SKU_VENDA. All ten views expose a
		/// member with this name, each reaching an INDICA_SKU_VENDA column through its own path, to
		/// PRD_SKU_PRODUTO or through SKU_VENDA. Only the two price views type it bool?.
		/// </summary>
		private bool _IndicaSkuVenda;

		/// <summary>
		/// Gets and sets the IndicaSkuVenda property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaSkuVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaSkuVenda", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.INDICA_SKU_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.INDICA_SKU_VENDA];IsMeasure[false]")]
		public bool IndicaSkuVenda
		{
			get
			{
				return _IndicaSkuVenda;
			}
			set
			{
				if (_IndicaSkuVenda != value)
				{
					ValidateProperty("IndicaSkuVenda", value);
					RaiseDataMemberChanging("IndicaSkuVenda");
					_IndicaSkuVenda = value;
					RaiseDataMemberChanged("IndicaSkuVenda");
				}
			}
		}

		/// <summary>
		/// Backs LxEmbalagem, a required byte from PRD_SKU_PRODUTO.LX_EMBALAGEM. It holds 0 to 255
		/// and never null. A new instance holds 0, and assigning 0 to it raises no events.
		/// </summary>
		private byte _LxEmbalagem;

		/// <summary>
		/// Gets and sets the LxEmbalagem property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxEmbalagem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxEmbalagem", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.LX_EMBALAGEM")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.LX_EMBALAGEM];IsMeasure[false]")]
		public byte LxEmbalagem
		{
			get
			{
				return _LxEmbalagem;
			}
			set
			{
				if (_LxEmbalagem != value)
				{
					ValidateProperty("LxEmbalagem", value);
					RaiseDataMemberChanging("LxEmbalagem");
					_LxEmbalagem = value;
					RaiseDataMemberChanged("LxEmbalagem");
				}
			}
		}

		/// <summary>
		/// Backs MultiploUnidade, a decimal? from PRD_SKU_PRODUTO.MULTIPLO_UNIDADE that starts
		/// null. Decimal equality ignores trailing zeros, so with 2.5 stored, assigning 2.50 is no
		/// change. No validation runs, no events are raised, and the field keeps 2.5 with its one
		/// decimal digit.
		/// </summary>
		private decimal? _MultiploUnidade;

		/// <summary>
		/// Gets and sets the MultiploUnidade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "MultiploUnidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "MultiploUnidade", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.MULTIPLO_UNIDADE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.MULTIPLO_UNIDADE];IsMeasure[false]")]
		public decimal? MultiploUnidade
		{
			get
			{
				return _MultiploUnidade;
			}
			set
			{
				// The lifted != on decimal? keeps null and 0 apart, so clearing a stored 0 to null
				// raises both notifications. Any value numerically equal to the stored one raises
				// none.
				if (_MultiploUnidade != value)
				{
					ValidateProperty("MultiploUnidade", value);
					RaiseDataMemberChanging("MultiploUnidade");
					_MultiploUnidade = value;
					RaiseDataMemberChanged("MultiploUnidade");
				}
			}
		}

		/// <summary>
		/// Backs OrdemVisualizacao, a nullable short from PRD_SKU_PRODUTO.ORDEM_VISUALIZACAO, range
		/// -32768 to 32767. Nothing in this class sorts by it or checks it for repeats, so two SKUs
		/// may hold the same value, or none.
		/// </summary>
		private short? _OrdemVisualizacao;

		/// <summary>
		/// Gets and sets the OrdemVisualizacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "OrdemVisualizacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "OrdemVisualizacao", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ORDEM_VISUALIZACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ORDEM_VISUALIZACAO];IsMeasure[false]")]
		public short? OrdemVisualizacao
		{
			get
			{
				return _OrdemVisualizacao;
			}
			set
			{
				if (_OrdemVisualizacao != value)
				{
					ValidateProperty("OrdemVisualizacao", value);
					RaiseDataMemberChanging("OrdemVisualizacao");
					_OrdemVisualizacao = value;
					RaiseDataMemberChanged("OrdemVisualizacao");
				}
			}
		}

		/// <summary>
		/// Backs PesoBruto, a decimal? from PRD_SKU_PRODUTO.PESO_BRUTO. It and PesoLiquido are read
		/// side by side and checked against nothing. The view reports both as the columns hold
		/// them, even when one is null and the other is not.
		/// </summary>
		private decimal? _PesoBruto;

		/// <summary>
		/// Gets and sets the PesoBruto property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "PesoBruto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "PesoBruto", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.PESO_BRUTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PESO_BRUTO];IsMeasure[false]")]
		public decimal? PesoBruto
		{
			get
			{
				return _PesoBruto;
			}
			set
			{
				if (_PesoBruto != value)
				{
					ValidateProperty("PesoBruto", value);
					RaiseDataMemberChanging("PesoBruto");
					_PesoBruto = value;
					RaiseDataMemberChanged("PesoBruto");
				}
			}
		}

		/// <summary>
		/// Backs PesoLiquido from PRD_SKU_PRODUTO.PESO_LIQUIDO, the last member of this view at
		/// Display Order 32. Being nullable, a SKU with no value reads null rather than 0, and code
		/// summing weights has to handle that case.
		/// </summary>
		private decimal? _PesoLiquido;

		/// <summary>
		/// Gets and sets the PesoLiquido property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "PesoLiquido", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "PesoLiquido", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.PESO_LIQUIDO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PESO_LIQUIDO];IsMeasure[false]")]
		public decimal? PesoLiquido
		{
			get
			{
				return _PesoLiquido;
			}
			set
			{
				if (_PesoLiquido != value)
				{
					ValidateProperty("PesoLiquido", value);
					RaiseDataMemberChanging("PesoLiquido");
					_PesoLiquido = value;
					RaiseDataMemberChanged("PesoLiquido");
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Packaging unit of a SKU (PRD_SKU_EMBALAGEM): the SKU of the package, the smaller unit and its quantity.
	/// </summary>
	[DataContract(IsReference = false, Name = "PrdSkuEmbalagem")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRD_SKU_EMBALAGEM.ID_SKU,PRD_SKU_EMBALAGEM.ID_SKU_UNIDADE_MENOR", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuEmbalagem")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdSkuEmbalagem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdSku];ReadOnly[true];Entities[PRD_SKU_EMBALAGEM:IdSku|PRD_SKU_PRODUTO:IdSku|PRD_ARTIGO:IdArtigo];SubQueryInfo[];EdmEntityName[PRD_SKU_EMBALAGEM];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class PrdSkuEmbalagem : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a fresh one-item list holding this instance. Entities names
			// PRD_SKU_EMBALAGEM, PRD_SKU_PRODUTO and PRD_ARTIGO, but the joined tables never come
			// back as objects of their own; their columns are already flattened into this row's
			// members.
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
		/// PrdSkuEmbalagem holds one PRD_SKU_EMBALAGEM row per instance, keyed by the pair IdSku
		/// and IdSkuUnidadeMenor, with SKU and article columns pulled through PRD_SKU_PRODUTO and
		/// PRD_ARTIGO. This field backs DescSku from PRD_SKU_EMBALAGEM.DESC_SKU. That is the
		/// packaging table's own column, not the DESC_SKU of the SKU table.
		/// </summary>
		private string _DescSku;

		/// <summary>
		/// Gets and sets the DescSku property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DescSku", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.DESC_SKU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.DESC_SKU];IsMeasure[false]")]
		public string DescSku
		{
			get
			{
				return _DescSku;
			}
			set
			{
				if (_DescSku != value)
				{
					// ValidateProperty sees the text exactly as passed, null included. Nothing
					// trims or normalises it first, so " A" and "A" reach it as two different
					// values.
					ValidateProperty("DescSku", value);
					RaiseDataMemberChanging("DescSku");
					_DescSku = value;
					RaiseDataMemberChanged("DescSku");
				}
			}
		}

		/// <summary>
		/// Backs IdArtigo, reached as PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.ID_ARTIGO. The view reads
		/// no article column from the packaging row itself, so the article is the one of the SKU
		/// the row joins to. It is required and non-nullable here.
		/// </summary>
		private int _IdArtigo;

		/// <summary>
		/// Gets and sets the IdArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.ID_ARTIGO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.ID_ARTIGO];IsMeasure[false]")]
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
		/// Backs IdClassifFiscal through the joined PRD_SKU_PRODUTO row. Unlike PrdSkuProduto, this
		/// view carries only the id, without CodClassifFiscal or CodExTipi, so the fiscal codes are
		/// not available from a packaging instance.
		/// </summary>
		private short? _IdClassifFiscal;

		/// <summary>
		/// Gets and sets the IdClassifFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdClassifFiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		public short? IdClassifFiscal
		{
			get
			{
				return _IdClassifFiscal;
			}
			set
			{
				if (_IdClassifFiscal != value)
				{
					ValidateProperty("IdClassifFiscal", value);
					RaiseDataMemberChanging("IdClassifFiscal");
					_IdClassifFiscal = value;
					RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}

		/// <summary>
		/// Backs IdFinalidade via PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.ID_FINALIDADE, a nullable
		/// short. It is the SKU's value repeated on each of its packaging rows: the rows (700, 701)
		/// and (700, 702) both show SKU 700's value.
		/// </summary>
		private short? _IdFinalidade;

		/// <summary>
		/// Gets and sets the IdFinalidade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdFinalidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.ID_FINALIDADE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.ID_FINALIDADE];IsMeasure[false]")]
		public short? IdFinalidade
		{
			get
			{
				return _IdFinalidade;
			}
			set
			{
				if (_IdFinalidade != value)
				{
					ValidateProperty("IdFinalidade", value);
					RaiseDataMemberChanging("IdFinalidade");
					_IdFinalidade = value;
					RaiseDataMemberChanged("IdFinalidade");
				}
			}
		}

		/// <summary>
		/// Backs IdGpecon two joins away: packaging to SKU to article, ending at
		/// PRD_ARTIGO.ID_GPECON_FILTRO. Packaging rows of all SKUs of one article therefore carry
		/// the same value.
		/// </summary>
		private int? _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdGpecon", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO];IsMeasure[false]")]
		public int? IdGpecon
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
		/// Backs IdSku, the first half of the composite key. With keys (IdSku, IdSkuUnidadeMenor),
		/// the rows (700, 701) and (700, 702) are two distinct entities for SKU 700, so IdSku alone
		/// does not identify a packaging row.
		/// </summary>
		private int _IdSku;

		/// <summary>
		/// Gets and sets the IdSku property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.ID_SKU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.ID_SKU];IsMeasure[false]")]
		public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				if (_IdSku != value)
				{
					// Editable(false) on a key member is metadata only. This call and the two
					// notifications still run, so a caller can change half of the composite key
					// after load, and the instance then names a different pair.
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}

		/// <summary>
		/// Backs IdSkuUnidadeMenor, the second key part, from
		/// PRD_SKU_EMBALAGEM.ID_SKU_UNIDADE_MENOR. Both parts are non-nullable ints, so a new
		/// instance has the key (0, 0) until both setters run. Assigning 0 to either part on such
		/// an instance raises nothing.
		/// </summary>
		private int _IdSkuUnidadeMenor;

		/// <summary>
		/// Gets and sets the IdSkuUnidadeMenor property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdSkuUnidadeMenor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSkuUnidadeMenor", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.ID_SKU_UNIDADE_MENOR")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.ID_SKU_UNIDADE_MENOR];IsMeasure[false]")]
		public int IdSkuUnidadeMenor
		{
			get
			{
				return _IdSkuUnidadeMenor;
			}
			set
			{
				if (_IdSkuUnidadeMenor != value)
				{
					ValidateProperty("IdSkuUnidadeMenor", value);
					RaiseDataMemberChanging("IdSkuUnidadeMenor");
					_IdSkuUnidadeMenor = value;
					RaiseDataMemberChanged("IdSkuUnidadeMenor");
				}
			}
		}

		/// <summary>
		/// Backs IdStatus through packaging, SKU and article, as
		/// PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS. It is the same article status
		/// that PrdSkuProduto reads with one join fewer.
		/// </summary>
		private short _IdStatus;

		/// <summary>
		/// Gets and sets the IdStatus property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdStatus", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS];IsMeasure[false]")]
		public short IdStatus
		{
			get
			{
				return _IdStatus;
			}
			set
			{
				if (_IdStatus != value)
				{
					ValidateProperty("IdStatus", value);
					RaiseDataMemberChanging("IdStatus");
					_IdStatus = value;
					RaiseDataMemberChanged("IdStatus");
				}
			}
		}

		/// <summary>
		/// Backs InativoArtigo from PRD_ARTIGO.INATIVO, two joins away. It describes the article of
		/// the SKU named by IdSku, not the packaging row. A true here shows on every packaging row
		/// of that article's SKUs.
		/// </summary>
		private bool _InativoArtigo;

		/// <summary>
		/// Gets and sets the InativoArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoArtigo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
		public bool InativoArtigo
		{
			get
			{
				return _InativoArtigo;
			}
			set
			{
				if (_InativoArtigo != value)
				{
					ValidateProperty("InativoArtigo", value);
					RaiseDataMemberChanging("InativoArtigo");
					_InativoArtigo = value;
					RaiseDataMemberChanged("InativoArtigo");
				}
			}
		}

		/// <summary>
		/// Backs InativoSku from the joined PRD_SKU_PRODUTO.INATIVO. Entities pairs PRD_SKU_PRODUTO
		/// with IdSku, so this is the packaged SKU's flag. No member here carries the state of the
		/// SKU named by IdSkuUnidadeMenor.
		/// </summary>
		private bool _InativoSku;

		/// <summary>
		/// Gets and sets the InativoSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoSku", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.INATIVO];IsMeasure[false]")]
		public bool InativoSku
		{
			get
			{
				return _InativoSku;
			}
			set
			{
				if (_InativoSku != value)
				{
					ValidateProperty("InativoSku", value);
					RaiseDataMemberChanging("InativoSku");
					_InativoSku = value;
					RaiseDataMemberChanged("InativoSku");
				}
			}
		}

		/// <summary>
		/// Backs IndicaSkuVenda from the joined SKU row. Here it is a required bool, whereas the
		/// price views, whose SKU link is nullable, type the same column bool?.
		/// </summary>
		private bool _IndicaSkuVenda;

		/// <summary>
		/// Gets and sets the IndicaSkuVenda property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaSkuVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaSkuVenda", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.INDICA_SKU_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.INDICA_SKU_VENDA];IsMeasure[false]")]
		public bool IndicaSkuVenda
		{
			get
			{
				return _IndicaSkuVenda;
			}
			set
			{
				if (_IndicaSkuVenda != value)
				{
					ValidateProperty("IndicaSkuVenda", value);
					RaiseDataMemberChanging("IndicaSkuVenda");
					_IndicaSkuVenda = value;
					RaiseDataMemberChanged("IndicaSkuVenda");
				}
			}
		}

		/// <summary>
		/// Backs Qtde, a required decimal from PRD_SKU_EMBALAGEM.QTDE. A new instance holds 0, so
		/// assigning 0 raises nothing. A stored 12 and an incoming 12.000 are equal as decimals, so
		/// that assignment raises nothing either.
		/// </summary>
		private decimal _Qtde;

		/// <summary>
		/// Gets and sets the Qtde property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Qtde", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Qtde", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.QTDE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.QTDE];IsMeasure[false]")]
		public decimal Qtde
		{
			get
			{
				return _Qtde;
			}
			set
			{
				// For a non-nullable decimal this is a plain value test. Differences of scale
				// never count as a change; only a different number does, such as 12 to 24.
				if (_Qtde != value)
				{
					ValidateProperty("Qtde", value);
					RaiseDataMemberChanging("Qtde");
					_Qtde = value;
					RaiseDataMemberChanged("Qtde");
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Bar code of a SKU (PRD_SKU_CODIGO_BARRA).
	/// </summary>
	[DataContract(IsReference = false, Name = "PrdSkuCodigoBarra")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRD_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuCodigoBarra")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdSkuCodigoBarra];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdSkuCodigoBarra];ReadOnly[true];Entities[PRD_SKU_CODIGO_BARRA:IdSkuCodigoBarra|PRD_SKU_PRODUTO:IdSku|PRD_ARTIGO:IdArtigo];SubQueryInfo[];EdmEntityName[PRD_SKU_CODIGO_BARRA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class PrdSkuCodigoBarra : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a new list with this bar code row as its only element. Each call allocates
			// again, so two calls never share a list.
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
		/// PrdSkuCodigoBarra holds one PRD_SKU_CODIGO_BARRA row per instance, keyed by the long
		/// IdSkuCodigoBarra, with SKU and article columns pulled through PRD_SKU_PRODUTO and
		/// PRD_ARTIGO. This field backs CodigoBarra, a nullable string from CODIGO_BARRA. The key
		/// is the id, not this text, so two instances may hold the same code and still be separate
		/// entities.
		/// </summary>
		private string _CodigoBarra;

		/// <summary>
		/// Gets and sets the CodigoBarra property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "CodigoBarra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.CODIGO_BARRA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.CODIGO_BARRA];IsMeasure[false]")]
		public string CodigoBarra
		{
			get
			{
				return _CodigoBarra;
			}
			set
			{
				if (_CodigoBarra != value)
				{
					// The bar code text goes to ValidateProperty untouched. Being a string and not
					// a number, a code such as 0012 keeps its leading zeros through the setter.
					ValidateProperty("CodigoBarra", value);
					RaiseDataMemberChanging("CodigoBarra");
					_CodigoBarra = value;
					RaiseDataMemberChanged("CodigoBarra");
				}
			}
		}

		/// <summary>
		/// Backs IdArtigo from PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_ARTIGO, the article of the
		/// SKU the bar code belongs to. The bar code row contributes no article column of its own.
		/// </summary>
		private int _IdArtigo;

		/// <summary>
		/// Gets and sets the IdArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_ARTIGO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_ARTIGO];IsMeasure[false]")]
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
		/// Backs IdClassifFiscal through the joined SKU, a short? that may be null. All bar codes
		/// of one SKU show the same value, since it is read from the SKU row.
		/// </summary>
		private short? _IdClassifFiscal;

		/// <summary>
		/// Gets and sets the IdClassifFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdClassifFiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		public short? IdClassifFiscal
		{
			get
			{
				return _IdClassifFiscal;
			}
			set
			{
				if (_IdClassifFiscal != value)
				{
					ValidateProperty("IdClassifFiscal", value);
					RaiseDataMemberChanging("IdClassifFiscal");
					_IdClassifFiscal = value;
					RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}

		/// <summary>
		/// Backs IdFinalidade through the joined SKU row,
		/// PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_FINALIDADE. It is nullable, like the column
		/// PrdSkuProduto reads directly.
		/// </summary>
		private short? _IdFinalidade;

		/// <summary>
		/// Gets and sets the IdFinalidade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdFinalidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_FINALIDADE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_FINALIDADE];IsMeasure[false]")]
		public short? IdFinalidade
		{
			get
			{
				return _IdFinalidade;
			}
			set
			{
				if (_IdFinalidade != value)
				{
					ValidateProperty("IdFinalidade", value);
					RaiseDataMemberChanging("IdFinalidade");
					_IdFinalidade = value;
					RaiseDataMemberChanged("IdFinalidade");
				}
			}
		}

		/// <summary>
		/// Backs IdGpecon via bar code, SKU and article. The value is the article's and repeats
		/// across every bar code of every SKU of that article.
		/// </summary>
		private int? _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdGpecon", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO];IsMeasure[false]")]
		public int? IdGpecon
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
		/// Backs IdSku from PRD_SKU_CODIGO_BARRA.ID_SKU. It is not a key in this view: several bar
		/// code rows may point at one SKU, e.g. ids 9001 and 9002 both with IdSku 700. Entities
		/// joins PRD_SKU_PRODUTO on this value.
		/// </summary>
		private int _IdSku;

		/// <summary>
		/// Gets and sets the IdSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.ID_SKU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.ID_SKU];IsMeasure[false]")]
		public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				if (_IdSku != value)
				{
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}

		/// <summary>
		/// Backs the key IdSkuCodigoBarra, a long, the only 64-bit id in this file apart from its
		/// copy in CatSkuCodigoBarra. Values beyond int.MaxValue, such as 3000000000, fit here but
		/// would not fit any int member of these views.
		/// </summary>
		private long _IdSkuCodigoBarra;

		/// <summary>
		/// Gets and sets the IdSkuCodigoBarra property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdSkuCodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSkuCodigoBarra", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA];IsMeasure[false]")]
		public long IdSkuCodigoBarra
		{
			get
			{
				return _IdSkuCodigoBarra;
			}
			set
			{
				// The long comparison is exact, so 3000000000 and 3000000001 differ. A key change
				// goes through validation and both notifications like any other field.
				if (_IdSkuCodigoBarra != value)
				{
					ValidateProperty("IdSkuCodigoBarra", value);
					RaiseDataMemberChanging("IdSkuCodigoBarra");
					_IdSkuCodigoBarra = value;
					RaiseDataMemberChanged("IdSkuCodigoBarra");
				}
			}
		}

		/// <summary>
		/// Backs IdStatus, the article status reached through the bar code's SKU as
		/// PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS. It is required here, so a new
		/// instance shows 0.
		/// </summary>
		private short _IdStatus;

		/// <summary>
		/// Gets and sets the IdStatus property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdStatus", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS];IsMeasure[false]")]
		public short IdStatus
		{
			get
			{
				return _IdStatus;
			}
			set
			{
				if (_IdStatus != value)
				{
					ValidateProperty("IdStatus", value);
					RaiseDataMemberChanging("IdStatus");
					_IdStatus = value;
					RaiseDataMemberChanged("IdStatus");
				}
			}
		}

		/// <summary>
		/// Backs InativoArtigo from the article, two joins away. It says nothing about the bar code
		/// row itself, which has no inactive flag of its own in this view.
		/// </summary>
		private bool _InativoArtigo;

		/// <summary>
		/// Gets and sets the InativoArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoArtigo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
		public bool InativoArtigo
		{
			get
			{
				return _InativoArtigo;
			}
			set
			{
				if (_InativoArtigo != value)
				{
					ValidateProperty("InativoArtigo", value);
					RaiseDataMemberChanging("InativoArtigo");
					_InativoArtigo = value;
					RaiseDataMemberChanged("InativoArtigo");
				}
			}
		}

		/// <summary>
		/// Backs InativoSku from the joined PRD_SKU_PRODUTO.INATIVO, the flag of the SKU named by
		/// IdSku. Each bar code row carries its SKU's flag, so true here marks the SKU, not the
		/// code.
		/// </summary>
		private bool _InativoSku;

		/// <summary>
		/// Gets and sets the InativoSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoSku", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.INATIVO];IsMeasure[false]")]
		public bool InativoSku
		{
			get
			{
				return _InativoSku;
			}
			set
			{
				if (_InativoSku != value)
				{
					ValidateProperty("InativoSku", value);
					RaiseDataMemberChanging("InativoSku");
					_InativoSku = value;
					RaiseDataMemberChanged("InativoSku");
				}
			}
		}

		/// <summary>
		/// Backs IndicaGtinFiscal, a required bool stored on the bar code row itself
		/// (PRD_SKU_CODIGO_BARRA.INDICA_GTIN_FISCAL). The status flags above come from the SKU and
		/// the article instead, so two bar codes of one SKU can differ in this flag but not in
		/// those.
		/// </summary>
		private bool _IndicaGtinFiscal;

		/// <summary>
		/// Gets and sets the IndicaGtinFiscal property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaGtinFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaGtinFiscal", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.INDICA_GTIN_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.INDICA_GTIN_FISCAL];IsMeasure[false]")]
		public bool IndicaGtinFiscal
		{
			get
			{
				return _IndicaGtinFiscal;
			}
			set
			{
				if (_IndicaGtinFiscal != value)
				{
					ValidateProperty("IndicaGtinFiscal", value);
					RaiseDataMemberChanging("IndicaGtinFiscal");
					_IndicaGtinFiscal = value;
					RaiseDataMemberChanged("IndicaGtinFiscal");
				}
			}
		}

		/// <summary>
		/// Backs IndicaSkuVenda from the joined SKU row. Every bar code of the same SKU carries the
		/// same value, and a new instance holds false.
		/// </summary>
		private bool _IndicaSkuVenda;

		/// <summary>
		/// Gets and sets the IndicaSkuVenda property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaSkuVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaSkuVenda", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.INDICA_SKU_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.INDICA_SKU_VENDA];IsMeasure[false]")]
		public bool IndicaSkuVenda
		{
			get
			{
				return _IndicaSkuVenda;
			}
			set
			{
				if (_IndicaSkuVenda != value)
				{
					ValidateProperty("IndicaSkuVenda", value);
					RaiseDataMemberChanging("IndicaSkuVenda");
					_IndicaSkuVenda = value;
					RaiseDataMemberChanged("IndicaSkuVenda");
				}
			}
		}

		/// <summary>
		/// Backs LxTipoCodigoBarra, a required byte from the bar code row, 0 to 255. This view
		/// carries only the number; CatSkuCodigoBarra adds LxTipoCodigoBarraName beside it.
		/// </summary>
		private byte _LxTipoCodigoBarra;

		/// <summary>
		/// Gets and sets the LxTipoCodigoBarra property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoCodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxTipoCodigoBarra", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.LX_TIPO_CODIGO_BARRA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.LX_TIPO_CODIGO_BARRA];IsMeasure[false]")]
		public byte LxTipoCodigoBarra
		{
			get
			{
				return _LxTipoCodigoBarra;
			}
			set
			{
				if (_LxTipoCodigoBarra != value)
				{
					ValidateProperty("LxTipoCodigoBarra", value);
					RaiseDataMemberChanging("LxTipoCodigoBarra");
					_LxTipoCodigoBarra = value;
					RaiseDataMemberChanged("LxTipoCodigoBarra");
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// SKU suggested with a sold SKU, the look composition (PRD_SKU_VENDA_SUGESTAO).
	/// </summary>
	[DataContract(IsReference = false, Name = "PrdSkuLookComposicao")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRD_SKU_VENDA_SUGESTAO.ID_SKU_VENDA_SUGESTAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuLookComposicao")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdSkuLookComposicao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdSkuVendaSugestao];ReadOnly[true];Entities[PRD_SKU_VENDA_SUGESTAO:IdSkuVendaSugestao|PRD_SKU_PRODUTO:IdSku|PRD_ARTIGO:IdArtigo];SubQueryInfo[];EdmEntityName[PRD_SKU_VENDA_SUGESTAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class PrdSkuLookComposicao : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a fresh single-item list with this suggestion row. The sold SKU and its
			// article are flattened into the members below, not returned as separate entries.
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
		/// PrdSkuLookComposicao holds one PRD_SKU_VENDA_SUGESTAO row per instance, keyed by
		/// IdSkuVendaSugestao. The sold SKU is reached through the SKU_VENDA step, which Entities
		/// pairs with PRD_SKU_PRODUTO on IdSku. This field backs IdArtigo as SKU_VENDA.ID_ARTIGO,
		/// so it is the sold SKU's article; the suggestion's own article is IdArtigoSugerido.
		/// </summary>
		private int _IdArtigo;

		/// <summary>
		/// Gets and sets the IdArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.ID_ARTIGO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.ID_ARTIGO];IsMeasure[false]")]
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
		/// Backs IdArtigoSugerido, a nullable int stored on the suggestion row itself. It and
		/// IdSkuSugerido are both nullable, and nothing here requires either to be set. A row may
		/// therefore carry an article, a SKU, both or neither.
		/// </summary>
		private int? _IdArtigoSugerido;

		/// <summary>
		/// Gets and sets the IdArtigoSugerido property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdArtigoSugerido", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigoSugerido", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.ID_ARTIGO_SUGERIDO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.ID_ARTIGO_SUGERIDO];IsMeasure[false]")]
		public int? IdArtigoSugerido
		{
			get
			{
				return _IdArtigoSugerido;
			}
			set
			{
				if (_IdArtigoSugerido != value)
				{
					ValidateProperty("IdArtigoSugerido", value);
					// RaiseDataMemberChanging still sees the old id here. For a suggestion moving
					// from article 41 to 42, a read of IdArtigoSugerido at this point returns 41,
					// and at the next notification 42.
					RaiseDataMemberChanging("IdArtigoSugerido");
					_IdArtigoSugerido = value;
					RaiseDataMemberChanged("IdArtigoSugerido");
				}
			}
		}

		/// <summary>
		/// Backs IdClassifFiscal through SKU_VENDA, so it describes the sold SKU. This view reads
		/// no fiscal data for the suggested SKU or article.
		/// </summary>
		private short? _IdClassifFiscal;

		/// <summary>
		/// Gets and sets the IdClassifFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdClassifFiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.ID_CLASSIF_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		public short? IdClassifFiscal
		{
			get
			{
				return _IdClassifFiscal;
			}
			set
			{
				if (_IdClassifFiscal != value)
				{
					ValidateProperty("IdClassifFiscal", value);
					RaiseDataMemberChanging("IdClassifFiscal");
					_IdClassifFiscal = value;
					RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}

		/// <summary>
		/// Backs IdFinalidade as SKU_VENDA.ID_FINALIDADE, again the sold SKU's value. It is
		/// nullable and repeats on each suggestion row of that SKU.
		/// </summary>
		private short? _IdFinalidade;

		/// <summary>
		/// Gets and sets the IdFinalidade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdFinalidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.ID_FINALIDADE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.ID_FINALIDADE];IsMeasure[false]")]
		public short? IdFinalidade
		{
			get
			{
				return _IdFinalidade;
			}
			set
			{
				if (_IdFinalidade != value)
				{
					ValidateProperty("IdFinalidade", value);
					RaiseDataMemberChanging("IdFinalidade");
					_IdFinalidade = value;
					RaiseDataMemberChanged("IdFinalidade");
				}
			}
		}

		/// <summary>
		/// Backs IdGpecon via SKU_VENDA and PRD_ARTIGO to ID_GPECON_FILTRO, the value of the sold
		/// SKU's article. Rows suggesting different articles for one sold SKU all show the same
		/// number.
		/// </summary>
		private int? _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdGpecon", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.PRD_ARTIGO.ID_GPECON_FILTRO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.PRD_ARTIGO.ID_GPECON_FILTRO];IsMeasure[false]")]
		public int? IdGpecon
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
		/// Backs IdSku, read from ID_SKU_VENDA rather than from an ID_SKU column, so in this view
		/// the shared member name means the sold SKU. It is not a key: one sold SKU may have many
		/// suggestion rows, told apart by IdSkuVendaSugestao, e.g. rows 31 and 32 both with IdSku
		/// 700.
		/// </summary>
		private int _IdSku;

		/// <summary>
		/// Gets and sets the IdSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.ID_SKU_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.ID_SKU_VENDA];IsMeasure[false]")]
		public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				if (_IdSku != value)
				{
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}

		/// <summary>
		/// Backs IdSkuSugerido, a nullable int on the suggestion row. It is only an id: the view
		/// reads no status, description or flag for the suggested SKU. InativoSku and
		/// IndicaSkuVenda below speak for the sold SKU, not for this one.
		/// </summary>
		private int? _IdSkuSugerido;

		/// <summary>
		/// Gets and sets the IdSkuSugerido property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdSkuSugerido", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSkuSugerido", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.ID_SKU_SUGERIDO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.ID_SKU_SUGERIDO];IsMeasure[false]")]
		public int? IdSkuSugerido
		{
			get
			{
				return _IdSkuSugerido;
			}
			set
			{
				if (_IdSkuSugerido != value)
				{
					ValidateProperty("IdSkuSugerido", value);
					RaiseDataMemberChanging("IdSkuSugerido");
					_IdSkuSugerido = value;
					RaiseDataMemberChanged("IdSkuSugerido");
				}
			}
		}

		/// <summary>
		/// Backs the key IdSkuVendaSugestao from PRD_SKU_VENDA_SUGESTAO.ID_SKU_VENDA_SUGESTAO,
		/// named in PrimaryKeys and TemporaryKeyName. A new instance holds 0 until it is set.
		/// </summary>
		private int _IdSkuVendaSugestao;

		/// <summary>
		/// Gets and sets the IdSkuVendaSugestao property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdSkuVendaSugestao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSkuVendaSugestao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.ID_SKU_VENDA_SUGESTAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.ID_SKU_VENDA_SUGESTAO];IsMeasure[false]")]
		public int IdSkuVendaSugestao
		{
			get
			{
				return _IdSkuVendaSugestao;
			}
			set
			{
				if (_IdSkuVendaSugestao != value)
				{
					ValidateProperty("IdSkuVendaSugestao", value);
					RaiseDataMemberChanging("IdSkuVendaSugestao");
					_IdSkuVendaSugestao = value;
					RaiseDataMemberChanged("IdSkuVendaSugestao");
				}
			}
		}

		/// <summary>
		/// Backs IdStatus via SKU_VENDA.PRD_ARTIGO.ID_STATUS, the status of the sold SKU's article.
		/// The suggested article's status is not read here.
		/// </summary>
		private short _IdStatus;

		/// <summary>
		/// Gets and sets the IdStatus property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdStatus", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.PRD_ARTIGO.ID_STATUS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.PRD_ARTIGO.ID_STATUS];IsMeasure[false]")]
		public short IdStatus
		{
			get
			{
				return _IdStatus;
			}
			set
			{
				if (_IdStatus != value)
				{
					ValidateProperty("IdStatus", value);
					RaiseDataMemberChanging("IdStatus");
					_IdStatus = value;
					RaiseDataMemberChanged("IdStatus");
				}
			}
		}

		/// <summary>
		/// Backs InativoArtigo for the sold SKU's article, two steps from the suggestion row. An
		/// inactive suggested article is not reflected in this flag.
		/// </summary>
		private bool _InativoArtigo;

		/// <summary>
		/// Gets and sets the InativoArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoArtigo", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.PRD_ARTIGO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
		public bool InativoArtigo
		{
			get
			{
				return _InativoArtigo;
			}
			set
			{
				if (_InativoArtigo != value)
				{
					ValidateProperty("InativoArtigo", value);
					RaiseDataMemberChanging("InativoArtigo");
					_InativoArtigo = value;
					RaiseDataMemberChanged("InativoArtigo");
				}
			}
		}

		/// <summary>
		/// Backs InativoSku from SKU_VENDA.INATIVO, the sold SKU's flag. The suggested SKU's own
		/// flag is not carried, so a row can point at an inactive suggested SKU while this reads
		/// false.
		/// </summary>
		private bool _InativoSku;

		/// <summary>
		/// Gets and sets the InativoSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoSku", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.INATIVO];IsMeasure[false]")]
		public bool InativoSku
		{
			get
			{
				return _InativoSku;
			}
			set
			{
				if (_InativoSku != value)
				{
					ValidateProperty("InativoSku", value);
					RaiseDataMemberChanging("InativoSku");
					_InativoSku = value;
					RaiseDataMemberChanged("InativoSku");
				}
			}
		}

		/// <summary>
		/// Backs IndicaSkuVenda from SKU_VENDA.INDICA_SKU_VENDA, a required bool describing the
		/// sold SKU and repeated on each of its suggestion rows.
		/// </summary>
		private bool _IndicaSkuVenda;

		/// <summary>
		/// Gets and sets the IndicaSkuVenda property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaSkuVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaSkuVenda", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.INDICA_SKU_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.INDICA_SKU_VENDA];IsMeasure[false]")]
		public bool IndicaSkuVenda
		{
			get
			{
				return _IndicaSkuVenda;
			}
			set
			{
				if (_IndicaSkuVenda != value)
				{
					ValidateProperty("IndicaSkuVenda", value);
					RaiseDataMemberChanging("IndicaSkuVenda");
					_IndicaSkuVenda = value;
					RaiseDataMemberChanged("IndicaSkuVenda");
				}
			}
		}

		/// <summary>
		/// Backs IndicaVarianteFixa01, the first of five required bools stored on the suggestion
		/// row itself, INDICA_VARIANTE_FIXA_01 to _05. Unlike the status flags, they need no join.
		/// </summary>
		private bool _IndicaVarianteFixa01;

		/// <summary>
		/// Gets and sets the IndicaVarianteFixa01 property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaVarianteFixa01", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaVarianteFixa01", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_01")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_01];IsMeasure[false]")]
		public bool IndicaVarianteFixa01
		{
			get
			{
				return _IndicaVarianteFixa01;
			}
			set
			{
				if (_IndicaVarianteFixa01 != value)
				{
					ValidateProperty("IndicaVarianteFixa01", value);
					RaiseDataMemberChanging("IndicaVarianteFixa01");
					_IndicaVarianteFixa01 = value;
					RaiseDataMemberChanged("IndicaVarianteFixa01");
				}
			}
		}

		/// <summary>
		/// Backs IndicaVarianteFixa02 from INDICA_VARIANTE_FIXA_02. Each of the five has its own
		/// field and notifications, so setting 02 to true leaves 01 and 03 as they were.
		/// </summary>
		private bool _IndicaVarianteFixa02;

		/// <summary>
		/// Gets and sets the IndicaVarianteFixa02 property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaVarianteFixa02", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaVarianteFixa02", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_02")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_02];IsMeasure[false]")]
		public bool IndicaVarianteFixa02
		{
			get
			{
				return _IndicaVarianteFixa02;
			}
			set
			{
				if (_IndicaVarianteFixa02 != value)
				{
					ValidateProperty("IndicaVarianteFixa02", value);
					RaiseDataMemberChanging("IndicaVarianteFixa02");
					_IndicaVarianteFixa02 = value;
					RaiseDataMemberChanged("IndicaVarianteFixa02");
				}
			}
		}

		/// <summary>
		/// Backs IndicaVarianteFixa03 from INDICA_VARIANTE_FIXA_03. A new instance holds false for
		/// all five, and assigning false to any of them then raises nothing.
		/// </summary>
		private bool _IndicaVarianteFixa03;

		/// <summary>
		/// Gets and sets the IndicaVarianteFixa03 property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaVarianteFixa03", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaVarianteFixa03", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_03")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_03];IsMeasure[false]")]
		public bool IndicaVarianteFixa03
		{
			get
			{
				return _IndicaVarianteFixa03;
			}
			set
			{
				if (_IndicaVarianteFixa03 != value)
				{
					ValidateProperty("IndicaVarianteFixa03", value);
					RaiseDataMemberChanging("IndicaVarianteFixa03");
					_IndicaVarianteFixa03 = value;
					RaiseDataMemberChanged("IndicaVarianteFixa03");
				}
			}
		}

		/// <summary>
		/// Backs IndicaVarianteFixa04 from INDICA_VARIANTE_FIXA_04. It is required in the data
		/// contract like its siblings, so a payload missing any one of the five fails to
		/// deserialize.
		/// </summary>
		private bool _IndicaVarianteFixa04;

		/// <summary>
		/// Gets and sets the IndicaVarianteFixa04 property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaVarianteFixa04", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaVarianteFixa04", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_04")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_04];IsMeasure[false]")]
		public bool IndicaVarianteFixa04
		{
			get
			{
				return _IndicaVarianteFixa04;
			}
			set
			{
				if (_IndicaVarianteFixa04 != value)
				{
					ValidateProperty("IndicaVarianteFixa04", value);
					RaiseDataMemberChanging("IndicaVarianteFixa04");
					_IndicaVarianteFixa04 = value;
					RaiseDataMemberChanged("IndicaVarianteFixa04");
				}
			}
		}

		/// <summary>
		/// Backs IndicaVarianteFixa05 from INDICA_VARIANTE_FIXA_05, the fifth flag. PRD_SKU_PRODUTO
		/// offers four numbered variant ids and one horizontal id, five in all, but nothing in this
		/// file maps these flags to them.
		/// </summary>
		private bool _IndicaVarianteFixa05;

		/// <summary>
		/// Gets and sets the IndicaVarianteFixa05 property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaVarianteFixa05", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaVarianteFixa05", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_05")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_05];IsMeasure[false]")]
		public bool IndicaVarianteFixa05
		{
			get
			{
				return _IndicaVarianteFixa05;
			}
			set
			{
				if (_IndicaVarianteFixa05 != value)
				{
					ValidateProperty("IndicaVarianteFixa05", value);
					RaiseDataMemberChanging("IndicaVarianteFixa05");
					_IndicaVarianteFixa05 = value;
					RaiseDataMemberChanged("IndicaVarianteFixa05");
				}
			}
		}

		/// <summary>
		/// Backs OrdemSku, a required short from PRD_SKU_VENDA_SUGESTAO.ORDEM_SKU. Nothing in this
		/// class sorts by it or checks it for repeats among the rows of one sold SKU, so two rows
		/// may hold the same value. A new instance holds 0.
		/// </summary>
		private short _OrdemSku;

		/// <summary>
		/// Gets and sets the OrdemSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "OrdemSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "OrdemSku", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.ORDEM_SKU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.ORDEM_SKU];IsMeasure[false]")]
		public short OrdemSku
		{
			get
			{
				return _OrdemSku;
			}
			set
			{
				// As a short comparison, only a different number passes. Reading OrdemSku 3 onto
				// an instance that already holds 3 raises no notifications.
				if (_OrdemSku != value)
				{
					ValidateProperty("OrdemSku", value);
					RaiseDataMemberChanging("OrdemSku");
					_OrdemSku = value;
					RaiseDataMemberChanged("OrdemSku");
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Price of an article or SKU in a price table (PRD_SKU_PRECO), with its markdown and the SKU's and article's status.
	/// </summary>
	[DataContract(IsReference = false, Name = "PrdSkuPreco")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRD_SKU_PRECO.ID_SKU_PRECO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuPreco")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdSkuPreco];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdSkuPreco];ReadOnly[true];Entities[PRD_SKU_PRECO:IdSkuPreco|PRD_SKU_PRODUTO:IdSku|PRD_ARTIGO:IdArtigo|PRD_SKU_REMARCACAO:IdPrdSkuRemarcacao];SubQueryInfo[];EdmEntityName[PRD_SKU_PRECO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class PrdSkuPreco : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a new list holding only this price row. PRD_SKU_REMARCACAO, named in
			// Entities, contributes columns but no entry of its own.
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
		/// PrdSkuPreco holds one PRD_SKU_PRECO row per instance, keyed by IdSkuPreco, with SKU,
		/// article and PRD_SKU_REMARCACAO columns pulled through the links named in Entities. This
		/// field backs DataFimVigencia, a DateTime? from DATA_FIM_VIGENCIA that starts null. The
		/// lifted != makes null to a date, and a date to null, both count as changes.
		/// </summary>
		private DateTime? _DataFimVigencia;

		/// <summary>
		/// Gets and sets the DataFimVigencia property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DataFimVigencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DataFimVigencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.DATA_FIM_VIGENCIA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.DATA_FIM_VIGENCIA];IsMeasure[false]")]
		public DateTime? DataFimVigencia
		{
			get
			{
				// Returns null both for a new instance and for a read row whose column held null;
				// the getter does not tell the two apart.
				return _DataFimVigencia;
			}
			set
			{
				// For two set DateTime? values the comparison looks at their ticks. Assigning the
				// same instant again raises nothing; assigning a date one tick later raises both
				// notifications.
				if (_DataFimVigencia != value)
				{
					ValidateProperty("DataFimVigencia", value);
					RaiseDataMemberChanging("DataFimVigencia");
					_DataFimVigencia = value;
					RaiseDataMemberChanged("DataFimVigencia");
				}
			}
		}

		/// <summary>
		/// Backs DataIniVigencia, a required DateTime from DATA_INI_VIGENCIA. The type cannot be
		/// null, so a new instance holds DateTime.MinValue. Nothing here checks that it precedes
		/// DataFimVigencia.
		/// </summary>
		private DateTime _DataIniVigencia;

		/// <summary>
		/// Gets and sets the DataIniVigencia property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataIniVigencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DataIniVigencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.DATA_INI_VIGENCIA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.DATA_INI_VIGENCIA];IsMeasure[false]")]
		public DateTime DataIniVigencia
		{
			get
			{
				return _DataIniVigencia;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind. Assigning a value with the
				// same ticks but a different Kind counts as no change, and the field keeps the
				// Kind it already had.
				if (_DataIniVigencia != value)
				{
					ValidateProperty("DataIniVigencia", value);
					RaiseDataMemberChanging("DataIniVigencia");
					_DataIniVigencia = value;
					RaiseDataMemberChanged("DataIniVigencia");
				}
			}
		}

		/// <summary>
		/// Backs IdArtigo from PRD_SKU_PRECO.ID_ARTIGO, the price row's own column; the packaging
		/// and bar code views take the article from the joined SKU instead. It is a required int,
		/// so every price instance names an article even when IdSku is null.
		/// </summary>
		private int _IdArtigo;

		/// <summary>
		/// Gets and sets the IdArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.ID_ARTIGO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.ID_ARTIGO];IsMeasure[false]")]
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
		/// Backs IdClassifFiscal through PRD_SKU_PRECO.PRD_SKU_PRODUTO, so it depends on the price
		/// row's IdSku. A price row whose IdSku is null has no SKU row to read it from.
		/// </summary>
		private short? _IdClassifFiscal;

		/// <summary>
		/// Gets and sets the IdClassifFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdClassifFiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		public short? IdClassifFiscal
		{
			get
			{
				return _IdClassifFiscal;
			}
			set
			{
				if (_IdClassifFiscal != value)
				{
					ValidateProperty("IdClassifFiscal", value);
					RaiseDataMemberChanging("IdClassifFiscal");
					_IdClassifFiscal = value;
					RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}

		/// <summary>
		/// Backs IdFinalidade through the same SKU link,
		/// PRD_SKU_PRECO.PRD_SKU_PRODUTO.ID_FINALIDADE. It is nullable and, like IdClassifFiscal,
		/// depends on IdSku.
		/// </summary>
		private short? _IdFinalidade;

		/// <summary>
		/// Gets and sets the IdFinalidade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdFinalidade", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRD_SKU_PRODUTO.ID_FINALIDADE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRD_SKU_PRODUTO.ID_FINALIDADE];IsMeasure[false]")]
		public short? IdFinalidade
		{
			get
			{
				return _IdFinalidade;
			}
			set
			{
				if (_IdFinalidade != value)
				{
					ValidateProperty("IdFinalidade", value);
					RaiseDataMemberChanging("IdFinalidade");
					_IdFinalidade = value;
					RaiseDataMemberChanged("IdFinalidade");
				}
			}
		}

		/// <summary>
		/// Backs IdGpecon through PRD_SKU_PRECO.PRD_ARTIGO, the price row's own article link, not
		/// through the SKU. It therefore does not depend on IdSku and follows IdArtigo.
		/// </summary>
		private int? _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdGpecon", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRD_ARTIGO.ID_GPECON_FILTRO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRD_ARTIGO.ID_GPECON_FILTRO];IsMeasure[false]")]
		public int? IdGpecon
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
		/// Backs IdLoja, a nullable int from PRD_SKU_PRECO.ID_LOJA, with no join. The type lets a
		/// price row carry no store id at all, and a new instance holds null.
		/// </summary>
		private int? _IdLoja;

		/// <summary>
		/// Gets and sets the IdLoja property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdLoja", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.ID_LOJA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.ID_LOJA];IsMeasure[false]")]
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
					// With int? on both sides, null != 12 is true and null != null is false.
					// Assigning a store to a row without one raises both notifications; clearing
					// an already empty one raises none.
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// Backs IdPrdSkuRemarcacao, a nullable int from PRD_SKU_PRECO.ID_PRD_SKU_REMARCACAO.
		/// Entities pairs PRD_SKU_REMARCACAO with this member, so it is the link through which
		/// IdRemarcacao is read.
		/// </summary>
		private int? _IdPrdSkuRemarcacao;

		/// <summary>
		/// Gets and sets the IdPrdSkuRemarcacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPrdSkuRemarcacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPrdSkuRemarcacao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.ID_PRD_SKU_REMARCACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.ID_PRD_SKU_REMARCACAO];IsMeasure[false]")]
		public int? IdPrdSkuRemarcacao
		{
			get
			{
				return _IdPrdSkuRemarcacao;
			}
			set
			{
				if (_IdPrdSkuRemarcacao != value)
				{
					ValidateProperty("IdPrdSkuRemarcacao", value);
					RaiseDataMemberChanging("IdPrdSkuRemarcacao");
					_IdPrdSkuRemarcacao = value;
					RaiseDataMemberChanged("IdPrdSkuRemarcacao");
				}
			}
		}

		/// <summary>
		/// Backs IdRemarcacao, read one step further as
		/// PRD_SKU_PRECO.PRD_SKU_REMARCACAO.ID_REMARCACAO. It is nullable and comes from the row
		/// that IdPrdSkuRemarcacao names, so a price row without that link has nothing to supply
		/// it.
		/// </summary>
		private int? _IdRemarcacao;

		/// <summary>
		/// Gets and sets the IdRemarcacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdRemarcacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdRemarcacao", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRD_SKU_REMARCACAO.ID_REMARCACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRD_SKU_REMARCACAO.ID_REMARCACAO];IsMeasure[false]")]
		public int? IdRemarcacao
		{
			get
			{
				return _IdRemarcacao;
			}
			set
			{
				if (_IdRemarcacao != value)
				{
					ValidateProperty("IdRemarcacao", value);
					RaiseDataMemberChanging("IdRemarcacao");
					_IdRemarcacao = value;
					RaiseDataMemberChanged("IdRemarcacao");
				}
			}
		}

		/// <summary>
		/// Backs IdSku, an int? here, where the other views hold a plain int. The price row's SKU
		/// link is nullable, so the members read through PRD_SKU_PRODUTO have no source when it is
		/// null. This matches InativoSku and IndicaSkuVenda being bool? in this view, while the
		/// SKU, packaging and bar code views type them bool.
		/// </summary>
		private int? _IdSku;

		/// <summary>
		/// Gets and sets the IdSku property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSku", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.ID_SKU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.ID_SKU];IsMeasure[false]")]
		public int? IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				if (_IdSku != value)
				{
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}

		/// <summary>
		/// Backs IdSkuMenor, a nullable int from PRD_SKU_PRECO.ID_SKU_MENOR, with no join and no
		/// entry in Entities. The view carries only the id, and no column of the SKU it names.
		/// </summary>
		private int? _IdSkuMenor;

		/// <summary>
		/// Gets and sets the IdSkuMenor property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdSkuMenor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSkuMenor", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.ID_SKU_MENOR")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.ID_SKU_MENOR];IsMeasure[false]")]
		public int? IdSkuMenor
		{
			get
			{
				return _IdSkuMenor;
			}
			set
			{
				if (_IdSkuMenor != value)
				{
					ValidateProperty("IdSkuMenor", value);
					RaiseDataMemberChanging("IdSkuMenor");
					_IdSkuMenor = value;
					RaiseDataMemberChanged("IdSkuMenor");
				}
			}
		}

		/// <summary>
		/// Backs the key IdSkuPreco, the one column in PrimaryKeys and TemporaryKeyName. Price rows
		/// for the same article, table and store remain distinct entities as long as this id
		/// differs.
		/// </summary>
		private int _IdSkuPreco;

		/// <summary>
		/// Gets and sets the IdSkuPreco property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdSkuPreco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSkuPreco", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.ID_SKU_PRECO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.ID_SKU_PRECO];IsMeasure[false]")]
		public int IdSkuPreco
		{
			get
			{
				return _IdSkuPreco;
			}
			set
			{
				if (_IdSkuPreco != value)
				{
					ValidateProperty("IdSkuPreco", value);
					RaiseDataMemberChanging("IdSkuPreco");
					_IdSkuPreco = value;
					RaiseDataMemberChanged("IdSkuPreco");
				}
			}
		}

		/// <summary>
		/// Backs IdStatus through PRD_SKU_PRECO.PRD_ARTIGO, the price row's own article link. Like
		/// IdGpecon, it follows IdArtigo and needs no SKU.
		/// </summary>
		private short _IdStatus;

		/// <summary>
		/// Gets and sets the IdStatus property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdStatus", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRD_ARTIGO.ID_STATUS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRD_ARTIGO.ID_STATUS];IsMeasure[false]")]
		public short IdStatus
		{
			get
			{
				return _IdStatus;
			}
			set
			{
				if (_IdStatus != value)
				{
					ValidateProperty("IdStatus", value);
					RaiseDataMemberChanging("IdStatus");
					_IdStatus = value;
					RaiseDataMemberChanged("IdStatus");
				}
			}
		}

		/// <summary>
		/// Backs IdTabPreco, a required int from PRD_SKU_PRECO.ID_TAB_PRECO. It is not part of the
		/// key, so one article or SKU may have rows in several price tables, each with its own
		/// IdSkuPreco.
		/// </summary>
		private int _IdTabPreco;

		/// <summary>
		/// Gets and sets the IdTabPreco property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdTabPreco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdTabPreco", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.ID_TAB_PRECO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
		public int IdTabPreco
		{
			get
			{
				return _IdTabPreco;
			}
			set
			{
				if (_IdTabPreco != value)
				{
					ValidateProperty("IdTabPreco", value);
					RaiseDataMemberChanging("IdTabPreco");
					// The store happens only after validation passed and the Changing notification
					// ran. A listener that cancels nothing still sees the price table id change
					// from, say, 3 to 4 between the two calls.
					_IdTabPreco = value;
					RaiseDataMemberChanged("IdTabPreco");
				}
			}
		}

		/// <summary>
		/// Backs Inativo, the price row's own flag from PRD_SKU_PRECO.INATIVO. This view carries
		/// three separate inactive flags, for the price, the article and the SKU, and never
		/// combines them. Code that needs all three clear must test each one.
		/// </summary>
		private bool _Inativo;

		/// <summary>
		/// Gets and sets the Inativo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Inativo", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.INATIVO];IsMeasure[false]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// Backs InativoArtigo from PRD_SKU_PRECO.PRD_ARTIGO.INATIVO, through the price row's own
		/// article link. Unlike InativoSku it is a required bool, since it needs no SKU.
		/// </summary>
		private bool _InativoArtigo;

		/// <summary>
		/// Gets and sets the InativoArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoArtigo", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRD_ARTIGO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
		public bool InativoArtigo
		{
			get
			{
				return _InativoArtigo;
			}
			set
			{
				if (_InativoArtigo != value)
				{
					ValidateProperty("InativoArtigo", value);
					RaiseDataMemberChanging("InativoArtigo");
					_InativoArtigo = value;
					RaiseDataMemberChanged("InativoArtigo");
				}
			}
		}

		/// <summary>
		/// Backs InativoSku, a bool? read as PRD_SKU_PRECO.PRD_SKU_PRODUTO.INATIVO. It has three
		/// states: true, false and null. Null is also what a new instance holds.
		/// </summary>
		private bool? _InativoSku;

		/// <summary>
		/// Gets and sets the InativoSku property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "InativoSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoSku", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRD_SKU_PRODUTO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRD_SKU_PRODUTO.INATIVO];IsMeasure[false]")]
		public bool? InativoSku
		{
			get
			{
				// Returns the stored bool? as it is. Reading .Value on the result without checking
				// HasValue throws InvalidOperationException when it is null.
				return _InativoSku;
			}
			set
			{
				// For bool?, the lifted != treats null and false as different. Going from null to
				// false raises both notifications even though neither value says the SKU is
				// inactive.
				if (_InativoSku != value)
				{
					ValidateProperty("InativoSku", value);
					RaiseDataMemberChanging("InativoSku");
					_InativoSku = value;
					RaiseDataMemberChanged("InativoSku");
				}
			}
		}

		/// <summary>
		/// Backs IndicaSkuVenda, also bool? here, from the joined SKU's INDICA_SKU_VENDA. A test
		/// such as IndicaSkuVenda == true is false for null, so rows without a SKU value drop out
		/// of it.
		/// </summary>
		private bool? _IndicaSkuVenda;

		/// <summary>
		/// Gets and sets the IndicaSkuVenda property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IndicaSkuVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaSkuVenda", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRD_SKU_PRODUTO.INDICA_SKU_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRD_SKU_PRODUTO.INDICA_SKU_VENDA];IsMeasure[false]")]
		public bool? IndicaSkuVenda
		{
			get
			{
				return _IndicaSkuVenda;
			}
			set
			{
				if (_IndicaSkuVenda != value)
				{
					ValidateProperty("IndicaSkuVenda", value);
					RaiseDataMemberChanging("IndicaSkuVenda");
					_IndicaSkuVenda = value;
					RaiseDataMemberChanged("IndicaSkuVenda");
				}
			}
		}

		/// <summary>
		/// Backs LimiteDesconto, a required decimal from PRD_SKU_PRECO.LIMITE_DESCONTO. Nothing
		/// here bounds it or relates it to Preco, so the view reports the column as stored.
		/// </summary>
		private decimal _LimiteDesconto;

		/// <summary>
		/// Gets and sets the LimiteDesconto property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LimiteDesconto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LimiteDesconto", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.LIMITE_DESCONTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.LIMITE_DESCONTO];IsMeasure[false]")]
		public decimal LimiteDesconto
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
		/// Backs LxTipoRemarcacao, a required byte on the price row itself, 0 to 255, with no join.
		/// CatSkuPreco adds a LxTipoRemarcacaoName beside it; this view does not.
		/// </summary>
		private byte _LxTipoRemarcacao;

		/// <summary>
		/// Gets and sets the LxTipoRemarcacao property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoRemarcacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxTipoRemarcacao", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.LX_TIPO_REMARCACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.LX_TIPO_REMARCACAO];IsMeasure[false]")]
		public byte LxTipoRemarcacao
		{
			get
			{
				return _LxTipoRemarcacao;
			}
			set
			{
				if (_LxTipoRemarcacao != value)
				{
					ValidateProperty("LxTipoRemarcacao", value);
					RaiseDataMemberChanging("LxTipoRemarcacao");
					_LxTipoRemarcacao = value;
					RaiseDataMemberChanged("LxTipoRemarcacao");
				}
			}
		}

		/// <summary>
		/// Backs Preco, a required decimal from PRD_SKU_PRECO.PRECO. It and PrecoOriginal are
		/// separate columns, and nothing here derives one from the other. A row can show Preco
		/// 79.90 and PrecoOriginal 99.90 exactly as stored.
		/// </summary>
		private decimal _Preco;

		/// <summary>
		/// Gets and sets the Preco property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Preco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Preco", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRECO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRECO];IsMeasure[false]")]
		public decimal Preco
		{
			get
			{
				return _Preco;
			}
			set
			{
				if (_Preco != value)
				{
					ValidateProperty("Preco", value);
					RaiseDataMemberChanging("Preco");
					_Preco = value;
					RaiseDataMemberChanged("Preco");
				}
			}
		}

		/// <summary>
		/// Backs PrecoOriginal from PRD_SKU_PRECO.PRECO_ORIGINAL, the last member at Display Order
		/// 22. As decimals, 99.9 and 99.90 are equal, so reassigning either form over the other
		/// raises no notifications.
		/// </summary>
		private decimal _PrecoOriginal;

		/// <summary>
		/// Gets and sets the PrecoOriginal property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "PrecoOriginal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "PrecoOriginal", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRECO_ORIGINAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRECO_ORIGINAL];IsMeasure[false]")]
		public decimal PrecoOriginal
		{
			get
			{
				return _PrecoOriginal;
			}
			set
			{
				if (_PrecoOriginal != value)
				{
					ValidateProperty("PrecoOriginal", value);
					RaiseDataMemberChanging("PrecoOriginal");
					_PrecoOriginal = value;
					RaiseDataMemberChanged("PrecoOriginal");
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// SKU of the store load, per brand (PRD_ARTIGO_BANDEIRA) and sales channel (PRD_ARTIGO_CANAL_VENDA) of its article.
	/// </summary>
	[DataContract(IsReference = false, Name = "CatSku")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE,PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA,PRD_SKU_PRODUTO.ID_SKU", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Sku.CatSku")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatSku];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdBandeiraRede];ReadOnly[true];Entities[PRD_SKU_PRODUTO:IdSku#PRD_ARTIGO_BANDEIRA:IdBandeiraRede#PRD_ARTIGO_CANAL_VENDA:IdLjvCanalVenda];SubQueryInfo[];EdmEntityName[PRD_SKU_PRODUTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class CatSku : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a new list holding only this row. The brand and channel rows named in
			// Entities add key columns to it, not entries of their own.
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
		/// CatSku reads the PRD_SKU_PRODUTO columns of PrdSkuProduto, keyed by IdBandeiraRede from
		/// PRD_ARTIGO_BANDEIRA, IdLjvCanalVenda from PRD_ARTIGO_CANAL_VENDA, and IdSku. Its
		/// Entities list separates tables with # where the Prd views use |, and omits the LCF
		/// tables, though the EdmKey below still passes through LCF_CLASSIFICACAO_FISCAL. SKU 500's
		/// rows (1, 10, 500) and (2, 10, 500) hold the same code.
		/// </summary>
		private string _CodClassifFiscal;

		/// <summary>
		/// Gets and sets the CodClassifFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "CodClassifFiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
		public string CodClassifFiscal
		{
			get
			{
				return _CodClassifFiscal;
			}
			set
			{
				if (_CodClassifFiscal != value)
				{
					ValidateProperty("CodClassifFiscal", value);
					RaiseDataMemberChanging("CodClassifFiscal");
					_CodClassifFiscal = value;
					RaiseDataMemberChanged("CodClassifFiscal");
				}
			}
		}

		/// <summary>
		/// Backs CodExTipi from the fiscal class joined to the SKU. As a SKU-level value it does
		/// not vary with IdBandeiraRede or IdLjvCanalVenda, so the same text appears on each key
		/// combination of one SKU.
		/// </summary>
		private string _CodExTipi;

		/// <summary>
		/// Gets and sets the CodExTipi property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodExTipi", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "CodExTipi", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_EX_TIPI")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_EX_TIPI];IsMeasure[false]")]
		public string CodExTipi
		{
			get
			{
				return _CodExTipi;
			}
			set
			{
				if (_CodExTipi != value)
				{
					ValidateProperty("CodExTipi", value);
					RaiseDataMemberChanging("CodExTipi");
					_CodExTipi = value;
					RaiseDataMemberChanged("CodExTipi");
				}
			}
		}

		/// <summary>
		/// Backs CodItemFiscal from PRD_SKU_PRODUTO.COD_ITEM_FISCAL, nullable, with Display Order 3
		/// as in PrdSkuProduto. The key members take orders 12, 16 and 23 because the numbering
		/// follows alphabetical member order, not key position.
		/// </summary>
		private string _CodItemFiscal;

		/// <summary>
		/// Gets and sets the CodItemFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodItemFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "CodItemFiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.COD_ITEM_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.COD_ITEM_FISCAL];IsMeasure[false]")]
		public string CodItemFiscal
		{
			get
			{
				return _CodItemFiscal;
			}
			set
			{
				if (_CodItemFiscal != value)
				{
					ValidateProperty("CodItemFiscal", value);
					RaiseDataMemberChanging("CodItemFiscal");
					_CodItemFiscal = value;
					RaiseDataMemberChanged("CodItemFiscal");
				}
			}
		}

		/// <summary>
		/// Backs CodOrigemMercadoria through LCF_ORIGEM_MERCADORIA, the code that goes with
		/// IdOrigemMercadoria on the same row. Both stay identical across the brand and channel
		/// rows of one SKU.
		/// </summary>
		private string _CodOrigemMercadoria;

		/// <summary>
		/// Gets and sets the CodOrigemMercadoria property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodOrigemMercadoria", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "CodOrigemMercadoria", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
		public string CodOrigemMercadoria
		{
			get
			{
				return _CodOrigemMercadoria;
			}
			set
			{
				if (_CodOrigemMercadoria != value)
				{
					ValidateProperty("CodOrigemMercadoria", value);
					RaiseDataMemberChanging("CodOrigemMercadoria");
					_CodOrigemMercadoria = value;
					RaiseDataMemberChanged("CodOrigemMercadoria");
				}
			}
		}

		/// <summary>
		/// Backs CodSku from PRD_SKU_PRODUTO.COD_SKU. In this view one CodSku can appear on several
		/// instances, one per brand and channel key, so it cannot pick out a single CatSku row.
		/// </summary>
		private string _CodSku;

		/// <summary>
		/// Gets and sets the CodSku property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "CodSku", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.COD_SKU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
		public string CodSku
		{
			get
			{
				return _CodSku;
			}
			set
			{
				if (_CodSku != value)
				{
					ValidateProperty("CodSku", value);
					RaiseDataMemberChanging("CodSku");
					_CodSku = value;
					RaiseDataMemberChanged("CodSku");
				}
			}
		}

		/// <summary>
		/// Backs DescItemFiscal, the SKU's own nullable text from DESC_ITEM_FISCAL. It is read
		/// without a join and repeated on every key combination of the SKU.
		/// </summary>
		private string _DescItemFiscal;

		/// <summary>
		/// Gets and sets the DescItemFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescItemFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DescItemFiscal", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.DESC_ITEM_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.DESC_ITEM_FISCAL];IsMeasure[false]")]
		public string DescItemFiscal
		{
			get
			{
				return _DescItemFiscal;
			}
			set
			{
				if (_DescItemFiscal != value)
				{
					ValidateProperty("DescItemFiscal", value);
					RaiseDataMemberChanging("DescItemFiscal");
					_DescItemFiscal = value;
					RaiseDataMemberChanged("DescItemFiscal");
				}
			}
		}

		/// <summary>
		/// Backs DescSku from PRD_SKU_PRODUTO.DESC_SKU, the SKU table's description.
		/// CatSkuEmbalagem takes its DescSku from PRD_SKU_EMBALAGEM instead, so the two views can
		/// show different texts for one SKU.
		/// </summary>
		private string _DescSku;

		/// <summary>
		/// Gets and sets the DescSku property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DescSku", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.DESC_SKU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
		public string DescSku
		{
			get
			{
				return _DescSku;
			}
			set
			{
				if (_DescSku != value)
				{
					ValidateProperty("DescSku", value);
					RaiseDataMemberChanging("DescSku");
					_DescSku = value;
					RaiseDataMemberChanged("DescSku");
				}
			}
		}

		/// <summary>
		/// Backs DesmembraItemEstoque, a required bool from the SKU row. Its IsRequired data
		/// contract rule means a payload missing it fails to deserialize rather than defaulting to
		/// false.
		/// </summary>
		private bool _DesmembraItemEstoque;

		/// <summary>
		/// Gets and sets the DesmembraItemEstoque property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DesmembraItemEstoque", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DesmembraItemEstoque", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE];IsMeasure[false]")]
		public bool DesmembraItemEstoque
		{
			get
			{
				return _DesmembraItemEstoque;
			}
			set
			{
				if (_DesmembraItemEstoque != value)
				{
					ValidateProperty("DesmembraItemEstoque", value);
					RaiseDataMemberChanging("DesmembraItemEstoque");
					_DesmembraItemEstoque = value;
					RaiseDataMemberChanged("DesmembraItemEstoque");
				}
			}
		}

		/// <summary>
		/// Backs DesmembraItemFiscal from PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL. It is set and
		/// notified on its own, like its two siblings.
		/// </summary>
		private bool _DesmembraItemFiscal;

		/// <summary>
		/// Gets and sets the DesmembraItemFiscal property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DesmembraItemFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DesmembraItemFiscal", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL];IsMeasure[false]")]
		public bool DesmembraItemFiscal
		{
			get
			{
				return _DesmembraItemFiscal;
			}
			set
			{
				if (_DesmembraItemFiscal != value)
				{
					ValidateProperty("DesmembraItemFiscal", value);
					RaiseDataMemberChanging("DesmembraItemFiscal");
					_DesmembraItemFiscal = value;
					RaiseDataMemberChanged("DesmembraItemFiscal");
				}
			}
		}

		/// <summary>
		/// Backs DesmembraItemVenda from DESMEMBRA_ITEM_VENDA. A new instance holds false, so only
		/// assigning true raises notifications on it.
		/// </summary>
		private bool _DesmembraItemVenda;

		/// <summary>
		/// Gets and sets the DesmembraItemVenda property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DesmembraItemVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DesmembraItemVenda", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA];IsMeasure[false]")]
		public bool DesmembraItemVenda
		{
			get
			{
				return _DesmembraItemVenda;
			}
			set
			{
				if (_DesmembraItemVenda != value)
				{
					ValidateProperty("DesmembraItemVenda", value);
					RaiseDataMemberChanging("DesmembraItemVenda");
					_DesmembraItemVenda = value;
					RaiseDataMemberChanged("DesmembraItemVenda");
				}
			}
		}

		/// <summary>
		/// Backs IdArtigo from PRD_SKU_PRODUTO.ID_ARTIGO. It is not in the key even though the
		/// brand and channel ids come from article tables (PRD_ARTIGO_BANDEIRA,
		/// PRD_ARTIGO_CANAL_VENDA). IdSku already fixes the article through this required column,
		/// so adding it would not tell any further rows apart.
		/// </summary>
		private int _IdArtigo;

		/// <summary>
		/// Gets and sets the IdArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigo", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_ARTIGO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_ARTIGO];IsMeasure[false]")]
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
		/// Backs IdBandeiraRede, the first key part, read from
		/// PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE, a table outside the PRD_SKU_PRODUTO path. It is
		/// named as TemporaryKeyName. It is a required int, so a new instance holds 0 until set.
		/// </summary>
		private int _IdBandeiraRede;

		/// <summary>
		/// Gets and sets the IdBandeiraRede property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdBandeiraRede", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE];IsMeasure[false]")]
		public int IdBandeiraRede
		{
			get
			{
				return _IdBandeiraRede;
			}
			set
			{
				// A key part changes through the same sequence as any field. Reassigning
				// IdBandeiraRede from 1 to 2 makes this instance name the row (2, channel, SKU)
				// instead, and nothing here checks that such a row exists.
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
		/// Backs IdClassifFiscal from PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL, with no intermediate step.
		/// The nullable short belongs to the SKU and does not vary by brand or channel.
		/// </summary>
		private short? _IdClassifFiscal;

		/// <summary>
		/// Gets and sets the IdClassifFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdClassifFiscal", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		public short? IdClassifFiscal
		{
			get
			{
				return _IdClassifFiscal;
			}
			set
			{
				if (_IdClassifFiscal != value)
				{
					ValidateProperty("IdClassifFiscal", value);
					RaiseDataMemberChanging("IdClassifFiscal");
					_IdClassifFiscal = value;
					RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}

		/// <summary>
		/// Backs IdFinalidade, read directly from the SKU row as in PrdSkuProduto. Null stays
		/// possible, and null to null raises nothing.
		/// </summary>
		private short? _IdFinalidade;

		/// <summary>
		/// Gets and sets the IdFinalidade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdFinalidade", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_FINALIDADE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_FINALIDADE];IsMeasure[false]")]
		public short? IdFinalidade
		{
			get
			{
				return _IdFinalidade;
			}
			set
			{
				if (_IdFinalidade != value)
				{
					ValidateProperty("IdFinalidade", value);
					RaiseDataMemberChanging("IdFinalidade");
					_IdFinalidade = value;
					RaiseDataMemberChanged("IdFinalidade");
				}
			}
		}

		/// <summary>
		/// Backs IdGpecon through the SKU's article, PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO.
		/// The brand and channel tables play no part in this path.
		/// </summary>
		private int? _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdGpecon", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO];IsMeasure[false]")]
		public int? IdGpecon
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
		/// Backs IdLjvCanalVenda, the second key part, from
		/// PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA. With the key (IdBandeiraRede,
		/// IdLjvCanalVenda, IdSku), (1, 10, 500) and (1, 11, 500) are distinct entities that share
		/// every SKU column.
		/// </summary>
		private int _IdLjvCanalVenda;

		/// <summary>
		/// Gets and sets the IdLjvCanalVenda property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdLjvCanalVenda", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		public int IdLjvCanalVenda
		{
			get
			{
				return _IdLjvCanalVenda;
			}
			set
			{
				if (_IdLjvCanalVenda != value)
				{
					// The channel id is validated like any value; ValidateProperty receives only
					// the name and the new number. Nothing in this class checks the combination
					// with IdBandeiraRede and IdSku.
					ValidateProperty("IdLjvCanalVenda", value);
					RaiseDataMemberChanging("IdLjvCanalVenda");
					_IdLjvCanalVenda = value;
					RaiseDataMemberChanged("IdLjvCanalVenda");
				}
			}
		}

		/// <summary>
		/// Backs IdOrigemMercadoria as a byte?, 0 to 255 or null. It is the id whose code
		/// CodOrigemMercadoria reads through LCF_ORIGEM_MERCADORIA. This view's Entities list does
		/// not name that table, but the EdmKey path still passes through it.
		/// </summary>
		private byte? _IdOrigemMercadoria;

		/// <summary>
		/// Gets and sets the IdOrigemMercadoria property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdOrigemMercadoria", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdOrigemMercadoria", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_ORIGEM_MERCADORIA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_ORIGEM_MERCADORIA];IsMeasure[false]")]
		public byte? IdOrigemMercadoria
		{
			get
			{
				return _IdOrigemMercadoria;
			}
			set
			{
				if (_IdOrigemMercadoria != value)
				{
					ValidateProperty("IdOrigemMercadoria", value);
					RaiseDataMemberChanging("IdOrigemMercadoria");
					_IdOrigemMercadoria = value;
					RaiseDataMemberChanged("IdOrigemMercadoria");
				}
			}
		}

		/// <summary>
		/// Backs IdPrdVarianteValor01 from ID_PRD_VARIANTE_VALOR_01. Like the other variant ids,
		/// this int? belongs to the SKU and is repeated unchanged on each brand and channel row.
		/// </summary>
		private int? _IdPrdVarianteValor01;

		/// <summary>
		/// Gets and sets the IdPrdVarianteValor01 property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPrdVarianteValor01", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPrdVarianteValor01", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_01")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_01];IsMeasure[false]")]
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

		/// <summary>
		/// Backs IdPrdVarianteValor02, independent of 01. Null in one and a value in the other is
		/// held as read.
		/// </summary>
		private int? _IdPrdVarianteValor02;

		/// <summary>
		/// Gets and sets the IdPrdVarianteValor02 property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPrdVarianteValor02", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPrdVarianteValor02", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_02")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_02];IsMeasure[false]")]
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

		/// <summary>
		/// Backs IdPrdVarianteValor03. Moving it from null to 0 counts as a change under the lifted
		/// !=; moving from 0 to 0 does not.
		/// </summary>
		private int? _IdPrdVarianteValor03;

		/// <summary>
		/// Gets and sets the IdPrdVarianteValor03 property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPrdVarianteValor03", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPrdVarianteValor03", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_03")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_03];IsMeasure[false]")]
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

		/// <summary>
		/// Backs IdPrdVarianteValor04, the last numbered variant id. Its Display Order is 21 here
		/// against 19 in PrdSkuProduto, because the key members, placed alphabetically, shift the
		/// numbers.
		/// </summary>
		private int? _IdPrdVarianteValor04;

		/// <summary>
		/// Gets and sets the IdPrdVarianteValor04 property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPrdVarianteValor04", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPrdVarianteValor04", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_04")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_04];IsMeasure[false]")]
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
		/// Backs IdPrdVarianteValorHorizontal from ID_PRD_VARIANTE_VALOR_HORIZONTAL. It is nullable
		/// and kept separate from the numbered ids.
		/// </summary>
		private int? _IdPrdVarianteValorHorizontal;

		/// <summary>
		/// Gets and sets the IdPrdVarianteValorHorizontal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPrdVarianteValorHorizontal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPrdVarianteValorHorizontal", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_HORIZONTAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_PRD_VARIANTE_VALOR_HORIZONTAL];IsMeasure[false]")]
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
		/// Backs IdSku, the third key part and the SKU's own id. Unlike in PrdSkuProduto, IdSku
		/// alone no longer identifies an instance: the same 500 may appear with several brand and
		/// channel pairs.
		/// </summary>
		private int _IdSku;

		/// <summary>
		/// Gets and sets the IdSku property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSku", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_SKU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
		public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				if (_IdSku != value)
				{
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}

		/// <summary>
		/// Backs IdSkuEx from PRD_SKU_PRODUTO.ID_SKU_EX, a nullable int outside the key. It repeats
		/// across the brand and channel rows of one SKU.
		/// </summary>
		private int? _IdSkuEx;

		/// <summary>
		/// Gets and sets the IdSkuEx property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdSkuEx", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSkuEx", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_SKU_EX")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU_EX];IsMeasure[false]")]
		public int? IdSkuEx
		{
			get
			{
				return _IdSkuEx;
			}
			set
			{
				if (_IdSkuEx != value)
				{
					ValidateProperty("IdSkuEx", value);
					RaiseDataMemberChanging("IdSkuEx");
					_IdSkuEx = value;
					RaiseDataMemberChanged("IdSkuEx");
				}
			}
		}

		/// <summary>
		/// Backs IdStatus, the article status read through PRD_SKU_PRODUTO.PRD_ARTIGO. It is a
		/// required short that shows 0 on a new instance.
		/// </summary>
		private short _IdStatus;

		/// <summary>
		/// Gets and sets the IdStatus property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdStatus", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS];IsMeasure[false]")]
		public short IdStatus
		{
			get
			{
				return _IdStatus;
			}
			set
			{
				if (_IdStatus != value)
				{
					ValidateProperty("IdStatus", value);
					RaiseDataMemberChanging("IdStatus");
					_IdStatus = value;
					RaiseDataMemberChanged("IdStatus");
				}
			}
		}

		/// <summary>
		/// Backs InativoArtigo from the SKU's article. This view reads no flag from
		/// PRD_ARTIGO_BANDEIRA or PRD_ARTIGO_CANAL_VENDA, so each brand and channel row shows the
		/// article's flag alone.
		/// </summary>
		private bool _InativoArtigo;

		/// <summary>
		/// Gets and sets the InativoArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoArtigo", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
		public bool InativoArtigo
		{
			get
			{
				return _InativoArtigo;
			}
			set
			{
				if (_InativoArtigo != value)
				{
					ValidateProperty("InativoArtigo", value);
					RaiseDataMemberChanging("InativoArtigo");
					_InativoArtigo = value;
					RaiseDataMemberChanged("InativoArtigo");
				}
			}
		}

		/// <summary>
		/// Backs InativoSku from PRD_SKU_PRODUTO.INATIVO. It is a plain bool here, while the price
		/// views, whose IdSku is nullable, use bool?.
		/// </summary>
		private bool _InativoSku;

		/// <summary>
		/// Gets and sets the InativoSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoSku", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.INATIVO];IsMeasure[false]")]
		public bool InativoSku
		{
			get
			{
				return _InativoSku;
			}
			set
			{
				if (_InativoSku != value)
				{
					ValidateProperty("InativoSku", value);
					RaiseDataMemberChanging("InativoSku");
					_InativoSku = value;
					RaiseDataMemberChanged("InativoSku");
				}
			}
		}

		/// <summary>
		/// Backs IndicaNumeroSerie, a required bool found only in this view and PrdSkuProduto. The
		/// packaging, bar code, look and price Cat views do not carry it.
		/// </summary>
		private bool _IndicaNumeroSerie;

		/// <summary>
		/// Gets and sets the IndicaNumeroSerie property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaNumeroSerie", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaNumeroSerie", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE];IsMeasure[false]")]
		public bool IndicaNumeroSerie
		{
			get
			{
				return _IndicaNumeroSerie;
			}
			set
			{
				if (_IndicaNumeroSerie != value)
				{
					ValidateProperty("IndicaNumeroSerie", value);
					RaiseDataMemberChanging("IndicaNumeroSerie");
					_IndicaNumeroSerie = value;
					RaiseDataMemberChanged("IndicaNumeroSerie");
				}
			}
		}

		/// <summary>
		/// Backs IndicaSkuVenda from the SKU row. It is a required bool here, repeated for each
		/// brand and channel key of the SKU.
		/// </summary>
		private bool _IndicaSkuVenda;

		/// <summary>
		/// Gets and sets the IndicaSkuVenda property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaSkuVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaSkuVenda", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.INDICA_SKU_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.INDICA_SKU_VENDA];IsMeasure[false]")]
		public bool IndicaSkuVenda
		{
			get
			{
				return _IndicaSkuVenda;
			}
			set
			{
				if (_IndicaSkuVenda != value)
				{
					ValidateProperty("IndicaSkuVenda", value);
					RaiseDataMemberChanging("IndicaSkuVenda");
					_IndicaSkuVenda = value;
					RaiseDataMemberChanged("IndicaSkuVenda");
				}
			}
		}

		/// <summary>
		/// Backs LxEmbalagem, a required byte from PRD_SKU_PRODUTO.LX_EMBALAGEM, 0 to 255.
		/// Assigning 0 to a new instance raises nothing.
		/// </summary>
		private byte _LxEmbalagem;

		/// <summary>
		/// Gets and sets the LxEmbalagem property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxEmbalagem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxEmbalagem", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.LX_EMBALAGEM")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.LX_EMBALAGEM];IsMeasure[false]")]
		public byte LxEmbalagem
		{
			get
			{
				return _LxEmbalagem;
			}
			set
			{
				if (_LxEmbalagem != value)
				{
					ValidateProperty("LxEmbalagem", value);
					RaiseDataMemberChanging("LxEmbalagem");
					_LxEmbalagem = value;
					RaiseDataMemberChanged("LxEmbalagem");
				}
			}
		}

		/// <summary>
		/// Backs MultiploUnidade, a decimal? from the SKU row. 3 and 3.00 compare equal, so
		/// switching between them raises no notifications.
		/// </summary>
		private decimal? _MultiploUnidade;

		/// <summary>
		/// Gets and sets the MultiploUnidade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "MultiploUnidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "MultiploUnidade", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.MULTIPLO_UNIDADE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.MULTIPLO_UNIDADE];IsMeasure[false]")]
		public decimal? MultiploUnidade
		{
			get
			{
				return _MultiploUnidade;
			}
			set
			{
				if (_MultiploUnidade != value)
				{
					ValidateProperty("MultiploUnidade", value);
					RaiseDataMemberChanging("MultiploUnidade");
					_MultiploUnidade = value;
					RaiseDataMemberChanged("MultiploUnidade");
				}
			}
		}

		/// <summary>
		/// Backs OrdemVisualizacao, a nullable short from the SKU row. It is the same on each brand
		/// and channel row of the SKU, so it cannot order those rows among themselves.
		/// </summary>
		private short? _OrdemVisualizacao;

		/// <summary>
		/// Gets and sets the OrdemVisualizacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "OrdemVisualizacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "OrdemVisualizacao", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ORDEM_VISUALIZACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ORDEM_VISUALIZACAO];IsMeasure[false]")]
		public short? OrdemVisualizacao
		{
			get
			{
				return _OrdemVisualizacao;
			}
			set
			{
				if (_OrdemVisualizacao != value)
				{
					ValidateProperty("OrdemVisualizacao", value);
					RaiseDataMemberChanging("OrdemVisualizacao");
					_OrdemVisualizacao = value;
					RaiseDataMemberChanged("OrdemVisualizacao");
				}
			}
		}

		/// <summary>
		/// Backs PesoBruto from PRD_SKU_PRODUTO.PESO_BRUTO, a nullable decimal shown as stored,
		/// with no check against PesoLiquido.
		/// </summary>
		private decimal? _PesoBruto;

		/// <summary>
		/// Gets and sets the PesoBruto property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "PesoBruto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "PesoBruto", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.PESO_BRUTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PESO_BRUTO];IsMeasure[false]")]
		public decimal? PesoBruto
		{
			get
			{
				return _PesoBruto;
			}
			set
			{
				if (_PesoBruto != value)
				{
					ValidateProperty("PesoBruto", value);
					RaiseDataMemberChanging("PesoBruto");
					_PesoBruto = value;
					RaiseDataMemberChanged("PesoBruto");
				}
			}
		}

		/// <summary>
		/// Backs PesoLiquido, the last member of CatSku at Display Order 34. That is two more than
		/// in PrdSkuProduto, because of the two extra key members.
		/// </summary>
		private decimal? _PesoLiquido;

		/// <summary>
		/// Gets and sets the PesoLiquido property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "PesoLiquido", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "PesoLiquido", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.PESO_LIQUIDO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PESO_LIQUIDO];IsMeasure[false]")]
		public decimal? PesoLiquido
		{
			get
			{
				return _PesoLiquido;
			}
			set
			{
				if (_PesoLiquido != value)
				{
					ValidateProperty("PesoLiquido", value);
					RaiseDataMemberChanging("PesoLiquido");
					_PesoLiquido = value;
					RaiseDataMemberChanged("PesoLiquido");
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Packaging unit of the store load, per brand and sales channel of its article.
	/// </summary>
	[DataContract(IsReference = false, Name = "CatSkuEmbalagem")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE,PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA,PRD_SKU_EMBALAGEM.ID_SKU,PRD_SKU_EMBALAGEM.ID_SKU_UNIDADE_MENOR", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuEmbalagem")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatSkuEmbalagem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdBandeiraRede];ReadOnly[true];Entities[PRD_SKU_EMBALAGEM:IdSku#PRD_ARTIGO_BANDEIRA:IdBandeiraRede#PRD_ARTIGO_CANAL_VENDA:IdLjvCanalVenda];SubQueryInfo[];EdmEntityName[PRD_SKU_EMBALAGEM];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class CatSkuEmbalagem : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a fresh one-item list. The brand and channel rows contribute only key
			// columns, not entries.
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
		/// CatSkuEmbalagem reads the PrdSkuEmbalagem columns under a four-part key: IdBandeiraRede,
		/// IdLjvCanalVenda, IdSku and IdSkuUnidadeMenor. This field backs DescSku from
		/// PRD_SKU_EMBALAGEM.DESC_SKU, the packaging row's own text, not the SKU table's
		/// description.
		/// </summary>
		private string _DescSku;

		/// <summary>
		/// Gets and sets the DescSku property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DescSku", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.DESC_SKU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.DESC_SKU];IsMeasure[false]")]
		public string DescSku
		{
			get
			{
				return _DescSku;
			}
			set
			{
				if (_DescSku != value)
				{
					ValidateProperty("DescSku", value);
					RaiseDataMemberChanging("DescSku");
					_DescSku = value;
					RaiseDataMemberChanged("DescSku");
				}
			}
		}

		/// <summary>
		/// Backs IdArtigo through PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.ID_ARTIGO, the packaged SKU's
		/// article. It is not a key part, since IdSku already decides it.
		/// </summary>
		private int _IdArtigo;

		/// <summary>
		/// Gets and sets the IdArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.ID_ARTIGO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.ID_ARTIGO];IsMeasure[false]")]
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
		/// Backs IdBandeiraRede, the first of four key parts, read from
		/// PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE and named as TemporaryKeyName, the same role it has
		/// in CatSku.
		/// </summary>
		private int _IdBandeiraRede;

		/// <summary>
		/// Gets and sets the IdBandeiraRede property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdBandeiraRede", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE];IsMeasure[false]")]
		public int IdBandeiraRede
		{
			get
			{
				return _IdBandeiraRede;
			}
			set
			{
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
		/// Backs IdClassifFiscal through the joined SKU, a nullable short that is the same for
		/// every key combination of one packaging row.
		/// </summary>
		private short? _IdClassifFiscal;

		/// <summary>
		/// Gets and sets the IdClassifFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdClassifFiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		public short? IdClassifFiscal
		{
			get
			{
				return _IdClassifFiscal;
			}
			set
			{
				if (_IdClassifFiscal != value)
				{
					ValidateProperty("IdClassifFiscal", value);
					RaiseDataMemberChanging("IdClassifFiscal");
					_IdClassifFiscal = value;
					RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}

		/// <summary>
		/// Backs IdFinalidade via PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.ID_FINALIDADE. The lifted
		/// comparison keeps null and a value apart, but treats null and null as equal.
		/// </summary>
		private short? _IdFinalidade;

		/// <summary>
		/// Gets and sets the IdFinalidade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdFinalidade", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.ID_FINALIDADE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.ID_FINALIDADE];IsMeasure[false]")]
		public short? IdFinalidade
		{
			get
			{
				return _IdFinalidade;
			}
			set
			{
				if (_IdFinalidade != value)
				{
					ValidateProperty("IdFinalidade", value);
					RaiseDataMemberChanging("IdFinalidade");
					_IdFinalidade = value;
					RaiseDataMemberChanged("IdFinalidade");
				}
			}
		}

		/// <summary>
		/// Backs IdGpecon via packaging, SKU and article. It does not depend on brand or channel.
		/// </summary>
		private int? _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdGpecon", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO];IsMeasure[false]")]
		public int? IdGpecon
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
		/// Backs IdLjvCanalVenda, the second key part, from PRD_ARTIGO_CANAL_VENDA. The packaging
		/// pair (700, 701) under brands 1 and 2 and channels 10 and 11 gives four keys: (1, 10,
		/// 700, 701), (1, 11, 700, 701), (2, 10, 700, 701) and (2, 11, 700, 701), each a distinct
		/// entity.
		/// </summary>
		private int _IdLjvCanalVenda;

		/// <summary>
		/// Gets and sets the IdLjvCanalVenda property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdLjvCanalVenda", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		public int IdLjvCanalVenda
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
		/// Backs IdSku, the third key part, from PRD_SKU_EMBALAGEM.ID_SKU. With IdSkuUnidadeMenor
		/// it names the packaging pair; the first two parts add the brand and channel it appears
		/// under.
		/// </summary>
		private int _IdSku;

		/// <summary>
		/// Gets and sets the IdSku property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSku", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.ID_SKU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.ID_SKU];IsMeasure[false]")]
		public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				if (_IdSku != value)
				{
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}

		/// <summary>
		/// Backs IdSkuUnidadeMenor, the fourth key part. All four parts are non-nullable ints, so a
		/// new instance has the key (0, 0, 0, 0) until each setter runs.
		/// </summary>
		private int _IdSkuUnidadeMenor;

		/// <summary>
		/// Gets and sets the IdSkuUnidadeMenor property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdSkuUnidadeMenor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSkuUnidadeMenor", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.ID_SKU_UNIDADE_MENOR")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.ID_SKU_UNIDADE_MENOR];IsMeasure[false]")]
		public int IdSkuUnidadeMenor
		{
			get
			{
				return _IdSkuUnidadeMenor;
			}
			set
			{
				if (_IdSkuUnidadeMenor != value)
				{
					ValidateProperty("IdSkuUnidadeMenor", value);
					RaiseDataMemberChanging("IdSkuUnidadeMenor");
					_IdSkuUnidadeMenor = value;
					RaiseDataMemberChanged("IdSkuUnidadeMenor");
				}
			}
		}

		/// <summary>
		/// Backs IdStatus through packaging, SKU and article, three steps from PRD_SKU_EMBALAGEM.
		/// It is required and non-nullable.
		/// </summary>
		private short _IdStatus;

		/// <summary>
		/// Gets and sets the IdStatus property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdStatus", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS];IsMeasure[false]")]
		public short IdStatus
		{
			get
			{
				return _IdStatus;
			}
			set
			{
				if (_IdStatus != value)
				{
					ValidateProperty("IdStatus", value);
					RaiseDataMemberChanging("IdStatus");
					_IdStatus = value;
					RaiseDataMemberChanged("IdStatus");
				}
			}
		}

		/// <summary>
		/// Backs InativoArtigo from the packaged SKU's article. No brand or channel flag is read,
		/// so every key combination shows the article's state.
		/// </summary>
		private bool _InativoArtigo;

		/// <summary>
		/// Gets and sets the InativoArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoArtigo", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
		public bool InativoArtigo
		{
			get
			{
				return _InativoArtigo;
			}
			set
			{
				if (_InativoArtigo != value)
				{
					ValidateProperty("InativoArtigo", value);
					RaiseDataMemberChanging("InativoArtigo");
					_InativoArtigo = value;
					RaiseDataMemberChanged("InativoArtigo");
				}
			}
		}

		/// <summary>
		/// Backs InativoSku from PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.INATIVO, the packaged SKU's
		/// flag. The smaller unit's SKU has no flag in this view.
		/// </summary>
		private bool _InativoSku;

		/// <summary>
		/// Gets and sets the InativoSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoSku", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.INATIVO];IsMeasure[false]")]
		public bool InativoSku
		{
			get
			{
				return _InativoSku;
			}
			set
			{
				if (_InativoSku != value)
				{
					ValidateProperty("InativoSku", value);
					RaiseDataMemberChanging("InativoSku");
					_InativoSku = value;
					RaiseDataMemberChanged("InativoSku");
				}
			}
		}

		/// <summary>
		/// Backs IndicaSkuVenda from the joined SKU row, a required bool that starts false.
		/// </summary>
		private bool _IndicaSkuVenda;

		/// <summary>
		/// Gets and sets the IndicaSkuVenda property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaSkuVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaSkuVenda", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.INDICA_SKU_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.PRD_SKU_PRODUTO.INDICA_SKU_VENDA];IsMeasure[false]")]
		public bool IndicaSkuVenda
		{
			get
			{
				return _IndicaSkuVenda;
			}
			set
			{
				if (_IndicaSkuVenda != value)
				{
					ValidateProperty("IndicaSkuVenda", value);
					RaiseDataMemberChanging("IndicaSkuVenda");
					_IndicaSkuVenda = value;
					RaiseDataMemberChanged("IndicaSkuVenda");
				}
			}
		}

		/// <summary>
		/// Backs Qtde, a required decimal from PRD_SKU_EMBALAGEM.QTDE. It belongs to the packaging
		/// pair, so the four brand and channel rows of one pair show the same quantity.
		/// </summary>
		private decimal _Qtde;

		/// <summary>
		/// Gets and sets the Qtde property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Qtde", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Qtde", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.QTDE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_EMBALAGEM.QTDE];IsMeasure[false]")]
		public decimal Qtde
		{
			get
			{
				return _Qtde;
			}
			set
			{
				if (_Qtde != value)
				{
					ValidateProperty("Qtde", value);
					RaiseDataMemberChanging("Qtde");
					_Qtde = value;
					RaiseDataMemberChanged("Qtde");
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Bar code of the store load, per brand and sales channel of its article.
	/// </summary>
	[DataContract(IsReference = false, Name = "CatSkuCodigoBarra")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE,PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA,PRD_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuCodigoBarra")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatSkuCodigoBarra];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdBandeiraRede];ReadOnly[true];Entities[PRD_SKU_CODIGO_BARRA:IdSkuCodigoBarra#PRD_ARTIGO_BANDEIRA:IdBandeiraRede#PRD_ARTIGO_CANAL_VENDA:IdLjvCanalVenda];SubQueryInfo[];EdmEntityName[PRD_SKU_CODIGO_BARRA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class CatSkuCodigoBarra : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a new list holding this row alone, as every view in this file does.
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
		/// CatSkuCodigoBarra reads the PrdSkuCodigoBarra columns under the key IdBandeiraRede,
		/// IdLjvCanalVenda and IdSkuCodigoBarra, and adds LxTipoCodigoBarraName. This field backs
		/// CodigoBarra from PRD_SKU_CODIGO_BARRA.CODIGO_BARRA, a nullable string that repeats on
		/// each brand and channel row of the same bar code.
		/// </summary>
		private string _CodigoBarra;

		/// <summary>
		/// Gets and sets the CodigoBarra property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "CodigoBarra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.CODIGO_BARRA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.CODIGO_BARRA];IsMeasure[false]")]
		public string CodigoBarra
		{
			get
			{
				return _CodigoBarra;
			}
			set
			{
				if (_CodigoBarra != value)
				{
					ValidateProperty("CodigoBarra", value);
					RaiseDataMemberChanging("CodigoBarra");
					_CodigoBarra = value;
					RaiseDataMemberChanged("CodigoBarra");
				}
			}
		}

		/// <summary>
		/// Backs IdArtigo through the bar code's SKU,
		/// PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_ARTIGO. It is required and outside the key.
		/// </summary>
		private int _IdArtigo;

		/// <summary>
		/// Gets and sets the IdArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_ARTIGO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_ARTIGO];IsMeasure[false]")]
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
		/// Backs IdBandeiraRede, the first key part, from PRD_ARTIGO_BANDEIRA. A new instance holds
		/// 0, and assigning 0 to it raises nothing.
		/// </summary>
		private int _IdBandeiraRede;

		/// <summary>
		/// Gets and sets the IdBandeiraRede property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdBandeiraRede", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE];IsMeasure[false]")]
		public int IdBandeiraRede
		{
			get
			{
				return _IdBandeiraRede;
			}
			set
			{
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
		/// Backs IdClassifFiscal through the bar code's SKU. It is nullable and identical across
		/// the key combinations of one bar code.
		/// </summary>
		private short? _IdClassifFiscal;

		/// <summary>
		/// Gets and sets the IdClassifFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdClassifFiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		public short? IdClassifFiscal
		{
			get
			{
				return _IdClassifFiscal;
			}
			set
			{
				if (_IdClassifFiscal != value)
				{
					ValidateProperty("IdClassifFiscal", value);
					RaiseDataMemberChanging("IdClassifFiscal");
					_IdClassifFiscal = value;
					RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}

		/// <summary>
		/// Backs IdFinalidade through the bar code's SKU,
		/// PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_FINALIDADE.
		/// </summary>
		private short? _IdFinalidade;

		/// <summary>
		/// Gets and sets the IdFinalidade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdFinalidade", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_FINALIDADE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_FINALIDADE];IsMeasure[false]")]
		public short? IdFinalidade
		{
			get
			{
				return _IdFinalidade;
			}
			set
			{
				if (_IdFinalidade != value)
				{
					ValidateProperty("IdFinalidade", value);
					RaiseDataMemberChanging("IdFinalidade");
					_IdFinalidade = value;
					RaiseDataMemberChanged("IdFinalidade");
				}
			}
		}

		/// <summary>
		/// Backs IdGpecon via bar code, SKU and article to ID_GPECON_FILTRO, a nullable int with no
		/// brand or channel part in its path.
		/// </summary>
		private int? _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdGpecon", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO];IsMeasure[false]")]
		public int? IdGpecon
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
		/// Backs IdLjvCanalVenda, the second key part, from
		/// PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA. Bar code 9001 under brand 1 in channels 10
		/// and 11 gives two entities, (1, 10, 9001) and (1, 11, 9001).
		/// </summary>
		private int _IdLjvCanalVenda;

		/// <summary>
		/// Gets and sets the IdLjvCanalVenda property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdLjvCanalVenda", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		public int IdLjvCanalVenda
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
		/// Backs IdSku from PRD_SKU_CODIGO_BARRA.ID_SKU, outside the key as in PrdSkuCodigoBarra.
		/// Several bar codes, and several brand and channel pairs, may share one IdSku.
		/// </summary>
		private int _IdSku;

		/// <summary>
		/// Gets and sets the IdSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSku", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.ID_SKU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.ID_SKU];IsMeasure[false]")]
		public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				if (_IdSku != value)
				{
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}

		/// <summary>
		/// Backs IdSkuCodigoBarra, the third key part and a long, so ids past int.MaxValue fit. It
		/// is the only key part in the Cat views typed long.
		/// </summary>
		private long _IdSkuCodigoBarra;

		/// <summary>
		/// Gets and sets the IdSkuCodigoBarra property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdSkuCodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSkuCodigoBarra", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA];IsMeasure[false]")]
		public long IdSkuCodigoBarra
		{
			get
			{
				return _IdSkuCodigoBarra;
			}
			set
			{
				if (_IdSkuCodigoBarra != value)
				{
					ValidateProperty("IdSkuCodigoBarra", value);
					RaiseDataMemberChanging("IdSkuCodigoBarra");
					_IdSkuCodigoBarra = value;
					RaiseDataMemberChanged("IdSkuCodigoBarra");
				}
			}
		}

		/// <summary>
		/// Backs IdStatus through bar code, SKU and article, a required short.
		/// </summary>
		private short _IdStatus;

		/// <summary>
		/// Gets and sets the IdStatus property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdStatus", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS];IsMeasure[false]")]
		public short IdStatus
		{
			get
			{
				return _IdStatus;
			}
			set
			{
				if (_IdStatus != value)
				{
					ValidateProperty("IdStatus", value);
					RaiseDataMemberChanging("IdStatus");
					_IdStatus = value;
					RaiseDataMemberChanged("IdStatus");
				}
			}
		}

		/// <summary>
		/// Backs InativoArtigo from the article of the bar code's SKU, two steps from
		/// PRD_SKU_CODIGO_BARRA.
		/// </summary>
		private bool _InativoArtigo;

		/// <summary>
		/// Gets and sets the InativoArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoArtigo", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
		public bool InativoArtigo
		{
			get
			{
				return _InativoArtigo;
			}
			set
			{
				if (_InativoArtigo != value)
				{
					ValidateProperty("InativoArtigo", value);
					RaiseDataMemberChanging("InativoArtigo");
					_InativoArtigo = value;
					RaiseDataMemberChanged("InativoArtigo");
				}
			}
		}

		/// <summary>
		/// Backs InativoSku from the bar code's SKU. The bar code row itself has no inactive flag
		/// in this view.
		/// </summary>
		private bool _InativoSku;

		/// <summary>
		/// Gets and sets the InativoSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoSku", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.INATIVO];IsMeasure[false]")]
		public bool InativoSku
		{
			get
			{
				return _InativoSku;
			}
			set
			{
				if (_InativoSku != value)
				{
					ValidateProperty("InativoSku", value);
					RaiseDataMemberChanging("InativoSku");
					_InativoSku = value;
					RaiseDataMemberChanged("InativoSku");
				}
			}
		}

		/// <summary>
		/// Backs IndicaGtinFiscal, the bar code row's own required bool. Unlike the status flags,
		/// it can differ between two bar codes of one SKU.
		/// </summary>
		private bool _IndicaGtinFiscal;

		/// <summary>
		/// Gets and sets the IndicaGtinFiscal property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaGtinFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaGtinFiscal", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.INDICA_GTIN_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.INDICA_GTIN_FISCAL];IsMeasure[false]")]
		public bool IndicaGtinFiscal
		{
			get
			{
				return _IndicaGtinFiscal;
			}
			set
			{
				if (_IndicaGtinFiscal != value)
				{
					ValidateProperty("IndicaGtinFiscal", value);
					RaiseDataMemberChanging("IndicaGtinFiscal");
					_IndicaGtinFiscal = value;
					RaiseDataMemberChanged("IndicaGtinFiscal");
				}
			}
		}

		/// <summary>
		/// Backs IndicaSkuVenda from the bar code's SKU row, the same on every bar code of that
		/// SKU.
		/// </summary>
		private bool _IndicaSkuVenda;

		/// <summary>
		/// Gets and sets the IndicaSkuVenda property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaSkuVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaSkuVenda", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.INDICA_SKU_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.INDICA_SKU_VENDA];IsMeasure[false]")]
		public bool IndicaSkuVenda
		{
			get
			{
				return _IndicaSkuVenda;
			}
			set
			{
				if (_IndicaSkuVenda != value)
				{
					ValidateProperty("IndicaSkuVenda", value);
					RaiseDataMemberChanging("IndicaSkuVenda");
					_IndicaSkuVenda = value;
					RaiseDataMemberChanged("IndicaSkuVenda");
				}
			}
		}

		/// <summary>
		/// Backs LxTipoCodigoBarra, a required byte from PRD_SKU_CODIGO_BARRA.LX_TIPO_CODIGO_BARRA,
		/// the number that LxTipoCodigoBarraName sits beside.
		/// </summary>
		private byte _LxTipoCodigoBarra;

		/// <summary>
		/// Gets and sets the LxTipoCodigoBarra property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoCodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxTipoCodigoBarra", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CODIGO_BARRA.LX_TIPO_CODIGO_BARRA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CODIGO_BARRA.LX_TIPO_CODIGO_BARRA];IsMeasure[false]")]
		public byte LxTipoCodigoBarra
		{
			get
			{
				return _LxTipoCodigoBarra;
			}
			set
			{
				if (_LxTipoCodigoBarra != value)
				{
					ValidateProperty("LxTipoCodigoBarra", value);
					RaiseDataMemberChanging("LxTipoCodigoBarra");
					_LxTipoCodigoBarra = value;
					RaiseDataMemberChanged("LxTipoCodigoBarra");
				}
			}
		}

		/// <summary>
		/// Backs LxTipoCodigoBarraName, a nullable string. Its BeltaroPublicationField and
		/// FilterDataKey name no table path, unlike every other member of this view, so nothing in
		/// this file gives it a source column. It starts null and holds whatever a caller assigns
		/// through the setter.
		/// </summary>
		private string _LxTipoCodigoBarraName;

		/// <summary>
		/// Gets and sets the LxTipoCodigoBarraName property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxTipoCodigoBarraName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxTipoCodigoBarraName", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		public string LxTipoCodigoBarraName
		{
			get
			{
				return _LxTipoCodigoBarraName;
			}
			set
			{
				// The setter treats this text like any mapped member. A change runs validation and
				// both notifications even though no column backs it, so filling it after load
				// raises the same calls a mapped member would.
				if (_LxTipoCodigoBarraName != value)
				{
					ValidateProperty("LxTipoCodigoBarraName", value);
					RaiseDataMemberChanging("LxTipoCodigoBarraName");
					_LxTipoCodigoBarraName = value;
					RaiseDataMemberChanged("LxTipoCodigoBarraName");
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Look composition of the store load, per brand and sales channel of the sold SKU's article.
	/// </summary>
	[DataContract(IsReference = false, Name = "CatSkuLookComposicao")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE,PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA,PRD_SKU_VENDA_SUGESTAO.ID_SKU_VENDA_SUGESTAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuLookComposicao")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatSkuLookComposicao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdBandeiraRede];ReadOnly[true];Entities[PRD_SKU_VENDA_SUGESTAO:IdSkuVendaSugestao#PRD_ARTIGO_BANDEIRA:IdBandeiraRede#PRD_ARTIGO_CANAL_VENDA:IdLjvCanalVenda];SubQueryInfo[];EdmEntityName[PRD_SKU_VENDA_SUGESTAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class CatSkuLookComposicao : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a fresh single-item list with this suggestion row.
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
		/// CatSkuLookComposicao reads the PrdSkuLookComposicao columns under the key
		/// IdBandeiraRede, IdLjvCanalVenda and IdSkuVendaSugestao. This field backs IdArtigo as
		/// SKU_VENDA.ID_ARTIGO, the sold SKU's article, not the suggested one.
		/// </summary>
		private int _IdArtigo;

		/// <summary>
		/// Gets and sets the IdArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.ID_ARTIGO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.ID_ARTIGO];IsMeasure[false]")]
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
		/// Backs IdArtigoSugerido from the suggestion row, nullable. It plays no part in the key,
		/// so suggestions of different articles for one sold SKU stay apart only by
		/// IdSkuVendaSugestao.
		/// </summary>
		private int? _IdArtigoSugerido;

		/// <summary>
		/// Gets and sets the IdArtigoSugerido property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdArtigoSugerido", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigoSugerido", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.ID_ARTIGO_SUGERIDO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.ID_ARTIGO_SUGERIDO];IsMeasure[false]")]
		public int? IdArtigoSugerido
		{
			get
			{
				return _IdArtigoSugerido;
			}
			set
			{
				if (_IdArtigoSugerido != value)
				{
					ValidateProperty("IdArtigoSugerido", value);
					RaiseDataMemberChanging("IdArtigoSugerido");
					_IdArtigoSugerido = value;
					RaiseDataMemberChanged("IdArtigoSugerido");
				}
			}
		}

		/// <summary>
		/// Backs IdBandeiraRede, the first key part, from PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE, as
		/// in the other Cat views.
		/// </summary>
		private int _IdBandeiraRede;

		/// <summary>
		/// Gets and sets the IdBandeiraRede property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdBandeiraRede", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE];IsMeasure[false]")]
		public int IdBandeiraRede
		{
			get
			{
				return _IdBandeiraRede;
			}
			set
			{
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
		/// Backs IdClassifFiscal of the sold SKU through SKU_VENDA, a nullable short.
		/// </summary>
		private short? _IdClassifFiscal;

		/// <summary>
		/// Gets and sets the IdClassifFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdClassifFiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.ID_CLASSIF_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		public short? IdClassifFiscal
		{
			get
			{
				return _IdClassifFiscal;
			}
			set
			{
				if (_IdClassifFiscal != value)
				{
					ValidateProperty("IdClassifFiscal", value);
					RaiseDataMemberChanging("IdClassifFiscal");
					_IdClassifFiscal = value;
					RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}

		/// <summary>
		/// Backs IdFinalidade of the sold SKU as SKU_VENDA.ID_FINALIDADE.
		/// </summary>
		private short? _IdFinalidade;

		/// <summary>
		/// Gets and sets the IdFinalidade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdFinalidade", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.ID_FINALIDADE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.ID_FINALIDADE];IsMeasure[false]")]
		public short? IdFinalidade
		{
			get
			{
				return _IdFinalidade;
			}
			set
			{
				if (_IdFinalidade != value)
				{
					ValidateProperty("IdFinalidade", value);
					RaiseDataMemberChanging("IdFinalidade");
					_IdFinalidade = value;
					RaiseDataMemberChanged("IdFinalidade");
				}
			}
		}

		/// <summary>
		/// Backs IdGpecon of the sold SKU's article as SKU_VENDA.PRD_ARTIGO.ID_GPECON_FILTRO.
		/// </summary>
		private int? _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdGpecon", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.PRD_ARTIGO.ID_GPECON_FILTRO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.PRD_ARTIGO.ID_GPECON_FILTRO];IsMeasure[false]")]
		public int? IdGpecon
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
		/// Backs IdLjvCanalVenda, the second key part. Suggestion 31 under brand 1 and channels 10
		/// and 11 gives the two entities (1, 10, 31) and (1, 11, 31), with identical suggestion
		/// columns.
		/// </summary>
		private int _IdLjvCanalVenda;

		/// <summary>
		/// Gets and sets the IdLjvCanalVenda property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdLjvCanalVenda", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		public int IdLjvCanalVenda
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
		/// Backs IdSku from ID_SKU_VENDA, the sold SKU, outside the key. It repeats across every
		/// suggestion row and key combination of that SKU.
		/// </summary>
		private int _IdSku;

		/// <summary>
		/// Gets and sets the IdSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSku", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.ID_SKU_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.ID_SKU_VENDA];IsMeasure[false]")]
		public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				if (_IdSku != value)
				{
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}

		/// <summary>
		/// Backs IdSkuSugerido, a nullable int from the suggestion row. As in PrdSkuLookComposicao,
		/// no column of the suggested SKU is read beside it.
		/// </summary>
		private int? _IdSkuSugerido;

		/// <summary>
		/// Gets and sets the IdSkuSugerido property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdSkuSugerido", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSkuSugerido", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.ID_SKU_SUGERIDO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.ID_SKU_SUGERIDO];IsMeasure[false]")]
		public int? IdSkuSugerido
		{
			get
			{
				return _IdSkuSugerido;
			}
			set
			{
				if (_IdSkuSugerido != value)
				{
					ValidateProperty("IdSkuSugerido", value);
					RaiseDataMemberChanging("IdSkuSugerido");
					_IdSkuSugerido = value;
					RaiseDataMemberChanged("IdSkuSugerido");
				}
			}
		}

		/// <summary>
		/// Backs IdSkuVendaSugestao, the third key part, an int from
		/// PRD_SKU_VENDA_SUGESTAO.ID_SKU_VENDA_SUGESTAO.
		/// </summary>
		private int _IdSkuVendaSugestao;

		/// <summary>
		/// Gets and sets the IdSkuVendaSugestao property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdSkuVendaSugestao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSkuVendaSugestao", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.ID_SKU_VENDA_SUGESTAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.ID_SKU_VENDA_SUGESTAO];IsMeasure[false]")]
		public int IdSkuVendaSugestao
		{
			get
			{
				return _IdSkuVendaSugestao;
			}
			set
			{
				if (_IdSkuVendaSugestao != value)
				{
					ValidateProperty("IdSkuVendaSugestao", value);
					RaiseDataMemberChanging("IdSkuVendaSugestao");
					// Storing a new key part here moves the instance to another suggestion row,
					// e.g. from (1, 10, 31) to (1, 10, 32). The notifications around it are the
					// only signal of that move.
					_IdSkuVendaSugestao = value;
					RaiseDataMemberChanged("IdSkuVendaSugestao");
				}
			}
		}

		/// <summary>
		/// Backs IdStatus of the sold SKU's article as SKU_VENDA.PRD_ARTIGO.ID_STATUS, a required
		/// short.
		/// </summary>
		private short _IdStatus;

		/// <summary>
		/// Gets and sets the IdStatus property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdStatus", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.PRD_ARTIGO.ID_STATUS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.PRD_ARTIGO.ID_STATUS];IsMeasure[false]")]
		public short IdStatus
		{
			get
			{
				return _IdStatus;
			}
			set
			{
				if (_IdStatus != value)
				{
					ValidateProperty("IdStatus", value);
					RaiseDataMemberChanging("IdStatus");
					_IdStatus = value;
					RaiseDataMemberChanged("IdStatus");
				}
			}
		}

		/// <summary>
		/// Backs InativoArtigo of the sold SKU's article, two steps from the suggestion row.
		/// </summary>
		private bool _InativoArtigo;

		/// <summary>
		/// Gets and sets the InativoArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoArtigo", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.PRD_ARTIGO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
		public bool InativoArtigo
		{
			get
			{
				return _InativoArtigo;
			}
			set
			{
				if (_InativoArtigo != value)
				{
					ValidateProperty("InativoArtigo", value);
					RaiseDataMemberChanging("InativoArtigo");
					_InativoArtigo = value;
					RaiseDataMemberChanged("InativoArtigo");
				}
			}
		}

		/// <summary>
		/// Backs InativoSku from SKU_VENDA.INATIVO, the sold SKU's flag, a required bool here.
		/// </summary>
		private bool _InativoSku;

		/// <summary>
		/// Gets and sets the InativoSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoSku", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.INATIVO];IsMeasure[false]")]
		public bool InativoSku
		{
			get
			{
				return _InativoSku;
			}
			set
			{
				if (_InativoSku != value)
				{
					ValidateProperty("InativoSku", value);
					RaiseDataMemberChanging("InativoSku");
					_InativoSku = value;
					RaiseDataMemberChanged("InativoSku");
				}
			}
		}

		/// <summary>
		/// Backs IndicaSkuVenda of the sold SKU from SKU_VENDA.INDICA_SKU_VENDA.
		/// </summary>
		private bool _IndicaSkuVenda;

		/// <summary>
		/// Gets and sets the IndicaSkuVenda property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaSkuVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaSkuVenda", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.INDICA_SKU_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.SKU_VENDA.INDICA_SKU_VENDA];IsMeasure[false]")]
		public bool IndicaSkuVenda
		{
			get
			{
				return _IndicaSkuVenda;
			}
			set
			{
				if (_IndicaSkuVenda != value)
				{
					ValidateProperty("IndicaSkuVenda", value);
					RaiseDataMemberChanging("IndicaSkuVenda");
					_IndicaSkuVenda = value;
					RaiseDataMemberChanged("IndicaSkuVenda");
				}
			}
		}

		/// <summary>
		/// Backs IndicaVarianteFixa01 from the suggestion row, the first of five required flags
		/// read without any join.
		/// </summary>
		private bool _IndicaVarianteFixa01;

		/// <summary>
		/// Gets and sets the IndicaVarianteFixa01 property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaVarianteFixa01", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaVarianteFixa01", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_01")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_01];IsMeasure[false]")]
		public bool IndicaVarianteFixa01
		{
			get
			{
				return _IndicaVarianteFixa01;
			}
			set
			{
				if (_IndicaVarianteFixa01 != value)
				{
					ValidateProperty("IndicaVarianteFixa01", value);
					RaiseDataMemberChanging("IndicaVarianteFixa01");
					_IndicaVarianteFixa01 = value;
					RaiseDataMemberChanged("IndicaVarianteFixa01");
				}
			}
		}

		/// <summary>
		/// Backs IndicaVarianteFixa02, independent of the other four, with its own field and
		/// notifications.
		/// </summary>
		private bool _IndicaVarianteFixa02;

		/// <summary>
		/// Gets and sets the IndicaVarianteFixa02 property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaVarianteFixa02", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaVarianteFixa02", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_02")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_02];IsMeasure[false]")]
		public bool IndicaVarianteFixa02
		{
			get
			{
				return _IndicaVarianteFixa02;
			}
			set
			{
				if (_IndicaVarianteFixa02 != value)
				{
					ValidateProperty("IndicaVarianteFixa02", value);
					RaiseDataMemberChanging("IndicaVarianteFixa02");
					_IndicaVarianteFixa02 = value;
					RaiseDataMemberChanged("IndicaVarianteFixa02");
				}
			}
		}

		/// <summary>
		/// Backs IndicaVarianteFixa03. It belongs to the suggestion row, so it is identical on
		/// every brand and channel row of one suggestion.
		/// </summary>
		private bool _IndicaVarianteFixa03;

		/// <summary>
		/// Gets and sets the IndicaVarianteFixa03 property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaVarianteFixa03", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaVarianteFixa03", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_03")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_03];IsMeasure[false]")]
		public bool IndicaVarianteFixa03
		{
			get
			{
				return _IndicaVarianteFixa03;
			}
			set
			{
				if (_IndicaVarianteFixa03 != value)
				{
					ValidateProperty("IndicaVarianteFixa03", value);
					RaiseDataMemberChanging("IndicaVarianteFixa03");
					_IndicaVarianteFixa03 = value;
					RaiseDataMemberChanged("IndicaVarianteFixa03");
				}
			}
		}

		/// <summary>
		/// Backs IndicaVarianteFixa04 from INDICA_VARIANTE_FIXA_04, false on a new instance.
		/// </summary>
		private bool _IndicaVarianteFixa04;

		/// <summary>
		/// Gets and sets the IndicaVarianteFixa04 property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaVarianteFixa04", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaVarianteFixa04", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_04")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_04];IsMeasure[false]")]
		public bool IndicaVarianteFixa04
		{
			get
			{
				return _IndicaVarianteFixa04;
			}
			set
			{
				if (_IndicaVarianteFixa04 != value)
				{
					ValidateProperty("IndicaVarianteFixa04", value);
					RaiseDataMemberChanging("IndicaVarianteFixa04");
					_IndicaVarianteFixa04 = value;
					RaiseDataMemberChanged("IndicaVarianteFixa04");
				}
			}
		}

		/// <summary>
		/// Backs IndicaVarianteFixa05, the fifth flag, required in the data contract like the other
		/// four.
		/// </summary>
		private bool _IndicaVarianteFixa05;

		/// <summary>
		/// Gets and sets the IndicaVarianteFixa05 property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaVarianteFixa05", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaVarianteFixa05", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_05")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.INDICA_VARIANTE_FIXA_05];IsMeasure[false]")]
		public bool IndicaVarianteFixa05
		{
			get
			{
				return _IndicaVarianteFixa05;
			}
			set
			{
				if (_IndicaVarianteFixa05 != value)
				{
					ValidateProperty("IndicaVarianteFixa05", value);
					RaiseDataMemberChanging("IndicaVarianteFixa05");
					_IndicaVarianteFixa05 = value;
					RaiseDataMemberChanged("IndicaVarianteFixa05");
				}
			}
		}

		/// <summary>
		/// Backs OrdemSku, a required short from PRD_SKU_VENDA_SUGESTAO.ORDEM_SKU and the last
		/// member, at Display Order 20. It repeats on each key combination of one suggestion, so it
		/// does not order the brand and channel rows among themselves.
		/// </summary>
		private short _OrdemSku;

		/// <summary>
		/// Gets and sets the OrdemSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "OrdemSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "OrdemSku", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_VENDA_SUGESTAO.ORDEM_SKU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_VENDA_SUGESTAO.ORDEM_SKU];IsMeasure[false]")]
		public short OrdemSku
		{
			get
			{
				return _OrdemSku;
			}
			set
			{
				if (_OrdemSku != value)
				{
					ValidateProperty("OrdemSku", value);
					RaiseDataMemberChanging("OrdemSku");
					_OrdemSku = value;
					RaiseDataMemberChanged("OrdemSku");
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Price of the store load, per brand and sales channel of its article.
	/// </summary>
	[DataContract(IsReference = false, Name = "CatSkuPreco")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE,PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA,PRD_SKU_PRECO.ID_SKU_PRECO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuPreco")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatSkuPreco];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdBandeiraRede];ReadOnly[true];Entities[PRD_SKU_PRECO:IdSkuPreco#PRD_ARTIGO_BANDEIRA:IdBandeiraRede#PRD_ARTIGO_CANAL_VENDA:IdLjvCanalVenda];SubQueryInfo[];EdmEntityName[PRD_SKU_PRECO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class CatSkuPreco : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a new list with this price row only.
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
		/// CatSkuPreco reads the PrdSkuPreco columns under the key IdBandeiraRede, IdLjvCanalVenda
		/// and IdSkuPreco, and adds LxTipoRemarcacaoName. This field backs DataFimVigencia, a
		/// DateTime? that starts null and repeats on each brand and channel row of one price.
		/// </summary>
		private DateTime? _DataFimVigencia;

		/// <summary>
		/// Gets and sets the DataFimVigencia property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DataFimVigencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DataFimVigencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.DATA_FIM_VIGENCIA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.DATA_FIM_VIGENCIA];IsMeasure[false]")]
		public DateTime? DataFimVigencia
		{
			get
			{
				return _DataFimVigencia;
			}
			set
			{
				if (_DataFimVigencia != value)
				{
					ValidateProperty("DataFimVigencia", value);
					RaiseDataMemberChanging("DataFimVigencia");
					_DataFimVigencia = value;
					RaiseDataMemberChanged("DataFimVigencia");
				}
			}
		}

		/// <summary>
		/// Backs DataIniVigencia, a required DateTime. A new instance holds DateTime.MinValue, and
		/// every key combination of the price row shows the same start date.
		/// </summary>
		private DateTime _DataIniVigencia;

		/// <summary>
		/// Gets and sets the DataIniVigencia property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataIniVigencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DataIniVigencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.DATA_INI_VIGENCIA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.DATA_INI_VIGENCIA];IsMeasure[false]")]
		public DateTime DataIniVigencia
		{
			get
			{
				return _DataIniVigencia;
			}
			set
			{
				if (_DataIniVigencia != value)
				{
					ValidateProperty("DataIniVigencia", value);
					RaiseDataMemberChanging("DataIniVigencia");
					_DataIniVigencia = value;
					RaiseDataMemberChanged("DataIniVigencia");
				}
			}
		}

		/// <summary>
		/// Backs IdArtigo, the price row's own article column PRD_SKU_PRECO.ID_ARTIGO, required
		/// even when IdSku is null.
		/// </summary>
		private int _IdArtigo;

		/// <summary>
		/// Gets and sets the IdArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.ID_ARTIGO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.ID_ARTIGO];IsMeasure[false]")]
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
		/// Backs IdBandeiraRede, the first key part, from PRD_ARTIGO_BANDEIRA, and the
		/// TemporaryKeyName of this view.
		/// </summary>
		private int _IdBandeiraRede;

		/// <summary>
		/// Gets and sets the IdBandeiraRede property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdBandeiraRede", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE];IsMeasure[false]")]
		public int IdBandeiraRede
		{
			get
			{
				return _IdBandeiraRede;
			}
			set
			{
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
		/// Backs IdClassifFiscal through the price row's SKU link, so it has no source when IdSku
		/// is null.
		/// </summary>
		private short? _IdClassifFiscal;

		/// <summary>
		/// Gets and sets the IdClassifFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdClassifFiscal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		public short? IdClassifFiscal
		{
			get
			{
				return _IdClassifFiscal;
			}
			set
			{
				if (_IdClassifFiscal != value)
				{
					ValidateProperty("IdClassifFiscal", value);
					RaiseDataMemberChanging("IdClassifFiscal");
					_IdClassifFiscal = value;
					RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}

		/// <summary>
		/// Backs IdFinalidade through the same nullable SKU link,
		/// PRD_SKU_PRECO.PRD_SKU_PRODUTO.ID_FINALIDADE.
		/// </summary>
		private short? _IdFinalidade;

		/// <summary>
		/// Gets and sets the IdFinalidade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdFinalidade", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRD_SKU_PRODUTO.ID_FINALIDADE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRD_SKU_PRODUTO.ID_FINALIDADE];IsMeasure[false]")]
		public short? IdFinalidade
		{
			get
			{
				return _IdFinalidade;
			}
			set
			{
				if (_IdFinalidade != value)
				{
					ValidateProperty("IdFinalidade", value);
					RaiseDataMemberChanging("IdFinalidade");
					_IdFinalidade = value;
					RaiseDataMemberChanged("IdFinalidade");
				}
			}
		}

		/// <summary>
		/// Backs IdGpecon through the price row's own article link, PRD_SKU_PRECO.PRD_ARTIGO, so it
		/// does not depend on IdSku.
		/// </summary>
		private int? _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdGpecon", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRD_ARTIGO.ID_GPECON_FILTRO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRD_ARTIGO.ID_GPECON_FILTRO];IsMeasure[false]")]
		public int? IdGpecon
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
		/// Backs IdLjvCanalVenda, the second key part. Price 4000 under brand 1 in channels 10 and
		/// 11 yields two entities, (1, 10, 4000) and (1, 11, 4000), with the same Preco.
		/// </summary>
		private int _IdLjvCanalVenda;

		/// <summary>
		/// Gets and sets the IdLjvCanalVenda property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdLjvCanalVenda", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		public int IdLjvCanalVenda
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
		/// Backs IdLoja, a nullable int from PRD_SKU_PRECO.ID_LOJA, outside the key like every
		/// price column here.
		/// </summary>
		private int? _IdLoja;

		/// <summary>
		/// Gets and sets the IdLoja property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdLoja", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.ID_LOJA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.ID_LOJA];IsMeasure[false]")]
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
		/// Backs IdPrdSkuRemarcacao, the nullable link through which IdRemarcacao is read.
		/// </summary>
		private int? _IdPrdSkuRemarcacao;

		/// <summary>
		/// Gets and sets the IdPrdSkuRemarcacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPrdSkuRemarcacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPrdSkuRemarcacao", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.ID_PRD_SKU_REMARCACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.ID_PRD_SKU_REMARCACAO];IsMeasure[false]")]
		public int? IdPrdSkuRemarcacao
		{
			get
			{
				return _IdPrdSkuRemarcacao;
			}
			set
			{
				if (_IdPrdSkuRemarcacao != value)
				{
					ValidateProperty("IdPrdSkuRemarcacao", value);
					RaiseDataMemberChanging("IdPrdSkuRemarcacao");
					_IdPrdSkuRemarcacao = value;
					RaiseDataMemberChanged("IdPrdSkuRemarcacao");
				}
			}
		}

		/// <summary>
		/// Backs IdRemarcacao as PRD_SKU_PRECO.PRD_SKU_REMARCACAO.ID_REMARCACAO. Its path runs
		/// through the row that IdPrdSkuRemarcacao names.
		/// </summary>
		private int? _IdRemarcacao;

		/// <summary>
		/// Gets and sets the IdRemarcacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdRemarcacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdRemarcacao", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRD_SKU_REMARCACAO.ID_REMARCACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRD_SKU_REMARCACAO.ID_REMARCACAO];IsMeasure[false]")]
		public int? IdRemarcacao
		{
			get
			{
				return _IdRemarcacao;
			}
			set
			{
				if (_IdRemarcacao != value)
				{
					ValidateProperty("IdRemarcacao", value);
					RaiseDataMemberChanging("IdRemarcacao");
					_IdRemarcacao = value;
					RaiseDataMemberChanged("IdRemarcacao");
				}
			}
		}

		/// <summary>
		/// Backs IdSku, an int? as in PrdSkuPreco and not a key part here. In CatSku, by contrast,
		/// IdSku is a required key part.
		/// </summary>
		private int? _IdSku;

		/// <summary>
		/// Gets and sets the IdSku property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSku", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.ID_SKU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.ID_SKU];IsMeasure[false]")]
		public int? IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				if (_IdSku != value)
				{
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}

		/// <summary>
		/// Backs IdSkuMenor, a nullable int on the price row, read without a join.
		/// </summary>
		private int? _IdSkuMenor;

		/// <summary>
		/// Gets and sets the IdSkuMenor property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdSkuMenor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSkuMenor", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.ID_SKU_MENOR")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.ID_SKU_MENOR];IsMeasure[false]")]
		public int? IdSkuMenor
		{
			get
			{
				return _IdSkuMenor;
			}
			set
			{
				if (_IdSkuMenor != value)
				{
					ValidateProperty("IdSkuMenor", value);
					RaiseDataMemberChanging("IdSkuMenor");
					_IdSkuMenor = value;
					RaiseDataMemberChanged("IdSkuMenor");
				}
			}
		}

		/// <summary>
		/// Backs IdSkuPreco, the third key part, from PRD_SKU_PRECO.ID_SKU_PRECO.
		/// </summary>
		private int _IdSkuPreco;

		/// <summary>
		/// Gets and sets the IdSkuPreco property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdSkuPreco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSkuPreco", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.ID_SKU_PRECO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.ID_SKU_PRECO];IsMeasure[false]")]
		public int IdSkuPreco
		{
			get
			{
				return _IdSkuPreco;
			}
			set
			{
				if (_IdSkuPreco != value)
				{
					ValidateProperty("IdSkuPreco", value);
					RaiseDataMemberChanging("IdSkuPreco");
					_IdSkuPreco = value;
					// The Changed notification closes a key change as it closes any other. Readers
					// see the new IdSkuPreco from this point on.
					RaiseDataMemberChanged("IdSkuPreco");
				}
			}
		}

		/// <summary>
		/// Backs IdStatus through the price row's article link, a required short.
		/// </summary>
		private short _IdStatus;

		/// <summary>
		/// Gets and sets the IdStatus property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdStatus", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRD_ARTIGO.ID_STATUS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRD_ARTIGO.ID_STATUS];IsMeasure[false]")]
		public short IdStatus
		{
			get
			{
				return _IdStatus;
			}
			set
			{
				if (_IdStatus != value)
				{
					ValidateProperty("IdStatus", value);
					RaiseDataMemberChanging("IdStatus");
					_IdStatus = value;
					RaiseDataMemberChanged("IdStatus");
				}
			}
		}

		/// <summary>
		/// Backs IdTabPreco, a required int outside the key. Rows of several price tables for one
		/// article are told apart by IdSkuPreco.
		/// </summary>
		private int _IdTabPreco;

		/// <summary>
		/// Gets and sets the IdTabPreco property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdTabPreco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdTabPreco", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.ID_TAB_PRECO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
		public int IdTabPreco
		{
			get
			{
				return _IdTabPreco;
			}
			set
			{
				if (_IdTabPreco != value)
				{
					ValidateProperty("IdTabPreco", value);
					RaiseDataMemberChanging("IdTabPreco");
					_IdTabPreco = value;
					RaiseDataMemberChanged("IdTabPreco");
				}
			}
		}

		/// <summary>
		/// Backs Inativo, the price row's own flag, one of three separate inactive flags in this
		/// view.
		/// </summary>
		private bool _Inativo;

		/// <summary>
		/// Gets and sets the Inativo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Inativo", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.INATIVO];IsMeasure[false]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// Backs InativoArtigo through the price row's article link, a required bool.
		/// </summary>
		private bool _InativoArtigo;

		/// <summary>
		/// Gets and sets the InativoArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoArtigo", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRD_ARTIGO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
		public bool InativoArtigo
		{
			get
			{
				return _InativoArtigo;
			}
			set
			{
				if (_InativoArtigo != value)
				{
					ValidateProperty("InativoArtigo", value);
					RaiseDataMemberChanging("InativoArtigo");
					_InativoArtigo = value;
					RaiseDataMemberChanged("InativoArtigo");
				}
			}
		}

		/// <summary>
		/// Backs InativoSku, a bool? read through the nullable SKU link. Null, false and true are
		/// three distinct states for the setter.
		/// </summary>
		private bool? _InativoSku;

		/// <summary>
		/// Gets and sets the InativoSku property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "InativoSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoSku", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRD_SKU_PRODUTO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRD_SKU_PRODUTO.INATIVO];IsMeasure[false]")]
		public bool? InativoSku
		{
			get
			{
				return _InativoSku;
			}
			set
			{
				if (_InativoSku != value)
				{
					ValidateProperty("InativoSku", value);
					RaiseDataMemberChanging("InativoSku");
					_InativoSku = value;
					RaiseDataMemberChanged("InativoSku");
				}
			}
		}

		/// <summary>
		/// Backs IndicaSkuVenda, a bool? through the same SKU link. A test for true drops rows
		/// where it is null.
		/// </summary>
		private bool? _IndicaSkuVenda;

		/// <summary>
		/// Gets and sets the IndicaSkuVenda property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IndicaSkuVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaSkuVenda", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRD_SKU_PRODUTO.INDICA_SKU_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRD_SKU_PRODUTO.INDICA_SKU_VENDA];IsMeasure[false]")]
		public bool? IndicaSkuVenda
		{
			get
			{
				return _IndicaSkuVenda;
			}
			set
			{
				if (_IndicaSkuVenda != value)
				{
					ValidateProperty("IndicaSkuVenda", value);
					RaiseDataMemberChanging("IndicaSkuVenda");
					_IndicaSkuVenda = value;
					RaiseDataMemberChanged("IndicaSkuVenda");
				}
			}
		}

		/// <summary>
		/// Backs LimiteDesconto, a required decimal. Equal numbers of different scale count as no
		/// change.
		/// </summary>
		private decimal _LimiteDesconto;

		/// <summary>
		/// Gets and sets the LimiteDesconto property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LimiteDesconto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LimiteDesconto", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.LIMITE_DESCONTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.LIMITE_DESCONTO];IsMeasure[false]")]
		public decimal LimiteDesconto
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
		/// Backs LxTipoRemarcacao, a required byte on the price row, the number that
		/// LxTipoRemarcacaoName sits beside.
		/// </summary>
		private byte _LxTipoRemarcacao;

		/// <summary>
		/// Gets and sets the LxTipoRemarcacao property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoRemarcacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxTipoRemarcacao", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.LX_TIPO_REMARCACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.LX_TIPO_REMARCACAO];IsMeasure[false]")]
		public byte LxTipoRemarcacao
		{
			get
			{
				return _LxTipoRemarcacao;
			}
			set
			{
				if (_LxTipoRemarcacao != value)
				{
					ValidateProperty("LxTipoRemarcacao", value);
					RaiseDataMemberChanging("LxTipoRemarcacao");
					_LxTipoRemarcacao = value;
					RaiseDataMemberChanged("LxTipoRemarcacao");
				}
			}
		}

		/// <summary>
		/// Backs LxTipoRemarcacaoName, a nullable string whose BeltaroPublicationField and
		/// FilterDataKey name no table path, so no column in this file feeds it. It starts null and
		/// changes only through this setter.
		/// </summary>
		private string _LxTipoRemarcacaoName;

		/// <summary>
		/// Gets and sets the LxTipoRemarcacaoName property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxTipoRemarcacaoName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxTipoRemarcacaoName", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		public string LxTipoRemarcacaoName
		{
			get
			{
				return _LxTipoRemarcacaoName;
			}
			set
			{
				// The string comparison treats null and any text as different, so the first
				// assignment of a name to a new instance raises both notifications.
				if (_LxTipoRemarcacaoName != value)
				{
					ValidateProperty("LxTipoRemarcacaoName", value);
					RaiseDataMemberChanging("LxTipoRemarcacaoName");
					_LxTipoRemarcacaoName = value;
					RaiseDataMemberChanged("LxTipoRemarcacaoName");
				}
			}
		}

		/// <summary>
		/// Backs Preco, a required decimal from PRD_SKU_PRECO.PRECO, identical on every brand and
		/// channel row of one price.
		/// </summary>
		private decimal _Preco;

		/// <summary>
		/// Gets and sets the Preco property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Preco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Preco", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRECO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRECO];IsMeasure[false]")]
		public decimal Preco
		{
			get
			{
				return _Preco;
			}
			set
			{
				if (_Preco != value)
				{
					ValidateProperty("Preco", value);
					RaiseDataMemberChanging("Preco");
					_Preco = value;
					RaiseDataMemberChanged("Preco");
				}
			}
		}

		/// <summary>
		/// Backs PrecoOriginal, the last member of the file, a required decimal from
		/// PRD_SKU_PRECO.PRECO_ORIGINAL kept apart from Preco.
		/// </summary>
		private decimal _PrecoOriginal;

		/// <summary>
		/// Gets and sets the PrecoOriginal property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "PrecoOriginal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "PrecoOriginal", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO.PRECO_ORIGINAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRECO.PRECO_ORIGINAL];IsMeasure[false]")]
		public decimal PrecoOriginal
		{
			get
			{
				return _PrecoOriginal;
			}
			set
			{
				// As with every decimal here, 99.9 and 99.90 are the same value to this test. Only
				// a different amount runs validation and the two notifications.
				if (_PrecoOriginal != value)
				{
					ValidateProperty("PrecoOriginal", value);
					RaiseDataMemberChanging("PrecoOriginal");
					_PrecoOriginal = value;
					RaiseDataMemberChanged("PrecoOriginal");
				}
			}
		}

		#endregion
	}
}

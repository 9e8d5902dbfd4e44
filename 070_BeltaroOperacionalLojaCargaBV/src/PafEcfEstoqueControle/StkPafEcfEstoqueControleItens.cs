/*
 * Holds one row of STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS as a change-tracked entity, together with
 * the id of the STK_PAF_ECF_ESTOQUE_CONTROLE row the item belongs to. Every mapped property setter
 * follows the same path. An equal value returns at once; otherwise ValidateProperty runs,
 * RaiseDataMemberChanging fires, the backing field is stored and RaiseDataMemberChanged fires.
 * CreateMetaDataMaps extends the base maps with an entry for this entity set and one column map
 * per mapped property, marking the item id as key and the parent id as foreign key. The temporary
 * id is seeded from the item id when read and sits outside that tracking and mapping.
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

// The item view of the PAF-ECF stock-control screen (no part held it), written in the generated shape of the module's views over STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS; its fields are the ones the service's filters name, plus the control row the item belongs to.
namespace Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle
{
	/// <summary>
	/// Item (SKU) of a PAF-ECF stock-control row.
	/// </summary>
	[DataContract(IsReference = false, Name = "StkPafEcfEstoqueControleItens")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.ID_STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControleItens")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkPafEcfEstoqueControle|StkPafEcfEstoqueControleItens];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkPafEcfEstoqueControleItens];ReadOnly[false];Entities[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS:IdStkPafEcfEstoqueControleItens|STK_PAF_ECF_ESTOQUE_CONTROLE:IdStkPafEcfEstoqueControle];SubQueryInfo[];EdmEntityName[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS];EntityRelations[STK_PAF_ECF_ESTOQUE_CONTROLE(STK_PAF_ECF_ESTOQUE_CONTROLE)];EdmParentEntityName[STK_PAF_ECF_ESTOQUE_CONTROLE];IsIQueryable[true]")]
	public class StkPafEcfEstoqueControleItens : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a new one-element list holding only this instance. The class declares no
			// child collections, so flattening it yields nothing else.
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
		/// Backing field for Aliquota. It is nullable, so a new item starts at null rather than
		/// zero, and the property's FunctionalPoint declares the column IsNull[true].
		/// </summary>
		private decimal? _Aliquota;

		/// <summary>
		/// Gets and sets the Aliquota property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Aliquota", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Aliquota", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.ALIQUOTA")]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.ALIQUOTA];IsMeasure[false]")]
		public decimal? Aliquota
		{
			get
			{
				return _Aliquota;
			}
			set
			{
				// This is a lifted comparison on decimal?. Null over null is equal and returns
				// quietly, while null to 18 or 18 to null counts as a change. Decimal equality
				// ignores scale, so assigning 18.0 over 18.00 is skipped and the field keeps its
				// old scale.
				if (_Aliquota != value)
				{
					// Validation runs before anything is stored or announced. If it throws, the
					// lines below never run: the field keeps its old value and no notification
					// goes out.
					ValidateProperty("Aliquota", value);
					// Changing is raised before the store, so a handler that reads Aliquota during
					// it still sees the previous value.
					RaiseDataMemberChanging("Aliquota");
					_Aliquota = value;
					// Changed is raised only after the store, so handlers read the new value.
					// Together with Changing it brackets every real change, and only real changes.
					RaiseDataMemberChanged("Aliquota");
				}
			}
		}

		/// <summary>
		/// Backing field for CodCest. It is a reference type, so it starts null, and null is a
		/// value distinct from an empty string.
		/// </summary>
		private string _CodCest;

		/// <summary>
		/// Gets and sets the CodCest property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodCest", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "CodCest", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.COD_CEST")]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.COD_CEST];IsMeasure[false]")]
		public string CodCest
		{
			get
			{
				return _CodCest;
			}
			set
			{
				// String != is ordinal and case-sensitive. Null to "" and "abc" to "ABC" both
				// count as changes and raise both events; only an identical character sequence, or
				// null over null, is skipped.
				if (_CodCest != value)
				{
					// Each setter passes its own property name as a literal string to all three
					// calls. Renaming a property without changing these strings leaves the calls
					// naming a property that no longer exists.
					ValidateProperty("CodCest", value);
					RaiseDataMemberChanging("CodCest");
					_CodCest = value;
					RaiseDataMemberChanged("CodCest");
				}
			}
		}

		/// <summary>
		/// Backing field for CodClassifFiscal. It is declared nullable and starts null.
		/// </summary>
		private string _CodClassifFiscal;

		/// <summary>
		/// Gets and sets the CodClassifFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "CodClassifFiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.COD_CLASSIF_FISCAL")]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.COD_CLASSIF_FISCAL];IsMeasure[false]")]
		public string CodClassifFiscal
		{
			get
			{
				return _CodClassifFiscal;
			}
			set
			{
				// Reassigning the same string leaves the entity untouched: no validation and no
				// events.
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
		/// Backing field for CodSku. The setter does not enforce the precision of 25 in its
		/// FunctionalPoint; a string of any length is stored as given unless ValidateProperty
		/// rejects it.
		/// </summary>
		private string _CodSku;

		/// <summary>
		/// Gets and sets the CodSku property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "CodSku", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.COD_SKU")]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.COD_SKU];IsMeasure[false]")]
		public string CodSku
		{
			get
			{
				return _CodSku;
			}
			set
			{
				// Same skip-then-track path as the other text properties; a value differing only
				// in trailing spaces counts as a change.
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
		/// Backing field for DescSku, the longest text column declared in this class at precision
		/// 120. Strings are stored without trimming or padding.
		/// </summary>
		private string _DescSku;

		/// <summary>
		/// Gets and sets the DescSku property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DescSku", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.DESC_SKU")]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.DESC_SKU];IsMeasure[false]")]
		public string DescSku
		{
			get
			{
				return _DescSku;
			}
			set
			{
				// A change from "X" to "X " fires the full validate and notify sequence, because
				// the comparison sees different strings.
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
		/// Backing field for Gtin. Because it is held as a string, a value such as "0001" keeps its
		/// leading zeros, which a numeric field would drop.
		/// </summary>
		private string _Gtin;

		/// <summary>
		/// Gets and sets the Gtin property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Gtin", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Gtin", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.GTIN")]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.GTIN];IsMeasure[false]")]
		public string Gtin
		{
			get
			{
				return _Gtin;
			}
			set
			{
				// Ordinal comparison, as with the other codes: "0001" replacing "1" counts as a
				// change.
				if (_Gtin != value)
				{
					ValidateProperty("Gtin", value);
					RaiseDataMemberChanging("Gtin");
					_Gtin = value;
					RaiseDataMemberChanged("Gtin");
				}
			}
		}

		/// <summary>
		/// Parent control id, a non-nullable int. A new item reads 0, so assigning 0 first is
		/// skipped as no change. CreateMetaDataMaps maps this field as the foreign key to
		/// STK_PAF_ECF_ESTOQUE_CONTROLE.
		/// </summary>
		private int _IdStkPafEcfEstoqueControle;

		/// <summary>
		/// Gets and sets the IdStkPafEcfEstoqueControle property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStkPafEcfEstoqueControle", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdStkPafEcfEstoqueControle", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.STK_PAF_ECF_ESTOQUE_CONTROLE.ID_STK_PAF_ECF_ESTOQUE_CONTROLE")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.STK_PAF_ECF_ESTOQUE_CONTROLE.ID_STK_PAF_ECF_ESTOQUE_CONTROLE];IsMeasure[false]")]
		public int IdStkPafEcfEstoqueControle
		{
			get
			{
				return _IdStkPafEcfEstoqueControle;
			}
			set
			{
				// Plain int comparison: moving the item from control 7 to control 8 validates,
				// then notifies around the store.
				if (_IdStkPafEcfEstoqueControle != value)
				{
					ValidateProperty("IdStkPafEcfEstoqueControle", value);
					RaiseDataMemberChanging("IdStkPafEcfEstoqueControle");
					_IdStkPafEcfEstoqueControle = value;
					RaiseDataMemberChanged("IdStkPafEcfEstoqueControle");
				}
			}
		}

		/// <summary>
		/// The item's own key. It is the only property with [Key], and it is the column named in
		/// the class's PrimaryKeys. It reads 0 until assigned, and
		/// TemporaryIdStkPafEcfEstoqueControleItens copies from this field.
		/// </summary>
		private int _IdStkPafEcfEstoqueControleItens;

		/// <summary>
		/// Gets and sets the IdStkPafEcfEstoqueControleItens property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStkPafEcfEstoqueControleItens", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "IdStkPafEcfEstoqueControleItens", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.ID_STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.ID_STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS];IsMeasure[false]")]
		public int IdStkPafEcfEstoqueControleItens
		{
			get
			{
				return _IdStkPafEcfEstoqueControleItens;
			}
			set
			{
				// Assigning the key goes through the same tracking as any other column, so a key
				// change is announced like a data change.
				if (_IdStkPafEcfEstoqueControleItens != value)
				{
					ValidateProperty("IdStkPafEcfEstoqueControleItens", value);
					RaiseDataMemberChanging("IdStkPafEcfEstoqueControleItens");
					_IdStkPafEcfEstoqueControleItens = value;
					RaiseDataMemberChanged("IdStkPafEcfEstoqueControleItens");
				}
			}
		}

		/// <summary>
		/// Nullable flag with three states: null, false and true.
		/// </summary>
		private bool? _IndicaArredondamentoValorUnitario;

		/// <summary>
		/// Gets and sets the IndicaArredondamentoValorUnitario property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IndicaArredondamentoValorUnitario", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IndicaArredondamentoValorUnitario", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.INDICA_ARREDONDAMENTO_VALOR_UNITARIO")]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.INDICA_ARREDONDAMENTO_VALOR_UNITARIO];IsMeasure[false]")]
		public bool? IndicaArredondamentoValorUnitario
		{
			get
			{
				return _IndicaArredondamentoValorUnitario;
			}
			set
			{
				// Null to false counts as a change here; only matching states, including null over
				// null, are skipped.
				if (_IndicaArredondamentoValorUnitario != value)
				{
					ValidateProperty("IndicaArredondamentoValorUnitario", value);
					RaiseDataMemberChanging("IndicaArredondamentoValorUnitario");
					_IndicaArredondamentoValorUnitario = value;
					RaiseDataMemberChanged("IndicaArredondamentoValorUnitario");
				}
			}
		}

		/// <summary>
		/// Non-nullable flag declared IsNull[false]. A new item reads false, so assigning false
		/// first raises nothing.
		/// </summary>
		private bool _IndicaMarcaPropria;

		/// <summary>
		/// Gets and sets the IndicaMarcaPropria property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaMarcaPropria", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IndicaMarcaPropria", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.INDICA_MARCA_PROPRIA")]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.INDICA_MARCA_PROPRIA];IsMeasure[false]")]
		public bool IndicaMarcaPropria
		{
			get
			{
				return _IndicaMarcaPropria;
			}
			set
			{
				// Only a switch between false and true passes this check.
				if (_IndicaMarcaPropria != value)
				{
					ValidateProperty("IndicaMarcaPropria", value);
					RaiseDataMemberChanging("IndicaMarcaPropria");
					_IndicaMarcaPropria = value;
					RaiseDataMemberChanged("IndicaMarcaPropria");
				}
			}
		}

		/// <summary>
		/// Required decimal quantity. It starts at 0m and, like every decimal here, compares by
		/// value.
		/// </summary>
		private decimal _QtdeEstoqueAdquiridoItem;

		/// <summary>
		/// Gets and sets the QtdeEstoqueAdquiridoItem property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "QtdeEstoqueAdquiridoItem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "QtdeEstoqueAdquiridoItem", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.QTDE_ESTOQUE_ADQUIRIDO_ITEM")]
		[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.QTDE_ESTOQUE_ADQUIRIDO_ITEM];IsMeasure[false]")]
		public decimal QtdeEstoqueAdquiridoItem
		{
			get
			{
				return _QtdeEstoqueAdquiridoItem;
			}
			set
			{
				// 5m replacing 5.00000m is equal by value, so the stored value keeps its old scale
				// and no events fire.
				if (_QtdeEstoqueAdquiridoItem != value)
				{
					ValidateProperty("QtdeEstoqueAdquiridoItem", value);
					RaiseDataMemberChanging("QtdeEstoqueAdquiridoItem");
					_QtdeEstoqueAdquiridoItem = value;
					RaiseDataMemberChanged("QtdeEstoqueAdquiridoItem");
				}
			}
		}

		/// <summary>
		/// Second quantity, shaped like QtdeEstoqueAdquiridoItem. The two are independent fields,
		/// and nothing in this class keeps them in step.
		/// </summary>
		private decimal _QtdeEstoqueItem;

		/// <summary>
		/// Gets and sets the QtdeEstoqueItem property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "QtdeEstoqueItem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "QtdeEstoqueItem", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.QTDE_ESTOQUE_ITEM")]
		[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.QTDE_ESTOQUE_ITEM];IsMeasure[false]")]
		public decimal QtdeEstoqueItem
		{
			get
			{
				return _QtdeEstoqueItem;
			}
			set
			{
				// Setting 0 on a new item is skipped; any other value, negative included, reaches
				// ValidateProperty.
				if (_QtdeEstoqueItem != value)
				{
					ValidateProperty("QtdeEstoqueItem", value);
					RaiseDataMemberChanging("QtdeEstoqueItem");
					_QtdeEstoqueItem = value;
					RaiseDataMemberChanged("QtdeEstoqueItem");
				}
			}
		}

		/// <summary>
		/// Short unit text, declared at precision 6, nullable and starting null.
		/// </summary>
		private string _SimboloUnidade;

		/// <summary>
		/// Gets and sets the SimboloUnidade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "SimboloUnidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "SimboloUnidade", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.SIMBOLO_UNIDADE")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.SIMBOLO_UNIDADE];IsMeasure[false]")]
		public string SimboloUnidade
		{
			get
			{
				return _SimboloUnidade;
			}
			set
			{
				// An empty string over null counts as a change and is stored as empty, not turned
				// back into null.
				if (_SimboloUnidade != value)
				{
					ValidateProperty("SimboloUnidade", value);
					RaiseDataMemberChanging("SimboloUnidade");
					_SimboloUnidade = value;
					RaiseDataMemberChanged("SimboloUnidade");
				}
			}
		}

		/// <summary>
		/// Text declared at precision 5, nullable and starting null; the setter stores longer
		/// strings unchanged.
		/// </summary>
		private string _SituacaoTributaria;

		/// <summary>
		/// Gets and sets the SituacaoTributaria property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "SituacaoTributaria", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "SituacaoTributaria", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.SITUACAO_TRIBUTARIA")]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.SITUACAO_TRIBUTARIA];IsMeasure[false]")]
		public string SituacaoTributaria
		{
			get
			{
				return _SituacaoTributaria;
			}
			set
			{
				// Ordinal comparison: the same characters in different case count as a change.
				if (_SituacaoTributaria != value)
				{
					ValidateProperty("SituacaoTributaria", value);
					RaiseDataMemberChanging("SituacaoTributaria");
					_SituacaoTributaria = value;
					RaiseDataMemberChanged("SituacaoTributaria");
				}
			}
		}

		/// <summary>
		/// The value columns from here down are required decimals declared at precision 15:3. The
		/// setter stores the decimal as given without rounding, so 1.23456 stays 1.23456 in memory
		/// unless ValidateProperty rejects it.
		/// </summary>
		private decimal _ValorAquisicoesItem;

		/// <summary>
		/// Gets and sets the ValorAquisicoesItem property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ValorAquisicoesItem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "ValorAquisicoesItem", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_AQUISICOES_ITEM")]
		[FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_AQUISICOES_ITEM];IsMeasure[false]")]
		public decimal ValorAquisicoesItem
		{
			get
			{
				return _ValorAquisicoesItem;
			}
			set
			{
				// 10.5m over 10.500m is no change, while 10.5m over 10.49m fires the full
				// sequence.
				if (_ValorAquisicoesItem != value)
				{
					ValidateProperty("ValorAquisicoesItem", value);
					RaiseDataMemberChanging("ValorAquisicoesItem");
					_ValorAquisicoesItem = value;
					RaiseDataMemberChanged("ValorAquisicoesItem");
				}
			}
		}

		/// <summary>
		/// Required decimal that starts at 0m; the setter treats it exactly like
		/// ValorAquisicoesItem.
		/// </summary>
		private decimal _ValorBaseIcmsstItem;

		/// <summary>
		/// Gets and sets the ValorBaseIcmsstItem property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ValorBaseIcmsstItem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "ValorBaseIcmsstItem", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_BASE_ICMSST_ITEM")]
		[FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_BASE_ICMSST_ITEM];IsMeasure[false]")]
		public decimal ValorBaseIcmsstItem
		{
			get
			{
				return _ValorBaseIcmsstItem;
			}
			set
			{
				// The comparison is by value alone, so sign and magnitude matter but scale does
				// not.
				if (_ValorBaseIcmsstItem != value)
				{
					ValidateProperty("ValorBaseIcmsstItem", value);
					RaiseDataMemberChanging("ValorBaseIcmsstItem");
					_ValorBaseIcmsstItem = value;
					RaiseDataMemberChanged("ValorBaseIcmsstItem");
				}
			}
		}

		/// <summary>
		/// Required decimal that starts at 0m and is stored unrounded.
		/// </summary>
		private decimal _ValorIcmsItem;

		/// <summary>
		/// Gets and sets the ValorIcmsItem property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ValorIcmsItem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "ValorIcmsItem", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_ICMS_ITEM")]
		[FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_ICMS_ITEM];IsMeasure[false]")]
		public decimal ValorIcmsItem
		{
			get
			{
				return _ValorIcmsItem;
			}
			set
			{
				// An unchanged value is skipped before validation, so re-saving identical figures
				// produces no events.
				if (_ValorIcmsItem != value)
				{
					ValidateProperty("ValorIcmsItem", value);
					RaiseDataMemberChanging("ValorIcmsItem");
					_ValorIcmsItem = value;
					RaiseDataMemberChanged("ValorIcmsItem");
				}
			}
		}

		/// <summary>
		/// Required decimal that starts at 0m. Nothing in this class derives it from
		/// ValorBaseIcmsstItem or Aliquota; each is set independently.
		/// </summary>
		private decimal _ValorIcmsstItem;

		/// <summary>
		/// Gets and sets the ValorIcmsstItem property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ValorIcmsstItem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "ValorIcmsstItem", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_ICMSST_ITEM")]
		[FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_ICMSST_ITEM];IsMeasure[false]")]
		public decimal ValorIcmsstItem
		{
			get
			{
				return _ValorIcmsstItem;
			}
			set
			{
				// A change fires Changing with the old value still in place and Changed after the
				// store.
				if (_ValorIcmsstItem != value)
				{
					ValidateProperty("ValorIcmsstItem", value);
					RaiseDataMemberChanging("ValorIcmsstItem");
					_ValorIcmsstItem = value;
					RaiseDataMemberChanged("ValorIcmsstItem");
				}
			}
		}

		/// <summary>
		/// Required decimal that starts at 0m. IndicaArredondamentoValorUnitario sits beside it,
		/// but nothing in this class reads that flag, so no rounding happens on set.
		/// </summary>
		private decimal _ValorUnitario;

		/// <summary>
		/// Gets and sets the ValorUnitario property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ValorUnitario", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "ValorUnitario", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_UNITARIO")]
		[FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_UNITARIO];IsMeasure[false]")]
		public decimal ValorUnitario
		{
			get
			{
				return _ValorUnitario;
			}
			set
			{
				// 2.345m is stored as 2.345m, and 2.3450m over it is skipped as equal.
				if (_ValorUnitario != value)
				{
					ValidateProperty("ValorUnitario", value);
					RaiseDataMemberChanging("ValorUnitario");
					_ValorUnitario = value;
					RaiseDataMemberChanged("ValorUnitario");
				}
			}
		}

		/// <summary>
		/// Backing field for the temporary key. It has no publication field attribute and no entry
		/// among the column maps built below.
		/// </summary>
		private int _TemporaryIdStkPafEcfEstoqueControleItens;

		/// <summary>
		/// Gets and sets the TemporaryIdStkPafEcfEstoqueControleItens property.
		/// </summary>
		[DataMember(Name = "TemporaryIdStkPafEcfEstoqueControleItens", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdStkPafEcfEstoqueControleItens (Tmp)", Description = "Temporary Key", Order = 20, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdStkPafEcfEstoqueControleItens
		{
			get
			{
				// Seeds the field on read. When the Beltaro.Tools check reports it empty, the
				// current item id is copied in. Because the copy happens in a getter, later
				// changes to IdStkPafEcfEstoqueControleItens reach this field only while the check
				// still reports it empty.
				if (_TemporaryIdStkPafEcfEstoqueControleItens.IsNullOrEmpty())
					_TemporaryIdStkPafEcfEstoqueControleItens = _IdStkPafEcfEstoqueControleItens;
				return _TemporaryIdStkPafEcfEstoqueControleItens;
			}
			set
			{
				// Plain assignment with no validation and no changing or changed events, so edits
				// to the temporary key are outside the tracking the mapped setters use.
				if (_TemporaryIdStkPafEcfEstoqueControleItens != value)
					_TemporaryIdStkPafEcfEstoqueControleItens = value;
			}
		}

		/// <summary>
		/// Creates the meta data maps.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from whatever the base entity builds. This override removes nothing and only
			// adds to that list.
			var edmEntityMetaDataMaps = base.CreateMetaDataMaps();
			// Looks up this entity set's entry by its qualified name. FirstOrDefault yields null
			// when the base supplied none; if several match, only the first receives the maps
			// below.
			var edmEntityMetaData = edmEntityMetaDataMaps.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS")).FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				// Creates the entry only when it is missing, tying the qualified set name to the
				// BM type of the same table, with CheckExistence turned off.
				edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS),
					QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				};
				// Adding the new entry to the list makes it part of the result. The maps below
				// then fill the same object, whether it was found or created.
				edmEntityMetaDataMaps.Add(edmEntityMetaData);
			}

			// Each map pairs Source, the property on this class, with Target, the column, under an
			// EdmKey equal to the one on the property's BeltaroPublicationField. Add appends, so
			// maps already on a found entry stay ahead of these.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.ALIQUOTA",
				Source = "Aliquota",
				Target = "ALIQUOTA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" // Relation name.
			});

			// Plain column map: not key, not foreign key, updatable, and scoped to the item's own
			// set and relation.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.COD_CEST",
				Source = "CodCest",
				Target = "COD_CEST",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" // Relation name.
			});

			// Source and Target must match the property name and column exactly; a mismatch here
			// is not caught in this class.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.COD_CLASSIF_FISCAL",
				Source = "CodClassifFiscal",
				Target = "COD_CLASSIF_FISCAL",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" // Relation name.
			});

			// Plain column map scoped to the item set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.COD_SKU",
				Source = "CodSku",
				Target = "COD_SKU",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" // Relation name.
			});

			// Plain column map scoped to the item set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.DESC_SKU",
				Source = "DescSku",
				Target = "DESC_SKU",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" // Relation name.
			});

			// Plain column map scoped to the item set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.GTIN",
				Source = "Gtin",
				Target = "GTIN",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" // Relation name.
			});

			// The only foreign-key map. Its EdmKey runs through the parent table, and its set and
			// relation name point at STK_PAF_ECF_ESTOQUE_CONTROLE rather than the item set, with
			// TargetKeyName left empty.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.STK_PAF_ECF_ESTOQUE_CONTROLE.ID_STK_PAF_ECF_ESTOQUE_CONTROLE",
				Source = "IdStkPafEcfEstoqueControle",
				Target = "ID_STK_PAF_ECF_ESTOQUE_CONTROLE",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE" // Relation name.
			});

			// IsKey true here matches the [Key] attribute and the class's PrimaryKeys, and it is
			// the only map with that flag.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.ID_STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				Source = "IdStkPafEcfEstoqueControleItens",
				Target = "ID_STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" // Relation name.
			});

			// Maps the nullable flag like any other column; the map carries no nullability of its
			// own.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.INDICA_ARREDONDAMENTO_VALOR_UNITARIO",
				Source = "IndicaArredondamentoValorUnitario",
				Target = "INDICA_ARREDONDAMENTO_VALOR_UNITARIO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" // Relation name.
			});

			// Plain column map for the non-nullable flag.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.INDICA_MARCA_PROPRIA",
				Source = "IndicaMarcaPropria",
				Target = "INDICA_MARCA_PROPRIA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" // Relation name.
			});

			// Plain column map scoped to the item set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.QTDE_ESTOQUE_ADQUIRIDO_ITEM",
				Source = "QtdeEstoqueAdquiridoItem",
				Target = "QTDE_ESTOQUE_ADQUIRIDO_ITEM",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" // Relation name.
			});

			// Plain column map scoped to the item set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.QTDE_ESTOQUE_ITEM",
				Source = "QtdeEstoqueItem",
				Target = "QTDE_ESTOQUE_ITEM",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" // Relation name.
			});

			// Plain column map scoped to the item set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.SIMBOLO_UNIDADE",
				Source = "SimboloUnidade",
				Target = "SIMBOLO_UNIDADE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" // Relation name.
			});

			// Plain column map scoped to the item set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.SITUACAO_TRIBUTARIA",
				Source = "SituacaoTributaria",
				Target = "SITUACAO_TRIBUTARIA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" // Relation name.
			});

			// Plain column map scoped to the item set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_AQUISICOES_ITEM",
				Source = "ValorAquisicoesItem",
				Target = "VALOR_AQUISICOES_ITEM",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" // Relation name.
			});

			// Plain column map scoped to the item set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_BASE_ICMSST_ITEM",
				Source = "ValorBaseIcmsstItem",
				Target = "VALOR_BASE_ICMSST_ITEM",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" // Relation name.
			});

			// Plain column map scoped to the item set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_ICMS_ITEM",
				Source = "ValorIcmsItem",
				Target = "VALOR_ICMS_ITEM",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" // Relation name.
			});

			// Plain column map scoped to the item set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_ICMSST_ITEM",
				Source = "ValorIcmsstItem",
				Target = "VALOR_ICMSST_ITEM",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" // Relation name.
			});

			// This is the last of the nineteen maps, one for each mapped property in declaration
			// order. The temporary key is left out.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.VALOR_UNITARIO",
				Source = "ValorUnitario",
				Target = "VALOR_UNITARIO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS",
				RelationPropertyName = "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" // Relation name.
			});

			// Returns the list received from the base, now holding this entity's entry and its
			// nineteen added column maps.
			return edmEntityMetaDataMaps;
		}
		#endregion
	}
}

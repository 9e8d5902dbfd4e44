/*
 * Declares part of the PrdSkuProduto entity's public data: three numbered variant labels and a
 * horizontal variant label, a width and a unit multiple, two byte codes, a unit name, a free-text
 * note and a display order. Each property wraps a private backing field, and every setter follows
 * one shape: compare with the stored value, validate, raise a changing notification, write, then
 * raise a changed notification. Assigning a value equal to the stored one returns early, so it
 * triggers no validation and no events. The attributes carry metadata as text. DataMember and
 * XmlAttribute set the serialized names, and Display sets the caption and order. FunctionalPoint
 * and BeltaroPublicationField hold strings that describe precision, nullability, lookups and
 * filter keys.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	public partial class PrdSkuProduto : Entity
	{
		#region Properties

		/// <summary>
		/// Label1 is tied to the lookup named LookUpPrdArtigoVarianteValor1, and the same string
		/// also names its query and finalize steps. This lookup lists four display columns, where
		/// the Label2 and Label4 lookups list two. FilterDataKey and EdmKey both point to the LABEL
		/// column reached through PRD_ARTIGO_VARIANTE_VALOR1, and the 60-character string length
		/// matches Precision[60:0].
		/// </summary>
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValor1];LookUpTitle[Seleção de (Label1)];LookUpQuery[executeLookUpPrdArtigoVarianteValor1];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValor1];LookUpDisplayColumns[{\"IdPrdVarianteValor1\" : \"Id Prd Variante Valor1\", \"DescAtributo1\" : \"Desc Atributo\", \"DescAtributoResumido1\" : \"Desc Atributo Resumido\", \"Label1\" : \"Label1\"}];LookUpColumns[{\"IdPrdVarianteValor1\" : true, \"DescAtributo1\" : true, \"DescAtributoResumido1\" : true, \"Label1\" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR1.LABEL];IsMeasure[false]")]
		[DataMember(IsRequired = false, Name = "Label1", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Label1#false##60:0##Label1#4#true##::LookUpPrdArtigoVarianteValor1##false#false#PRD_ARTIGO_VARIANTE_VALOR1#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#CodAtributo1,DescAtributo1,DescAtributoResumido1[CodAtributo1,DescAtributo1,DescAtributoResumido1]#IdPrdVarianteValor1[DescAtributo1=DescAtributo1,DescAtributoResumido1=CodAtributo1];Label1[DescAtributo1=DescAtributo1,DescAtributoResumido1=CodAtributo1]#true#false", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR1.LABEL")]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(60)]
		[Display(Name = "Label1", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string Label1
		{
			get
			{
				// The getter returns the stored field directly, with no default substitution or
				// loading, so reading never raises notifications.
				return _Label1;
			}
			set
			{
				// String != compares contents ordinally, so replacing "abc" with "ABC" counts as a
				// change. Assigning an empty string over null also counts, because null and "" are
				// not equal.
				if(this._Label1 != value)
				{
					// Validation runs before the changing notification and before the field is
					// written. If ValidateProperty throws, for example for text longer than the 60
					// characters set by BeltaroStringLength, the old value stays. Listeners then
					// never see a changing event without a matching changed event.
					this.ValidateProperty("Label1", value);
					// Changing is raised while the old value is still stored and Changed only
					// after the write, so a handler of the first sees the before state and a
					// handler of the second sees the after state.
					this.RaiseDataMemberChanging("Label1");
					this._Label1 = value;
					this.RaiseDataMemberChanged("Label1");
				}
			}
		}

		/// <summary>
		/// Label2 repeats the Label1 setter pattern but is bound to PRD_ARTIGO_VARIANTE_VALOR2.
		/// Every property below has the same setter shape, so a change to the validate-then-notify
		/// order has to be made in each of them alike to keep behaviour uniform.
		/// </summary>
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValor2];LookUpTitle[Seleção de (Label2)];LookUpQuery[executeLookUpPrdArtigoVarianteValor2];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValor2];LookUpDisplayColumns[{\"IdPrdVarianteValor2\" : \"Id Prd Variante Valor2\", \"Label2\" : \"Label2\"}];LookUpColumns[{\"IdPrdVarianteValor2\" : true, \"Label2\" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR2.LABEL];IsMeasure[false]")]
		[DataMember(IsRequired = false, Name = "Label2", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Label2#false##60:0##Label2#3#true##::LookUpPrdArtigoVarianteValor2##false#false#PRD_ARTIGO_VARIANTE_VALOR2#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributo,DescAtributoResumido[DescAtributo,DescAtributoResumido]##true#false", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR2.LABEL")]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(60)]
		[Display(Name = "Label2", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string Label2
		{
			get
			{
				return _Label2;
			}
			set
			{
				if(this._Label2 != value)
				{
					this.ValidateProperty("Label2", value);
					this.RaiseDataMemberChanging("Label2");
					this._Label2 = value;
					this.RaiseDataMemberChanged("Label2");
				}
			}
		}

		/// <summary>
		/// Label4 is bound to PRD_ARTIGO_VARIANTE_VALOR4 through its own lookup name, and its
		/// lookup shows only the id and the label.
		/// </summary>
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValor4];LookUpTitle[Seleção de (Label4)];LookUpQuery[executeLookUpPrdArtigoVarianteValor4];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValor4];LookUpDisplayColumns[{\"IdPrdVarianteValor4\" : \"Id Prd Variante Valor4\", \"Label4\" : \"Label4\"}];LookUpColumns[{\"IdPrdVarianteValor4\" : true, \"Label4\" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR4.LABEL];IsMeasure[false]")]
		[DataMember(IsRequired = false, Name = "Label4", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Label4#false##60:0##Label4#3#true##::LookUpPrdArtigoVarianteValor4##false#false#PRD_ARTIGO_VARIANTE_VALOR4#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributo,DescAtributoResumido[DescAtributo,DescAtributoResumido]##true#false", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR4.LABEL")]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(60)]
		[Display(Name = "Label4", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string Label4
		{
			get
			{
				return _Label4;
			}
			set
			{
				if(this._Label4 != value)
				{
					this.ValidateProperty("Label4", value);
					this.RaiseDataMemberChanging("Label4");
					this._Label4 = value;
					this.RaiseDataMemberChanged("Label4");
				}
			}
		}

		/// <summary>
		/// LabelHorizontal is serialized under the name "LabelHorizontal" but its Display caption
		/// is just "Label". Its lookup, FilterDataKey and EdmKey point to
		/// PRD_ARTIGO_VARIANTE_VALOR, with no numeric suffix.
		/// </summary>
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValorHorizontal];LookUpTitle[Seleção de (Label)];LookUpQuery[executeLookUpPrdArtigoVarianteValorHorizontal];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValorHorizontal];LookUpDisplayColumns[{\"IdPrdVarianteValorHorizontal\" : \"Id Prd Variante Valor\", \"LabelHorizontal\" : \"Label Horizontal\"}];LookUpColumns[{\"IdPrdVarianteValorHorizontal\" : true, \"LabelHorizontal\" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR.LABEL];IsMeasure[false]")]
		[DataMember(IsRequired = false, Name = "LabelHorizontal", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#LabelHorizontal#false##60:0##Label Horizontal#1#true##::LookUpPrdArtigoVarianteValorHorizontal##false#false#PRD_ARTIGO_VARIANTE_VALOR#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR.LABEL")]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(60)]
		[Display(Name = "Label", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string LabelHorizontal
		{
			get
			{
				return _LabelHorizontal;
			}
			set
			{
				if(this._LabelHorizontal != value)
				{
					this.ValidateProperty("LabelHorizontal", value);
					this.RaiseDataMemberChanging("LabelHorizontal");
					this._LabelHorizontal = value;
					this.RaiseDataMemberChanged("LabelHorizontal");
				}
			}
		}

		/// <summary>
		/// Width is optional, so null means no value. Precision[10:3] allows three decimal places,
		/// but DataFormatString N0 formats with none. A stored 12.345 is therefore shown as "12"
		/// while the full value is kept in the field.
		/// </summary>
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.LARGURA];IsMeasure[false]")]
		[DataMember(IsRequired = false, Name = "Largura", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.LARGURA")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Largura", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<decimal> Largura
		{
			get
			{
				return _Largura;
			}
			set
			{
				// Lifted != on Nullable<decimal> treats two nulls as equal and null against any
				// number as different. Decimal equality ignores scale, so assigning 1.00 over a
				// stored 1.0 is not a change: the setter returns early and the stored 1.0 keeps
				// its original scale.
				if(this._Largura != value)
				{
					this.ValidateProperty("Largura", value);
					this.RaiseDataMemberChanging("Largura");
					this._Largura = value;
					this.RaiseDataMemberChanged("Largura");
				}
			}
		}

		/// <summary>
		/// This is a required code chosen from the LX_CODIGO_ITEM_FISCAL domain in a ComboBox. Both
		/// IsNull[false] and the non-nullable byte type mean it can never hold null. Its EdmKey
		/// reaches the column through PRD_ARTIGO rather than a column of PRD_SKU_PRODUTO itself.
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_CODIGO_ITEM_FISCAL];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "LxCodigoItemFiscal", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Geração do Item Fiscal", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public byte LxCodigoItemFiscal
		{
			get
			{
				return _LxCodigoItemFiscal;
			}
			set
			{
				// Byte comparison is exact, and the type limits any value to 0 through 255 before
				// ValidateProperty sees it. A caller holding an int must cast, and an unchecked
				// cast of 256 arrives here as 0.
				if(this._LxCodigoItemFiscal != value)
				{
					this.ValidateProperty("LxCodigoItemFiscal", value);
					this.RaiseDataMemberChanging("LxCodigoItemFiscal");
					this._LxCodigoItemFiscal = value;
					this.RaiseDataMemberChanged("LxCodigoItemFiscal");
				}
			}
		}

		/// <summary>
		/// The packaging code comes from the DmvEmbalagem domain. DefaultValue[1] exists only as
		/// metadata: neither the getter nor the setter applies it, so the stored value is whatever
		/// was last assigned or loaded.
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[DmvEmbalagem];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.LX_EMBALAGEM];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "LxEmbalagem", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.LX_EMBALAGEM")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Conteúdo", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public byte LxEmbalagem
		{
			get
			{
				return _LxEmbalagem;
			}
			set
			{
				if(this._LxEmbalagem != value)
				{
					this.ValidateProperty("LxEmbalagem", value);
					this.RaiseDataMemberChanging("LxEmbalagem");
					this._LxEmbalagem = value;
					this.RaiseDataMemberChanged("LxEmbalagem");
				}
			}
		}

		/// <summary>
		/// With Precision[9:3] and N3 formatting, exactly three decimals are shown, so 2.5 renders
		/// as "2.500". The setter compares nullable decimals the same way as Largura, so null over
		/// null and 2.50 over 2.5 both return early.
		/// </summary>
		[FunctionalPoint("Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.MULTIPLO_UNIDADE];IsMeasure[false]")]
		[DataMember(IsRequired = false, Name = "MultiploUnidade", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.MULTIPLO_UNIDADE")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Multiplo Unidade", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<decimal> MultiploUnidade
		{
			get
			{
				return _MultiploUnidade;
			}
			set
			{
				if(this._MultiploUnidade != value)
				{
					this.ValidateProperty("MultiploUnidade", value);
					this.RaiseDataMemberChanging("MultiploUnidade");
					this._MultiploUnidade = value;
					this.RaiseDataMemberChanged("MultiploUnidade");
				}
			}
		}

		/// <summary>
		/// The unit name is keyed through PRD_ARTIGO and then TBC_UNIDADE_MEDIDA, two relations
		/// away from this row, and it is shown in a LookUpTextBox. Unlike the Label properties, its
		/// metadata names no lookup query or finalize step.
		/// </summary>
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE];IsMeasure[false]")]
		[DataMember(IsRequired = false, Name = "NomeUnidade", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(60)]
		[Display(Name = "Unidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string NomeUnidade
		{
			get
			{
				return _NomeUnidade;
			}
			set
			{
				if(this._NomeUnidade != value)
				{
					this.ValidateProperty("NomeUnidade", value);
					this.RaiseDataMemberChanging("NomeUnidade");
					this._NomeUnidade = value;
					this.RaiseDataMemberChanged("NomeUnidade");
				}
			}
		}

		/// <summary>
		/// Precision[0:0] and the absence of BeltaroStringLength leave this note without a length
		/// check at this level. It is rendered as a multi-line EditBox.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.OBS_SKU];IsMeasure[false]")]
		[DataMember(IsRequired = false, Name = "ObsSku", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.OBS_SKU")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Obs Sku", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string ObsSku
		{
			get
			{
				return _ObsSku;
			}
			set
			{
				// With no length limit declared, only equality guards the write. Reassigning
				// identical note text raises no events, while any edit, even added trailing
				// whitespace, runs validation and raises both notifications.
				if(this._ObsSku != value)
				{
					this.ValidateProperty("ObsSku", value);
					this.RaiseDataMemberChanging("ObsSku");
					this._ObsSku = value;
					this.RaiseDataMemberChanged("ObsSku");
				}
			}
		}

		/// <summary>
		/// The display order is a nullable short, so the type holds it to -32768 through 32767
		/// whatever digit count Precision[6:0] declares. Null leaves the order unset.
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ORDEM_VISUALIZACAO];IsMeasure[false]")]
		[DataMember(IsRequired = false, Name = "OrdemVisualizacao", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ORDEM_VISUALIZACAO")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Ordem Visualizacao", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<short> OrdemVisualizacao
		{
			get
			{
				return _OrdemVisualizacao;
			}
			set
			{
				// A null order compares unequal to any number, so clearing a set order runs
				// validation and raises both notifications, while assigning null over null returns
				// early.
				if(this._OrdemVisualizacao != value)
				{
					this.ValidateProperty("OrdemVisualizacao", value);
					this.RaiseDataMemberChanging("OrdemVisualizacao");
					this._OrdemVisualizacao = value;
					this.RaiseDataMemberChanged("OrdemVisualizacao");
				}
			}
		}

		#endregion Properties
    }
}

/*
 * Holds nine serializable, data-bound properties of an incoming fiscal note item, each stored in a
 * private backing field. Every setter follows the same pattern: if the new value equals the stored
 * one it does nothing; otherwise it calls ValidateProperty, then RaiseDataMemberChanging, then
 * assigns the field, then RaiseDataMemberChanged, each with the property name as a string literal.
 * The attributes add serialization names, UI display settings and metadata strings whose keys
 * follow LNF_NOTA_FISCAL_ITEM_ENTRADA column paths. The backing fields are the only state the
 * properties share.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	public partial class LnfNotaFiscalItemEntrada : Entity
	{
		#region Properties
		/// <summary>
		/// DataMember Name fixes the name DataContractSerializer writes, independent of the C#
		/// property name. XmlAttribute makes XmlSerializer write the value as an XML attribute, not
		/// a child element. EmitDefaultValue=true writes the member even when it holds null or its
		/// default.
		/// </summary>
		[DataMember(Name="CfopSaidaRecebimento", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(AutoGenerateField=true, Name="CFOP Saída Origem", Description="", Order=1, GroupName="")]
		[BeltaroStringLength(4)]
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.CFOP_SAIDA_RECEBIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.CFOP_SAIDA_RECEBIMENTO")]
		public string CfopSaidaRecebimento
		{
			// Returns the stored field as is; the getter does no validation and raises no events.
			get
			{
				return _CfopSaidaRecebimento;
			}
			set
			{
				// Strings compare by value and ordinal characters here, so assigning an equal
				// string raises nothing. Null and "" count as different, so changing between them
				// still raises both notifications.
				if(_CfopSaidaRecebimento != value)
				{
					// Validation runs before any notification or assignment. If it throws, the
					// field keeps its old value and neither event is raised.
					ValidateProperty("CfopSaidaRecebimento", value);
					// The changing notification comes before the assignment, so a handler still
					// reads the old value through the getter.
					RaiseDataMemberChanging("CfopSaidaRecebimento");
					_CfopSaidaRecebimento = value;
					// The changed notification comes after the assignment, so handlers read the
					// new value.
					RaiseDataMemberChanged("CfopSaidaRecebimento");
				}
			}
		}
		/// <summary>
		/// The 10 in BeltaroStringLength matches Precision[10:0] in the FunctionalPoint string. Its
		/// FilterDataKey and EdmKey run through LCF_CODIGO_FISCAL_OPERACAO instead of a column of
		/// the item table itself.
		/// </summary>
		[DataMember(Name="CodCfop", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(AutoGenerateField=true, Name="CFOP Entrada", Description="", Order=1, GroupName="")]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP")]
		public string CodCfop
		{
			get
			{
				return _CodCfop;
			}
			set
			{
				// The property names in the string literals below must be kept in step with the
				// property by hand when renaming, because nothing ties the two together at compile
				// time.
				if(_CodCfop != value)
				{
					ValidateProperty("CodCfop", value);
					RaiseDataMemberChanging("CodCfop");
					_CodCfop = value;
					RaiseDataMemberChanged("CodCfop");
				}
			}
		}
		/// <summary>
		/// A nullable short, so the value range is -32768 to 32767, plus null.
		/// ObjectClass[LookUpTextBox] in the metadata differs from the TextBox used by the two
		/// string properties above.
		/// </summary>
		[DataMember(Name="IdCfop", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(AutoGenerateField=true, Name="Id Cfop", Description="", Order=3, GroupName="")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP")]
		public System.Nullable<short> IdCfop
		{
			get
			{
				return _IdCfop;
			}
			set
			{
				// The lifted != on Nullable<short> treats null and null as equal. Setting null
				// over null does nothing, while setting 5 over null validates and raises both
				// events.
				if(_IdCfop != value)
				{
					ValidateProperty("IdCfop", value);
					RaiseDataMemberChanging("IdCfop");
					_IdCfop = value;
					RaiseDataMemberChanged("IdCfop");
				}
			}
		}
		/// <summary>
		/// AutoGenerateField=false in Display asks UI generators that honour DataAnnotations not to
		/// create a field for this property. A bool cannot be null, so a new instance starts at
		/// false.
		/// </summary>
		[DataMember(Name="Selecionado", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(AutoGenerateField=false, Name="", Description="", Order=0, GroupName="")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
		public bool Selecionado
		{
			get
			{
				return _Selecionado;
			}
			set
			{
				// Only a real flip between true and false raises the changing and changed
				// notifications.
				if(_Selecionado != value)
				{
					ValidateProperty("Selecionado", value);
					RaiseDataMemberChanging("Selecionado");
					_Selecionado = value;
					RaiseDataMemberChanged("Selecionado");
				}
			}
		}
		/// <summary>
		/// IsRequired=true makes DataContractSerializer reject input that lacks this member when
		/// deserializing. This differs from the optional members above, whose FunctionalPoint
		/// strings say IsNull[true] where this one says IsNull[false].
		/// </summary>
		[DataMember(IsRequired = true, Name="IndicaConsumoFinal", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(AutoGenerateField=true, Name="Consumo Final", Description="", Order=5, GroupName="")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_CONSUMO_FINAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_CONSUMO_FINAL")]
		public bool IndicaConsumoFinal
		{
			get
			{
				return _IndicaConsumoFinal;
			}
			set
			{
				if(_IndicaConsumoFinal != value)
				{
					ValidateProperty("IndicaConsumoFinal", value);
					RaiseDataMemberChanging("IndicaConsumoFinal");
					_IndicaConsumoFinal = value;
					RaiseDataMemberChanged("IndicaConsumoFinal");
				}
			}
		}
		/// <summary>
		/// Stored as decimal with Precision[15:2] and the N2 display format, which shows two
		/// decimals with group separators, for example 1234.5 as 1,234.50 in an invariant-style
		/// culture. IsRequired=true applies as for IndicaConsumoFinal.
		/// </summary>
		[DataMember(IsRequired = true, Name="ValorItemOriginal", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(AutoGenerateField=true, Name="Valor Total Original", Description="", Order=22, GroupName="")]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL")]
		public decimal ValorItemOriginal
		{
			get
			{
				return _ValorItemOriginal;
			}
			set
			{
				// Decimal equality compares numeric value, not scale. Assigning 10.00m over a
				// stored 10.0m is therefore ignored, and the stored scale stays at one decimal
				// place.
				if(_ValorItemOriginal != value)
				{
					ValidateProperty("ValorItemOriginal", value);
					RaiseDataMemberChanging("ValorItemOriginal");
					_ValorItemOriginal = value;
					RaiseDataMemberChanged("ValorItemOriginal");
				}
			}
		}
		/// <summary>
		/// OrderBySequence[0] in the metadata differs from -1 on the other properties here, and
		/// Display Order=11 sets its column position among generated fields.
		/// </summary>
		[DataMember(Name="ItemSequencia", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(AutoGenerateField=true, Name="Seq.", Description="", Order=11, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[0];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.ITEM_SEQUENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.ITEM_SEQUENCIA")]
		public System.Nullable<int> ItemSequencia
		{
			get
			{
				return _ItemSequencia;
			}
			set
			{
				// For nullable ints, null over null and 3 over 3 raise nothing, while any change
				// between null and a number goes through validation and both notifications.
				if(_ItemSequencia != value)
				{
					ValidateProperty("ItemSequencia", value);
					RaiseDataMemberChanging("ItemSequencia");
					_ItemSequencia = value;
					RaiseDataMemberChanged("ItemSequencia");
				}
			}
		}
		/// <summary>
		/// AutoGenerateField=false hides this property from generated UI, though it is still
		/// serialized by both serializers.
		/// </summary>
		[DataMember(Name="ExIdItemFiscal", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(AutoGenerateField=false, Name="Ex Id Item Fiscal", Description="", Order=3, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL")]
		public System.Nullable<int> ExIdItemFiscal
		{
			get
			{
				return _ExIdItemFiscal;
			}
			set
			{
				if(_ExIdItemFiscal != value)
				{
					ValidateProperty("ExIdItemFiscal", value);
					RaiseDataMemberChanging("ExIdItemFiscal");
					_ExIdItemFiscal = value;
					RaiseDataMemberChanged("ExIdItemFiscal");
				}
			}
		}
		/// <summary>
		/// The FunctionalPoint string describes a lookup named LookUpPrdItemFiscal.
		/// LookUpDisplayColumns maps each result property to a caption, and LookUpColumns marks
		/// which of them are shown, for example CodCest true and IdCest false. LookUpInfo in
		/// BeltaroPublicationField lists, for each search key such as IdItemFiscal or
		/// CodItemFiscal, which target properties get filled from which lookup columns.
		/// </summary>
		[DataMember(Name="IdCest", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(AutoGenerateField=false, Name="Id Cest", Description="", Order=4, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Id Cest)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código do Item Fiscal\", \"DescItemFiscal\" : \"Item Fiscal\", \"CodClassifFiscal\" : \"Código Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"CodOrigemMercadoria\" : \"Código da Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Origem Mercadoria\", \"DescFinalidade\" : \"Finalidade\", \"NomeUnidade\" : \"Unidade de Medida\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : false, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.ID_CEST];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdCest#true##12:0##Id Cest#20#false##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.ID_CEST")]
		public System.Nullable<int> IdCest
		{
			get
			{
				return _IdCest;
			}
			set
			{
				// The setter only stores the integer. Any lookup described in the attributes does
				// not run here, and assigning an IdCest does not change the other properties of
				// this object.
				if(_IdCest != value)
				{
					ValidateProperty("IdCest", value);
					RaiseDataMemberChanging("IdCest");
					_IdCest = value;
					// Raised last, after the new value is in place, like every other setter in
					// this file.
					RaiseDataMemberChanged("IdCest");
				}
			}
		}
		#endregion Properties
	}
}

#pragma warning disable 1591
#pragma warning disable 649
#pragma warning disable 1591
#pragma warning disable 169
#pragma warning disable 0108
#pragma warning disable 0114
#pragma warning disable 0102

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using Beltaro;
    using System.ComponentModel;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class LnfNotaFiscalItemEntradaParentComposition : Entity
    {
		#region Propriedades
        /// <summary>
        /// Unlike the properties beside it, ValorItemOriginal sets IsRequired = true on its
        /// DataMember. It is a non-nullable decimal, which matches IsNull[false] in
        /// FunctionalPoint. Precision[15:2] together with DataFormatString N2 gives two decimals on
        /// display; for example, 1234.5 formats as 1,234.50 under the invariant culture.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ValorItemOriginal", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)] 
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Valor Total Original", Description = @"", Order = 22, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL];IsMeasure[false]")]
		public decimal ValorItemOriginal 
		{
			// The getter has no side effects and no computation, so reading the property never
			// validates or raises notices.
			get 
			{
				return this._ValorItemOriginal;
			}
			set 
			{
				// Decimal equality ignores scale. Assigning 10.00 while 10.0 is stored counts as
				// no change: validation is skipped, no events are raised, and the stored 10.0
				// keeps its single decimal place.
				if((this._ValorItemOriginal != value))
				{ 
					// Validation sees the incoming value before any notice is raised and before
					// the field is written, so the stored value is still the old one during this
					// call.
					this.ValidateProperty("ValorItemOriginal", value);
					// Changing fires before the write, so a handler that reads ValorItemOriginal
					// at this point still gets the previous amount.
					this.RaiseDataMemberChanging("ValorItemOriginal");
					this._ValorItemOriginal = value;
					// Changed fires only after the write, so handlers read the new value. Moving
					// the assignment below this call would hand them the old amount while they are
					// told it changed.
					this.RaiseDataMemberChanged("ValorItemOriginal");
				}
			}
		}
        /// <summary>
        /// ItemSequencia carries OrderBySequence[0], while the properties beside it carry -1, so it
        /// is the one of these marked with a sort position. Precision[12:0] means whole numbers
        /// only. The nullable int matches IsNull[true].
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA.ITEM_SEQUENCIA")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "ItemSequencia", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)] 
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Seq.", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[0];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.ITEM_SEQUENCIA];IsMeasure[false]")]
		public System.Nullable<int> ItemSequencia 
		{
			// Returns null when the stored field holds null, with no substitution of 0, so callers
			// must handle an empty sequence themselves.
			get 
			{
				return this._ItemSequencia;
			}
			set 
			{
				// This uses lifted != on int?. Stored null with value 5 compares true, so the
				// events fire. Null with null compares false, so clearing an already empty
				// sequence does nothing. 5 with 5 compares false, so nothing happens.
				if((this._ItemSequencia != value))
				{ 
					// Each literal passed to ValidateProperty and the Raise calls must equal the
					// property name. A rename that missed these strings would validate and notify
					// under the old name.
					this.ValidateProperty("ItemSequencia", value);
					this.RaiseDataMemberChanging("ItemSequencia");
					this._ItemSequencia = value;
					this.RaiseDataMemberChanged("ItemSequencia");
				}
			}
		}
        /// <summary>
        /// ExIdItemFiscal has AutoGenerateField = false and IsEditable[false], and no LookUpInfo
        /// maps into it. Its only binding is the EX_ID_ITEM_FISCAL column named in its EdmKey.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "ExIdItemFiscal", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)] 
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Ex Id Item Fiscal", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL];IsMeasure[false]")]
		public System.Nullable<int> ExIdItemFiscal 
		{
			get 
			{
				return this._ExIdItemFiscal;
			}
			set 
			{
				// Same lifted comparison as ItemSequencia: only a real change between null and a
				// number, or between two different numbers, reaches validation and the events.
				if((this._ExIdItemFiscal != value))
				{ 
					this.ValidateProperty("ExIdItemFiscal", value);
					this.RaiseDataMemberChanging("ExIdItemFiscal");
					this._ExIdItemFiscal = value;
					this.RaiseDataMemberChanged("ExIdItemFiscal");
				}
			}
		}
        /// <summary>
        /// IdCest is the editable member of the CEST trio (IsEditable[true], LookUpTextBox). Its
        /// EdmKey walks through LCF_COD_ESPECIFICADOR_ST, so the value sits on a related row rather
        /// than directly on the item table. LookUpInfo names the key columns IdItemFiscal,
        /// CodItemFiscal, DescItemFiscal and Gtin, each with the same column mapping list. In that
        /// list, DescFinalidade and IdFinalidade pair with DescFinalidadeItem and IdFinalidadeItem,
        /// while every other pair shares its name. LookUpColumns hides IdItemFiscal,
        /// CodigoBarraGtin and the Id columns from display.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"System.Nullable<Int32>#IdCest#true##12:0##Id Cest#20#false##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.ID_CEST")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "IdCest", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)] 
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Id Cest", Description = @"", Order = 4, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Id Cest)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""Id Item Fiscal"", ""CodItemFiscal"" : ""Código do Item Fiscal"", ""DescItemFiscal"" : ""Item Fiscal"", ""CodClassifFiscal"" : ""Código Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""CodOrigemMercadoria"" : ""Código da Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Origem Mercadoria"", ""DescFinalidade"" : ""Finalidade"", ""NomeUnidade"" : ""Unidade de Medida"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : false, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.ID_CEST];IsMeasure[false]")]
		public System.Nullable<int> IdCest 
		{
			get 
			{
				return this._IdCest;
			}
			set 
			{
				// This setter writes only _IdCest. Assigning IdCest does not on its own touch
				// CodCest or DescCest, each of which changes only through its own setter.
				if((this._IdCest != value))
				{ 
					this.ValidateProperty("IdCest", value);
					this.RaiseDataMemberChanging("IdCest");
					this._IdCest = value;
					// Changed is raised with the name IdCest only, so listeners watching CodCest
					// or DescCest get nothing from this assignment.
					this.RaiseDataMemberChanged("IdCest");
				}
			}
		}
        /// <summary>
        /// DescCest's EdmKey is an expression rather than a plain column. A null description
        /// becomes an empty string, and a longer one is cut to its first 75 characters; a
        /// 100-character description yields 75, and a 40-character one passes through whole.
        /// FilterDataKey repeats the same expression in &lt;&gt; and '' form, but
        /// ExcludedAsFilter[true] marks the property as excluded from filters. There is no
        /// BeltaroStringLength, and Precision is [0:0].
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"System.String#DescCest#false##0##CEST#13#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = @"(LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST!=null? (LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Substring(0,((LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length > 75?75:(LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length)):"""")")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "DescCest", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)] 
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"CEST", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (CEST)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""Id Item Fiscal"", ""CodItemFiscal"" : ""Código do Item Fiscal"", ""DescItemFiscal"" : ""Item Fiscal"", ""CodClassifFiscal"" : ""Código Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""CodOrigemMercadoria"" : ""Código da Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Origem Mercadoria"", ""DescFinalidade"" : ""Finalidade"", ""NomeUnidade"" : ""Unidade de Medida"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : false, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[(LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST<>null? (LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Substring(0,((LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length > 75?75:(LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length)):'')];IsMeasure[false]")]
		public string DescCest 
		{
			// Returns the stored string as is. Any 75-character cut comes from the EdmKey
			// expression, not from this getter.
			get 
			{
				return this._DescCest;
			}
			set 
			{
				// String != compares by value and is case-sensitive. Null and "" count as
				// different, so replacing null with an empty description validates and raises both
				// notices even though both display blank.
				if((this._DescCest != value))
				{ 
					this.ValidateProperty("DescCest", value);
					this.RaiseDataMemberChanging("DescCest");
					this._DescCest = value;
					this.RaiseDataMemberChanged("DescCest");
				}
			}
		}
        /// <summary>
        /// CodCest is capped at 20 characters by BeltaroStringLength, matching Precision[20:0], so
        /// the two limits have to move together. It is not editable and is filled from the same
        /// lookup as IdCest.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"System.String#CodCest#false##200##Código do CEST#12#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.COD_CEST")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "CodCest", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)] 
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Cód. CEST", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Cód. CEST)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""Id Item Fiscal"", ""CodItemFiscal"" : ""Código do Item Fiscal"", ""DescItemFiscal"" : ""Item Fiscal"", ""CodClassifFiscal"" : ""Código Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""CodOrigemMercadoria"" : ""Código da Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Origem Mercadoria"", ""DescFinalidade"" : ""Finalidade"", ""NomeUnidade"" : ""Unidade de Medida"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : false, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.COD_CEST];IsMeasure[false]")]
		public string CodCest 
		{
			// The getter applies no trimming or padding, so a code shorter than 20 characters is
			// returned exactly as stored.
			get 
			{
				return this._CodCest;
			}
			set 
			{
				// Only a real change reaches validation. Setting "ABC" over "abc" counts as a
				// change because the comparison is ordinal and case-sensitive.
				if((this._CodCest != value))
				{ 
					// The setter has no length check of its own. A 25-character value reaches
					// ValidateProperty unchanged, and only the validation path stands between it
					// and the write.
					this.ValidateProperty("CodCest", value);
					this.RaiseDataMemberChanging("CodCest");
					// The write happens after the changing notice and before the changed notice,
					// the same order every property here keeps.
					this._CodCest = value;
					this.RaiseDataMemberChanged("CodCest");
				}
			}
		}
        /// <summary>
        /// RefFornecedor is free text that the user edits directly, and no lookup mapping writes
        /// it. BeltaroStringLength(60) and Precision[60:0] set the same 60-character limit and must
        /// agree.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA.REF_FORNECEDOR")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "RefFornecedor", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)] 
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Cód. Ref. Fornecedor", Description = @"", Order = 18, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.REF_FORNECEDOR];IsMeasure[false]")]
		public string RefFornecedor 
		{
			// The getter returns the supplier reference exactly as stored, including null when
			// none was given.
			get 
			{
				return this._RefFornecedor;
			}
			set 
			{
				// Because there is no lookup, this comparison is the only gate. Retyping the same
				// reference raises nothing, while a trailing space or a change in letter case
				// counts as a new value.
				if((this._RefFornecedor != value))
				{ 
					// A 61-character reference arrives here untrimmed. Whether it is accepted
					// depends on ValidateProperty, since the setter neither truncates nor rejects
					// it itself.
					this.ValidateProperty("RefFornecedor", value);
					this.RaiseDataMemberChanging("RefFornecedor");
					this._RefFornecedor = value;
					// This is the last step of the shared sequence. Handlers notified here already
					// read the new reference through the getter.
					this.RaiseDataMemberChanged("RefFornecedor");
				}
			}
		}
        #endregion
    }
}

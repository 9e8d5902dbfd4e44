/*
 * Holds one row of the LNF_NOTA_FISCAL_ITEM_SAIDA table: the item's gross, insurance, unit and
 * original values, its fiscal classification and CFOP keys, the final-consumption flag and its
 * sequence in the note. Each property wraps a private backing field. Its setter does nothing when
 * the new value equals the stored one. Otherwise it calls ValidateProperty, raises
 * RaiseDataMemberChanging, assigns the field and raises RaiseDataMemberChanged, always in that
 * order and always under the property's own name string. The attributes add serialization, display
 * order and column-key metadata. Properties never read or update one another, so related values
 * such as the two CFOP fields or the unit value are kept consistent only by whoever sets them.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    
    public partial class LnfNotaFiscalItemSaida : Entity
    {
        #region Propriedades da Tabela: LNF_NOTA_FISCAL_ITEM_SAIDA
        /// <summary>
        /// Propriedade _ValorItem: Valor total dos itens da nota, considerando os descontos e outras despesas acessórias.
        /// </summary>
        [DataMember(Name = "ValorItem", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor Total  Bruto", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM", LookUpInfo = "")]
        public Nullable<decimal> ValorItem
        {
            // Returns the stored gross total as it is, with no recalculation. Because the type is
            // Nullable<decimal>, callers must handle null, which matches the column's IsNull[true]
            // metadata.
            get
            {
                return _ValorItem;
            }
            set
            {
                // This is the lifted nullable comparison. Null against null counts as equal, so
                // nothing happens. Null against 12.50 counts as different, so the full
                // validate-and-notify sequence runs.
                if (_ValorItem != value)
                {
                    // Validation runs before any notification or assignment. If ValidateProperty
                    // throws, the backing field keeps its old value and neither event is raised.
                    this.ValidateProperty("ValorItem", value);
                    // The changing notification comes before the assignment, so a handler that
                    // reads ValorItem at this point still sees the previous value.
                    this.RaiseDataMemberChanging("ValorItem");
                    _ValorItem = value;
                    // Raised only after the field holds the new value. A handler that reads the
                    // property here therefore gets the updated total.
                    this.RaiseDataMemberChanged("ValorItem");
                }
            }
        }

        /// <summary>
        /// Propriedade _ValorSeguro: Valor do seguro.
        /// </summary>
        [DataMember(Name = "ValorSeguro", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Seguro", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_SEGURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_SEGURO", LookUpInfo = "")]
        public Nullable<decimal> ValorSeguro
        {
            // Returns the insurance value without rounding. The Precision[15:2] in the metadata is
            // not applied by this getter or setter themselves.
            get
            {
                return _ValorSeguro;
            }
            set
            {
                // Decimal equality ignores scale. Setting 10.50 over a stored 10.5 compares equal,
                // so no validation or events occur and the stored scale stays 10.5.
                if (_ValorSeguro != value)
                {
                    // The string passed here must match the property name exactly, because the
                    // same literal is used for both notifications below.
                    this.ValidateProperty("ValorSeguro", value);
                    this.RaiseDataMemberChanging("ValorSeguro");
                    _ValorSeguro = value;
                    this.RaiseDataMemberChanged("ValorSeguro");
                }
            }
        }

        /// <summary>
        /// Propriedade _ValorUnitarioItem: Valor unitário dos itens da nota
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorUnitarioItem", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor Unitário do Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[13:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL)) / (LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM  is null || LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM = 0 ? (decimal)1 : LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM)];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL == null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL)) / (LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM == null || LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM == 0 ? (decimal)1 : LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM)", LookUpInfo = "")]
        public decimal ValorUnitarioItem
        {
            // Returns the stored field only. The EdmKey describes the unit value as
            // VALOR_ITEM_ORIGINAL divided by QTDE_ITEM, with a null original read as 0 and a null
            // or zero quantity read as 1. For example, 150.00 over quantity 3 gives 50.00, and
            // 150.00 over quantity 0 gives 150.00. That formula is not evaluated in this class.
            get
            {
                return _ValorUnitarioItem;
            }
            set
            {
                // Plain decimal inequality, since the type is not nullable. Assigning 25.00 twice
                // in a row raises the events only on the first assignment.
                if (_ValorUnitarioItem != value)
                {
                    // Runs for every real change, including a change to 0, which is the
                    // DefaultValue listed in this property's metadata.
                    this.ValidateProperty("ValorUnitarioItem", value);
                    this.RaiseDataMemberChanging("ValorUnitarioItem");
                    _ValorUnitarioItem = value;
                    // Nothing here recomputes ValorItem or ValorItemOriginal, so those values do
                    // not follow a change to the unit value.
                    this.RaiseDataMemberChanged("ValorUnitarioItem");
                }
            }
        }

        /// <summary>
        /// Propriedade _IdClassifFiscal: Chave primária da Classificação fiscal (incidência tributária) que é usada, onde não é obrigatório ter uma definição por mercadoria.
        /// </summary>
        [DataMember(Name = "IdClassifFiscal", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Classif Fiscal", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Id Classif Fiscal)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""ID"", ""CodItemFiscal"" : ""Cod Item Fiscal"", ""DescItemFiscal"" : ""Desc Item Fiscal"", ""CodClassifFiscal"" : ""Cod Classif Fiscal"", ""DescClassifFiscal"" : ""Desc Classif Fiscal"", ""CodOrigemMercadoria"" : ""Cod Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Desc Origem Mercadoria"", ""DescFinalidade"" : ""Desc Finalidade"", ""NomeUnidade"" : ""Nome Unidade"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodClassifFiscalServ"" : ""Cod Classif Fiscal"", ""DescClassifFiscalServ"" : ""Desc Classif Fiscal Servico"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdClassifFiscalServ"" : ""IdClassifFiscalServ"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : true, ""CodClassifFiscalServ"" : true, ""DescClassifFiscalServ"" : true, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdClassifFiscalServ"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL", LookUpInfo = "System.Nullable<Int16>#IdClassifFiscal#true##60##Id Classif Fiscal#14#false##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false")]
        public Nullable<short> IdClassifFiscal
        {
            // Returns the classification key as a nullable short. The metadata declares it as
            // picked through the LookUpPrdItemFiscal lookup, whose finalize step can copy
            // IdClassifFiscal and related columns from the chosen fiscal item. This getter does
            // none of that.
            get
            {
                return _IdClassifFiscal;
            }
            set
            {
                // Null and a numeric key compare as different, so clearing a previously set
                // classification still raises both notifications.
                if (_IdClassifFiscal != value)
                {
                    this.ValidateProperty("IdClassifFiscal", value);
                    this.RaiseDataMemberChanging("IdClassifFiscal");
                    _IdClassifFiscal = value;
                    // Only the key changes. Any Cod or Desc classification values shown alongside
                    // it are not touched by this class.
                    this.RaiseDataMemberChanged("IdClassifFiscal");
                }
            }
        }

        /// <summary>
        /// Propriedade _CodCfop: Código fiscal da operação realizada (nota fiscal de serviço)
        /// </summary>
        [BeltaroStringLength(10)]
        [DataMember(Name = "CodCfop", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "CFOP", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP", LookUpInfo = "")]
        public string CodCfop
        {
            // Returns the CFOP code string unchanged. BeltaroStringLength(10) declares the limit,
            // but this getter and setter do not trim or cut the value.
            get
            {
                return _CodCfop;
            }
            set
            {
                // String inequality compares contents, not references. Two separate strings "5102"
                // compare equal and are skipped. Null and the empty string compare as different,
                // so switching between them raises the events.
                if (_CodCfop != value)
                {
                    this.ValidateProperty("CodCfop", value);
                    this.RaiseDataMemberChanging("CodCfop");
                    _CodCfop = value;
                    // Setting the code does not update IdCfop, although both map to
                    // LCF_CODIGO_FISCAL_OPERACAO, so callers must set both to keep them matching.
                    this.RaiseDataMemberChanged("CodCfop");
                }
            }
        }

        /// <summary>
        /// Propriedade _IdCfop: Chave primária do Código fiscal da operação realizada (nota fiscal de serviço)
        /// </summary>
        [DataMember(Name = "IdCfop", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Cfop", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP", LookUpInfo = "")]
        public Nullable<short> IdCfop
        {
            // Returns the CFOP key independently of CodCfop. Neither property reads or writes the
            // other's backing field.
            get
            {
                return _IdCfop;
            }
            set
            {
                // Lifted comparison on a nullable short, so 5 against null is a change, while null
                // against null is not.
                if (_IdCfop != value)
                {
                    this.ValidateProperty("IdCfop", value);
                    this.RaiseDataMemberChanging("IdCfop");
                    _IdCfop = value;
                    // Handlers reacting to this change see only the new key. Nothing in this
                    // setter looks up the matching code.
                    this.RaiseDataMemberChanged("IdCfop");
                }
            }
        }

        /// <summary>
        /// Propriedade _ValorItemOriginal: Valor total dos itens de origem antes de sofrer as regras de negócios incidentes sobre a nota fiscal.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorItemOriginal", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor Total Original", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL", LookUpInfo = "")]
        public decimal ValorItemOriginal
        {
            // Returns the stored original total. It is the numerator in ValorUnitarioItem's EdmKey
            // expression, but changing it here does not recompute the unit value.
            get
            {
                return _ValorItemOriginal;
            }
            set
            {
                // Non-nullable decimal, so there is no null case. A value of 0 is a real value
                // that will be compared and stored like any other.
                if (_ValorItemOriginal != value)
                {
                    // Validation precedes the changing event here as in every other setter, so
                    // rejected values never reach the field.
                    this.ValidateProperty("ValorItemOriginal", value);
                    this.RaiseDataMemberChanging("ValorItemOriginal");
                    _ValorItemOriginal = value;
                    this.RaiseDataMemberChanged("ValorItemOriginal");
                }
            }
        }

        /// <summary>
        /// Propriedade _IndicaConsumoFinal: Indica se o item possui destinação de consumo
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaConsumoFinal", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Indica Consumo Final", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_CONSUMO_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_CONSUMO_FINAL", LookUpInfo = "")]
        public bool IndicaConsumoFinal
        {
            // Returns the stored flag. As a non-nullable bool it is either true or false and never
            // null, unlike the nullable columns of this row.
            get
            {
                return _IndicaConsumoFinal;
            }
            set
            {
                // Only a flip between true and false passes this check. Reassigning the same flag
                // is silent.
                if (_IndicaConsumoFinal != value)
                {
                    this.ValidateProperty("IndicaConsumoFinal", value);
                    this.RaiseDataMemberChanging("IndicaConsumoFinal");
                    _IndicaConsumoFinal = value;
                    // Raised after the flag is stored, so listeners read the flipped value.
                    this.RaiseDataMemberChanged("IndicaConsumoFinal");
                }
            }
        }

        /// <summary>
        /// Propriedade _ItemSequencia: Sequencia do item na nota
        /// </summary>
        [DataMember(Name = "ItemSequencia", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Seq.", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[0];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA", LookUpInfo = "")]
        public Nullable<int> ItemSequencia
        {
            // Returns the item's position in the note as a nullable int. It is the only property
            // in this class whose metadata carries OrderBySequence[0] instead of -1.
            get
            {
                return _ItemSequencia;
            }
            set
            {
                // Null and 0 compare as different, so assigning 0 to an unset sequence raises both
                // notifications.
                if (_ItemSequencia != value)
                {
                    // Runs before the changing event and the assignment. A sequence rejected here
                    // leaves the earlier value in place.
                    this.ValidateProperty("ItemSequencia", value);
                    this.RaiseDataMemberChanging("ItemSequencia");
                    _ItemSequencia = value;
                    // Ends the setter sequence. Nothing in this class renumbers the other items
                    // when one item's sequence changes.
                    this.RaiseDataMemberChanged("ItemSequencia");
                }
            }
        }
        #endregion
    }
}

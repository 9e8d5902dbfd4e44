/*
 * Declares part of the SKU product entity: eight public properties holding fiscal classification
 * codes, the SKU code, a length, creation and update dates and a rule-group description, each
 * stored in a private backing field. Every setter runs the same sequence: compare with the stored
 * value and stop if equal, validate the new value under the property's name, raise the changing
 * notification, store the value, then raise the changed notification. The attributes on each
 * property set its data-contract and XML serialization names, display label and order,
 * editability, string length limit, and the Beltaro metadata strings attached to it.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class PrdSkuProduto : Entity
    {
        #region Properties
        /// <summary>
        /// Rule-group code, limited to 5 characters by BeltaroStringLength. The name
        /// "CodAgrupadorRegra" appears as a literal in DataMember and in the three setter calls, so
        /// renaming the property means updating all four places by hand.
        /// </summary>
        [DataMember(Name=@"CodAgrupadorRegra", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"Código do Agrupador de Regra", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraProduto];LookUpTitle[Seleção de (Código do Agrupador de Regra)];LookUpQuery[executeLookUpLcfAgrupadorRegraProduto];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraProduto];LookUpDisplayColumns[{\"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"CodAgrupadorRegra\" : \"Código do Agrupador de Regra\", \"DescAgrupadorRegra\" : \"Agrupador Regra\"}];LookUpColumns[{\"IdAgrupadorRegra\" : false, \"CodAgrupadorRegra\" : true, \"DescAgrupadorRegra\" : true}];FilterDataKey[PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodAgrupadorRegra#false##5:0##Código do Agrupador de Regra#1#true##::LookUpLcfAgrupadorRegraProduto##false#false#LCF_AGRUPADOR_REGRA_PRODUTO#LCF_AGRUPADOR_REGRA_PRODUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA")]
        public string CodAgrupadorRegra {
            // Returns the backing field as stored, so it reads null until a value is assigned.
            get { return _CodAgrupadorRegra; }
            set
            {
                // String != compares text by value, not by reference, so assigning "A1" over an
                // existing "A1" skips validation and both events entirely.
                if (_CodAgrupadorRegra != value)
                {
                    // Validation runs before any event or assignment; if it throws, the field
                    // keeps its old value and neither notification is raised.
                    this.ValidateProperty("CodAgrupadorRegra", value);
                    // Raised while the field still holds the old value, so a handler that reads
                    // the property at this point sees the previous code.
                    RaiseDataMemberChanging("CodAgrupadorRegra");
                    // The assignment sits between the two notifications; moving it before
                    // RaiseDataMemberChanging would let changing handlers see the new value.
                    _CodAgrupadorRegra = value;
                    // Raised only after the store, so handlers that read the property here get the
                    // value just assigned.
                    RaiseDataMemberChanged("CodAgrupadorRegra");
                }
            }
        }

        /// <summary>
        /// Same setter sequence as CodAgrupadorRegra, with a 20-character limit from
        /// BeltaroStringLength.
        /// </summary>
        [DataMember(Name=@"CodCest", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"Código do CEST", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorSt];LookUpTitle[Seleção de (Código do CEST)];LookUpQuery[executeLookUpLcfCodEspecificadorSt];LookUpFinalize[finalizeLookUpLcfCodEspecificadorSt];LookUpDisplayColumns[{\"CodCest\" : \"Código do CEST\", \"DescCest\" : \"Especificador da Subst. Tributária\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"CodCest\" : true, \"DescCest\" : true, \"IdCest\" : false}];FilterDataKey[PRD_SKU_PRODUTO.LCF_COD_ESPECIFICADOR_ST.COD_CEST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodCest#false##200##Código do CEST#0#true##::LookUpLcfCodEspecificadorSt##false#false##LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_COD_ESPECIFICADOR_ST.COD_CEST")]
        public string CodCest {
            get { return _CodCest; }
            set
            {
                // Null to null compares equal and does nothing; null to "" compares unequal and
                // runs the full validate, notify, store, notify sequence.
                if (_CodCest != value)
                {
                    this.ValidateProperty("CodCest", value);
                    RaiseDataMemberChanging("CodCest");
                    _CodCest = value;
                    RaiseDataMemberChanged("CodCest");
                }
            }
        }

        /// <summary>
        /// Classification code with a 20-character limit; its metadata points at its own lookup,
        /// separate from the rule-group and CEST lookups above.
        /// </summary>
        [DataMember(Name=@"CodClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"Código da Classificação Fiscal", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassificacaoFiscal];LookUpTitle[Seleção de (Código da Classificação Fiscal)];LookUpQuery[executeLookUpLcfClassificacaoFiscal];LookUpFinalize[finalizeLookUpLcfClassificacaoFiscal];LookUpDisplayColumns[{\"IdClassifFiscal\" : \"Id Classif Fiscal\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IndicaSuperior\" : \"Indica Superior\"}];LookUpColumns[{\"IdClassifFiscal\" : false, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"IndicaSuperior\" : false}];FilterDataKey[PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodClassifFiscal#false##20:0##Código da Classificação Fiscal#1#true##::LookUpLcfClassificacaoFiscal##false#false#LCF_CLASSIFICACAO_FISCAL#LCF_CLASSIFICACAO_FISCAL#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal {
            get { return _CodClassifFiscal; }
            set
            {
                // An unchanged value returns here without validation, so repeated assignment of
                // the same code costs nothing and raises no events.
                if (_CodClassifFiscal != value)
                {
                    this.ValidateProperty("CodClassifFiscal", value);
                    RaiseDataMemberChanging("CodClassifFiscal");
                    _CodClassifFiscal = value;
                    RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }

        /// <summary>
        /// Free-text fiscal item code with a 60-character limit; unlike the neighbouring codes, its
        /// FunctionalPoint names no lookup and uses a plain text box.
        /// </summary>
        [DataMember(Name=@"CodItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"Cod Item Fiscal", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_SKU_PRODUTO.COD_ITEM_FISCAL")]
        public string CodItemFiscal {
            get { return _CodItemFiscal; }
            set
            {
                if (_CodItemFiscal != value)
                {
                    // The value is validated under the name "CodItemFiscal", the same literal used
                    // by both notifications below.
                    this.ValidateProperty("CodItemFiscal", value);
                    RaiseDataMemberChanging("CodItemFiscal");
                    _CodItemFiscal = value;
                    RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }

        /// <summary>
        /// Origin code limited to 5 characters, with its own lookup entries in the metadata.
        /// </summary>
        [DataMember(Name=@"CodOrigemMercadoria", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"Código da Origem da Mercadoria", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOrigemMercadoria];LookUpTitle[Seleção de (Código da Origem da Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoria];LookUpFinalize[finalizeLookUpLcfOrigemMercadoria];LookUpDisplayColumns[{\"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"CodOrigemMercadoria\" : \"Código da Origem da Mercadoria\", \"DescOrigemMercadoria\" : \"Origem da Mercadoria\"}];LookUpColumns[{\"IdOrigemMercadoria\" : false, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true}];FilterDataKey[PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodOrigemMercadoria#false##5:0##Código da Origem da Mercadoria#1#true##::LookUpLcfOrigemMercadoria##false#false#LCF_ORIGEM_MERCADORIA#LCF_ORIGEM_MERCADORIA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]
        public string CodOrigemMercadoria {
            get { return _CodOrigemMercadoria; }
            set
            {
                if (_CodOrigemMercadoria != value)
                {
                    // As in every setter here, a throw from validation leaves the previous origin
                    // code in place and raises nothing.
                    this.ValidateProperty("CodOrigemMercadoria", value);
                    RaiseDataMemberChanging("CodOrigemMercadoria");
                    _CodOrigemMercadoria = value;
                    RaiseDataMemberChanged("CodOrigemMercadoria");
                }
            }
        }

        /// <summary>
        /// IsRequired = true makes DataContractSerializer fail deserialization when the CodSku
        /// member is absent from the input; EmitDefaultValue = true still writes it when null. The
        /// limit is 25 characters.
        /// </summary>
        [DataMember(IsRequired = true, Name=@"CodSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"Código do SKU", Description = "", GroupName = "", Order = 2, AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true}];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodSku#false##250##Cod Sku#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false##PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku {
            get { return _CodSku; }
            set
            {
                if (_CodSku != value)
                {
                    // The required flag affects only deserialization; this setter still accepts
                    // null unless ValidateProperty rejects it.
                    this.ValidateProperty("CodSku", value);
                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }

        /// <summary>
        /// Nullable length; as a decimal it carries no BeltaroStringLength, and the metadata gives
        /// a numeric text box with format N0.
        /// </summary>
        [DataMember(Name=@"Comprimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"Comprimento", Description = "", GroupName = "", Order = 4, AutoGenerateField = true)]
        [Editable(true)]
        [FunctionalPoint("Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.COMPRIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_SKU_PRODUTO.COMPRIMENTO")]
        public decimal? Comprimento {
            get { return _Comprimento; }
            set
            {
                // The lifted != treats null and null as equal and null and 0 as unequal. Decimal
                // equality ignores scale, so setting 1.50m over a stored 1.5m counts as no change
                // and raises no events.
                if (_Comprimento != value)
                {
                    this.ValidateProperty("Comprimento", value);
                    RaiseDataMemberChanging("Comprimento");
                    _Comprimento = value;
                    // Handlers receive the change only after the new length, or null, has been
                    // stored.
                    RaiseDataMemberChanged("Comprimento");
                }
            }
        }

        /// <summary>
        /// Update date is non-nullable and marked IsRequired, so DataContractSerializer rejects
        /// input that lacks it.
        /// </summary>
        [DataMember(IsRequired = true, Name=@"DataAtualizacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"Data Atualização", Description = "", GroupName = "", Order = 3, AutoGenerateField = true)]
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.DATA_ATUALIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO.DATA_ATUALIZACAO")]
        public DateTime DataAtualizacao {
            get { return _DataAtualizacao; }
            set
            {
                // DateTime != compares ticks only and ignores Kind, so assigning a Utc value with
                // the same ticks as a stored Local value counts as equal and the Kind is not
                // replaced.
                if (_DataAtualizacao != value)
                {
                    // The value is boxed as object when passed under the name "DataAtualizacao",
                    // the same path the string properties use.
                    this.ValidateProperty("DataAtualizacao", value);
                    RaiseDataMemberChanging("DataAtualizacao");
                    _DataAtualizacao = value;
                    RaiseDataMemberChanged("DataAtualizacao");
                }
            }
        }

        /// <summary>
        /// Creation date, nullable, unlike the update date; no IsRequired flag, so serialized data
        /// may omit it.
        /// </summary>
        [DataMember(Name=@"DataCadastro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"Data Cadastro", Description = "", GroupName = "", Order = 4, AutoGenerateField = true)]
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.DATA_CADASTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO.DATA_CADASTRO")]
        public DateTime? DataCadastro {
            get { return _DataCadastro; }
            set
            {
                // The lifted comparison treats null and a date as different, and two dates with
                // equal ticks as the same, whatever their Kind.
                if (_DataCadastro != value)
                {
                    this.ValidateProperty("DataCadastro", value);
                    RaiseDataMemberChanging("DataCadastro");
                    _DataCadastro = value;
                    // After this, readers see the new date or null; the update date is not touched
                    // by this setter.
                    RaiseDataMemberChanged("DataCadastro");
                }
            }
        }

        /// <summary>
        /// Description shares the rule-group lookup named for CodAgrupadorRegra but is shown as a
        /// combo box, with a 60-character limit.
        /// </summary>
        [DataMember(Name=@"DescAgrupadorRegra", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"Agrupador de Produtos", Description = "", GroupName = "", Order = 2, AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraProduto];LookUpTitle[Seleção de (Agrupador de Produtos)];LookUpQuery[executeLookUpLcfAgrupadorRegraProduto];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraProduto];LookUpDisplayColumns[{\"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"CodAgrupadorRegra\" : \"Código do Agrupador de Regra\", \"DescAgrupadorRegra\" : \"Agrupador Regra\"}];LookUpColumns[{\"IdAgrupadorRegra\" : false, \"CodAgrupadorRegra\" : true, \"DescAgrupadorRegra\" : true}];FilterDataKey[PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescAgrupadorRegra#false##60:0##Agrupador Regra#2#true##::LookUpLcfAgrupadorRegraProduto##false#false#LCF_AGRUPADOR_REGRA_PRODUTO#LCF_AGRUPADOR_REGRA_PRODUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA")]
        public string DescAgrupadorRegra {
            get { return _DescAgrupadorRegra; }
            set
            {
                // This setter changes only the description field; nothing here keeps
                // CodAgrupadorRegra in step, so code that sets one must set the other itself.
                if (_DescAgrupadorRegra != value)
                {
                    this.ValidateProperty("DescAgrupadorRegra", value);
                    RaiseDataMemberChanging("DescAgrupadorRegra");
                    _DescAgrupadorRegra = value;
                    // The changed notification carries only "DescAgrupadorRegra"; listeners on the
                    // code property are not notified by this assignment.
                    RaiseDataMemberChanged("DescAgrupadorRegra");
                }
            }
        }
        #endregion
    }
}

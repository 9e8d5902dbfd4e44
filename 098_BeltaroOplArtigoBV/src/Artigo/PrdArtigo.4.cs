/*
 * Holds part of the PrdArtigo entity: nine string properties, each a code for the article or a
 * related record, plus a stock-control flag and two dates. Every property stores its value in a
 * backing field and follows the same setter sequence: compare with the current value, validate,
 * raise a changing notification, store, then raise a changed notification. The attributes carry
 * the metadata that serializers and the Beltaro tooling read: length limits, display labels and
 * order, lookup definitions, filter keys and publication keys. No property here reads or writes
 * another, so callers may assign them in any order.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.Linq;
    using System.ComponentModel.Composition;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class PrdArtigo : Entity
    {
        /// <summary>
        /// CodAgrupadorRegra declares a length of 5 and, in its FunctionalPoint metadata, is a
        /// LookUpTextBox filled by the LookUpLcfAgrupadorRegraProdutoArtigo lookup. It is excluded
        /// as a filter and has an empty FilterDataKey. Of the lookup's three columns,
        /// IdAgrupadorRegra is marked false in LookUpColumns, while CodAgrupadorRegra and
        /// DescAgrupadorRegra are marked true.
        /// </summary>
        [BeltaroStringLength(5)]
        [Display(Name = @"Código do Agrupador de Regra", Description = "", Order = 0, ResourceType = default(Type), AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [DataMember(Name = "CodAgrupadorRegra", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfAgrupadorRegraProdutoArtigo];LookUpTitle[Seleção de (Código do Agrupador de Regra)];LookUpQuery[executeLookUpLcfAgrupadorRegraProdutoArtigo];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraProdutoArtigo];LookUpDisplayColumns[{\"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"CodAgrupadorRegra\" : \"Código do Agrupador de Regra\", \"DescAgrupadorRegra\" : \"Agrupador Regra\"}];LookUpColumns[{\"IdAgrupadorRegra\" : false, \"CodAgrupadorRegra\" : true, \"DescAgrupadorRegra\" : true}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodAgrupadorRegra#false##5:0##Código do Agrupador de Regra#1#true##::LookUpLcfAgrupadorRegraProdutoArtigo##false#false#LCF_AGRUPADOR_REGRA_PRODUTO#LCF_AGRUPADOR_REGRA_PRODUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "\"\"")]
        public string CodAgrupadorRegra
        {
            // Returns the backing field unchanged, with no default substituted, so the value is
            // null until something assigns it.
            get
            {
                return this._CodAgrupadorRegra;
            }
            
            set
            {
                // String != compares content ordinally, so assigning an equal string does nothing:
                // no validation and no events. Null and an empty string count as different, so
                // switching between them runs the whole sequence.
                if (this._CodAgrupadorRegra != value)
                {
                    // Validation runs before any notification and before the store. If
                    // ValidateProperty throws, the field keeps its old value and no changing or
                    // changed notification is raised.
                    this.ValidateProperty("CodAgrupadorRegra", value);
                    // The changing notification is raised while the field still holds the old
                    // value, so a listener at this point still sees the previous code.
                    this.RaiseDataMemberChanging("CodAgrupadorRegra");
                    // The store sits between the two notifications. Moving it before the changing
                    // call would let listeners see the new value too early.
                    this._CodAgrupadorRegra = value;
                    // The changed notification is raised only after the store, so a listener that
                    // reads CodAgrupadorRegra here gets the new value.
                    this.RaiseDataMemberChanged("CodAgrupadorRegra");
                }
            }
        }

        /// <summary>
        /// CodArtigo is a plain TextBox with a length of 15 and no lookup. Unlike the lookup codes
        /// above it, it can be used as a filter: its FilterDataKey and EdmKey both point at
        /// PRD_ARTIGO.COD_ARTIGO. Its Display Order is 1, the same as CodAtributo.
        /// </summary>
        [BeltaroStringLength(15)]
        [Display(Name = @"Código do Artigo", Description = "", Order = 1, ResourceType = default(Type), AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [DataMember(Name = "CodArtigo", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.COD_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.COD_ARTIGO")]
        public string CodArtigo
        {
            get
            {
                return this._CodArtigo;
            }
            
            set
            {
                // Same equality guard as the other string properties: an equal string skips
                // validation and both notifications, while null versus text always counts as a
                // change.
                if (this._CodArtigo != value)
                {
                    this.ValidateProperty("CodArtigo", value);
                    this.RaiseDataMemberChanging("CodArtigo");
                    this._CodArtigo = value;
                    this.RaiseDataMemberChanged("CodArtigo");
                }
            }
        }

        /// <summary>
        /// CodAtributo has a length of 10 and is filled by the LookUpPrdMarcaFabricante lookup.
        /// That lookup shows five columns, of which IdMarcaFabricanteAtributo and IdAtributo are
        /// marked false in LookUpColumns. It stays usable as a filter, keyed through
        /// PRD_ARTIGO.PRD_MARCA_FABRICANTE.MARCA_FABRICANTE_ATRIBUTO.COD_ATRIBUTO, and its EdmKey
        /// uses the same path.
        /// </summary>
        [BeltaroStringLength(10)]
        [Display(Name = @"Código do Atributo", Description = "", Order = 1, ResourceType = default(Type), AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [DataMember(Name = "CodAtributo", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdMarcaFabricante];LookUpTitle[Seleção de (Código do Atributo)];LookUpQuery[executeLookUpPrdMarcaFabricante];LookUpFinalize[finalizeLookUpPrdMarcaFabricante];LookUpDisplayColumns[{\"IdMarcaFabricanteAtributo\" : \"Id.\", \"IndicaMarcaPropria\" : \"Indica Marca Própria\", \"CodAtributo\" : \"Código do Fabricante\", \"DescAtributo\" : \"Fabricante\", \"IdAtributo\" : \"Id. Atributo\"}];LookUpColumns[{\"IdMarcaFabricanteAtributo\" : false, \"IndicaMarcaPropria\" : true, \"CodAtributo\" : true, \"DescAtributo\" : true, \"IdAtributo\" : false}];FilterDataKey[PRD_ARTIGO.PRD_MARCA_FABRICANTE.MARCA_FABRICANTE_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodAtributo#false##10:0##Código do Fabricante#2#true##::LookUpPrdMarcaFabricante##false#true#PRD_MARCA_FABRICANTE#PRD_MARCA_FABRICANTE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#CodAtributo,DescAtributo,IdAtributo[IdMarcaFabricanteAtributo,IndicaMarcaPropria,CodAtributo,DescAtributo,IdAtributo]#IdMarcaFabricanteAtributo[CodAtributo=CodAtributo,DescAtributo=DescAtributo,IdAtributo=IdAtributo];IndicaMarcaPropria[CodAtributo=CodAtributo,DescAtributo=DescAtributo,IdAtributo=IdAtributo]#true#false", EdmKey = "PRD_ARTIGO.PRD_MARCA_FABRICANTE.MARCA_FABRICANTE_ATRIBUTO.COD_ATRIBUTO")]
        public string CodAtributo
        {
            get
            {
                return this._CodAtributo;
            }
            
            set
            {
                // The guard compares the incoming string with the stored one. For example, setting
                // the same code twice runs validation and the notifications only on the first
                // assignment.
                if (this._CodAtributo != value)
                {
                    this.ValidateProperty("CodAtributo", value);
                    this.RaiseDataMemberChanging("CodAtributo");
                    this._CodAtributo = value;
                    this.RaiseDataMemberChanged("CodAtributo");
                }
            }
        }

        /// <summary>
        /// CodCest has a length of 20 and is filled by the LookUpLcfCodEspecificadorStArtigo
        /// lookup, with IdCest marked false among its columns. Like CodAgrupadorRegra, it is
        /// excluded as a filter and carries no filter key.
        /// </summary>
        [BeltaroStringLength(20)]
        [Display(Name = @"Código do CEST", Description = "", Order = 0, ResourceType = default(Type), AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [DataMember(Name = "CodCest", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfCodEspecificadorStArtigo];LookUpTitle[Seleção de (Código do CEST)];LookUpQuery[executeLookUpLcfCodEspecificadorStArtigo];LookUpFinalize[finalizeLookUpLcfCodEspecificadorStArtigo];LookUpDisplayColumns[{\"IdCest\" : \"Id Cest\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"Especificador da Subst. Tributária\"}];LookUpColumns[{\"IdCest\" : false, \"CodCest\" : true, \"DescCest\" : true}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodCest#false##200##Código do CEST#1#true##::LookUpLcfCodEspecificadorStArtigo##false#false#LCF_COD_ESPECIFICADOR_ST#LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "\"\"")]
        public string CodCest
        {
            get
            {
                return this._CodCest;
            }
            
            set
            {
                if (this._CodCest != value)
                {
                    // The new value is validated under the name CodCest, so the name passed here
                    // must match the property for the declared length and other metadata to apply.
                    this.ValidateProperty("CodCest", value);
                    this.RaiseDataMemberChanging("CodCest");
                    this._CodCest = value;
                    this.RaiseDataMemberChanged("CodCest");
                }
            }
        }

        /// <summary>
        /// CodClassifFiscal has a length of 20 and uses the LookUpLcfClassificacaoFiscalArtigo
        /// lookup, with IdClassifFiscal marked false among its three columns. It is excluded as a
        /// filter and has no filter key.
        /// </summary>
        [BeltaroStringLength(20)]
        [Display(Name = @"Código da Classificação Fiscal", Description = "", Order = 0, ResourceType = default(Type), AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfClassificacaoFiscalArtigo];LookUpTitle[Seleção de (Código da Classificação Fiscal)];LookUpQuery[executeLookUpLcfClassificacaoFiscalArtigo];LookUpFinalize[finalizeLookUpLcfClassificacaoFiscalArtigo];LookUpDisplayColumns[{\"IdClassifFiscal\" : \"Id Classif Fiscal\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\"}];LookUpColumns[{\"IdClassifFiscal\" : false, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodClassifFiscal#false##70##Código da Classificação Fiscal#1#true##::LookUpLcfClassificacaoFiscalArtigo##false#false#LCF_CLASSIFICACAO_FISCAL#LCF_CLASSIFICACAO_FISCAL#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "\"\"")]
        public string CodClassifFiscal
        {
            get
            {
                return this._CodClassifFiscal;
            }
            
            set
            {
                if (this._CodClassifFiscal != value)
                {
                    // The property-name strings passed to ValidateProperty and to both
                    // notifications are literals. Renaming the property without updating all three
                    // would make them refer to a different name.
                    this.ValidateProperty("CodClassifFiscal", value);
                    this.RaiseDataMemberChanging("CodClassifFiscal");
                    this._CodClassifFiscal = value;
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }

        /// <summary>
        /// CodOrigemMercadoria has a length of 5 and uses the LookUpLcfOrigemMercadoriaArtigo
        /// lookup, with IdOrigemMercadoria marked false among its columns. It is excluded as a
        /// filter and has no filter key.
        /// </summary>
        [BeltaroStringLength(5)]
        [Display(Name = @"Código da Origem da Mercadoria", Description = "", Order = 0, ResourceType = default(Type), AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [DataMember(Name = "CodOrigemMercadoria", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfOrigemMercadoriaArtigo];LookUpTitle[Seleção de (Código da Origem da Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoriaArtigo];LookUpFinalize[finalizeLookUpLcfOrigemMercadoriaArtigo];LookUpDisplayColumns[{\"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"CodOrigemMercadoria\" : \"Código da Origem da Mercadoria\", \"DescOrigemMercadoria\" : \"Origem da Mercadoria\"}];LookUpColumns[{\"IdOrigemMercadoria\" : false, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodOrigemMercadoria#false##5:0##Código da Origem da Mercadoria#1#true##::LookUpLcfOrigemMercadoriaArtigo##false#false#LCF_ORIGEM_MERCADORIA#LCF_ORIGEM_MERCADORIA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "\"\"")]
        public string CodOrigemMercadoria
        {
            get
            {
                return this._CodOrigemMercadoria;
            }
            
            set
            {
                if (this._CodOrigemMercadoria != value)
                {
                    this.ValidateProperty("CodOrigemMercadoria", value);
                    this.RaiseDataMemberChanging("CodOrigemMercadoria");
                    this._CodOrigemMercadoria = value;
                    this.RaiseDataMemberChanged("CodOrigemMercadoria");
                }
            }
        }

        /// <summary>
        /// CodSku has a length of 25 and uses the LookUpPrdArtigoSkuProduto lookup, in which all
        /// three columns, CodSku, DescSku and IdSku, are marked true. Its FunctionalPoint metadata
        /// sets IsEditable[false]. Its publication LookUpInfo also names a separate UI route,
        /// Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI.
        /// </summary>
        [BeltaroStringLength(25)]
        [Display(Name = @"Código do SKU", Description = "", Order = 0, ResourceType = default(Type), AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [DataMember(Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdArtigoSkuProduto];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdArtigoSkuProduto];LookUpFinalize[finalizeLookUpPrdArtigoSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\", \"IdSku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : true}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##250##Cod Sku#0#true##::LookUpPrdArtigoSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false##PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "\"\"")]
        public string CodSku
        {
            get
            {
                return this._CodSku;
            }
            
            set
            {
                if (this._CodSku != value)
                {
                    // Validation, notification and store run in the same order as for the other
                    // codes, so a rejected SKU leaves the previous value in place.
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }

        /// <summary>
        /// CodTabelaPreco carries no length attribute and has an empty Display name. Its
        /// FunctionalPoint metadata gives Precision[0], IsEditable[false] and a plain TextBox, and
        /// marks it excluded as a filter.
        /// </summary>
        [Display(Name = @"", Description = "", Order = 0, ResourceType = default(Type), AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [DataMember(Name = "CodTabelaPreco", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string CodTabelaPreco
        {
            get
            {
                return this._CodTabelaPreco;
            }
            
            set
            {
                if (this._CodTabelaPreco != value)
                {
                    // Validation still runs on every real change, even though this property
                    // declares no length attribute.
                    this.ValidateProperty("CodTabelaPreco", value);
                    this.RaiseDataMemberChanging("CodTabelaPreco");
                    this._CodTabelaPreco = value;
                    this.RaiseDataMemberChanged("CodTabelaPreco");
                }
            }
        }

        /// <summary>
        /// CtrlEstoque is a bool marked IsRequired in its DataMember, so DataContractSerializer
        /// rejects input that omits it. Its FunctionalPoint metadata shows it as a CheckBox with
        /// DefaultValue[true] and IsNull[false]. The backing field starts at the C# default of
        /// false unless something assigns it.
        /// </summary>
        [Display(Name = @"Controla Estoque", Description = "", Order = 2, ResourceType = default(Type), AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "CtrlEstoque", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.CTRL_ESTOQUE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.CTRL_ESTOQUE")]
        public bool CtrlEstoque
        {
            get
            {
                return this._CtrlEstoque;
            }
            
            set
            {
                // Comparing bools means a repeated assignment of the same value, say true then
                // true, runs validation and the notifications only once.
                if ((this._CtrlEstoque != value))
                {
                    this.ValidateProperty("CtrlEstoque", value);
                    this.RaiseDataMemberChanging("CtrlEstoque");
                    this._CtrlEstoque = value;
                    this.RaiseDataMemberChanged("CtrlEstoque");
                }
            }
        }

        /// <summary>
        /// DataAtualizacao is a non-nullable DateTime, required in the data contract. It is marked
        /// IsEditable[false] with date format d. DefaultValue[System.DateTime.Now] appears only as
        /// text inside the metadata string, and this setter assigns no default.
        /// </summary>
        [Display(Name = @"Data Atualização", Description = "", Order = 3, ResourceType = default(Type), AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "DataAtualizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.DATA_ATUALIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.DATA_ATUALIZACAO")]
        public System.DateTime DataAtualizacao
        {
            get
            {
                return this._DataAtualizacao;
            }
            
            set
            {
                // DateTime equality compares only ticks and ignores Kind. So a Local value and a
                // Utc value with the same tick count are treated as equal, and the setter does
                // nothing.
                if (this._DataAtualizacao != value)
                {
                    // The DateTime is boxed when passed to ValidateProperty. It can never be null
                    // here, unlike the value for DataCadastro.
                    this.ValidateProperty("DataAtualizacao", value);
                    this.RaiseDataMemberChanging("DataAtualizacao");
                    this._DataAtualizacao = value;
                    this.RaiseDataMemberChanged("DataAtualizacao");
                }
            }
        }

        /// <summary>
        /// DataCadastro is a nullable DateTime and, unlike DataAtualizacao, is not required in the
        /// data contract. It is marked IsNull[true], so the field may legitimately stay null.
        /// </summary>
        [Display(Name = @"Data Cadastro", Description = "", Order = 4, ResourceType = default(Type), AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [DataMember(Name = "DataCadastro", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.DATA_CADASTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.DATA_CADASTRO")]
        public System.DateTime? DataCadastro
        {
            get
            {
                return this._DataCadastro;
            }
            
            set
            {
                // The lifted != treats two nulls as equal, so assigning null to a null field does
                // nothing. Null against a date, or a date against null, counts as a change. Two
                // dates compare by ticks, as in DataAtualizacao.
                if ((this._DataCadastro != value))
                {
                    // A null value reaches ValidateProperty as a null reference, so any rule
                    // applied there sees no date at all when the registration date is cleared.
                    this.ValidateProperty("DataCadastro", value);
                    this.RaiseDataMemberChanging("DataCadastro");
                    this._DataCadastro = value;
                    this.RaiseDataMemberChanged("DataCadastro");
                }
            }
        }
    }
}

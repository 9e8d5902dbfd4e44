/*
 * Holds eight string descriptions on the partial LcfImpostoRegra entity: agrupador de filial,
 * agrupador de pessoa física/jurídica, agrupador de produto, bandeira/rede, benefício fiscal, CEST
 * inicial and final, and CFOP. Each one is tied by its attributes to a lookup, a display label and
 * order, and a serialization name. Each property reads its own private backing field. Every setter
 * follows one fixed sequence: skip if the text is equal, ValidateProperty,
 * RaiseDataMemberChanging, store, RaiseDataMemberChanged. Each of those calls is keyed by the
 * property name passed as a string literal. The attributes only describe the property; everything
 * that runs at get or set time is in the accessors below.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    using System;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;

    public partial class LcfImpostoRegra : Entity
    {
        
        #region NonStateProperties

        /// <summary>
        /// Descrição do Agrupador de Regra de Filial
        /// </summary>
        /// <summary>
        /// Descrição do Agrupador de Regra de Filial
        /// </summary>
        [Editable(true), 
        Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodAgrupadorRegraFilial];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraFilial];LookUpTitle[Seleção de (Descrição Filial)];LookUpQuery[executeLookUpLcfAgrupadorRegraFilial];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraFilial];LookUpDisplayColumns[{\"CodAgrupadorRegraFilial\" : \"Código\", \"DescAgrupadorRegraFilial\" : \"Descrição\", \"IdAgrupadorRegraFilial\" : \"Id\"}];LookUpColumns[{\"CodAgrupadorRegraFilial\" : true, \"DescAgrupadorRegraFilial\" : true, \"IdAgrupadorRegraFilial\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA];IsMeasure[false]"),
        BeltaroStringLength(60), 
        DataMember(Name="DescAgrupadorRegraFilial", EmitDefaultValue=true), 
        XmlAttribute, 
        Display(Name="Descrição Filial", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), 
        BeltaroPublicationField(EdmKey="LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA", IsSuggestion=false, LookUpInfo="System.String#DescAgrupadorRegraFilial#false##60:0##Descrição#1#true##::LookUpLcfAgrupadorRegraFilial##false#false#LCF_AGRUPADOR_REGRA_FILIAL#LCF_AGRUPADOR_REGRA_FILIAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false")]
        public string DescAgrupadorRegraFilial
        {
            // Hands back the backing field as stored, with no trimming, defaulting or validation
            // on the way out; any checking of the text happens only in the setter.
            get
            {
                return this._DescAgrupadorRegraFilial;
            }
            // The setter declares nothing about the lookup itself; its
            // ConnectedField[CodAgrupadorRegraFilial] and LookUp entries live only in the
            // FunctionalPoint string above and are not read here.
            set
            {
                // Both operands are string, so != compares contents, not references. Assigning
                // "Matriz" over a stored "Matriz" is skipped entirely: no validation and neither
                // event. Null and "" count as different, so going from null to "" does run the
                // full sequence.
                if ((this._DescAgrupadorRegraFilial != value))
                {
                    // Validation sees the proposed value before anything changes. If it throws,
                    // the field still holds the old text and no event has been raised yet. The
                    // attribute list declares BeltaroStringLength(60) for this description.
                    this.ValidateProperty("DescAgrupadorRegraFilial", value);
                    // Raised while the field still holds the previous text, so a listener that
                    // reads the property at this point sees the old value, not the incoming one.
                    this.RaiseDataMemberChanging("DescAgrupadorRegraFilial");
                    // The store sits between the two notifications; moving it above the Changing
                    // call would let listeners of that event read the new value too early.
                    this._DescAgrupadorRegraFilial = value;
                    // Raised only after the store, so listeners reading DescAgrupadorRegraFilial
                    // here get the new text.
                    this.RaiseDataMemberChanged("DescAgrupadorRegraFilial");
                }
            }
        }
        
        /// <summary>
        /// Descrição do agrupador de Pessoa Física/Jurídica
        /// </summary>
        /// <summary>
        /// Descrição do agrupador de Pessoa Física/Jurídica
        /// </summary>
        [Editable(true), 
        Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodAgrupadorRegra];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraPfj];LookUpTitle[Seleção de (Descrição Terceiro)];LookUpQuery[executeLookUpLcfAgrupadorRegraPfj];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraPfj];LookUpDisplayColumns[{\"CodAgrupadorRegra\" : \"Código\", \"DescAgrupadorRegraPfj\" : \"Descrição\", \"IdAgrupadorRegraPfj\" : \"Id\"}];LookUpColumns[{\"CodAgrupadorRegra\" : true, \"DescAgrupadorRegraPfj\" : true, \"IdAgrupadorRegraPfj\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA];IsMeasure[false]"),
        BeltaroStringLength(60), 
        DataMember(Name="DescAgrupadorRegraPfj", EmitDefaultValue=true), 
        XmlAttribute, 
        Display(Name="Descrição Terceiro", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), 
        BeltaroPublicationField(EdmKey="LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA", IsSuggestion=false, LookUpInfo="System.String#DescAgrupadorRegraPfj#false##60:0##Descrição#1#true##::LookUpLcfAgrupadorRegraPfj##false#false#LCF_AGRUPADOR_REGRA_PFJ#LCF_AGRUPADOR_REGRA_PFJ#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false")]
        public string DescAgrupadorRegraPfj
        {
            // Same direct read as the other descriptions; the value is whatever the last
            // successful set stored.
            get
            {
                return this._DescAgrupadorRegraPfj;
            }
            set
            {
                // Equal text short-circuits here, so re-selecting the same agrupador de pessoa
                // description in a lookup raises no change notifications.
                if ((this._DescAgrupadorRegraPfj != value))
                {
                    // The literal "DescAgrupadorRegraPfj" is the only way these three calls learn
                    // which member is involved. It has to stay identical to the property name, and
                    // matches the DataMember Name, if the property is ever renamed.
                    this.ValidateProperty("DescAgrupadorRegraPfj", value);
                    this.RaiseDataMemberChanging("DescAgrupadorRegraPfj");
                    this._DescAgrupadorRegraPfj = value;
                    // Its lookup pairs this text with CodAgrupadorRegra as ConnectedField, and
                    // this setter does not touch that code field. Keeping the two in step is left
                    // to whatever assigns them.
                    this.RaiseDataMemberChanged("DescAgrupadorRegraPfj");
                }
            }
        }
        
        /// <summary>
        /// Descrição do Agrupador de Regra Produto
        /// </summary>
        /// <summary>
        /// Descrição do Agrupador de Regra Produto
        /// </summary>
        [Editable(true), 
        Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfAgrupadorRegraProduto];LookUpTitle[Seleção de (Descrição)];LookUpQuery[executeLookUpLcfAgrupadorRegraProduto];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraProduto];LookUpDisplayColumns[{\"CodAgrupadorRegraProduto\" : \"Cod Agrupador Regra1\", \"DescAgrupadorRegraProduto\" : \"\", \"IdAgrupadorRegraProduto\" : \"Id\"}];LookUpColumns[{\"CodAgrupadorRegraProduto\" : true, \"DescAgrupadorRegraProduto\" : true, \"IdAgrupadorRegraProduto\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA];IsMeasure[false]"),
        DataMember(Name="DescAgrupadorRegraProduto", EmitDefaultValue=true), 
        XmlAttribute, 
        Display(Name="Descrição", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), 
        BeltaroPublicationField(EdmKey="LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA", IsSuggestion=false, LookUpInfo="string#DescAgrupadorRegraProduto#false##0###1#true##::LookUpLcfAgrupadorRegraProduto##false#false#LCF_AGRUPADOR_REGRA_PRODUTO#LCF_AGRUPADOR_REGRA_PRODUTO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false")]
        public string DescAgrupadorRegraProduto
        {
            // Returns the stored product-group description unchanged.
            get
            {
                return this._DescAgrupadorRegraProduto;
            }
            set
            {
                // The FunctionalPoint here says IsEditable[false] and ExcludedAsFilter[true], and
                // there is no BeltaroStringLength. The setter does not consult any of those flags:
                // code that assigns a different string still goes through validation, both events
                // and the store.
                if ((this._DescAgrupadorRegraProduto != value))
                {
                    // Runs only on a real change, so for this property ValidateProperty receives
                    // the new text and the name "DescAgrupadorRegraProduto".
                    this.ValidateProperty("DescAgrupadorRegraProduto", value);
                    this.RaiseDataMemberChanging("DescAgrupadorRegraProduto");
                    this._DescAgrupadorRegraProduto = value;
                    // Listeners are told of the change after the field already holds it; a second
                    // assignment of the same text from inside a listener would stop at the
                    // equality check.
                    this.RaiseDataMemberChanged("DescAgrupadorRegraProduto");
                }
            }
        }
        
        /// <summary>
        /// Descrição da Bandeira/Rede
        /// </summary>
        /// <summary>
        /// Descrição da Bandeira/Rede
        /// </summary>
        [Editable(true), 
        Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Bandeira/Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Código da Bandeira/Rede\", \"DescBandeiraRede\" : \"Bandeira/Rede\", \"ExIdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"ExIdBandeiraRede\" : false}];FilterDataKey[''];IsMeasure[false]"),
        DataMember(Name="DescBandeiraRede", EmitDefaultValue=true), 
        XmlAttribute, 
        Display(Name="Bandeira/Rede", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), 
        BeltaroPublicationField(EdmKey="\"\"", IsSuggestion=false, LookUpInfo="System.String#DescBandeiraRede#false##600##Bandeira/Rede#1#true##::LookUpTbcBandeiraRede##false#false##TBC_BANDEIRA_REDE#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false")]
        public string DescBandeiraRede
        {
            // Reads the bandeira/rede description straight from its field.
            get
            {
                return this._DescBandeiraRede;
            }
            set
            {
                // A null-to-null assignment is equal under !=, so clearing an already empty value
                // raises nothing.
                if ((this._DescBandeiraRede != value))
                {
                    // Called before the Changing event for this property as for the others, so a
                    // rejected value never produces a Changing without a matching Changed.
                    this.ValidateProperty("DescBandeiraRede", value);
                    this.RaiseDataMemberChanging("DescBandeiraRede");
                    this._DescBandeiraRede = value;
                    // Completes the pair started by RaiseDataMemberChanging above; every path that
                    // raises one raises the other.
                    this.RaiseDataMemberChanged("DescBandeiraRede");
                }
            }
        }
        
        /// <summary>
        /// Descrição do benefício fiscal
        /// </summary>
        /// <summary>
        /// Descrição do benefício fiscal
        /// </summary>
        [Editable(true), 
        Beltaro.Tools.FunctionalPoint("Precision[350:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoBeneficioFiscal];LookUpTitle[Seleção de (Benefício Fiscal)];LookUpQuery[executeLookUpLcfCodigoBeneficioFiscal];LookUpFinalize[finalizeLookUpLcfCodigoBeneficioFiscal];LookUpDisplayColumns[{\"CodBeneficioFiscal\" : \"Código\", \"DescBeneficioFiscal\" : \"Descrição\", \"DataInicioBeneficio\" : \"Data Inicial\", \"DataFinalBeneficio\" : \"Data Final\", \"IdUfBeneficio\" : \"Id UF\", \"IdCodigoBeneficioFiscal\" : \"\"}];LookUpColumns[{\"CodBeneficioFiscal\" : true, \"DescBeneficioFiscal\" : true, \"DataInicioBeneficio\" : true, \"DataFinalBeneficio\" : true, \"IdUfBeneficio\" : false, \"IdCodigoBeneficioFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.DESC_BENEFICIO_FISCAL];IsMeasure[false]"),
        BeltaroStringLength(350), 
        DataMember(Name="DescBeneficioFiscal", EmitDefaultValue=true), 
        XmlAttribute, 
        Display(Name="Benefício Fiscal", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), 
        BeltaroPublicationField(EdmKey="LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.DESC_BENEFICIO_FISCAL", IsSuggestion=false, LookUpInfo="System.String#DescBeneficioFiscal#false##3500##Descrição#1#true##::LookUpLcfCodigoBeneficioFiscal##false#false##LCF_CODIGO_BENEFICIO_FISCAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#UFBeneficio[UFBeneficio]##true#false")]
        public string DescBeneficioFiscal
        {
            // Returns the benefit description as last stored; the getter does not look it up again
            // from the benefício fiscal source.
            get
            {
                return this._DescBeneficioFiscal;
            }
            set
            {
                // Skips the whole sequence when the selected benefit text matches the stored one,
                // even if other attributes of the benefit (dates, UF) differ.
                if ((this._DescBeneficioFiscal != value))
                {
                    // The attribute list declares BeltaroStringLength(350) for this field; the
                    // check, whatever its rules, runs here before the value is kept.
                    this.ValidateProperty("DescBeneficioFiscal", value);
                    this.RaiseDataMemberChanging("DescBeneficioFiscal");
                    this._DescBeneficioFiscal = value;
                    // Fires after the store with the name "DescBeneficioFiscal", matching the
                    // DataMember name declared for serialization.
                    this.RaiseDataMemberChanged("DescBeneficioFiscal");
                }
            }
        }
        
        /// <summary>
        /// Descrição do Especificador ST
        /// </summary>
        /// <summary>
        /// Descrição do Especificador ST
        /// </summary>
        [Editable(true), 
        Beltaro.Tools.FunctionalPoint("Precision[8000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorStFinal];LookUpTitle[Seleção de (Desc Cest Final)];LookUpQuery[executeLookUpLcfCodEspecificadorStFinal];LookUpFinalize[finalizeLookUpLcfCodEspecificadorStFinal];LookUpDisplayColumns[{\"CodCest\" : \"Cod Cest\", \"DescCest\" : \"Desc Cest\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"CodCest\" : true, \"DescCest\" : true, \"IdCest\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.DESC_CEST_FINAL];IsMeasure[false]"),
        BeltaroStringLength(8000), 
        DataMember(Name="DescCestFinal", EmitDefaultValue=true), 
        XmlAttribute, 
        Display(Name="Desc Cest Final", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null), 
        BeltaroPublicationField(EdmKey="LCF_IMPOSTO_REGRA.DESC_CEST_FINAL", IsSuggestion=false, LookUpInfo="string#DescCest#false##0##Desc Cest#2#true##::LookUpLcfCodEspecificadorStFinal##false#false##LCF_COD_ESPECIFICADOR_ST#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false")]
        public string DescCestFinal
        {
            // Reads the final CEST description from its own field, which is separate from the
            // initial one.
            get
            {
                return this._DescCestFinal;
            }
            set
            {
                // DescCestFinal and DescCestInicial use the same lookup source
                // (LCF_COD_ESPECIFICADOR_ST) and the same 8000 length, yet each has its own
                // backing field. Setting one never changes or notifies the other.
                if ((this._DescCestFinal != value))
                {
                    // Validates under the name "DescCestFinal"; using the Inicial name here would
                    // make the check and both events refer to the wrong member.
                    this.ValidateProperty("DescCestFinal", value);
                    this.RaiseDataMemberChanging("DescCestFinal");
                    this._DescCestFinal = value;
                    // Announces only DescCestFinal; code that depends on the pair of CEST
                    // descriptions must listen for both names.
                    this.RaiseDataMemberChanged("DescCestFinal");
                }
            }
        }
        
        /// <summary>
        /// Descrição do Especificador ST
        /// </summary>
        /// <summary>
        /// Descrição do Especificador ST
        /// </summary>
        [Editable(true), 
        Beltaro.Tools.FunctionalPoint("Precision[8000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorStInicial];LookUpTitle[Seleção de (Desc Cest Inicial)];LookUpQuery[executeLookUpLcfCodEspecificadorStInicial];LookUpFinalize[finalizeLookUpLcfCodEspecificadorStInicial];LookUpDisplayColumns[{\"CodCest\" : \"Cod Cest\", \"DescCest\" : \"Desc Cest\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"CodCest\" : true, \"DescCest\" : true, \"IdCest\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.DESC_CEST_INICIAL];IsMeasure[false]"),
        BeltaroStringLength(8000), 
        DataMember(Name="DescCestInicial", EmitDefaultValue=true), 
        XmlAttribute, 
        Display(Name="Desc Cest Inicial", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null), 
        BeltaroPublicationField(EdmKey="LCF_IMPOSTO_REGRA.DESC_CEST_INICIAL", IsSuggestion=false, LookUpInfo="string#DescCest#false##0##Desc Cest#2#true##::LookUpLcfCodEspecificadorStInicial##false#false##LCF_COD_ESPECIFICADOR_ST#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false")]
        public string DescCestInicial
        {
            // Reads the initial CEST description from its own field.
            get
            {
                return this._DescCestInicial;
            }
            set
            {
                // Same equality gate as DescCestFinal: setting both to the same text raises each
                // property's events once, and setting either again to that text raises none.
                if ((this._DescCestInicial != value))
                {
                    // Passes the proposed text with the name "DescCestInicial"; the attribute list
                    // declares BeltaroStringLength(8000).
                    this.ValidateProperty("DescCestInicial", value);
                    this.RaiseDataMemberChanging("DescCestInicial");
                    this._DescCestInicial = value;
                    // Raised last, with the field already updated to the new initial description.
                    this.RaiseDataMemberChanged("DescCestInicial");
                }
            }
        }
        
        /// <summary>
        /// Descrição CFOP
        /// </summary>
        /// <summary>
        /// Descrição CFOP
        /// </summary>
        [Editable(true), 
        Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodCfop];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoFiscalOperacao];LookUpTitle[Seleção de (Descrição CFOP  Obrigatório)];LookUpQuery[executeLookUpLcfCodigoFiscalOperacao];LookUpFinalize[finalizeLookUpLcfCodigoFiscalOperacao];LookUpDisplayColumns[{\"CodCfop\" : \"Código do CFOP Interno\", \"DescCfop\" : \"CFOP Interno\", \"IdCfop\" : \"Id \", \"NivelCfop\" : \"Nível\"}];LookUpColumns[{\"CodCfop\" : true, \"DescCfop\" : true, \"IdCfop\" : false, \"NivelCfop\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP];IsMeasure[false]"),
        BeltaroStringLength(250), 
        DataMember(Name="DescCfop", EmitDefaultValue=true), 
        XmlAttribute, 
        Display(Name="Descrição CFOP  Obrigatório", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), 
        BeltaroPublicationField(EdmKey="LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP", IsSuggestion=false, LookUpInfo="System.String#DescCfop#false##2500##CFOP Interno#1#true##::LookUpLcfCodigoFiscalOperacao##false#false#LCF_CODIGO_FISCAL_OPERACAO#LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false")]
        public string DescCfop
        {
            // Returns the stored CFOP description, or whatever null or text was last assigned.
            get
            {
                return this._DescCfop;
            }
            set
            {
                // The setter has no null guard: null is accepted and stored as long as it differs
                // from the current value and passes ValidateProperty.
                if ((this._DescCfop != value))
                {
                    // The attribute list declares BeltaroStringLength(250), and the lookup's
                    // ConnectedField is CodCfop. Only the description is validated and stored
                    // here; CodCfop is not set by this accessor.
                    this.ValidateProperty("DescCfop", value);
                    this.RaiseDataMemberChanging("DescCfop");
                    this._DescCfop = value;
                    // Ends the same four-step sequence every description property in this region
                    // follows, so listeners see Changing, then the stored value, then Changed, in
                    // that order.
                    this.RaiseDataMemberChanged("DescCfop");
                }
            }
        }
        #endregion
    }
}

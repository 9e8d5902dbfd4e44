/*
 * Defines eight properties of the LcfImpostoRegra entity, each stored in its own underscore field
 * and read back unchanged by its getter. Every setter follows the same path. It compares the new
 * value with the stored one and does nothing if they are equal. Otherwise it calls
 * ValidateProperty, then RaiseDataMemberChanging, then assigns the field, then calls
 * RaiseDataMemberChanged, all inherited through Beltaro.Data.Entity. The attributes drive
 * DataContractSerializer and XmlSerializer output, Display and Editable metadata, and the lookup
 * and filter settings encoded in the FunctionalPoint and BeltaroPublicationField strings.
 */
using System;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    #region Classe principal

    public partial class LcfImpostoRegra : Beltaro.Data.Entity
    {
        /// <summary>
        /// EmitDefaultValue = true makes DataContractSerializer write the member even when it is
        /// null. XmlAttribute makes XmlSerializer write it as an attribute instead of an element.
        /// The FunctionalPoint string marks it nullable (IsNull[true]) and editable, and binds it
        /// to the LookUpLcfOrigemMercadoria lookup, whose FilterDataKey is COD_ORIGEM_MERCADORIA of
        /// LCF_ORIGEM_MERCADORIA.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodOrigemMercadoria")]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Origem Mercadoria", Description = @"", Order = 1, AutoGenerateField = true, GroupName =@"")]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOrigemMercadoria];LookUpTitle[Seleção de (Origem Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoria];LookUpFinalize[finalizeLookUpLcfOrigemMercadoria];LookUpDisplayColumns[{\"CodOrigemMercadoria\" : \"Código\", \"DescOrigemMercadoria\" : \"Descrição\", \"IdOrigemMercadoria\" : \"IdOrigemMercadoria\"}];LookUpColumns[{\"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"IdOrigemMercadoria\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "System.String#CodOrigemMercadoria#false##5:0##Código#0#true##::LookUpLcfOrigemMercadoria##false#false#LCF_ORIGEM_MERCADORIA#LCF_ORIGEM_MERCADORIA#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", 
            EdmKey = "LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]
        public string CodOrigemMercadoria
        {
            get
            {
                // The field is returned as stored, so a new instance yields null until the setter
                // or deserialization assigns it.
                return this._CodOrigemMercadoria;
            }
            set
            {
                // String != compares contents, not references, so assigning "01" when the field
                // already holds "01" skips every call below. Null against null is equal and also
                // skipped, but null against "" counts as a change and runs the full sequence.
                if ((this._CodOrigemMercadoria != value))
                {
                    // Validation receives the incoming value before anything is stored or
                    // announced. If this call throws, the field keeps its old value and neither
                    // change notification is raised.
                    this.ValidateProperty("CodOrigemMercadoria", value);
                    // Raised while the field still holds the old value, so a handler reading
                    // CodOrigemMercadoria at this point sees the value being replaced.
                    this.RaiseDataMemberChanging("CodOrigemMercadoria");
                    this._CodOrigemMercadoria = value;
                    // Raised only after the assignment, so a handler reading the property here
                    // sees the new value. Moving it above the assignment would hand handlers the
                    // stale value.
                    this.RaiseDataMemberChanged("CodOrigemMercadoria");
                }
            }
        }
        
        /// <summary>
        /// This property uses the LookUpLcfRegimeTributario1 lookup. Its LookUpInfo names the table
        /// LCF_REGIME_TRIBUTARIO under the alias LCF_REGIME_TRIBUTARIO1, so it and
        /// CodRegimeTributacaoPfj read the same table through separate lookup names and
        /// FilterDataKeys. Both carry Display Order 2.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodRegimeTributacao")]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Regime Tributário Filial", Description = @"", Order = 2, AutoGenerateField = true, GroupName =@"")]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributario1];LookUpTitle[Seleção de (Regime Tributário Filial)];LookUpQuery[executeLookUpLcfRegimeTributario1];LookUpFinalize[finalizeLookUpLcfRegimeTributario1];LookUpDisplayColumns[{\"CodRegimeTributacao\" : \"Código\", \"DescRegimeTributacaoFilial\" : \"Descrição\", \"IdRegimeTributarioFilial\" : \"Id \"}];LookUpColumns[{\"CodRegimeTributacao\" : true, \"DescRegimeTributacaoFilial\" : true, \"IdRegimeTributarioFilial\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "System.String#CodRegimeTributacao#false##5:0##Código#0#true##::LookUpLcfRegimeTributario1##false#false#LCF_REGIME_TRIBUTARIO1#LCF_REGIME_TRIBUTARIO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", 
            EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO")]
        public string CodRegimeTributacao
        {
            get
            {
                return this._CodRegimeTributacao;
            }
            set
            {
                // Same equality guard as the other string properties: an unchanged code, or null
                // replacing null, raises no validation and no notifications.
                if ((this._CodRegimeTributacao != value))
                {
                    this.ValidateProperty("CodRegimeTributacao", value);
                    this.RaiseDataMemberChanging("CodRegimeTributacao");
                    this._CodRegimeTributacao = value;
                    this.RaiseDataMemberChanged("CodRegimeTributacao");
                }
            }
        }
        
        /// <summary>
        /// This property reads the same LCF_REGIME_TRIBUTARIO table as CodRegimeTributacao, but
        /// through LookUpLcfRegimeTributario without an alias. Its display columns use the
        /// Pfj-suffixed names, so the two lookups fill different properties.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodRegimeTributacaoPfj")]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Regime Tributário Terceiro", Description = @"", Order = 2, AutoGenerateField = true, GroupName =@"")]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributario];LookUpTitle[Seleção de (Regime Tributário Terceiro)];LookUpQuery[executeLookUpLcfRegimeTributario];LookUpFinalize[finalizeLookUpLcfRegimeTributario];LookUpDisplayColumns[{\"CodRegimeTributacaoPfj\" : \"Código\", \"DescRegimeTributacaoPfj\" : \"Descrição\", \"IdRegimeTributarioPfj\" : \"Id \"}];LookUpColumns[{\"CodRegimeTributacaoPfj\" : true, \"DescRegimeTributacaoPfj\" : true, \"IdRegimeTributarioPfj\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "System.String#CodRegimeTributacaoPfj#false##5:0##Código#0#true##::LookUpLcfRegimeTributario##false#false#LCF_REGIME_TRIBUTARIO#LCF_REGIME_TRIBUTARIO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", 
            EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO")]
        public string CodRegimeTributacaoPfj
        {
            get
            {
                return this._CodRegimeTributacaoPfj;
            }
            set
            {
                // The guard and call order match the other setters. Changing one of the two regime
                // codes never touches the other.
                if ((this._CodRegimeTributacaoPfj != value))
                {
                    this.ValidateProperty("CodRegimeTributacaoPfj", value);
                    this.RaiseDataMemberChanging("CodRegimeTributacaoPfj");
                    this._CodRegimeTributacaoPfj = value;
                    this.RaiseDataMemberChanged("CodRegimeTributacaoPfj");
                }
            }
        }
        
        /// <summary>
        /// IsRequired = true makes DataContractSerializer reject incoming data that lacks this
        /// element, and the FunctionalPoint string marks it non-nullable (IsNull[false]). The
        /// LookUpLcfImpostoCst lookup shows only the code and description columns and keeps
        /// IdImpostoFiltroCst, IdImpostoCst and LxEntradaSaida hidden. Its LookUpInfo passes
        /// IdImpostoFiltroCst and pairs each column with IdImpostoFiltroCst=IdImpostoTributaria.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodSituacaoTributaria")]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Código da Situação Tributária", Description = @"", Order = 1, AutoGenerateField = true, GroupName =@"")]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoCst];LookUpTitle[Seleção de (Código da Situação Tributária)];LookUpQuery[executeLookUpLcfImpostoCst];LookUpFinalize[finalizeLookUpLcfImpostoCst];LookUpDisplayColumns[{\"CodSituacaoTributaria\" : \"Código da Situação Tributária\", \"DescSituacaoTributaria\" : \"Situação Tributária\", \"IdImpostoFiltroCst\" : \"Id Imposto\", \"IdImpostoCst\" : \"Id\", \"LxEntradaSaida\" : \"Lx Entrada Saida\"}];LookUpColumns[{\"CodSituacaoTributaria\" : true, \"DescSituacaoTributaria\" : true, \"IdImpostoFiltroCst\" : false, \"IdImpostoCst\" : false, \"LxEntradaSaida\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "string#CodSituacaoTributaria#false##50##Código da Situação Tributária#0#true##::LookUpLcfImpostoCst##false#false#LCF_IMPOSTO_CST#LCF_IMPOSTO_CST#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#IdImpostoFiltroCst[IdImpostoFiltroCst]#CodSituacaoTributaria[IdImpostoFiltroCst=IdImpostoTributaria];DescSituacaoTributaria[IdImpostoFiltroCst=IdImpostoTributaria];IdImpostoCst[IdImpostoFiltroCst=IdImpostoTributaria];LxEntradaSaida[IdImpostoFiltroCst=IdImpostoTributaria]#true#false", 
            EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA")]
        public string CodSituacaoTributaria
        {
            get
            {
                return this._CodSituacaoTributaria;
            }
            set
            {
                // IsRequired only affects deserialization. This setter still accepts null or ""
                // whenever ValidateProperty does not throw, and a change between them raises the
                // notifications.
                if ((this._CodSituacaoTributaria != value))
                {
                    this.ValidateProperty("CodSituacaoTributaria", value);
                    this.RaiseDataMemberChanging("CodSituacaoTributaria");
                    this._CodSituacaoTributaria = value;
                    this.RaiseDataMemberChanged("CodSituacaoTributaria");
                }
            }
        }
        
        /// <summary>
        /// Editable(true) and the FunctionalPoint entry IsEditable[false] are two separate sources
        /// of editability metadata, so changing one leaves the other as it is. Unlike
        /// CodSituacaoTributaria, its LookUpInfo leaves the alias slot empty and lists no column
        /// pairings after the IdImpostoFiltroCst parameter.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodSituacaoTributariaRegular")]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Código da Situação Tributária Regular", Description = @"", Order = 1, AutoGenerateField = true, GroupName =@"")]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoCstRegular];LookUpTitle[Seleção de (Código da Situação Tributária Regular)];LookUpQuery[executeLookUpLcfImpostoCstRegular];LookUpFinalize[finalizeLookUpLcfImpostoCstRegular];LookUpDisplayColumns[{\"CodSituacaoTributariaRegular\" : \"Código da Situação Tributária\", \"DescSituacaoTributariaRegular\" : \"Situação Tributária\", \"IdImpostoCst\" : \"Id\"}];LookUpColumns[{\"CodSituacaoTributariaRegular\" : true, \"DescSituacaoTributariaRegular\" : true, \"IdImpostoCst\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST_REGULAR.COD_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "string#CodSituacaoTributariaRegular#false##50##Código da Situação Tributária#0#true##::LookUpLcfImpostoCstRegular##false#false##LCF_IMPOSTO_CST#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#IdImpostoFiltroCst[IdImpostoFiltroCst]##true#false", 
            EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST_REGULAR.COD_SITUACAO_TRIBUTARIA")]
        public string CodSituacaoTributariaRegular
        {
            get
            {
                return this._CodSituacaoTributariaRegular;
            }
            set
            {
                // Same guard as the other setters, so re-assigning an identical code from a lookup
                // result raises nothing.
                if ((this._CodSituacaoTributariaRegular != value))
                {
                    this.ValidateProperty("CodSituacaoTributariaRegular", value);
                    this.RaiseDataMemberChanging("CodSituacaoTributariaRegular");
                    this._CodSituacaoTributariaRegular = value;
                    this.RaiseDataMemberChanged("CodSituacaoTributariaRegular");
                }
            }
        }
        
        /// <summary>
        /// This bool is required on deserialization and is hidden from generated UI by
        /// AutoGenerateField = false. The FunctionalPoint string renders it as a CheckBox and
        /// excludes it from filters (ExcludedAsFilter[true]). Its EdmKey and FilterDataKey both
        /// hold "false" rather than a column path.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "ControleAlteracaoEntidade")]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = false, GroupName =@"")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "", 
            EdmKey = "false")]
        public bool ControleAlteracaoEntidade
        {
            get
            {
                return this._ControleAlteracaoEntidade;
            }
            set
            {
                // The field starts at false, so assigning false to a fresh instance raises
                // nothing. Only the first assignment of true runs validation and both
                // notifications.
                if ((this._ControleAlteracaoEntidade != value))
                {
                    this.ValidateProperty("ControleAlteracaoEntidade", value);
                    this.RaiseDataMemberChanging("ControleAlteracaoEntidade");
                    this._ControleAlteracaoEntidade = value;
                    this.RaiseDataMemberChanged("ControleAlteracaoEntidade");
                }
            }
        }
        
        /// <summary>
        /// A nullable date formatted with DataFormatString d. It shares the
        /// LookUpLcfCodigoBeneficioFiscal lookup with DataInicioBeneficio, which lists both dates,
        /// and differs only in its FilterDataKey, DATA_FINAL. With Display Order 2 against Order 3,
        /// it is ordered ahead of the start date.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DataFinalBeneficio")]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"", Description = @"", Order = 2, AutoGenerateField = true, GroupName =@"")]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoBeneficioFiscal];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpLcfCodigoBeneficioFiscal];LookUpFinalize[finalizeLookUpLcfCodigoBeneficioFiscal];LookUpDisplayColumns[{\"CodBeneficioFiscal\" : \"Código\", \"DescBeneficioFiscal\" : \"Descrição\", \"DataInicioBeneficio\" : \"Data Inicial\", \"DataFinalBeneficio\" : \"Data Final\", \"IdUfBeneficio\" : \"Id UF\", \"IdCodigoBeneficioFiscal\" : \"\"}];LookUpColumns[{\"CodBeneficioFiscal\" : true, \"DescBeneficioFiscal\" : true, \"DataInicioBeneficio\" : true, \"DataFinalBeneficio\" : true, \"IdUfBeneficio\" : false, \"IdCodigoBeneficioFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.DATA_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "System.Nullable<System.DateTime>#DataFinalBeneficio#false##0##Data Final#3#true##::LookUpLcfCodigoBeneficioFiscal##false#false##LCF_CODIGO_BENEFICIO_FISCAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#UFBeneficio[UFBeneficio]##true#false", 
            EdmKey = "LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.DATA_FINAL")]
        public Nullable<System.DateTime> DataFinalBeneficio
        {
            get
            {
                return this._DataFinalBeneficio;
            }
            set
            {
                // Nullable != treats null and null as equal, and null and any date as unequal. Two
                // dates compare by ticks alone, so a local and a UTC DateTime with the same ticks
                // count as equal and raise nothing, even though their Kind differs.
                if ((this._DataFinalBeneficio != value))
                {
                    // The value passed here may be null, since the property is marked
                    // IsNull[true].
                    this.ValidateProperty("DataFinalBeneficio", value);
                    this.RaiseDataMemberChanging("DataFinalBeneficio");
                    this._DataFinalBeneficio = value;
                    this.RaiseDataMemberChanged("DataFinalBeneficio");
                }
            }
        }
        
        /// <summary>
        /// The start date of the same benefit lookup, filtered by DATA_INICIO. No code here
        /// compares it with DataFinalBeneficio, so each date can be set without regard to the
        /// other.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DataInicioBeneficio")]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"", Description = @"", Order = 3, AutoGenerateField = true, GroupName =@"")]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoBeneficioFiscal];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpLcfCodigoBeneficioFiscal];LookUpFinalize[finalizeLookUpLcfCodigoBeneficioFiscal];LookUpDisplayColumns[{\"CodBeneficioFiscal\" : \"Código\", \"DescBeneficioFiscal\" : \"Descrição\", \"DataInicioBeneficio\" : \"Data Inicial\", \"DataFinalBeneficio\" : \"Data Final\", \"IdUfBeneficio\" : \"Id UF\", \"IdCodigoBeneficioFiscal\" : \"\"}];LookUpColumns[{\"CodBeneficioFiscal\" : true, \"DescBeneficioFiscal\" : true, \"DataInicioBeneficio\" : true, \"DataFinalBeneficio\" : true, \"IdUfBeneficio\" : false, \"IdCodigoBeneficioFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.DATA_INICIO];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "System.Nullable<System.DateTime>#DataInicioBeneficio#false##0##Data Inicial#2#true##::LookUpLcfCodigoBeneficioFiscal##false#false##LCF_CODIGO_BENEFICIO_FISCAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#UFBeneficio[UFBeneficio]##true#false", 
            EdmKey = "LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.DATA_INICIO")]
        public Nullable<System.DateTime> DataInicioBeneficio
        {
            get
            {
                return this._DataInicioBeneficio;
            }
            set
            {
                // Same nullable comparison as DataFinalBeneficio. Clearing an already-null start
                // date, or assigning a date with identical ticks, leaves the field untouched and
                // raises no notification.
                if ((this._DataInicioBeneficio != value))
                {
                    this.ValidateProperty("DataInicioBeneficio", value);
                    this.RaiseDataMemberChanging("DataInicioBeneficio");
                    // The assignment sits between the two notifications, so Changing handlers see
                    // the old start date and Changed handlers see the new one.
                    this._DataInicioBeneficio = value;
                    this.RaiseDataMemberChanged("DataInicioBeneficio");
                }
            }
        }
    }

    #endregion
}

/*
 * Declares string and nullable decimal properties on the LNF_NOTA_FISCAL_SAIDA_PARCELA entity.
 * Their FilterDataKey paths start at that table and pass through LNF_NOTA_FISCAL_SAIDA_FATURA,
 * while each publication EdmKey starts at LNF_NOTA_FISCAL_SAIDA and ends at the same column. Each
 * property reads and writes its own private backing field of this partial class, so no state is
 * shared between properties. Every setter runs the same sequence: return early when the value is
 * unchanged, validate, raise changing, store, raise changed. The attributes supply wire names,
 * display labels and order, length limits, and a semicolon-separated FunctionalPoint string for
 * the framework to read.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Adm.Proxy;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    #region Parent Composition

    /// <summary>
    /// 
	/// EdmEntityName[LNF_NOTA_FISCAL_SAIDA_PARCELA]
    /// </summary>
    public partial class LnfNotaFiscalSaidaParcelaParentComposition : Beltaro.Data.Entity
    {

        #region Spedification

        /// <summary>
        /// The DataMember Name equals the property name on every property here, so renaming a
        /// property without also changing Name keeps the old wire name. EmitDefaultValue = true
        /// writes the member even when it is null. FunctionalPoint pairs this LookUpTextBox with
        /// ConnectedField[CodigoPfjEmissor], and its FilterDataKey and the EdmKey reach the same
        /// final column, EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO, from different starting tables.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "RazaoSocialNomeCompletoEmiss", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Razão Social do Emissor", Description = "", Order = 35, ResourceType = null, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmissor];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoEmiss {
            // Returns the stored field directly with no loading or computation, so the value stays
            // null until something assigns it.
            get {
                return this._RazaoSocialNomeCompletoEmiss;
            }
            set {
                // String inequality compares values ordinally, so assigning an equal string ends
                // the call with no validation and no change events; null and the empty string
                // count as different values, so switching between them runs the full sequence.
                if ((this._RazaoSocialNomeCompletoEmiss != value)) {
                    // Validation comes before anything is raised or stored: if ValidateProperty
                    // throws, the exception leaves the field at its old value and neither change
                    // notification fires.
                    this.ValidateProperty("RazaoSocialNomeCompletoEmiss", value);
                    // Changing is raised while the field still holds the old value and Changed
                    // only after the new value is stored, so anything reading the property during
                    // the first call sees the old value and during the second sees the new one;
                    // keep this order.
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoEmiss");
                    this._RazaoSocialNomeCompletoEmiss = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoEmiss");
                }
            }
        }

        /// <summary>
        /// On every string property here, FunctionalPoint Precision and BeltaroStringLength carry
        /// the same limit (120, 10, 4 or 2). Change them together so the metadata and the
        /// validation attribute agree.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "RazaoSocialNomeCompletoFilial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Razao Social Nome Completo", Description = "", Order = 35, ResourceType = null, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoFilial {
            get {
                return this._RazaoSocialNomeCompletoFilial;
            }
            set {
                if ((this._RazaoSocialNomeCompletoFilial != value)) {
                    // The property name is passed as a literal string to all three calls; renaming
                    // the property without updating these literals makes validation and
                    // notifications refer to a name that no longer exists.
                    this.ValidateProperty("RazaoSocialNomeCompletoFilial", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoFilial");
                    this._RazaoSocialNomeCompletoFilial = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoFilial");
                }
            }
        }

        /// <summary>
        /// ConnectedField[CodigoPfjRedespacho] ties this lookup to a different code field than
        /// RazaoSocialNomeCompletoTransp uses, although both reach RAZAO_SOCIAL_NOME_COMPLETO
        /// through TBC_PFJ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "RazaoSocialNomeCompletoRedesp", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Razão Social daTransportadora Redespacho", Description = "", Order = 35, ResourceType = null, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoRedesp {
            // Reading has no side effects: no validation and no notifications are triggered by the
            // getter.
            get {
                return this._RazaoSocialNomeCompletoRedesp;
            }
            set {
                if ((this._RazaoSocialNomeCompletoRedesp != value)) {
                    this.ValidateProperty("RazaoSocialNomeCompletoRedesp", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoRedesp");
                    this._RazaoSocialNomeCompletoRedesp = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoRedesp");
                }
            }
        }

        /// <summary>
        /// Same shape as RazaoSocialNomeCompletoRedesp, differing only in
        /// ConnectedField[CodigoPfjTransportadora], the display label and the TRANSPORTADORA
        /// segment of both key paths.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "RazaoSocialNomeCompletoTransp", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Razão Social daTransportadora", Description = "", Order = 35, ResourceType = null, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoTransp {
            get {
                return this._RazaoSocialNomeCompletoTransp;
            }
            set {
                if ((this._RazaoSocialNomeCompletoTransp != value)) {
                    this.ValidateProperty("RazaoSocialNomeCompletoTransp", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoTransp");
                    this._RazaoSocialNomeCompletoTransp = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoTransp");
                }
            }
        }

        /// <summary>
        /// This is the only member here marked IsRequired on DataMember and IsNull[false] in
        /// FunctionalPoint. With DataContractSerializer, IsRequired makes deserialization fail when
        /// the member is absent from the payload, while EmitDefaultValue = true still writes it
        /// when null. ConnectedField is empty, and FunctionalPoint sets IsEditable[false]
        /// independently of the Editable(true) attribute.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código do Tipo Documento", Description = "", Order = 7, ResourceType = null, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        public string SiglaDocumentoTipo {
            get {
                return this._SiglaDocumentoTipo;
            }
            set {
                // Assigning null while the field holds text passes this inequality check, so
                // clearing the property still reaches ValidateProperty; any rejection of null has
                // to come from there, not from this setter.
                if ((this._SiglaDocumentoTipo != value)) {
                    this.ValidateProperty("SiglaDocumentoTipo", value);
                    this.RaiseDataMemberChanging("SiglaDocumentoTipo");
                    this._SiglaDocumentoTipo = value;
                    this.RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }

        /// <summary>
        /// Display Order 6 places this ahead of SiglaDocumentoTipo (7) for consumers that sort by
        /// Order; its 10-character limit matches SiglaDocumentoTipo, and its FilterDataKey ends at
        /// GEO_UNIDADE_FEDERACAO.SIGLA_UF.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "SiglaUfEmbarque", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "UF de Embarque", Description = "", Order = 6, ResourceType = null, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        public string SiglaUfEmbarque {
            get {
                return this._SiglaUfEmbarque;
            }
            set {
                // Because the equality guard comes first, assigning the same code repeatedly costs
                // only a comparison per assignment and produces no notifications.
                if ((this._SiglaUfEmbarque != value)) {
                    this.ValidateProperty("SiglaUfEmbarque", value);
                    this.RaiseDataMemberChanging("SiglaUfEmbarque");
                    this._SiglaUfEmbarque = value;
                    this.RaiseDataMemberChanged("SiglaUfEmbarque");
                }
            }
        }

        /// <summary>
        /// AutoGenerateField = false keeps this property out of UI that builds fields from
        /// DataAnnotations, and FunctionalPoint marks it a non-editable TextBox whose
        /// ConnectedField names the property itself. It shares Display Order 35 with the four name
        /// properties, so their relative order depends on how the consumer breaks ties.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "UfEmiss", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Uf", Description = "", Order = 35, ResourceType = null, AutoGenerateField = false, GroupName = "")]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.EMISSOR.UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF")]
        public string UfEmiss {
            get {
                return this._UfEmiss;
            }
            set {
                if ((this._UfEmiss != value)) {
                    this.ValidateProperty("UfEmiss", value);
                    this.RaiseDataMemberChanging("UfEmiss");
                    this._UfEmiss = value;
                    this.RaiseDataMemberChanged("UfEmiss");
                }
            }
        }

        /// <summary>
        /// The declared limit here is 2 characters, while UfEmiss declares 4; the two properties
        /// carry separate length attributes and do not share a limit.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "UfPlacaVeiculo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "UF ", Description = "", Order = 21, ResourceType = null, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.UF_PLACA_VEICULO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO")]
        public string UfPlacaVeiculo {
            get {
                return this._UfPlacaVeiculo;
            }
            set {
                // Same guard, validate, notify, store, notify sequence as the string properties
                // above; only the name literal and backing field change.
                if ((this._UfPlacaVeiculo != value)) {
                    this.ValidateProperty("UfPlacaVeiculo", value);
                    this.RaiseDataMemberChanging("UfPlacaVeiculo");
                    this._UfPlacaVeiculo = value;
                    this.RaiseDataMemberChanged("UfPlacaVeiculo");
                }
            }
        }

        /// <summary>
        /// The decimal properties carry no BeltaroStringLength; Precision[15:2] in FunctionalPoint
        /// is the only size declared. DataFormatString[N2] is the standard two-decimal number
        /// format, so 1234.5 displays as 1,234.50 under an en-US culture.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Acréscimo do Item", Description = "", Order = 23, ResourceType = null, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM")]
        public decimal? ValorAcrescimoItem {
            get {
                return this._ValorAcrescimoItem;
            }
            set {
                // For decimal? the != operator treats two nulls as equal and null as different
                // from 0, so setting null over 0 runs the full sequence. Decimal equality ignores
                // scale: with 1.0 stored, assigning 1.00 compares equal, so the field keeps 1.0
                // and no events fire.
                if ((this._ValorAcrescimoItem != value)) {
                    this.ValidateProperty("ValorAcrescimoItem", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoItem");
                    this._ValorAcrescimoItem = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }

        /// <summary>
        /// Display Orders 23 through 28 on the six decimal properties run consecutively, placing
        /// these amounts after UfPlacaVeiculo at 21.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ValorAcrescimoNf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "(+) Acréscimo da Nota Fiscal", Description = "", Order = 24, ResourceType = null, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF")]
        public decimal? ValorAcrescimoNf {
            get {
                return this._ValorAcrescimoNf;
            }
            set {
                if ((this._ValorAcrescimoNf != value)) {
                    this.ValidateProperty("ValorAcrescimoNf", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoNf");
                    this._ValorAcrescimoNf = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoNf");
                }
            }
        }

        /// <summary>
        /// Same attribute set as ValorAcrescimoItem apart from name, label, Display Order 25 and
        /// the VALOR_DESCONTO_ITEM column.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ValorDescontoItem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desconto do Item", Description = "", Order = 25, ResourceType = null, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM")]
        public decimal? ValorDescontoItem {
            get {
                return this._ValorDescontoItem;
            }
            set {
                if ((this._ValorDescontoItem != value)) {
                    this.ValidateProperty("ValorDescontoItem", value);
                    this.RaiseDataMemberChanging("ValorDescontoItem");
                    this._ValorDescontoItem = value;
                    this.RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint marks this amount IsEditable[true], like the other three adjustment
        /// amounts, whereas ValorDespesa and ValorFrete below are IsEditable[false].
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ValorDescontoNf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "(-) Desconto da Nota Fiscal", Description = "", Order = 26, ResourceType = null, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.VALOR_DESCONTO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF")]
        public decimal? ValorDescontoNf {
            get {
                return this._ValorDescontoNf;
            }
            set {
                if ((this._ValorDescontoNf != value)) {
                    this.ValidateProperty("ValorDescontoNf", value);
                    this.RaiseDataMemberChanging("ValorDescontoNf");
                    this._ValorDescontoNf = value;
                    this.RaiseDataMemberChanged("ValorDescontoNf");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint IsEditable[false] and the Editable(true) attribute are separate settings
        /// read by different consumers, so changing this field's editability consistently means
        /// updating both.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ValorDespesa", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Despesa", Description = "", Order = 27, ResourceType = null, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.VALOR_DESPESA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA")]
        public decimal? ValorDespesa {
            get {
                return this._ValorDespesa;
            }
            set {
                // Nothing in this setter checks IsEditable; any refusal of a write would have to
                // come from ValidateProperty, and otherwise the sequence matches the editable
                // amounts.
                if ((this._ValorDespesa != value)) {
                    this.ValidateProperty("ValorDespesa", value);
                    this.RaiseDataMemberChanging("ValorDespesa");
                    this._ValorDespesa = value;
                    this.RaiseDataMemberChanged("ValorDespesa");
                }
            }
        }

        /// <summary>
        /// Last property of the region, following the same numeric pattern with Display Order 28
        /// and the VALOR_FRETE column in both key paths.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ValorFrete", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Frete", Description = "", Order = 28, ResourceType = null, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.VALOR_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE")]
        public decimal? ValorFrete {
            get {
                return this._ValorFrete;
            }
            set {
                if ((this._ValorFrete != value)) {
                    this.ValidateProperty("ValorFrete", value);
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    // Changed fires only after the assignment above, so a handler reading
                    // ValorFrete at this point gets the new amount.
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            }
        }
        #endregion
    }
    #endregion
}

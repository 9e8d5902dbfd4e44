/*
 * Holds, on a partial entity, string and nullable-decimal properties whose EdmKey paths point into
 * LNF_NOTA_FISCAL_SAIDA and tables joined to it: company names of branch, transporter and
 * redispatch carrier, the document type code, state codes, and item and invoice add-on, discount,
 * expense, freight and aggregated tax amounts. Each property keeps its value in a backing field,
 * returns it untouched on read, and acts on write only when the new value differs. A changed write
 * runs ValidateProperty, then RaiseDataMemberChanging, then the assignment, then
 * RaiseDataMemberChanged, all keyed by the property's own name string. Attributes add
 * serialization names, display labels and order, and a metadata string tied to the table path.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class LnfRefPagamentoAntecipadoParentComposition : Beltaro.Data.Entity
    {
            /// <summary>
        /// Propriedade com valor da Razao Social Nome Completo da tabela LNF_NOTA_FISCAL_SAIDA/TBC_FILIAL/TBC_PFJ
        /// </summary>
        [DataMember(Name = "RazaoSocialNomeCompletoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name = "Razao Social Nome Completo", Description = "",
            Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(120)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        public string RazaoSocialNomeCompletoFilial
        {
            // The getter returns the backing field directly, with no validation, event or lookup,
            // so reading never changes state.
            get
            {
                return _RazaoSocialNomeCompletoFilial;
            }
            set
            {
                // The guard uses string value equality, so assigning a separately built but
                // identical name does nothing: validation is skipped and no notification goes out.
                // Null replaced by null is also skipped, while null replaced by any string passes
                // the guard.
                if (_RazaoSocialNomeCompletoFilial != value)
                {
                    // Validation runs before both notifications and the write. If it throws, the
                    // exception stops the setter here, so the field keeps its old value and
                    // neither event has been raised.
                    ValidateProperty("RazaoSocialNomeCompletoFilial", value );
                    // Handlers of the changing notification still read the previous name, because
                    // the field is only written on the next line.
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoFilial");
                    _RazaoSocialNomeCompletoFilial = value;
                    // Raised after the write, so handlers read the new value. The four steps must
                    // keep this order for the two notifications to bracket the assignment.
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoFilial");
                }
            }
        }
        /// <summary>
        /// Propriedade com valor da Razao Social Nome Completo da tabela LNF_NOTA_FISCAL_SAIDA/REDESPACHO/TBC_PFJ
        /// </summary>
        [DataMember(Name = "RazaoSocialNomeCompletoRedesp", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name = "Razão Social daTransportadora Redespacho", Description = "",
            Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(120)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        public string RazaoSocialNomeCompletoRedesp
        {
            get
            {
                return _RazaoSocialNomeCompletoRedesp;
            }
            // Uses the same change-guarded pattern as the branch name. The value passed is stored
            // as given: this body neither trims it nor shortens it to the declared 120 length,
            // whatever ValidateProperty itself does with it.
            set
            {
                if (_RazaoSocialNomeCompletoRedesp != value)
                {
                    // The literal passed here must equal the property name, as must the ones
                    // passed to both notifications. If a rename misses one of the three strings,
                    // validation and change tracking refer to a name that no longer exists.
                    ValidateProperty("RazaoSocialNomeCompletoRedesp", value );
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoRedesp");
                    _RazaoSocialNomeCompletoRedesp = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoRedesp");
                }
            }
        }
        /// <summary>
        /// Propriedade com valor da Razao Social Nome Completo da tabela LNF_NOTA_FISCAL_SAIDA/TRANSPORTADORA/TBC_PFJ
        /// </summary>
        [DataMember(Name = "RazaoSocialNomeCompletoTransp", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name = "Razão Social daTransportadora", Description = "",
            Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(120)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        public string RazaoSocialNomeCompletoTransp
        {
            // The DataMember name equals the property name. Because EmitDefaultValue is true, a
            // null company name is still written to the data contract output rather than left out.
            get
            {
                return _RazaoSocialNomeCompletoTransp;
            }
            set
            {
                // Example: with the field holding "ABC", assigning "ABC" again makes this test
                // false and the setter exits. Assigning "Abc" passes, because string equality is
                // case-sensitive.
                if (_RazaoSocialNomeCompletoTransp != value)
                {
                    ValidateProperty("RazaoSocialNomeCompletoTransp", value );
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoTransp");
                    // Only this line writes the field. Anything earlier in the setter that throws
                    // leaves the stored name as it was.
                    _RazaoSocialNomeCompletoTransp = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoTransp");
                }
            }
        }
            /// <summary>
        /// Propriedade com valor da Sigla Documento Tipo da tabela LNF_NOTA_FISCAL_SAIDA/MVD_DOCUMENTO_TIPO
        /// </summary>
        [DataMember(IsRequired = true, Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name = "Código do Tipo Documento", Description = "",
            Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        public string SiglaDocumentoTipo
        {
            // Unlike the other properties here, its DataMember sets IsRequired.
            // DataContractSerializer therefore fails deserialization when the payload lacks
            // SiglaDocumentoTipo, and with EmitDefaultValue true a null value is still emitted
            // when serializing.
            get
            {
                return _SiglaDocumentoTipo;
            }
            set
            {
                // The guard does not reject null, even though the data contract marks this member
                // as required. The serializer enforces requiredness on read; any check at
                // assignment time rests with ValidateProperty.
                if (_SiglaDocumentoTipo != value)
                {
                    ValidateProperty("SiglaDocumentoTipo", value );
                    this.RaiseDataMemberChanging("SiglaDocumentoTipo");
                    _SiglaDocumentoTipo = value;
                    // Notifies with the property name after the new code is stored, matching the
                    // other setters, so listeners never see the changed event before the field
                    // holds the new value.
                    this.RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }
        /// <summary>
        /// Propriedade com valor da Sigla Uf da tabela LNF_NOTA_FISCAL_SAIDA/GEO_UNIDADE_FEDERACAO
        /// </summary>
        [DataMember(Name = "SiglaUfEmbarque", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name = "UF de Embarque", Description = "",
            Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        public string SiglaUfEmbarque
        {
            get
            {
                return _SiglaUfEmbarque;
            }
            set
            {
                // Example: moving from null to "SP" passes the guard and raises each notification
                // once. A second assignment of "SP" raises none, so repeated binding updates that
                // carry the same code stay silent.
                if (_SiglaUfEmbarque != value)
                {
                    ValidateProperty("SiglaUfEmbarque", value );
                    this.RaiseDataMemberChanging("SiglaUfEmbarque");
                    _SiglaUfEmbarque = value;
                    this.RaiseDataMemberChanged("SiglaUfEmbarque");
                }
            }
        }
        /// <summary>
        /// Propriedade com valor da Uf da tabela LNF_NOTA_FISCAL_SAIDA/EMISSOR
        /// </summary>
        [DataMember(Name = "UfEmiss", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name = "Uf", Description = "",
            Order = 35, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(4)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF];IsMeasure[false]")]
        public string UfEmiss
        {
            // Its Display attribute sets AutoGenerateField to false, unlike its neighbours. UI
            // layers that honor DataAnnotations will not create a field for it automatically, but
            // the DataMember and XmlAttribute settings still include it in serialization.
            get
            {
                return _UfEmiss;
            }
            set
            {
                if (_UfEmiss != value)
                {
                    // Called with the same name string used by the DataMember and both
                    // notifications. Keeping the four in step lets validation results and change
                    // events be matched to this one property.
                    ValidateProperty("UfEmiss", value );
                    this.RaiseDataMemberChanging("UfEmiss");
                    _UfEmiss = value;
                    this.RaiseDataMemberChanged("UfEmiss");
                }
            }
        }
        /// <summary>
        /// Propriedade com valor da Uf Placa Veiculo da tabela LNF_NOTA_FISCAL_SAIDA
        /// </summary>
        [DataMember(Name = "UfPlacaVeiculo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name = "UF ", Description = "",
            Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(2)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO];IsMeasure[false]")]
        public string UfPlacaVeiculo
        {
            get
            {
                return _UfPlacaVeiculo;
            }
            set
            {
                // The comparison sees a change whenever the two strings differ in any character,
                // case or length. Example: replacing "sp" with "SP" counts as a change, so
                // validation and both notifications run.
                if (_UfPlacaVeiculo != value)
                {
                    ValidateProperty("UfPlacaVeiculo", value );
                    this.RaiseDataMemberChanging("UfPlacaVeiculo");
                    // The plate state is stored exactly as passed, with no upper-casing or length
                    // cut to the declared 2 characters in this body.
                    _UfPlacaVeiculo = value;
                    this.RaiseDataMemberChanged("UfPlacaVeiculo");
                }
            }
        }
        /// <summary>
        /// Propriedade com valor do Valor Acrescimo Item da tabela LNF_NOTA_FISCAL_SAIDA
        /// </summary>
        [DataMember(Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name = "Acréscimo do Item", Description = "",
            Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        public Nullable<decimal> ValorAcrescimoItem
        {
            // The value is a nullable decimal, so null and zero are separate states. A caller that
            // treats a missing add-on as zero has to convert it itself.
            get
            {
                return _ValorAcrescimoItem;
            }
            set
            {
                // The comparison uses lifted Nullable<decimal> equality: null equals null, null
                // never equals a number, and numbers compare by value regardless of scale. So
                // changing 10.5m to 10.50m counts as no change, and the field keeps 10.5m with its
                // original scale.
                if (_ValorAcrescimoItem != value)
                {
                    ValidateProperty("ValorAcrescimoItem", value );
                    this.RaiseDataMemberChanging("ValorAcrescimoItem");
                    // The assignment keeps the exact decimal passed, including its scale and sign.
                    // No rounding to the two places declared in the metadata happens here.
                    _ValorAcrescimoItem = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }
        /// <summary>
        /// Propriedade com valor do Valor Acrescimo Nf da tabela LNF_NOTA_FISCAL_SAIDA
        /// </summary>
        [DataMember(Name = "ValorAcrescimoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name = "(+) Acréscimo da Nota Fiscal", Description = "",
            Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
        public Nullable<decimal> ValorAcrescimoNf
        {
            get
            {
                return _ValorAcrescimoNf;
            }
            set
            {
                // Moving from null to 0m passes this guard, because null and zero differ under
                // lifted equality, and moving from 0m back to null passes as well. Clearing an
                // amount therefore always raises both notifications.
                if (_ValorAcrescimoNf != value)
                {
                    ValidateProperty("ValorAcrescimoNf", value );
                    this.RaiseDataMemberChanging("ValorAcrescimoNf");
                    _ValorAcrescimoNf = value;
                    // Raised after the new invoice add-on is stored. Any listener that reacts to
                    // it sees only this amount changed; no other property is touched by this
                    // setter.
                    this.RaiseDataMemberChanged("ValorAcrescimoNf");
                }
            }
        }
        /// <summary>
        /// Propriedade com valor do Valor Desconto Item da tabela LNF_NOTA_FISCAL_SAIDA
        /// </summary>
        [DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name = "Desconto do Item", Description = "",
            Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        public Nullable<decimal> ValorDescontoItem
        {
            get
            {
                return _ValorDescontoItem;
            }
            set
            {
                // This body checks neither sign nor scale. A negative amount, or one with more
                // than two decimals, is stored as given unless ValidateProperty or a changing
                // handler throws first.
                if (_ValorDescontoItem != value)
                {
                    ValidateProperty("ValorDescontoItem", value );
                    this.RaiseDataMemberChanging("ValorDescontoItem");
                    // The write happens only after validation and the changing notification have
                    // both returned normally.
                    _ValorDescontoItem = value;
                    this.RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }
        /// <summary>
        /// Propriedade com valor do Valor Desconto Nf da tabela LNF_NOTA_FISCAL_SAIDA
        /// </summary>
        [DataMember(Name = "ValorDescontoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name = "(-) Desconto da Nota Fiscal", Description = "",
            Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF];IsMeasure[false]")]
        public Nullable<decimal> ValorDescontoNf
        {
            get
            {
                return _ValorDescontoNf;
            }
            set
            {
                // Example: with 100.00m stored, assigning 100m is equal by value, so nothing runs
                // and the field still holds 100.00m. Assigning 99.99m passes the guard and runs
                // all four steps.
                if (_ValorDescontoNf != value)
                {
                    ValidateProperty("ValorDescontoNf", value );
                    this.RaiseDataMemberChanging("ValorDescontoNf");
                    _ValorDescontoNf = value;
                    // Fires once per real change of the invoice discount, never for an assignment
                    // of an equal value.
                    this.RaiseDataMemberChanged("ValorDescontoNf");
                }
            }
        }
        /// <summary>
        /// Propriedade com valor do Valor Despesa da tabela LNF_NOTA_FISCAL_SAIDA
        /// </summary>
        [DataMember(Name = "ValorDespesa", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name = "Despesa", Description = "",
            Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA];IsMeasure[false]")]
        public Nullable<decimal> ValorDespesa
        {
            get
            {
                return _ValorDespesa;
            }
            set
            {
                // Equality here follows the same lifted rules as the other amounts, so a null
                // expense and a zero expense are treated as different values.
                if (_ValorDespesa != value)
                {
                    ValidateProperty("ValorDespesa", value );
                    this.RaiseDataMemberChanging("ValorDespesa");
                    _ValorDespesa = value;
                    // Raised with the literal "ValorDespesa", which must stay identical to the
                    // property name for listeners that filter on it.
                    this.RaiseDataMemberChanged("ValorDespesa");
                }
            }
        }
        /// <summary>
        /// Propriedade com valor do Valor Frete da tabela LNF_NOTA_FISCAL_SAIDA
        /// </summary>
        [DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name = "Frete", Description = "",
            Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE];IsMeasure[false]")]
        public Nullable<decimal> ValorFrete
        {
            get
            {
                return _ValorFrete;
            }
            set
            {
                if (_ValorFrete != value)
                {
                    // Setting freight touches no other property of the class. None of these
                    // setters derives one amount from another, so related values are never updated
                    // as a side effect.
                    ValidateProperty("ValorFrete", value );
                    this.RaiseDataMemberChanging("ValorFrete");
                    _ValorFrete = value;
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            }
        }
        /// <summary>
        /// Propriedade com valor do Valor Imposto Agregado da tabela LNF_NOTA_FISCAL_SAIDA
        /// </summary>
        [DataMember(Name = "ValorImpostoAgregado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(
            Name = "Imposto Agregado", Description = "",
            Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        public Nullable<decimal> ValorImpostoAgregado
        {
            get
            {
                return _ValorImpostoAgregado;
            }
            set
            {
                // An assignment of an amount equal by value is a no-op, regardless of scale. An
                // assignment that switches between null and any number always counts as a change.
                if (_ValorImpostoAgregado != value)
                {
                    ValidateProperty("ValorImpostoAgregado", value );
                    this.RaiseDataMemberChanging("ValorImpostoAgregado");
                    _ValorImpostoAgregado = value;
                    // Last step, as in every setter here. The changed notification fires only
                    // after the guard passed and validation and the changing notification
                    // returned, so a listener sees one notification per actual change of this
                    // amount rather than one per assignment.
                    this.RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }
    }
}

/*
 * Exposes one payment row of an outbound fiscal note as a flat entity. The change amount comes
 * from the payment table itself. The other thirteen properties carry values reached through the
 * related note: its recipient, emitter, branch, carriers, transaction intermediary, payment
 * condition and fiscal model. Every property has a plain get over a backing field and a set that
 * does nothing when the incoming value equals the stored one. Otherwise the set runs
 * ValidateProperty, RaiseDataMemberChanging, the assignment and RaiseDataMemberChanged, in that
 * order. Each property's attributes carry its metadata: a FunctionalPoint descriptor string, a
 * DataMember name for data-contract serialization, XmlAttribute for XML serialization, the EDM
 * key, and display settings.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    //-- System Libraries
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;

    using EDM = System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;



    public partial class LnfNotaFiscalPagamentoParentComposition : Beltaro.Data.Entity
    {
        #region Campos mapeados
        /// <summary>
        /// Nullable decimal for the change amount, keyed directly to
        /// LNF_NOTA_FISCAL_PAGAMENTO.VALOR_TROCO with identical EdmKey and FilterDataKey. It is the
        /// only property here with ExcludedAsFilter[false]. Its descriptor asks for precision 15
        /// with 2 decimals and the N2 format, so 12.5 is shown as 12.50 under a culture that uses a
        /// dot decimal separator. Being numeric, it carries no BeltaroStringLength.
        /// </summary>
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.VALOR_TROCO];IsMeasure[false]")]
        [DataMember(Name = "ValorTroco", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.VALOR_TROCO", IsSuggestion = false, LookUpInfo = "")]
        [EDM.Editable(true)]
        [EDM.Display(Description = "", Name = "Valor do Troco", Order = 8, AutoGenerateField = true, GroupName = "")]
        public Nullable<decimal> ValorTroco
        {
            get
            {
                return _ValorTroco;
            }
            set
            {
                // The comparison is lifted over Nullable<decimal>, so going from null to 0 counts
                // as a change. Decimal equality ignores scale, so replacing 1.0 with 1.00 is
                // treated as equal, and neither validation nor the events run.
                if ((_ValorTroco != value))
                {
                    // Validation sees the proposed value before any state changes; if it throws,
                    // the remaining three steps are skipped and both the stored value and any
                    // listeners stay untouched.
                    ValidateProperty("ValorTroco", value);
                    // Changing is raised while the field still holds the old value, so a handler
                    // reading ValorTroco at this point gets the previous amount.
                    RaiseDataMemberChanging("ValorTroco");
                    _ValorTroco = value;
                    // Changed fires only after the assignment, so handlers reading the property
                    // now see the new amount; swapping this with the line above would hand them
                    // the stale value.
                    RaiseDataMemberChanged("ValorTroco");
                }
            }
        }

        /// <summary>
        /// Recipient CNPJ/CPF reached through the note's DESTINATARIO. The descriptor makes it a
        /// lookup box whose ConnectedField is CodigoPfjDestinatario, pairing it with that code
        /// property below. The string length of 20 matches the Precision[20:0] in the descriptor.
        /// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF];IsMeasure[false]")]
        [DataMember(Name = "CnpjCpfDest", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF", IsSuggestion = false, LookUpInfo = "")]
        [EDM.Editable(true)]
        [EDM.Display(Description = "", Name = "CNPJ/CPF do Destinatário", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(20)]
        public string CnpjCpfDest
        {
            get
            {
                return _CnpjCpfDest;
            }
            set
            {
                // String != compares by content, so assigning an equal string held in a different
                // instance is a no-op. Null and an empty string count as different, so switching
                // between them runs the full validate-and-notify sequence.
                if ((_CnpjCpfDest != value))
                {
                    ValidateProperty("CnpjCpfDest", value);
                    RaiseDataMemberChanging("CnpjCpfDest");
                    _CnpjCpfDest = value;
                    RaiseDataMemberChanged("CnpjCpfDest");
                }
            }
        }

        /// <summary>
        /// Emitter document taken from the note's EMISSOR, paired through ConnectedField with
        /// CodigoPfjEmissor; its width of 20 is the same as the recipient's.
        /// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmissor];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF];IsMeasure[false]")]
        [DataMember(Name = "CnpjCpfEmiss", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF", IsSuggestion = false, LookUpInfo = "")]
        [EDM.Editable(true)]
        [EDM.Display(Description = "", Name = "CNPJ do Emissor", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(20)]
        public string CnpjCpfEmiss
        {
            get
            {
                return _CnpjCpfEmiss;
            }
            set
            {
                if ((_CnpjCpfEmiss != value))
                {
                    ValidateProperty("CnpjCpfEmiss", value);
                    RaiseDataMemberChanging("CnpjCpfEmiss");
                    _CnpjCpfEmiss = value;
                    RaiseDataMemberChanged("CnpjCpfEmiss");
                }
            }
        }

        /// <summary>
        /// Branch document reached through TBC_FILIAL and then TBC_PFJ, one hop deeper than the
        /// recipient and emitter documents. Its descriptor uses a plain TextBox with
        /// IsEditable[false], and its ConnectedField names IdFilialPfj rather than CodigoFilial.
        /// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [DataMember(Name = "CnpjCpfFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF", IsSuggestion = false, LookUpInfo = "")]
        [EDM.Editable(true)]
        [EDM.Display(Description = "", Name = "Cnpj Cpf", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(20)]
        public string CnpjCpfFilial
        {
            get
            {
                return _CnpjCpfFilial;
            }
            set
            {
                if ((_CnpjCpfFilial != value))
                {
                    ValidateProperty("CnpjCpfFilial", value);
                    RaiseDataMemberChanging("CnpjCpfFilial");
                    _CnpjCpfFilial = value;
                    RaiseDataMemberChanged("CnpjCpfFilial");
                }
            }
        }

        /// <summary>
        /// Redispatch carrier document via REDESPACHO.TBC_PFJ, linked to CodigoPfjRedespacho. Its
        /// FilterDataKey is the EdmKey path prefixed with LNF_NOTA_FISCAL_PAGAMENTO. Every property
        /// here except ValorTroco follows that pattern.
        /// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [DataMember(Name = "CnpjCpfRedesp", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CNPJ_CPF", IsSuggestion = false, LookUpInfo = "")]
        [EDM.Editable(true)]
        [EDM.Display(Description = "", Name = "CNPJ daTransportadora Redespacho", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(20)]
        public string CnpjCpfRedesp
        {
            get
            {
                return _CnpjCpfRedesp;
            }
            set
            {
                if ((_CnpjCpfRedesp != value))
                {
                    ValidateProperty("CnpjCpfRedesp", value);
                    RaiseDataMemberChanging("CnpjCpfRedesp");
                    _CnpjCpfRedesp = value;
                    RaiseDataMemberChanged("CnpjCpfRedesp");
                }
            }
        }

        /// <summary>
        /// Carrier document via TRANSPORTADORA.TBC_PFJ, linked to CodigoPfjTransportadora. Display
        /// Order 3 is shared by six properties, the five CNPJ/CPF documents and CodModeloFiscal, so
        /// Order alone does not separate them.
        /// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [DataMember(Name = "CnpjCpfTransp", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF", IsSuggestion = false, LookUpInfo = "")]
        [EDM.Editable(true)]
        [EDM.Display(Description = "", Name = "CNPJ da Transportadora", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(20)]
        public string CnpjCpfTransp
        {
            get
            {
                return _CnpjCpfTransp;
            }
            set
            {
                if ((_CnpjCpfTransp != value))
                {
                    ValidateProperty("CnpjCpfTransp", value);
                    RaiseDataMemberChanging("CnpjCpfTransp");
                    _CnpjCpfTransp = value;
                    RaiseDataMemberChanged("CnpjCpfTransp");
                }
            }
        }

        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
        [DataMember(Name = "CnpjIntermediador", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR", IsSuggestion = false, LookUpInfo = "")]
        [EDM.Editable(true)]
        [EDM.Display(Description = "", Name = "CNPJ\u202Fdo Intermediador/Marketplace", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(14)]
        public string CnpjIntermediador
        {
            get
            {
                return _CnpjIntermediador;
            }
            set
            {
                if ((_CnpjIntermediador != value))
                {
                    ValidateProperty("CnpjIntermediador", value);
                    RaiseDataMemberChanging("CnpjIntermediador");
                    _CnpjIntermediador = value;
                    RaiseDataMemberChanged("CnpjIntermediador");
                }
            }
        }

        /// <summary>
        /// Payment condition code from LNF_CONDICAO_PAGAMENTO, a 10-character lookup with no
        /// ConnectedField. Because EmitDefaultValue is true, a null value is still written by the
        /// data-contract serializer rather than omitted.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
        [DataMember(Name = "CodigoCondPagto", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO", IsSuggestion = false, LookUpInfo = "")]
        [EDM.Editable(true)]
        [EDM.Display(Description = "", Name = "Código da Condição de Pagamento", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(10)]
        public string CodigoCondPagto
        {
            get
            {
                return _CodigoCondPagto;
            }
            set
            {
                if ((_CodigoCondPagto != value))
                {
                    ValidateProperty("CodigoCondPagto", value);
                    RaiseDataMemberChanging("CodigoCondPagto");
                    _CodigoCondPagto = value;
                    RaiseDataMemberChanged("CodigoCondPagto");
                }
            }
        }

        /// <summary>
        /// Branch code via TBC_FILIAL. AutoGenerateField = false keeps it out of automatically
        /// generated field lists. Its descriptor marks it as a non-editable TextBox, unlike the
        /// lookup boxes used for the participant codes.
        /// </summary>
        [FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.CODIGO_FILIAL", IsSuggestion = false, LookUpInfo = "")]
        [EDM.Editable(true)]
        [EDM.Display(Description = "", Name = "Codigo Filial", Order = 1, AutoGenerateField = false, GroupName = "")]
        [BeltaroStringLength(18)]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }
            set
            {
                // When the stored branch code is null and null is assigned again, the comparison
                // is false and neither validation nor notification runs.
                if ((_CodigoFilial != value))
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Recipient code read at DESTINATARIO.CODIGO_PFJ, directly on the participant rather than
        /// through TBC_PFJ as the carrier codes are. It is the target named by CnpjCpfDest's
        /// ConnectedField.
        /// </summary>
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ];IsMeasure[false]")]
        [DataMember(Name = "CodigoPfjDestinatario", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ", IsSuggestion = false, LookUpInfo = "")]
        [EDM.Editable(true)]
        [EDM.Display(Description = "", Name = "Código do Destinatário", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(18)]
        public string CodigoPfjDestinatario
        {
            get
            {
                return _CodigoPfjDestinatario;
            }
            set
            {
                if ((_CodigoPfjDestinatario != value))
                {
                    ValidateProperty("CodigoPfjDestinatario", value);
                    RaiseDataMemberChanging("CodigoPfjDestinatario");
                    _CodigoPfjDestinatario = value;
                    RaiseDataMemberChanged("CodigoPfjDestinatario");
                }
            }
        }

        /// <summary>
        /// Emitter code, the counterpart named by CnpjCpfEmiss. Its length of 18 matches
        /// Precision[18:0], the same width as the other participant codes and the branch code.
        /// </summary>
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CODIGO_PFJ];IsMeasure[false]")]
        [DataMember(Name = "CodigoPfjEmissor", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.CODIGO_PFJ", IsSuggestion = false, LookUpInfo = "")]
        [EDM.Editable(true)]
        [EDM.Display(Description = "", Name = "Código do Emissor", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(18)]
        public string CodigoPfjEmissor
        {
            get
            {
                return _CodigoPfjEmissor;
            }
            set
            {
                if ((_CodigoPfjEmissor != value))
                {
                    ValidateProperty("CodigoPfjEmissor", value);
                    RaiseDataMemberChanging("CodigoPfjEmissor");
                    _CodigoPfjEmissor = value;
                    RaiseDataMemberChanged("CodigoPfjEmissor");
                }
            }
        }

        /// <summary>
        /// Redispatch carrier code reached via REDESPACHO.TBC_PFJ; it is the target of
        /// CnpjCpfRedesp's ConnectedField and shares the 18-character width of the other
        /// participant codes.
        /// </summary>
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
        [DataMember(Name = "CodigoPfjRedespacho", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CODIGO_PFJ", IsSuggestion = false, LookUpInfo = "")]
        [EDM.Editable(true)]
        [EDM.Display(Description = "", Name = "Código daTransportadora Redespacho", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(18)]
        public string CodigoPfjRedespacho
        {
            get
            {
                return _CodigoPfjRedespacho;
            }
            set
            {
                if ((_CodigoPfjRedespacho != value))
                {
                    ValidateProperty("CodigoPfjRedespacho", value);
                    RaiseDataMemberChanging("CodigoPfjRedespacho");
                    _CodigoPfjRedespacho = value;
                    RaiseDataMemberChanged("CodigoPfjRedespacho");
                }
            }
        }

        /// <summary>
        /// Carrier code via TRANSPORTADORA.TBC_PFJ, the target of CnpjCpfTransp's ConnectedField.
        /// All four participant codes share display Order 4, so Order places them together, after
        /// the fields at Order 3.
        /// </summary>
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
        [DataMember(Name = "CodigoPfjTransportadora", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CODIGO_PFJ", IsSuggestion = false, LookUpInfo = "")]
        [EDM.Editable(true)]
        [EDM.Display(Description = "", Name = "Código da Transportadora", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(18)]
        public string CodigoPfjTransportadora
        {
            get
            {
                return _CodigoPfjTransportadora;
            }
            set
            {
                if ((_CodigoPfjTransportadora != value))
                {
                    ValidateProperty("CodigoPfjTransportadora", value);
                    RaiseDataMemberChanging("CodigoPfjTransportadora");
                    _CodigoPfjTransportadora = value;
                    RaiseDataMemberChanged("CodigoPfjTransportadora");
                }
            }
        }

        /// <summary>
        /// Fiscal model code from the note's document series, at most 2 characters. It is the only
        /// property whose descriptor has IsNull[false] and whose DataMember sets IsRequired = true.
        /// As a result, data-contract deserialization of a payload that lacks CodModeloFiscal fails
        /// instead of leaving the property null.
        /// </summary>
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "CodModeloFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL", IsSuggestion = false, LookUpInfo = "")]
        [EDM.Editable(true)]
        [EDM.Display(Description = "", Name = "Código Modelo Fiscal", Order = 3, AutoGenerateField = false, GroupName = "")]
        [BeltaroStringLength(2)]
        public string CodModeloFiscal
        {
            get
            {
                return _CodModeloFiscal;
            }
            set
            {
                if ((_CodModeloFiscal != value))
                {
                    // The setter has no null check of its own, so null reaches ValidateProperty
                    // and, if it passes there, is stored and announced like any other value.
                    ValidateProperty("CodModeloFiscal", value);
                    RaiseDataMemberChanging("CodModeloFiscal");
                    _CodModeloFiscal = value;
                    RaiseDataMemberChanged("CodModeloFiscal");
                }
            }
        }
        #endregion Campos mapeados
    }
}

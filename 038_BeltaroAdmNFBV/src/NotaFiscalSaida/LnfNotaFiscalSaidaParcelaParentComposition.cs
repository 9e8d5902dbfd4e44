/*
 * Holds a flat set of text, weight and count fields whose EdmKey paths tie them to the invoice
 * table LNF_NOTA_FISCAL_SAIDA, exposed on an Entity-derived parcel type. Each public property
 * wraps one private backing field. The only logic is in the setters, which call ValidateProperty,
 * RaiseDataMemberChanging and RaiseDataMemberChanged inherited from Entity. The attributes carry
 * the rest: DataMember and XmlAttribute drive serialization, Display and BeltaroStringLength feed
 * UI and validation, and the FunctionalPoint and publication strings map each member to a
 * FilterDataKey path and an EdmKey. Members share no state beyond the instance, so setters can run
 * in any order.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LnfNotaFiscalSaidaParcelaParentComposition : Entity
    {
        /// <summary>
        /// Every setter in this class follows one order: compare, validate, raise changing, store,
        /// raise changed. This member holds the redispatch carrier's trade name, reached per EdmKey
        /// through the parent invoice. ConnectedField links it to CodigoPfjRedespacho, and the
        /// 60-character limit appears in both BeltaroStringLength and Precision[60:0].
        /// </summary>
        [DataMember(Name = "NomeFantasiaApelidoRedesp", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Nome Fantasia daTransportadora Redespacho", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.REDESPACHO.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        public string NomeFantasiaApelidoRedesp
        {
            get
            {
                // Returns the backing field as stored, with no lookup, computation or validation,
                // even though the member is declared as a lookup text.
                return this._NomeFantasiaApelidoRedesp;
            }
            set
            {
                // String != compares content ordinally, so assigning an equal string, or null over
                // null, skips validation and raises no events at all.
                if (this._NomeFantasiaApelidoRedesp != value)
                {
                    // Validation comes before any event and before the store, so if
                    // ValidateProperty throws, the old value stays in place and no changing or
                    // changed notification goes out.
                    this.ValidateProperty("NomeFantasiaApelidoRedesp", value);
                    // Changing is raised while the field still holds the old value, so a handler
                    // that reads the property here still sees the previous name.
                    this.RaiseDataMemberChanging("NomeFantasiaApelidoRedesp");
                    this._NomeFantasiaApelidoRedesp = value;
                    // Changed is raised only after the write, so a handler that reads the property
                    // here sees the new value.
                    this.RaiseDataMemberChanged("NomeFantasiaApelidoRedesp");
                }
            }
        }

        /// <summary>
        /// Main-carrier counterpart of NomeFantasiaApelidoRedesp, with the same 60-character cap
        /// and LookUpTextBox. ConnectedField points to CodigoPfjTransportadora, and both keys run
        /// through TRANSPORTADORA instead of REDESPACHO.
        /// </summary>
        [DataMember(Name = "NomeFantasiaApelidoTransp", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Nome Fantasia daTransportadora", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        public string NomeFantasiaApelidoTransp
        {
            get
            {
                return this._NomeFantasiaApelidoTransp;
            }
            set
            {
                // String inequality is case-sensitive, so changing "abc" to "ABC" counts as a
                // change and raises both events.
                if (this._NomeFantasiaApelidoTransp != value)
                {
                    // All three calls pass the property name as a string literal rather than
                    // nameof. A rename of the property must update every literal, or validation
                    // and listeners receive the old name.
                    this.ValidateProperty("NomeFantasiaApelidoTransp", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelidoTransp");
                    this._NomeFantasiaApelidoTransp = value;
                    this.RaiseDataMemberChanged("NomeFantasiaApelidoTransp");
                }
            }
        }

        /// <summary>
        /// AutoGenerateField = false stops UI generators that honour DataAnnotations from creating
        /// a field for this member on their own. Every other member in this class sets it to true.
        /// Its ConnectedField is empty, unlike the carrier and recipient lookups.
        /// </summary>
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Filial", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            {
                // The setter trims nothing and checks no length itself, so any rule on the
                // 60-character branch name has to come from ValidateProperty.
                if (this._NomeFilial != value)
                {
                    this.ValidateProperty("NomeFilial", value);
                    this.RaiseDataMemberChanging("NomeFilial");
                    this._NomeFilial = value;
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }

        /// <summary>
        /// Lookup text keyed through TBC_INTERMEDIADOR_TRANSACAO, shown as
        /// Intermediador/Marketplace. Like NomeFilial, it has an empty ConnectedField and a
        /// 60-character cap.
        /// </summary>
        [DataMember(Name = "NomeIntermediador", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Intermediador/Marketplace", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR")]
        public string NomeIntermediador
        {
            get
            {
                return this._NomeIntermediador;
            }
            set
            {
                // Null and the empty string differ under !=, so switching between them raises both
                // events even though neither holds visible text.
                if (this._NomeIntermediador != value)
                {
                    this.ValidateProperty("NomeIntermediador", value);
                    this.RaiseDataMemberChanging("NomeIntermediador");
                    this._NomeIntermediador = value;
                    this.RaiseDataMemberChanged("NomeIntermediador");
                }
            }
        }

        /// <summary>
        /// Volume numbering is free text in a plain TextBox, capped at 60 characters. The volume
        /// count lives separately in the nullable int QtdeVolumes, and nothing in this class keeps
        /// the two consistent.
        /// </summary>
        [DataMember(Name = "NumeroVolumes", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Numeração de Volumes", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.NUMERO_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.NUMERO_VOLUMES")]
        public string NumeroVolumes
        {
            get
            {
                return this._NumeroVolumes;
            }
            set
            {
                if (this._NumeroVolumes != value)
                {
                    // The string reaches ValidateProperty exactly as assigned. A value such as "1
                    // a 5" is not parsed or checked against QtdeVolumes here.
                    this.ValidateProperty("NumeroVolumes", value);
                    this.RaiseDataMemberChanging("NumeroVolumes");
                    this._NumeroVolumes = value;
                    this.RaiseDataMemberChanged("NumeroVolumes");
                }
            }
        }

        /// <summary>
        /// No BeltaroStringLength is applied to this text, unlike the 2000-character cap on
        /// ObsNotaFiscalFisco, so this class sets no length limit for it.
        /// </summary>
        [DataMember(Name = "ObsNotaFiscal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Informações Complementares", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.OBS_NOTA_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL")]
        public string ObsNotaFiscal
        {
            get
            {
                return this._ObsNotaFiscal;
            }
            set
            {
                // No length cap is declared, so a text of any size passes this comparison and
                // reaches ValidateProperty unchanged. Precision[0:0] in the FunctionalPoint string
                // pairs with that absence.
                if (this._ObsNotaFiscal != value)
                {
                    this.ValidateProperty("ObsNotaFiscal", value);
                    this.RaiseDataMemberChanging("ObsNotaFiscal");
                    this._ObsNotaFiscal = value;
                    this.RaiseDataMemberChanged("ObsNotaFiscal");
                }
            }
        }

        /// <summary>
        /// The 2000-character limit appears twice, in BeltaroStringLength and in Precision[2000:0],
        /// and the two values match.
        /// </summary>
        [DataMember(Name = "ObsNotaFiscalFisco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Obs Nota Fiscal Fisco", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(2000)]
        [FunctionalPoint(@"Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.OBS_NOTA_FISCAL_FISCO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO")]
        public string ObsNotaFiscalFisco
        {
            get
            {
                return this._ObsNotaFiscalFisco;
            }
            set
            {
                if (this._ObsNotaFiscalFisco != value)
                {
                    // ValidateProperty receives the new text while the property still returns the
                    // old one, so validation cannot read the candidate value back through the
                    // getter.
                    this.ValidateProperty("ObsNotaFiscalFisco", value);
                    this.RaiseDataMemberChanging("ObsNotaFiscalFisco");
                    this._ObsNotaFiscalFisco = value;
                    this.RaiseDataMemberChanged("ObsNotaFiscalFisco");
                }
            }
        }

        /// <summary>
        /// Shares the 2000-character limit of ObsNotaFiscalFisco, declared both in
        /// BeltaroStringLength and in Precision[2000:0].
        /// </summary>
        [DataMember(Name = "ObsNotaFiscalFiscoSistema", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Obs Nota Fiscal Fisco Sistema", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(2000)]
        [FunctionalPoint(@"Precision[2000:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.OBS_NOTA_FISCAL_FISCO_SISTEMA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA")]
        public string ObsNotaFiscalFiscoSistema
        {
            get
            {
                return this._ObsNotaFiscalFiscoSistema;
            }
            set
            {
                // The IsEditable[false] in the FunctionalPoint string is metadata only. This
                // setter applies no such check, so an assignment from code still validates, stores
                // and notifies like any editable member.
                if (this._ObsNotaFiscalFiscoSistema != value)
                {
                    this.ValidateProperty("ObsNotaFiscalFiscoSistema", value);
                    this.RaiseDataMemberChanging("ObsNotaFiscalFiscoSistema");
                    this._ObsNotaFiscalFiscoSistema = value;
                    this.RaiseDataMemberChanged("ObsNotaFiscalFiscoSistema");
                }
            }
        }

        /// <summary>
        /// Like ObsNotaFiscal, this member carries no BeltaroStringLength, so no length cap is
        /// declared for it here.
        /// </summary>
        [DataMember(Name = "ObsSistema", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Informações Complementares Sistema / Notas Referenciadas", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.OBS_SISTEMA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA")]
        public string ObsSistema
        {
            get
            {
                return this._ObsSistema;
            }
            set
            {
                // ObsSistema also carries IsEditable[false] in its FunctionalPoint, and its setter
                // likewise lets code assign it through the usual validate, store and notify path.
                if (this._ObsSistema != value)
                {
                    this.ValidateProperty("ObsSistema", value);
                    this.RaiseDataMemberChanging("ObsSistema");
                    this._ObsSistema = value;
                    this.RaiseDataMemberChanged("ObsSistema");
                }
            }
        }

        /// <summary>
        /// Gross weight as a non-nullable decimal. IsRequired makes DataContractSerializer reject
        /// input that omits it, which matches IsNull[false]. Its EdmKey and FilterDataKey hold "0"
        /// instead of an invoice path, unlike PesoBrutoNota, which carries
        /// LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO.
        /// </summary>
        [DataMember(IsRequired=true, Name = "PesoBruto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Peso Bruto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal PesoBruto
        {
            get
            {
                return this._PesoBruto;
            }
            set
            {
                // Decimal equality ignores scale. With 2.5m stored, assigning 2.500m compares
                // equal, so no events fire and 2.5m is kept; N3 formatting still displays it with
                // three decimals, as 2.500 in en-US.
                if (this._PesoBruto != value)
                {
                    this.ValidateProperty("PesoBruto", value);
                    this.RaiseDataMemberChanging("PesoBruto");
                    this._PesoBruto = value;
                    this.RaiseDataMemberChanged("PesoBruto");
                }
            }
        }

        /// <summary>
        /// Nullable weight shown as Peso Bruto Adicional and keyed to the invoice's PESO_BRUTO.
        /// Null here means no value and stays distinct from 0, which is not possible for PesoBruto.
        /// </summary>
        [DataMember(Name = "PesoBrutoNota", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Peso Bruto Adicional", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.PESO_BRUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO")]
        public decimal? PesoBrutoNota
        {
            get
            {
                return this._PesoBrutoNota;
            }
            set
            {
                // Lifted != on decimal?: null against 0m is a change and raises events, null
                // against null is not, and 1.0m against 1.00m is not, because the values are
                // equal.
                if (this._PesoBrutoNota != value)
                {
                    this.ValidateProperty("PesoBrutoNota", value);
                    this.RaiseDataMemberChanging("PesoBrutoNota");
                    this._PesoBrutoNota = value;
                    this.RaiseDataMemberChanged("PesoBrutoNota");
                }
            }
        }

        /// <summary>
        /// Net weight follows PesoBruto in every attribute: required, non-nullable,
        /// Precision[15:3], N3 format and a "0" key. This setter never compares it with PesoBruto,
        /// so a net weight above the gross weight is not rejected here.
        /// </summary>
        [DataMember(IsRequired=true, Name = "PesoLiquido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Peso Líquido", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal PesoLiquido
        {
            get
            {
                return this._PesoLiquido;
            }
            set
            {
                // While the field holds 0m, assigning 0m or 0.000m raises no events. Assigning
                // 0.001m does raise them.
                if (this._PesoLiquido != value)
                {
                    this.ValidateProperty("PesoLiquido", value);
                    this.RaiseDataMemberChanging("PesoLiquido");
                    this._PesoLiquido = value;
                    this.RaiseDataMemberChanged("PesoLiquido");
                }
            }
        }

        /// <summary>
        /// Vehicle plate capped at 10 characters, matching Precision[10:0]. ConnectedField links it
        /// to UfPlacaVeiculo.
        /// </summary>
        [DataMember(Name = "PlacaVeiculo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Placa do Veiculo", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfPlacaVeiculo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.PLACA_VEICULO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO")]
        public string PlacaVeiculo
        {
            get
            {
                return this._PlacaVeiculo;
            }
            set
            {
                // No normalization happens before the comparison, so "ABC1234" and "abc1234", or a
                // plate with an added space, count as new values and are stored as given.
                if (this._PlacaVeiculo != value)
                {
                    this.ValidateProperty("PlacaVeiculo", value);
                    this.RaiseDataMemberChanging("PlacaVeiculo");
                    this._PlacaVeiculo = value;
                    this.RaiseDataMemberChanged("PlacaVeiculo");
                }
            }
        }

        /// <summary>
        /// Volume count as int? with Precision[12:0] and a NumericTextBox. The lifted comparison in
        /// the setter keeps null apart from 0.
        /// </summary>
        [DataMember(Name = "QtdeVolumes", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Quantidade de Volumes", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.QTDE_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES")]
        public int? QtdeVolumes
        {
            get
            {
                return this._QtdeVolumes;
            }
            set
            {
                // Going from 0 to null, or from null to 0, raises both events. The setter sets no
                // lower bound, so a negative count reaches ValidateProperty unchanged.
                if (this._QtdeVolumes != value)
                {
                    this.ValidateProperty("QtdeVolumes", value);
                    this.RaiseDataMemberChanging("QtdeVolumes");
                    this._QtdeVolumes = value;
                    this.RaiseDataMemberChanged("QtdeVolumes");
                }
            }
        }

        /// <summary>
        /// Recipient legal name, the only member here with a 120-character cap. ConnectedField
        /// links it to CodigoPfjDestinatario, and both keys run through DESTINATARIO.
        /// </summary>
        [DataMember(Name = "RazaoSocialNomeCompletoDest", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Razão Social do Destinatário", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoDest
        {
            get
            {
                return this._RazaoSocialNomeCompletoDest;
            }
            set
            {
                if (this._RazaoSocialNomeCompletoDest != value)
                {
                    // The candidate name, including one longer than 120 characters, is handed to
                    // ValidateProperty before anything is stored. Whether it is rejected depends
                    // on that call, not on this setter.
                    this.ValidateProperty("RazaoSocialNomeCompletoDest", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoDest");
                    // The write is a plain reference assignment with no copy, trim or truncation,
                    // so the stored string is the one the caller passed.
                    this._RazaoSocialNomeCompletoDest = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoDest");
                }
            }
        }
    }
}

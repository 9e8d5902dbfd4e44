/*
 * Exposes, on an entry invoice item, nullable copies of values that live on its parent entry
 * invoice: issuer and recipient party ids, the carrier id, the tax-regime and federation-unit ids
 * of the recipient, the issuer and the branch, and three flags from the invoice's operation
 * purpose. Each property stores its value in its own backing field, and its setter runs the same
 * sequence only when the value really changes: validate the candidate, raise the changing
 * notification, store it, raise the changed notification. No state is shared between properties,
 * so they can be assigned in any order. The EdmKey of each property gives the dotted path,
 * starting at LNF_NOTA_FISCAL_ENTRADA, that leads to the mirrored value.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class LnfNotaFiscalItemEntradaParentComposition : Entity
    {
        /// <summary>
        /// EmitDefaultValue = true keeps a null IdPfjDest in the data contract output instead of
        /// dropping the member. XmlAttribute makes XmlSerializer write it as an attribute rather
        /// than a child element. Every property in this part repeats this attribute pair.
        /// </summary>
        [DataMember(Name = "IdPfjDest", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Destinatário", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_PFJ")]
        public int? IdPfjDest
        {
            // Returns the backing field as stored, with no lookup through the parent invoice, so
            // null here means nothing has been assigned or loaded yet.
            get
            {
                return this._IdPfjDest;
            }
            set
            {
                // Lifted nullable comparison: null to null and 7 to 7 skip the whole block and
                // raise no events, while null to 7, 7 to null and 7 to 8 all pass.
                if(this._IdPfjDest != value)
                {
                    // Validation receives the candidate value while the backing field still holds
                    // the old one, so a check that reads the property sees the value being
                    // replaced.
                    this.ValidateProperty("IdPfjDest", value);
                    // The changing notification fires before assignment, so any handler that reads
                    // IdPfjDest at this point still gets the old value.
                    this.RaiseDataMemberChanging("IdPfjDest");
                    // The field is written only after validation and the changing notification, so
                    // listeners of the changed notification below see the new value.
                    this._IdPfjDest = value;
                    // Raised last, after the store, with the same property name string as the
                    // validate and changing calls; renaming the property requires updating all
                    // three strings.
                    this.RaiseDataMemberChanged("IdPfjDest");
                }
            }
        }

        /// <summary>
        /// Mirrors IdPfjDest; its path differs only in going through EMISSOR instead of
        /// DESTINATARIO on the parent invoice.
        /// </summary>
        [DataMember(Name = "IdPfjEmiss", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissor", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ")]
        public int? IdPfjEmiss
        {
            get
            {
                return this._IdPfjEmiss;
            }
            set
            {
                // Same guard as the recipient setter: assigning the current value, including null
                // over null, raises neither notification.
                if(this._IdPfjEmiss != value)
                {
                    this.ValidateProperty("IdPfjEmiss", value);
                    this.RaiseDataMemberChanging("IdPfjEmiss");
                    this._IdPfjEmiss = value;
                    this.RaiseDataMemberChanged("IdPfjEmiss");
                }
            }
        }

        /// <summary>
        /// The value is a short?, so it can only hold -32768 to 32767 or null. Its path reaches the
        /// recipient party's tax-regime record through DESTINATARIO.
        /// </summary>
        [DataMember(Name = "IdRegimeTributarioDestinatario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Regime Tributario1", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public short? IdRegimeTributarioDestinatario
        {
            get
            {
                return this._IdRegimeTributarioDestinatario;
            }
            set
            {
                // Example: a stored 3 set to 3 does nothing, and the same 3 set to null runs
                // validation and both notifications.
                if(this._IdRegimeTributarioDestinatario != value)
                {
                    this.ValidateProperty("IdRegimeTributarioDestinatario", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioDestinatario");
                    this._IdRegimeTributarioDestinatario = value;
                    this.RaiseDataMemberChanged("IdRegimeTributarioDestinatario");
                }
            }
        }

        /// <summary>
        /// Same shape as the recipient's tax regime, reached through EMISSOR instead of
        /// DESTINATARIO.
        /// </summary>
        [DataMember(Name = "IdRegimeTributarioEmissor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Regime Tributario", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public short? IdRegimeTributarioEmissor
        {
            get
            {
                return this._IdRegimeTributarioEmissor;
            }
            set
            {
                // Only a differing short? value reaches validation, so repeated assignment of the
                // same regime id costs nothing.
                if(this._IdRegimeTributarioEmissor != value)
                {
                    this.ValidateProperty("IdRegimeTributarioEmissor", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioEmissor");
                    this._IdRegimeTributarioEmissor = value;
                    this.RaiseDataMemberChanged("IdRegimeTributarioEmissor");
                }
            }
        }

        /// <summary>
        /// The branch's path is one hop longer than the issuer's or recipient's, going from the
        /// invoice to TBC_FILIAL and then to its TBC_PFJ before reaching the tax regime.
        /// </summary>
        [DataMember(Name = "IdRegimeTributarioFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Regime Tributario", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public short? IdRegimeTributarioFilial
        {
            get
            {
                return this._IdRegimeTributarioFilial;
            }
            set
            {
                // Same guard and notification order as the other setters; null and a number always
                // count as different.
                if(this._IdRegimeTributarioFilial != value)
                {
                    this.ValidateProperty("IdRegimeTributarioFilial", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioFilial");
                    this._IdRegimeTributarioFilial = value;
                    this.RaiseDataMemberChanged("IdRegimeTributarioFilial");
                }
            }
        }

        /// <summary>
        /// An int? like the two party ids, not a short?, and Display Order 2 places it ahead of the
        /// federation-unit fields (3) and tax-regime fields (4) in ordered field lists.
        /// </summary>
        [DataMember(Name = "IdTransportadora", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Transportadora", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA")]
        public int? IdTransportadora
        {
            get
            {
                return this._IdTransportadora;
            }
            set
            {
                // Equal values, including two nulls, leave the entity untouched and raise no
                // notifications.
                if(this._IdTransportadora != value)
                {
                    this.ValidateProperty("IdTransportadora", value);
                    this.RaiseDataMemberChanging("IdTransportadora");
                    this._IdTransportadora = value;
                    this.RaiseDataMemberChanged("IdTransportadora");
                }
            }
        }

        /// <summary>
        /// A short? holding the recipient party's federation-unit id, taken from
        /// DESTINATARIO.GEO_UNIDADE_FEDERACAO on the parent invoice.
        /// </summary>
        [DataMember(Name = "IdUfDestinatario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Uf1", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public short? IdUfDestinatario
        {
            get
            {
                return this._IdUfDestinatario;
            }
            set
            {
                // Nulling a previously loaded unit id is a real change and runs validation and
                // both notifications.
                if(this._IdUfDestinatario != value)
                {
                    this.ValidateProperty("IdUfDestinatario", value);
                    this.RaiseDataMemberChanging("IdUfDestinatario");
                    this._IdUfDestinatario = value;
                    this.RaiseDataMemberChanged("IdUfDestinatario");
                }
            }
        }

        /// <summary>
        /// Issuer counterpart of IdUfDestinatario; it differs only in the EMISSOR segment of its
        /// paths and in its property name.
        /// </summary>
        [DataMember(Name = "IdUfEmissor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Uf1", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public short? IdUfEmissor
        {
            get
            {
                return this._IdUfEmissor;
            }
            set
            {
                // As with the other short? setters, a value equal to the stored one is ignored
                // before validation runs.
                if(this._IdUfEmissor != value)
                {
                    this.ValidateProperty("IdUfEmissor", value);
                    this.RaiseDataMemberChanging("IdUfEmissor");
                    this._IdUfEmissor = value;
                    this.RaiseDataMemberChanged("IdUfEmissor");
                }
            }
        }

        /// <summary>
        /// The branch unit id follows the same two-step branch path used by
        /// IdRegimeTributarioFilial, through TBC_FILIAL and TBC_PFJ.
        /// </summary>
        [DataMember(Name = "IdUfFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Uf", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public short? IdUfFilial
        {
            get
            {
                return this._IdUfFilial;
            }
            set
            {
                // The guard prevents change notifications when the same branch unit id is assigned
                // again.
                if(this._IdUfFilial != value)
                {
                    this.ValidateProperty("IdUfFilial", value);
                    this.RaiseDataMemberChanging("IdUfFilial");
                    this._IdUfFilial = value;
                    this.RaiseDataMemberChanged("IdUfFilial");
                }
            }
        }

        /// <summary>
        /// A bool? has three states, so null, false and true are kept distinct, and a consumer that
        /// reads null as false must do so itself. The value comes from the operation-purpose
        /// record, LCF_OPERACAO_FINALIDADE.
        /// </summary>
        [DataMember(Name = "IndicaComplementar", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Complementar ", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR")]
        public bool? IndicaComplementar
        {
            get
            {
                return this._IndicaComplementar;
            }
            set
            {
                // Moving from null to false passes the guard because null != false is true under
                // lifted comparison, so validation and both notifications run even though neither
                // value is true.
                if(this._IndicaComplementar != value)
                {
                    this.ValidateProperty("IndicaComplementar", value);
                    this.RaiseDataMemberChanging("IndicaComplementar");
                    this._IndicaComplementar = value;
                    this.RaiseDataMemberChanged("IndicaComplementar");
                }
            }
        }

        /// <summary>
        /// AutoGenerateField = false keeps field generators that honor DataAnnotations from adding
        /// this flag on their own. DataMember still includes it in the serialized contract.
        /// </summary>
        [DataMember(Name = "IndicaFinanceiro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Financeiro", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO")]
        public bool? IndicaFinanceiro
        {
            get
            {
                return this._IndicaFinanceiro;
            }
            set
            {
                // Same lifted comparison as IndicaComplementar: only an actual change among null,
                // false and true runs the block.
                if(this._IndicaFinanceiro != value)
                {
                    this.ValidateProperty("IndicaFinanceiro", value);
                    this.RaiseDataMemberChanging("IndicaFinanceiro");
                    this._IndicaFinanceiro = value;
                    this.RaiseDataMemberChanged("IndicaFinanceiro");
                }
            }
        }

        /// <summary>
        /// The path goes one level deeper than the other flags, from the operation purpose into
        /// LCF_FINALIDADE. Like IndicaFinanceiro, it is excluded from automatic field generation.
        /// </summary>
        [DataMember(Name = "IndicaItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Item Fiscal", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL")]
        public bool? IndicaItemFiscal
        {
            get
            {
                return this._IndicaItemFiscal;
            }
            set
            {
                // A repeated assignment of the same flag, including null, leaves the field
                // untouched and raises nothing.
                if(this._IndicaItemFiscal != value)
                {
                    this.ValidateProperty("IndicaItemFiscal", value);
                    this.RaiseDataMemberChanging("IndicaItemFiscal");
                    // Stored between the changing and changed notifications, following the same
                    // order as every setter in this part.
                    this._IndicaItemFiscal = value;
                    this.RaiseDataMemberChanged("IndicaItemFiscal");
                }
            }
        }
    }
}

/*
 * Holds nine nullable identifier properties on an Entity-derived record, each kept in its own
 * private backing field and tagged so that data-contract and XML serializers, data-annotation UI
 * tooling and the Beltaro publication and functional-point metadata can read it. Every setter runs
 * the same sequence: it stops when the new value equals the current one, then calls
 * ValidateProperty with the new value, raises RaiseDataMemberChanging, writes the field and raises
 * RaiseDataMemberChanged. The properties share no state, since each setter touches only its own
 * field and passes its own name as a string literal to the three calls. The publication keys trace
 * most values along a dotted path that starts at LNF_NOTA_FISCAL_ENTRADA, while the filter keys
 * start at the item tax table.
 */
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class LnfNotaFiscalItemEntradaImpostoParentComposition : Entity
    {
        #region DataMembers

        /// <summary>
        /// EmitDefaultValue = true makes a DataContractSerializer write this member even when it is
        /// null, so the payload carries the key with an empty value instead of leaving it out. The
        /// empty LookUpInfo and EdmKey of "0" set this property and the next one apart from the
        /// later properties, which carry dotted key paths.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalEntradaCompl", EmitDefaultValue = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = false)]
        public long? IdNotaFiscalEntradaCompl
        {
            // Reading returns the backing field directly, with no validation and no events.
            get { return _IdNotaFiscalEntradaCompl; }
            set
            {
                // Lifted nullable comparison: null against null counts as equal, and null against
                // 5 counts as unequal. Assigning the same value, including null onto null,
                // therefore skips validation and raises no events.
                if (_IdNotaFiscalEntradaCompl != value)
                {
                    // Validation sees the incoming value before the field changes, so if
                    // ValidateProperty throws, the old value stays in place and neither change
                    // event fires.
                    this.ValidateProperty("IdNotaFiscalEntradaCompl", value);
                    // Changing is raised while the field still holds the old value, so a listener
                    // reading the property at this point gets the previous state.
                    this.RaiseDataMemberChanging("IdNotaFiscalEntradaCompl");
                    _IdNotaFiscalEntradaCompl = value;
                    // Changed fires only after the write, so handlers reading the property see the
                    // new value. Raising it before the assignment would show listeners stale data.
                    this.RaiseDataMemberChanged("IdNotaFiscalEntradaCompl");
                }
            }
        }
        
        /// <summary>
        /// Same shape as IdNotaFiscalEntradaCompl: a long? that allows null and has no dotted
        /// publication key. Both use AutoGenerateField = false, which tells data-annotation UI
        /// generators not to build a field for them automatically, unlike every later property.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalEntradaRateio", EmitDefaultValue = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = false)]
        public long? IdNotaFiscalEntradaRateio
        {
            get { return _IdNotaFiscalEntradaRateio; }
            set
            {
                // Example: with the field at 10, assigning 10 returns here with no side effects,
                // while assigning 11 or null runs the four steps below in order.
                if (_IdNotaFiscalEntradaRateio != value)
                {
                    // The name literal passed to the three calls must match the property name.
                    // Renaming the property without updating these strings would validate and
                    // announce changes under the old name.
                    this.ValidateProperty("IdNotaFiscalEntradaRateio", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalEntradaRateio");
                    _IdNotaFiscalEntradaRateio = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalEntradaRateio");
                }
            }
        }
        
        /// <summary>
        /// The first property with a dotted EdmKey. The publication path and the FilterDataKey path
        /// end at the same LCF_OPERACAO.ID_OPERACAO column but start from different roots: one from
        /// the entry note, the other from the item tax row through the item. Held as short?, so it
        /// accepts only values from -32768 to 32767.
        /// </summary>
        [DataMember(Name = "IdOperacao", EmitDefaultValue = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey="LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO", LookUpInfo="")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Operação", Description = "", Order = 2, GroupName = "", AutoGenerateField = true)]
        public short? IdOperacao
        {
            get { return _IdOperacao; }
            set
            {
                // Because both sides are short?, this comparison is exact; there is no widening or
                // rounding to make two different codes look equal.
                if (_IdOperacao != value)
                {
                    this.ValidateProperty("IdOperacao", value);
                    this.RaiseDataMemberChanging("IdOperacao");
                    _IdOperacao = value;
                    this.RaiseDataMemberChanged("IdOperacao");
                }
            }
        }
        
        /// <summary>
        /// Held as int? while IdOperacao is short?, so values above 32767 fit here but not there.
        /// Its display Order of 4 places it after IdOperacao's 2 in generated layouts that sort by
        /// Order.
        /// </summary>
        [DataMember(Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey="LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", LookUpInfo="")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Código da Finalidade da Operação", Description = "", Order = 4, GroupName = "", AutoGenerateField = true)]
        public int? IdOperacaoFinalidade
        {
            get { return _IdOperacaoFinalidade; }
            set
            {
                if (_IdOperacaoFinalidade != value)
                {
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    _IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// The recipient, issuer and branch country identifiers are each short?, and all three
        /// share display Order 6. Tooling that sorts by Order alone therefore leaves their relative
        /// position to its own tie-breaking.
        /// </summary>
        [DataMember(Name = "IdPaisDestinatario", EmitDefaultValue = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey="LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_PAIS.ID_PAIS", LookUpInfo="")]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESTINATARIO.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Pais1", Description = "", Order = 6, GroupName = "", AutoGenerateField = true)]
        public short? IdPaisDestinatario
        {
            get { return _IdPaisDestinatario; }
            set
            {
                if (_IdPaisDestinatario != value)
                {
                    // Validation receives the boxed short? value, so a null assignment reaches
                    // ValidateProperty as null rather than as zero.
                    this.ValidateProperty("IdPaisDestinatario", value);
                    this.RaiseDataMemberChanging("IdPaisDestinatario");
                    _IdPaisDestinatario = value;
                    this.RaiseDataMemberChanged("IdPaisDestinatario");
                }
            }
        }
        
        /// <summary>
        /// Mirrors IdPaisDestinatario but follows the EMISSOR path instead of DESTINATARIO. Setting
        /// one never changes the other, because each setter writes only its own field and raises
        /// events only under its own name.
        /// </summary>
        [DataMember(Name = "IdPaisEmissor", EmitDefaultValue = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey="LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_PAIS.ID_PAIS", LookUpInfo="")]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.EMISSOR.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Pais1", Description = "", Order = 6, GroupName = "", AutoGenerateField = true)]
        public short? IdPaisEmissor
        {
            get { return _IdPaisEmissor; }
            set
            {
                if (_IdPaisEmissor != value)
                {
                    this.ValidateProperty("IdPaisEmissor", value);
                    this.RaiseDataMemberChanging("IdPaisEmissor");
                    _IdPaisEmissor = value;
                    this.RaiseDataMemberChanged("IdPaisEmissor");
                }
            }
        }
        
        /// <summary>
        /// The branch country path runs one level deeper than the recipient and issuer paths,
        /// through TBC_FILIAL and then TBC_PFJ, before it reaches GEO_PAIS.ID_PAIS.
        /// </summary>
        [DataMember(Name = "IdPaisFilial", EmitDefaultValue = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey="LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS", LookUpInfo="")]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Pais", Description = "", Order = 6, GroupName = "", AutoGenerateField = true)]
        public short? IdPaisFilial
        {
            get { return _IdPaisFilial; }
            set
            {
                if (_IdPaisFilial != value)
                {
                    this.ValidateProperty("IdPaisFilial", value);
                    this.RaiseDataMemberChanging("IdPaisFilial");
                    _IdPaisFilial = value;
                    this.RaiseDataMemberChanged("IdPaisFilial");
                }
            }
        }
        
        /// <summary>
        /// Recipient party identifier, held as int?. The publication key stops at
        /// DESTINATARIO.ID_PFJ, the same node that IdPaisDestinatario and
        /// IdRegimeTributarioDestinatario continue from. It shares display Order 15 with
        /// IdPfjEmiss.
        /// </summary>
        [DataMember(Name = "IdPfjDest", EmitDefaultValue = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey="LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_PFJ", LookUpInfo="")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESTINATARIO.ID_PFJ];IsMeasure[false]")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Destinatário", Description = "", Order = 15, GroupName = "", AutoGenerateField = true)]
        public int? IdPfjDest
        {
            get { return _IdPfjDest; }
            set
            {
                // Example: moving the recipient from 1200 to null counts as a change, so
                // validation runs and both events fire. Moving it from null to null returns at
                // once.
                if (_IdPfjDest != value)
                {
                    this.ValidateProperty("IdPfjDest", value);
                    this.RaiseDataMemberChanging("IdPfjDest");
                    _IdPfjDest = value;
                    this.RaiseDataMemberChanged("IdPfjDest");
                }
            }
        }
        
        /// <summary>
        /// Issuer counterpart of IdPfjDest, following the EMISSOR node that IdPaisEmissor also
        /// starts from. The two party identifiers are independent fields, so the recipient and the
        /// issuer may hold the same value without either setter noticing.
        /// </summary>
        [DataMember(Name = "IdPfjEmiss", EmitDefaultValue = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey="LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ", LookUpInfo="")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.EMISSOR.ID_PFJ];IsMeasure[false]")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Emissor", Description = "", Order = 15, GroupName = "", AutoGenerateField = true)]
        public int? IdPfjEmiss
        {
            get { return _IdPfjEmiss; }
            set
            {
                if (_IdPfjEmiss != value)
                {
                    this.ValidateProperty("IdPfjEmiss", value);
                    this.RaiseDataMemberChanging("IdPfjEmiss");
                    _IdPfjEmiss = value;
                    this.RaiseDataMemberChanged("IdPfjEmiss");
                }
            }
        }
        
        /// <summary>
        /// The last property in the region. It follows the DESTINATARIO path into
        /// LCF_REGIME_TRIBUTARIO and is stored as short?, so regime identifiers outside the short
        /// range cannot be assigned without an explicit cast that would change the value.
        /// </summary>
        [DataMember(Name = "IdRegimeTributarioDestinatario", EmitDefaultValue = true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey="LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO", LookUpInfo="")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Regime Tributario1", Description = "", Order = 4, GroupName = "", AutoGenerateField = true)]
        public short? IdRegimeTributarioDestinatario
        {
            get { return _IdRegimeTributarioDestinatario; }
            set
            {
                // Example: with the field at 3, assigning null counts as a change and runs
                // validation followed by both events. Assigning 3 again leaves the field and all
                // listeners untouched.
                if (_IdRegimeTributarioDestinatario != value)
                {
                    this.ValidateProperty("IdRegimeTributarioDestinatario", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioDestinatario");
                    _IdRegimeTributarioDestinatario = value;
                    this.RaiseDataMemberChanged("IdRegimeTributarioDestinatario");
                }
            }
        }
        #endregion
    }
}

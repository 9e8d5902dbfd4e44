#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Xml.Serialization;
    using Beltaro.Tools;


    public partial class LnfRefPagamentoAntecipadoParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// FunctionalPoint carries one string of Key[value] pairs separated by semicolons. Its
        /// FilterDataKey is the EdmKey path with LNF_REF_PAGAMENTO_ANTECIPADO put in front, so
        /// LNF_NOTA_FISCAL_SAIDA.TBC_PFJ_ENDERECO1.ID_PFJ_ENDERECO becomes
        /// LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.TBC_PFJ_ENDERECO1.ID_PFJ_ENDERECO.
        /// Every property here keeps that relation and keeps the DataMember Name equal to the
        /// property name. Renaming a property or column means changing the name, both paths and the
        /// strings in the setter together.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdPfjEndereco1")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Pfj Endereco1", Description="", Order=6, AutoGenerateField=true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.TBC_PFJ_ENDERECO1.ID_PFJ_ENDERECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_PFJ_ENDERECO1.ID_PFJ_ENDERECO")]
        public Nullable<int> IdPfjEndereco1
        {
            // Returns the backing field directly, with no validation and no change events.
            get
            {
                return _IdPfjEndereco1;
            }
            set
            {
                // Lifted nullable comparison: with the field null, assigning null skips the block,
                // while assigning 7 enters it because null != 7 is true. Assigning the same value
                // again raises no events and skips validation.
                if ((_IdPfjEndereco1 != value))
                {
                    // Validation runs before any event or assignment, so it sees the candidate
                    // value while the old value is still stored.
                    this.ValidateProperty("IdPfjEndereco1", value);
                    // The changing notification goes out before the field is written, so handlers
                    // at this point still read the previous value through the getter.
                    this.RaiseDataMemberChanging("IdPfjEndereco1");
                    // The write sits between the two notifications, so every listener sees the old
                    // value on changing and the new value on changed.
                    _IdPfjEndereco1 = value;
                    // The string passed here must match the property name exactly for name-based
                    // listeners to pick up the change. The same literal appears in all three calls
                    // of each setter.
                    this.RaiseDataMemberChanged("IdPfjEndereco1");
                }
            }
        }
        
        /// <summary>
        /// The display name "Id Regime Tributario1" is not the property name.
        /// AutoGenerateField=false keeps this field out of automatically generated UI. The path
        /// reaches the tax regime id through the DESTINATARIO segment of the nota fiscal.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdRegimeTributarioDestinatario")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Regime Tributario1", Description="", Order=4, AutoGenerateField=false)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public Nullable<short> IdRegimeTributarioDestinatario
        {
            get
            {
                return _IdRegimeTributarioDestinatario;
            }
            set
            {
                // Same early return as the other setters, here over Nullable<short>: a change from
                // 3 to null enters the block, and null to null does not.
                if ((_IdRegimeTributarioDestinatario != value))
                {
                    // Validation before the changing event, as in every setter of this class.
                    this.ValidateProperty("IdRegimeTributarioDestinatario", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioDestinatario");
                    _IdRegimeTributarioDestinatario = value;
                    // Listeners receive the change under the name IdRegimeTributarioDestinatario,
                    // which is also the serialized member name.
                    this.RaiseDataMemberChanged("IdRegimeTributarioDestinatario");
                }
            }
        }
        
        /// <summary>
        /// Counterpart of IdRegimeTributarioDestinatario. The EdmKey goes through EMISSOR instead
        /// of DESTINATARIO, and both share Display Order 4 with AutoGenerateField=false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdRegimeTributarioEmissor")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Regime Tributario", Description="", Order=4, AutoGenerateField=false)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="LNF_NOTA_FISCAL_SAIDA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public Nullable<short> IdRegimeTributarioEmissor
        {
            get
            {
                return _IdRegimeTributarioEmissor;
            }
            set
            {
                // Skips validation and both events when the assigned value equals the stored one.
                if ((_IdRegimeTributarioEmissor != value))
                {
                    this.ValidateProperty("IdRegimeTributarioEmissor", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioEmissor");
                    _IdRegimeTributarioEmissor = value;
                    // Raised only after the new value has been stored.
                    this.RaiseDataMemberChanged("IdRegimeTributarioEmissor");
                }
            }
        }
        
        /// <summary>
        /// Unlike the regime and UF-of-party fields above, this one has AutoGenerateField=true and
        /// IsEditable[true] in its metadata string. The path ends at
        /// TRANSPORTADORA.ID_TRANSPORTADORA.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdTransportadora")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Transportadora", Description="", Order=3, AutoGenerateField=true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.ID_TRANSPORTADORA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.ID_TRANSPORTADORA")]
        public Nullable<int> IdTransportadora
        {
            get
            {
                return _IdTransportadora;
            }
            set
            {
                // An unchanged assignment, including null to null, leaves the entity untouched and
                // raises nothing.
                if ((_IdTransportadora != value))
                {
                    this.ValidateProperty("IdTransportadora", value);
                    this.RaiseDataMemberChanging("IdTransportadora");
                    _IdTransportadora = value;
                    // Changed notification after the store, named IdTransportadora.
                    this.RaiseDataMemberChanged("IdTransportadora");
                }
            }
        }
        
        /// <summary>
        /// Points to the same ID_TRANSPORTADORA column as IdTransportadora but reaches it through
        /// the REDESPACHO segment. The two properties therefore keep separate carrier ids, each
        /// with its own lookup path.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdTransportadoraRedesp")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Transportadora Redespacho", Description="", Order=3, AutoGenerateField=true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.ID_TRANSPORTADORA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="LNF_NOTA_FISCAL_SAIDA.REDESPACHO.ID_TRANSPORTADORA")]
        public Nullable<int> IdTransportadoraRedesp
        {
            get
            {
                return _IdTransportadoraRedesp;
            }
            set
            {
                // Same early return on an unchanged value.
                if ((_IdTransportadoraRedesp != value))
                {
                    this.ValidateProperty("IdTransportadoraRedesp", value);
                    this.RaiseDataMemberChanging("IdTransportadoraRedesp");
                    _IdTransportadoraRedesp = value;
                    // Listeners tell this change apart from IdTransportadora only by the name
                    // string.
                    this.RaiseDataMemberChanged("IdTransportadoraRedesp");
                }
            }
        }

        /// <summary>
        /// The display name "Id Uf1" is also used by IdUfEmissor, so only the property and
        /// DataMember names tell the two apart. The path runs through DESTINATARIO to
        /// GEO_UNIDADE_FEDERACAO.ID_UF.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdUfDestinatario")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Uf1", Description="", Order=3, AutoGenerateField=false)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public Nullable<short> IdUfDestinatario
        {
            get
            {
                return _IdUfDestinatario;
            }
            set
            {
                // Nullable<short> comparison: 35 to 35 returns early, and 35 to 41 runs the full
                // sequence.
                if ((_IdUfDestinatario != value))
                {
                    this.ValidateProperty("IdUfDestinatario", value);
                    this.RaiseDataMemberChanging("IdUfDestinatario");
                    _IdUfDestinatario = value;
                    // Raised after the store, so a handler reading IdUfDestinatario gets the new
                    // value.
                    this.RaiseDataMemberChanged("IdUfDestinatario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdUfEmbarque")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Uf Embarque", Description="", Order=3, AutoGenerateField=true)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public Nullable<short> IdUfEmbarque
        {
            get
            {
                return _IdUfEmbarque;
            }
            set
            {
                // Unchanged values skip validation and notifications.
                if ((_IdUfEmbarque != value))
                {
                    this.ValidateProperty("IdUfEmbarque", value);
                    this.RaiseDataMemberChanging("IdUfEmbarque");
                    _IdUfEmbarque = value;
                    // Change notification under the name IdUfEmbarque.
                    this.RaiseDataMemberChanged("IdUfEmbarque");
                }
            }
        }

        /// <summary>
        /// Counterpart of IdUfDestinatario with the same display name "Id Uf1". Its path goes
        /// through EMISSOR.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdUfEmissor")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Uf1", Description="", Order=3, AutoGenerateField=false)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public Nullable<short> IdUfEmissor
        {
            get
            {
                return _IdUfEmissor;
            }
            set
            {
                // Returns early on an equal value, as in every setter here.
                if ((_IdUfEmissor != value))
                {
                    this.ValidateProperty("IdUfEmissor", value);
                    this.RaiseDataMemberChanging("IdUfEmissor");
                    _IdUfEmissor = value;
                    // Raised only when the value actually changed.
                    this.RaiseDataMemberChanged("IdUfEmissor");
                }
            }
        }
        
        /// <summary>
        /// The bool flags are non-nullable and marked IsRequired=true on the DataMember. The data
        /// contract serializer rejects incoming data that lacks this member instead of defaulting
        /// it to false. The metadata string matches this with IsNull[false] and a CheckBox object
        /// class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="IndicaComplementar")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Complementar", Description="", Order=5, AutoGenerateField=false)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR")]
        public bool IndicaComplementar
        {
            get
            {
                return _IndicaComplementar;
            }
            set
            {
                // Plain bool comparison: setting true while already true does nothing. Only a real
                // flip runs validation and the events.
                if ((_IndicaComplementar != value))
                {
                    this.ValidateProperty("IndicaComplementar", value);
                    this.RaiseDataMemberChanging("IndicaComplementar");
                    _IndicaComplementar = value;
                    // Changed notification for the flag, after the store.
                    this.RaiseDataMemberChanged("IndicaComplementar");
                }
            }
        }

        /// <summary>
        /// This flag's path sits directly on the nota fiscal, not under LCF_OPERACAO_FINALIDADE. It
        /// is the only flag here with AutoGenerateField=true and IsEditable[true] in its metadata.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="IndicaConsumoFinal")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Consumo Final", Description="", Order=9, AutoGenerateField=true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.INDICA_CONSUMO_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="LNF_NOTA_FISCAL_SAIDA.INDICA_CONSUMO_FINAL")]
        public bool IndicaConsumoFinal
        {
            get
            {
                return _IndicaConsumoFinal;
            }
            set
            {
                // A repeated assignment of the same bool leaves state and listeners untouched.
                if ((_IndicaConsumoFinal != value))
                {
                    this.ValidateProperty("IndicaConsumoFinal", value);
                    this.RaiseDataMemberChanging("IndicaConsumoFinal");
                    _IndicaConsumoFinal = value;
                    // Raised after the store under the name IndicaConsumoFinal.
                    this.RaiseDataMemberChanged("IndicaConsumoFinal");
                }
            }
        }
        
        /// <summary>
        /// Read through LCF_OPERACAO_FINALIDADE like IndicaComplementar. It is hidden from
        /// generated UI by AutoGenerateField=false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="IndicaFinanceiro")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Financeiro", Description="", Order=7, AutoGenerateField=false)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO")]
        public bool IndicaFinanceiro
        {
            get
            {
                return _IndicaFinanceiro;
            }
            set
            {
                // Same early return on an unchanged bool.
                if ((_IndicaFinanceiro != value))
                {
                    this.ValidateProperty("IndicaFinanceiro", value);
                    this.RaiseDataMemberChanging("IndicaFinanceiro");
                    _IndicaFinanceiro = value;
                    // Notification fires only after a real change.
                    this.RaiseDataMemberChanged("IndicaFinanceiro");
                }
            }
        }
        
        /// <summary>
        /// The deepest path in this class: it goes from LCF_OPERACAO_FINALIDADE one level further
        /// into LCF_FINALIDADE before reaching INDICA_ITEM_FISCAL. The FilterDataKey carries the
        /// same extra segment.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="IndicaItemFiscal")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Item Fiscal", Description="", Order=4, AutoGenerateField=false)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL")]
        public bool IndicaItemFiscal
        {
            get
            {
                return _IndicaItemFiscal;
            }
            set
            {
                // Unchanged assignments return here without side effects.
                if ((_IndicaItemFiscal != value))
                {
                    this.ValidateProperty("IndicaItemFiscal", value);
                    this.RaiseDataMemberChanging("IndicaItemFiscal");
                    _IndicaItemFiscal = value;
                    // Last change notification of the class, named IndicaItemFiscal.
                    this.RaiseDataMemberChanged("IndicaItemFiscal");
                }
            }
        }
    }
}
#pragma warning restore 1591

/*
 * Holds twelve nullable values on an Entity subclass, each mapped by its attributes to a column
 * reached from an LNF_NOTA_FISCAL_ENTRADA_PARCELA row through LNF_NOTA_FISCAL_ENTRADA_FATURA to
 * the emissor, destinatario, filial, transportadora or operacao finalidade record. Every property
 * uses the same setter sequence: compare with the stored value, call ValidateProperty, raise
 * RaiseDataMemberChanging, store, then raise RaiseDataMemberChanged. Validation and notification
 * therefore run only when the value actually differs. No property reads or derives from another,
 * so callers may set them in any order. The attributes supply DataContract and XmlSerializer
 * mapping plus display and filter metadata.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    public partial class LnfNotaFiscalEntradaParcelaParentComposition : Entity {
        
        /// <summary>
        /// The same attribute stack repeats on every property below. DataMember with
        /// EmitDefaultValue=true makes DataContract serialization write the member even when it is
        /// null. XmlAttribute asks XmlSerializer for an attribute rather than an element. Display
        /// supplies the caption and Order. The FunctionalPoint string is a semicolon list of
        /// Key[value] pairs. Here it says IsEditable[false] and IsNull[true] while the Editable
        /// attribute says true, so changing one setting does not change the other.
        /// </summary>
        [DataMember(Name="IdPaisEmissor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Pais1", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.EMISSOR.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_PAIS.ID_PAIS")]
        public System.Nullable<short> IdPaisEmissor {
            // Returns the stored field directly, with no lookup or lazy loading; null means
            // nothing was loaded or set, which IsNull[true] allows.
            get {
                return this._IdPaisEmissor;
            }
            set {
                // Nullable comparison is lifted, so null != null is false and null != 3 is true.
                // Setting null over null, or 3 over 3, leaves here with no validation and no
                // events, while setting 3 over null runs the full sequence.
                if ((this._IdPaisEmissor != value)) {
                    // Validation runs first; if ValidateProperty throws, the store and both events
                    // below are skipped and the old value stays in place.
                    this.ValidateProperty("IdPaisEmissor", value);
                    // Raised before the store, so any code it runs that reads IdPaisEmissor still
                    // gets the previous value.
                    this.RaiseDataMemberChanging("IdPaisEmissor");
                    this._IdPaisEmissor = value;
                    // Raised after the store, so readers now see the new value. The name is a
                    // plain string literal that must match the property name exactly; a rename
                    // that misses it would report changes under the old name.
                    this.RaiseDataMemberChanged("IdPaisEmissor");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as IdPaisEmissor, but FilterDataKey reaches the country through TBC_FILIAL
        /// and TBC_PFJ instead of EMISSOR. As everywhere here, the EdmKey path starts at
        /// LNF_NOTA_FISCAL_ENTRADA rather than at the parcela.
        /// </summary>
        [DataMember(Name="IdPaisFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Pais", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS")]
        public System.Nullable<short> IdPaisFilial {
            get {
                return this._IdPaisFilial;
            }
            set {
                if ((this._IdPaisFilial != value)) {
                    this.ValidateProperty("IdPaisFilial", value);
                    this.RaiseDataMemberChanging("IdPaisFilial");
                    this._IdPaisFilial = value;
                    this.RaiseDataMemberChanged("IdPaisFilial");
                }
            }
        }
        
        /// <summary>
        /// One of only three properties here whose FunctionalPoint says IsEditable[true], with
        /// IdPfjEmiss and IdTransportadora. It is typed int, while the country, UF and regime keys
        /// are short.
        /// </summary>
        [DataMember(Name="IdPfjDest", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Destinatário", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.DESTINATARIO.ID_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_PFJ")]
        public System.Nullable<int> IdPfjDest {
            get {
                return this._IdPfjDest;
            }
            set {
                // Same guarded sequence as IdPaisEmissor: equal values, including two nulls, make
                // this setter a no-op.
                if ((this._IdPfjDest != value)) {
                    this.ValidateProperty("IdPfjDest", value);
                    this.RaiseDataMemberChanging("IdPfjDest");
                    this._IdPfjDest = value;
                    this.RaiseDataMemberChanged("IdPfjDest");
                }
            }
        }
        
        /// <summary>
        /// Shares Display Order=15 with IdPfjDest, so Order alone gives no ranking between the two
        /// captions.
        /// </summary>
        [DataMember(Name="IdPfjEmiss", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Emissor", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.EMISSOR.ID_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ")]
        public System.Nullable<int> IdPfjEmiss {
            get {
                return this._IdPfjEmiss;
            }
            set {
                if ((this._IdPfjEmiss != value)) {
                    this.ValidateProperty("IdPfjEmiss", value);
                    this.RaiseDataMemberChanging("IdPfjEmiss");
                    this._IdPfjEmiss = value;
                    this.RaiseDataMemberChanged("IdPfjEmiss");
                }
            }
        }
        
        /// <summary>
        /// The three IdRegimeTributario properties differ only in the hop to LCF_REGIME_TRIBUTARIO:
        /// DESTINATARIO, EMISSOR, or TBC_FILIAL.TBC_PFJ. All three are short and share Display
        /// Order=4, and the emissor and filial ones share the caption Id Regime Tributario.
        /// </summary>
        [DataMember(Name="IdRegimeTributarioDestinatario", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Regime Tributario1", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public System.Nullable<short> IdRegimeTributarioDestinatario {
            get {
                return this._IdRegimeTributarioDestinatario;
            }
            set {
                if ((this._IdRegimeTributarioDestinatario != value)) {
                    this.ValidateProperty("IdRegimeTributarioDestinatario", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioDestinatario");
                    this._IdRegimeTributarioDestinatario = value;
                    this.RaiseDataMemberChanged("IdRegimeTributarioDestinatario");
                }
            }
        }
        
        [DataMember(Name="IdRegimeTributarioEmissor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Regime Tributario", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public System.Nullable<short> IdRegimeTributarioEmissor {
            get {
                return this._IdRegimeTributarioEmissor;
            }
            set {
                if ((this._IdRegimeTributarioEmissor != value)) {
                    this.ValidateProperty("IdRegimeTributarioEmissor", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioEmissor");
                    this._IdRegimeTributarioEmissor = value;
                    this.RaiseDataMemberChanged("IdRegimeTributarioEmissor");
                }
            }
        }
        
        [DataMember(Name="IdRegimeTributarioFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Regime Tributario", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public System.Nullable<short> IdRegimeTributarioFilial {
            get {
                return this._IdRegimeTributarioFilial;
            }
            set {
                // The comparison runs before ValidateProperty, so an unchanged value is never
                // validated again, even if the validation rules have changed since it was stored.
                if ((this._IdRegimeTributarioFilial != value)) {
                    this.ValidateProperty("IdRegimeTributarioFilial", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioFilial");
                    this._IdRegimeTributarioFilial = value;
                    this.RaiseDataMemberChanged("IdRegimeTributarioFilial");
                }
            }
        }
        
        /// <summary>
        /// Reached directly from the fatura's TRANSPORTADORA link, with no party or filial hop. Its
        /// Display Order of 2 is the lowest in this class, so it sorts ahead of the other
        /// properties.
        /// </summary>
        [DataMember(Name="IdTransportadora", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Transportadora", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.TRANSPORTADORA.ID_TRANSPORTADORA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA")]
        public System.Nullable<int> IdTransportadora {
            get {
                return this._IdTransportadora;
            }
            set {
                if ((this._IdTransportadora != value)) {
                    this.ValidateProperty("IdTransportadora", value);
                    this.RaiseDataMemberChanging("IdTransportadora");
                    this._IdTransportadora = value;
                    this.RaiseDataMemberChanged("IdTransportadora");
                }
            }
        }
        
        /// <summary>
        /// IdUfDestinatario and IdUfEmissor both carry the caption Id Uf1 and Order=3, so a
        /// generated form shows two identical labels and only the property name tells them apart.
        /// </summary>
        [DataMember(Name="IdUfDestinatario", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Uf1", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public System.Nullable<short> IdUfDestinatario {
            get {
                return this._IdUfDestinatario;
            }
            set {
                if ((this._IdUfDestinatario != value)) {
                    this.ValidateProperty("IdUfDestinatario", value);
                    this.RaiseDataMemberChanging("IdUfDestinatario");
                    this._IdUfDestinatario = value;
                    this.RaiseDataMemberChanged("IdUfDestinatario");
                }
            }
        }
        
        [DataMember(Name="IdUfEmissor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Uf1", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public System.Nullable<short> IdUfEmissor {
            get {
                return this._IdUfEmissor;
            }
            set {
                if ((this._IdUfEmissor != value)) {
                    this.ValidateProperty("IdUfEmissor", value);
                    this.RaiseDataMemberChanging("IdUfEmissor");
                    this._IdUfEmissor = value;
                    this.RaiseDataMemberChanged("IdUfEmissor");
                }
            }
        }
        
        /// <summary>
        /// Unlike the two properties above, its caption is Id Uf with no suffix. Its path runs
        /// through TBC_FILIAL.TBC_PFJ, like IdPaisFilial and IdRegimeTributarioFilial.
        /// </summary>
        [DataMember(Name="IdUfFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Uf", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public System.Nullable<short> IdUfFilial {
            get {
                return this._IdUfFilial;
            }
            set {
                if ((this._IdUfFilial != value)) {
                    this.ValidateProperty("IdUfFilial", value);
                    this.RaiseDataMemberChanging("IdUfFilial");
                    this._IdUfFilial = value;
                    this.RaiseDataMemberChanged("IdUfFilial");
                }
            }
        }
        
        /// <summary>
        /// The only bool here and the only property with ObjectClass CheckBox. As a nullable bool
        /// it has three states, so consumers must handle null apart from false. Its path ends at
        /// LCF_OPERACAO_FINALIDADE rather than at a party or filial.
        /// </summary>
        [DataMember(Name="IndicaComplementar", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Indica Complementar ", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR")]
        public System.Nullable<bool> IndicaComplementar {
            get {
                return this._IndicaComplementar;
            }
            set {
                // For bool? the lifted != treats null and false as different, so changing null to
                // false still validates and raises both events.
                if ((this._IndicaComplementar != value)) {
                    this.ValidateProperty("IndicaComplementar", value);
                    this.RaiseDataMemberChanging("IndicaComplementar");
                    this._IndicaComplementar = value;
                    this.RaiseDataMemberChanged("IndicaComplementar");
                }
            }
        }
    }
}

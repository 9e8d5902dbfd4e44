/*
 * Holds values of an incoming fiscal note (LNF_NOTA_FISCAL_ENTRADA) for a tax line of one of the
 * note's items. These values are the issuer and branch tax regime, the carrier, the states of the
 * recipient, issuer and branch, and flags from the operation purpose and the integration marker.
 * Each property stores its value in a backing field, and every setter runs the same sequence. It
 * compares the incoming value with the stored one and does nothing when they are equal. Otherwise
 * it validates, raises a changing notification, assigns the value and raises a changed
 * notification. The attributes declare DataContract and XML-attribute serialization, display order
 * for generated forms, and the metadata paths by which each value is reached from the item tax
 * record or the note.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
    
    
    /// <summary>
    /// Representa a entidade: [LnfNotaFiscalItemEntradaImposto]
    /// </summary>    
    public partial class LnfNotaFiscalItemEntradaImpostoParentComposition : Beltaro.Data.Entity {

        /// <summary>
        /// Obtém ou define a propriedade &lt;Id Regime Tributario&gt;.
        /// </summary>
        /// <value>
        /// O campo contem um inteiro que identifica o regime tributário do emissor NF (Nota Fiscal) 
        /// <remarks>Essa propriedade aceita valor nulo (<c>null</c>). Precisão: 10:0</remarks>
        /// </value>        
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdRegimeTributarioEmissor", EmitDefaultValue=true)]        
        [System.Xml.Serialization.XmlAttribute()]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Regime Tributario", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]        
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]        
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public System.Nullable<short> IdRegimeTributarioEmissor {
            // Returns the backing field as stored, with no lookup or default substitution, so a
            // value that was never assigned or loaded reads as null.
            get {
                // The EdmKey path leads from the note through its issuer to the tax regime table,
                // while the FilterDataKey path starts at the item tax record and passes through
                // the item to the same column.
                return this._IdRegimeTributarioEmissor;
            }
            // The setter runs nothing when the new value equals the current one, so reassigning a
            // loaded value leaves change tracking untouched.
            set {
                // Both nullable operands box to object before comparison, so null and null count
                // as equal, null and any number differ, and two numbers compare by value; for
                // example, a stored 3 with a new 3 skips the block, while a stored null with a new
                // 3 enters it.
                if ((System.Nullable<short>.Equals(this._IdRegimeTributarioEmissor, value) != true)) {
                    // Validation runs before any notification or assignment, so if it throws, the
                    // field keeps its previous value and no change events are raised.
                    this.ValidateProperty("IdRegimeTributarioEmissor", value);
                    // The changing notification is raised while the field still holds the old
                    // value, so listeners reached from it still read the value before the update.
                    this.RaiseDataMemberChanging("IdRegimeTributarioEmissor");
                    // The assignment sits between the two notifications; moving it earlier would
                    // let the changing listeners see the new value, and moving it later would make
                    // the changed listeners read the old one.
                    this._IdRegimeTributarioEmissor = value;
                    // Raised only after the field is updated, and only when the value actually
                    // differed, so a listener here always reads the new value.
                    this.RaiseDataMemberChanged("IdRegimeTributarioEmissor");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade &lt;Id Regime Tributario&gt;.
        /// </summary>
        /// <value>
        /// O campo contem um inteiro que identifica o regime tributário da filial. 
        /// <remarks>Essa propriedade aceita valor nulo (<c>null</c>). Precisão: 10:0</remarks>
        /// </value>        
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdRegimeTributarioFilial", EmitDefaultValue=true)]        
        [System.Xml.Serialization.XmlAttribute()]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Regime Tributario", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]        
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]        
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public System.Nullable<short> IdRegimeTributarioFilial {
            // The getter returns the stored branch regime unchanged, and it is independent of the
            // issuer regime field even though both share the same display name and order.
            get {
                return this._IdRegimeTributarioFilial;
            }
            set {
                // Same boxed comparison as the issuer regime; setting one regime property never
                // touches the other, so callers must assign issuer and branch regimes separately.
                if ((System.Nullable<short>.Equals(this._IdRegimeTributarioFilial, value) != true)) {
                    // The three literal names passed in this block are not checked by the compiler
                    // against the property name, so a rename has to change all three strings
                    // together.
                    this.ValidateProperty("IdRegimeTributarioFilial", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioFilial");
                    this._IdRegimeTributarioFilial = value;
                    this.RaiseDataMemberChanged("IdRegimeTributarioFilial");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade &lt;Id Transportadora&gt;.
        /// </summary>
        /// <value>
        /// O campo contem o identificador da transportadora.
        /// <remarks>Essa propriedade aceita valor nulo (<c>null</c>). Precisão: 10:0</remarks>
        /// </value>        
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdTransportadora", EmitDefaultValue=true)]        
        [System.Xml.Serialization.XmlAttribute()]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Transportadora", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]        
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA];IsMeasure[false]")]        
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA")]
        public System.Nullable<int> IdTransportadora {
            // Unlike the regime and state identifiers, which are nullable short, the carrier
            // identifier is a nullable int, so it holds values beyond 32767.
            get {
                return this._IdTransportadora;
            }
            set {
                // Zero and null are distinct here: assigning 0 to an unset carrier boxes to a
                // non-null object, so object equality with null fails and the full
                // validate-and-notify sequence runs.
                if ((System.Nullable<int>.Equals(this._IdTransportadora, value) != true)) {
                    // The carrier value is validated under the name "IdTransportadora", the same
                    // name given to the DataMember, so serialized data and validation messages
                    // share one key.
                    this.ValidateProperty("IdTransportadora", value);
                    this.RaiseDataMemberChanging("IdTransportadora");
                    this._IdTransportadora = value;
                    this.RaiseDataMemberChanged("IdTransportadora");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade &lt;Id Uf1&gt;.
        /// </summary>
        /// <value>
        /// O campo contem o número do estado do destinatário.
        /// <remarks>Essa propriedade aceita valor nulo (<c>null</c>). Precisão: 5:0</remarks>
        /// </value>        
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdUfDestinatario", EmitDefaultValue=true)]        
        [System.Xml.Serialization.XmlAttribute()]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Uf1", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]        
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]        
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public System.Nullable<short> IdUfDestinatario {
            // Returns the recipient state taken through the DESTINATARIO path of the note, which
            // is separate from the issuer and branch states even though the issuer state shares
            // the display label "Id Uf1".
            get {
                return this._IdUfDestinatario;
            }
            set {
                // A nullable short holds values from -32768 to 32767 or null; the comparison
                // treats a repeated state value, for example 35 over 35, as no change.
                if ((System.Nullable<short>.Equals(this._IdUfDestinatario, value) != true)) {
                    this.ValidateProperty("IdUfDestinatario", value);
                    this.RaiseDataMemberChanging("IdUfDestinatario");
                    this._IdUfDestinatario = value;
                    this.RaiseDataMemberChanged("IdUfDestinatario");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade &lt;Id Uf1&gt;.
        /// </summary>
        /// <value>
        /// O campo contem o número do estado do emissor.
        /// <remarks>Essa propriedade aceita valor nulo (<c>null</c>). Precisão: 5:0</remarks>
        /// </value>        
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdUfEmissor", EmitDefaultValue=true)]        
        [System.Xml.Serialization.XmlAttribute()]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Uf1", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]        
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]        
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public System.Nullable<short> IdUfEmissor {
            // Returns the issuer state reached through the EMISSOR path, the same party used for
            // the issuer tax regime.
            get {
                return this._IdUfEmissor;
            }
            set {
                // Each state setter compares only with its own backing field, so assigning the
                // same number to the issuer and recipient raises events for each property
                // independently.
                if ((System.Nullable<short>.Equals(this._IdUfEmissor, value) != true)) {
                    this.ValidateProperty("IdUfEmissor", value);
                    this.RaiseDataMemberChanging("IdUfEmissor");
                    this._IdUfEmissor = value;
                    this.RaiseDataMemberChanged("IdUfEmissor");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade &lt;Id Uf&gt;.
        /// </summary>
        /// <value>
        /// O campo contem o número do estado da filial.
        /// <remarks>Essa propriedade aceita valor nulo (<c>null</c>). Precisão: 5:0</remarks>
        /// </value>        
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdUfFilial", EmitDefaultValue=true)]        
        [System.Xml.Serialization.XmlAttribute()]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Uf", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]        
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]        
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public System.Nullable<short> IdUfFilial {
            // Returns the branch state, reached through TBC_FILIAL and then TBC_PFJ, the same
            // two-step path the branch tax regime uses.
            get {
                return this._IdUfFilial;
            }
            set {
                // Same boxed comparison as the other state properties; null to null is skipped,
                // and any change between null and a number goes through validation and
                // notification.
                if ((System.Nullable<short>.Equals(this._IdUfFilial, value) != true)) {
                    this.ValidateProperty("IdUfFilial", value);
                    this.RaiseDataMemberChanging("IdUfFilial");
                    this._IdUfFilial = value;
                    this.RaiseDataMemberChanged("IdUfFilial");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade &lt;Indica Complementar &gt;.
        /// </summary>
        /// <value>
        /// O campo contem um valor booleano que indica se a nota é complementar.
        /// <remarks>Essa propriedade aceita valor nulo (<c>null</c>). Precisão: 0:0</remarks>
        /// </value>        
        [System.Runtime.Serialization.DataMemberAttribute(Name="IndicaComplementar", EmitDefaultValue=true)]        
        [System.Xml.Serialization.XmlAttribute()]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Complementar ", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]        
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR];IsMeasure[false]")]        
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR")]
        public System.Nullable<bool> IndicaComplementar {
            // A nullable bool has three states: null when the flag was not loaded, false, and
            // true; the getter keeps that distinction rather than folding null into false.
            get {
                return this._IndicaComplementar;
            }
            set {
                // Moving from null to false counts as a change, because the boxed null is not
                // equal to a boxed false, so it triggers validation and both notifications.
                if ((System.Nullable<bool>.Equals(this._IndicaComplementar, value) != true)) {
                    this.ValidateProperty("IndicaComplementar", value);
                    this.RaiseDataMemberChanging("IndicaComplementar");
                    this._IndicaComplementar = value;
                    this.RaiseDataMemberChanged("IndicaComplementar");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade &lt;Indica Financeiro&gt;.
        /// </summary>
        /// <value>
        /// O campo contem um valor booleano que indica se a operação gera financeiro de contas a receber.
        /// <remarks>Essa propriedade aceita valor nulo (<c>null</c>). Precisão: 0:0</remarks>
        /// </value>        
        [System.Runtime.Serialization.DataMemberAttribute(Name="IndicaFinanceiro", EmitDefaultValue=true)]        
        [System.Xml.Serialization.XmlAttribute()]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Financeiro", Description="", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]        
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO];IsMeasure[false]")]        
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO")]
        public System.Nullable<bool> IndicaFinanceiro {
            // AutoGenerateField is false here, so forms that build fields from the display
            // metadata leave this flag out, although it is still serialized.
            get {
                return this._IndicaFinanceiro;
            }
            set {
                // Same tri-state comparison as IndicaComplementar: only a real transition, such as
                // null to true or true to false, passes this check.
                if ((System.Nullable<bool>.Equals(this._IndicaFinanceiro, value) != true)) {
                    this.ValidateProperty("IndicaFinanceiro", value);
                    this.RaiseDataMemberChanging("IndicaFinanceiro");
                    this._IndicaFinanceiro = value;
                    this.RaiseDataMemberChanged("IndicaFinanceiro");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade &lt;Indica Item Fiscal &gt;.
        /// </summary>
        /// <value>
        /// O campo contém um valor booleano que indica se a operação é de itens fiscais.
        /// <remarks>Essa propriedade aceita valor nulo (<c>null</c>). Precisão: 0:0</remarks>
        /// </value>        
        [System.Runtime.Serialization.DataMemberAttribute(Name="IndicaItemFiscal", EmitDefaultValue=true)]        
        [System.Xml.Serialization.XmlAttribute()]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Item Fiscal", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]        
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL];IsMeasure[false]")]        
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL")]
        public System.Nullable<bool> IndicaItemFiscal {
            // The path to this flag goes one level deeper than the other operation flags, through
            // LCF_FINALIDADE below LCF_OPERACAO_FINALIDADE.
            get {
                return this._IndicaItemFiscal;
            }
            set {
                // Same tri-state comparison as the other purpose flags; a repeated true or a
                // repeated null leaves the field and notifications untouched.
                if ((System.Nullable<bool>.Equals(this._IndicaItemFiscal, value) != true)) {
                    this.ValidateProperty("IndicaItemFiscal", value);
                    this.RaiseDataMemberChanging("IndicaItemFiscal");
                    this._IndicaItemFiscal = value;
                    this.RaiseDataMemberChanged("IndicaItemFiscal");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a propriedade &lt;Indica Nf Integrada&gt;.
        /// </summary>
        /// <value>
        /// O campo contem um valor booleano que indica se a NF é nativa ou foi integrada por sistema externo.
        /// <remarks>Essa propriedade não aceita valor nulo (<c>null</c>). Precisão: 0:0</remarks>
        /// </value>        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaNfIntegrada", EmitDefaultValue=true)]        
        [System.Xml.Serialization.XmlAttribute()]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Nf Integrada", Description="", Order=12, AutoGenerateField=false, GroupName="", ResourceType=null)]        
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_NF_INTEGRADA];IsMeasure[false]")]        
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA")]
        public bool IndicaNfIntegrada {
            // A plain bool, not nullable, so an instance that was never assigned reads false; the
            // DataMember marks it IsRequired, so the DataContract serializer rejects input that
            // omits it.
            get {
                return this._IndicaNfIntegrada;
            }
            set {
                // Because both sides are plain bool, a direct inequality is enough, with no
                // boxing; only true to false or false to true reaches the block.
                if ((this._IndicaNfIntegrada != value)) {
                    // Validation still runs for a non-nullable value before the changing
                    // notification, keeping the same sequence as the nullable properties.
                    this.ValidateProperty("IndicaNfIntegrada", value);
                    // Raising changing before the assignment here, as elsewhere, keeps the old
                    // flag visible to listeners for the whole notification.
                    this.RaiseDataMemberChanging("IndicaNfIntegrada");
                    this._IndicaNfIntegrada = value;
                    // After this call the stored flag and the value reported to listeners agree,
                    // which the getter then returns unchanged.
                    this.RaiseDataMemberChanged("IndicaNfIntegrada");
                }
            }
        }
    }
}

/*
 * Holds a group of string columns of a partial entity class built on Beltaro.Data.Entity, each
 * read from a path rooted at LNF_NOTA_FISCAL_SAIDA (addresses, trade names, branch, intermediary,
 * volumes, observations). Every property follows the same pattern: the getter returns a backing
 * field, and the setter runs a fixed pipeline of equality check, ValidateProperty,
 * RaiseDataMemberChanging, assignment and RaiseDataMemberChanged, in that order. The attributes
 * carry metadata only: serialization names for data-contract and XML use, display labels and
 * order, declared length limits, and the EdmKey and FilterDataKey paths. The shared state is the
 * set of backing fields plus whatever validation and change tracking the base entity keeps behind
 * those calls.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida {
    
    
    public partial class LnfNotaFiscalItemSaidaImpostoParentComposition : global::Beltaro.Data.Entity {
        
        /// <summary>
        /// There are no comments for NomeEndereco1 in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeEndereco1", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Endereço de Entrega", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLength(30)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_PFJ_ENDERECO1.NOME_ENDERECO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Dom" +
            "ainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientatio" +
            "n[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];Connecte" +
            "dField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_N" +
            "OTA_FISCAL_ITEM_SAIDA.TBC_PFJ_ENDERECO1.NOME_ENDERECO];IsMeasure[false]")]
        public string NomeEndereco1 {
            // Returns the backing field exactly as last stored; the getter does not read the
            // EdmKey path, which only records where the value lives in the schema.
            get {
                return this._NomeEndereco1;
            }
            set {
                // String inequality compares content, not references. If "Rua A" is stored and
                // "Rua " + "A" is assigned, the strings are equal and the whole block is skipped:
                // no validation and no events. Going from null to "" does count as a change and
                // runs every step.
                if ((this._NomeEndereco1 != value)) {
                    // Validation is the first step, so it runs before any listener hears about the
                    // change. If it throws, the exception leaves the field at its old value and no
                    // Changing or Changed event has fired.
                    this.ValidateProperty("NomeEndereco1", value);
                    // Raised while the field still holds the old value, so a handler reading
                    // NomeEndereco1 here sees the value being replaced.
                    this.RaiseDataMemberChanging("NomeEndereco1");
                    // The only write to the backing field, placed between the two notifications so
                    // each one sees a consistent before or after state.
                    this._NomeEndereco1 = value;
                    // Raised after the store, so handlers reading the property now get the new
                    // value.
                    this.RaiseDataMemberChanged("NomeEndereco1");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for NomeFantasiaApelidoDest in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeFantasiaApelidoDest", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Fantasia do Destinatário", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Dom" +
            "ainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientatio" +
            "n[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];Connecte" +
            "dField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF" +
            "_NOTA_FISCAL_ITEM_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        public string NomeFantasiaApelidoDest {
            // The value comes back untouched: no trimming, no default substitution, and no lookup
            // through the CodigoPfjDestinatario field named in the metadata.
            get {
                return this._NomeFantasiaApelidoDest;
            }
            set {
                // This guard stops a repeated assignment of the same trade name from raising
                // events. Setting "ACME" twice produces one Changing/Changed pair, not two.
                if ((this._NomeFantasiaApelidoDest != value)) {
                    // The property name is passed as a plain string literal, and the same literal
                    // appears in both raise calls. Renaming the property means editing all three
                    // literals by hand, because nothing ties them to the member name.
                    this.ValidateProperty("NomeFantasiaApelidoDest", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelidoDest");
                    // The field changes only after both the inequality test and ValidateProperty
                    // have passed without throwing.
                    this._NomeFantasiaApelidoDest = value;
                    // This property pairs with NomeFantasiaApelidoEmiss: both declare a
                    // 60-character limit and display Order 31, but each raises events only under
                    // its own name.
                    this.RaiseDataMemberChanged("NomeFantasiaApelidoDest");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for NomeFantasiaApelidoEmiss in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeFantasiaApelidoEmiss", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Fantasia do Emissor", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.EMISSOR.NOME_FANTASIA_APELIDO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Dom" +
            "ainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientatio" +
            "n[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];Connecte" +
            "dField[CodigoPfjEmissor];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NO" +
            "TA_FISCAL_ITEM_SAIDA.EMISSOR.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        public string NomeFantasiaApelidoEmiss {
            // Reads the emitter's trade name from the backing field. Its metadata points to
            // CodigoPfjEmissor, but the getter does not consult that field.
            get {
                return this._NomeFantasiaApelidoEmiss;
            }
            set {
                // The same content check as the other setters applies. Assigning the value the
                // getter just returned is a no-op.
                if ((this._NomeFantasiaApelidoEmiss != value)) {
                    this.ValidateProperty("NomeFantasiaApelidoEmiss", value);
                    // Listeners are told about the pending change only after the value has passed
                    // validation, so a rejected value never produces a Changing event.
                    this.RaiseDataMemberChanging("NomeFantasiaApelidoEmiss");
                    this._NomeFantasiaApelidoEmiss = value;
                    // The notification name must match the DataMember name used for serialization,
                    // "NomeFantasiaApelidoEmiss", so consumers keyed on either one see the same
                    // identifier.
                    this.RaiseDataMemberChanged("NomeFantasiaApelidoEmiss");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for NomeFantasiaApelidoFilial in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeFantasiaApelidoFilial", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Fantasia Apelido", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
            "on[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedFie" +
            "ld[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL" +
            "_ITEM_SAIDA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        public string NomeFantasiaApelidoFilial {
            // The FunctionalPoint metadata for this property marks it IsEditable[false] and as a
            // plain TextBox, while EditableAttribute says true. The getter returns the stored
            // value either way.
            get {
                return this._NomeFantasiaApelidoFilial;
            }
            set {
                // The setter does not read either editability flag. An assignment with different
                // content goes through the same pipeline as the editable properties.
                if ((this._NomeFantasiaApelidoFilial != value)) {
                    // ValidateProperty receives the candidate value before it is stored, so any
                    // check there sees the new value rather than the current field.
                    this.ValidateProperty("NomeFantasiaApelidoFilial", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelidoFilial");
                    // Assigning null to a non-null field passes the inequality test and stores
                    // null; nothing here substitutes an empty string.
                    this._NomeFantasiaApelidoFilial = value;
                    // Change notification fires under the name "NomeFantasiaApelidoFilial", which
                    // is linked through ConnectedField to IdFilialPfj in the metadata.
                    this.RaiseDataMemberChanged("NomeFantasiaApelidoFilial");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for NomeFantasiaApelidoRedesp in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeFantasiaApelidoRedesp", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Fantasia daTransportadora Redespacho", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Dom" +
            "ainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientatio" +
            "n[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];Connecte" +
            "dField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_" +
            "NOTA_FISCAL_ITEM_SAIDA.REDESPACHO.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        public string NomeFantasiaApelidoRedesp {
            // Returns the redespatch carrier's trade name as stored. The ConnectedField
            // CodigoPfjRedespacho is not read here.
            get {
                return this._NomeFantasiaApelidoRedesp;
            }
            set {
                // Comparison is case-sensitive. Replacing "Transp X" with "TRANSP X" counts as a
                // change and raises both events.
                if ((this._NomeFantasiaApelidoRedesp != value)) {
                    // Validation sits inside the inequality block, so an equal value, even one
                    // that would fail validation, is never validated again.
                    this.ValidateProperty("NomeFantasiaApelidoRedesp", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelidoRedesp");
                    // A single field write, with no other property touched. Keeping
                    // CodigoPfjRedespacho consistent with this name is left to the callers.
                    this._NomeFantasiaApelidoRedesp = value;
                    // Fires after the store. A handler that assigns this property again with the
                    // same value ends at the equality guard without recursing further.
                    this.RaiseDataMemberChanged("NomeFantasiaApelidoRedesp");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for NomeFantasiaApelidoTransp in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeFantasiaApelidoTransp", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Fantasia daTransportadora", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Dom" +
            "ainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientatio" +
            "n[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];Connecte" +
            "dField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LN" +
            "F_NOTA_FISCAL_ITEM_SAIDA.TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        public string NomeFantasiaApelidoTransp {
            // Returns the stored carrier trade name. The display label "Nome Fantasia
            // daTransportadora" is used only as metadata and does not affect the value.
            get {
                return this._NomeFantasiaApelidoTransp;
            }
            set {
                // The early comparison keeps a repeated identical assignment from triggering any
                // validation or notification work.
                if ((this._NomeFantasiaApelidoTransp != value)) {
                    // The property name is passed verbatim as the validation key. Its case and
                    // spelling must match the property, including the "Transp" ending.
                    this.ValidateProperty("NomeFantasiaApelidoTransp", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelidoTransp");
                    // Stored as given; the declared 60-character limit is an attribute, and the
                    // store itself does nothing to cut or pad the value.
                    this._NomeFantasiaApelidoTransp = value;
                    // Handlers are notified under this property's name only;
                    // NomeFantasiaApelidoRedesp is not raised even though it is a similar carrier
                    // column.
                    this.RaiseDataMemberChanged("NomeFantasiaApelidoTransp");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for NomeFilial in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeFilial", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial", Description="", Order=9, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.NOME_FILIAL")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Dom" +
            "ainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientatio" +
            "n[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];Connecte" +
            "dField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM" +
            "_SAIDA.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        public string NomeFilial {
            // NomeFilial is marked AutoGenerateField=false, so display metadata keeps it out of
            // generated field sets. The getter still returns the stored value normally.
            get {
                return this._NomeFilial;
            }
            set {
                // Hiding the field from auto-generation has no effect on this check: any caller
                // that assigns different content triggers the full pipeline.
                if ((this._NomeFilial != value)) {
                    this.ValidateProperty("NomeFilial", value);
                    // Raised only after ValidateProperty succeeds. A listener here may rely on the
                    // value having already passed validation.
                    this.RaiseDataMemberChanging("NomeFilial");
                    this._NomeFilial = value;
                    // Completes the four-step sequence; the new branch name is readable from the
                    // getter by the time this runs.
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for NomeIntermediador in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeIntermediador", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Intermediador/Marketplace", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Dom" +
            "ainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientatio" +
            "n[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];Connecte" +
            "dField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM" +
            "_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR];IsMeasure[false]")]
        public string NomeIntermediador {
            // Returns the intermediary or marketplace name read through the
            // LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO path.
            get {
                return this._NomeIntermediador;
            }
            set {
                // A transition from a name to null, or from null to a name, is a change under this
                // comparison and runs every step.
                if ((this._NomeIntermediador != value)) {
                    // Validation runs first here as in every setter in this class. Moving it after
                    // the store would let an invalid value sit in the field when a throw occurs.
                    this.ValidateProperty("NomeIntermediador", value);
                    this.RaiseDataMemberChanging("NomeIntermediador");
                    this._NomeIntermediador = value;
                    // Listeners observing the intermediary get exactly one Changed event per
                    // distinct assignment.
                    this.RaiseDataMemberChanged("NomeIntermediador");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for NumeroVolumes in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NumeroVolumes", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Numeração de Volumes", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.NUMERO_VOLUMES")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Dom" +
            "ainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientatio" +
            "n[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Ma" +
            "sk[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.NUMER" +
            "O_VOLUMES];IsMeasure[false]")]
        public string NumeroVolumes {
            // NumeroVolumes is typed as a string, not a number, so the getter returns text such as
            // "1/3" or "001" exactly as stored, with no parsing.
            get {
                return this._NumeroVolumes;
            }
            set {
                // Because the comparison is textual, "1" and "01" differ and a switch between them
                // raises events, even though they could read as the same count.
                if ((this._NumeroVolumes != value)) {
                    // The value is validated as text; no numeric conversion happens in this
                    // setter.
                    this.ValidateProperty("NumeroVolumes", value);
                    this.RaiseDataMemberChanging("NumeroVolumes");
                    // The raw string is stored, so leading zeros and separators survive unchanged.
                    this._NumeroVolumes = value;
                    this.RaiseDataMemberChanged("NumeroVolumes");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for ObsNotaFiscal in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ObsNotaFiscal", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Informações Complementares", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Do" +
            "mainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];M" +
            "ask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.OB" +
            "S_NOTA_FISCAL];IsMeasure[false]")]
        public string ObsNotaFiscal {
            // ObsNotaFiscal declares Precision[0:0] and, unlike its neighbours, has no
            // BeltaroStringLength attribute, so no length limit is declared for it here.
            get {
                return this._ObsNotaFiscal;
            }
            set {
                // Long observation texts are compared character by character; an edit at the last
                // character still counts as a change.
                if ((this._ObsNotaFiscal != value)) {
                    // The name literal here and in the two raise calls must stay in step with the
                    // DataMember name "ObsNotaFiscal".
                    this.ValidateProperty("ObsNotaFiscal", value);
                    this.RaiseDataMemberChanging("ObsNotaFiscal");
                    // The whole text replaces the previous value; there is no appending to an
                    // existing observation.
                    this._ObsNotaFiscal = value;
                    this.RaiseDataMemberChanged("ObsNotaFiscal");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for ObsNotaFiscalFisco in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ObsNotaFiscalFisco", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Obs Nota Fiscal Fisco", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLength(2000)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrient" +
            "ation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedFie" +
            "ld[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_IT" +
            "EM_SAIDA.OBS_NOTA_FISCAL_FISCO];IsMeasure[false]")]
        public string ObsNotaFiscalFisco {
            // Returns the fiscal-authority observation text, which declares the largest length
            // limit in this class at 2000 characters.
            get {
                return this._ObsNotaFiscalFisco;
            }
            set {
                // Content comparison again; reassigning an unchanged 2000-character note costs one
                // string compare and nothing else.
                if ((this._ObsNotaFiscalFisco != value)) {
                    // Validation receives the full candidate text before any state changes.
                    this.ValidateProperty("ObsNotaFiscalFisco", value);
                    this.RaiseDataMemberChanging("ObsNotaFiscalFisco");
                    // Stored after Changing fires. Until that point, the previous observation is
                    // still what the getter returns.
                    this._ObsNotaFiscalFisco = value;
                    // Last step of the setter; after it, the new value is in place and listeners
                    // have been told.
                    this.RaiseDataMemberChanged("ObsNotaFiscalFisco");
                }
            }
        }
    }
}

/*
 * Exposes nullable identifiers on an entity derived from Beltaro.Data.Entity. Their attributes tie
 * each one to a key reached through LNF_NOTA_FISCAL_ENTRADA: its fiscal model, operation, issuer,
 * recipient and branch. Every property follows one pattern. The getter returns the backing field.
 * The setter acts only when the new value differs: it calls ValidateProperty, raises
 * RaiseDataMemberChanging, writes the field, then raises RaiseDataMemberChanged. The attributes
 * set the serialized member name, the display label and order, a FunctionalPoint settings string,
 * and an EdmKey path to the source column.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
    
    
    public partial class LnfNotaFiscalRateioParentComposition : Beltaro.Data.Entity {
        
        /// <summary>
        /// The DataMember Name is fixed in the attribute, so renaming the C# property leaves the
        /// serialized name unchanged unless Name is edited as well. EmitDefaultValue=true means a
        /// null value is still written out rather than omitted. The FunctionalPoint string is a run
        /// of Key[value] pairs split by semicolons. For each LookUpTextBox property here, its
        /// FilterDataKey is the EdmKey path with LNF_NOTA_FISCAL_RATEIO in front, so editing one
        /// path means editing the other to keep that match.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdModeloFiscal", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Modelo Fiscal", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.L" +
            "CF_MODELO_FISCAL.ID_MODELO_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LCF_MODELO_FISCAL.ID_MODELO_FISCAL")]
        public System.Nullable<int> IdModeloFiscal {
            get {
                return this._IdModeloFiscal;
            }
            set {
                // This is lifted nullable inequality. Null against null counts as equal and does
                // nothing, while null against 0 counts as different, so clearing a value or
                // setting it for the first time takes the update path. Example: with the field at
                // 7, assigning 7 returns at once with no validation and no events; assigning 8
                // runs all four steps below.
                if ((this._IdModeloFiscal != value)) {
                    // Validation runs before anything changes. If it throws, the field keeps its
                    // old value and neither notification is raised. The property name is passed as
                    // a string literal the compiler does not check, so it must be renamed by hand
                    // together with the property.
                    this.ValidateProperty("IdModeloFiscal", value);
                    // Changing is raised while the field still holds the old value, so a handler
                    // reading the property here sees the previous value. Changed comes after the
                    // write, so a handler reading it there sees the new one. Swapping these steps
                    // would break any handler that compares before and after.
                    this.RaiseDataMemberChanging("IdModeloFiscal");
                    this._IdModeloFiscal = value;
                    this.RaiseDataMemberChanged("IdModeloFiscal");
                }
            }
        }
        
        /// <summary>
        /// Follows the DESTINATARIO step of the EdmKey path down to GEO_MUNICIPIO.ID_MUNICIPIO.
        /// IdMunicipioEmissor and IdMunicipioFilial end at that same column by different routes.
        /// The three are therefore separate stored values with separate backing fields, not one
        /// shared key.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdMunicipioDestinatario", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Municipio1", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.DE" +
            "STINATARIO.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_MUNICIPIO.ID_MUNICIPIO")]
        public System.Nullable<int> IdMunicipioDestinatario {
            get {
                return this._IdMunicipioDestinatario;
            }
            set {
                // Same guard as the other setters. Because each property keeps its own backing
                // field, setting this value does not touch IdMunicipioEmissor or
                // IdMunicipioFilial, and each raises its own pair of notifications.
                if ((this._IdMunicipioDestinatario != value)) {
                    this.ValidateProperty("IdMunicipioDestinatario", value);
                    this.RaiseDataMemberChanging("IdMunicipioDestinatario");
                    this._IdMunicipioDestinatario = value;
                    this.RaiseDataMemberChanged("IdMunicipioDestinatario");
                }
            }
        }
        
        /// <summary>
        /// Follows the EMISSOR step of the path instead of DESTINATARIO. Apart from that path and
        /// the member names, its attributes and setter are the same as IdMunicipioDestinatario's,
        /// including display Order 4 and Precision[0:0].
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdMunicipioEmissor", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Municipio1", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.EM" +
            "ISSOR.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_MUNICIPIO.ID_MUNICIPIO")]
        public System.Nullable<int> IdMunicipioEmissor {
            get {
                return this._IdMunicipioEmissor;
            }
            set {
                if ((this._IdMunicipioEmissor != value)) {
                    this.ValidateProperty("IdMunicipioEmissor", value);
                    this.RaiseDataMemberChanging("IdMunicipioEmissor");
                    this._IdMunicipioEmissor = value;
                    this.RaiseDataMemberChanged("IdMunicipioEmissor");
                }
            }
        }
        
        /// <summary>
        /// The path goes one step further than the issuer and recipient variants. It passes from
        /// TBC_FILIAL through TBC_PFJ before reaching GEO_MUNICIPIO, the same shape IdPaisFilial
        /// uses for the country key.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdMunicipioFilial", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Municipio", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.TB" +
            "C_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
        public System.Nullable<int> IdMunicipioFilial {
            get {
                return this._IdMunicipioFilial;
            }
            set {
                if ((this._IdMunicipioFilial != value)) {
                    this.ValidateProperty("IdMunicipioFilial", value);
                    this.RaiseDataMemberChanging("IdMunicipioFilial");
                    this._IdMunicipioFilial = value;
                    this.RaiseDataMemberChanged("IdMunicipioFilial");
                }
            }
        }
        
        /// <summary>
        /// Declared as long rather than int. Unlike the lookup properties, it uses
        /// ObjectClass[TextBox] and Precision[0] with no scale part. Its FilterDataKey and EdmKey
        /// are "0" instead of a column path. Its DisplayAttribute has an empty name and
        /// AutoGenerateField=false, so UI generators that honour DisplayAttribute leave the field
        /// out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdNotaFiscalEntradaCompl", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public System.Nullable<long> IdNotaFiscalEntradaCompl {
            get {
                return this._IdNotaFiscalEntradaCompl;
            }
            set {
                // The same lifted comparison applies to long values. An int can be assigned here
                // without a cast, because int widens implicitly to long.
                if ((this._IdNotaFiscalEntradaCompl != value)) {
                    this.ValidateProperty("IdNotaFiscalEntradaCompl", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalEntradaCompl");
                    this._IdNotaFiscalEntradaCompl = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalEntradaCompl");
                }
            }
        }
        
        /// <summary>
        /// Its attributes match IdNotaFiscalEntradaCompl's apart from the names: TextBox object
        /// class, "0" as both keys and no generated display field. It is likewise held as a long.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdNotaFiscalEntradaRateio", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public System.Nullable<long> IdNotaFiscalEntradaRateio {
            get {
                return this._IdNotaFiscalEntradaRateio;
            }
            set {
                // Validation and both notifications use the literal "IdNotaFiscalEntradaRateio".
                // All three calls need the same string, or listeners keyed on one name will miss
                // events raised under another.
                if ((this._IdNotaFiscalEntradaRateio != value)) {
                    this.ValidateProperty("IdNotaFiscalEntradaRateio", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalEntradaRateio");
                    this._IdNotaFiscalEntradaRateio = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalEntradaRateio");
                }
            }
        }
        
        /// <summary>
        /// Held as short. Its path runs through LCF_OPERACAO_FINALIDADE and then LCF_OPERACAO, one
        /// step beyond the key IdOperacaoFinalidade reads from the same link. Its display Order is
        /// 2, ahead of the Order 3 and 4 fields above.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdOperacao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Operação", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.LC" +
            "F_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO")]
        public System.Nullable<short> IdOperacao {
            get {
                return this._IdOperacao;
            }
            set {
                // Both sides are short values. Assigning from an int needs an explicit cast, since
                // int does not convert implicitly to short, and an out-of-range cast in an
                // unchecked context wraps before it reaches this comparison.
                if ((this._IdOperacao != value)) {
                    this.ValidateProperty("IdOperacao", value);
                    this.RaiseDataMemberChanging("IdOperacao");
                    this._IdOperacao = value;
                    this.RaiseDataMemberChanged("IdOperacao");
                }
            }
        }
        
        /// <summary>
        /// Held as int with Precision[12:0]. Of the properties here, only this one, IdModeloFiscal,
        /// IdPfjDest and IdPfjEmiss carry IsEditable[true] in their FunctionalPoint string; all the
        /// others say IsEditable[false].
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdOperacaoFinalidade", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código da Finalidade da Operação", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA." +
            "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public System.Nullable<int> IdOperacaoFinalidade {
            get {
                return this._IdOperacaoFinalidade;
            }
            set {
                // The setter is the same as IdOperacao's. Changing this key does not update
                // IdOperacao, even though both come from the same LCF_OPERACAO_FINALIDADE link, so
                // a caller that changes one must set the other itself if they are to stay
                // consistent.
                if ((this._IdOperacaoFinalidade != value)) {
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// Held as short with Precision[5:0] and display Order 6. Its path shares the DESTINATARIO
        /// step with IdMunicipioDestinatario and IdPfjDest and ends at GEO_PAIS.ID_PAIS.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdPaisDestinatario", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Pais1", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA." +
            "DESTINATARIO.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_PAIS.ID_PAIS")]
        public System.Nullable<short> IdPaisDestinatario {
            get {
                return this._IdPaisDestinatario;
            }
            set {
                // A null assigned over a set value counts as a change, so the field is cleared and
                // both notifications fire. A null assigned over null is skipped entirely.
                if ((this._IdPaisDestinatario != value)) {
                    this.ValidateProperty("IdPaisDestinatario", value);
                    this.RaiseDataMemberChanging("IdPaisDestinatario");
                    this._IdPaisDestinatario = value;
                    this.RaiseDataMemberChanged("IdPaisDestinatario");
                }
            }
        }
        
        /// <summary>
        /// Its attributes match IdPaisDestinatario's except that the path goes through EMISSOR,
        /// pairing it with IdMunicipioEmissor and IdPfjEmiss.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdPaisEmissor", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Pais1", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA." +
            "EMISSOR.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_PAIS.ID_PAIS")]
        public System.Nullable<short> IdPaisEmissor {
            get {
                return this._IdPaisEmissor;
            }
            set {
                if ((this._IdPaisEmissor != value)) {
                    this.ValidateProperty("IdPaisEmissor", value);
                    this.RaiseDataMemberChanging("IdPaisEmissor");
                    this._IdPaisEmissor = value;
                    this.RaiseDataMemberChanged("IdPaisEmissor");
                }
            }
        }
        
        /// <summary>
        /// The country counterpart of IdMunicipioFilial. It goes through TBC_FILIAL and TBC_PFJ to
        /// GEO_PAIS.ID_PAIS, and its display name has no trailing digit, unlike the issuer and
        /// recipient country keys.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdPaisFilial", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Pais", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA." +
            "TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS")]
        public System.Nullable<short> IdPaisFilial {
            get {
                return this._IdPaisFilial;
            }
            set {
                // Same order as every setter here: validate, notify changing, write, notify
                // changed. This holds even though this property is marked IsEditable[false] in its
                // FunctionalPoint string, because that string is not consulted anywhere in the
                // setter.
                if ((this._IdPaisFilial != value)) {
                    this.ValidateProperty("IdPaisFilial", value);
                    this.RaiseDataMemberChanging("IdPaisFilial");
                    this._IdPaisFilial = value;
                    this.RaiseDataMemberChanged("IdPaisFilial");
                }
            }
        }
        
        /// <summary>
        /// Held as int with Precision[10:0] and display Order 15. Its path stops at ID_PFJ directly
        /// on DESTINATARIO, the same link that the recipient municipality and country keys go past
        /// to reach GEO_MUNICIPIO and GEO_PAIS.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdPfjDest", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Destinatário", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA." +
            "DESTINATARIO.ID_PFJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_PFJ")]
        public System.Nullable<int> IdPfjDest {
            get {
                return this._IdPfjDest;
            }
            set {
                // The guard keeps repeated assignments of the same value from running validation
                // or raising events. For example, setting IdPfjDest to 42 twice in a row raises
                // one Changing/Changed pair, not two.
                if ((this._IdPfjDest != value)) {
                    this.ValidateProperty("IdPfjDest", value);
                    this.RaiseDataMemberChanging("IdPfjDest");
                    this._IdPfjDest = value;
                    this.RaiseDataMemberChanged("IdPfjDest");
                }
            }
        }
        
        /// <summary>
        /// Mirrors IdPfjDest on the EMISSOR side, with the same type, precision, display Order 15
        /// and LookUpTextBox object class. Only the path and the display name differ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdPfjEmiss", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Emissor", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA." +
            "EMISSOR.ID_PFJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ")]
        public System.Nullable<int> IdPfjEmiss {
            get {
                return this._IdPfjEmiss;
            }
            set {
                // Same guard as IdPfjDest. A value that equals the stored one, including null over
                // null, leaves the field and listeners untouched; any other value goes through
                // validation and both notifications in order.
                if ((this._IdPfjEmiss != value)) {
                    this.ValidateProperty("IdPfjEmiss", value);
                    this.RaiseDataMemberChanging("IdPfjEmiss");
                    this._IdPfjEmiss = value;
                    this.RaiseDataMemberChanged("IdPfjEmiss");
                }
            }
        }
    }
}

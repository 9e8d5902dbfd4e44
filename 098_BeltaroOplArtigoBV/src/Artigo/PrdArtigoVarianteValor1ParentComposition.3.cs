/*
 * Declares part of an entity class that holds description texts, three flags and two optional
 * integer ids for a product variant's parent item, each exposed as a property whose attributes
 * drive data-contract and XML serialization, display labels and the framework's field metadata.
 * Every setter runs the same sequence. It leaves when the incoming value equals the stored one.
 * Otherwise it passes the value to ValidateProperty, raises the changing notification, stores the
 * value and raises the changed notification, each step keyed by the property name as a string.
 * Most properties carry a dotted EdmKey path that starts at PRD_ARTIGO and walks through related
 * tables.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Beltaro.Opl.Artigo.BV.Artigo {
    
    
    public partial class PrdArtigoVarianteValor1ParentComposition : Beltaro.Data.Entity    {
        
        /// <summary>
        /// DataMember names the contract member after the property, and EmitDefaultValue=true makes
        /// the data-contract serializer write it even when it is null. XmlAttribute makes
        /// XmlSerializer emit it as an attribute rather than a child element. The FunctionalPoint
        /// string repeats the 60-character limit as Precision[60:0] and marks the value as nullable
        /// and shown as a lookup text box. Its FilterDataKey is the EdmKey path with
        /// PRD_ARTIGO_VARIANTE_VALOR put in front, a pairing most properties here follow.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescGrade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute(Name="Grade", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.PRD_GRADE.DESC_GRADE];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_GRADE.DESC_GRADE")]
        public string DescGrade {
            // Returns the stored field as it is; nothing is computed or loaded on read, so the
            // value is whatever the setter or a deserializer last placed there.
            get {
                return this._DescGrade;
            }
            // The order of the four steps below is what listeners rely on, so keep it when editing
            // any setter in this class.
            set {
                // For strings, != compares content, not references. Assigning a different instance
                // holding the same text skips validation and both notifications. Null and the
                // empty string count as different values, so switching between them runs the full
                // sequence.
                if (_DescGrade!=value) {
                    // Validation receives the candidate while the field still holds the old value,
                    // so any check that reads the property sees the previous text.
                    this.ValidateProperty("DescGrade", value);
                    // Raised before assignment, so a handler for the changing notification can
                    // still read the old value through the getter.
                    this.RaiseDataMemberChanging("DescGrade");
                    this._DescGrade = value;
                    // Raised after assignment, so handlers read the new value. The name string
                    // must match the property name exactly, because it is the only link between
                    // the notification and this property.
                    this.RaiseDataMemberChanged("DescGrade");
                }
            }
        }
        
        /// <summary>
        /// Reached through TBC_GRUPO_ECONOMICO from the article. The FunctionalPoint metadata marks
        /// it IsEditable[false] and shows it as a plain text box, with the same 60-character
        /// precision as the other short descriptions.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescGrupoEconomico", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute(Name="Descrição Grupo Econômico", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico {
            // Plain read of the field, with no derivation from the group-economic path named in
            // the attributes.
            get {
                return this._DescGrupoEconomico;
            }
            set {
                // Same compare-validate-notify-store-notify pattern. Anyone copying this block for
                // a new property must change all four name strings along with the field.
                if (_DescGrupoEconomico!=value) {
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        
        /// <summary>
        /// Display order 0 and a ComboBox object class. Unlike the description properties around
        /// it, its FilterDataKey and EdmKey carry no table path.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescOrigemMercadoria", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute(Name="Origem da Mercadoria", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string DescOrigemMercadoria {
            // Returns the field directly; the combo box choice is stored as its description text,
            // not as an id.
            get {
                return this._DescOrigemMercadoria;
            }
            set {
                // An unchanged text raises nothing, so a UI that re-assigns the selected item on
                // every refresh causes no notifications.
                if (_DescOrigemMercadoria!=value) {
                    this.ValidateProperty("DescOrigemMercadoria", value);
                    this.RaiseDataMemberChanging("DescOrigemMercadoria");
                    this._DescOrigemMercadoria = value;
                    this.RaiseDataMemberChanged("DescOrigemMercadoria");
                }
            }
        }
        
        /// <summary>
        /// Follows PRD_GRADE and then TCS_ATRIBUTO_DEFINICAO to a short attribute description. The
        /// integer IdAtributoDefinicaoGrade below walks the same path but ends at the id column.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescResumidaAtributoGrade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute(Name="Desc Resumida Atributo", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.PRD_GRADE.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_GRADE.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO")]
        public string DescResumidaAtributoGrade {
            // Read-only in the metadata sense only; the getter and the public setter below behave
            // like every other property here.
            get {
                return this._DescResumidaAtributoGrade;
            }
            set {
                // A changed value is still validated and announced even though the FunctionalPoint
                // string marks the field not editable, because the setter does not consult that
                // metadata.
                if (_DescResumidaAtributoGrade!=value) {
                    this.ValidateProperty("DescResumidaAtributoGrade", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributoGrade");
                    this._DescResumidaAtributoGrade = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributoGrade");
                }
            }
        }
        
        /// <summary>
        /// First of four parallel properties. Valor1 through Valor4 differ only in the variant
        /// level table in their paths, PRD_CLASSE_VARIANTE_NIVEL1 to NIVEL4, each then reaching
        /// TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO. All four share display order 4 with
        /// DescResumidaAtributoGrade.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescResumidaAtributoValor1", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute(Name="Desc Resumida Atributo1", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO")]
        public string DescResumidaAtributoValor1 {
            // Returns the level-1 description as stored; no level is derived from another.
            get {
                return this._DescResumidaAtributoValor1;
            }
            set {
                // Equality is checked only against this property's own field, so setting level 1
                // never touches levels 2 to 4.
                if (_DescResumidaAtributoValor1!=value) {
                    this.ValidateProperty("DescResumidaAtributoValor1", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributoValor1");
                    this._DescResumidaAtributoValor1 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributoValor1");
                }
            }
        }
        
        /// <summary>
        /// Second level of the four, reached through PRD_CLASSE_VARIANTE_NIVEL2; otherwise
        /// identical in metadata to the level-1 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescResumidaAtributoValor2", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute(Name="Desc Resumida Atributo1", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO")]
        public string DescResumidaAtributoValor2 {
            // Independent field read; an unset level stays null.
            get {
                return this._DescResumidaAtributoValor2;
            }
            set {
                if (_DescResumidaAtributoValor2!=value) {
                    this.ValidateProperty("DescResumidaAtributoValor2", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributoValor2");
                    this._DescResumidaAtributoValor2 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributoValor2");
                }
            }
        }
        
        /// <summary>
        /// Third level, reached through PRD_CLASSE_VARIANTE_NIVEL3.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescResumidaAtributoValor3", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute(Name="Desc Resumida Atributo1", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO")]
        public string DescResumidaAtributoValor3 {
            // Independent field read, as for the other levels.
            get {
                return this._DescResumidaAtributoValor3;
            }
            set {
                // Same short-circuit rule; re-assigning equal text leaves this level silent.
                if (_DescResumidaAtributoValor3!=value) {
                    this.ValidateProperty("DescResumidaAtributoValor3", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributoValor3");
                    this._DescResumidaAtributoValor3 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributoValor3");
                }
            }
        }
        
        /// <summary>
        /// Fourth level, reached through PRD_CLASSE_VARIANTE_NIVEL4.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescResumidaAtributoValor4", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute(Name="Desc Resumida Atributo1", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO")]
        public string DescResumidaAtributoValor4 {
            // Independent field read; a null here is not filled in from the lower levels.
            get {
                return this._DescResumidaAtributoValor4;
            }
            set {
                if (_DescResumidaAtributoValor4!=value) {
                    this.ValidateProperty("DescResumidaAtributoValor4", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributoValor4");
                    this._DescResumidaAtributoValor4 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributoValor4");
                }
            }
        }
        
        /// <summary>
        /// The only string here with a 120-character bound, shown both in BeltaroStringLength(120)
        /// and in Precision[120:0]. It uses display order 0 and a lookup text box, and has no table
        /// path in its keys.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescSku", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute(Name="SKU", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [global::Beltaro.Tools.BeltaroStringLength(120)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string DescSku {
            // Returns the stored text; nothing here assembles it from the level descriptions
            // above.
            get {
                return this._DescSku;
            }
            set {
                // A value differing only in case counts as a change, since string != is ordinal.
                if (_DescSku!=value) {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }
        
        /// <summary>
        /// IsRequired=true makes the data-contract serializer reject incoming data that lacks this
        /// member. The FunctionalPoint string agrees with IsNull[false]. It is shown as a ComboBox
        /// and reached through PRD_STATUS.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescStatus", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute(Name="Status do Artigo", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.PRD_STATUS.DESC_STATUS];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_STATUS.DESC_STATUS")]
        public string DescStatus {
            // No default is supplied on read, so before any assignment this returns null despite
            // the required flag.
            get {
                return this._DescStatus;
            }
            set {
                // Assigning null over an existing status still counts as a change and goes through
                // ValidateProperty, which is where a required rule could act.
                if (_DescStatus!=value) {
                    this.ValidateProperty("DescStatus", value);
                    this.RaiseDataMemberChanging("DescStatus");
                    this._DescStatus = value;
                    this.RaiseDataMemberChanged("DescStatus");
                }
            }
        }
        
        /// <summary>
        /// The first of three required boolean flags shown as check boxes, with display orders 5, 6
        /// and 7. Being bool, it has no string length attribute, and its precision is 0:0. Its
        /// FilterDataKey and EdmKey carry the literal false instead of a path.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DesmembraItemEstoque", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute(Name="Desmembra Item Estoque", Description="", Order=5, AutoGenerateField=true, GroupName="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
        public bool DesmembraItemEstoque {
            // A bool field defaults to false, so an instance never assigned returns false.
            get {
                return this._DesmembraItemEstoque;
            }
            set {
                // (a == b) == false is just a != b. With the field at false, assigning false does
                // nothing, while assigning true runs validation and both notifications.
                if ((_DesmembraItemEstoque==value) == false) {
                    this.ValidateProperty("DesmembraItemEstoque", value);
                    this.RaiseDataMemberChanging("DesmembraItemEstoque");
                    this._DesmembraItemEstoque = value;
                    this.RaiseDataMemberChanged("DesmembraItemEstoque");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DesmembraItemFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute(Name="Desmembra Item Fiscal", Description="", Order=6, AutoGenerateField=true, GroupName="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
        public bool DesmembraItemFiscal {
            // Independent of the stock and sales flags; reading it never consults them.
            get {
                return this._DesmembraItemFiscal;
            }
            set {
                // Same boolean inequality test as the stock flag; toggling is the only way to
                // trigger notifications.
                if ((_DesmembraItemFiscal==value) == false) {
                    this.ValidateProperty("DesmembraItemFiscal", value);
                    this.RaiseDataMemberChanging("DesmembraItemFiscal");
                    this._DesmembraItemFiscal = value;
                    this.RaiseDataMemberChanged("DesmembraItemFiscal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DesmembraItemVenda", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute(Name="Desmembra Item Venda", Description="", Order=7, AutoGenerateField=true, GroupName="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
        public bool DesmembraItemVenda {
            // Returns only this flag; the three flags are stored and announced separately.
            get {
                return this._DesmembraItemVenda;
            }
            set {
                // Each flag raises notifications under its own name, so listeners must subscribe
                // per flag.
                if ((_DesmembraItemVenda==value) == false) {
                    this.ValidateProperty("DesmembraItemVenda", value);
                    this.RaiseDataMemberChanging("DesmembraItemVenda");
                    this._DesmembraItemVenda = value;
                    this.RaiseDataMemberChanged("DesmembraItemVenda");
                }
            }
        }
        
        /// <summary>
        /// AutoGenerateField=false keeps this id out of automatically generated forms and grids,
        /// though it stays editable and serialized. Its metadata gives Precision[12:0], nullable,
        /// with the literal 0 for both keys.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdAgrupadorRegra", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute(Name="Id Agrupador Regra", Description="", Order=0, AutoGenerateField=false, GroupName="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public System.Nullable<int> IdAgrupadorRegra {
            // Returns the nullable id unchanged, so null means no value was set, which is distinct
            // from 0.
            get {
                return this._IdAgrupadorRegra;
            }
            set {
                // A change needs both the unwrapped values and the HasValue flags to agree before
                // it is skipped. Stored null and new 0 both unwrap to 0, but HasValue is false
                // versus true, so the setter runs. Stored 7 and new 7 skip everything. Stored 7
                // and new null compare 7 with 0 and run.
                if ((this._IdAgrupadorRegra.GetValueOrDefault() == value.GetValueOrDefault() && this._IdAgrupadorRegra.HasValue == value.HasValue) == false) {
                    this.ValidateProperty("IdAgrupadorRegra", value);
                    this.RaiseDataMemberChanging("IdAgrupadorRegra");
                    this._IdAgrupadorRegra = value;
                    this.RaiseDataMemberChanged("IdAgrupadorRegra");
                }
            }
        }
        
        /// <summary>
        /// Follows PRD_GRADE and TCS_ATRIBUTO_DEFINICAO to ID_ATRIBUTO_DEFINICAO, the same route as
        /// DescResumidaAtributoGrade. Setting either one here leaves the other unchanged, so
        /// callers must keep the id and its description consistent themselves.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdAtributoDefinicaoGrade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute(Name="Id Atributo Definicao", Description="", Order=5, AutoGenerateField=true, GroupName="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.PRD_GRADE.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_GRADE.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
        public System.Nullable<int> IdAtributoDefinicaoGrade {
            // Returns the nullable id as stored; null is returned until something assigns a value.
            get {
                return this._IdAtributoDefinicaoGrade;
            }
            set {
                // Same null-aware comparison as IdAgrupadorRegra: moving between null and 0 counts
                // as a change, while re-assigning an equal number does not.
                if ((this._IdAtributoDefinicaoGrade.GetValueOrDefault() == value.GetValueOrDefault() && this._IdAtributoDefinicaoGrade.HasValue == value.HasValue) == false) {
                    this.ValidateProperty("IdAtributoDefinicaoGrade", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicaoGrade");
                    this._IdAtributoDefinicaoGrade = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicaoGrade");
                }
            }
        }
    }
}

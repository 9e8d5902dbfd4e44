/*
 * Declares part of the partial entity PrdArtigoVarianteValor3ParentComposition as a set of
 * bindable properties. Each property keeps its value in a private backing field and is exposed to
 * XML, data-contract and display binding through its attributes. Every setter follows the same
 * path: it does nothing when the new value equals the stored one; otherwise it passes the value to
 * ValidateProperty, calls RaiseDataMemberChanging, writes the field and calls
 * RaiseDataMemberChanged. Those three calls identify the property only by a string literal, so
 * renaming a property means renaming the literals too. Getters only return the field, so reads
 * never raise events.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    
    public partial class PrdArtigoVarianteValor3ParentComposition : Entity
    {

        #region Bindable properties
        #region CodTabelaPreco
        /// <summary>
        /// The price table code is a nullable string with no length attribute, so ValidateProperty
        /// applies no BeltaroStringLength limit here. Its FunctionalPoint marks it
        /// IsEditable[false] while EditableAttribute says true; the setter itself enforces neither.
        /// Its EdmKey is a two-character quoted literal and its FilterDataKey is '', so it names no
        /// PRD_ARTIGO path.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = "CodTabelaPreco", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tru" +
            "e];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string CodTabelaPreco
        {
            get
            {
                return this._CodTabelaPreco;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string in a
                // different instance raises no events. Null and a non-null value count as
                // different, and so do an empty string and null.
                if ((this._CodTabelaPreco != value))
                {
                    // Validation runs while the old value is still stored and before any
                    // notification. If ValidateProperty throws, the field and any listeners are
                    // left untouched.
                    this.ValidateProperty("CodTabelaPreco", value);
                    // Raising the changing notice before the write lets the base Entity see the
                    // old value. For example, changing "A" to "B" reports a change while the field
                    // still holds "A", then the field becomes "B".
                    this.RaiseDataMemberChanging("CodTabelaPreco");
                    this._CodTabelaPreco = value;
                    // The changed notice comes only after the write, so a handler reading
                    // CodTabelaPreco here already gets the new value. Moving this call above the
                    // assignment would hand listeners the stale value.
                    this.RaiseDataMemberChanged("CodTabelaPreco");
                }
            }
        }
        #endregion

        #region CtrlEstoque
        /// <summary>
        /// Stock control is a plain bool marked IsRequired in its DataMember, so it is always
        /// present in serialized output. Its FunctionalPoint text gives DefaultValue[true] and a
        /// CheckBox control, but nothing in this property applies that default. Its EdmKey and
        /// FilterDataKey both point at PRD_ARTIGO.CTRL_ESTOQUE.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = "CtrlEstoque", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFo" +
            "rmatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
            "on[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.CTRL_ESTOQUE];IsMeas" +
            "ure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.CTRL_ESTOQUE")]
        [DisplayAttribute(Name="Controla Estoque", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public bool CtrlEstoque
        {
            get
            {
                return this._CtrlEstoque;
            }
            set
            {
                // For a bool the guard allows exactly two outcomes: a repeat of the current value
                // is ignored, and a flip from false to true or back runs the full
                // validate-and-notify sequence once.
                if ((this._CtrlEstoque != value))
                {
                    this.ValidateProperty("CtrlEstoque", value);
                    this.RaiseDataMemberChanging("CtrlEstoque");
                    this._CtrlEstoque = value;
                    this.RaiseDataMemberChanged("CtrlEstoque");
                }
            }
        }
        #endregion

        #region DataAtualizacao
        /// <summary>
        /// The update date is a non-nullable DateTime and is required in the data contract. The
        /// FunctionalPoint text lists System.DateTime.Now as a default and IsEditable[false]. The
        /// setter neither fills in the current time nor blocks writes, so callers must set the
        /// value themselves.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = "DataAtualizacao", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.Da" +
            "teTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1" +
            "];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];" +
            "MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_AR" +
            "TIGO.DATA_ATUALIZACAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.DATA_ATUALIZACAO")]
        [DisplayAttribute(Name="Data Atualização", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.DateTime DataAtualizacao
        {
            get
            {
                return this._DataAtualizacao;
            }
            set
            {
                // DateTime != compares only Ticks and ignores Kind. A Utc and a Local value with
                // the same tick count are therefore treated as equal, and the setter skips them
                // with no events.
                if ((this._DataAtualizacao != value))
                {
                    // The whole DateTime, time part included, is validated and stored.
                    // DataFormatString[d] in the metadata only affects how the value is shown.
                    this.ValidateProperty("DataAtualizacao", value);
                    this.RaiseDataMemberChanging("DataAtualizacao");
                    this._DataAtualizacao = value;
                    this.RaiseDataMemberChanged("DataAtualizacao");
                }
            }
        }
        #endregion

        #region DataCadastro
        /// <summary>
        /// The registration date is a Nullable&lt;DateTime&gt;, matching IsNull[true] in its
        /// FunctionalPoint. Unlike DataAtualizacao, its DataMember is not marked IsRequired, so
        /// null is an accepted value.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = "DataCadastro", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.Dat" +
            "eTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1]" +
            ";AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];M" +
            "askType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ART" +
            "IGO.DATA_CADASTRO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.DATA_CADASTRO")]
        [DisplayAttribute(Name="Data Cadastro", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<System.DateTime> DataCadastro
        {
            get
            {
                return this._DataCadastro;
            }
            set
            {
                // With lifted comparison, null against null is equal and returns early, and null
                // against any date is unequal. Setting null over a stored date therefore raises
                // both notifications; storing the same date again raises none.
                if ((this._DataCadastro != value))
                {
                    this.ValidateProperty("DataCadastro", value);
                    this.RaiseDataMemberChanging("DataCadastro");
                    this._DataCadastro = value;
                    this.RaiseDataMemberChanged("DataCadastro");
                }
            }
        }
        #endregion

        #region DescAgrupadorRegra
        /// <summary>
        /// The 60-character limit comes from BeltaroStringLength. The value is checked by
        /// ValidateProperty in the setter, not truncated.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = "DescAgrupadorRegra", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [BeltaroStringLength(60)]
        [DisplayAttribute(Name="Agrupador de Produtos", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescAgrupadorRegra
        {
            get
            {
                return this._DescAgrupadorRegra;
            }
            set
            {
                if ((this._DescAgrupadorRegra != value))
                {
                    // As with the other 60-character fields, a 61-character string reaches
                    // ValidateProperty unchanged. The field is assigned right after, so what
                    // happens to an overlong value depends only on what ValidateProperty does with
                    // it.
                    this.ValidateProperty("DescAgrupadorRegra", value);
                    this.RaiseDataMemberChanging("DescAgrupadorRegra");
                    this._DescAgrupadorRegra = value;
                    this.RaiseDataMemberChanged("DescAgrupadorRegra");
                }
            }
        }
        #endregion

        #region DescArtigo
        /// <summary>
        /// The article description is required in the data contract and limited to 60 characters.
        /// Its FunctionalPoint says IsNull[false], yet the string setter accepts null like any
        /// other value and only passes it to ValidateProperty.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = "DescArtigo", EmitDefaultValue = true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.DESC_ARTIGO];IsMeasure[f" +
            "alse]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.DESC_ARTIGO")]
        [DisplayAttribute(Name="Artigo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescArtigo
        {
            get
            {
                return this._DescArtigo;
            }
            set
            {
                // Assigning null over a stored description passes the guard, because null differs
                // from any non-null string. Null therefore reaches validation, which is where the
                // required and non-null rules can act.
                if ((this._DescArtigo != value))
                {
                    this.ValidateProperty("DescArtigo", value);
                    this.RaiseDataMemberChanging("DescArtigo");
                    this._DescArtigo = value;
                    this.RaiseDataMemberChanged("DescArtigo");
                }
            }
        }
        #endregion

        #region DescAtributoDefinicaoGrade
        /// <summary>
        /// Holds the description of the attribute definition reached through PRD_ARTIGO.PRD_GRADE,
        /// according to its EdmKey. Like the four Valor fields below, it is marked
        /// IsEditable[false] in metadata but has an ordinary validating setter.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = "DescAtributoDefinicaoGrade", EmitDefaultValue = true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.PRD_GRADE.TCS_ATRIBUTO_D" +
            "EFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_GRADE.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
        [DisplayAttribute(Name="Desc Atributo Definicao", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescAtributoDefinicaoGrade
        {
            get
            {
                return this._DescAtributoDefinicaoGrade;
            }
            set
            {
                if ((this._DescAtributoDefinicaoGrade != value))
                {
                    this.ValidateProperty("DescAtributoDefinicaoGrade", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicaoGrade");
                    this._DescAtributoDefinicaoGrade = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicaoGrade");
                }
            }
        }
        #endregion

        #region DescAtributoDefinicaoValor1
        /// <summary>
        /// This is the first of four parallel fields, Valor1 to Valor4. They differ only in the
        /// PRD_CLASSE_VARIANTE_NIVEL level named in their EdmKey and FilterDataKey. A change to one
        /// of these blocks usually has to be repeated in the other three.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = "DescAtributoDefinicaoValor1", EmitDefaultValue = true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVE" +
            "L1.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO" +
            "_DEFINICAO")]
        [DisplayAttribute(Name="Desc Atributo Definicao1", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescAtributoDefinicaoValor1
        {
            get
            {
                return this._DescAtributoDefinicaoValor1;
            }
            set
            {
                if ((this._DescAtributoDefinicaoValor1 != value))
                {
                    this.ValidateProperty("DescAtributoDefinicaoValor1", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicaoValor1");
                    this._DescAtributoDefinicaoValor1 = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicaoValor1");
                }
            }
        }
        #endregion

        #region DescAtributoDefinicaoValor2
        /// <summary>
        /// Same as DescAtributoDefinicaoValor1, but its EdmKey and FilterDataKey follow the path
        /// through PRD_CLASSE_VARIANTE_NIVEL2.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = "DescAtributoDefinicaoValor2", EmitDefaultValue = true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVE" +
            "L2.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO" +
            "_DEFINICAO")]
        [DisplayAttribute(Name="Desc Atributo Definicao1", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescAtributoDefinicaoValor2
        {
            get
            {
                return this._DescAtributoDefinicaoValor2;
            }
            set
            {
                if ((this._DescAtributoDefinicaoValor2 != value))
                {
                    this.ValidateProperty("DescAtributoDefinicaoValor2", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicaoValor2");
                    this._DescAtributoDefinicaoValor2 = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicaoValor2");
                }
            }
        }
        #endregion

        #region DescAtributoDefinicaoValor3
        /// <summary>
        /// Same as the other Valor fields, but its EdmKey and FilterDataKey follow the path through
        /// PRD_CLASSE_VARIANTE_NIVEL3.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = "DescAtributoDefinicaoValor3", EmitDefaultValue = true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVE" +
            "L3.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO" +
            "_DEFINICAO")]
        [DisplayAttribute(Name="Desc Atributo Definicao1", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescAtributoDefinicaoValor3
        {
            get
            {
                return this._DescAtributoDefinicaoValor3;
            }
            set
            {
                if ((this._DescAtributoDefinicaoValor3 != value))
                {
                    // The property name passed here must stay "DescAtributoDefinicaoValor3".
                    // Copying this block to make a new level and forgetting to change the literal
                    // would validate and announce the wrong member.
                    this.ValidateProperty("DescAtributoDefinicaoValor3", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicaoValor3");
                    this._DescAtributoDefinicaoValor3 = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicaoValor3");
                }
            }
        }
        #endregion

        #region DescAtributoDefinicaoValor4
        /// <summary>
        /// The last of the four level fields; its EdmKey and FilterDataKey follow the path through
        /// PRD_CLASSE_VARIANTE_NIVEL4.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = "DescAtributoDefinicaoValor4", EmitDefaultValue = true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVE" +
            "L4.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO" +
            "_DEFINICAO")]
        [DisplayAttribute(Name="Desc Atributo Definicao1", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescAtributoDefinicaoValor4
        {
            get
            {
                return this._DescAtributoDefinicaoValor4;
            }
            set
            {
                if ((this._DescAtributoDefinicaoValor4 != value))
                {
                    this.ValidateProperty("DescAtributoDefinicaoValor4", value);
                    this.RaiseDataMemberChanging("DescAtributoDefinicaoValor4");
                    this._DescAtributoDefinicaoValor4 = value;
                    this.RaiseDataMemberChanged("DescAtributoDefinicaoValor4");
                }
            }
        }
        #endregion

        #region DescCest
        /// <summary>
        /// The CEST description allows up to 500 characters, the widest limit in this set of
        /// properties, with Precision[500:0] matching BeltaroStringLength(500). It is shown as a
        /// LookUpTextBox. Its EdmKey and FilterDataKey name no PRD_ARTIGO path.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = "DescCest", EmitDefaultValue = true)]
        [BeltaroStringLength(500)]
        [FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFo" +
            "rmatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
            "on[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [DisplayAttribute(Name="CEST", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescCest
        {
            get
            {
                return this._DescCest;
            }
            set
            {
                if ((this._DescCest != value))
                {
                    // A 500-character value is within the declared limit, and a 501-character one
                    // exceeds it. Either way the value reaches ValidateProperty before the field
                    // changes.
                    this.ValidateProperty("DescCest", value);
                    this.RaiseDataMemberChanging("DescCest");
                    this._DescCest = value;
                    this.RaiseDataMemberChanged("DescCest");
                }
            }
        }
        #endregion

        #region DescClasseVariante
        /// <summary>
        /// The variant class description is required in the data contract, limited to 60 characters
        /// and shown as a ComboBox. Its EdmKey follows
        /// PRD_ARTIGO.PRD_CLASSE_VARIANTE.DESC_CLASSE_VARIANTE.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = "DescClasseVariante", EmitDefaultValue = true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.PRD_CLASSE_VARIANTE.DES" +
            "C_CLASSE_VARIANTE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE.DESC_CLASSE_VARIANTE")]
        [DisplayAttribute(Name="Artigo varia por :", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescClasseVariante
        {
            get
            {
                return this._DescClasseVariante;
            }
            set
            {
                if ((this._DescClasseVariante != value))
                {
                    this.ValidateProperty("DescClasseVariante", value);
                    this.RaiseDataMemberChanging("DescClasseVariante");
                    this._DescClasseVariante = value;
                    this.RaiseDataMemberChanged("DescClasseVariante");
                }
            }
        }
        #endregion

        #region DescClassifFiscal
        /// <summary>
        /// The fiscal classification description is nullable, limited to 60 characters and shown as
        /// a LookUpTextBox. The order of its attributes, with DisplayAttribute before the
        /// publication attribute, has no effect on the setter's behaviour.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = "DescClassifFiscal", EmitDefaultValue = true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[true];FilterDataKey[''];IsMeasure[false]")]
        [DisplayAttribute(Name="Classificação Fiscal", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string DescClassifFiscal
        {
            get
            {
                return this._DescClassifFiscal;
            }
            set
            {
                if ((this._DescClassifFiscal != value))
                {
                    this.ValidateProperty("DescClassifFiscal", value);
                    this.RaiseDataMemberChanging("DescClassifFiscal");
                    this._DescClassifFiscal = value;
                    this.RaiseDataMemberChanged("DescClassifFiscal");
                }
            }
        }
        #endregion

        #region DescFinalidade
        /// <summary>
        /// The purpose description has a 40-character limit, with Precision[40:0] matching
        /// BeltaroStringLength(40). It is shown as a ComboBox and is not required in the data
        /// contract.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = "DescFinalidade", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [BeltaroStringLength(40)]
        [DisplayAttribute(Name="Finalidade", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescFinalidade
        {
            get
            {
                return this._DescFinalidade;
            }
            set
            {
                // Same guard as the other string setters: a 40-character value passes the length
                // rule and a 41-character one exceeds it. Both are still compared here first, so
                // re-setting the stored text raises nothing.
                if ((this._DescFinalidade != value))
                {
                    this.ValidateProperty("DescFinalidade", value);
                    this.RaiseDataMemberChanging("DescFinalidade");
                    this._DescFinalidade = value;
                    this.RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }
        #endregion
        #endregion
    }
}

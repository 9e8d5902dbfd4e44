/*
 * Defines a serializable entity that keeps its state in private backing fields and exposes some of
 * them through properties carrying data-contract, XML, display and framework metadata. Every
 * property here uses the same setter. When the incoming value equals the stored one, nothing
 * happens. Otherwise it calls ValidateProperty, then RaiseDataMemberChanging, then assigns the
 * field, then calls RaiseDataMemberChanged, passing the property name as a string each time. These
 * three calls come from the Entity base type, so their order and the exact name string are what
 * tie each change to the right member. The class-level FunctionalPoint string names PRD_GRADE with
 * IdGrade as entity key and PRD_ARTIGO as parent entity.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.Composition;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    /// <summary>
    /// Functional Point: ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[PRD_GRADE:IdGrade];SubQueryInfo[Select 1 
    /// From #ParentAlias#.PRD_CLASSE_VARIANTE.TCS_ATRIBUTO_DEFINICAO.PRD_GRADE_LISTA as 
    /// #Alias#];EdmEntityName[PRD_GRADE];EntityRelations[TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)];EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "PrdGrade")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[PRD_GRADE:IdGrade];SubQueryInfo[Select 1 From #ParentAlias#.PRD_CLASSE_VARIANTE.TCS_ATRIBUTO_DEFINICAO.PRD_GRADE_LISTA as #Alias#];EdmEntityName[PRD_GRADE];EntityRelations[TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)];EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]")]
    public partial class PrdGrade : Entity {
        #region Attributes
        /// <summary>
        /// These string backing fields start as null. Because the setter's inequality test treats
        /// null and any non-null string as different, the first non-null assignment on a new
        /// instance runs validation and both notifications.
        /// </summary>
        private string _CodAtributo1;
        private string _CodAtributo2;
        private string _CodAtributo3;
        private string _CodAtributo4;
        /// <summary>
        /// Backing field for DescGrade. The property's attributes declare a 60-character limit and
        /// the filter key PRD_GRADE.DESC_GRADE, but the setter itself checks no length and only
        /// hands the value to ValidateProperty.
        /// </summary>
        private string _DescGrade;
        private string _DescResumidaAtributo1;
        private string _DescResumidaAtributo2;
        private string _DescResumidaAtributo3;
        private string _DescResumidaAtributo4;
        /// <summary>
        /// This field is non-nullable, so a fresh instance holds 0. Assigning 0 to a new instance
        /// is therefore skipped by the setter's equality test and raises no change notifications.
        /// </summary>
        private int _IdArtigo;
        /// <summary>
        /// The class-level Entities[PRD_GRADE:IdGrade] entry names this field as the entity's key.
        /// Being a plain int, it cannot represent absence, so an unassigned key and a key of 0 look
        /// the same in memory.
        /// </summary>
        private int _IdGrade;
        /// <summary>
        /// Nullable ints, where null means no value and is distinct from 0. This matters for the
        /// setter's lifted != test, where null versus 0 counts as a change.
        /// </summary>
        private Nullable<int> _IdPrdVarianteValor1;
        private Nullable<int> _IdPrdVarianteValor2;
        private Nullable<int> _IdPrdVarianteValor3;
        private Nullable<int> _IdPrdVarianteValor4;
        private Nullable<int> _IdPrdVarianteValorHorizontal;
        /// <summary>
        /// These fifty boolean flags, _Tam01 through _Tam50, each default to false. They are
        /// separate fields rather than an array, so any code that reads or sets them must name each
        /// one individually.
        /// </summary>
        private bool _Tam01;
        private bool _Tam02;
        private bool _Tam03;
        private bool _Tam04;
        private bool _Tam05;
        private bool _Tam06;
        private bool _Tam07;
        private bool _Tam08;
        private bool _Tam09;
        private bool _Tam10;
        private bool _Tam11;
        private bool _Tam12;
        private bool _Tam13;
        private bool _Tam14;
        private bool _Tam15;
        private bool _Tam16;
        private bool _Tam17;
        private bool _Tam18;
        private bool _Tam19;
        private bool _Tam20;
        private bool _Tam21;
        private bool _Tam22;
        private bool _Tam23;
        private bool _Tam24;
        private bool _Tam25;
        private bool _Tam26;
        private bool _Tam27;
        private bool _Tam28;
        private bool _Tam29;
        private bool _Tam30;
        private bool _Tam31;
        private bool _Tam32;
        private bool _Tam33;
        private bool _Tam34;
        private bool _Tam35;
        private bool _Tam36;
        private bool _Tam37;
        private bool _Tam38;
        private bool _Tam39;
        private bool _Tam40;
        private bool _Tam41;
        private bool _Tam42;
        private bool _Tam43;
        private bool _Tam44;
        private bool _Tam45;
        private bool _Tam46;
        private bool _Tam47;
        private bool _Tam48;
        private bool _Tam49;
        private bool _Tam50;
        /// <summary>
        /// From here the fields mix codes, descriptions and numeric ids of various widths. Strings
        /// default to null, non-nullable value types to their zero value, and Nullable fields to
        /// null.
        /// </summary>
        private string _CodAgrupadorRegra;
        private string _CodArtigo;
        private string _CodAtributo;
        private string _CodCest;
        private string _CodClassifFiscal;
        private string _CodOrigemMercadoria;
        private string _CodSku;
        private string _CodTabelaPreco;
        private bool _CtrlEstoque;
        /// <summary>
        /// _DataAtualizacao is a non-nullable DateTime and so defaults to DateTime.MinValue, while
        /// _DataCadastro on the next line is nullable and defaults to null. Code reading the two
        /// must test for different unset markers.
        /// </summary>
        private DateTime _DataAtualizacao;
        private Nullable<DateTime> _DataCadastro;
        private string _DescAgrupadorRegra;
        private string _DescArtigo;
        private string _DescAtributo;
        private string _DescAtributoDefinicaoGrade;
        private string _DescAtributoDefinicaoValor1;
        private string _DescAtributoDefinicaoValor2;
        private string _DescAtributoDefinicaoValor3;
        private string _DescAtributoDefinicaoValor4;
        private string _DescCest;
        private string _DescClasseVariante;
        private string _DescClassifFiscal;
        private string _DescFinalidade;
        private string _DescGrupoEconomico;
        private string _DescOrigemMercadoria;
        private string _DescResumidaAtributoGrade;
        private string _DescResumidaAtributoValor1;
        private string _DescResumidaAtributoValor2;
        private string _DescResumidaAtributoValor3;
        private string _DescResumidaAtributoValor4;
        private string _DescSku;
        private string _DescStatus;
        private bool _DesmembraItemEstoque;
        private bool _DesmembraItemFiscal;
        private bool _DesmembraItemVenda;
        /// <summary>
        /// Another run of Nullable ints, each null until assigned. As with the others, HasValue
        /// must be checked before reading Value.
        /// </summary>
        private Nullable<int> _IdAgrupadorRegra;
        private Nullable<int> _IdAtributo;
        private Nullable<int> _IdAtributoDefinicaoGrade;
        private Nullable<int> _IdAtributoDefinicaoValor1;
        private Nullable<int> _IdAtributoDefinicaoValor2;
        private Nullable<int> _IdAtributoDefinicaoValor3;
        private Nullable<int> _IdAtributoDefinicaoValor4;
        private Nullable<int> _IdCest;
        /// <summary>
        /// Declared as short, so it holds -32768 to 32767. Assigning from an int needs an explicit
        /// cast, and an out-of-range value silently wraps in an unchecked context.
        /// </summary>
        private short _IdClasse;
        private int _IdClasseVariante;
        private Nullable<short> _IdClassifFiscal;
        private Nullable<short> _IdFinalidadeSKU;
        private Nullable<int> _IdGpecon;
        private Nullable<int> _IdMarcaFabricanteAtributo;
        /// <summary>
        /// Nullable byte that holds 0 to 255 or null. An int source needs an explicit cast.
        /// </summary>
        private Nullable<byte> _IdOrigemMercadoria;
        private Nullable<int> _IdPrdClasseVarianteNivel1;
        private Nullable<int> _IdPrdClasseVarianteNivel2;
        private Nullable<int> _IdPrdClasseVarianteNivel3;
        private Nullable<int> _IdPrdClasseVarianteNivel4;
        /// <summary>
        /// Unlike the surrounding Nullable ids, this int and the two Merc1 ints below cannot be
        /// null and read 0 when unset.
        /// </summary>
        private int _IdPrdGrupoMercadologico1;
        private Nullable<int> _IdSku;
        private short _IdStatus;
        private Nullable<short> _IdUnidadeMedida;
        private bool _Inativo;
        private bool _InativoSku;
        private Nullable<bool> _IndicaMarcaPropria;
        private bool _IndicaNumeroSerie;
        private bool _IndicaSkuCompra;
        private bool _IndicaSkuVenda;
        /// <summary>
        /// This byte is a separate field from the string _lxCodigoItemFiscalName declared near the
        /// end, so assigning one leaves the other unchanged.
        /// </summary>
        private byte _LxCodigoItemFiscal;
        private byte _LxEmbalagem;
        private string _LxIndicadorMercadoria;
        private int _Merc1IdPrdGrupoMercadologico;
        private int _Merc1IdPrdMercadologico;
        /// <summary>
        /// Nullable decimals, where null stays distinct from 0m. Arithmetic on them yields null if
        /// either operand is null.
        /// </summary>
        private Nullable<decimal> _MultiploUnidade;
        private Nullable<int> _Nivel1Atributo;
        private Nullable<int> _Nivel2Atributo;
        private Nullable<int> _Nivel3Atributo;
        private Nullable<int> _Nivel4Atributo;
        private string _NomeUnidade;
        private Nullable<byte> _NumeroDecimais;
        /// <summary>
        /// A non-nullable byte beside the nullable _NumeroDecimais, so it always holds a number and
        /// reads 0 when never assigned.
        /// </summary>
        private byte _NumeroDecimaisMax;
        private Nullable<decimal> _Peso;
        private Nullable<decimal> _PesoBruto;
        private Nullable<decimal> _PesoLiquido;
        private Nullable<decimal> _QtdeLoteEconomicoCompra;
        private Nullable<decimal> _QtdeMinCompra;
        private Nullable<decimal> _QtdeMultiploCompra;
        private string _SimboloUnidade;
        /// <summary>
        /// Plain bools that read false until assigned, with no separate unset state.
        /// </summary>
        private bool _VariaPrecoSku;
        private string _ObsSku;
        private bool _GeraCBSku;
        private string _CodArtigoCopia;
        private string _DescArtigoCopia;
        private int _IdArtigoCopia;
        private bool _PermiteEditar;
        private Nullable<decimal> _Altura;
        private Nullable<decimal> _Espessura;
        private Nullable<decimal> _Comprimento;
        private Nullable<decimal> _Largura;
        /// <summary>
        /// Guid is a struct, so this field can never be null.
        /// </summary>
        private System.Guid _entityUniqueKey;
        /// <summary>
        /// These three string fields start as null and are stored independently of the similarly
        /// named byte and string fields declared earlier.
        /// </summary>
        private string _lxCodigoItemFiscalName;
        private string _lxEmbalagemName;
        private string _lxIndicadorMercadoriaName;
        #endregion Attributes
        #region Properties
        /// <summary>
        /// Gets or sets the  value of '_CodAtributo1'. 
        /// Functional Point: Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]
        /// </summary>
        [BeltaroStringLength(10)]
        [DataMember(Name = "CodAtributo1", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Cod Atributo1", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        public string CodAtributo1 {
            // Returns the backing field as stored, with no validation or defaulting on read, so a
            // never-assigned instance yields null.
            get {
                return this._CodAtributo1;
            }
            set {
                // For strings, != compares contents rather than references, so assigning an equal
                // string built elsewhere is a no-op with no validation and no events. For example,
                // if the field holds "AB" and the value is a newly built "AB", the test is false
                // and the setter exits.
                if ((this._CodAtributo1 != value)) {
                    // Validation runs before any notification and before the field changes. If it
                    // throws, the field keeps its old value and neither event is raised.
                    this.ValidateProperty("CodAtributo1", value);
                    // Raised while _CodAtributo1 still holds the old value, so anything reacting
                    // to it can still read the previous state through the getter.
                    this.RaiseDataMemberChanging("CodAtributo1");
                    // The assignment sits between the two notifications. Moving it above
                    // RaiseDataMemberChanging would expose the new value to handlers that expect
                    // the old one.
                    this._CodAtributo1 = value;
                    // Raised only after the field is updated, so the getter already returns the
                    // new value when handlers run.
                    this.RaiseDataMemberChanged("CodAtributo1");
                }
            }
        }
        /// <summary>
        /// Gets or sets the  value of '_CodAtributo2'. 
        /// Functional Point: Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]
        /// </summary>
        [BeltaroStringLength(10)]
        [DataMember(Name = "CodAtributo2", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Cod Atributo1", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        public string CodAtributo2 {
            // Same read-through getter as CodAtributo1, returning null until a value is set.
            get {
                return this._CodAtributo2;
            }
            set {
                // Every name literal in this block must read "CodAtributo2" and every field
                // reference must point to _CodAtributo2. Copying the block for a new property
                // without changing all of them would validate, announce or store the wrong member.
                if ((this._CodAtributo2 != value)) {
                    this.ValidateProperty("CodAtributo2", value);
                    this.RaiseDataMemberChanging("CodAtributo2");
                    this._CodAtributo2 = value;
                    this.RaiseDataMemberChanged("CodAtributo2");
                }
            }
        }
        /// <summary>
        /// Gets or sets the  value of '_CodAtributo3'. 
        /// Functional Point: Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]
        /// </summary>
        [BeltaroStringLength(10)]
        [DataMember(Name = "CodAtributo3", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Cod Atributo1", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        public string CodAtributo3 {
            get {
                return this._CodAtributo3;
            }
            set {
                // Example: the field is null and the value is "X", so null != "X" is true and the
                // value is validated, announced and stored. A later assignment of null compares
                // "X" != null, which is also true, so clearing the value counts as a change too.
                if ((this._CodAtributo3 != value)) {
                    this.ValidateProperty("CodAtributo3", value);
                    this.RaiseDataMemberChanging("CodAtributo3");
                    this._CodAtributo3 = value;
                    this.RaiseDataMemberChanged("CodAtributo3");
                }
            }
        }
        /// <summary>
        /// Gets or sets the  value of '_CodAtributo4'. 
        /// Functional Point: Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]
        /// </summary>
        [BeltaroStringLength(10)]
        [DataMember(Name = "CodAtributo4", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Cod Atributo1", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        public string CodAtributo4 {
            get {
                return this._CodAtributo4;
            }
            set {
                // As with the other CodAtributo properties, the attributes declare a 10-character
                // limit, but this setter performs no length check of its own before passing the
                // value to ValidateProperty.
                if ((this._CodAtributo4 != value)) {
                    this.ValidateProperty("CodAtributo4", value);
                    this.RaiseDataMemberChanging("CodAtributo4");
                    this._CodAtributo4 = value;
                    // The final notification uses the same literal as the two calls above it, so
                    // all three refer to one member.
                    this.RaiseDataMemberChanged("CodAtributo4");
                }
            }
        }
        /// <summary>
        /// Gets or sets the  value of '_DescGrade'. 
        /// Functional Point: Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_GRADE.DESC_GRADE];IsMeasure[false]
        /// </summary>
        [BeltaroStringLength(60)]
        [DataMember(Name = "DescGrade", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Grade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_GRADE.DESC_GRADE")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_GRADE.DESC_GRADE];IsMeasure[false]")]
        public string DescGrade {
            get {
                return this._DescGrade;
            }
            set {
                // String comparison here is ordinal and case-sensitive, so changing only the
                // letter case, for example "abc" to "ABC", counts as a change and runs the full
                // validate-notify-assign sequence.
                if ((this._DescGrade != value)) {
                    this.ValidateProperty("DescGrade", value);
                    this.RaiseDataMemberChanging("DescGrade");
                    // The new text is stored as given, with no trimming or padding, so surrounding
                    // spaces survive into the field.
                    this._DescGrade = value;
                    this.RaiseDataMemberChanged("DescGrade");
                }
            }
        }
        /// <summary>
        /// Gets or sets the  value of '_DescResumidaAtributo1'. 
        /// Functional Point: Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]
        /// </summary>
        [BeltaroStringLength(60)]
        [DataMember(Name = "DescResumidaAtributo1", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Atributo1", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        public string DescResumidaAtributo1 {
            get {
                return this._DescResumidaAtributo1;
            }
            set {
                // An empty string and null are not equal here: null != "" is true, so switching
                // between them triggers validation and both events even though neither carries
                // text.
                if ((this._DescResumidaAtributo1 != value)) {
                    this.ValidateProperty("DescResumidaAtributo1", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributo1");
                    this._DescResumidaAtributo1 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributo1");
                }
            }
        }
        /// <summary>
        /// Gets or sets the  value of '_DescResumidaAtributo2'. 
        /// Functional Point: Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]
        /// </summary>
        [BeltaroStringLength(60)]
        [DataMember(Name = "DescResumidaAtributo2", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Atributo2", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        public string DescResumidaAtributo2 {
            get {
                return this._DescResumidaAtributo2;
            }
            set {
                // Same shape as DescResumidaAtributo1. A value equal in content to the stored one,
                // including null to null, leaves the field and listeners untouched.
                if ((this._DescResumidaAtributo2 != value)) {
                    this.ValidateProperty("DescResumidaAtributo2", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributo2");
                    this._DescResumidaAtributo2 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributo2");
                }
            }
        }
        /// <summary>
        /// Gets or sets the  value of '_DescResumidaAtributo3'. 
        /// Functional Point: Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]
        /// </summary>
        [BeltaroStringLength(60)]
        [DataMember(Name = "DescResumidaAtributo3", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Atributo3", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        public string DescResumidaAtributo3 {
            get {
                return this._DescResumidaAtributo3;
            }
            set {
                // Only a real difference passes this test, so repeated assignment of the same
                // value in a loop raises no events after the first change.
                if ((this._DescResumidaAtributo3 != value)) {
                    this.ValidateProperty("DescResumidaAtributo3", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributo3");
                    this._DescResumidaAtributo3 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributo3");
                }
            }
        }
        /// <summary>
        /// Gets or sets the  value of '_DescResumidaAtributo4'. 
        /// Functional Point: Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]
        /// </summary>
        [BeltaroStringLength(60)]
        [DataMember(Name = "DescResumidaAtributo4", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Atributo4", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        public string DescResumidaAtributo4 {
            get {
                return this._DescResumidaAtributo4;
            }
            set {
                // If ValidateProperty below rejects the value by throwing, the earlier value of
                // _DescResumidaAtributo4 stays in place and no changing event has yet been raised.
                if ((this._DescResumidaAtributo4 != value)) {
                    this.ValidateProperty("DescResumidaAtributo4", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributo4");
                    this._DescResumidaAtributo4 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributo4");
                }
            }
        }
        /// <summary>
        /// Gets or sets the  value of '_IdArtigo'. 
        /// Functional Point: Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]
        /// </summary>
        [DataMember(Name = "IdArtigo", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Media (PRD_ARTIGO)", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public int IdArtigo {
            // Returns 0 for an instance whose IdArtigo was never assigned, because the field is a
            // non-nullable int.
            get {
                return this._IdArtigo;
            }
            set {
                // This is a value-type comparison. Setting 0 on a fresh instance compares 0 != 0,
                // which is false, so nothing runs. Setting 7 compares 0 != 7 and runs the full
                // sequence.
                if ((this._IdArtigo != value)) {
                    this.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    // After this call the getter reports the new id. A second assignment of the
                    // same id stops at the inequality test.
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
        /// <summary>
        /// Gets or sets the  value of '_IdGrade'. 
        /// Functional Point: Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_GRADE.ID_GRADE];IsMeasure[false]
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdGrade", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Grade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_GRADE.ID_GRADE")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_GRADE.ID_GRADE];IsMeasure[false]")]
        public int IdGrade {
            // The key is returned without fallback, so callers cannot tell a deliberately stored 0
            // from an instance whose key was never assigned.
            get {
                return this._IdGrade;
            }
            set {
                // IsRequired on the DataMember makes data-contract deserialization fail when
                // IdGrade is missing from the payload. When it is present, the serializer assigns
                // through this setter, and an incoming 0 matches the default field value and is
                // skipped without validation or events.
                if ((this._IdGrade != value)) {
                    this.ValidateProperty("IdGrade", value);
                    this.RaiseDataMemberChanging("IdGrade");
                    this._IdGrade = value;
                    // Raised after the key has changed, so handlers that read IdGrade see the new
                    // key, not the old one.
                    this.RaiseDataMemberChanged("IdGrade");
                }
            }
        }
        /// <summary>
        /// Gets or sets the  value of '_IdPrdVarianteValor1'. 
        /// Functional Point: Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]
        /// </summary>
        [DataMember(Name = "IdPrdVarianteValor1", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Prd Variante Valor1", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public Nullable<int> IdPrdVarianteValor1 {
            // Returns null when nothing was set. Callers must check HasValue before using Value,
            // which throws InvalidOperationException on null.
            get {
                return this._IdPrdVarianteValor1;
            }
            set {
                // This is a lifted != on Nullable<int>. Null vs null is false (no-op), null vs 5
                // is true, 5 vs 5 is false, and 5 vs null is true. So clearing a stored value to
                // null is treated as a change.
                if ((this._IdPrdVarianteValor1 != value)) {
                    this.ValidateProperty("IdPrdVarianteValor1", value);
                    this.RaiseDataMemberChanging("IdPrdVarianteValor1");
                    this._IdPrdVarianteValor1 = value;
                    this.RaiseDataMemberChanged("IdPrdVarianteValor1");
                }
            }
        }
        /// <summary>
        /// Gets or sets the  value of '_IdPrdVarianteValor2'. 
        /// Functional Point: Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]
        /// </summary>
        [DataMember(Name = "IdPrdVarianteValor2", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Prd Variante Valor2", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public Nullable<int> IdPrdVarianteValor2 {
            get {
                return this._IdPrdVarianteValor2;
            }
            set {
                // 0 and null are different values here, so replacing null with 0 runs validation
                // and raises both events, just as replacing 0 with null does.
                if ((this._IdPrdVarianteValor2 != value)) {
                    this.ValidateProperty("IdPrdVarianteValor2", value);
                    this.RaiseDataMemberChanging("IdPrdVarianteValor2");
                    this._IdPrdVarianteValor2 = value;
                    this.RaiseDataMemberChanged("IdPrdVarianteValor2");
                }
            }
        }
        /// <summary>
        /// Gets or sets the  value of '_IdPrdVarianteValor3'. 
        /// Functional Point: Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]
        /// </summary>
        [DataMember(Name = "IdPrdVarianteValor3", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Prd Variante Valor3", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public Nullable<int> IdPrdVarianteValor3 {
            get {
                return this._IdPrdVarianteValor3;
            }
            set {
                // Example: the field holds 3 and the value is 3, so the test is false and no
                // events fire. With a value of 4, 3 != 4 is true and the sequence below runs.
                if ((this._IdPrdVarianteValor3 != value)) {
                    this.ValidateProperty("IdPrdVarianteValor3", value);
                    this.RaiseDataMemberChanging("IdPrdVarianteValor3");
                    this._IdPrdVarianteValor3 = value;
                    this.RaiseDataMemberChanged("IdPrdVarianteValor3");
                }
            }
        }
        /// <summary>
        /// Gets or sets the  value of '_IdPrdVarianteValor4'. 
        /// Functional Point: Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]
        /// </summary>
        [DataMember(Name = "IdPrdVarianteValor4", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Prd Variante Valor4", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public Nullable<int> IdPrdVarianteValor4 {
            get {
                return this._IdPrdVarianteValor4;
            }
            set {
                // This follows the same comparison rules as the other three IdPrdVarianteValor
                // setters, so only an actual change in presence or number reaches validation.
                if ((this._IdPrdVarianteValor4 != value)) {
                    this.ValidateProperty("IdPrdVarianteValor4", value);
                    this.RaiseDataMemberChanging("IdPrdVarianteValor4");
                    this._IdPrdVarianteValor4 = value;
                    // The last step of the shared pattern. By the time this fires, the field, and
                    // therefore the getter, already report the new nullable value.
                    this.RaiseDataMemberChanged("IdPrdVarianteValor4");
                }
            }
        }
        #endregion Properties
    }
}

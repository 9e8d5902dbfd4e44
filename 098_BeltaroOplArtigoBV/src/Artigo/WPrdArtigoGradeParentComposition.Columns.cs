// Backing fields of the WPrdArtigoGradeParentComposition properties that the first commit's pieces declare without them,
// and the grid columns (W_PRD_ARTIGO_GRADE) that its query (GetWPrdArtigoGradeParentCompositionByEntitySearchNoAssociations)
// fills, as WPrdArtigoGrade publishes them.
using System;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class WPrdArtigoGradeParentComposition
    {
        /// <summary>
        /// Backing fields for properties declared in other parts of this partial class. Nullable
        /// fields start as null and non-nullable ones as 0 or false, so only the nullable ones can
        /// tell a missing value from a real 0 or false.
        /// </summary>
        private int? _IdAtributoDefinicaoGrade;
        private int? _IdCest;
        /// <summary>
        /// _IdClasse (short) and _IdClasseVariante (int) are not nullable, so a newly created
        /// object reports 0 for both until a value is assigned.
        /// </summary>
        private short _IdClasse;
        private int _IdClasseVariante;
        /// <summary>
        /// short? holds -32768 to 32767 or null, so _IdClassifFiscal and _IdFinalidadeSKU can be
        /// absent, unlike _IdClasse above.
        /// </summary>
        private short? _IdClassifFiscal;
        private short? _IdFinalidadeSKU;
        private int? _IdGpecon;
        private int? _IdMarcaFabricanteAtributo;
        /// <summary>
        /// byte? limits _IdOrigemMercadoria to 0 through 255, with null when no value is set.
        /// </summary>
        private byte? _IdOrigemMercadoria;
        /// <summary>
        /// The four IdPrdClasseVarianteNivel fields are nullable ints, so each one can be null
        /// independently of the others.
        /// </summary>
        private int? _IdPrdClasseVarianteNivel1;
        private int? _IdPrdClasseVarianteNivel2;
        private int? _IdPrdClasseVarianteNivel3;
        private int? _IdPrdClasseVarianteNivel4;
        /// <summary>
        /// _IdPrdGrupoMercadologico1, like the two Merc1 fields further down, is a plain int and
        /// defaults to 0.
        /// </summary>
        private int _IdPrdGrupoMercadologico1;
        private int? _IdSku;
        private short _IdStatus;
        /// <summary>
        /// System.Nullable&lt;short&gt; is the same type as short?. The two spellings used in this
        /// list behave identically.
        /// </summary>
        private System.Nullable<short> _IdUnidadeMedida;
        /// <summary>
        /// The plain bool fields default to false, so an unassigned flag cannot be told from an
        /// explicit false.
        /// </summary>
        private bool _Inativo;
        private bool _InativoSku;
        /// <summary>
        /// _IndicaMarcaPropria is bool?, giving three states: true, false, and null while unset.
        /// </summary>
        private System.Nullable<bool> _IndicaMarcaPropria;
        private bool _IndicaNumeroSerie;
        private bool _IndicaSkuCompra;
        private bool _IndicaSkuVenda;
        /// <summary>
        /// Both Lx byte fields are non-nullable. They hold 0 until assigned and can never hold
        /// anything above 255.
        /// </summary>
        private byte _LxCodigoItemFiscal;
        private byte _LxEmbalagem;
        /// <summary>
        /// _LxIndicadorMercadoria is a string, so it is null until assigned, unlike the byte codes
        /// beside it.
        /// </summary>
        private string _LxIndicadorMercadoria;
        private int _Merc1IdPrdGrupoMercadologico;
        private int _Merc1IdPrdMercadologico;
        /// <summary>
        /// _MultiploUnidade is decimal?, so a missing multiple is null rather than 0.
        /// </summary>
        private System.Nullable<decimal> _MultiploUnidade;
        /// <summary>
        /// Nivel1Atributo to Nivel4Atributo follow the same nullable int pattern as the
        /// IdPrdClasseVarianteNivel fields above.
        /// </summary>
        private System.Nullable<int> _Nivel1Atributo;
        private System.Nullable<int> _Nivel2Atributo;
        private System.Nullable<int> _Nivel3Atributo;
        private System.Nullable<int> _Nivel4Atributo;
        /// <summary>
        /// _NomeUnidade starts null. The field itself carries no length limit.
        /// </summary>
        private string _NomeUnidade;

        /// <summary>
        /// _CodAtributo starts null. IsRequired=true on the DataMember makes DataContractSerializer
        /// fail on an incoming payload that omits CodAtributo, instead of leaving the field null.
        /// </summary>
        private string _CodAtributo;
        /// <summary>
        /// BeltaroStringLength(10) and Precision[10:0] in the FunctionalPoint string both give this
        /// column 10 characters. The description columns below give 60.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodAtributo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Atributo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_PRD_ARTIGO_GRADE.COD_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_PRD_ARTIGO_GRADE.COD_ATRIBUTO")]
        public string CodAtributo
        {
            // The getter returns the field directly, with no lazy load and no validation, so an
            // instance that was never assigned yields null.
            get
            {
                return this._CodAtributo;
            }
            set
            {
                // Every primitive setter follows the same sequence: skip when the value is
                // unchanged, validate, raise Changing, store, raise Changed. Validation runs
                // before the store, so a value that fails validation is never written and no
                // change event fires.
                if (this._CodAtributo != value)
                {
                    // The string passed must match the property name exactly, or validation and
                    // change tracking are applied to a different member.
                    this.ValidateProperty("CodAtributo", value);
                    // Changing is raised after validation succeeds but before the store, so a
                    // handler that reads CodAtributo at this point still sees the old value.
                    this.RaiseDataMemberChanging("CodAtributo");
                    // The store sits between the two events. Moving it would change which value
                    // each handler observes.
                    this._CodAtributo = value;
                    // Changed is raised last, so handlers read the new value.
                    this.RaiseDataMemberChanged("CodAtributo");
                }
            }
        }

        /// <summary>
        /// DescAtributo, like CodAtributo and DescAtributoResumido, carries IsRequired=true, so all
        /// three must be present in a deserialized payload.
        /// </summary>
        private string _DescAtributo;
        [DataMember(IsRequired = true, Name = "DescAtributo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Atributo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_PRD_ARTIGO_GRADE.DESC_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_PRD_ARTIGO_GRADE.DESC_ATRIBUTO")]
        public string DescAtributo
        {
            get
            {
                return this._DescAtributo;
            }
            set
            {
                // String != compares contents. Assigning an equal string built elsewhere is
                // skipped with no events, while null to "" or "" to null counts as a change and
                // fires both events.
                if (this._DescAtributo != value)
                {
                    this.ValidateProperty("DescAtributo", value);
                    this.RaiseDataMemberChanging("DescAtributo");
                    this._DescAtributo = value;
                    this.RaiseDataMemberChanged("DescAtributo");
                }
            }
        }

        /// <summary>
        /// _DescAtributoResumido has the same 60-character metadata as DescAtributo, but the two
        /// are separate fields and setting one never updates the other.
        /// </summary>
        private string _DescAtributoResumido;
        [DataMember(IsRequired = true, Name = "DescAtributoResumido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Atributo Resumido", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_PRD_ARTIGO_GRADE.DESC_ATRIBUTO_RESUMIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_PRD_ARTIGO_GRADE.DESC_ATRIBUTO_RESUMIDO")]
        public string DescAtributoResumido
        {
            get
            {
                return this._DescAtributoResumido;
            }
            set
            {
                // Whitespace counts in the comparison: "AB" and "AB " are unequal, so a trailing
                // space from input fires a change.
                if (this._DescAtributoResumido != value)
                {
                    this.ValidateProperty("DescAtributoResumido", value);
                    this.RaiseDataMemberChanging("DescAtributoResumido");
                    this._DescAtributoResumido = value;
                    this.RaiseDataMemberChanged("DescAtributoResumido");
                }
            }
        }

        /// <summary>
        /// Starting here, the four DescResumidaAtributo fields drop IsRequired, so a payload
        /// without them still deserializes and leaves the field null. Their FunctionalPoint strings
        /// also say IsNull[true].
        /// </summary>
        private string _DescResumidaAtributo1;
        [DataMember(Name = "DescResumidaAtributo1", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Atributo1", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_1")]
        public string DescResumidaAtributo1
        {
            get
            {
                return this._DescResumidaAtributo1;
            }
            set
            {
                // An unchanged value returns before ValidateProperty, so assigning a stored value
                // again never revalidates it.
                if (this._DescResumidaAtributo1 != value)
                {
                    this.ValidateProperty("DescResumidaAtributo1", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributo1");
                    // The field is written only after ValidateProperty returns, so while
                    // validation runs the getter still returns the previous value.
                    this._DescResumidaAtributo1 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributo1");
                }
            }
        }

        /// <summary>
        /// DescResumidaAtributo2 repeats the pattern of DescResumidaAtributo1, with its own field,
        /// name string and FilterDataKey column.
        /// </summary>
        private string _DescResumidaAtributo2;
        [DataMember(Name = "DescResumidaAtributo2", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Atributo2", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_2")]
        public string DescResumidaAtributo2
        {
            get
            {
                return this._DescResumidaAtributo2;
            }
            set
            {
                if (this._DescResumidaAtributo2 != value)
                {
                    this.ValidateProperty("DescResumidaAtributo2", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributo2");
                    this._DescResumidaAtributo2 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributo2");
                }
            }
        }

        /// <summary>
        /// Display Order runs from 4 to 7 across DescResumidaAtributo1 to 4, which places them in
        /// slot order on generated forms.
        /// </summary>
        private string _DescResumidaAtributo3;
        [DataMember(Name = "DescResumidaAtributo3", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Atributo3", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_3")]
        public string DescResumidaAtributo3
        {
            get
            {
                return this._DescResumidaAtributo3;
            }
            set
            {
                if (this._DescResumidaAtributo3 != value)
                {
                    // Each of the four uses its own name string. Copying this block for a fifth
                    // slot means changing the field, the three strings and the DataMember name
                    // together.
                    this.ValidateProperty("DescResumidaAtributo3", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributo3");
                    this._DescResumidaAtributo3 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributo3");
                }
            }
        }

        /// <summary>
        /// DescResumidaAtributo4 closes the run. Like the others, it has IsNull[true] and
        /// IsEditable[false] in its FunctionalPoint string.
        /// </summary>
        private string _DescResumidaAtributo4;
        [DataMember(Name = "DescResumidaAtributo4", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Atributo4", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_4];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_4")]
        public string DescResumidaAtributo4
        {
            get
            {
                return this._DescResumidaAtributo4;
            }
            set
            {
                if (this._DescResumidaAtributo4 != value)
                {
                    this.ValidateProperty("DescResumidaAtributo4", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributo4");
                    this._DescResumidaAtributo4 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributo4");
                }
            }
        }

        /// <summary>
        /// IdArtigo is both the key of the parent article and the one column marked IsKey in the
        /// metadata map, so it groups all grid rows belonging to one article.
        /// </summary>
        private int _IdArtigo;
        /// <summary>
        /// IsRequired=true on IdArtigo means a payload without it fails to deserialize. The
        /// DataMember rule checks only that the member is present, not its value.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Media (PRD_ARTIGO)", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_PRD_ARTIGO_GRADE.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_PRD_ARTIGO_GRADE.ID_ARTIGO")]
        public int IdArtigo
        {
            get
            {
                return this._IdArtigo;
            }
            set
            {
                // Because the field starts at 0, assigning 0 to a new instance counts as
                // unchanged, so no validation runs and no events fire. Assigning 7 and then 7
                // again fires the events once.
                if (this._IdArtigo != value)
                {
                    this.ValidateProperty("IdArtigo", value);
                    // The change events carry only the property name, so a listener must read
                    // IdArtigo itself to learn the new value.
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }

        /// <summary>
        /// _IdAtributo is a plain int and stays 0 until a row value is assigned.
        /// </summary>
        private int _IdAtributo;
        [DataMember(IsRequired = true, Name = "IdAtributo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atributo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_PRD_ARTIGO_GRADE.ID_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_PRD_ARTIGO_GRADE.ID_ATRIBUTO")]
        public int IdAtributo
        {
            get
            {
                return this._IdAtributo;
            }
            set
            {
                if (this._IdAtributo != value)
                {
                    // IdAtributo follows the same zero rule as IdArtigo: 0 on a new instance is
                    // skipped, and any other int runs the full sequence.
                    this.ValidateProperty("IdAtributo", value);
                    this.RaiseDataMemberChanging("IdAtributo");
                    this._IdAtributo = value;
                    this.RaiseDataMemberChanged("IdAtributo");
                }
            }
        }

        /// <summary>
        /// The four nullable value ids pair with the four DescResumidaAtributo strings by their
        /// trailing number; a row may fill fewer than four, leaving the rest null.
        /// </summary>
        private Nullable<int> _IdAtributoDefinicaoValor1;
        /// <summary>
        /// Valor1 is shown through ObjectClass LookUpTextBox, while Valor2 to Valor4 use
        /// NumericTextBox in their FunctionalPoint strings.
        /// </summary>
        [DataMember(Name = "IdAtributoDefinicaoValor1", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atributo Definicao Valor 1", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_1")]
        public Nullable<int> IdAtributoDefinicaoValor1
        {
            get
            {
                // The getter returns the nullable as stored. Callers must check HasValue before
                // reading .Value, or an unfilled slot throws InvalidOperationException.
                return this._IdAtributoDefinicaoValor1;
            }
            set
            {
                // For Nullable<int>, != is lifted, so null to null counts as unchanged and null to
                // 0 counts as a change.
                if (this._IdAtributoDefinicaoValor1 != value)
                {
                    // A null Nullable<int> reaches ValidateProperty as a null reference, because
                    // boxing an empty Nullable yields null. A value such as 5 arrives as a boxed
                    // int.
                    this.ValidateProperty("IdAtributoDefinicaoValor1", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicaoValor1");
                    this._IdAtributoDefinicaoValor1 = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicaoValor1");
                }
            }
        }

        private Nullable<int> _IdAtributoDefinicaoValor2;
        [DataMember(Name = "IdAtributoDefinicaoValor2", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atributo Definicao Valor 2", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_2")]
        public Nullable<int> IdAtributoDefinicaoValor2
        {
            get
            {
                return this._IdAtributoDefinicaoValor2;
            }
            set
            {
                // Worked through: with the field null, assigning 5 makes the lifted != true and
                // both events fire. Assigning 5 again makes it false and nothing happens.
                // Assigning null makes it true again.
                if (this._IdAtributoDefinicaoValor2 != value)
                {
                    this.ValidateProperty("IdAtributoDefinicaoValor2", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicaoValor2");
                    this._IdAtributoDefinicaoValor2 = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicaoValor2");
                }
            }
        }

        private Nullable<int> _IdAtributoDefinicaoValor3;
        [DataMember(Name = "IdAtributoDefinicaoValor3", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atributo Definicao Valor 3", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_3")]
        public Nullable<int> IdAtributoDefinicaoValor3
        {
            get
            {
                return this._IdAtributoDefinicaoValor3;
            }
            set
            {
                // Slot 3 is compared on its own, so changing it never touches slots 1, 2 or 4.
                if (this._IdAtributoDefinicaoValor3 != value)
                {
                    this.ValidateProperty("IdAtributoDefinicaoValor3", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicaoValor3");
                    this._IdAtributoDefinicaoValor3 = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicaoValor3");
                }
            }
        }

        private Nullable<int> _IdAtributoDefinicaoValor4;
        [DataMember(Name = "IdAtributoDefinicaoValor4", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atributo Definicao Valor 4", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_4];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_4")]
        public Nullable<int> IdAtributoDefinicaoValor4
        {
            get
            {
                return this._IdAtributoDefinicaoValor4;
            }
            set
            {
                if (this._IdAtributoDefinicaoValor4 != value)
                {
                    this.ValidateProperty("IdAtributoDefinicaoValor4", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicaoValor4");
                    this._IdAtributoDefinicaoValor4 = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicaoValor4");
                }
            }
        }

        /// <summary>
        /// _IdGrade is a required, non-nullable int. A payload must carry it, and an object that
        /// was never assigned reports 0.
        /// </summary>
        private int _IdGrade;
        [DataMember(IsRequired = true, Name = "IdGrade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Grade", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_PRD_ARTIGO_GRADE.ID_GRADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_PRD_ARTIGO_GRADE.ID_GRADE")]
        public int IdGrade
        {
            get
            {
                return this._IdGrade;
            }
            set
            {
                // A new instance holds IdGrade 0, so assigning 12 runs validation and both events,
                // and assigning 12 again does nothing.
                if (this._IdGrade != value)
                {
                    this.ValidateProperty("IdGrade", value);
                    this.RaiseDataMemberChanging("IdGrade");
                    this._IdGrade = value;
                    this.RaiseDataMemberChanged("IdGrade");
                }
            }
        }

        /// <summary>
        /// Posicao is a byte, so positions run from 0 to 255; a wider value from the view would not
        /// fit.
        /// </summary>
        private byte _Posicao;
        /// <summary>
        /// OrderBySequence[0] on Posicao, with Ascending orientation, is the only sequence in this
        /// file not set to -1. That makes Posicao the column given a sort position.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Posicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Posicao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[0];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_PRD_ARTIGO_GRADE.POSICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_PRD_ARTIGO_GRADE.POSICAO")]
        public byte Posicao
        {
            get
            {
                return this._Posicao;
            }
            set
            {
                // Assigning an int needs an explicit cast to byte. An unchecked (byte)300 wraps to
                // 44 before this comparison runs, while a checked cast throws OverflowException.
                if (this._Posicao != value)
                {
                    // ValidateProperty receives the byte after it has been narrowed, so it cannot
                    // see what a wider source value was before the cast.
                    this.ValidateProperty("Posicao", value);
                    this.RaiseDataMemberChanging("Posicao");
                    this._Posicao = value;
                    // Changed fires only after the byte is stored, so handlers see the new
                    // position.
                    this.RaiseDataMemberChanged("Posicao");
                }
            }
        }
    }
}

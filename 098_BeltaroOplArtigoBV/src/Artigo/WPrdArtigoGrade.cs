/*
 * Defines one row of the W_PRD_ARTIGO_GRADE view, which its class attributes declare read-only and
 * not updatable, with EntityUniqueKey as its publication key. It holds fifteen column values plus
 * a lazily generated unique key and a reference to a parent PrdArtigo. Every column setter skips
 * unchanged values; otherwise it calls validation with the new value, raises a changing event,
 * stores the value and raises a changed event. LoadParent fills the parent reference by
 * serializing a one-condition search on IdArtigo and calling the domain service, so IdArtigo must
 * be set before it is called. CreateMetaDataMaps adds property-to-column maps for the same set to
 * the list built by the base class.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using Beltaro.Tools;
using System.Linq;
using Beltaro.Data;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    #region Partial
    public partial class WPrdArtigoGrade
    {
        /// <summary>
        /// Fills PrdArtigo with the article whose IdArtigo equals this row's IdArtigo at the moment
        /// of the call. While IdArtigo still holds its int default of 0, the search is made for 0.
        /// </summary>
        public void LoadParent(ArtigoDomainService context)
        {
            // The service method takes a whole list of searches serialized into one string, so
            // even this single condition is wrapped in a list.
            List<EntitySearch> lstEntitysSearch = new List<EntitySearch>();

            // The search targets the entity name "PrdArtigo"; the three expressions added below
            // (column name, operator and value) together state the condition IdArtigo ==
            // this.IdArtigo.
            EntitySearch entitySearch = new EntitySearch("PrdArtigo");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ColumnName, "IdArtigo"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is read from this.IdArtigo here, once; changing IdArtigo after this line
            // does not alter the search being built.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdArtigo));
            lstEntitysSearch.Add(entitySearch);

            // Converts the list into the string form that the service method accepts as its first
            // argument.
            String strEntitysSearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitysSearch);
            // Select(r => r) passes each result through unchanged. FirstOrDefault keeps the first
            // match and yields null when nothing matches, and that null is still assigned,
            // replacing any parent loaded earlier. If several articles came back, only the first
            // one is kept.
            this.PrdArtigo = context.GetPrdArtigoByEntitySearchNoAssociations(strEntitysSearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Returns a new list holding only this row, because the only navigation here is a single
        /// parent reference and not a list of details. A fresh list is built on each call, so a
        /// caller may add to it without touching another caller's list. Derived types can override
        /// it to add more entities.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> lstEntities = new List<object>() { this };
            return lstEntities;
        }

        /// <summary>
        /// Does nothing here because the row has no detail collections to clear. It is virtual so
        /// that a derived type can supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
        { }
    }
    #endregion

    [Serializable]
    [DataContract(IsReference = false, Name = "WPrdArtigoGrade")]
    [BeltaroPublicationView(PrimaryKeys = "WPrdArtigoGrade.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[WPrdArtigoGrade];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];Entities[W_PRD_ARTIGO_GRADE:IdArtigo];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[W_PRD_ARTIGO_GRADE];EntityRelations[];EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]")]
    public partial class WPrdArtigoGrade : Entity
    {
        #region Primitive Properties

        /// <summary>
        /// Backing field for the attribute code. The property is marked IsRequired in its data
        /// contract and IsNull[false] in its metadata, with a length limit of 10, the shortest of
        /// the string columns here.
        /// </summary>
        private string _CodAtributo;
        [DataMember(IsRequired = true, Name = "CodAtributo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Atributo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_PRD_ARTIGO_GRADE.COD_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_PRD_ARTIGO_GRADE.COD_ATRIBUTO")]
        public string CodAtributo
        {
            get
            {
                return this._CodAtributo;
            }
            set
            {
                // For strings, != compares the characters. Assigning an equal string, even a
                // different instance, changes nothing and raises no event. A null field and a
                // non-null value compare unequal, so the first real assignment always runs the
                // full setter.
                if (this._CodAtributo != value)
                {
                    // Validation receives the incoming value while the old one is still stored, so
                    // nothing in the field or in the events below has changed yet when it runs.
                    this.ValidateProperty("CodAtributo", value);
                    // The changing event is raised before the assignment, so a listener that reads
                    // the property there still sees the old value.
                    this.RaiseDataMemberChanging("CodAtributo");
                    this._CodAtributo = value;
                    // The changed event is raised after the assignment, so listeners read the new
                    // value. The same four-step order is repeated in each column setter of this
                    // type.
                    this.RaiseDataMemberChanged("CodAtributo");
                }
            }
        }

        /// <summary>
        /// Required description column, limited to 60 characters by BeltaroStringLength(60) and
        /// marked IsNull[false] in its metadata, like the code above.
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
                // Assigning null while the field is already null is a no-op, because two nulls
                // compare equal under string !=.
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
        /// Required short-description column. It follows the same guarded setter pattern and
        /// 60-character limit as DescAtributo.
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
        /// The four DescResumidaAtributo columns differ from the three string columns above. Their
        /// DataMember has no IsRequired, and their metadata gives IsNull[true], IsEditable[false]
        /// and a TextBox control rather than LookUpTextBox.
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
                // An optional column can go from a value back to null. The guard sees the values
                // as different, so validation and both events run for that change.
                if (this._DescResumidaAtributo1 != value)
                {
                    this.ValidateProperty("DescResumidaAtributo1", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributo1");
                    this._DescResumidaAtributo1 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributo1");
                }
            }
        }

        /// <summary>
        /// Second optional short description. It is the same as DescResumidaAtributo1 apart from
        /// its name, display order 5 and column DESC_RESUMIDA_ATRIBUTO_2.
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
        /// Third optional short description, mapped to DESC_RESUMIDA_ATRIBUTO_3. It follows the
        /// same nullable, non-editable metadata as the other three.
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
                    this.ValidateProperty("DescResumidaAtributo3", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributo3");
                    this._DescResumidaAtributo3 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributo3");
                }
            }
        }

        /// <summary>
        /// Fourth optional short description, mapped to DESC_RESUMIDA_ATRIBUTO_4. It is the last
        /// string column of the row.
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
        /// Article id. LoadParent uses it as the search value, the association on PrdArtigo pairs
        /// it with PrdArtigo.IdArtigo, and it is the only map that CreateMetaDataMaps marks IsKey =
        /// true. Being an int, it holds 0 until it is assigned.
        /// </summary>
        private int _IdArtigo;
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
                // For int the guard is a plain value comparison. Setting 15 when the field already
                // holds 15 skips validation and both events.
                if (this._IdArtigo != value)
                {
                    this.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }

        /// <summary>
        /// Required attribute id, a non-nullable int with precision 12 in its metadata. It holds 0
        /// until set, and the same guarded setter applies.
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
                    this.ValidateProperty("IdAtributo", value);
                    this.RaiseDataMemberChanging("IdAtributo");
                    this._IdAtributo = value;
                    this.RaiseDataMemberChanged("IdAtributo");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt;, so null means no value. The lifted != treats two nulls as equal and
        /// null against any number as unequal.
        /// </summary>
        private Nullable<int> _IdAtributoDefinicaoValor1;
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
                return this._IdAtributoDefinicaoValor1;
            }
            set
            {
                // Tracing the guard: null to null does nothing, null to 3 runs validation and both
                // events, 3 to 3 does nothing, and 3 to null runs them again.
                if (this._IdAtributoDefinicaoValor1 != value)
                {
                    this.ValidateProperty("IdAtributoDefinicaoValor1", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicaoValor1");
                    this._IdAtributoDefinicaoValor1 = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicaoValor1");
                }
            }
        }

        /// <summary>
        /// Valor2 to Valor4 use a NumericTextBox control in their metadata, whereas Valor1 uses
        /// LookUpTextBox. Otherwise they share the same nullable setter and map layout.
        /// </summary>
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
                // The same lifted comparison as in IdAtributoDefinicaoValor1 decides whether
                // validation and events run.
                if (this._IdAtributoDefinicaoValor2 != value)
                {
                    this.ValidateProperty("IdAtributoDefinicaoValor2", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicaoValor2");
                    this._IdAtributoDefinicaoValor2 = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicaoValor2");
                }
            }
        }

        /// <summary>
        /// Third nullable definition-value id, mapped to ID_ATRIBUTO_DEFINICAO_VALOR_3.
        /// </summary>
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
                if (this._IdAtributoDefinicaoValor3 != value)
                {
                    this.ValidateProperty("IdAtributoDefinicaoValor3", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicaoValor3");
                    this._IdAtributoDefinicaoValor3 = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicaoValor3");
                }
            }
        }

        /// <summary>
        /// Fourth nullable definition-value id, mapped to ID_ATRIBUTO_DEFINICAO_VALOR_4. It is the
        /// last of the four parallel slots.
        /// </summary>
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
        /// Required grade id, a non-nullable int. Its map in CreateMetaDataMaps is plain, with
        /// IsKey and IsFK both false.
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
        /// Position is stored as a byte, so the type allows only 0 to 255 and its metadata gives
        /// Precision[3:0]. It is the only property here whose metadata gives OrderBySequence[0];
        /// every other property gives -1.
        /// </summary>
        private byte _Posicao;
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
                // The byte comparison means that setting 7 over an existing 7 raises nothing,
                // while 7 to 8 runs validation and both events.
                if (this._Posicao != value)
                {
                    this.ValidateProperty("Posicao", value);
                    this.RaiseDataMemberChanging("Posicao");
                    this._Posicao = value;
                    this.RaiseDataMemberChanged("Posicao");
                }
            }
        }

        /// <summary>
        /// Backing field for the row's key, the only property carrying the Key attribute and the
        /// key named in the class's publication view. It has no column map in CreateMetaDataMaps.
        /// </summary>
        private System.Guid _entityUniqueKey;
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Key()]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // When the stored value passes the IsNullOrEmpty check, the getter writes a
                // NewGuid straight into the field. It bypasses the setter, so no validation or
                // events run for it. The first read fixes the key, and later reads return the same
                // one.
                if (this._entityUniqueKey.IsNullOrEmpty()) this._entityUniqueKey = System.Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set
            {
                // The setter compares against the raw field, not the getter. Setting a key before
                // any read compares it with the unassigned field and does not trigger generation.
                if (this._entityUniqueKey != value)
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        #endregion

        #region Navigation Properties

        /// <summary>
        /// Parent article reference, filled by LoadParent. Its association
        /// FK_PrdArtigo_WPrdArtigoGrade joins IdArtigo on this side to IdArtigo on PrdArtigo. It
        /// has no column map in CreateMetaDataMaps.
        /// </summary>
        private PrdArtigo _PrdArtigo;
        [DataMember(Name = "PrdArtigo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_PrdArtigo_WPrdArtigoGrade", "IdArtigo", "IdArtigo", IsForeignKey = true)]
        public PrdArtigo PrdArtigo
        {
            get
            {
                return this._PrdArtigo;
            }
            set
            {
                // ReferenceEquals compares identity. Assigning a different PrdArtigo instance with
                // the same data still counts as a change, while assigning the same instance or
                // null over null does not.
                if (!ReferenceEquals(this._PrdArtigo, value))
                {
                    // Unlike the column setters, this one calls no ValidateProperty and raises no
                    // data-member changing or changed events. It only assigns and then raises a
                    // single property notification.
                    this._PrdArtigo = value;
                    // The notification is raised under the name "PrdArtigo", so a binding to
                    // PrdArtigo hears this change.
                    this.RaisePropertyChanged("PrdArtigo");
                }
            }
        }
        #endregion

        /// <summary>
        /// Extends the base class's metadata with the entity set
        /// BeltaroOperacional.W_PRD_ARTIGO_GRADE and one map for each column property, linking the
        /// C# property name (Source) to the column (Target).
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base list so that the entries the base produces are kept and
            // returned along with this row's.
            var metaDataMapList = base.CreateMetaDataMaps();
            // Looks for an entry that the base may already have created for this set.
            // FirstOrDefault yields null when there is none, which leads to the branch below.
            var entityMetaData = metaDataMapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.W_PRD_ARTIGO_GRADE").FirstOrDefault();
            if (entityMetaData == null)
            {
                // Creates the entry with CheckExistence false and binds it to the
                // W_PRD_ARTIGO_GRADE EDM type named in the class's FunctionalPoint. Adding it to
                // the list is what makes it part of the returned result.
                entityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.W_PRD_ARTIGO_GRADE), QualifiedEntitySetName = "BeltaroOperacional.W_PRD_ARTIGO_GRADE" };
                metaDataMapList.Add(entityMetaData);
            }
            // Each map's EdmKey matches the EdmKey in the property's BeltaroPublicationField
            // attribute, and its Target matches the column in that key. If the base already held
            // an entry for this set, these maps are appended to that entry's existing
            // PropertiesMap.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_PRD_ARTIGO_GRADE.POSICAO", Source = "Posicao", Target = "POSICAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_PRD_ARTIGO_GRADE", RelationPropertyName = "W_PRD_ARTIGO_GRADE" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_PRD_ARTIGO_GRADE.ID_GRADE", Source = "IdGrade", Target = "ID_GRADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_PRD_ARTIGO_GRADE", RelationPropertyName = "W_PRD_ARTIGO_GRADE" });
            // IdArtigo is the only map with IsKey = true. All fifteen maps set IsFK and
            // NoUpdatable to false.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_PRD_ARTIGO_GRADE.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_PRD_ARTIGO_GRADE", RelationPropertyName = "W_PRD_ARTIGO_GRADE" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_PRD_ARTIGO_GRADE.ID_ATRIBUTO", Source = "IdAtributo", Target = "ID_ATRIBUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_PRD_ARTIGO_GRADE", RelationPropertyName = "W_PRD_ARTIGO_GRADE" });
            // The string columns begin here; their Source names are exactly the property names
            // used by the setters' notifications.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_PRD_ARTIGO_GRADE.COD_ATRIBUTO", Source = "CodAtributo", Target = "COD_ATRIBUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_PRD_ARTIGO_GRADE", RelationPropertyName = "W_PRD_ARTIGO_GRADE" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_PRD_ARTIGO_GRADE.DESC_ATRIBUTO", Source = "DescAtributo", Target = "DESC_ATRIBUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_PRD_ARTIGO_GRADE", RelationPropertyName = "W_PRD_ARTIGO_GRADE" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_PRD_ARTIGO_GRADE.DESC_ATRIBUTO_RESUMIDO", Source = "DescAtributoResumido", Target = "DESC_ATRIBUTO_RESUMIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_PRD_ARTIGO_GRADE", RelationPropertyName = "W_PRD_ARTIGO_GRADE" });
            // The four optional short-description columns are mapped one to one, suffix 1 to 4, in
            // order.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_1", Source = "DescResumidaAtributo1", Target = "DESC_RESUMIDA_ATRIBUTO_1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_PRD_ARTIGO_GRADE", RelationPropertyName = "W_PRD_ARTIGO_GRADE" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_2", Source = "DescResumidaAtributo2", Target = "DESC_RESUMIDA_ATRIBUTO_2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_PRD_ARTIGO_GRADE", RelationPropertyName = "W_PRD_ARTIGO_GRADE" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_3", Source = "DescResumidaAtributo3", Target = "DESC_RESUMIDA_ATRIBUTO_3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_PRD_ARTIGO_GRADE", RelationPropertyName = "W_PRD_ARTIGO_GRADE" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_PRD_ARTIGO_GRADE.DESC_RESUMIDA_ATRIBUTO_4", Source = "DescResumidaAtributo4", Target = "DESC_RESUMIDA_ATRIBUTO_4", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_PRD_ARTIGO_GRADE", RelationPropertyName = "W_PRD_ARTIGO_GRADE" });
            // The four nullable definition-value ids follow, again one map per suffix 1 to 4.
            // Valor1 is the only one of them that sets TargetKeyName.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_1", Source = "IdAtributoDefinicaoValor1", Target = "ID_ATRIBUTO_DEFINICAO_VALOR_1", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_PRD_ARTIGO_GRADE", RelationPropertyName = "W_PRD_ARTIGO_GRADE" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_2", Source = "IdAtributoDefinicaoValor2", Target = "ID_ATRIBUTO_DEFINICAO_VALOR_2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_PRD_ARTIGO_GRADE", RelationPropertyName = "W_PRD_ARTIGO_GRADE" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_3", Source = "IdAtributoDefinicaoValor3", Target = "ID_ATRIBUTO_DEFINICAO_VALOR_3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_PRD_ARTIGO_GRADE", RelationPropertyName = "W_PRD_ARTIGO_GRADE" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_PRD_ARTIGO_GRADE.ID_ATRIBUTO_DEFINICAO_VALOR_4", Source = "IdAtributoDefinicaoValor4", Target = "ID_ATRIBUTO_DEFINICAO_VALOR_4", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_PRD_ARTIGO_GRADE", RelationPropertyName = "W_PRD_ARTIGO_GRADE" });
            // Returns the same list object received from the base, now holding this set's entry
            // with fifteen property maps, one for each column property. EntityUniqueKey and
            // PrdArtigo have no maps.
            return metaDataMapList;
        }
    }
}

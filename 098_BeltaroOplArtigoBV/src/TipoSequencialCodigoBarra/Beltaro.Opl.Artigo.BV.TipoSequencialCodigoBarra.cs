/*
 * Defines a serializable data entity for one row of TBC_SEQUENCIAL_CODIGO_BARRA: two descriptions,
 * its own id, the id of a parent row in TBC_TIPO_SEQUENCIAL_CODIGO_BARRA, a nullable current
 * number, and a start and end value. Each scalar setter does nothing when the value is unchanged;
 * otherwise it validates, raises a changing notification, writes the field and raises a changed
 * notification. LoadParent builds a serialized equality filter on the parent id and asks the
 * domain service for the matching parent row. CreateMetaDataMaps extends the base class's metadata
 * list with one property-to-column map for each of the seven scalar properties.
 */
namespace Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra {
    using System.Linq;
    /// <summary>
    /// The class attributes name ID_SEQUENCIAL_CODIGO_BARRA as the primary key, mark the view as
    /// not updatable, and give TBC_TIPO_SEQUENCIAL_CODIGO_BARRA as the parent entity, with a
    /// subquery template over TBC_SEQUENCIAL_CODIGO_BARRA_LISTA that uses #ParentAlias# and #Alias#
    /// placeholders.
    /// </summary>
    [System.Serializable]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="TBC_SEQUENCIAL_CODIGO_BARRA.ID_SEQUENCIAL_CODIGO_BARRA", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Sequenciais];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.TBC_SEQUENCIAL_CODIGO_BARRA_LISTA as #Alias#];EdmEntityName[TBC_SEQUENCIAL_CODIGO_BARRA];EntityRelations[TBC_TIPO_SEQUENCIAL_CODIGO_BARRA(TBC_TIPO_SEQUENCIAL_CODIGO_BARRA)];EdmParentEntityName[TBC_TIPO_SEQUENCIAL_CODIGO_BARRA];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContract(IsReference=false, Name="TbcSequencialCodigoBarra")]
    public class TbcSequencialCodigoBarra : Beltaro.Data.Entity {
        private string _DescFixaSequencial;
        private string _DescSequencialCodigoBarra;
        private int _IdSequencialCodigoBarra;
        private int _IdTipoSequencialCodigoBarra;
        /// <summary>
        /// The only nullable backing field, so "no value" and zero are distinct states for
        /// NumeroAtual; the default constructor starts it at zero, not null.
        /// </summary>
        private System.Nullable<long> _NumeroAtual;
        private long _ValorFim;
        private long _ValorInicio;
        /// <summary>
        /// Holds the parent row. It is filled only by LoadParent or by direct assignment, and it is
        /// not part of the column maps built in CreateMetaDataMaps.
        /// </summary>
        private TbcTipoSequencialCodigoBarra _TbcTipoSequencialCodigoBarra;
        /// <summary>
        /// Chains to the other constructor with true, so an instance made this way starts with
        /// NumeroAtual set to 0.
        /// </summary>
        public TbcSequencialCodigoBarra() : this(true) {
        }
        /// <summary>
        /// Passing false skips every default, which leaves NumeroAtual null (HasValue false) and
        /// every other field at its CLR default.
        /// </summary>
        public TbcSequencialCodigoBarra(bool setDefaults) {
            if (setDefaults) {
                // Assigning through the property rather than the field means ValidateProperty and
                // both change notifications run, because null to 0 counts as a change in the
                // setter's HasValue test.
                this.NumeroAtual = new System.Nullable<long>(((long)(0)));
            }
        }
        /// <summary>
        /// Looks up the parent row by the current IdTipoSequencialCodigoBarra. For example, with
        /// IdTipoSequencialCodigoBarra = 5 the filter reads IdTipoSequencialCodigoBarra == 5. If
        /// the service returns no rows, TbcTipoSequencialCodigoBarra becomes null. If it returns
        /// several, the first is kept.
        /// </summary>
        public void LoadParent(TipoSequencialCodigoBarraDomainService context) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            // The search is named after the parent type, and its three expressions are added in
            // the order property name, operator, value, which together form one comparison.
            Beltaro.Tools.EntitySearch parentFilter = new Beltaro.Tools.EntitySearch("TbcTipoSequencialCodigoBarra");
            parentFilter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdTipoSequencialCodigoBarra"));
            parentFilter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            // The id value is read at the moment of the call, so the property must be set before
            // LoadParent is called. A later change to the id does not reload the parent.
            parentFilter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, this.IdTipoSequencialCodigoBarra));
            entitySearch.Add(parentFilter);
            // The domain service method takes the filter as a string, so the whole list of
            // searches is serialized into a single clause.
            string clause = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            // The second argument is passed as an empty string. Select(t => t) is an identity
            // projection, and FirstOrDefault yields null on an empty result.
            this.TbcTipoSequencialCodigoBarra = context.GetTbcTipoSequencialCodigoBarraByEntitySearchNoAssociations(clause, "").Select(t => t).FirstOrDefault();
        }
        /// <summary>
        /// Returns a new list on each call that holds only this instance. Being virtual, it lets
        /// derived types add related entities.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities() {
            System.Collections.Generic.List<object> flatEntities = new System.Collections.Generic.List<object>() {
                this};
            return flatEntities;
        }
        /// <summary>
        /// Empty here. It does nothing unless a derived type overrides it.
        /// </summary>
        public virtual void ResetDetails() {
        }
        /// <summary>
        /// Optional text of at most 128 characters (IsNull true, not required), shown first in
        /// generated forms.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="DescFixaSequencial", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Parte Fixa", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(128)]
        [Beltaro.Tools.FunctionalPoint("Precision[128:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_SEQUENCIAL_CODIGO_BARRA.DESC_FIXA_SEQUENCIAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_SEQUENCIAL_CODIGO_BARRA.DESC_FIXA_SEQUENCIAL")]
        public string DescFixaSequencial {
            get {
                return this._DescFixaSequencial;
            }
            set {
                // String != compares contents, so reassigning the same text skips validation and
                // both notifications.
                if ((this._DescFixaSequencial != value)) {
                    // Validation runs before the changing notification and before the write. If
                    // ValidateProperty throws, nothing is raised and the field keeps its old
                    // value.
                    this.ValidateProperty("DescFixaSequencial", value);
                    this.RaiseDataMemberChanging("DescFixaSequencial");
                    this._DescFixaSequencial = value;
                    this.RaiseDataMemberChanged("DescFixaSequencial");
                }
            }
        }
        /// <summary>
        /// Required text of at most 100 characters. IsRequired on DataMember makes the data
        /// contract serializer expect this member to be present.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired=true, Name="DescSequencialCodigoBarra", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Descrição", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_SEQUENCIAL_CODIGO_BARRA.DESC_SEQUENCIAL_CODIGO_BARRA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_SEQUENCIAL_CODIGO_BARRA.DESC_SEQUENCIAL_CODIGO_BARRA")]
        public string DescSequencialCodigoBarra {
            get {
                return this._DescSequencialCodigoBarra;
            }
            set {
                // Same guard-validate-notify-write-notify sequence as DescFixaSequencial; keep the
                // four steps in this order so listeners see the old value on changing and the new
                // one on changed.
                if ((this._DescSequencialCodigoBarra != value)) {
                    this.ValidateProperty("DescSequencialCodigoBarra", value);
                    this.RaiseDataMemberChanging("DescSequencialCodigoBarra");
                    this._DescSequencialCodigoBarra = value;
                    this.RaiseDataMemberChanged("DescSequencialCodigoBarra");
                }
            }
        }
        /// <summary>
        /// Marked as the entity key and as an automatic sequence (IsAutomaticSequency true), and
        /// hidden from generated fields (AutoGenerateField false).
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired=true, Name="IdSequencialCodigoBarra", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Sequencial Codigo Barra", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_SEQUENCIAL_CODIGO_BARRA.ID_SEQUENCIAL_CODIGO_BARRA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_SEQUENCIAL_CODIGO_BARRA.ID_SEQUENCIAL_CODIGO_BARRA")]
        public int IdSequencialCodigoBarra {
            get {
                return this._IdSequencialCodigoBarra;
            }
            set {
                // Integer comparison, so assigning the current id is a no-op with no validation
                // and no events.
                if ((this._IdSequencialCodigoBarra != value)) {
                    this.ValidateProperty("IdSequencialCodigoBarra", value);
                    this.RaiseDataMemberChanging("IdSequencialCodigoBarra");
                    this._IdSequencialCodigoBarra = value;
                    this.RaiseDataMemberChanged("IdSequencialCodigoBarra");
                }
            }
        }
        /// <summary>
        /// The foreign key to the parent type row, edited through the
        /// LookUpTbcTipoSequencialCodigoBarra lookup. The lookup displays and returns only
        /// IdTipoSequencialCodigoBarra.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired=true, Name="IdTipoSequencialCodigoBarra", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Tipo Sequencial Codigo Barra", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcTipoSequencialCodigoBarra];LookUpTitle[Seleção de (Id Tipo Sequencial Codigo Barra)];LookUpQuery[executeLookUpTbcTipoSequencialCodigoBarra];LookUpFinalize[finalizeLookUpTbcTipoSequencialCodigoBarra];LookUpDisplayColumns[{\"IdTipoSequencialCodigoBarra\" : \"Id Tipo Sequencial Codigo Barra\"}];LookUpColumns[{\"IdTipoSequencialCodigoBarra\" : true}];FilterDataKey[TBC_SEQUENCIAL_CODIGO_BARRA.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.ID_TIPO_SEQUENCIAL_CODIGO_BARRA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="int#IdTipoSequencialCodigoBarra#true##10:0##Id Tipo Sequencial Codigo Barra#0#true##::LookUpTbcTipoSequencialCodigoBarra##false#false#TBC_TIPO_SEQUENCIAL_CODIGO_BARRA#TBC_TIPO_SEQUENCIAL_CODIGO_BARRA#Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra#IQueryable###true#false", EdmKey="TBC_SEQUENCIAL_CODIGO_BARRA.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.ID_TIPO_SEQUENCIAL_CODIGO_BARRA")]
        public int IdTipoSequencialCodigoBarra {
            get {
                return this._IdTipoSequencialCodigoBarra;
            }
            set {
                // Changing this id does not clear or reload TbcTipoSequencialCodigoBarra. The two
                // stay out of step until LoadParent runs again.
                if ((this._IdTipoSequencialCodigoBarra != value)) {
                    this.ValidateProperty("IdTipoSequencialCodigoBarra", value);
                    this.RaiseDataMemberChanging("IdTipoSequencialCodigoBarra");
                    this._IdTipoSequencialCodigoBarra = value;
                    this.RaiseDataMemberChanged("IdTipoSequencialCodigoBarra");
                }
            }
        }
        /// <summary>
        /// Nullable 19-digit number whose metadata default is 0, the same value the default
        /// constructor assigns.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="NumeroAtual", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Número Atual", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_SEQUENCIAL_CODIGO_BARRA.NUMERO_ATUAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_SEQUENCIAL_CODIGO_BARRA.NUMERO_ATUAL")]
        public System.Nullable<long> NumeroAtual {
            get {
                return this._NumeroAtual;
            }
            set {
                // Copying both values into locals keeps the comparison below on plain nullable
                // values.
                long? oldValue = this._NumeroAtual;
                long? newValue = value;
                // Two nullables count as equal only when both HasValue flags match and their
                // values or defaults match. For example, old 7 and new 7 is a no-op. Old null and
                // new 0 gives 0 == 0 but false != true, so the else branch runs.
                if (((oldValue.GetValueOrDefault() == newValue.GetValueOrDefault()) 
                            && (oldValue.HasValue == newValue.HasValue))) {
                }
                else {
                    // Runs only on a real change, with the same validate, changing, write, changed
                    // order as the other scalar setters.
                    this.ValidateProperty("NumeroAtual", value);
                    this.RaiseDataMemberChanging("NumeroAtual");
                    this._NumeroAtual = value;
                    this.RaiseDataMemberChanged("NumeroAtual");
                }
            }
        }
        /// <summary>
        /// Required 19-digit end of the range ("Range Fim"). This class does not compare it with
        /// ValorInicio or NumeroAtual.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired=true, Name="ValorFim", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Range Fim", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_SEQUENCIAL_CODIGO_BARRA.VALOR_FIM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_SEQUENCIAL_CODIGO_BARRA.VALOR_FIM")]
        public long ValorFim {
            get {
                return this._ValorFim;
            }
            set {
                // Long comparison; an equal value skips validation and notifications.
                if ((this._ValorFim != value)) {
                    this.ValidateProperty("ValorFim", value);
                    this.RaiseDataMemberChanging("ValorFim");
                    this._ValorFim = value;
                    this.RaiseDataMemberChanged("ValorFim");
                }
            }
        }
        /// <summary>
        /// Required 19-digit start of the range ("Range Inicio"), shown after the end value because
        /// its Order is 6 and ValorFim's is 5.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired=true, Name="ValorInicio", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Range Inicio", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_SEQUENCIAL_CODIGO_BARRA.VALOR_INICIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_SEQUENCIAL_CODIGO_BARRA.VALOR_INICIO")]
        public long ValorInicio {
            get {
                return this._ValorInicio;
            }
            set {
                // Same no-op guard as ValorFim: only a different long triggers validation and the
                // change events.
                if ((this._ValorInicio != value)) {
                    this.ValidateProperty("ValorInicio", value);
                    this.RaiseDataMemberChanging("ValorInicio");
                    this._ValorInicio = value;
                    this.RaiseDataMemberChanged("ValorInicio");
                }
            }
        }
        /// <summary>
        /// Navigation property to the parent row. The Association pairs IdTipoSequencialCodigoBarra
        /// on both ends and marks this side as holding the foreign key. Include asks the domain
        /// service to send the parent along with this entity. XmlIgnore and SoapIgnore leave it out
        /// of XML and SOAP output.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="TbcTipoSequencialCodigoBarra", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.ComponentModel.DataAnnotations.Association("FK_TbcTipoSequencialCodigoBarra_TbcSequencialCodigoBarra", "IdTipoSequencialCodigoBarra", "IdTipoSequencialCodigoBarra", IsForeignKey=true)]
        public TbcTipoSequencialCodigoBarra TbcTipoSequencialCodigoBarra {
            get {
                return this._TbcTipoSequencialCodigoBarra;
            }
            set {
                // Unlike the scalar setters, this raises no validation and no changing event, only
                // RaisePropertyChanged. It also does not copy the parent's id into
                // IdTipoSequencialCodigoBarra.
                if ((this._TbcTipoSequencialCodigoBarra != value)) {
                    this._TbcTipoSequencialCodigoBarra = value;
                    this.RaisePropertyChanged("TbcTipoSequencialCodigoBarra");
                }
            }
        }
        /// <summary>
        /// Starts from the base class's list and finds or creates the entry for this entity set. It
        /// then appends seven property maps, one for each scalar property, each pairing a Source
        /// property with a Target column.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            Beltaro.Data.EdmEntityMetaData ttMap;
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            // FirstOrDefault returns null when the base list has no entry for this entity set,
            // which sends control into the creation branch.
            ttMap = metaDataMaps.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.TBC_SEQUENCIAL_CODIGO_BARRA")).FirstOrDefault();
            if ((ttMap == null)) {
                ttMap = new Beltaro.Data.EdmEntityMetaData();
                // A newly created entry gets CheckExistence false, the generated EDM type for the
                // table and the same qualified set name used in the lookup above. It is added to
                // the list so that the returned list contains it.
                ttMap.CheckExistence = false;
                ttMap.EdmEntityType = typeof(Beltaro.Operacional.BM.TBC_SEQUENCIAL_CODIGO_BARRA);
                ttMap.QualifiedEntitySetName = "BeltaroOperacional.TBC_SEQUENCIAL_CODIGO_BARRA";
                metaDataMaps.Add(ttMap);
            }
            // The maps are appended to whichever entry was found or created. An entry that came
            // from the base list keeps its existing maps, and these are added after them.
            ttMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.VALOR_FIM", 
                        Source = "ValorFim", 
                        Target = "VALOR_FIM", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "BeltaroOperacional.TBC_SEQUENCIAL_CODIGO_BARRA", 
                        RelationPropertyName = "TBC_SEQUENCIAL_CODIGO_BARRA"});
            // Maps the nullable NumeroAtual to NUMERO_ATUAL. Like the other non-key columns it is
            // updatable and is neither key nor foreign key.
            ttMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.NUMERO_ATUAL", 
                        Source = "NumeroAtual", 
                        Target = "NUMERO_ATUAL", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "BeltaroOperacional.TBC_SEQUENCIAL_CODIGO_BARRA", 
                        RelationPropertyName = "TBC_SEQUENCIAL_CODIGO_BARRA"});
            ttMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.VALOR_INICIO", 
                        Source = "ValorInicio", 
                        Target = "VALOR_INICIO", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "BeltaroOperacional.TBC_SEQUENCIAL_CODIGO_BARRA", 
                        RelationPropertyName = "TBC_SEQUENCIAL_CODIGO_BARRA"});
            // Maps DescFixaSequencial to DESC_FIXA_SEQUENCIAL. The maps are not added in property
            // declaration order, so nothing should rely on their positions in the list.
            ttMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.DESC_FIXA_SEQUENCIAL", 
                        Source = "DescFixaSequencial", 
                        Target = "DESC_FIXA_SEQUENCIAL", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "BeltaroOperacional.TBC_SEQUENCIAL_CODIGO_BARRA", 
                        RelationPropertyName = "TBC_SEQUENCIAL_CODIGO_BARRA"});
            // The only map with IsKey true, matching the Key attribute and the class's
            // PrimaryKeys. It sets TargetKeyName to an empty string.
            ttMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.ID_SEQUENCIAL_CODIGO_BARRA", 
                        Source = "IdSequencialCodigoBarra", 
                        Target = "ID_SEQUENCIAL_CODIGO_BARRA", 
                        TargetKeyName = "", 
                        NoUpdatable = false, 
                        IsKey = true, 
                        IsFK = false, 
                        QualifiedEntitySetName = "BeltaroOperacional.TBC_SEQUENCIAL_CODIGO_BARRA", 
                        RelationPropertyName = "TBC_SEQUENCIAL_CODIGO_BARRA"});
            ttMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.DESC_SEQUENCIAL_CODIGO_BARRA", 
                        Source = "DescSequencialCodigoBarra", 
                        Target = "DESC_SEQUENCIAL_CODIGO_BARRA", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "BeltaroOperacional.TBC_SEQUENCIAL_CODIGO_BARRA", 
                        RelationPropertyName = "TBC_SEQUENCIAL_CODIGO_BARRA"});
            // The only map with IsFK true. Its three-part EdmKey runs through the parent table,
            // and its QualifiedEntitySetName and RelationPropertyName name
            // TBC_TIPO_SEQUENCIAL_CODIGO_BARRA, although the map is stored in this table's entry.
            ttMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                        EdmKey = "TBC_SEQUENCIAL_CODIGO_BARRA.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.ID_TIPO_SEQUENCIAL_CODIGO_BARRA", 
                        Source = "IdTipoSequencialCodigoBarra", 
                        Target = "ID_TIPO_SEQUENCIAL_CODIGO_BARRA", 
                        TargetKeyName = "", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = true, 
                        QualifiedEntitySetName = "BeltaroOperacional.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA", 
                        RelationPropertyName = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA"});
            // Returns the same list that the base call produced, now holding this entity's entry
            // and its seven new maps.
            return metaDataMaps;
        }
    }
}

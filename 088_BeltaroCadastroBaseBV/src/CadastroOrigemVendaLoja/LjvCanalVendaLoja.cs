/*
 * Models one store sales channel record, with a composed list of authorization child records.
 * FillDetails loads the children from the domain service, filtered by this record's
 * IdCanalVendaLoja. GetFlatEntities and ResetDetails walk that same child list, and
 * AdjustHierarchyForSaving rebuilds parent-child links inside a submitted change set.
 * CreateMetaDataMaps maps five properties onto columns of the LJV_CANAL_VENDA_LOJA entity set.
 * OnSavingChanges runs before a save and rejects some inserts and deletes; OnSavedChanges runs
 * after an insert and copies the stored key into the origin code.
 */
namespace Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.Composition;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Representa um 'LjvCanalVendaLoja' na view 'View_LJV_CANAL_VENDA_LOJA'
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LjvCanalVendaLoja")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_CANAL_VENDA_LOJA.ID_CANAL_VENDA_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvCanalVendaLoja,LjvCanalVendaLoja.LjvCanalVendaLojaAutorizacao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_CANAL_VENDA_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja")]
    public class LjvCanalVendaLoja : Beltaro.Data.Entity
    {
        private int _CodOrigemVendaLoja;
        private string _DescCanalVenda;
        private int _IdCanalVendaLoja;
        private bool _Inativo;
        private short _Status;
        private bool _UsuarioFranqueado;
        /// <summary>
        /// Backing store for the composed children. The property getter replaces null with an empty
        /// list, so readers through the property never see null; only ResetDetails and the setter
        /// put null back here.
        /// </summary>
        private IEnumerable<LjvCanalVendaLojaAutorizacao> _LjvCanalVendaLojaAutorizacaoList;
        /// <summary>
        /// Cache for the status label. The StatusName getter rebuilds it on each read, so a value
        /// stored through the setter lasts only until the next get.
        /// </summary>
        private string _statusName;
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public LjvCanalVendaLoja() : this(true)
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="setDefaults">Defina se os valores default devem ser setados.</param>
        public LjvCanalVendaLoja(bool setDefaults)
        {
            // When setDefaults is false, UsuarioFranqueado keeps the field default of false and no
            // change events fire during construction.
            if (setDefaults)
            {
                // This goes through the property setter rather than the field. Because the field
                // starts as false, the assignment runs validation and raises the changing and
                // changed events for UsuarioFranqueado.
                this.UsuarioFranqueado = true;
            }
        }
        
        /// <summary>
        /// Gets the entities that are directly or indirectly composed by the current entity, including itself.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // The result always starts with this entity itself. Each child then adds whatever its
            // own GetFlatEntities returns, so a record with two children that have no descendants
            // yields three items: the parent, then the children in list order.
            var flatEntities = new List<object> { this };
            // The getter never returns null, so the Count() > 0 test is what actually skips the
            // loop for a record with no children.
            if (this.LjvCanalVendaLojaAutorizacaoList != null && this.LjvCanalVendaLojaAutorizacaoList.Count() > 0)
            {
                foreach (var ljvcanalvendalojaautorizacao in this.LjvCanalVendaLojaAutorizacaoList)
                {
                    flatEntities.AddRange(ljvcanalvendalojaautorizacao.GetFlatEntities());
                }
            }
            return flatEntities;
        }
        
        /// <summary>
        /// Resets all composition details (children entities)
        /// </summary>
        public virtual void ResetDetails()
        {
            // The null check sees the getter's lazily created list, so it always passes. A record
            // with no children still gets its list replaced.
            if (this.LjvCanalVendaLojaAutorizacaoList != null)
            {
                foreach (var item in this.LjvCanalVendaLojaAutorizacaoList)
                {
                    // Each child clears its own details before the list is dropped, so the reset
                    // reaches the whole composition tree and not only the first level.
                    item.ResetDetails();
                }
                // Setting null raises a property change. The next read through the getter then
                // creates a fresh empty list, so FillDetails treats the record as unloaded and
                // will query again.
                this.LjvCanalVendaLojaAutorizacaoList = null;
            }
        }
        
        /// <summary>
        /// Fills required details derived from compositions.
        /// </summary>
        /// <param name="context">The service context.</param>
        /// <param name="serializedEntitySearch">Serialized string of a List`1 of Beltaro.Tools.EntitySearch containing the detail filters.</param>
        /// <param name="jEntitySearch">JSON string of the entity search containing the detail filters.</param>
        /// <param name="viewNames">Name of the detail views to be filled</param>
        /// <param name="take">Number of entries for paging</param>
        public virtual void FillDetails(CadastroOrigemVendaLojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames means load every detail view. Otherwise the children load only when
            // their view name is listed.
            if (viewNames == null || viewNames.Contains("LjvCanalVendaLojaAutorizacao"))
            {
                // Filters passed in by the caller are kept. The parent-key filter built below is
                // appended to them, so children must match both the caller's filters and this
                // record's id.
                var entityTrees = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var entityTree = new EntitySearch("LjvCanalVendaLojaAutorizacao");
                entityTree.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdCanalVendaLoja"));
                entityTree.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // The filter compares the child's IdCanalVendaLoja with this record's key, which
                // is the same pair of properties named in the Association attribute on the child
                // list.
                entityTree.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Const, this.IdCanalVendaLoja));
                entityTrees.Add(entityTree);
                string serializedEntityTree = SerializationManager<List<EntitySearch>>.ObjectToString(entityTrees);
                // Children load only when the list is empty. A list that is already filled, for
                // example by AdjustHierarchyForSaving, is left as is, even if it was filled using
                // different filters.
                if (this.LjvCanalVendaLojaAutorizacaoList == null || this.LjvCanalVendaLojaAutorizacaoList.Count() == 0)
                {
                    // A positive take requests a single page starting at offset 0. For example,
                    // take 20 loads at most the first 20 matching children. Zero or a negative
                    // value loads every match through the query without associations; both
                    // branches pass jEntitySearch through unchanged.
                    if (take > 0)
                        this.LjvCanalVendaLojaAutorizacaoList = context.GetPagedLjvCanalVendaLojaAutorizacao(serializedEntityTree, 0, take, jEntitySearch).ToArray();
                    else
                        this.LjvCanalVendaLojaAutorizacaoList = context.GetLjvCanalVendaLojaAutorizacaoByEntitySearchNoAssociations(serializedEntityTree, jEntitySearch).Select(e => e).ToArray();
                }
            }
        }
        
        /// <summary>
        /// Adjusts the hierarchy passed in the entity parameter based on the current changeset.
        /// </summary>
        /// <param name="entity">Change set entry that contains the entity to be changed.</param>
        /// <param name="changeSet">Change set being submitted.</param>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var modified = false;
            // Only change set entries for children that have no parent reference and no current or
            // original association data, and whose IdCanalVendaLoja equals this record's key, are
            // adopted. Children that already carry association data are left alone.
            var ljvcanalvendalojaautorizacaoschangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCanalVendaLojaAutorizacao && ((LjvCanalVendaLojaAutorizacao)e.Entity).LjvCanalVendaLoja == null && e.Associations == null && e.OriginalAssociations == null && ((LjvCanalVendaLojaAutorizacao)e.Entity).IdCanalVendaLoja == this.IdCanalVendaLoja).ToList();
            // The empty-list test keeps an already populated composition untouched. It also means
            // that once the list is filled here, a second call finds it non-empty and adds no
            // duplicate association keys.
            if (ljvcanalvendalojaautorizacaoschangeSetEntries.Count > 0 && this.LjvCanalVendaLojaAutorizacaoList.Count() == 0)
            {
                this.LjvCanalVendaLojaAutorizacaoList = ljvcanalvendalojaautorizacaoschangeSetEntries.Select(e => (LjvCanalVendaLojaAutorizacao)e.Entity).ToList();
                var associations = new List<int>();
                // Associations in a change set refer to entries by their position in
                // ChangeSetEntries, so this entry's index is what the children record as their
                // parent.
                var thischangeSetIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var e in ljvcanalvendalojaautorizacaoschangeSetEntries)
                {
                    // Worked case: if this parent is at index 0 and matching children sit at
                    // indexes 2 and 5, each child gets LjvCanalVendaLoja mapped to 0, and the
                    // parent gets LjvCanalVendaLojaAutorizacaoList mapped to 2 and 5.
                    associations.Add(changeSet.ChangeSetEntries.IndexOf(e));
                    ((Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLojaAutorizacao)e.Entity).LjvCanalVendaLoja = this;
                    // A new dictionary is safe to create here, because the filter above only
                    // admits entries whose Associations was null.
                    e.Associations = new Dictionary<string, int[]>();
                    e.Associations.Add("LjvCanalVendaLoja", new int[] { thischangeSetIndex });
                }
                modified = true;
                // The parent may already hold associations for other relations, so an existing
                // dictionary is extended rather than replaced.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("LjvCanalVendaLojaAutorizacaoList", associations.ToArray());
            }
            // Returns true only when children were adopted from the change set; otherwise nothing
            // on the entries has been changed.
            return modified;
        }
        
        #region " Model's properties "
        
        [DataMember(IsRequired = true, Name = "CodOrigemVendaLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código Origem Venda Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CANAL_VENDA_LOJA.COD_ORIGEM_VENDA_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CANAL_VENDA_LOJA.COD_ORIGEM_VENDA_LOJA")]
        public int CodOrigemVendaLoja
        {
            get
            {
                return this._CodOrigemVendaLoja;
            }
            set
            {
                // Every data property setter follows the same order: skip unchanged values,
                // validate, raise changing, assign, raise changed. Validation runs before the
                // assignment, so if ValidateProperty throws, the field keeps its old value and no
                // changed event fires.
                if ((this._CodOrigemVendaLoja != value))
                {
                    this.ValidateProperty("CodOrigemVendaLoja", value);
                    this.RaiseDataMemberChanging("CodOrigemVendaLoja");
                    this._CodOrigemVendaLoja = value;
                    this.RaiseDataMemberChanged("CodOrigemVendaLoja");
                }
            }
        }
        
        [DataMember(IsRequired = true, Name = "DescCanalVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição Origem Venda Loja", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(50)]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CANAL_VENDA_LOJA.DESC_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CANAL_VENDA_LOJA.DESC_CANAL_VENDA")]
        public string DescCanalVenda
        {
            get
            {
                return this._DescCanalVenda;
            }
            set
            {
                // Strings are compared with the string != operator, which compares values.
                // Assigning an equal string therefore raises no events.
                if ((this._DescCanalVenda != value))
                {
                    this.ValidateProperty("DescCanalVenda", value);
                    this.RaiseDataMemberChanging("DescCanalVenda");
                    this._DescCanalVenda = value;
                    this.RaiseDataMemberChanged("DescCanalVenda");
                }
            }
        }
        
        [DataMember(IsRequired = true, Name = "IdCanalVendaLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Canal Venda Loja", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CANAL_VENDA_LOJA.ID_CANAL_VENDA_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CANAL_VENDA_LOJA.ID_CANAL_VENDA_LOJA")]
        public int IdCanalVendaLoja
        {
            get
            {
                return this._IdCanalVendaLoja;
            }
            set
            {
                // This is the entity key, and FillDetails and AdjustHierarchyForSaving match
                // children on it. Changing it after the children are loaded leaves them tied to
                // the old key until they are reset.
                if ((this._IdCanalVendaLoja != value))
                {
                    this.ValidateProperty("IdCanalVendaLoja", value);
                    this.RaiseDataMemberChanging("IdCanalVendaLoja");
                    this._IdCanalVendaLoja = value;
                    this.RaiseDataMemberChanged("IdCanalVendaLoja");
                }
            }
        }
        
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CANAL_VENDA_LOJA.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CANAL_VENDA_LOJA.INATIVO")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                // Inativo is an ordinary flag. No method here reads it, and it plays no part in
                // the delete checks in OnSavingChanges.
                if ((this._Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        [DataMember(IsRequired = true, Name = "Status", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Status", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_CANAL_VENDA_LOJA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CANAL_VENDA_LOJA.STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CANAL_VENDA_LOJA.STATUS")]
        public short Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                // Changing Status also changes what StatusName returns, because that getter
                // recomputes from Status on each read. Only Status itself raises events here.
                if ((this._Status != value))
                {
                    this.ValidateProperty("Status", value);
                    this.RaiseDataMemberChanging("Status");
                    this._Status = value;
                    this.RaiseDataMemberChanged("Status");
                }
            }
        }
        
        [DataMember(IsRequired = true, Name = "UsuarioFranqueado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[true];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "true")]
        public bool UsuarioFranqueado
        {
            get
            {
                return this._UsuarioFranqueado;
            }
            set
            {
                if ((this._UsuarioFranqueado != value))
                {
                    this.ValidateProperty("UsuarioFranqueado", value);
                    this.RaiseDataMemberChanging("UsuarioFranqueado");
                    this._UsuarioFranqueado = value;
                    this.RaiseDataMemberChanged("UsuarioFranqueado");
                }
            }
        }
        
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField = false)]
        [SoapIgnore()]
        [Association("FK_LjvCanalVendaLoja_LjvCanalVendaLojaAutorizacao", "IdCanalVendaLoja", "IdCanalVendaLoja", IsForeignKey = false)]
        [DataMember(Name = "LjvCanalVendaLojaAutorizacaoList", EmitDefaultValue = true)]
        public IEnumerable<LjvCanalVendaLojaAutorizacao> LjvCanalVendaLojaAutorizacaoList
        {
            get
            {
                // Lazy creation makes the getter always return a non-null list. Merely reading the
                // property on a reset record therefore stores a new empty list in the field.
                if (this._LjvCanalVendaLojaAutorizacaoList == null)
                    this._LjvCanalVendaLojaAutorizacaoList = new List<LjvCanalVendaLojaAutorizacao>();
                    return this._LjvCanalVendaLojaAutorizacaoList;
            }
            set
            {
                // This compares references, not contents, and raises only a general property
                // change. There is no validation and no data member changing or changed pair,
                // unlike the scalar properties.
                if (((this._LjvCanalVendaLojaAutorizacaoList == value) == false))
                {
                    this._LjvCanalVendaLojaAutorizacaoList = value;
                    this.RaisePropertyChanged("LjvCanalVendaLojaAutorizacaoList");
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Cria os metadados deste objeto
        /// EdmEntityMetaData
        /// </summary>
        /// <returns></returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base class map list is reused. The entry for this entity set is looked up by its
            // qualified name and created only when the base list lacks it.
            var edmEntitiesMap = base.CreateMetaDataMaps();
            var entity = edmEntitiesMap.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CANAL_VENDA_LOJA").FirstOrDefault();
            if (entity == null)
            {
                // CheckExistence is false and EdmEntityType points at the generated
                // LJV_CANAL_VENDA_LOJA type, so the entry describes that entity set directly.
                entity = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_CANAL_VENDA_LOJA), QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA_LOJA" };
                edmEntitiesMap.Add(entity);
            }
            // Each map links a property (Source) to a column (Target). Of the five maps, only
            // ID_CANAL_VENDA_LOJA has IsKey set. StatusName, UsuarioFranqueado and the child list
            // get no map here.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CANAL_VENDA_LOJA.STATUS", Source = "Status", Target = "STATUS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA_LOJA", RelationPropertyName = "LJV_CANAL_VENDA_LOJA" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CANAL_VENDA_LOJA.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA_LOJA", RelationPropertyName = "LJV_CANAL_VENDA_LOJA" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CANAL_VENDA_LOJA.DESC_CANAL_VENDA", Source = "DescCanalVenda", Target = "DESC_CANAL_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA_LOJA", RelationPropertyName = "LJV_CANAL_VENDA_LOJA" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CANAL_VENDA_LOJA.ID_CANAL_VENDA_LOJA", Source = "IdCanalVendaLoja", Target = "ID_CANAL_VENDA_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA_LOJA", RelationPropertyName = "LJV_CANAL_VENDA_LOJA" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CANAL_VENDA_LOJA.COD_ORIGEM_VENDA_LOJA", Source = "CodOrigemVendaLoja", Target = "COD_ORIGEM_VENDA_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA_LOJA", RelationPropertyName = "LJV_CANAL_VENDA_LOJA" });
            return edmEntitiesMap;
        }
        
        /// <summary>
        /// Returns the code-to-label dictionary of the LX_STATUS_CANAL_VENDA_LOJA domain. Its keys
        /// are strings, which is why StatusName converts Status to text before looking it up.
        /// </summary>
        public Dictionary<string, string> GetStatusValues()
        {
            return CadastroBase.BV.Domains.LX_STATUS_CANAL_VENDA_LOJA.GetValues();
        }
        
        [DataMember(IsRequired=false, Name="StatusName", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name="Status", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string StatusName
        {
            get
            {
                // Status is a non-nullable short, so which branch runs depends on the IsNull
                // extension's result for a short value.
                if (this.Status.IsNull())
                {
                    this._statusName = string.Empty;
                }
                else
                {
                    // The lookup key is the decimal text of Status, so a Status of 2 looks up the
                    // key "2". A code that is missing from the domain yields an empty string
                    // rather than an exception.
                    var varKey = this.Status.ToString();
                    var varValues = this.GetStatusValues();
                    var varValue = varValues.ContainsKey(varKey) ? varValues[varKey] : string.Empty;
                    // The comparison only avoids a redundant assignment. The result equals the
                    // fresh lookup either way.
                    if (varValue != this._statusName)
                        this._statusName = varValue;
                }
                return this._statusName;
            }
            set
            {
                // This stores the value without touching Status, so a client-side assignment is
                // replaced by the next read of the getter.
                this._statusName = value;
            }
        }

        /// <summary>
        /// Adiciona código de origem venda loja depois de salvar
        /// </summary>
        /// <param name="context">Domínio de contexto</param>
        /// <param name="changeOperation">Inserir, Atualizar ou Excluir</param>
        public void OnSavedChanges(CadastroOrigemVendaLojaDomainService context, ChangeOperation changeOperation)
        {
            // Only inserts are handled. Updates and deletes leave CodOrigemVendaLoja as it is.
            if (changeOperation == ChangeOperation.Insert)
            {
                // A separate data context is opened here, outside the domain service context, so
                // the row read below is the one the insert already stored. This requires
                // IdCanalVendaLoja to hold the stored row's key by this point.
                var beltaroOperacional = new Beltaro.Operacional.BM.BeltaroOperacional();
                var ljvCanalVendaLoja = beltaroOperacional.LJV_CANAL_VENDA_LOJA.Where(x => x.ID_CANAL_VENDA_LOJA == this.IdCanalVendaLoja).FirstOrDefault();
                // The origin code is set equal to the generated key. For example, a row stored
                // with ID_CANAL_VENDA_LOJA 37 ends up with COD_ORIGEM_VENDA_LOJA 37.
                ljvCanalVendaLoja.COD_ORIGEM_VENDA_LOJA = ljvCanalVendaLoja.ID_CANAL_VENDA_LOJA;
                beltaroOperacional.LJV_CANAL_VENDA_LOJA.Attach(ljvCanalVendaLoja);
                // The context does not detect changes by itself: without this the new code is not written.
                beltaroOperacional.DetectChanges();
                beltaroOperacional.SaveChanges();
                // The in-memory entity is updated to match the database. This runs through the
                // property setter, so validation and change events fire as for any other
                // assignment.
                this.CodOrigemVendaLoja = ljvCanalVendaLoja.ID_CANAL_VENDA_LOJA;
            }
        }

        /// <summary>
        /// Valida se pode salvar o registro via upsert e se pode excluir
        /// </summary>
        /// <param name="context">Domínio de contexto</param>
        /// <param name="changeOperation">Inserir, Atualizar ou Excluir</param>
        public void OnSavingChanges(CadastroOrigemVendaLojaDomainService context, ChangeOperation changeOperation)
        {
            // IdCurrentBeltaroUsuarios obtido das configurações
            var idCurrentBeltaroUsuario = Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
            // Idgpecon obtido do usuário logado
            var idCurrentGpeconUsuario = Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
            // The user check applies only to inserts and deletes. Updates skip it and go straight
            // to the delete-only checks, which they also skip.
            if (changeOperation == ChangeOperation.Delete || changeOperation == ChangeOperation.Insert)
            {
                // An insert or delete by a user whose two ids differ is aborted with an exception
                // before any other check runs.
                if (idCurrentBeltaroUsuario != idCurrentGpeconUsuario)
                {
                    throw new Exception("Usuário sem permissão para realizar esta operação");
                }
            }
            // Verifica de o registro possui Atendimento atrelado
            if (changeOperation == ChangeOperation.Delete)
            {
                // A fresh context reads the stored data. Both delete checks therefore use database
                // values and not this entity's in-memory values, so an unsaved Status change does
                // not affect them.
                var beltaroOperacional = new Beltaro.Operacional.BM.BeltaroOperacional();
                var ljvAtendimento = beltaroOperacional.LJV_ATENDIMENTO.Where(x => x.ID_CANAL_VENDA_LOJA == this.IdCanalVendaLoja).FirstOrDefault();
                // One linked LJV_ATENDIMENTO row is enough to block the delete, and it is checked
                // before the status.
                if (ljvAtendimento != null)
                {
                    throw new Exception("Existem Atendimento atrelados a este cadastro, não será possível excluir.");
                }

                // Se o registro estiver com status Liberado
                var ljvCanalVendaLoja = beltaroOperacional.LJV_CANAL_VENDA_LOJA.Where(x => x.ID_CANAL_VENDA_LOJA == this.IdCanalVendaLoja).FirstOrDefault();
                // If no stored row has this key, the status check is skipped and the delete goes
                // ahead.
                if (ljvCanalVendaLoja != null)
                {
                    // Valida se a coluna STATUS é 1 que é Liberado caso for impede a Exclusão
                    if (ljvCanalVendaLoja.STATUS == 1)
                    {
                        // The exception aborts the save, so the stored row and any linked rows
                        // stay as they were.
                        throw new Exception("Não é permitido a exclusão de Origem de Venda com o status “Liberado“");
                    }
                }
            }
        }
    }

}

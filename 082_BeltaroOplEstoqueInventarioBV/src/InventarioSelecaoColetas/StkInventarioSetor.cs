/*
 * Represents one inventory sector row that belongs to a parent romaneio and owns a collection of
 * StkColetaSetor children. Data-member setters skip equal values, and otherwise validate, notify,
 * assign and notify again. LoadParent and FillDetails query the domain service with a serialized
 * EntitySearch list. LoadParent fills the parent reference, and FillDetails fills the child list
 * and recurses into each child. GetFlatEntities, ResetDetails and AdjustHierarchyForSaving also
 * walk the child list to flatten it, clear it, or rebuild change-set associations before saving.
 * CreateMetaDataMaps maps each persisted property to its column for the data layer.
 */
#pragma warning disable 3016, 1591, 675, 660, 661, 2002, 436, 1573
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.Data.Entity;
    using Administrativo = Beltaro.Administrativo.BM;
    using Documento = Beltaro.Documento.BM;
    using Operacional = Beltaro.Operacional.BM;
    
    
    /// <summary>
    /// Class that represents the Entity STK_INVENTARIO_SETOR.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys="STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Setores];SizeGridConfigurations[];ReplicationKey[];Composit" +
        "ionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[fal" +
        "se];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];Temporary" +
        "KeyName[IdInventarioSetor];ReadOnly[false];Entities[STK_INVENTARIO_SETOR:IdInve" +
        "ntarioSetor];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_AJUSTE_LISTA" +
        ".STK_INVENTARIO_SETOR_LISTA as #Alias#];EdmEntityName[STK_INVENTARIO_SETOR];Ent" +
        "ityRelations[STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO(STK_ROMANEIO" +
        ")#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_FILIA" +
        "L(TBC_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINAL" +
        "IDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)" +
        "#LJV_LOJA(LJV_LOJA)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_A" +
        "JUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)];EdmParentEntityName[STK_ROMANEIO" +
        "];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="StkInventarioSetor")]
    public class StkInventarioSetor : Entity {
        
        #region Private Fields
        
        private string _DescSetor;
        private int _IdInventarioSetor;
        private long _IdStkRomaneio;
        private short _LxStatusInventarioSetor;
        private Nullable<short> _NumeroContagens;
        private Nullable<short> _NumeroSetor;
        private string _ObsSetor;
        /// <summary>
        /// Backing value for TemporaryIdInventarioSetor, which its getter seeds from
        /// _IdInventarioSetor while the extension reports it as empty.
        /// </summary>
        private int _TemporaryIdInventarioSetor;
        /// <summary>
        /// Parent romaneio. It is filled by LoadParent and is null after a lookup that finds no
        /// match.
        /// </summary>
        private StkRomaneio _StkRomaneio;
        /// <summary>
        /// Child collections. The public getter swaps a null here for an empty list, while
        /// ResetDetails sets it back to null to mark the children as unloaded.
        /// </summary>
        private IEnumerable<StkColetaSetor> _StkColetaSetorList;
        #endregion
        
        #region StkInventarioSetor Methods
        /// <summary>
        /// Method created to let the parent entity's fields available to the actual. 
        /// </summary>
        public void LoadParent(InventarioSelecaoColetasDomainService context)
        {
            // Builds a one-condition search, IdStkRomaneio == this.IdStkRomaneio, in the
            // field/operator/value expression form the domain service expects.
            var entitySearchList = new List<EntitySearch>();
            
            var entitySearch_StkRomaneio = new EntitySearch("StkRomaneio");
            entitySearch_StkRomaneio.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
            entitySearch_StkRomaneio.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch_StkRomaneio.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdStkRomaneio));
            entitySearchList.Add(entitySearch_StkRomaneio);
            // The service takes the search as a serialized string, so the list is converted before
            // the call.
            string entitySearchSerialized_StkRomaneio = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // FirstOrDefault leaves StkRomaneio null when no romaneio matches the key. The Select
            // is an identity projection.
            this.StkRomaneio = context.GetStkRomaneioByEntitySearchNoAssociations(entitySearchSerialized_StkRomaneio, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Returns this entity followed by each child's own flattened list, in child order. For
        /// example, if two children each return only themselves, the result is [this, child1,
        /// child2].
        /// </summary>
        public virtual List<Object> GetFlatEntities() {
            List<Object> result = new List<Object>{this};
            // Count() on the IEnumerable may enumerate the sequence, in addition to the foreach
            // that follows.
            if ((this.StkColetaSetorList != null) && (this.StkColetaSetorList.Count() > 0)) {
                foreach (var relatedEntity in this.StkColetaSetorList) {
                    result.AddRange(relatedEntity.GetFlatEntities());
                }
            }
            return result;
        }
        
        /// <summary>
        /// Children are reset first, so the whole subtree is cleared before this reference is
        /// dropped.
        /// </summary>
        public virtual void ResetDetails() {
            if (this.StkColetaSetorList != null) {
                // The loop reads the backing field directly. The getter call in the condition has
                // already replaced a null field with an empty list.
                foreach (var childEntity in this._StkColetaSetorList) {
                    childEntity.ResetDetails();
                }
                // Goes through the setter, so PropertyChanged is raised. The next read of the
                // property yields a fresh empty list.
                this.StkColetaSetorList = null;
            }
        }
        
        /// <summary>
        /// A null viewNames loads every detail view. Otherwise children load only when
        /// "StkColetaSetor" is named. A take above zero uses the paged query, and zero or less
        /// loads everything.
        /// </summary>
        public virtual void FillDetails(InventarioSelecaoColetasDomainService context, String serializedEntitySearch = null, String jEntitySearch = null, String[] viewNames = null, int take = 0) {
            if ((viewNames == null) || viewNames.Contains("StkColetaSetor")) {
                // The caller's filters are deserialized so that this sector's key condition can be
                // appended. A null or empty string starts from an empty list.
                List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
                EntitySearch entitySearch_StkColetaSetor = new EntitySearch("StkColetaSetor");
                // Adds IdInventarioSetor == this.IdInventarioSetor, which keeps the query to this
                // sector's children.
                entitySearch_StkColetaSetor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdInventarioSetor"));
                entitySearch_StkColetaSetor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch_StkColetaSetor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdInventarioSetor));
                entitySearchList.Add(entitySearch_StkColetaSetor);
                String entitySearchSerialized_StkColetaSetor = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                // Children are fetched only when none are loaded yet. Children that are already
                // present are kept and are not re-queried, though the recursion below still runs
                // on them.
                if ((this.StkColetaSetorList == null) || (this.StkColetaSetorList.Count() == 0)) {
                    // For example, with take = 50 the paged query receives 0 and 50. With take = 0
                    // the unpaged query runs. ToArray materializes the result, so later
                    // enumerations do not query again.
                    if (take > 0) this.StkColetaSetorList = context.GetPagedStkColetaSetor(entitySearchSerialized_StkColetaSetor, 0, take, jEntitySearch).ToArray(); else this.StkColetaSetorList = context.GetStkColetaSetorByEntitySearchNoAssociations(entitySearchSerialized_StkColetaSetor, jEntitySearch).Select(r => r).ToArray();
                }
                foreach (var childEntity in this.StkColetaSetorList) {
                    // Each child receives the caller's original serializedEntitySearch, not the
                    // one with this sector's key appended.
                    childEntity.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
                }
            }
        }
        
        /// <summary>
        /// Links loose StkColetaSetor entries in a change set to this sector. It runs only when
        /// such entries exist and this sector has no children loaded. It returns true only when it
        /// made the links.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) {
            bool success = false;
            // A candidate entry holds a StkColetaSetor with no parent reference, no current or
            // original associations, and an IdInventarioSetor equal to this sector's key.
            var entities = changeSet.ChangeSetEntries.Where(e => ((e.Entity is StkColetaSetor) && (((StkColetaSetor)e.Entity).StkInventarioSetor == null) && (e.Associations == null) && (e.OriginalAssociations == null) && ((((StkColetaSetor)e.Entity).IdInventarioSetor == this.IdInventarioSetor)))).ToList();
            // The empty-list check keeps an already populated child list from being overwritten.
            if ((entities.Count() > 0) && (StkColetaSetorList.Count() == 0)) {
                this.StkColetaSetorList = entities.Select(e => (StkColetaSetor)e.Entity).ToList();
                var associations = new List<int>();
                // Each child records the position of this sector's entry in the change set as its
                // parent association.
                int _myIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var relatedEntity in entities) {
                    // Collects the children's own entry positions for the association this entry
                    // gets at the end. For example, with this entry at 0 and children at 3 and 5,
                    // each child gets StkInventarioSetor → [0] and this entry gets
                    // StkColetaSetorList → [3, 5].
                    associations.Add(changeSet.ChangeSetEntries.IndexOf(relatedEntity));
                    ((StkColetaSetor)relatedEntity.Entity).StkInventarioSetor = this;
                    // Replaces the child's association dictionary. The filter above has already
                    // required it to be null.
                    relatedEntity.Associations = new Dictionary<string, int[]>();
                    relatedEntity.Associations.Add("StkInventarioSetor", new int[] {
                                _myIndex});
                    ((StkColetaSetor)relatedEntity.Entity).AdjustHierarchyForSaving(relatedEntity, changeSet);
                }
                // The child recursion runs before this point. Each child already points back to
                // this sector when it looks for its own descendants.
                success = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                // Dictionary.Add throws if this entry already has a "StkColetaSetorList" key, so
                // the method expects that key to be absent.
                entity.Associations.Add("StkColetaSetorList", associations.ToArray());
            }
            return success;
        }
        #endregion
        
        #region StkInventarioSetor Properties
        /// <summary>
        /// Description in English: Section Description
        /// Description in Portuguese: Descrição do Setor
        /// </summary>
        [DataMember(Name="DescSetor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Descrição do Setor", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Do" +
            "mainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Ord" +
            "erByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectC" +
            "lass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filter" +
            "DataKey[STK_INVENTARIO_SETOR.DESC_SETOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_INVENTARIO_SETOR.DESC_SETOR")]
        public string DescSetor {
            get {
                return this._DescSetor;
            }
            set {
                // An equal value does nothing and raises no event. Otherwise the order is
                // validation, the changing notification, the assignment, and then the changed
                // notification. The other data-member setters below follow the same order.
                if ((this._DescSetor != value)) {
                    this.ValidateProperty("DescSetor", value);
                    this.RaiseDataMemberChanging("DescSetor");
                    this._DescSetor = value;
                    this.RaiseDataMemberChanged("DescSetor");
                }
            }
        }
        
        /// <summary>
        /// Description in English: Internaly used id. No use for the end user.
        /// Description in Portuguese: Id de uso interno. Não existe utilização para o usuário final.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdInventarioSetor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Inventario Setor", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[fals" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR")]
        public int IdInventarioSetor {
            get {
                return this._IdInventarioSetor;
            }
            set {
                // Changing the key here does not touch TemporaryIdInventarioSetor once that has
                // been seeded with a non-empty value.
                if ((this._IdInventarioSetor != value)) {
                    this.ValidateProperty("IdInventarioSetor", value);
                    this.RaiseDataMemberChanging("IdInventarioSetor");
                    this._IdInventarioSetor = value;
                    this.RaiseDataMemberChanged("IdInventarioSetor");
                }
            }
        }
        
        /// <summary>
        /// Description in English: Romaneio internal identification
        /// Description in Portuguese: Identificação Internal do Romaneio
        /// </summary>
        [DataMember(IsRequired=true, Name="IdStkRomaneio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Stk Romaneio", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fals" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO];IsMe" +
            "asure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO")]
        public long IdStkRomaneio {
            get {
                return this._IdStkRomaneio;
            }
            set {
                // This value is the key LoadParent uses to find StkRomaneio. Changing it does not
                // refresh the loaded parent.
                if ((this._IdStkRomaneio != value)) {
                    this.ValidateProperty("IdStkRomaneio", value);
                    this.RaiseDataMemberChanging("IdStkRomaneio");
                    this._IdStkRomaneio = value;
                    this.RaiseDataMemberChanged("IdStkRomaneio");
                }
            }
        }
        
        /// <summary>
        /// Description in English: Section Status
        /// Description in Portuguese: Status do Setor
        /// </summary>
        [DataMember(IsRequired=true, Name="LxStatusInventarioSetor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Status do Setor", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[f" +
            "alse];DomainName[LX_STATUS_INVENTARIO_SETOR];KpiName[];KpiRelatedAttribute[];De" +
            "faultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1" +
            "];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskTy" +
            "pe[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.LX_STATUS_INVENTA" +
            "RIO_SETOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_INVENTARIO_SETOR.LX_STATUS_INVENTARIO_SETOR")]
        public short LxStatusInventarioSetor {
            get {
                return this._LxStatusInventarioSetor;
            }
            set {
                // The status is a short code. LxStatusInventarioSetorName turns it into a display
                // name through the domain values.
                if ((this._LxStatusInventarioSetor != value)) {
                    this.ValidateProperty("LxStatusInventarioSetor", value);
                    this.RaiseDataMemberChanging("LxStatusInventarioSetor");
                    this._LxStatusInventarioSetor = value;
                    this.RaiseDataMemberChanged("LxStatusInventarioSetor");
                }
            }
        }
        
        /// <summary>
        /// Description in English: Number Of Counts
        /// Description in Portuguese: Tipo de Contagem
        /// </summary>
        [DataMember(Name="NumeroContagens", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tipo de Contagem", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Fi" +
            "lterDataKey[STK_INVENTARIO_SETOR.NUMERO_CONTAGENS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_INVENTARIO_SETOR.NUMERO_CONTAGENS")]
        public Nullable<short> NumeroContagens {
            get {
                return this._NumeroContagens;
            }
            set {
                // Nullable comparison treats null and null as equal, so no event fires. Null and 0
                // count as different, so the full notification sequence runs.
                if ((this._NumeroContagens != value)) {
                    this.ValidateProperty("NumeroContagens", value);
                    this.RaiseDataMemberChanging("NumeroContagens");
                    this._NumeroContagens = value;
                    this.RaiseDataMemberChanged("NumeroContagens");
                }
            }
        }
        
        /// <summary>
        /// Description in English: Section Number
        /// Description in Portuguese: Nº do Setor
        /// </summary>
        [DataMember(Name="NumeroSetor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Nº do Setor", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[STK_INVENTARIO_SETOR.NUMERO_SETOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_INVENTARIO_SETOR.NUMERO_SETOR")]
        public Nullable<short> NumeroSetor {
            get {
                return this._NumeroSetor;
            }
            set {
                // Same nullable comparison as NumeroContagens. Setting null over a number, or a
                // number over null, always goes through validation and notification.
                if ((this._NumeroSetor != value)) {
                    this.ValidateProperty("NumeroSetor", value);
                    this.RaiseDataMemberChanging("NumeroSetor");
                    this._NumeroSetor = value;
                    this.RaiseDataMemberChanged("NumeroSetor");
                }
            }
        }
        
        /// <summary>
        /// Description in English: Section Observation
        /// Description in Portuguese: Observação
        /// </summary>
        [DataMember(Name="ObsSetor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Observação", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Fi" +
            "lterDataKey[STK_INVENTARIO_SETOR.OBS_SETOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_INVENTARIO_SETOR.OBS_SETOR")]
        public string ObsSetor {
            get {
                return this._ObsSetor;
            }
            set {
                // For strings, != compares contents, so assigning an identical text raises
                // nothing.
                if ((this._ObsSetor != value)) {
                    this.ValidateProperty("ObsSetor", value);
                    this.RaiseDataMemberChanging("ObsSetor");
                    this._ObsSetor = value;
                    this.RaiseDataMemberChanged("ObsSetor");
                }
            }
        }
        
        /// <summary>
        /// Description in English: Temporary Key
        /// Description in Portuguese: Chave Temporária
        /// </summary>
        [DataMember(Name="TemporaryIdInventarioSetor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Inventario Setor (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int TemporaryIdInventarioSetor {
            get {
                // While the extension reports the stored temporary key as empty, the getter copies
                // the current IdInventarioSetor into it. So an unset temporary key follows the
                // real key.
                if (_TemporaryIdInventarioSetor.IsNullOrEmpty()) _TemporaryIdInventarioSetor = _IdInventarioSetor;
                return this._TemporaryIdInventarioSetor;
            }
            set {
                // Unlike the data-member setters, this one neither validates nor raises change
                // notifications.
                if ((this._TemporaryIdInventarioSetor != value)) this._TemporaryIdInventarioSetor = value;
            }
        }
        
        [DataMember(Name="StkRomaneio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [Association("FK_StkRomaneio_StkInventarioSetor", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey=true)]
        [XmlIgnore()]
        [SoapIgnore()]
        public StkRomaneio StkRomaneio {
            get {
                return this._StkRomaneio;
            }
            set {
                // Compares by reference and raises only PropertyChanged. No validation or
                // data-member changing/changed events are involved.
                if ((this._StkRomaneio != value)) {
                    this._StkRomaneio = value;
                    this.RaisePropertyChanged("StkRomaneio");
                }
            }
        }
        
        [Composition()]
        [XmlIgnore()]
        [Display(AutoGenerateField=false)]
        [Association("FK_StkInventarioSetor_StkColetaSetor", "IdInventarioSetor", "IdInventarioSetor", IsForeignKey=false)]
        [Include()]
        [XmlAttribute()]
        [DataMember(Name="StkColetaSetorList", EmitDefaultValue=true)]
        [SoapIgnore()]
        public IEnumerable<StkColetaSetor> StkColetaSetorList {
            get {
                // Lazily creates an empty list, so the getter never returns null. Reading it can
                // change the backing field without raising any event.
                if (this._StkColetaSetorList == null) this._StkColetaSetorList = new List<StkColetaSetor>();
                return this._StkColetaSetorList;
            }
            set {
                // Assigning the same instance again raises nothing. Assigning null is allowed and
                // marks the children as unloaded.
                if ((this._StkColetaSetorList != value)) {
                    this._StkColetaSetorList = value;
                    this.RaisePropertyChanged("StkColetaSetorList");
                }
            }
        }
        #endregion
        #region EdmMappingMethods
        /// <summary>
        /// Takes the maps from the base class and finds or creates the map for the
        /// STK_INVENTARIO_SETOR entity set. It then appends one property map per persisted column,
        /// linking the property (Source) to the column (Target).
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            List<EdmEntityMetaData> EdmMetaDataEntitySetMapList = base.CreateMetaDataMaps();
            EdmEntityMetaData _EdmMetaDataEntitySetMap = EdmMetaDataEntitySetMapList.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.STK_INVENTARIO_SETOR")).FirstOrDefault();
            // When the base list has no map for this entity set, a new one is created with
            // CheckExistence off and added to the list that is returned.
            if (_EdmMetaDataEntitySetMap == null) {
                _EdmMetaDataEntitySetMap = new EdmEntityMetaData {
                    CheckExistence = false, 
                    EdmEntityType = typeof(STK_INVENTARIO_SETOR), 
                    QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR"};
                EdmMetaDataEntitySetMapList.Add(_EdmMetaDataEntitySetMap);
            }
            // Including the existing properties in the metadata map
            _EdmMetaDataEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                        EdmKey = "STK_INVENTARIO_SETOR.OBS_SETOR", 
                        Source = "ObsSetor", 
                        Target = "OBS_SETOR", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR", 
                        RelationPropertyName = "STK_INVENTARIO_SETOR"});
            _EdmMetaDataEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                        EdmKey = "STK_INVENTARIO_SETOR.DESC_SETOR", 
                        Source = "DescSetor", 
                        Target = "DESC_SETOR", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR", 
                        RelationPropertyName = "STK_INVENTARIO_SETOR"});
            _EdmMetaDataEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                        EdmKey = "STK_INVENTARIO_SETOR.NUMERO_SETOR", 
                        Source = "NumeroSetor", 
                        Target = "NUMERO_SETOR", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR", 
                        RelationPropertyName = "STK_INVENTARIO_SETOR"});
            _EdmMetaDataEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                        EdmKey = "STK_INVENTARIO_SETOR.NUMERO_CONTAGENS", 
                        Source = "NumeroContagens", 
                        Target = "NUMERO_CONTAGENS", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR", 
                        RelationPropertyName = "STK_INVENTARIO_SETOR"});
            // This is the only mapping marked IsKey, tying IdInventarioSetor to the
            // ID_INVENTARIO_SETOR column.
            _EdmMetaDataEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                        EdmKey = "STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR", 
                        Source = "IdInventarioSetor", 
                        Target = "ID_INVENTARIO_SETOR", 
                        TargetKeyName = "", 
                        NoUpdatable = false, 
                        IsKey = true, 
                        IsFK = false, 
                        QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR", 
                        RelationPropertyName = "STK_INVENTARIO_SETOR"});
            _EdmMetaDataEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                        EdmKey = "STK_INVENTARIO_SETOR.LX_STATUS_INVENTARIO_SETOR", 
                        Source = "LxStatusInventarioSetor", 
                        Target = "LX_STATUS_INVENTARIO_SETOR", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR", 
                        RelationPropertyName = "STK_INVENTARIO_SETOR"});
            // The foreign key mapping is the only one that names a different entity set,
            // STK_ROMANEIO_AJUSTE, and it is marked IsFK instead of IsKey.
            _EdmMetaDataEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                        EdmKey = "STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO", 
                        Source = "IdStkRomaneio", 
                        Target = "ID_STK_ROMANEIO", 
                        TargetKeyName = "", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = true, 
                        QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", 
                        RelationPropertyName = "STK_ROMANEIO_AJUSTE"});
            // The returned list holds the base maps plus this entity's map. That map now has seven
            // property entries.
            return EdmMetaDataEntitySetMapList;
        }
        #endregion
        #region Domains
        /// <summary>
        /// Returns the status dictionary from the LX_STATUS_INVENTARIO_SETOR domain, keyed by the
        /// code as a string. LxStatusInventarioSetorName uses it for lookups.
        /// </summary>
        public Dictionary<String, String> GetLxStatusInventarioSetorValues() {
            return Beltaro.Opl.Estoque.Inventario.BV.Domains.LX_STATUS_INVENTARIO_SETOR.GetValues();
        }
        
        #endregion
        #region Extend Properties
        /// <summary>
        /// Cache for LxStatusInventarioSetorName. Both branches of the getter overwrite it on every
        /// read.
        /// </summary>
        private String _lxStatusInventarioSetorName;
        [DataMember(IsRequired=false, Name="LxStatusInventarioSetorName", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name="Status do Setor", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];O" +
            "rderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Object" +
            "Class[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Filter" +
            "DataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public String LxStatusInventarioSetorName {
            get {
                // When the IsNull extension reports the status as null, the name is an empty
                // string.
                if (LxStatusInventarioSetor.IsNull()) {
                    _lxStatusInventarioSetorName = String.Empty;
                }
                else {
                    // The key is the short rendered as text. For example, status 2 is looked up
                    // under "2", and a code not in the dictionary gives an empty string.
                    var key = LxStatusInventarioSetor.ToString();
                    var values = GetLxStatusInventarioSetorValues();
                    var value = values.ContainsKey(key) ? values[key] : String.Empty;
                    // Both branches recompute the name, so a value assigned through the setter is
                    // replaced on the next read.
                    if (value != _lxStatusInventarioSetorName) _lxStatusInventarioSetorName = value;
                }
                return _lxStatusInventarioSetorName;
            }
            set {
                _lxStatusInventarioSetorName = value;
            }
        }
        #endregion
    }
}
#pragma warning restore 3016, 1591, 675, 660, 661, 2002, 436, 1573

/*
 * Defines the head entity of the purchase suggestion's store assortment. It carries the
 * STK_LOJA_SORTIMENTO columns (key, description, notes, store grouping) and, next to them, the
 * calculation settings the suggestion screen edits: method, projection factor, two sales periods,
 * coverage days and the discard and stock checks. Its SKU lines hang under it as a composition
 * that FillDetails loads through SugestaoCompraDomainService. AdjustHierarchyForSaving reattaches
 * those lines to the head inside a change set. CreateMetaDataMaps tells the save layer which
 * properties reach the table; the setting properties are not among them. Every data member setter
 * follows the same compare, validate, raise changing, assign, raise changed sequence.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Compra.BV.Domains;

namespace Beltaro.Operacional.Compra.BV.SugestaoCompra
{
    // The assortment head of the purchase suggestion screen: the STK_LOJA_SORTIMENTO columns its
    // service projects, and the calculation settings of the suggestion, which no column backs
    // (their EdmKey is their default value, and the service excludes them from the SQL filter).
    [FunctionalPoint("ClassDescription[ ];DisplayName[StkLojaSortimento];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkLojaSortimento,StkLojaSortimento.StkLojaSortimentoSku];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLojaSortimento];ReadOnly[false];Entities[STK_LOJA_SORTIMENTO:IdLojaSortimento|LJV_LOJA_AGRUPAMENTO:IdLojaAgrupamento];SubQueryInfo[];EdmEntityName[STK_LOJA_SORTIMENTO];EntityRelations[LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(Name = "StkLojaSortimento", IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys = "STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Serializable]
    public class StkLojaSortimento : Entity
    {
        /// <summary>
        /// new StkLojaSortimento() therefore carries the same defaults as StkLojaSortimento(true):
        /// FatorProjecao 1 and the four period dates set to the current time.
        /// </summary>
        public StkLojaSortimento() : this(true) { }

        // A new head starts with the defaults its fields declare (DefaultValue[1] and
        // DefaultValue[DateTime.Now]); ClearStkLojaSortimento asks for none.
        public StkLojaSortimento(bool setDefaults)
        {
            // With setDefaults false every setting keeps its CLR default (0, false,
            // DateTime.MinValue), so FatorProjecao starts at 0 rather than 1.
            if (setDefaults)
            {
                // The assignments go through the property setters, so each one runs
                // ValidateProperty and raises the changing and changed notifications, as a user
                // edit would.
                this.FatorProjecao = 1;
                // Each DateTime.Now is read separately, so the four dates can differ by a few
                // ticks; code comparing them for exact equality should not assume they match.
                this.PeriodoVenda1Fim = DateTime.Now;
                this.PeriodoVenda1Inicio = DateTime.Now;
                this.PeriodoVenda2Fim = DateTime.Now;
                this.PeriodoVenda2Inicio = DateTime.Now;
            }
        }

        #region Detail Entities
        /// <summary>
        /// Returns the head first, then each SKU line's own flattened entities in list order (depth
        /// first). The property getter never yields null, so a head without lines returns a
        /// one-element list holding just itself.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // The head is placed first so that callers walking the flat list meet the parent
            // before any of its details.
            List<object> ret = new List<object>() { this };
            // Recursion goes through StkLojaSortimentoSku.GetFlatEntities, so any deeper details
            // of a line are included right after that line.
            foreach (StkLojaSortimentoSku entity in this.StkLojaSortimentoSkuList)
                ret.AddRange(entity.GetFlatEntities());
            return ret;
        }

        /// <summary>
        /// Clears the loaded SKU lines, and theirs in turn, so that a later FillDetails will query
        /// them again; FillDetails only loads when the list is empty.
        /// </summary>
        public virtual void ResetDetails()
        {
            // Reads the backing field, not the property, because the property getter would create
            // an empty list; when nothing was ever loaded the method does nothing and raises no
            // event.
            if (_StkLojaSortimentoSkuList != null)
            {
                foreach (StkLojaSortimentoSku entity in _StkLojaSortimentoSkuList)
                    entity.ResetDetails();
                // Setting the property to null raises PropertyChanged; the next read of
                // StkLojaSortimentoSkuList then returns a fresh empty list, not null.
                StkLojaSortimentoSkuList = null;
            }
        }

        // Loads the SKU lines of this assortment (all detail views when viewNames is null); a
        // positive take loads only the first page.
        public virtual void FillDetails(SugestaoCompraDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // viewNames null means load every detail view; otherwise only when the SKU line view
            // is named.
            if (viewNames == null || viewNames.Contains("StkLojaSortimentoSku"))
            {
                // The caller's serialized filters are deserialized and kept, so the parent-key
                // filter added next narrows them rather than replacing them; a null or empty
                // string starts from an empty list.
                List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // Builds one field, operator, value expression that restricts the lines to this
                // head, e.g. IdLojaSortimento == 42 for the head with id 42.
                EntitySearch search = new EntitySearch("StkLojaSortimentoSku");
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLojaSortimento"));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdLojaSortimento));
                searchList.Add(search);
                // The service methods take the search list in its serialized form, so the combined
                // list is serialized again before the call.
                string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

                // Lines already present are kept as they are; a second call after lines were
                // loaded or assigned does not query again unless ResetDetails ran first.
                if (this.StkLojaSortimentoSkuList.Count() == 0)
                {
                    // A positive take asks the paged query for rows 0 to take, e.g. take 50 loads
                    // only the first 50 lines; zero or less loads every matching line without
                    // associations.
                    if (take > 0)
                        this.StkLojaSortimentoSkuList = context.GetPagedStkLojaSortimentoSku(serialized, 0, take, jEntitySearch).ToArray();
                    else
                        this.StkLojaSortimentoSkuList = context.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(serialized, jEntitySearch).ToArray();
                }
            }
        }

        // Links the SKU entries of the change set that came without association data and carry
        // this assortment's id to this assortment, so they are saved under it.
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // An entry qualifies only when it is a SKU line, has no parent object, carries no
            // association data in either direction, and its IdLojaSortimento equals this head's
            // key.
            List<ChangeSetEntry> children = changeSet.ChangeSetEntries.Where(e => e.Entity is StkLojaSortimentoSku &&
                        ((StkLojaSortimentoSku)e.Entity).StkLojaSortimento == null &&
                        e.Associations == null && e.OriginalAssociations == null &&
                        ((StkLojaSortimentoSku)e.Entity).IdLojaSortimento == this.IdLojaSortimento).ToList();
            // Returns false, leaving the change set untouched, when no orphan lines match or when
            // this head already holds lines, so an existing list is never replaced here.
            if (children.Count == 0 || this.StkLojaSortimentoSkuList.Count() > 0) return false;

            // The head's list becomes exactly the matched entities, in change set order.
            this.StkLojaSortimentoSkuList = children.Select(e => (StkLojaSortimentoSku)e.Entity).ToList();
            // Associations in a change set refer to entries by their position in ChangeSetEntries,
            // so the head's and each child's positions are looked up here and stored below.
            int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
            List<int> childIndexes = new List<int>();
            foreach (ChangeSetEntry child in children)
            {
                // childIndexes grows in the same order as children, so the head's association
                // lists the lines in change set order.
                childIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
                ((StkLojaSortimentoSku)child.Entity).StkLojaSortimento = this;
                // Each line gets a back-reference to the head object and an association pointing
                // at the head's position. Example: head at position 0 and lines at 1 and 2 give
                // each line StkLojaSortimento [0] and the head StkLojaSortimentoSkuList [1, 2].
                child.Associations = new Dictionary<string, int[]>() { { "StkLojaSortimento", new int[] { parentIndex } } };
            }
            // The head's association map is created when absent; an existing one is assumed to be
            // a Dictionary, and Dictionary.Add throws if it already has a StkLojaSortimentoSkuList
            // key.
            if (entity.Associations == null)
                entity.Associations = new Dictionary<string, int[]>();
            ((Dictionary<string, int[]>)entity.Associations).Add("StkLojaSortimentoSkuList", childIndexes.ToArray());
            // True tells the caller the hierarchy was rebuilt for this head.
            return true;
        }
        #endregion

        #region Properties
        #region IdLojaSortimento
        /// <summary>
        /// Primary key of the head, marked automatic sequence in its FunctionalPoint; it is also
        /// the value FillDetails filters lines by and the key AdjustHierarchyForSaving matches
        /// children on.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdLojaSortimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Loja Sortimento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO")]
        public int IdLojaSortimento
        {
            // Each data member below uses this same accessor pattern; only the name and type
            // differ.
            get { return _IdLojaSortimento; }
            set
            {
                // Assigning the current value is a no-op: no validation runs and no notifications
                // are raised.
                if (_IdLojaSortimento != value)
                {
                    // Validation runs before the changing notification and the assignment, so if
                    // it throws the field keeps its previous value and no change is announced.
                    ValidateProperty("IdLojaSortimento", value);
                    RaiseDataMemberChanging("IdLojaSortimento");
                    _IdLojaSortimento = value;
                    RaiseDataMemberChanged("IdLojaSortimento");
                }
            }
        }
        private int _IdLojaSortimento;
        #endregion

        /// <summary>
        /// The class attribute names IdLojaSortimento as the temporary key. This property exposes a
        /// separate value that falls back to the real key until one is assigned.
        /// </summary>
        [DataMember(Name = "TemporaryIdLojaSortimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Loja Sortimento (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdLojaSortimento
        {
            get
            {
                // When the IsNullOrEmpty extension reports the stored temporary value as empty,
                // the getter copies the current key into it. Once stored, it no longer follows
                // later changes of IdLojaSortimento.
                if (this._TemporaryIdLojaSortimento.IsNullOrEmpty())
                    this._TemporaryIdLojaSortimento = this._IdLojaSortimento;
                return this._TemporaryIdLojaSortimento;
            }
            // The setter stores the value directly, without validation or change notifications.
            set { this._TemporaryIdLojaSortimento = value; }
        }
        private int _TemporaryIdLojaSortimento;

        #region DescLojaSortimento
		/// <summary>
		/// Description of the assortment, required, limited to 60 characters by BeltaroStringLength
		/// and mapped to DESC_LOJA_SORTIMENTO.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescLojaSortimento", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Loja Sortimento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO.DESC_LOJA_SORTIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "STK_LOJA_SORTIMENTO.DESC_LOJA_SORTIMENTO", 
                        LookUpInfo = "")]
        public System.String DescLojaSortimento
        {
            get
            {
                return _DescLojaSortimento;
            }
            set
            {
                if (_DescLojaSortimento != value)
                {
                    ValidateProperty(@"DescLojaSortimento", value);
                    RaiseDataMemberChanging(@"DescLojaSortimento");
                    _DescLojaSortimento = value;
                    RaiseDataMemberChanged(@"DescLojaSortimento");
                }
            }
        }
        private System.String _DescLojaSortimento;
        #endregion
        
        #region IdLojaAgrupamento
		/// <summary>
		/// Nullable link to the store grouping; CreateMetaDataMaps maps it as a foreign key into
		/// the LJV_LOJA_AGRUPAMENTO entity set, not into STK_LOJA_SORTIMENTO.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdLojaAgrupamento", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Loja Agrupamento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO", 
                        LookUpInfo = "")]
        public System.Nullable<System.Int32> IdLojaAgrupamento
        {
            get
            {
                return _IdLojaAgrupamento;
            }
            set
            {
                // For the nullable int the inequality test is lifted, so changing from null to a
                // value or back counts as a change and raises the notifications.
                if (_IdLojaAgrupamento != value)
                {
                    ValidateProperty(@"IdLojaAgrupamento", value);
                    RaiseDataMemberChanging(@"IdLojaAgrupamento");
                    _IdLojaAgrupamento = value;
                    RaiseDataMemberChanged(@"IdLojaAgrupamento");
                }
            }
        }
        private System.Nullable<System.Int32> _IdLojaAgrupamento;
        #endregion
        
        #region Obs
		/// <summary>
		/// Free-text notes, required by the data contract and written to the OBS column.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Obs", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Obs", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO.OBS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "STK_LOJA_SORTIMENTO.OBS", 
                        LookUpInfo = "")]
        public System.String Obs
        {
            get
            {
                return _Obs;
            }
            set
            {
                if (_Obs != value)
                {
                    ValidateProperty(@"Obs", value);
                    RaiseDataMemberChanging(@"Obs");
                    _Obs = value;
                    RaiseDataMemberChanged(@"Obs");
                }
            }
        }
        private System.String _Obs;
        #endregion
        
        #region MetodoCalculo
		/// <summary>
		/// Calculation method chosen from the LX_METODO_CALCULO domain; it has no column (EdmKey
		/// "0") and is excluded from filters, so it lives only in the entity sent to and from the
		/// screen.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "MetodoCalculo", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Método Cálculo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_METODO_CALCULO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "0", 
                        LookUpInfo = "")]
        public System.Int32 MetodoCalculo
        {
            get
            {
                return _MetodoCalculo;
            }
            set
            {
                if (_MetodoCalculo != value)
                {
                    ValidateProperty(@"MetodoCalculo", value);
                    RaiseDataMemberChanging(@"MetodoCalculo");
                    _MetodoCalculo = value;
                    RaiseDataMemberChanged(@"MetodoCalculo");
                }
            }
        }
        private System.Int32 _MetodoCalculo;
        #endregion
        
        #region FatorProjecao
		/// <summary>
		/// Projection factor; the constructor's default of 1 comes from the DefaultValue in its
		/// FunctionalPoint. Like the other settings it is not persisted by CreateMetaDataMaps.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "FatorProjecao", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Fator Projeção", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "1", 
                        LookUpInfo = "")]
        public System.Int32 FatorProjecao
        {
            get
            {
                return _FatorProjecao;
            }
            set
            {
                if (_FatorProjecao != value)
                {
                    ValidateProperty(@"FatorProjecao", value);
                    RaiseDataMemberChanging(@"FatorProjecao");
                    _FatorProjecao = value;
                    RaiseDataMemberChanged(@"FatorProjecao");
                }
            }
        }
        private System.Int32 _FatorProjecao;
        #endregion
        
        #region PeriodoVenda1Fim
		/// <summary>
		/// End of the first sales period; its FunctionalPoint connects it to PeriodoVenda1Inicio so
		/// the screen shows the two as one range.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "PeriodoVenda1Fim", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Período de Venda 1 (Fim)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[PeriodoVenda1Inicio];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_LOJA_SORTIMENTO.Now];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "DateTime.Now", 
                        LookUpInfo = "")]
        public System.DateTime PeriodoVenda1Fim
        {
            get
            {
                return _PeriodoVenda1Fim;
            }
            set
            {
                if (_PeriodoVenda1Fim != value)
                {
                    ValidateProperty(@"PeriodoVenda1Fim", value);
                    RaiseDataMemberChanging(@"PeriodoVenda1Fim");
                    _PeriodoVenda1Fim = value;
                    RaiseDataMemberChanged(@"PeriodoVenda1Fim");
                }
            }
        }
        private System.DateTime _PeriodoVenda1Fim;
        #endregion
        
        #region PeriodoVenda1Inicio
		/// <summary>
		/// Start of the first sales period, dd/MM/yyyy on screen; defaults to the current time.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "PeriodoVenda1Inicio", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Período de Venda 1", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_LOJA_SORTIMENTO.Now];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "DateTime.Now", 
                        LookUpInfo = "")]
        public System.DateTime PeriodoVenda1Inicio
        {
            get
            {
                return _PeriodoVenda1Inicio;
            }
            set
            {
                if (_PeriodoVenda1Inicio != value)
                {
                    ValidateProperty(@"PeriodoVenda1Inicio", value);
                    RaiseDataMemberChanging(@"PeriodoVenda1Inicio");
                    _PeriodoVenda1Inicio = value;
                    RaiseDataMemberChanged(@"PeriodoVenda1Inicio");
                }
            }
        }
        private System.DateTime _PeriodoVenda1Inicio;
        #endregion
        
        #region PeriodoVenda2Fim
		/// <summary>
		/// End of the second sales period, connected to PeriodoVenda2Inicio the same way the first
		/// period's end is connected to its start.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "PeriodoVenda2Fim", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Período de Venda 2 (Fim)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[PeriodoVenda2Inicio];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_LOJA_SORTIMENTO.Now];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "DateTime.Now", 
                        LookUpInfo = "")]
        public System.DateTime PeriodoVenda2Fim
        {
            get
            {
                return _PeriodoVenda2Fim;
            }
            set
            {
                if (_PeriodoVenda2Fim != value)
                {
                    ValidateProperty(@"PeriodoVenda2Fim", value);
                    RaiseDataMemberChanging(@"PeriodoVenda2Fim");
                    _PeriodoVenda2Fim = value;
                    RaiseDataMemberChanged(@"PeriodoVenda2Fim");
                }
            }
        }
        private System.DateTime _PeriodoVenda2Fim;
        #endregion
        
        #region PeriodoVenda2Inicio
		/// <summary>
		/// Start of the second sales period; defaults to the current time, like the other three
		/// period dates.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "PeriodoVenda2Inicio", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Período de Venda 2", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_LOJA_SORTIMENTO.Now];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "DateTime.Now", 
                        LookUpInfo = "")]
        public System.DateTime PeriodoVenda2Inicio
        {
            get
            {
                return _PeriodoVenda2Inicio;
            }
            set
            {
                if (_PeriodoVenda2Inicio != value)
                {
                    ValidateProperty(@"PeriodoVenda2Inicio", value);
                    RaiseDataMemberChanging(@"PeriodoVenda2Inicio");
                    _PeriodoVenda2Inicio = value;
                    RaiseDataMemberChanged(@"PeriodoVenda2Inicio");
                }
            }
        }
        private System.DateTime _PeriodoVenda2Inicio;
        #endregion
        
        #region CoberturaDias
		/// <summary>
		/// Coverage in days; starts at 0 in both constructors and has no column.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "CoberturaDias", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cobertura (em Dias)", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "0", 
                        LookUpInfo = "")]
        public System.Int32 CoberturaDias
        {
            get
            {
                return _CoberturaDias;
            }
            set
            {
                if (_CoberturaDias != value)
                {
                    ValidateProperty(@"CoberturaDias", value);
                    RaiseDataMemberChanging(@"CoberturaDias");
                    _CoberturaDias = value;
                    RaiseDataMemberChanged(@"CoberturaDias");
                }
            }
        }
        private System.Int32 _CoberturaDias;
        #endregion
        
        #region SomenteProdutosVenda
		/// <summary>
		/// Flag for restricting the suggestion to products with sales; required boolean, default
		/// false, not persisted.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "SomenteProdutosVenda", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Somente Produtos Com Venda", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "false", 
                        LookUpInfo = "")]
        public System.Boolean SomenteProdutosVenda
        {
            get
            {
                return _SomenteProdutosVenda;
            }
            set
            {
                if (_SomenteProdutosVenda != value)
                {
                    ValidateProperty(@"SomenteProdutosVenda", value);
                    RaiseDataMemberChanging(@"SomenteProdutosVenda");
                    _SomenteProdutosVenda = value;
                    RaiseDataMemberChanged(@"SomenteProdutosVenda");
                }
            }
        }
        private System.Boolean _SomenteProdutosVenda;
        #endregion
        
        #region ValidarEstoqueMaximo
		/// <summary>
		/// Flag for checking the maximum stock; its FunctionalPoint declares DefaultValue false,
		/// which is also the CLR default, so the constructor does not set it.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ValidarEstoqueMaximo", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Validar Estoque Máximo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "false", 
                        LookUpInfo = "")]
        public System.Boolean ValidarEstoqueMaximo
        {
            get
            {
                return _ValidarEstoqueMaximo;
            }
            set
            {
                if (_ValidarEstoqueMaximo != value)
                {
                    ValidateProperty(@"ValidarEstoqueMaximo", value);
                    RaiseDataMemberChanging(@"ValidarEstoqueMaximo");
                    _ValidarEstoqueMaximo = value;
                    RaiseDataMemberChanged(@"ValidarEstoqueMaximo");
                }
            }
        }
        private System.Boolean _ValidarEstoqueMaximo;
        #endregion
        
        #region ValidarEstoqueMinimo
		/// <summary>
		/// Flag for checking the minimum stock; declared and defaulted like ValidarEstoqueMaximo.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ValidarEstoqueMinimo", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Validar Estoque Mínimo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "false", 
                        LookUpInfo = "")]
        public System.Boolean ValidarEstoqueMinimo
        {
            get
            {
                return _ValidarEstoqueMinimo;
            }
            set
            {
                if (_ValidarEstoqueMinimo != value)
                {
                    ValidateProperty(@"ValidarEstoqueMinimo", value);
                    RaiseDataMemberChanging(@"ValidarEstoqueMinimo");
                    _ValidarEstoqueMinimo = value;
                    RaiseDataMemberChanged(@"ValidarEstoqueMinimo");
                }
            }
        }
        private System.Boolean _ValidarEstoqueMinimo;
        #endregion
        
        #region DescartarPedidosAtrasados
		/// <summary>
		/// Flag for discarding late orders; DiasAtrasoPedido carries the related day count.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescartarPedidosAtrasados", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Descartar Pedidos Atrasados", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "false", 
                        LookUpInfo = "")]
        public System.Boolean DescartarPedidosAtrasados
        {
            get
            {
                return _DescartarPedidosAtrasados;
            }
            set
            {
                if (_DescartarPedidosAtrasados != value)
                {
                    ValidateProperty(@"DescartarPedidosAtrasados", value);
                    RaiseDataMemberChanging(@"DescartarPedidosAtrasados");
                    _DescartarPedidosAtrasados = value;
                    RaiseDataMemberChanged(@"DescartarPedidosAtrasados");
                }
            }
        }
        private System.Boolean _DescartarPedidosAtrasados;
        #endregion
        
        #region DescartarPedPostPrazo
		/// <summary>
		/// Flag for discarding orders after the delivery term; DiasEntregaPedido carries the
		/// related day count.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescartarPedPostPrazo", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Descartar Pedido Porterior ao Prazo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "false", 
                        LookUpInfo = "")]
        public System.Boolean DescartarPedPostPrazo
        {
            get
            {
                return _DescartarPedPostPrazo;
            }
            set
            {
                if (_DescartarPedPostPrazo != value)
                {
                    ValidateProperty(@"DescartarPedPostPrazo", value);
                    RaiseDataMemberChanging(@"DescartarPedPostPrazo");
                    _DescartarPedPostPrazo = value;
                    RaiseDataMemberChanged(@"DescartarPedPostPrazo");
                }
            }
        }
        private System.Boolean _DescartarPedPostPrazo;
        #endregion
        
        #region DiasAtrasoPedido
		/// <summary>
		/// Days of delay for the late-order setting; integer, 0 by default, no column.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DiasAtrasoPedido", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Dias de Atraso", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "0", 
                        LookUpInfo = "")]
        public System.Int32 DiasAtrasoPedido
        {
            get
            {
                return _DiasAtrasoPedido;
            }
            set
            {
                if (_DiasAtrasoPedido != value)
                {
                    ValidateProperty(@"DiasAtrasoPedido", value);
                    RaiseDataMemberChanging(@"DiasAtrasoPedido");
                    _DiasAtrasoPedido = value;
                    RaiseDataMemberChanged(@"DiasAtrasoPedido");
                }
            }
        }
        private System.Int32 _DiasAtrasoPedido;
        #endregion
        
        #region DiasEntregaPedido
		/// <summary>
		/// Days for delivery for the after-term setting; integer, 0 by default, no column.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DiasEntregaPedido", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Dias Para Entrega", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "0", 
                        LookUpInfo = "")]
        public System.Int32 DiasEntregaPedido
        {
            get
            {
                return _DiasEntregaPedido;
            }
            set
            {
                if (_DiasEntregaPedido != value)
                {
                    ValidateProperty(@"DiasEntregaPedido", value);
                    RaiseDataMemberChanging(@"DiasEntregaPedido");
                    _DiasEntregaPedido = value;
                    RaiseDataMemberChanged(@"DiasEntregaPedido");
                }
            }
        }
        private System.Int32 _DiasEntregaPedido;
        #endregion

        /// <summary>
        /// SKU lines of the assortment, a composition joined on IdLojaSortimento on both sides.
        /// XmlIgnore keeps it out of XML serialization while the data contract still carries it.
        /// </summary>
        [DataMember(Name = "StkLojaSortimentoSkuList", EmitDefaultValue = true)]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [Include()]
        [Association("FK_StkLojaSortimento_StkLojaSortimentoSku", "IdLojaSortimento", "IdLojaSortimento", IsForeignKey = false)]
        public IEnumerable<StkLojaSortimentoSku> StkLojaSortimentoSkuList
        {
            get
            {
                // Lazily creates an empty list, so readers such as GetFlatEntities, FillDetails
                // and AdjustHierarchyForSaving never see null.
                if (this._StkLojaSortimentoSkuList == null)
                    this._StkLojaSortimentoSkuList = new List<StkLojaSortimentoSku>();
                return _StkLojaSortimentoSkuList;
            }
            set
            {
                // The comparison is by reference: assigning a different collection with the same
                // lines still raises the change.
                if (this._StkLojaSortimentoSkuList != value)
                {
                    this._StkLojaSortimentoSkuList = value;
                    // Unlike the column properties, this setter raises PropertyChanged only, with
                    // no validation and no data member changing or changed events.
                    this.RaisePropertyChanged("StkLojaSortimentoSkuList");
                }
            }
        }
        private IEnumerable<StkLojaSortimentoSku> _StkLojaSortimentoSkuList;
        #endregion

        #region EDM
        // Only the table's own columns and the grouping key are written; the calculation settings
        // have no column.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps of the base class and adds this head's table mapping to them.
            List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            // Reuses the STK_LOJA_SORTIMENTO map if the base already created one; otherwise a new
            // map is added with CheckExistence false.
            var maps = metaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_LOJA_SORTIMENTO").FirstOrDefault();
            if (maps == null)
            {
                maps = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(STK_LOJA_SORTIMENTO),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO"
                };
                metaDataList.Add(maps);
            }
            // The key maps to ID_LOJA_SORTIMENTO with IsKey set, which identifies the row to
            // update.
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO", Source = "IdLojaSortimento", Target = "ID_LOJA_SORTIMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO", RelationPropertyName = "STK_LOJA_SORTIMENTO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_LOJA_SORTIMENTO.DESC_LOJA_SORTIMENTO", Source = "DescLojaSortimento", Target = "DESC_LOJA_SORTIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO", RelationPropertyName = "STK_LOJA_SORTIMENTO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_LOJA_SORTIMENTO.OBS", Source = "Obs", Target = "OBS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO", RelationPropertyName = "STK_LOJA_SORTIMENTO" });
            // The grouping id is marked IsFK and qualified by the LJV_LOJA_AGRUPAMENTO entity set,
            // matching the EntityRelations declared on the class.
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO", Source = "IdLojaAgrupamento", Target = "ID_LOJA_AGRUPAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_AGRUPAMENTO", RelationPropertyName = "LJV_LOJA_AGRUPAMENTO" });
            // Four properties are mapped in all; MetodoCalculo, FatorProjecao, the period dates,
            // CoberturaDias, the flags and the day counts have no entry and are not written.
            return metaDataList;
        }
        #endregion

        #region Auxiliar Collections
        /// <summary>
        /// Key-to-name pairs of the LX_METODO_CALCULO domain, used by MetodoCalculoName to turn the
        /// stored number into its display text.
        /// </summary>
        public Dictionary<string, string> GetMetodoCalculoValues()
        {
            return LX_METODO_CALCULO.GetValues();
        }
        #endregion

        #region MetodoCalculoName
		/// <summary>
		/// Read-only display text of MetodoCalculo for the combo box, with no column behind it
		/// (EdmKey empty).
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name = "MetodoCalculoName", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Método Cálculo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, 
                        EdmKey = "", 
                        LookUpInfo = "")]
        public System.String MetodoCalculoName
        {
            get
            {
                // When the IsNull extension reports MetodoCalculo as null the name is cleared;
                // otherwise it is looked up below.
                if (MetodoCalculo.IsNull())
                {
                    _metodoCalculoName = string.Empty;
                }
                else
                {
                    // The domain's keys are strings, so the number is converted first. Example:
                    // MetodoCalculo 2 looks up key "2" and returns its name, or an empty string
                    // when the domain has no such key.
                    var key = MetodoCalculo.ToString();
                    var values = GetMetodoCalculoValues();
                    var metodoCalculoName = values.ContainsKey(key) ? values[key] : string.Empty;
                    // The field is overwritten on each read in this branch, so a value given to
                    // the setter does not survive the next get; no change notification is raised
                    // either way.
                    if (metodoCalculoName != _metodoCalculoName) _metodoCalculoName = metodoCalculoName;
                }

                return _metodoCalculoName;
            }
            set
            {
                // The setter stores the value without notification; the data contract can fill it
                // on deserialization, but the getter recomputes it from MetodoCalculo.
                _metodoCalculoName = value;
            }
        }
        private string _metodoCalculoName;
        #endregion
    }
}

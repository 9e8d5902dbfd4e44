/*
 * Represents a per-store record holding an identifier, store description and code, an optional
 * date, three optional decimal totals and a string date key, together with two child collections
 * of ConferenciaCaixasLoja and ConferenciaVendasLoja records and an optional Filtro parent.
 * Children are matched to this record by the pair IdLoja and ChaveData, both when FillDetails
 * loads them through the domain service and when AdjustHierarchyForSaving links them inside a
 * change set. FillDetails, GetFlatEntities and ResetDetails each walk the child collections and
 * call the same-named method on every child, so a whole tree is loaded, flattened or cleared from
 * the root. LoadParent fetches the Filtro whose Id equals this Id. Scalar property setters
 * validate and raise changing and changed notifications only when the value actually differs.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.LinqExtensions;
using System.Xml.Serialization;
        
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{   
    
    /// <summary>
    /// The publication view is keyed on EntityUniqueKey rather than on Id and is declared not
    /// updatable, so this type is addressed by a generated Guid on the client side while Id and
    /// IdLoja serve as lookup keys.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "ConferenciaTotais.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint( ClassDescription = @" ", DisplayName = @"", SizeGridConfigurations = @"", ReplicationKey = @"",CompositionHierarchy = @"", IsOlap = @"false",OlapCatalogName = @"",CubeName = @"",IsAggregationView = @"false",ForceAggregationPaging = @"false",HasLocalResultEntityAdapters = @"false",TemporaryKeyName = @"", ReadOnly = @"false", SubQueryInfo = @"Select 1 From #ParentAlias#. as #Alias#", EdmEntityName = @"", EntityRelations = @" ", EdmParentEntityName = @"", IsIQueryable = @"true")]
    [DataContract(Name = "ConferenciaTotais", IsReference = false)]
    public class ConferenciaTotais : Entity
    {
        #region Atributos
        
        /// <summary>
        /// Identifier also used by LoadParent as the value the Filtro's Id must equal.
        /// </summary>
        private int _Id;
        /// <summary>
        /// First half of the composite match key used to find child records; ChaveData is the
        /// second half.
        /// </summary>
        private int _IdLoja;
        private string _DescLoja;
        private string _CodLoja;
        private Nullable<DateTime> _Data;
        private Nullable<decimal> _ValorTotalVenda;
        private Nullable<decimal> _ValorTotalVendaCancelada;
        private Nullable<decimal> _ValorTotalMovimentoCaixa;
        /// <summary>
        /// Second half of the child match key; compared with string equality, so case and exact
        /// content must agree for children to match.
        /// </summary>
        private string _ChaveData;
        /// <summary>
        /// Backing field for EntityUniqueKey; left empty until the getter first reads it and
        /// assigns a fresh Guid.
        /// </summary>
        private Guid _entityUniqueKey;
        private Filtro _Filtro;
        /// <summary>
        /// May hold null internally (ResetDetails sets it so), but the property getter replaces
        /// null with a new empty list before returning.
        /// </summary>
        private IEnumerable<ConferenciaCaixasLoja> _ConferenciaCaixasLojaList;
        /// <summary>
        /// Same lazy-empty behaviour as the ConferenciaCaixasLoja collection field above.
        /// </summary>
        private IEnumerable<ConferenciaVendasLoja> _ConferenciaVendasLojaList;
        #endregion
        
        #region Métodos
        
        /// <summary>
        /// Loads the Filtro parent by building a one-expression search equivalent to Id == this.Id,
        /// serializing it, and asking the domain service for matching Filtro records without their
        /// associations; Filtro becomes the first match, or null when none is returned.
        /// </summary>
        public void LoadParent(ConferenciaCaixaLojaDomainService context)
        {
            List<EntitySearch> lstEntitySearch = new List<EntitySearch>();
            EntitySearch objEntitySearch = new EntitySearch("Filtro");
            // The three expressions are read in sequence as property, operator and constant, so
            // their order here forms the comparison Id == value.
            objEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "Id"));
            objEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));
            objEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, this.Id));
            lstEntitySearch.Add(objEntitySearch);
            // The domain service takes the search as a serialized string, so the list is converted
            // before the call.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            this.Filtro = context.GetFiltroByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Returns this record first, followed by the flattened output of each
        /// ConferenciaCaixasLoja child in collection order and then of each ConferenciaVendasLoja
        /// child; for two caixa children and one venda child that each return one item, the result
        /// is [this, caixa1, caixa2, venda1].
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> result = new List<object> { this };
            if (this.ConferenciaCaixasLojaList != null && this.ConferenciaCaixasLojaList.Count() > 0)
            {
                foreach (ConferenciaCaixasLoja item in this.ConferenciaCaixasLojaList)
                {
                    // Each child contributes whatever its own GetFlatEntities returns, so
                    // grandchildren appear right after their parent in depth-first order.
                    result.AddRange(item.GetFlatEntities());
                }
            }
            if (this.ConferenciaVendasLojaList != null && this.ConferenciaVendasLojaList.Count() > 0)
            {
                foreach (ConferenciaVendasLoja item in this.ConferenciaVendasLojaList)
                {
                    result.AddRange(item.GetFlatEntities());
                }
            }
            return result;
        }
        
        /// <summary>
        /// Clears the loaded tree by first asking every child to reset its own details and then
        /// dropping both collections; after this, reading either property yields a new empty list,
        /// which makes FillDetails query the service again.
        /// </summary>
        public virtual void ResetDetails()
        {
            if (this.ConferenciaCaixasLojaList != null)
            {
                foreach (ConferenciaCaixasLoja item in this.ConferenciaCaixasLojaList)
                {
                    item.ResetDetails();
                }
                // Assigning null goes through the setter, which raises a property-changed
                // notification because the stored list differs from null.
                this.ConferenciaCaixasLojaList = null;
            }
            if (this.ConferenciaVendasLojaList != null)
            {
                foreach (ConferenciaVendasLoja item in this.ConferenciaVendasLojaList)
                {
                    item.ResetDetails();
                }
                this.ConferenciaVendasLojaList = null;
            }
        }

        /// <summary>
        /// Loads both child collections for this record and then recurses into every child;
        /// viewNames limits which child views are loaded (null means all), take above zero requests
        /// only the first page of that size, and serializedEntitySearch and jEntitySearch are extra
        /// filters passed through unchanged to every level.
        /// </summary>
        public virtual void FillDetails(ConferenciaCaixaLojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            if (viewNames == null || viewNames.Contains("ConferenciaCaixasLoja"))
            {
                // The caller's search list is deserialized anew for each branch, so the filter
                // appended here does not leak into the ConferenciaVendasLoja branch or into the
                // arguments passed to children.
                List<EntitySearch> lstListEntitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
                EntitySearch entitySearch = new EntitySearch("ConferenciaCaixasLoja");
                // Appends the filter IdLoja == this.IdLoja && ChaveData == this.ChaveData under
                // the name ConferenciaCaixasLoja, combined with whatever entries the caller's
                // search already held.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdLoja"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, this.IdLoja));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.And, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "ChaveData"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, this.ChaveData));
                lstListEntitySearch.Add(entitySearch);
                string serializedListEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstListEntitySearch);
                // A collection that already holds items is kept as is and not queried again; only
                // an empty or null collection triggers a service call, so callers wanting fresh
                // data must call ResetDetails first.
                if (this.ConferenciaCaixasLojaList == null || this.ConferenciaCaixasLojaList.Count() == 0)
                {
                    // With take = 50 the paged call asks for offset 0 and 50 rows; with take = 0
                    // every matching record is fetched. ToArray materializes the result so later
                    // enumerations do not repeat the query.
                    if (take > 0)
                        this.ConferenciaCaixasLojaList = context.GetPagedConferenciaCaixasLoja(serializedListEntitySearch, 0, take, jEntitySearch).ToArray();
                    else
                        this.ConferenciaCaixasLojaList = context.GetConferenciaCaixasLojaByEntitySearchNoAssociations(serializedListEntitySearch, jEntitySearch).Select(r => r).ToArray();
                }
                // Children receive the original serializedEntitySearch rather than the extended
                // one, so each level appends only its own parent-match filter.
                foreach (ConferenciaCaixasLoja entity in this.ConferenciaCaixasLojaList)
                {
                    entity.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
                }
            }
            // Mirrors the ConferenciaCaixasLoja branch for ConferenciaVendasLoja children, with
            // its own freshly deserialized search list and the same IdLoja and ChaveData match.
            if (viewNames == null || viewNames.Contains("ConferenciaVendasLoja"))
            {
                List<EntitySearch> lstListEntitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
                EntitySearch entitySearch = new EntitySearch("ConferenciaVendasLoja");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdLoja"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, this.IdLoja));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.And, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "ChaveData"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, this.ChaveData));
                lstListEntitySearch.Add(entitySearch);
                string serializedListEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstListEntitySearch);
                if (this.ConferenciaVendasLojaList == null || this.ConferenciaVendasLojaList.Count() == 0)
                {
                    if (take > 0)
                        this.ConferenciaVendasLojaList = context.GetPagedConferenciaVendasLoja(serializedListEntitySearch, 0, take, jEntitySearch).ToArray();
                    else
                        this.ConferenciaVendasLojaList = context.GetConferenciaVendasLojaByEntitySearchNoAssociations(serializedListEntitySearch, jEntitySearch).Select(r => r).ToArray();
                }
                foreach (ConferenciaVendasLoja entity in this.ConferenciaVendasLojaList)
                {
                    // Recursion uses the same viewNames and take, so the page-size limit applies
                    // at each level of the tree independently.
                    entity.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
                }
            }
        }

        /// <summary>
        /// Realiza os procedimentos necessários para salvar a hierarquia da entidade de acordo com as entries do changeset
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Becomes true if either child type gets linked below; the caller receives it as the
            // method's result.
            var hasAdjustments = false;

            // Picks change-set entries carrying a ConferenciaCaixasLoja that has no parent set,
            // has no current or original associations and shares this record's IdLoja and
            // ChaveData; the null checks keep entries already linked to some parent from being
            // claimed a second time.
            var editedConferenciaCaixasLojaListEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaCaixasLoja 
                                                                                                && ((ConferenciaCaixasLoja)e.Entity).ConferenciaTotais == null 
                                                                                                && e.Associations == null 
                                                                                                && e.OriginalAssociations == null 
                                                                                                && ((ConferenciaCaixasLoja)e.Entity).IdLoja == this.IdLoja
                                                                                                && ((ConferenciaCaixasLoja)e.Entity).ChaveData == this.ChaveData
                                                                ).ToList();

            // Linking happens only when matches exist and this record's collection is still empty;
            // a record that already has children keeps them and the matching entries are left
            // untouched.
            if (editedConferenciaCaixasLojaListEntries.Count > 0 && this.ConferenciaCaixasLojaList.Count() == 0)
            {
                this.ConferenciaCaixasLojaList = editedConferenciaCaixasLojaListEntries.Select(e => (ConferenciaCaixasLoja)e.Entity).ToList();                
                var newConferenciaCaixasLojaListEntriesIndex = new List<int>();
                // Associations refer to entries by their position in ChangeSetEntries, so this
                // record's own entry index is what each child stores as its parent reference.
                var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                // For a parent entry at index 0 with matching children at indexes 2 and 5, each
                // child gets Associations {"ConferenciaTotais": [0]} and the parent later gets
                // {"ConferenciaCaixasLojaList": [2, 5]}.
                foreach (ChangeSetEntry conferenciaCaixasLojaListEntry in editedConferenciaCaixasLojaListEntries)
                {
                    newConferenciaCaixasLojaListEntriesIndex.Add(changeSet.ChangeSetEntries.IndexOf(conferenciaCaixasLojaListEntry));
                    ((ConferenciaCaixasLoja)conferenciaCaixasLojaListEntry.Entity).ConferenciaTotais = this;
                    // The child's Associations is known to be null from the filter, so a new
                    // dictionary is created rather than merged.
                    conferenciaCaixasLojaListEntry.Associations = new Dictionary<string, int[]>();
                    conferenciaCaixasLojaListEntry.Associations.Add("ConferenciaTotais", new int[] { entityIndex });
                    ((ConferenciaCaixasLoja)conferenciaCaixasLojaListEntry.Entity).AdjustHierarchyForSaving(conferenciaCaixasLojaListEntry, changeSet);
                }
                hasAdjustments = true;
                // The parent entry may already carry associations from elsewhere, so it is created
                // only when missing; Dictionary.Add throws ArgumentException if the
                // ConferenciaCaixasLojaList key is already present.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                    
                entity.Associations.Add("ConferenciaCaixasLojaList", newConferenciaCaixasLojaListEntriesIndex.ToArray());                
            }

            // Same selection as for ConferenciaCaixasLoja, applied to ConferenciaVendasLoja
            // entries with the identical match on IdLoja and ChaveData.
            var editedConferenciaVendasLojaListEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaVendasLoja 
                                                                                                && ((ConferenciaVendasLoja)e.Entity).ConferenciaTotais == null 
                                                                                                && e.Associations == null 
                                                                                                && e.OriginalAssociations == null 
                                                                                                && ((ConferenciaVendasLoja)e.Entity).IdLoja == this.IdLoja
                                                                                                && ((ConferenciaVendasLoja)e.Entity).ChaveData == this.ChaveData
                                                                ).ToList();

            // Runs independently of the first branch, so one call can link both child types and
            // add two keys to this entry's Associations.
            if (editedConferenciaVendasLojaListEntries.Count > 0 && this.ConferenciaVendasLojaList.Count() == 0)
            {
                this.ConferenciaVendasLojaList = editedConferenciaVendasLojaListEntries.Select(e => (ConferenciaVendasLoja)e.Entity).ToList();                
                var newConferenciaVendasLojaListEntriesIndex = new List<int>();
                var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry conferenciaVendasLojaListEntry in editedConferenciaVendasLojaListEntries)
                {
                    newConferenciaVendasLojaListEntriesIndex.Add(changeSet.ChangeSetEntries.IndexOf(conferenciaVendasLojaListEntry));
                    ((ConferenciaVendasLoja)conferenciaVendasLojaListEntry.Entity).ConferenciaTotais = this;
                    conferenciaVendasLojaListEntry.Associations = new Dictionary<string, int[]>();
                    conferenciaVendasLojaListEntry.Associations.Add("ConferenciaTotais", new int[] { entityIndex });
                    ((ConferenciaVendasLoja)conferenciaVendasLojaListEntry.Entity).AdjustHierarchyForSaving(conferenciaVendasLojaListEntry, changeSet);
                }
                hasAdjustments = true;
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                    
                // Stores the child entry indexes under ConferenciaVendasLojaList, in the order the
                // matching entries appear in the change set.
                entity.Associations.Add("ConferenciaVendasLojaList", newConferenciaVendasLojaListEntriesIndex.ToArray());                
            }

            // False means no entry of either child type was linked by this call.
            return hasAdjustments;
        }
        #endregion

        #region Propriedades

        [Beltaro.Tools.FunctionalPoint(Precision = "0", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = Beltaro.Tools.OrderByOrientation.Ascending, OrderBySequence = "-1", AggregationFunction = Beltaro.Tools.AggregationFunction.None, ObjectClass = Beltaro.Tools.ObjectClass.TextBox, ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = Beltaro.Tools.FilterDataKeys.Empty, IsMeasure = false)]
        [DataMember(Name = "Id", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // The setter does nothing when the value is unchanged; otherwise it validates
                // first, then raises changing, assigns and raises changed, so a validation failure
                // leaves the old value in place without any notification.
                if ((this._Id != value))
                {
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._Id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Together with ChaveData, this is the value every child record must match to be loaded or
        /// linked to this record.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(Precision = "0", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = Beltaro.Tools.OrderByOrientation.Ascending, OrderBySequence = "-1", AggregationFunction = Beltaro.Tools.AggregationFunction.None, ObjectClass = Beltaro.Tools.ObjectClass.TextBox, ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = Beltaro.Tools.FilterDataKeys.Zero, IsMeasure = false)]
        [DataMember(Name = "IdLoja", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 28, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                if ((this._IdLoja != value))
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        
        [Beltaro.Tools.FunctionalPoint(Precision = "0", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = Beltaro.Tools.OrderByOrientation.Ascending, OrderBySequence = "-1", AggregationFunction = Beltaro.Tools.AggregationFunction.None, ObjectClass = Beltaro.Tools.ObjectClass.LookUpTextBox, ConnectedField = "CodLoja", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = Beltaro.Tools.FilterDataKeys.Empty, IsMeasure = false)]
        [DataMember(Name = "DescLoja", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                if ((this._DescLoja != value))
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        
        [Beltaro.Tools.FunctionalPoint(Precision = "200", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = Beltaro.Tools.OrderByOrientation.Ascending, OrderBySequence = "-1", AggregationFunction = Beltaro.Tools.AggregationFunction.None, ObjectClass = Beltaro.Tools.ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = Beltaro.Tools.FilterDataKeys.Empty, IsMeasure = false)]
        [DataMember(Name = "CodLoja", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                if ((this._CodLoja != value))
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        
        [Beltaro.Tools.FunctionalPoint(Precision = "0", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "dd/MM/yyyy", OrderByOrientation = Beltaro.Tools.OrderByOrientation.Ascending, OrderBySequence = "-1", AggregationFunction = Beltaro.Tools.AggregationFunction.None, ObjectClass = Beltaro.Tools.ObjectClass.DateTimeTextBox, ConnectedField = "DataInicial", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = Beltaro.Tools.FilterDataKeys.Nulo, IsMeasure = false)]
        [DataMember(Name = "Data", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
        public Nullable<DateTime> Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                // Counts a change when exactly one side is null, or when both have values that
                // differ; null to null and equal dates are ignored, while null to a date triggers
                // validation and notifications.
                if ((_Data.HasValue != value.HasValue || (_Data.HasValue && value.HasValue && _Data.GetValueOrDefault() != value.GetValueOrDefault())))
                {
                    this.ValidateProperty("Data", value);
                    this.RaiseDataMemberChanging("Data");
                    this._Data = value;
                    this.RaiseDataMemberChanged("Data");
                }
            }
        }
        
        [Beltaro.Tools.FunctionalPoint(Precision = "15:2", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "N2", OrderByOrientation = Beltaro.Tools.OrderByOrientation.Ascending, OrderBySequence = "-1", AggregationFunction = Beltaro.Tools.AggregationFunction.None, ObjectClass = Beltaro.Tools.ObjectClass.NumericTextBox, ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = Beltaro.Tools.FilterDataKeys.Empty, IsMeasure = false)]
        [DataMember(Name = "ValorTotalVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Total Venda", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public Nullable<decimal> ValorTotalVenda
        {
            get
            {
                return this._ValorTotalVenda;
            }
            set
            {
                // Comparing GetValueOrDefault alone would treat null and 0 as equal, so the
                // HasValue comparison is added; setting 0 over null is therefore a change, while
                // 5.00 over 5.00 is not.
                if ((this._ValorTotalVenda.GetValueOrDefault() != value.GetValueOrDefault() || this._ValorTotalVenda.HasValue != value.HasValue))
                {
                    this.ValidateProperty("ValorTotalVenda", value);
                    this.RaiseDataMemberChanging("ValorTotalVenda");
                    this._ValorTotalVenda = value;
                    this.RaiseDataMemberChanged("ValorTotalVenda");
                }
            }
        }
        
        [Beltaro.Tools.FunctionalPoint(Precision = "15:2", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "N2", OrderByOrientation = Beltaro.Tools.OrderByOrientation.Ascending, OrderBySequence = "-1", AggregationFunction = Beltaro.Tools.AggregationFunction.None, ObjectClass = Beltaro.Tools.ObjectClass.NumericTextBox, ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = Beltaro.Tools.FilterDataKeys.Empty, IsMeasure = false)]
        [DataMember(Name = "ValorTotalVendaCancelada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Total Cancelado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public Nullable<decimal> ValorTotalVendaCancelada
        {
            get
            {
                return this._ValorTotalVendaCancelada;
            }
            set
            {
                // Same null-aware comparison as ValorTotalVenda: null and 0 are treated as
                // different values.
                if ((this._ValorTotalVendaCancelada.GetValueOrDefault() != value.GetValueOrDefault() || this._ValorTotalVendaCancelada.HasValue != value.HasValue))
                {
                    this.ValidateProperty("ValorTotalVendaCancelada", value);
                    this.RaiseDataMemberChanging("ValorTotalVendaCancelada");
                    this._ValorTotalVendaCancelada = value;
                    this.RaiseDataMemberChanged("ValorTotalVendaCancelada");
                }
            }
        }
        
        [Beltaro.Tools.FunctionalPoint(Precision = "15:2", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "N2", OrderByOrientation = Beltaro.Tools.OrderByOrientation.Ascending, OrderBySequence = "-1", AggregationFunction = Beltaro.Tools.AggregationFunction.None, ObjectClass = Beltaro.Tools.ObjectClass.NumericTextBox, ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = Beltaro.Tools.FilterDataKeys.Empty, IsMeasure = false)]
        [DataMember(Name = "ValorTotalMovimentoCaixa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Total Mov. Caixa", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public Nullable<decimal> ValorTotalMovimentoCaixa
        {
            get
            {
                return this._ValorTotalMovimentoCaixa;
            }
            set
            {
                // Same null-aware comparison as the other decimal totals.
                if ((this._ValorTotalMovimentoCaixa.GetValueOrDefault() != value.GetValueOrDefault() || this._ValorTotalMovimentoCaixa.HasValue != value.HasValue))
                {
                    this.ValidateProperty("ValorTotalMovimentoCaixa", value);
                    this.RaiseDataMemberChanging("ValorTotalMovimentoCaixa");
                    this._ValorTotalMovimentoCaixa = value;
                    this.RaiseDataMemberChanged("ValorTotalMovimentoCaixa");
                }
            }
        }
        
        /// <summary>
        /// Used with IdLoja as the child match key, so changing it after FillDetails leaves already
        /// loaded children that no longer match the new value.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(Precision = "0", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = Beltaro.Tools.OrderByOrientation.Ascending, OrderBySequence = "-1", AggregationFunction = Beltaro.Tools.AggregationFunction.None, ObjectClass = Beltaro.Tools.ObjectClass.TextBox, ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = Beltaro.Tools.FilterDataKeys.Vazio, IsMeasure = false)]
        [DataMember(Name = "ChaveData", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string ChaveData
        {
            get
            {
                return this._ChaveData;
            }
            set
            {
                if ((this._ChaveData != value))
                {
                    this.ValidateProperty("ChaveData", value);
                    this.RaiseDataMemberChanging("ChaveData");
                    this._ChaveData = value;
                    this.RaiseDataMemberChanged("ChaveData");
                }
            }
        }
        
        /// <summary>
        /// This Guid is the declared key of the entity and the principal side of both child
        /// compositions, which point back through EntityParentUniqueKey.
        /// </summary>
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Key()]
        public Guid EntityUniqueKey
        {
            get
            {
                // The first read of an empty key generates a new Guid and stores it directly in
                // the field, bypassing the setter, so no validation or change notification
                // accompanies that assignment.
                if (_entityUniqueKey.IsNullOrEmpty())
                    this._entityUniqueKey = Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set
            {
                if ((this._entityUniqueKey != value))
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key association matching this Id to the Filtro's Id, populated by LoadParent; it
        /// is excluded from XML and SOAP serialization.
        /// </summary>
        [DataMember(Name = "Filtro", EmitDefaultValue = true)]
        [AssociationAttribute("FK_Filtro_ConferenciaTotais", "Id", "Id", IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        [XmlAttribute()]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]				
        public Filtro Filtro
        {
            get
            {
                return this._Filtro;
            }
            set
            {
                // Unlike the scalar properties, assigning a different Filtro raises only a
                // property-changed notification, with no validation or changing notification.
                if ((this._Filtro != value))
                {
                    this._Filtro = value;
                    this.RaisePropertyChanged("Filtro");
                }
            }
        }
        
        /// <summary>
        /// Composition children linked to this record through EntityUniqueKey and
        /// EntityParentUniqueKey, although FillDetails and AdjustHierarchyForSaving select them by
        /// IdLoja and ChaveData.
        /// </summary>
        [DataMember(Name = "ConferenciaCaixasLojaList", EmitDefaultValue = true)]
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [AssociationAttribute("FK_ConferenciaTotais_ConferenciaCaixasLoja", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
        [Display(AutoGenerateField = false)]
        [SoapIgnore()]										
        public IEnumerable<ConferenciaCaixasLoja> ConferenciaCaixasLojaList
        {
            get
            {
                // Returning a new empty list in place of null means readers never get null, so an
                // empty collection is the signal that children are not loaded.
                if (_ConferenciaCaixasLojaList == null)
                    _ConferenciaCaixasLojaList = new List<ConferenciaCaixasLoja>();
				return this._ConferenciaCaixasLojaList;
            }
            set
            {
                // Replacing the collection raises only a property-changed notification; changes
                // made inside the existing collection raise none here.
                if ((this._ConferenciaCaixasLojaList != value))
                {
                    this._ConferenciaCaixasLojaList = value;
                    this.RaisePropertyChanged("ConferenciaCaixasLojaList");
                }
            }
        }
        
        /// <summary>
        /// Second composition child collection, linked and loaded in the same way as
        /// ConferenciaCaixasLojaList.
        /// </summary>
        [DataMember(Name = "ConferenciaVendasLojaList", EmitDefaultValue = true)]
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [AssociationAttribute("FK_ConferenciaTotais_ConferenciaVendasLoja", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
        [Display(AutoGenerateField = false)]
        [SoapIgnore()]										
        public IEnumerable<ConferenciaVendasLoja> ConferenciaVendasLojaList
        {
            get
            {
                // Same lazy empty-list replacement as ConferenciaCaixasLojaList, so ResetDetails
                // setting null is seen by readers as an empty collection.
                if (_ConferenciaVendasLojaList == null)
                    _ConferenciaVendasLojaList = new List<ConferenciaVendasLoja>();
				return this._ConferenciaVendasLojaList;
            }
            set
            {
                if ((this._ConferenciaVendasLojaList != value))
                {
                    this._ConferenciaVendasLojaList = value;
                    this.RaisePropertyChanged("ConferenciaVendasLojaList");
                }
            }
        }

        #endregion
    }
}

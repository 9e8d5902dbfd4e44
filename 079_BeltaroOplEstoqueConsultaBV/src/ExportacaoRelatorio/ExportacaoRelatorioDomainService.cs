/*
 * Exposes report-export lookups and saves change sets through one BeltaroOperacional Entity
 * Framework context, which is either passed in or created on first use. Saving goes through
 * Submit, which first trims the change set in AdjustHierarchyForSaving. When key mapping is on, it
 * records each entity's key text before and after the save. The base pipeline then calls
 * PersistChangeSet, which opens a ReadCommitted TransactionScope (except on SQLite) and saves, and
 * Submit completes and disposes that scope afterwards. The lookup queries turn a serialized
 * EntitySearch, plus an optional single property filter, into a parameterized where string and
 * project rows into lookup types.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio
{
    // Implements application logic using the BeltaroOperacional context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewExportacaoRelatorioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ExportacaoRelatorioDomainService : DomainService, IDataServiceContext
    {
        // Fields
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];
        /// <summary>
        /// Set on the first Initialize(context) call so later calls do not re-run base
        /// initialization.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// True only while SaveEntities runs its Submit call; it makes Submit record the key pairs
        /// in _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// The same list instance is cleared and returned by every SaveEntities call, so a caller's
        /// earlier result changes on the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Either supplied through the constructor or created lazily by DbContext; Dispose disposes
        /// it in both cases.
        /// </summary>
        private BeltaroOperacional _dbContext;
        // Properties
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the context constructor and to every security-helper call.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Read only when DbContext creates the context; the parameterless and header-only
        /// constructors leave it empty.
        /// </summary>
        private string connectionString;

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // Resolution is attempted on every access while the field is null, because a
                // failed lookup is swallowed and leaves it null; callers check IsNull and fall
                // back to 0 or an empty array.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }
                return _securityHelper;
            }
        }

        protected BeltaroOperacional DbContext
        {
            get
            {
                // The context, its 180-second command timeout and the Gpecon flag are set up only
                // here. A context passed to the constructor therefore keeps its own timeout and
                // leaves _hasGpeconControl false.
                if (this._dbContext == null)
                {
                    this._dbContext = new BeltaroOperacional(this.connectionString, this.Headers);
                    ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    // Worked cases: IdGpecon 5, multi-Gpecon user, IdBeltaro 5 gives false; the
                    // same with IdBeltaro 3 gives true; IdGpecon 0 always gives false.
                    this._hasGpeconControl = (!this._dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0;
                }
                return this._dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            // Returns the full display name of the assembly that defines the model context type.
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        public Database Database
        {
            // Goes through DbContext, so reading Database creates the context if needed.
            get { return this.DbContext.Database; }
        }

        // Constructors
        public ExportacaoRelatorioDomainService()
            : this("", null, null)
        {
        }

        public ExportacaoRelatorioDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public ExportacaoRelatorioDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public ExportacaoRelatorioDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Every other constructor chains here; nothing is created eagerly, and a null dataContext
        /// defers creation to DbContext.
        /// </summary>
        public ExportacaoRelatorioDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        { 
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        #region Custom Save
        /// <summary>
        /// Holds the adjusted change set from the last Submit, which GetChangeSet returns.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet during base.Submit, then completed and always disposed and
        /// cleared by Submit.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;
        // Methods
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default.
            return this.SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and no initialization
            // or submit happens.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();
            this._keyMappings.Clear();

            // The flag is raised only around this Submit so that direct Submit or SubmitData calls
            // skip the key bookkeeping.
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        /// <summary>
        /// Counts by running the query's own Count, which executes it against the database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count<T>();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Only the first context is used; repeated calls with another context are ignored.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The authorization context comes after base initialization. The next statement
                // reads DbContext, creating it if needed, and disables proxy creation so loaded
                // entities are plain model types.
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Saves only an existing context; it never creates one just to save.
                if (this._dbContext != null) this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {

                // Any save failure becomes a DomainException with the full message chain, so the
                // method never returns false.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:")); 

                
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context is disposed even when the caller supplied it.
                if ((this._dbContext != null))
                {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the entity's change, with its original values, onto the shared context
            // without saving; SaveCustomChanges performs the save.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        private bool _hasGpeconControl;

        public bool HasGpeconControl
        {
            get { return this._hasGpeconControl; }
        }

        private int CurrentIdBeltaro(string connection)
        {
            // With no helper available the id is 0, and a null id from the helper also becomes 0.
            if (SecurityHelper.IsNull() ) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection,this.Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            // With no helper, or a null result, the branch list is empty rather than null.
            if (SecurityHelper.IsNull()) return new int[] {};
            return SecurityHelper.GetCurrentUserBrandInfo(this.Headers) ?? new int[] {};
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Builds a one-entry change set with id 0. The operation is converted by enum name, so
            // Enum.Parse throws if ChangeOperation has a name DomainOperation lacks.
            ChangeSetEntry[] batch = new ChangeSetEntry[] {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())){HasMemberChanges  = true}
            };
            // A null context falls back to the parameterless Initialize.
            if (context == null)
                this.Initialize(); // When no context is informed
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(batch));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submit.
            if (entityChanges.Count  == 0) return;

            List<ChangeSetEntry> batch = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are the list positions, so they are unique within the batch.
                batch.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize(); // When no context is informed
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(batch));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }
        #endregion

        #region  OnSubmitChanges

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always true, so the early return false in Submit is never taken.
            return true;
        }

        /// <summary>
        /// Called by Submit after the key snapshot and just before base.Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called last in Submit, after OnSavedChanges; its loop does nothing with the entries.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Called after the transaction scope is disposed, only when Submit threw nothing,
        /// including when the change set has errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope is created and before saving.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called after a successful save and key refresh, before the transaction scope is
        /// completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Only entries whose type name exactly matches and that carry no association data are
        /// considered, so subclasses and entries with associations pass through untouched.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool flg = false; ;
            // Each matching Filtros entry may rewrite the change set; a true result marks it for
            // rebuilding.
            List<ChangeSetEntry> batch = changeSet.ChangeSetEntries.Where(e => e.Entity is Filtros && e.Entity.GetType().Name == "Filtros" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in batch)
                if (((Filtros)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    if (!flg) flg = true;
                }
            // Preview entries are never saved: any that have an operation are switched to None and
            // so filtered out below.
            batch = changeSet.ChangeSetEntries.Where(e => e.Entity is MovimentoItemPorPeriodoPreview && e.Entity.GetType().Name == "MovimentoItemPorPeriodoPreview" && (e.Operation != DomainOperation.None)&& e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in batch)
            {
                entry.Operation = DomainOperation.None;
                if (!flg) flg = true;
            }
            // Example: Filtros (returns false), a preview Insert and another Update. The preview
            // becomes None, the flag is set, and the new set holds only Filtros and the Update.
            // With no flag, the original instance is returned unchanged.
            if(flg)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e=>e.Operation != DomainOperation.None));
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            Dictionary<object, object> dicChangedEntities;
            try
            {
                // Both the field and the local take the adjusted set, so all later steps and
                // GetChangeSet see the trimmed entries.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                dicChangedEntities = new Dictionary<object, object>();

                // Before saving, each entity's key values are joined with ":::" into a temporary
                // key. For example, Id -1 and Code "A" give "-1:::A". Types with no key properties
                // use EntityUniqueKey.
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var entryKeys = entry.Entity.GetType().GetKeyProperties();
                        if (entryKeys.Count == 0) entryKeys.Add("EntityUniqueKey");

                        string valueKey = string.Join(":::", entryKeys.Select(p => entry.Entity.GetPropertyValue(p)));

                        // The dictionary is keyed by entity object, so an empty key text leaves
                        // that entity out of the mapping afterwards.
                        if (!valueKey.IsNullOrEmpty()) dicChangedEntities.Add(entry.Entity, valueKey);
                    }
                }

                this.OnSavingChanges(changeSet);

                // The base pipeline runs the change-set operations and then calls
                // PersistChangeSet, which opens the transaction and saves.
                result = base.Submit(changeSet);
                // Key refresh, mapping and transaction completion happen only when no entry
                // reported an error.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities re-read their keys so database-generated values
                        // replace temporary ones before the new key text is built.
                        if (entry.Entity is Entity && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                            ((Entity)entry.Entity).RefreshKeys();
                        if (_controlKeyMapping && dicChangedEntities.ContainsKey(entry.Entity))
                        {
                            var entryType = entry.Entity.GetType();
                            var entryKeys = entryType.GetKeyProperties();

                            if (entryKeys.Count == 0) entryKeys.Add("EntityUniqueKey");

                            string valueKey = string.Join(":::", entryKeys.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!valueKey.IsNullOrEmpty())
                            {
                                // Example: an insert saved from -1 to 42 gives TempValue "-1" and
                                // RealValue "42". An update gives the current key for both, and a
                                // delete gives RealValue null.
                                this._keyMappings.Add(new DataKeyMapping { EntityTypeName = entryType.FullName, RealValue = (changeSet.GetChangeOperation(entry.Entity)!= ChangeOperation.Delete ? valueKey : null), TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)dicChangedEntities[entry.Entity] : valueKey) });
                            }

                        }
                    }

                    
                    this.OnTransactedChanges(changeSet);

                    // The scope is completed only on success; disposing it without Complete in the
                    // finally block rolls the save back.
                    if (!transactionScope.IsNull()) transactionScope.Complete();

                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a DomainException carrying the message and the inner
                // exception.
                throw new DomainException(ex.Message, ex.InnerException); 
            }
            finally
            {
                // The scope is always disposed and cleared, so the next Submit starts without a
                // leftover transaction.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception was thrown, even if the change set has errors.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            return result;
        }

        protected override bool PersistChangeSet()
        {
            // SQLite gets no ambient transaction. Other providers join or start a Required
            // ReadCommitted transaction, which Submit later completes.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

            // ChangeSet here is the base property, holding the set that Submit passed to
            // base.Submit.
            this.OnTransactingChanges(this.ChangeSet);

            bool flgResult = this.InvokeSaveChanges();
            
            return flgResult;
        }

        #endregion

        #region Extensible Methods

        #region ExportacaoView
        #region Lookups

        /// <summary>
        /// Empty arguments mean no property filter and no search, so the where text falls back to
        /// "true" and all rows are returned.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A missing search starts from an empty search on LJV_LOJA. The entity name is always
            // overwritten with the lookup type name.
            EntitySearch objEntitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? serializedEntitySearch.StringToObject<Beltaro.Tools.EntitySearch>() : new EntitySearch { EdmEntityName = "LJV_LOJA" };
            objEntitySearch.EntityName = "LookUpLjvLoja";

            // A property filter is used only when both the name and the serialized value are
            // present.
            object propertyValue = (!(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty())) ? serializedPropertyValue.StringToObject<object>() : null;

            // A new condition is joined to existing expressions with "&&". A string containing "%"
            // uses Like, and anything else uses equality; for example CodLoja with "01%" becomes a
            // Like filter.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (objEntitySearch.Expressions.Count > 0) objEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                objEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName)); objEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")); objEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> tmpParameters = new List<ObjectParameter>();

            if (objEntitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> objEntitySearchList = new List<EntitySearch> { objEntitySearch };
                // The search and the lookup type go through ReplaceFieldToFilterDataKey, and the
                // result writes the where text and its parameters.
                var replacedList = EntitySearch.ReplaceFieldToFilterDataKey(objEntitySearchList, typeof(LookUpLjvLoja));

                replacedList.GetEntityQueryExpression(ref where, tmpParameters);
            }

            // With no expressions the where text is "true", which keeps every row.
            if (where.IsNullOrEmpty()) where = "true";

            // The query stays deferred; filtering and projection run in the database when the
            // caller enumerates it.
            var result = this.DbContext.LJV_LOJA.Where(where, tmpParameters.ToArray()).Select(entity => new LookUpLjvLoja
            {
                CodLoja = entity.COD_LOJA,
                DescLoja = entity.DESC_LOJA,
                IdLoja = entity.ID_LOJA,
            });


            return result;
        }

        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same search-building steps as the store lookup, against PRD_SKU_PRODUTO.
            EntitySearch objEntitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? serializedEntitySearch.StringToObject<Beltaro.Tools.EntitySearch>() : new EntitySearch { EdmEntityName = "PRD_SKU_PRODUTO" };
            objEntitySearch.EntityName = "LookUpPrdSkuProduto";

            object propertyValue = (!(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty())) ? serializedPropertyValue.StringToObject<object>() : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (objEntitySearch.Expressions.Count > 0) objEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                objEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName)); objEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")); objEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> tmpParameters = new List<ObjectParameter>();

            if (objEntitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> objEntitySearchList = new List<EntitySearch> { objEntitySearch };
                var replacedList = EntitySearch.ReplaceFieldToFilterDataKey(objEntitySearchList, typeof(LookUpPrdSkuProduto));

                replacedList.GetEntityQueryExpression(ref where, tmpParameters);
            }

            if (where.IsNullOrEmpty()) where = "true";

            // Article columns come through the PRD_ARTIGO navigation, so each row pairs a SKU with
            // its article.
            var result = this.DbContext.PRD_SKU_PRODUTO.Where(where, tmpParameters.ToArray()).Select(entity => new LookUpPrdSkuProduto
            {
                CodSku = entity.COD_SKU,
                DescSku = entity.DESC_SKU,
                IdSku = entity.ID_SKU,
                CodArtigo = entity.PRD_ARTIGO.COD_ARTIGO,
                DescArtigo = entity.PRD_ARTIGO.DESC_ARTIGO,
                IdArtigo = entity.PRD_ARTIGO.ID_ARTIGO,
            });

            // When filtering by an article field, the SKU columns are blanked and Distinct
            // applied, giving one row per article. For example, two SKUs of article 7 collapse to
            // a single row.
            if (propertyName.InList("CodArtigo", "DescArtigo", "IdArtigo"))
            {
                result = result.Select(r => new LookUpPrdSkuProduto()
                {
                    CodSku = "",
                    DescSku = "",
                    IdSku = 0,
                    CodArtigo = r.CodArtigo,
                    DescArtigo = r.DescArtigo,
                    IdArtigo = r.IdArtigo
                }).Distinct();
            }

            return result;
        }

        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            return this.GetLookUpPrdTabelaPreco(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdTabelaPreco(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same search-building steps, against PRD_TABELA_PRECO.
            EntitySearch objEntitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? serializedEntitySearch.StringToObject<Beltaro.Tools.EntitySearch>() : new EntitySearch { EdmEntityName = "PRD_TABELA_PRECO" };
            objEntitySearch.EntityName = "LookUpPrdTabelaPreco";

            object propertyValue = (!(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty())) ? serializedPropertyValue.StringToObject<object>() : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (objEntitySearch.Expressions.Count > 0) objEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                objEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName)); objEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")); objEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> tmpParameters = new List<ObjectParameter>();

            if (objEntitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> objEntitySearchList = new List<EntitySearch> { objEntitySearch };
                var replacedList = EntitySearch.ReplaceFieldToFilterDataKey(objEntitySearchList, typeof(LookUpPrdTabelaPreco));

                replacedList.GetEntityQueryExpression(ref where, tmpParameters);
            }

            if (where.IsNullOrEmpty()) where = "true";

            var result = this.DbContext.PRD_TABELA_PRECO.Where(where, tmpParameters.ToArray()).Select(entity => new LookUpPrdTabelaPreco
            {
                CodTabelaPreco = entity.COD_TABELA_PRECO,
                DescTabelaPreco = entity.DESC_TABELA_PRECO,
                IdTabPreco = entity.ID_TAB_PRECO,
            });


            return result;
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }
        #endregion

        #endregion

        #endregion
    }
}

/*
 * Serves lookup queries over four financial tables and pushes entity change sets into a lazily
 * created Entity Framework context. Queries and saves share that one context, which Initialize,
 * GetEDM, Database and the save path all reach through DbContext. A save goes SaveEntities or
 * SubmitData, then Initialize, then Submit. Submit captures pre-save keys when key mapping is on
 * and calls base.Submit, whose pipeline ends in PersistChangeSet, which opens a transaction scope
 * (not on SQLite) and saves the context. Submit then completes the scope on success, always
 * disposes it, and turns the captured keys into temp-to-real key mappings. Each lookup turns an
 * optional serialized search plus an optional single-property filter into a parameterized dynamic
 * where string that defaults to "true".
 */
using System;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Data;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Transactions;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Financeiro.View.BM;
using Beltaro.Financeiro.BM;
using Beltaro.Operacional.BM;

using IsolationLevel = System.Transactions.IsolationLevel;
using BeltaroFinanceiro = Beltaro.Financeiro.View.BM.BeltaroFinanceiro;

namespace Beltaro.Adm.Fin.Consulta.BV.Dashboard
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewDashboardDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class DashboardDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(context), so base initialization, the authorization context and the
        /// proxy setting run once per instance. Later calls, even with a different context, are
        /// ignored.
        /// </summary>
        bool _isInitialized = false;
        /// <summary>
        /// Read only when DbContext builds a new context. It is ignored when a context was passed
        /// to the constructor.
        /// </summary>
        private string connectionString;

        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the context constructor and to every SecurityHelper call. The convenience
        /// constructors may leave it null.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Static, so the resolved helper is shared by all instances. Any exception from the lookup
        /// is swallowed and the field stays null, so the lookup is retried on the next read.
        /// Callers check IsNull and fall back to defaults.
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper { 
            get 
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }

        private static ISecurityHelper _securityHelper;

        /// <summary>
        /// Stays false for a context handed to the constructor, because the block that computes it
        /// only runs when DbContext builds the context itself.
        /// </summary>
        public bool HasGpeconControl {
            get { return _hasGpeconControl; } 
        }
        private bool _hasGpeconControl = false;
        private BeltaroFinanceiro _dbContext;
        /// <summary>
        /// Builds the context on first read from connectionString and Headers, with a 180-second
        /// command timeout. Every query and save in this class goes through this one instance.
        /// </summary>
        protected BeltaroFinanceiro DbContext { 
            get {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroFinanceiro(this.connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // This flag is set only when the context is created here; until DbContext is
                    // first read, HasGpeconControl stays false. It is true when IdGpecon is
                    // positive and either the user is not multi-Gpecon or IdGpecon differs from
                    // IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            } 
        }

        /// <summary>
        /// Returns the full assembly name of the assembly that holds the model context type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroFinanceiro).Assembly.FullName;
        }

        /// <summary>
        /// Reading this creates the context if it does not exist yet.
        /// </summary>
        public Database Database
        {
            get { return DbContext.Database; }
        }

        public DashboardDomainService()
            : this("", null, null)
        {
        }

        public DashboardDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public DashboardDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public DashboardDomainService(BeltaroFinanceiro dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// All other constructors chain here. A supplied dataContext is used as-is and is still
        /// disposed by Dispose, like a context created internally.
        /// </summary>
        public DashboardDomainService(string connectionString, BeltaroFinanceiro dataContext, Dictionary<string, string> headers) 
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        private bool[] _trueMetaCondition = { true };
        private bool[] _falseMetaCondition = { };
        /// <summary>
        /// True only for the duration of the Submit call made by SaveEntities. Submit reads it to
        /// decide whether to capture keys and record mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned by reference, so a later
        /// call empties the list a caller got earlier.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        /// <summary>
        /// Set at the start of each Submit and kept afterwards. GetChangeSet returns it.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet, completed by Submit only when the change set has no errors,
        /// and always disposed and reset in Submit's finally block.
        /// </summary>
        private TransactionScope transactionScope = null;
        
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default.
            return SaveEntities(changeSetEntries, true);
        }
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty input returns null rather than an empty list, and nothing is initialized or
            // submitted.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();

            _keyMappings.Clear();
            // The flag is raised only around Submit so that SubmitData calls do not record
            // mappings.
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        
        
        /// <summary>
        /// Counts by running the query's own Count against the store.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Reading DbContext here creates the context at initialization time, which also computes
        /// HasGpeconControl when the context was not supplied.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (_isInitialized == false)
            {
                base.Initialize(context);

                // Assigns the authorization context before any query or submit runs.
                this.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                // Marked only after all steps succeed, so a failure part-way lets the next call
                // retry.
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Returns the change set of the latest Submit, or null before the first one.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Saves only if the context was already created, so nothing is built just to save. Any
        /// failure becomes a DomainException carrying the full message chain under a "Fail by
        /// saving data:" prefix. Otherwise it returns true.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                //Salvando alterações no entity framwork.
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Disposes the context whether it was created here or passed in.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns the shared context, creating it on first use.
        /// </summary>
        [Ignore]
        public BeltaroFinanceiro GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Applies the change to the context through ApplyChanges without saving. A later
        /// SaveCustomChanges call saves it.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }
        
        /// <summary>
        /// Returns 0 when the helper could not be loaded or returns null.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;
            
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Same fallback as CurrentIdBeltaro: 0 when there is no helper or no value.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;
            
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Returns an empty array when the helper is missing or returns null.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[] { };

            return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[] { }; 
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Maps ChangeOperation to DomainOperation by name through Enum.Parse, so both enums
            // must share member names or the parse throws. HasMemberChanges is forced true.
            ChangeSetEntry[] entries = new ChangeSetEntry[] 
            { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } 
            };

            // Uses the given context when present; otherwise falls back to parameterless
            // initialization.
            if (context == null)
                this.Initialize();
            else
                Initialize(context);

            // Key mapping stays off here, so no DataKeyMapping entries are recorded.
            this.Submit(new ChangeSet(entries));
        }
        
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // Returns before initializing when there is nothing to submit.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            // Entry ids equal list positions, so the first change has id 0.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i,
                                               entityChanges[i].Entity,
                                               entityChanges[i].Original,
                                               (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        /// <summary>
        /// Submit calls these hooks in order: AdjustHierarchyForSaving, OnValidatingChanges,
        /// OnSavingChanges, then OnTransactingChanges inside PersistChangeSet, OnTransactedChanges
        /// on success, and finally OnSavedChanges and SaveMedia. As written, validation always
        /// passes and the other hooks do nothing.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {

            }
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Returns the change set unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // The adjusted change set is stored in the field and also used locally, so
                // GetChangeSet sees the same instance.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (this.OnValidatingChanges(changeSet) == false)
                {
                    // Returns before any transaction is opened, and the saved hooks do not run.
                    return false;
                }

                // Maps each entity instance to its key values as they were before saving. For an
                // insert these are the temporary values later reported as TempValue. Adding the
                // same entity instance twice throws, which surfaces as a DomainException.
                Dictionary<object, object> tmpKeys = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keys = entry.Entity.GetType().GetKeyProperties();
                        // Types with no declared key properties are keyed by a property named
                        // EntityUniqueKey.
                        if (keys.Count == 0)
                            keys.Add("EntityUniqueKey");
                        // Key values are joined with ":::". Keys 5 and "A" give "5:::A". A single
                        // null key joins to an empty string, so the entity is skipped.
                        string tmpIdKeys = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                        if(!tmpIdKeys.IsNullOrEmpty())
                            tmpKeys.Add(entry.Entity, tmpIdKeys);
                    }
                }

                this.OnSavingChanges(changeSet);

                // Runs the domain service pipeline, which ends in PersistChangeSet and the actual
                // save.
                result = base.Submit(changeSet);

                // Keys are refreshed and mappings recorded only when no entry reports an error.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys so store-generated values are
                        // visible before the mapping is built.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping && tmpKeys.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> keys = entityType.GetKeyProperties();
                            if (keys.Count == 0)
                                keys.Add("EntityUniqueKey");

                            // Recomputed after the save, so for inserts this holds the real keys.
                            string idKeys = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!idKeys.IsNullOrEmpty())
                            {
                                // For an insert saved with temp key "-1" that gets 42, TempValue
                                // is "-1" and RealValue is "42". Deletes get a null RealValue, and
                                // updates repeat the same key in both fields.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : idKeys,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? tmpKeys[entry.Entity].ToString() : idKeys
                                });
                            }
                        }
                    }
                    //如果提交成功，那么就事务就完成。 
                    this.OnTransactedChanges(changeSet);
                    // An uncompleted scope disposed in the finally block rolls the save back, so a
                    // change set with errors is never committed.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new exception keeps the original's message and its inner exception, not the
                // original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on every path, so the next Submit never sees a leftover scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after a normal return even when the change set has errors. It is skipped on the
            // early validation return and when an exception is thrown.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);
            
            return result;
        }

        /// <summary>
        /// Opens a ReadCommitted scope that joins any ambient transaction; on SQLite no scope is
        /// created. The scope is completed and disposed by Submit, not here.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = GetEDM().ProviderName == "SQLite" ?
                null :
                new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            return this.InvokeSaveChanges();

        }

        #region FinReceberFatura
        /// <summary>
        /// Query method for entities of type 'LookUpFinReceberFatura'.
        /// </summary>
        /// <returns>IQueryable of type 'LookUpFinReceberFatura'.</returns>
        [Ignore]
        public IQueryable<LookUpFinReceberFatura> GetAllLookUpFinReceberFatura()
        {
            // Empty arguments mean no search and no property filter, so the where string becomes
            // "true" and every row is projected.
            return GetLookUpFinReceberFatura(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Function to query entities of type 'LookUpFinReceberFatura' using entity search serialized.
        /// </summary>
        /// <param name="serializedEntitySearch">Entity search serialized of type 'LookUpFinReceberFatura'.</param>
        /// <returns>IQueryable of type 'LookUpFinReceberFatura'.</returns>
        [Ignore]
        public IQueryable<LookUpFinReceberFatura> GetLookUpFinReceberFaturaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // No property value is passed, so propertyName has no effect and only the serialized
            // search filters.
            return GetLookUpFinReceberFatura(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpFinReceberFatura> GetLookUpFinReceberFatura(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a fresh one targets FIN_RECEBER_FATURA. A deserialized
            // search keeps its own EdmEntityName, but EntityName is always forced to the lookup
            // type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "FIN_RECEBER_FATURA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpFinReceberFatura";

            // The property value is deserialized only when both a property name and a value are
            // supplied.
            var searchValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            
            if (!searchValue.IsNullOrEmpty())
            {
                // An extra "&&" condition joins the property filter to any expressions already in
                // the search.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" uses Like, for example "12%". Any other value,
                // such as 12 or "12", uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>() { entitySearch };

                // The search is passed through ReplaceFieldToFilterDataKey for the lookup type
                // before being turned into a where string plus ObjectParameter list.
                List<EntitySearch> entitySearchsFix = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpFinReceberFatura), true);

                DbContextExtensions.GetEntityQueryExpression(entitySearchsFix, ref where, parameters);
            }

            // With no expressions, "true" makes the string-based Where keep every row.
            if (where.IsNullOrEmpty())
                where = "true";
            
            // Returns a deferred query projecting four columns. Nothing runs against the store
            // until the caller enumerates it.
            var result = DbContext.FIN_RECEBER_FATURA.Where(where, parameters.ToArray()).Select(entity => new LookUpFinReceberFatura()
            {
                Documento = entity.DOCUMENTO,
                Fatura = entity.FATURA,
                IdReceberFatura = entity.ID_RECEBER_FATURA,
                Serie = entity.SERIE
            });

            return result;
        }

        #endregion';

        #region FinReceberCheque
        /// <summary>
        /// Query method for entities of type 'LookUpFinReceberCheque'.
        /// </summary>
        /// <returns>IQueryable of type 'LookUpFinReceberCheque'.</returns>
        [Ignore]
        public IQueryable<LookUpFinReceberCheque> GetAllLookUpFinReceberCheque()
        {
            // Returns every FIN_RECEBER_CHEQUE row projected, with no filter.
            return GetLookUpFinReceberCheque(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Function to query entities of type 'LookUpFinReceberCheque' using entity search serialized.
        /// </summary>
        /// <param name="serializedEntitySearch">Entity search serialized of type 'LookUpFinReceberCheque'.</param>
        /// <returns>IQueryable of type 'LookUpFinReceberCheque'.</returns>
        [Ignore]
        public IQueryable<LookUpFinReceberCheque> GetLookUpFinReceberChequeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters, because no property value is passed.
            return GetLookUpFinReceberCheque(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpFinReceberCheque> GetLookUpFinReceberCheque(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same search building as the invoice lookup, defaulting to FIN_RECEBER_CHEQUE.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "FIN_RECEBER_CHEQUE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpFinReceberCheque";

            var searchValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            
            if (!searchValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like for string values containing "%", == otherwise.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>() { entitySearch };

                List<EntitySearch> entitySearchsFix = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpFinReceberCheque), true);

                DbContextExtensions.GetEntityQueryExpression(entitySearchsFix, ref where, parameters);
            }

            // Defaults to "true" when no expressions produced a where string.
            if (where.IsNullOrEmpty())
                where = "true";
            
            // Deferred query projecting issue date, id, cheque number and due date.
            var result = DbContext.FIN_RECEBER_CHEQUE.Where(where, parameters.ToArray()).Select(entity => new LookUpFinReceberCheque()
            {
                Emissao = entity.EMISSAO,
                IdReceberCheque = entity.ID_RECEBER_CHEQUE,
                NrCheque = entity.NR_CHEQUE,
                Vencimento = entity.VENCIMENTO
            });

            return result;
        }

        #endregion';

        #region FinAvisoDebito
        /// <summary>
        /// Query method for entities of type 'LookUpFinAvisoDebito'.
        /// </summary>
        /// <returns>IQueryable of type 'LookUpFinAvisoDebito'.</returns>
        [Ignore]
        public IQueryable<LookUpFinAvisoDebito> GetAllLookUpFinAvisoDebito()
        {
            // Returns every FIN_AVISO_DEBITO row projected, with no filter.
            return GetLookUpFinAvisoDebito(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Function to query entities of type 'LookUpFinAvisoDebito' using entity search serialized.
        /// </summary>
        /// <param name="serializedEntitySearch">Entity search serialized of type 'LookUpFinAvisoDebito'.</param>
        /// <returns>IQueryable of type 'LookUpFinAvisoDebito'.</returns>
        [Ignore]
        public IQueryable<LookUpFinAvisoDebito> GetLookUpFinAvisoDebitoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters, because no property value is passed.
            return GetLookUpFinAvisoDebito(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpFinAvisoDebito> GetLookUpFinAvisoDebito(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same search building, defaulting to FIN_AVISO_DEBITO.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "FIN_AVISO_DEBITO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpFinAvisoDebito";

            var searchValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            
            if (!searchValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like for string values containing "%", == otherwise.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>() { entitySearch };

                List<EntitySearch> entitySearchsFix = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpFinAvisoDebito), true);

                DbContextExtensions.GetEntityQueryExpression(entitySearchsFix, ref where, parameters);
            }

            // Defaults to "true" when no expressions produced a where string.
            if (where.IsNullOrEmpty())
                where = "true";
            
            // Deferred query projecting issue date, id, notice number and due date.
            var result = DbContext.FIN_AVISO_DEBITO.Where(where, parameters.ToArray()).Select(entity => new LookUpFinAvisoDebito()
            {
                Emissao = entity.EMISSAO,
                IdAvisoDebito = entity.ID_AVISO_DEBITO,
                NrAvisoDebito = entity.NR_AVISO_DEBITO,
                Vencimento = entity.VENCIMENTO
            });

            return result;
        }

        #endregion';

        #region FinReceberCartao
        /// <summary>
        /// Query method for entities of type 'LookUpFinReceberCartao'.
        /// </summary>
        /// <returns>IQueryable of type 'LookUpFinReceberCartao'.</returns>
        [Ignore]
        public IQueryable<LookUpFinReceberCartao> GetAllLookUpFinReceberCartao()
        {
            // Returns every FIN_RECEBER_CARTAO row projected, with no filter.
            return GetLookUpFinReceberCartao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Function to query entities of type 'LookUpFinReceberCartao' using entity search serialized.
        /// </summary>
        /// <param name="serializedEntitySearch">Entity search serialized of type 'LookUpFinReceberCartao'.</param>
        /// <returns>IQueryable of type 'LookUpFinReceberCartao'.</returns>
        [Ignore]
        public IQueryable<LookUpFinReceberCartao> GetLookUpFinReceberCartaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters, because no property value is passed.
            return GetLookUpFinReceberCartao(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpFinReceberCartao> GetLookUpFinReceberCartao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same search building, defaulting to FIN_RECEBER_CARTAO.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "FIN_RECEBER_CARTAO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpFinReceberCartao";

            var searchValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            
            if (!searchValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like for string values containing "%", == otherwise.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>() { entitySearch };

                List<EntitySearch> entitySearchsFix = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpFinReceberCartao), true);

                DbContextExtensions.GetEntityQueryExpression(entitySearchsFix, ref where, parameters);
            }

            // Defaults to "true" when no expressions produced a where string.
            if (where.IsNullOrEmpty())
                where = "true";
            
            // Deferred query projecting id, card number, service number and original value.
            var result = DbContext.FIN_RECEBER_CARTAO.Where(where, parameters.ToArray()).Select(entity => new LookUpFinReceberCartao()
            {
                IdReceberCartao = entity.ID_RECEBER_CARTAO,
                NrCartao = entity.NR_CARTAO,
                NumeroAtendimento = entity.NUMERO_ATENDIMENTO,
                ValorOriginal = entity.VALOR_ORIGINAL
            });

            return result;
        }

        #endregion';

        /// <summary>
        /// Metodo utilizado para chamadas de infraestrutura, como obter propriedades ou objetos referentes a um assunto
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with the shared context, creating that context if
            // needed.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }
    }
}

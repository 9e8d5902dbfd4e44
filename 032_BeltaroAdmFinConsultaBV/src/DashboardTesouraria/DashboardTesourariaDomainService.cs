/*
 * Exposes a WCF RIA Services domain service over the BeltaroFinanceiro Entity Framework context.
 * It saves change sets sent by clients or built in server code, and it builds filtered lookup
 * queries over branches and financial accounts. The context is created lazily from the connection
 * string and headers given to the constructor, and every server-side submit entry point
 * initializes the service before submitting. Saves go through the overridden Submit. It records
 * temporary keys, then lets the base class call PersistChangeSet, which opens a transaction scope
 * and saves the context. After that it maps temporary keys to the keys produced by persistence and
 * completes and disposes the scope. Each lookup method turns a serialized EntitySearch plus an
 * optional property value into a parameterized Entity SQL condition, then projects the matching
 * rows into a lookup type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Financeiro.BM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria
{
	#pragma warning disable 675

    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewDashboardTesourariaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class DashboardTesourariaDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Membros de IDataService, Attached e ModelAssemblyName

        /// <summary>
        /// Set by Initialize(DomainServiceContext) so that repeated calls from SubmitData or
        /// SaveEntities do not initialize the base service twice.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Used only when DbContext first builds the context; an empty string is passed by the
        /// constructors that take no connection string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by all service instances in the process.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;

        public bool IsSecure
        {
            get;
            set;
        }

        public Dictionary<string, string> Headers
        {
            get;
            set;
        }



        /// <summary>
        /// Resolved on first use from the "Beltaro.Business.Tools" implementation. Any failure is
        /// swallowed and leaves the field null, so resolution is tried again on the next access and
        /// callers must handle null.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Reads only the cached field, so it stays false until DbContext has been read at least
        /// once.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        bool _hasGpeconControl = false;
        /// <summary>
        /// Builds the context on first access with the stored connection string and headers, sets a
        /// 180-second command timeout and computes the GPECON flag. A context passed to a
        /// constructor skips this block, so for it the timeout is not set here and HasGpeconControl
        /// stays false.
        /// </summary>
        protected Beltaro.Financeiro.BM.BeltaroFinanceiro DbContext
        {
            get
            {
                if (_dbContext == null) {
                    _dbContext = new Beltaro.Financeiro.BM.BeltaroFinanceiro(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Control applies only for a positive IdGpecon, and either a single-GPECON
                    // user or a GPECON that differs from IdBeltaro.
                    this._hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full name of the assembly that defines the BeltaroFinanceiro model type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Financeiro.BM.BeltaroFinanceiro).Assembly.FullName;
        }

        /// <summary>
        /// Reading this forces creation of the context through DbContext.
        /// </summary>
        public Database Database {
            get { return DbContext.Database; }
        }
        #endregion

        #region Construtores

        /// <summary>
        /// Chains to the full constructor with an empty connection string and no context or
        /// headers, so the context is built lazily on first use.
        /// </summary>
        public DashboardTesourariaDomainService() : this("", null, null)
        {
        }

        /// <summary>
        /// Construtor da classe de serviço.
        /// </summary>
        /// <param name="connectionString">Connection String das entidades do DomainService</param>
        public DashboardTesourariaDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Only headers are given, so the lazily built context gets an empty connection string plus
        /// these headers.
        /// </summary>
        public DashboardTesourariaDomainService(Dictionary<string,string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Construtor da classe de serviço.
        /// </summary>
        /// <param name="dataContext">O Contexto da Entidade</param>
        public DashboardTesourariaDomainService(Beltaro.Financeiro.BM.BeltaroFinanceiro dataContext,Dictionary<string,string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Construtor da classe de serviço.
        /// </summary>
        /// <param name="connectionString">Connection String das entidades do DomainService</param>
        /// <param name="dataContext">O Contexto da Entidade</param>
        public DashboardTesourariaDomainService(string connectionString, Beltaro.Financeiro.BM.BeltaroFinanceiro dataContext, Dictionary<string,string> headers)
        {
            // No database work happens here; the context is created on first DbContext access
            // unless dataContext is non-null.
            this.connectionString = connectionString;
            this.Headers = headers;
            // An injected context is owned from here on: Dispose disposes it along with the
            // service.
            _dbContext = dataContext;
        }

        #endregion

        #region Métodos de Acesso

        private Beltaro.Financeiro.BM.BeltaroFinanceiro _dbContext;
        private bool[] _trueMetaCondition = new[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is true. SaveEntities returns this same
        /// instance, so a later SaveEntities call clears the list a caller received earlier.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Convenience overload that always requests key mapping.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0)
                return null;

            (this).Initialize();
            // Mappings from a previous save are discarded before the new submit adds its own.
            _keyMappings.Clear();

            // The flag is on only for the duration of this Submit call, so submits made from other
            // entry points produce no key mappings.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        #endregion

        #region Métodos herdados

        /// <summary>
        /// Trata a chamada da operação Count
        /// </summary>
        /// <remarks>
        /// Essa operação retorna o número de entidades retornadas por uma
        /// operação Query.
        /// </remarks>
        /// <param name="query">A operação Query chamada</param>
        /// <returns>O número de entidades retornadas pela operação</returns>
        /// 
        protected override int Count<T>(IQueryable<T> query)
        {
            // Counts by running the query the domain service passes in, with no extra filtering.
            return query.Count<T>();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes initialization idempotent. The base context, the authorization
            // context and the proxy setting are applied only on the first call.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Disabling proxy creation makes the context materialize plain entity instances
                // instead of proxy subclasses.
                this.AuthorizationContext = ServiceExtensions.CreateAuthorizationContext(this);
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Returns the change set stored by the most recent Submit, after AdjustHierarchyForSaving;
        /// it is null before any submit.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet() { return currentChangeSet; }

        [Ignore]
        protected bool InvokeSaveChanges() {
            // When the context was never created there is nothing to save, and the method still
            // returns true.
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure is turned into a DomainException whose text is built by
                // GetCompleteMessage with a fixed prefix.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// When disposing explicitly, the context is disposed whether it was built lazily or passed
        /// to a constructor.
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
        /// Gives callers the lazily created context, creating it if needed.
        /// </summary>
        [Ignore]
        public Beltaro.Financeiro.BM.BeltaroFinanceiro GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Applies the change to the context's tracked state without saving. SaveCustomChanges must
        /// be called afterwards to persist one or more such changes.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        #endregion

        #region Acesso dos Atribustos Personalizados

		/// <summary>
		/// Returns 0 when the security helper could not be resolved or when it returns no value.
		/// </summary>
		private int CurrentIdBeltaro(string connection) {
            if (ObjectExtension.IsNull(SecurityHelper)) return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
		}

		/// <summary>
		/// Like CurrentIdBeltaro, this returns 0 for both a missing helper and a null result.
		/// </summary>
		private int CurrentIdGpEcon() {
            if (ObjectExtension.IsNull(SecurityHelper)) return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}


        #endregion

        #region Métodos de Gravação

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by name from ChangeOperation to DomainOperation, so
            // Enum.Parse throws if a name has no DomainOperation counterpart. HasMemberChanges is
            // set so the entry is treated as carrying changed values.
            ChangeSetEntry[] entries = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation),operation.ToString())) {HasMemberChanges = true} };
            // With no context the parameterless Initialize is used; otherwise the given context is
            // passed. Either way the _isInitialized guard stops a second initialization.
            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns before initialization, so nothing is submitted and no context
            // is touched.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            // Each entry takes its list index as its ChangeSetEntry id, which keeps the ids unique
            // within the submitted change set.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Salva as alterações que foram efetuadas pelos métodos AddCustomChanges.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // Persists whatever AddCustomChanges applied to the context, outside the Submit
            // pipeline and without a transaction scope.
            this.InvokeSaveChanges();
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Valida o changeset antes de ser processado.
        /// </summary>
        /// <param name="changeSet">The set of changes being submitted.</param>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returning false here would make Submit return false before anything is saved; as
            // written it always returns true.
            return true;
        }
        
        /// <summary>
        /// Executado antes do processamento das alterações validadas.
        /// </summary>
        /// <param name="changeSet">The set of changes being submitted.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs after OnSavedChanges, only when Submit finished without an exception.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {

            }
        }

        /// <summary>
        /// Executado após o processamento das alterações.
        /// </summary>
        /// <param name="changeSet">The set of changes being submitted.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope is opened and before
        /// SaveChanges.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet) { }
        private void OnTransactedChanges(ChangeSet changeSet) { }

        /// <summary>
        /// Its result replaces the submitted change set, and that result is also what GetChangeSet
        /// exposes.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        #endregion

        #region override

        /// <summary>
        /// Temporary keys must be captured before base.Submit because persistence can replace them
        /// with generated values. The temporary and real keys are then paired afterwards.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool hasChanges = false;
            // Keyed by entity instance. If the same entity appears in two entries, Add throws, and
            // the catch below turns that into a DomainException.
            Dictionary<object, object> dicTemporaryKeys = new Dictionary<object, object>();
            try
            {
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet)) return false;
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Each key is built by joining key property values with ":::". For
                        // example, keys (ID_A = 7, ID_B = "X") give "7:::X". Types without key
                        // properties fall back to the EntityUniqueKey property.
                        List<string> keyFields = entry.Entity.GetType().GetKeyProperties();
                        if (keyFields.Count == 0)
                            keyFields.Add("EntityUniqueKey");
                        string tempKey = string.Join(":::", keyFields.Select(p => entry.Entity.GetPropertyValue(p)));

                        // A single null or empty key value yields an empty string, so that entity
                        // gets no mapping; multiple keys always produce at least the separators.
                        if (!tempKey.IsNullOrEmpty())
                            dicTemporaryKeys.Add(entry.Entity, tempKey);
                    }
                }

                OnSavingChanges(changeSet);

                // The base class validates and executes the change set, then calls
                // PersistChangeSet, which opens the transaction scope that this method completes
                // or disposes.
                hasChanges = base.Submit(changeSet);

                //Aqui as chaves substitutas podem ser geradas depois da persistência
                if (!changeSet.HasError)
                {
                    // Runs only for an error-free change set, so no mappings or refreshed keys are
                    // produced after a failed submit.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys so that values generated during
                        // persistence are visible before the real key is read.
                        if (entry.Entity is Beltaro.Data.Entity && 
                            changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        if (_controlKeyMapping && dicTemporaryKeys.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> keyFields = entityType.GetKeyProperties();
                            if (keyFields.Count == 0)
                                keyFields.Add("EntityUniqueKey");
                            // Example: an inserted row recorded with temp key "0" that received
                            // identity 42 yields TempValue "0" and RealValue "42". An update
                            // yields the same real key in both fields, and a delete yields
                            // RealValue null.
                            string realKey = string.Join(":::", keyFields.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!realKey.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = entityType.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKey,
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? dicTemporaryKeys[entry.Entity].ToString() : realKey
                                    });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Completing the scope commits the transaction. When the scope is not
                    // completed, as on errors or exceptions, disposal in finally rolls it back.
                    // For SQLite there is no scope.
                    if (!ObjectExtension.IsNull(transactionScope))
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Only the caught exception's message and its inner exception are carried into the
                // DomainException.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Always runs, so each Submit leaves no scope behind and the next PersistChangeSet
                // starts a fresh one.
                if (!ObjectExtension.IsNull(transactionScope))
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These post-save hooks run only when no exception escaped the try block.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            return hasChanges;
        }

        /// <summary>
        /// Set at the start of Submit and read by GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Shared between PersistChangeSet, which creates it, and Submit, which completes and
        /// disposes it. It is null outside a submit and for SQLite connections.
        /// </summary>
        private TransactionScope transactionScope = null;
        /// <summary>
        /// Called by the base Submit. It opens a Required scope with ReadCommitted isolation, so an
        /// ambient transaction is joined if one exists. It then saves through InvokeSaveChanges,
        /// whose exceptions surface in Submit's catch.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);
            bool result = InvokeSaveChanges();

            return result;
        }
        #endregion

        #region Método para suportar Lookup

                #region MATRIZ CONTABIL

        /// <summary>
        /// Lists all branches unfiltered, because all three arguments are empty and the condition
        /// falls back to "true".
        /// </summary>
        [Ignore]
        public IQueryable<LookUpMatrizContabil> GetAllLookUpMatrizContabil() { return this.GetLookUpMatrizContabil(string.Empty, string.Empty, string.Empty); }

        /// <summary>
        /// Passes no property value, so only the expressions inside the serialized EntitySearch
        /// filter the result.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpMatrizContabil> GetLookUpMatrizContabilByEntitySearch(string propertyName, string serializedEntitySearch) { return this.GetLookUpMatrizContabil(propertyName, string.Empty, serializedEntitySearch); }

        [Ignore]
        public IQueryable<LookUpMatrizContabil> GetLookUpMatrizContabil(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new one targeting TBC_FILIAL is used. EntityName is
            // always overwritten so field names resolve against the lookup type.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" };
            entitySearch.EntityName = "LookUpMatrizContabil";
            // The value is deserialized only when both a property name and a serialized value are
            // given; otherwise no extra filter is added.
            object iEntityValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!iEntityValue.IsNullOrEmpty())
            {
                // New clauses are joined with "&&" only when earlier expressions exist, so the
                // condition never starts with an operator.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" turns into a Like match. For example, "SP%" uses Like,
                // while "SP" or the number 10 uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", iEntityValue != null && iEntityValue is string && ((string)iEntityValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", iEntityValue));
            }

            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> lstEntitySearch = new List<EntitySearch>() { entitySearch };
                // Field names of the lookup type are translated to filterable model fields before
                // the Entity SQL condition and its ObjectParameter list are generated with the
                // alias "it".
                lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LookUpMatrizContabil));
                DbContextExtensions.GetEntityQueryExpression(lstEntitySearch, ref condition, parameters, string.Empty, "it", 0);
            }

            // With no expressions, or an empty generated condition, "true" keeps the Where clause
            // valid and returns every row.
            if (condition.IsNullOrEmpty())
                condition = "true";

            // The query is deferred and runs on the database only when the caller enumerates or
            // counts it.
            IQueryable<LookUpMatrizContabil> result = DbContext.TBC_FILIAL.Where<TBC_FILIAL>(condition, parameters.ToArray<ObjectParameter>()).Select<TBC_FILIAL, LookUpMatrizContabil>(entity => new LookUpMatrizContabil
            {
                IdFilialPfj = entity.ID_FILIAL_PFJ,
CodigoFilial = entity.CODIGO_FILIAL,
NomeFilial = entity.NOME_FILIAL
            });

            return result;
        }

        #endregion

        #region CONTA CAIXA/CORRENTE

        /// <summary>
        /// Lists every account that passes the fixed filters applied in
        /// GetLookUpFinContaCaixaCorrente.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpFinContaCaixaCorrente> GetAllLookUpFinContaCaixaCorrente() { return this.GetLookUpFinContaCaixaCorrente(string.Empty, string.Empty, string.Empty); }

        /// <summary>
        /// Passes no property value, so filtering comes only from the serialized search and the
        /// fixed account filters.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpFinContaCaixaCorrente> GetLookUpFinContaCaixaCorrenteByEntitySearch(string propertyName, string serializedEntitySearch) { return this.GetLookUpFinContaCaixaCorrente(propertyName, string.Empty, serializedEntitySearch); }

        [Ignore]
        public IQueryable<LookUpFinContaCaixaCorrente> GetLookUpFinContaCaixaCorrente(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Defaults to a search over FIN_CONTA when no serialized search is given.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "FIN_CONTA" };
            entitySearch.EntityName = "LookUpFinContaCaixaCorrente";
            object iEntityValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // Adds a Field/Operator/Value clause only when a property value was actually
            // deserialized.
            if (!iEntityValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" becomes a Like comparison; any other value uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", iEntityValue != null && iEntityValue is string && ((string)iEntityValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", iEntityValue));
            }

            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> lstEntitySearch = new List<EntitySearch>() { entitySearch };
                // Translates lookup-type field names and then builds the parameterized condition
                // with the alias "it".
                lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LookUpFinContaCaixaCorrente));
                DbContextExtensions.GetEntityQueryExpression(lstEntitySearch, ref condition, parameters, string.Empty, "it", 0);
            }

            // An empty condition becomes "true" so all FIN_CONTA rows reach the fixed filters.
            if (condition.IsNullOrEmpty())
                condition = "true";

            // Beyond the caller's condition, only accounts whose type code is 1 or 2, with INATIVO
            // false and INDICA_SALDO_DASHBOARD true, are kept. Rows with null in either flag fail
            // those comparisons and are excluded.
            IQueryable<LookUpFinContaCaixaCorrente> result = DbContext.FIN_CONTA.Where<FIN_CONTA>(condition, parameters.ToArray<ObjectParameter>()).Where<FIN_CONTA>(entity => ((entity.FIN_CONTA_TIPO.LX_CONTA_TIPO == (int?)1 || entity.FIN_CONTA_TIPO.LX_CONTA_TIPO == (int?)2) && entity.INATIVO == (bool?)false) && entity.INDICA_SALDO_DASHBOARD == (bool?)true).Select<FIN_CONTA, LookUpFinContaCaixaCorrente>(entity => new LookUpFinContaCaixaCorrente
            {
                ContaFinanceira = entity.CONTA_FINANCEIRA,
DescContaFinanceira = entity.DESC_CONTA_FINANCEIRA,
IdContaCaixaCorrente = entity.ID_CONTA_FINANCEIRA,
LxContaTipo = entity.FIN_CONTA_TIPO.LX_CONTA_TIPO,
Inativo = entity.INATIVO
            });
            // When the lookup is for LxContaTipo, other columns are blanked and Distinct collapses
            // the rows to one per type code. For example, accounts of types 1, 1 and 2 give two
            // rows.
            if (StringExtension.InList(propertyName, "LxContaTipo"))
            {
                result = result.Select<LookUpFinContaCaixaCorrente, LookUpFinContaCaixaCorrente>(r => new LookUpFinContaCaixaCorrente { ContaFinanceira="", DescContaFinanceira="", IdContaCaixaCorrente=0, LxContaTipo=r.LxContaTipo, Inativo=false }).Distinct();
            }

            return result;
        }

        #endregion

        #region DESPESA

        /// <summary>
        /// Lists every active account with type code 3.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpFinContaDespesa> GetAllLookUpFinContaDespesa() { return this.GetLookUpFinContaDespesa(string.Empty, string.Empty, string.Empty); }

        /// <summary>
        /// Passes no property value, so filtering comes only from the serialized search and the
        /// fixed type and activity filters.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpFinContaDespesa> GetLookUpFinContaDespesaByEntitySearch(string propertyName, string serializedEntitySearch) { return this.GetLookUpFinContaDespesa(propertyName, string.Empty, serializedEntitySearch); }

        [Ignore]
        public IQueryable<LookUpFinContaDespesa> GetLookUpFinContaDespesa(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Defaults to a search over FIN_CONTA when no serialized search is given.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "FIN_CONTA" };
            entitySearch.EntityName = "LookUpFinContaDespesa";
            object iEntityValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // Builds the property clause the same way as the other lookups, so a string containing
            // "%" becomes Like.
            if (!iEntityValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", iEntityValue != null && iEntityValue is string && ((string)iEntityValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", iEntityValue));
            }

            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> lstEntitySearch = new List<EntitySearch>() { entitySearch };
                // Maps lookup field names to model fields before generating the Entity SQL
                // condition and parameters.
                lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LookUpFinContaDespesa));
                DbContextExtensions.GetEntityQueryExpression(lstEntitySearch, ref condition, parameters, string.Empty, "it", 0);
            }

            // Falls back to "true" so the fixed filters alone decide the result.
            if (condition.IsNullOrEmpty())
                condition = "true";

            // Keeps only active accounts with type code 3. Unlike the cash and current account
            // lookup, the INDICA_SALDO_DASHBOARD flag is not checked.
            IQueryable<LookUpFinContaDespesa> result = DbContext.FIN_CONTA.Where<FIN_CONTA>(condition, parameters.ToArray<ObjectParameter>()).Where<FIN_CONTA>(entity => (entity.FIN_CONTA_TIPO.LX_CONTA_TIPO == (int?)3 && entity.INATIVO == (bool?)false)).Select<FIN_CONTA, LookUpFinContaDespesa>(entity => new LookUpFinContaDespesa
            {
                ContaFinanceira = entity.CONTA_FINANCEIRA,
DescContaFinanceira = entity.DESC_CONTA_FINANCEIRA,
IdContaDespesa = entity.ID_CONTA_FINANCEIRA,
LxContaTipo = entity.FIN_CONTA_TIPO.LX_CONTA_TIPO,
Inativo = entity.INATIVO
            });
            // For an LxContaTipo lookup this returns the distinct type codes, which can only be 3
            // after the fixed filter.
            if (StringExtension.InList(propertyName, "LxContaTipo"))
            {
                result = result.Select<LookUpFinContaDespesa, LookUpFinContaDespesa>(r => new LookUpFinContaDespesa { ContaFinanceira="", DescContaFinanceira="", IdContaDespesa=0, LxContaTipo=r.LxContaTipo, Inativo=false }).Distinct();
            }

            return result;
        }

        #endregion

        #region RECEITA

        /// <summary>
        /// Delegates with three empty strings, so no property filter or serialized search is
        /// passed.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpFinContaReceita> GetAllLookUpFinContaReceita() { return this.GetLookUpFinContaReceita(string.Empty, string.Empty, string.Empty); }

        /// <summary>
        /// Delegates with an empty property value, leaving filtering to the serialized search.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpFinContaReceita> GetLookUpFinContaReceitaByEntitySearch(string propertyName, string serializedEntitySearch) { return this.GetLookUpFinContaReceita(propertyName, string.Empty, serializedEntitySearch); }

        #endregion



        #endregion
    }
}

/*
 * Builds its Entity Framework context lazily and serves the stock balance view. Each StkSaldoSku
 * query authorizes once per instance, optionally filters STK_SALDO_SKU by a client search, then
 * narrows the rows to the user's economic group and projects them. Lookups turn an optional
 * serialized search plus a single property test into a Where over their own table. Saves go
 * through SaveEntities or SubmitData into the Submit override, whose base call reaches
 * PersistChangeSet; that method opens the transaction scope which Submit later completes and
 * disposes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque
{
    // The stock balance screen (StkSaldoSku over STK_SALDO_SKU; missing from the first commit, its controllers and report call
    // it), in the generated shape of the module's domain services: context handling, save pipeline, lookups, metadata, queries.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaSaldoEstoqueDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ConsultaSaldoEstoqueDomainService : DomainService, IDataServiceContext
    {
        #region DataServiceContext
        /// <summary>
        /// Guards Initialize so only its first call takes effect, whatever context later calls
        /// pass.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Read only when DbContext creates the context, so changing it afterwards has no effect.
        /// </summary>
        private string connectionString = "";
        /// <summary>
        /// Once true, every authorization helper here skips its check for the rest of this
        /// instance's life.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the context's constructor and to the security helper calls.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Static, so one helper serves all instances of this service.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // A failed load is swallowed and leaves the field null. The load is then retried
                // on the next access, and callers meanwhile get null.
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

        /// <summary>
        /// Computed only inside the DbContext getter. It stays false until the getter has created a
        /// context, and it stays false when a constructor passed a context in.
        /// </summary>
        private bool _hasGpeconControl;
        public bool HasGpeconControl { get { return _hasGpeconControl; } }
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (null == _dbContext)
                {
                    // Created from connectionString and Headers, after which commands get a
                    // 180-second timeout.
                    this._dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    // Group control is on only when IdGpecon is positive and either the user is
                    // not multi-group or IdGpecon differs from the context's other id. A user who
                    // is not multi-group with IdGpecon 7 gives true; a multi-group user whose two
                    // ids are equal gives false; IdGpecon 0 always gives false.
                    _hasGpeconControl = (!this._dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Gives the full name of the assembly holding the context type, not of this service's
        /// assembly.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading Database creates the context if none exists yet.
        /// </summary>
        public System.Data.Entity.Database Database { get { return DbContext.Database; } }

        /// <summary>
        /// Leaves the context null, so DbContext builds it on first use.
        /// </summary>
        public ConsultaSaldoEstoqueDomainService() : this("", null, null)
        {
        }

        /// <summary>
        /// Uses the given connection string when DbContext later builds the context.
        /// </summary>
        public ConsultaSaldoEstoqueDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Headers reach the context and the security helper, and the context is still built
        /// lazily.
        /// </summary>
        public ConsultaSaldoEstoqueDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// The given context is used as it is: DbContext never replaces it, Dispose disposes it
        /// with the service, and HasGpeconControl stays false.
        /// </summary>
        public ConsultaSaldoEstoqueDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }
        #endregion

        #region SaveChanges

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// True only while SaveEntities runs Submit, and it makes Submit record keys and fill
        /// _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// One list per instance, cleared at each SaveEntities call and returned to the caller, so
        /// a returned result is emptied and refilled by the next save.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Set by Submit after the hierarchy adjustment and handed out by GetChangeSet.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet inside base.Submit, completed by Submit on success, then
        /// disposed and cleared in Submit's finally block.
        /// </summary>
        TransactionScope transactionScope = null;

        /// <summary>
        /// All other constructors end here, and nothing touches the database until DbContext is
        /// first read.
        /// </summary>
        public ConsultaSaldoEstoqueDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Key mapping is on in this overload.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// With ctrlKeyMapping true, returns the before-and-after key pairs of the saved entities;
        /// otherwise it returns an empty list.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty mapping list, and nothing is initialized or
            // submitted.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();
            _keyMappings.Clear();
            // The flag has to be set before Submit reads it, and it is reset only when Submit
            // returns normally.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        #endregion

        /// <summary>
        /// Runs Count on the query itself, so Entity Framework counts on the database without
        /// loading rows.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// The guard turns later calls into no-ops, so whatever the first call set stays in place.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The authorization context is set here. The next line also creates the database
                // context through DbContext and turns off proxy creation, so queries return plain
                // entity types.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(this.DbContext)).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        #region Métodos Estendidos da DataServiceContext

        /// <summary>
        /// Returns the change set of the latest Submit, or null before any Submit.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Uses the field, so when no context was ever created there is nothing to save and
                // the method still returns true.
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                // Any save failure surfaces as a DomainException whose message starts with the
                // quoted prefix.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Disposes the context even when a constructor supplied it.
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
        /// Returns the context, creating it on the first call.
        /// </summary>
        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Hands the entity, its original and the operation to its ApplyChanges against this
            // service's context.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper == null) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper == null) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper == null) return new int[] { };
            var brandInfo = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return brandInfo ?? new int[] { };
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is mapped to DomainOperation by name, so the two enums must share
            // member names or Enum.Parse throws; the entry is flagged as having member changes.
            var items = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }};

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            // Goes through the Submit override, and outside SaveEntities _controlKeyMapping is
            // false, so no key mappings are recorded.
            this.Submit(new ChangeSet(items));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization.
            if (entityChanges.Count == 0) return;

            var items = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its list index, and each operation is mapped by name as in
                // the single-entity overload.
                items.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(items));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves whatever the context already tracks, without the transaction scope that Submit
            // manages.
            InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returning false here would make Submit return false before anything is saved.
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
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

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Submit stores and uses whatever this returns, so a rewritten change set replaces the
            // incoming one.
            return changeSet;
        }

        /// <summary>
        /// The order is: adjust and validate, record keys, run base.Submit, then on success refresh
        /// keys, build mappings and complete the scope. The scope is disposed on every exit.
        /// OnSavedChanges and SaveMedia run only when validation passed and nothing was thrown.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // The adjusted set is stored for GetChangeSet and used for the rest of the call.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                var objectTemps = new Dictionary<object, string>();
                // Before saving, each entity's current key is captured and keyed by the entity
                // object itself, so it can be matched after the save.
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var props = entry.Entity.GetType().GetKeyProperties();
                        // A type with no key properties falls back to its EntityUniqueKey
                        // property.
                        if (props.Count == 0)
                            props.Add("EntityUniqueKey");

                        // Key values are joined with ":::", so keys 5 and 7 give "5:::7". A single
                        // null key gives an empty string and the entity is skipped. The same
                        // entity in two entries would make Add throw.
                        var realKey = string.Join(":::", props.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!realKey.IsNullOrEmpty())
                            objectTemps.Add(entry.Entity, realKey);
                    }
                }

                OnSavingChanges(changeSet);

                // base.Submit runs the domain operations and calls PersistChangeSet, which opens
                // the transaction scope and saves the context.
                result = base.Submit(changeSet);

                // With errors in the change set nothing below runs, and the uncompleted scope
                // rolls back when the finally block disposes it.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities of the data layer's Entity type reload their keys, so
                        // the mapping below sees the stored values.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Only entities captured before the save get a mapping, and each also
                        // needs a non-empty key after it.
                        if (_controlKeyMapping && objectTemps.ContainsKey(entry.Entity))
                        {
                            var entType = entry.Entity.GetType();
                            var props = entType.GetKeyProperties();
                            if (props.Count == 0)
                                props.Add("EntityUniqueKey");

                            var realKey = string.Join(":::", props.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!realKey.IsNullOrEmpty())
                            {
                                // A delete maps to a null RealValue. An insert keeps the key
                                // captured before saving as TempValue, so an insert first keyed -1
                                // and stored as 42 maps -1 to 42. An update maps a key to itself.
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? objectTemps[entry.Entity] : realKey
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Completing only marks the scope, and the commit happens when the finally
                    // block disposes it.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // The wrapper keeps the caught exception's message and its inner exception, not
                // the caught exception itself, and a DomainException from inside is wrapped again.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Runs on every exit, including the early false return, so no scope is carried
                // into the next call.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // These run after the transaction has ended, and they are skipped when validation
            // failed or an exception was thrown.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return result;
        }

        /// <summary>
        /// Called by base.Submit. With SQLite no scope is opened; otherwise a Required scope at
        /// ReadCommitted wraps OnTransactingChanges and the context save.
        /// </summary>
        protected override bool PersistChangeSet()
        {
                
                this.transactionScope = GetEDM().ProviderName == "SQLite" ? null : 
                new TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }); 
                this.OnTransactingChanges(this.ChangeSet);
                // The result is always true unless InvokeSaveChanges throws.
                bool result = this.InvokeSaveChanges();

            return result;

        }

        #endregion

        #region "Lookups"
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // All-empty arguments produce the "true" filter, so every store is returned.
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // With no serialized value, propertyName has no effect and only the serialized search
            // filters.
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Every lookup below follows this shape: an optional serialized EntitySearch plus one
        /// property test becomes a Where over the lookup's own table before projection.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a blank one is aimed at LJV_LOJA. EntityName is then
            // always overwritten with the lookup type name.
            var entSearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            entSearch.EntityName = "LookUpLjvLoja";
            // The property test is used only when both the property name and its serialized value
            // are non-empty.
            var value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                // An existing search is joined to the property test with &&.
                if (entSearch.Expressions.Count > 0)
                    entSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % is compared with Like and anything else with ==, so "AB%"
                // gives Like and 12 gives ==.
                entSearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entSearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Field names are rewritten to the lookup type's data keys before the clause and its
            // parameters are produced.
            if (entSearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entSearch }, typeof(LookUpLjvLoja), true), ref whereClause, parameters);
            // With no expressions the clause stays empty, and "true" then returns all rows.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            return DbContext.LJV_LOJA.Where(whereClause, parameters.ToArray()).Select(e => new LookUpLjvLoja
            {
                CodLoja = e.COD_LOJA,
                DescLoja = e.DESC_LOJA,
                IdLoja = e.ID_LOJA
            });
        }

        [Ignore]
        public IQueryable<LookUpPrdSkuProdutoSaldo> GetAllLookUpPrdSkuProdutoSaldo()
        {
            return this.GetLookUpPrdSkuProdutoSaldo(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpPrdSkuProdutoSaldo> GetLookUpPrdSkuProdutoSaldoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuProdutoSaldo(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpPrdSkuProdutoSaldo> GetLookUpPrdSkuProdutoSaldo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps as the store lookup, aimed at PRD_SKU_PRODUTO when no search is given.
            var entSearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO" };
            entSearch.EntityName = "LookUpPrdSkuProdutoSaldo";
            var value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (entSearch.Expressions.Count > 0)
                    entSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entSearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entSearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entSearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entSearch }, typeof(LookUpPrdSkuProdutoSaldo), true), ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // CodArtigo is read through the SKU's PRD_ARTIGO navigation.
            return DbContext.PRD_SKU_PRODUTO.Where(whereClause, parameters.ToArray()).Select(e => new LookUpPrdSkuProdutoSaldo
            {
                CodSku = e.COD_SKU,
                DescSku = e.DESC_SKU,
                IdSku = e.ID_SKU,
                CodArtigo = e.PRD_ARTIGO.COD_ARTIGO
            });
        }

        [Ignore]
        public IQueryable<LookUpStkCusto> GetAllLookUpStkCusto()
        {
            return this.GetLookUpStkCusto(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpStkCusto> GetLookUpStkCustoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpStkCusto(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpStkCusto> GetLookUpStkCusto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps, aimed at STK_CUSTO when no search is given.
            var entSearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "STK_CUSTO" };
            entSearch.EntityName = "LookUpStkCusto";
            var value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (entSearch.Expressions.Count > 0)
                    entSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entSearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entSearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entSearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entSearch }, typeof(LookUpStkCusto), true), ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            return DbContext.STK_CUSTO.Where(whereClause, parameters.ToArray()).Select(e => new LookUpStkCusto
            {
                CustoGerencial = e.CUSTO_GERENCIAL,
                CustoMedio = e.CUSTO_MEDIO,
                CustoUltimaEntrada = e.CUSTO_ULTIMA_ENTRADA,
                IdStkCusto = e.ID_STK_CUSTO,
                QtdeSaldo = e.QTDE_SALDO,
                ValorSaldo = e.VALOR_SALDO
            });
        }

        [Ignore]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
        {
            return this.GetLookUpStkDeposito(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpStkDeposito(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDeposito(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps, aimed at STK_DEPOSITO when no search is given.
            var entSearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "STK_DEPOSITO" };
            entSearch.EntityName = "LookUpStkDeposito";
            var value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (entSearch.Expressions.Count > 0)
                    entSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entSearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entSearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entSearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entSearch }, typeof(LookUpStkDeposito), true), ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // IdBandeiraRede comes through the warehouse's store and is cast to nullable.
            // IdFilialPfj and IdGpecon come through its branch, so the group here is the branch's.
            return DbContext.STK_DEPOSITO.Where(whereClause, parameters.ToArray()).Select(e => new LookUpStkDeposito
            {
                CodDeposito = e.COD_DEPOSITO,
                DescDeposito = e.DESC_DEPOSITO,
                IdBandeiraRede = (System.Nullable<int>)e.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdFilialPfj = (int)e.TBC_FILIAL.ID_FILIAL_PFJ,
                IdGpecon = (int)e.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdStkDeposito = e.ID_STK_DEPOSITO
            });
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

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps over TBC_FILIAL, where IdGpecon is the branch's economic group.
            var entSearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" };
            entSearch.EntityName = "LookUpTbcFilial";
            var value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (entSearch.Expressions.Count > 0)
                    entSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entSearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entSearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entSearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entSearch }, typeof(LookUpTbcFilial), true), ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            return DbContext.TBC_FILIAL.Where(whereClause, parameters.ToArray()).Select(e => new LookUpTbcFilial
            {
                CodigoFilial = e.CODIGO_FILIAL,
                IdFilialPfj = e.ID_FILIAL_PFJ,
                IdGpecon = (int)e.TBC_GRUPO_ECONOMICO.ID_GPECON,
                NomeFilial = e.NOME_FILIAL
            });
        }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps over TBC_GRUPO_ECONOMICO, projecting only its id and description.
            var entSearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
            entSearch.EntityName = "LookUpTbcGrupoEconomico";
            var value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (entSearch.Expressions.Count > 0)
                    entSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entSearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entSearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entSearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entSearch }, typeof(LookUpTbcGrupoEconomico), true), ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            return DbContext.TBC_GRUPO_ECONOMICO.Where(whereClause, parameters.ToArray()).Select(e => new LookUpTbcGrupoEconomico
            {
                IdGpecon = e.ID_GPECON,
                DescGrupoEconomico = e.DESC_GRUPO_ECONOMICO
            });
        }
        #endregion

        #region "MetaData"
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Reads property metadata for the given entity and parent path from this service's
            // context model.
            return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes GetMetaDataObject's result with removeParentComposition false.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var entityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();
            // Only the full name of StkSaldoSku is recognized, and any other name yields an empty
            // list. The method names listed here must match ClearStkSaldoSku, GetPagedStkSaldoSku
            // and GetStkSaldoSkuCounting below.
            if (entityName.InList(new string[] { "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque.StkSaldoSku" }))
                entityReferenceInfoList.Add(new BeltaroEntityReferenceInfo()
                { ClassName = "StkSaldoSku", NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque", HasQuickSearch = false, ParentClassName = null, DisplayName = "StkSaldoSku", ClearMethodName = "ClearStkSaldoSku", QueryMethodName = "GetPagedStkSaldoSku", CountingMethodName = "GetStkSaldoSkuCounting", EdmEntityName = typeof(StkSaldoSku).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(StkSaldoSku).GetFunctionalPoints(false, forceAll) });
            return entityReferenceInfoList;
        }
        #endregion

        #region "ClientResources"
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: a client domain name and the text of an embedded resource from this
            // assembly. erp selects the ERP pair, otherwise the mobile pair is returned.
            return erp ? new string[] { "OplEstoqueConsulta_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) }
                       : new string[] { "OplEstoqueConsulta_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same pair shape as GetClientDomains, for this screen's client service.
            return erp ? new string[] { "OplEstoqueConsulta_ConsultaSaldoEstoqueClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ConsultaSaldoEstoqueClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) }
                       : new string[] { "OplEstoqueConsulta_consultaSaldoEstoqueService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.consultaSaldoEstoqueService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // No client factory is supplied for any entity.
            return new string[] { };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            return new string[] { };
        }
        #endregion

        [Ignore]
        public IEnumerable<StkSaldoSku> ClearStkSaldoSku()
        {
            // Returns a single blank StkSaldoSku, which the metadata above names as the clear
            // method.
            return new List<StkSaldoSku> { new StkSaldoSku() };
        }

        /// <summary>
        /// The balances projected onto the view. A user restricted to one economic group (HasGpeconControl) sees only the
        /// balances of its group's stores; a balance of a warehouse with no store or group is never shown to them.
        /// </summary>
        private IQueryable<StkSaldoSku> ProjectStkSaldoSku(IQueryable<STK_SALDO_SKU> source)
        {
            // Reading DbContext first creates the context, and only then is HasGpeconControl
            // computed, so this order must stay.
            var context = DbContext;
            if (HasGpeconControl)
            {
                // The group id is copied to a local, so the query captures one fixed value.
                var idGpecon = context.IdGpecon;
                source = source.Where(e => e.STK_DEPOSITO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON == idGpecon);
            }
            // Values reached through optional navigations are cast to nullable types, so a missing
            // store, cost row or brand yields null.
            return source.Select(e => new StkSaldoSku
            {
                CodArtigo = e.PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO,
                CodDeposito = e.STK_DEPOSITO.COD_DEPOSITO,
                CodigoFilial = e.STK_DEPOSITO.TBC_FILIAL.CODIGO_FILIAL,
                CodLoja = e.STK_DEPOSITO.LJV_LOJA.COD_LOJA,
                CodSku = e.PRD_SKU_PRODUTO.COD_SKU,
                CustoGerencial = (Nullable<decimal>)e.STK_CUSTO.CUSTO_GERENCIAL,
                CustoMedio = (Nullable<decimal>)e.STK_CUSTO.CUSTO_MEDIO,
                CustoUltimaEntrada = (Nullable<decimal>)e.STK_CUSTO.CUSTO_ULTIMA_ENTRADA,
                DataAjuste = e.DATA_AJUSTE,
                DataBloqueio = e.DATA_BLOQUEIO,
                DescDeposito = e.STK_DEPOSITO.DESC_DEPOSITO,
                DescGrupoEconomico = e.STK_DEPOSITO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescLoja = e.STK_DEPOSITO.LJV_LOJA.DESC_LOJA,
                DescSku = e.PRD_SKU_PRODUTO.DESC_SKU,
                IdArtigo = (int)e.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO,
                IdBandeiraRede = (Nullable<int>)e.STK_DEPOSITO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdFilialPfj = (int)e.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ,
                IdGpecon = (Nullable<int>)e.STK_DEPOSITO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLoja = (Nullable<int>)e.STK_DEPOSITO.LJV_LOJA.ID_LOJA,
                IdSku = (int)e.PRD_SKU_PRODUTO.ID_SKU,
                IdStkCusto = (Nullable<long>)e.STK_CUSTO.ID_STK_CUSTO,
                IdStkDeposito = (int)e.STK_DEPOSITO.ID_STK_DEPOSITO,
                IdStkSaldoSku = e.ID_STK_SALDO_SKU,
                NomeFilial = e.STK_DEPOSITO.TBC_FILIAL.NOME_FILIAL,
                PrimeiraEntrada = e.PRIMEIRA_ENTRADA,
                PrimeiraSaida = e.PRIMEIRA_SAIDA,
                QtdeEntradaPendente = e.QTDE_ENTRADA_PENDENTE,
                QtdeEstoque = e.QTDE_ESTOQUE,
                QtdeSaidaPendente = e.QTDE_SAIDA_PENDENTE,
                QtdeSaldo = (Nullable<decimal>)e.STK_CUSTO.QTDE_SALDO,
                UltimaEntrada = e.ULTIMA_ENTRADA,
                UltimaSaida = e.ULTIMA_SAIDA,
                ValorSaldo = (Nullable<decimal>)e.STK_CUSTO.VALOR_SALDO,
                CnpjCpf = e.STK_DEPOSITO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                Uf = e.STK_DEPOSITO.TBC_FILIAL.TBC_PFJ.UF,
                CodBandeiraRede = e.STK_DEPOSITO.LJV_LOJA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
                InativoDeposito = (Nullable<bool>)e.STK_DEPOSITO.INATIVO
            });
        }

        private void AuthorizeStkSaldoSkuQuery(string operationName)
        {
            // Skipped when IsSecure is set, or when an authorization context exists and the
            // running operation is operationName.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operationName))
            {
                var authorizationResult = new StkSaldoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Unfiltered balances, which the projection still narrows by economic group.
        /// </summary>
        [StkSaldoSkuQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<StkSaldoSku> GetStkSaldoSku()
        {
            AuthorizeStkSaldoSkuQuery("GetStkSaldoSku");
            return ProjectStkSaldoSku(DbContext.STK_SALDO_SKU);
        }

        [StkSaldoSkuQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuNoAssociations()
        {
            AuthorizeStkSaldoSkuQuery("GetStkSaldoSkuNoAssociations");
            return ProjectStkSaldoSku(DbContext.STK_SALDO_SKU);
        }

        [StkSaldoSkuQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Authorization runs before the search string is deserialized. The filter then applies
            // to STK_SALDO_SKU before the group restriction and projection.
            AuthorizeStkSaldoSkuQuery("GetStkSaldoSkuByEntitySearch");
            return ProjectStkSaldoSku(SearchStkSaldoSku(serializedEntitySearch, jEntitySearch));
        }

        [StkSaldoSkuQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeStkSaldoSkuQuery("GetStkSaldoSkuByEntitySearchNoAssociations");
            return ProjectStkSaldoSku(SearchStkSaldoSku(serializedEntitySearch, jEntitySearch));
        }

        /// <summary>
        /// Has no authorization attribute of its own, and the check comes from the NoAssociations
        /// query it calls.
        /// </summary>
        [Ignore]
        public IQueryable<StkSaldoSku> GetPagedStkSaldoSku(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordering by IdStkSaldoSku gives Skip the fixed order Entity Framework needs: skip 40
            // and take 20 return the 41st to 60th balances by id.
            return GetStkSaldoSkuByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdStkSaldoSku).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetStkSaldoSkuCounting(string serializedEntitySearch)
        {
            // Passes no JSON filter, so the count reflects the serialized search alone.
            return GetStkSaldoSkuByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        [StkSaldoSkuQueryCustomAuthorizationAuto()]
        [Ignore]
        public StkSaldoSku GetStkSaldoSkuByKey(int idStkSaldoSku)
        {
            AuthorizeStkSaldoSkuQuery("GetStkSaldoSkuByKey");
            // Returns null when the id does not exist or the row lies outside the user's economic
            // group.
            return ProjectStkSaldoSku(DbContext.STK_SALDO_SKU.Where(e => e.ID_STK_SALDO_SKU == idStkSaldoSku)).FirstOrDefault();
        }

        /// <summary>
        /// Unlike the StkRomaneioItem search, no excluded filters are adjusted and no "true"
        /// fallback is used; an empty expression simply skips the Where.
        /// </summary>
        private IQueryable<STK_SALDO_SKU> SearchStkSaldoSku(string serializedEntitySearch, string jEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // View field names become data keys, so the clause can run directly on STK_SALDO_SKU.
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(StkSaldoSku), true);
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter adds its parameters to the same list, and its clause is joined
                // with And after the serialized clause.
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            // Starts from the whole table, and the Where is added only when some filter produced a
            // clause.
            IQueryable<STK_SALDO_SKU> source = DbContext.STK_SALDO_SKU;
            if (!expression.IsNullOrEmpty())
                source = source.Where(expression, parameters.ToArray());
            return source;
        }
    }
}

/*
 * Serves price tables (PrdTabelaPreco) and their lookup lists to clients through a WCF RIA domain
 * service. The service is backed by an Entity Framework context that is built lazily from a stored
 * connection string and headers. Writes go through Submit, called either by the RIA pipeline or by
 * SaveEntities and SubmitData, which wrap entities into a ChangeSet. Submit runs the
 * PrdTabelaPreco hooks and the base pipeline, whose PersistChangeSet opens a ReadCommitted
 * TransactionScope and saves the context; when key mapping is on, Submit also pairs each entity's
 * pre-save key string with its post-save one. Each lookup builds an EntitySearch, runs it through
 * shared filter helpers into a parameterized where string, and projects rows into lookup types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Reflection;
using System.Collections;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Mapping;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Entity.Spatial;
using Excel;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroTabelaPreco
{
    // Implements application logic using the BeltaroOperacional context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCadastroTabelaPrecoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class CadastroTabelaPrecoDomainService : DomainService, IDataServiceContext
    {
        #region Context Control

        /// <summary>
        /// Set by Initialize(DomainServiceContext) on its first call, so later calls from
        /// SubmitData or the host do not run base initialization again or replace the authorization
        /// context.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the BeltaroOperacional constructor when DbContext is first read. The
        /// constructors that take no connection string store string.Empty here.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// When true, the Insert, Update and Delete methods skip their inline authorization check.
        /// Those methods set it to true after a successful check, so later operations on the same
        /// instance are not checked inline again.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Given to the context constructor and to the SecurityHelper calls for the current
        /// IdBeltaro and IdGpecon. It is null when the parameterless or connection-string
        /// constructor is used.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service in the
        /// process.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Backing field for HasGpeconControl. It is written only inside the DbContext getter, at
        /// the moment that getter creates the context.
        /// </summary>
        private bool _hasGpeconControl;

        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // The null test runs on every read. If resolution failed earlier, the next read
                // tries again instead of keeping the failure.
                if (_securityHelper == null)
                {
                    try
                    {
                        // Any exception from this lookup is swallowed and the field stays null, so
                        // callers must test the returned helper for null, as CurrentIdBeltaro and
                        // CurrentIdGpEcon do.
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
        /// Reads only the backing field and does not touch DbContext. It therefore stays false
        /// until something has read DbContext and caused the context to be built.
        /// </summary>
        public bool HasGpeconControl 
        {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Either supplied through a constructor or created on first read of DbContext. It is
        /// disposed in Dispose(bool) in both cases.
        /// </summary>
        private BeltaroOperacional _dbContext;

        /// <summary>
        /// On first access, creates the context from the stored connection string and headers and
        /// raises the underlying ObjectContext command timeout to 180 seconds. A context passed
        /// into a constructor is returned unchanged, so it keeps its own timeout.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // HasGpeconControl is computed only when this getter creates the context. With
                    // a context passed to the constructor it stays false. It requires a positive
                    // IdGpecon, and for multi-group users the IdGpecon must also differ from
                    // IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && (_dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly that defines the BeltaroOperacional model
        /// type. It does not need or create a context.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property goes through DbContext, so it creates the context if none exists
        /// yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Chains to the three-argument constructor with an empty connection string and no context
        /// or headers. The context is built later from string.Empty on first use.
        /// </summary>
        public CadastroTabelaPrecoDomainService()
            : this(string.Empty, null, null)
        {
        }

        public CadastroTabelaPrecoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public CadastroTabelaPrecoDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {
        }

        /// <summary>
        /// Lets a caller share an existing context. Because the lazy getter never creates one here,
        /// the 180-second command timeout is not applied to it.
        /// </summary>
        public CadastroTabelaPrecoDomainService(BeltaroOperacional dataContext, System.Collections.Generic.Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores the values. No database work happens until DbContext or GetEDM is first
        /// read.
        /// </summary>
        public CadastroTabelaPrecoDomainService(string connectionString, BeltaroOperacional dataContext, System.Collections.Generic.Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        #endregion

        #region Save Context

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// Turned on by SaveEntities for one Submit call so that Submit records key pairs into
        /// _keyMappings, then switched back to false afterwards.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned directly by SaveEntities. Each caller therefore receives
        /// this same list instance, which the next SaveEntities call clears.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// The last change set given to Submit, after AdjustHierarchyForSaving has run.
        /// GetChangeSet exposes it, and it is null before the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened in PersistChangeSet, then completed and disposed by Submit. It is null outside a
        /// save and also during a save when the context's provider name is SQLite.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;

        /// <summary>
        /// Convenience overload that always turns key mapping on.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Returns null rather than an empty list when no entries are given. Otherwise it submits
        /// all entries as one change set and returns the temporary and real key pairs. For example,
        /// an inserted entity whose IdTabPreco is 0 before save and 57 after yields TempValue "0"
        /// and RealValue "57".
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();

            // Clearing here also empties the list handed back by any earlier call, since that is
            // the same object.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            // Key mapping is on only for this call, so Submit's capture and pairing steps run for
            // these entries.
            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Counts by calling Count on the query, which Entity Framework turns into a COUNT in the
        /// database. The RIA framework uses this for the total of paged results.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Runs the base initialization only on the first call for this instance. Reading DbContext
        /// here also forces the context into existence.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Assigns the authorization context that the Insert, Update and Delete methods
                // test for null before deciding whether to authorize inline.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Proxy creation is turned off on the line above, so entities read by this service
                // are plain instances rather than generated proxy types.
                _isInitialized = true;
            }
        }

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Returns null until Submit has run at least once on this instance.
            return this.currentChangeSet;
        }

        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            // Saves only a context that already exists. If nothing has created one, the method
            // returns true without touching the database.
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a DomainException whose text is the full message
                // chain from GetCompleteMessage. The original exception is not attached as the
                // inner exception.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Disposes the context even when a caller supplied it through a constructor. A shared
        /// context is therefore unusable once this service is disposed.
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
        /// Public access to the same lazily created context as DbContext. The first call creates
        /// it.
        /// </summary>
        [Ignore()]
        public BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Applies one entity change to the context without saving. SaveCustomChanges or a later
        /// submit performs the actual save.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when the helper could not be resolved or when it reports no value for the
        /// current user.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Same fallback rule as CurrentIdBeltaro: 0 for a missing helper or a null result.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Wraps one entity change in a change set entry with id 0 and HasMemberChanges set. The
        /// operation is mapped by name from ChangeOperation to DomainOperation, so Insert maps to
        /// Insert, and Enum.Parse throws for a name with no matching member.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            List<ChangeSetEntry> changeSet = new List<ChangeSetEntry>();
            changeSet.Add(new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true });
            // With no host context the parameterless Initialize is used; otherwise the host
            // context initializes the service on its first call.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSet));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once without initializing or submitting anything.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changeSet = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions 0, 1, 2 and so on, so each entry in the change
                // set has a distinct id. Each operation is mapped by name, as in the single-entity
                // overload.
                changeSet.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSet));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges has applied to the context, outside the RIA submit
            // pipeline and without a transaction scope.
            this.InvokeSaveChanges();
        }




        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returns true for every change set, so Submit never stops at this step.
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Runs before base.Submit, so each PrdTabelaPreco entry reacts to its pending
            // operation while the change set is still unsaved. Entries of other types are skipped.
            foreach (var e in changeSet.ChangeSetEntries.Where(e => e.Entity is PrdTabelaPreco))
            {
                ((PrdTabelaPreco)e.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(e.Entity));
            }
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var changeSetEntry in changeSet.ChangeSetEntries)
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
            // Returns the change set it received, and Submit stores that result as
            // currentChangeSet.
            return changeSet;
        }

        /// <summary>
        /// Wraps the RIA submit pipeline. Any exception is rethrown as a DomainException that
        /// carries the original's message and inner exception, not the original exception itself.
        /// OnSavedChanges and SaveMedia run only when no exception escapes, and only after the
        /// transaction scope has been disposed.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool ResultSubmit = false;
            try
            {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!this.OnValidatingChanges(changeSet))
                    return false;

                Dictionary<object, object> dicPreMapping = new Dictionary<object, object>();

                // Captures each entity's key string before the base pipeline assigns
                // database-generated keys. The same string is rebuilt after the save, and the two
                // strings form a mapping pair.
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keyProps = entry.Entity.GetType().GetKeyProperties();

                        // Types without declared key properties fall back to a property named
                        // EntityUniqueKey.
                        if (keyProps.Count == 0) keyProps.Add("EntityUniqueKey");
                        // Composite keys are joined with ":::". For example, key values 3 and "A"
                        // give the string "3:::A".
                        string newKey = string.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Dictionary.Add throws if the same entity object appears twice in the
                        // change set.
                        if (!newKey.IsNullOrEmpty())
                            dicPreMapping.Add(entry.Entity, newKey);
                    }
                }


                OnSavingChanges(changeSet);
                // Base Submit authorizes and validates the change set, invokes the Insert, Update
                // and Delete methods below, and then calls PersistChangeSet. Failures are reported
                // through changeSet.HasError.
                ResultSubmit = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys so the values generated by the
                        // database can be read when the mapping is built below.
                        if ((entry.Entity is Entity) && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // Only entities that produced a non-empty key string before the save are
                        // paired.
                        if (_controlKeyMapping && dicPreMapping.ContainsKey(entry.Entity))
                        {
                            var etype = entry.Entity.GetType();
                            List<string> keyProps = etype.GetKeyProperties();

                            if (keyProps.Count == 0) keyProps.Add("EntityUniqueKey");
                            string realValue = string.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));

                            // The pair depends on the operation. A delete gets a null RealValue.
                            // An insert gets the string captured before saving as TempValue, for
                            // example "0", and the refreshed string as RealValue, for example
                            // "57". An update stores the current string in both.
                            if (!realValue.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = etype.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? dicPreMapping[entry.Entity].ToString() : realValue
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Completing the scope here, before the finally block disposes it, commits the
                    // transaction. When HasError is set this step is skipped, and disposal rolls
                    // the transaction back.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposes and clears the scope on every path, so the next PersistChangeSet starts
                // with a fresh one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            return ResultSubmit;
        }

        /// <summary>
        /// Called by base.Submit after the operation methods have applied their changes to the
        /// context. Submit, not this method, completes and disposes the scope it opens.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // The Required option joins any ambient transaction that already exists. A provider
            // name of SQLite skips the scope entirely.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);
            bool ret = InvokeSaveChanges();
            return ret;
        }

        #endregion

        #region LookUpTcsMoedaIndicador

        /// <summary>
        /// Unfiltered lookup: with all three arguments empty, the search is a fresh EntitySearch
        /// with no expressions and the where clause falls back to "true".
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTcsMoedaIndicador> GetAllLookUpTcsMoedaIndicador()
        {
            return GetLookUpTcsMoedaIndicador(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Passes an empty property value, so only the client's serialized search filters the rows.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTcsMoedaIndicador> GetLookUpTcsMoedaIndicadorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTcsMoedaIndicador(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Uses the client's serialized EntitySearch, or a new one for the table. When both
        /// propertyName and serializedPropertyValue are given, it appends a field, operator and
        /// value triple, joined to earlier expressions with "&amp;&amp;". The search then goes
        /// through the parent-key exclusion filter, metadata validation and the remote filter
        /// manager when one is registered, and becomes a where string. The result is an IQueryable
        /// that has not yet run.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTcsMoedaIndicador> GetLookUpTcsMoedaIndicador(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ?
               SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
               new EntitySearch() { EdmEntityName = "TCS_MOEDA_INDICADOR" };

            // EntityName is overwritten even when the search came from the client, so the filter
            // helpers resolve fields against this lookup type.
            entitySearch.EntityName = "LookUpTcsMoedaIndicador";

            var filterValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;

            if (!filterValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string value containing "%" is matched with Like, and any other value with
                // equality. For example, "EU%" gives Like and the number 5 gives "==".
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (filterValue != null && filterValue is string && filterValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, filterValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> query = new List<EntitySearch>();
                query.Add(entitySearch);

                // Building the parent-key exclusion filter reads DbContext, which creates the
                // context if it does not exist yet.
                ExcludeParentEntityDataKeyFilter exclParentDataKeyFilter = new ExcludeParentEntityDataKeyFilter(DbContext as DbContext);

                List<EntitySearch> queryWithDomainFiltering = exclParentDataKeyFilter.ProcessQueryString(query);
                // Drops expressions whose fields are not valid for the lookup type according to
                // its metadata.
                queryWithDomainFiltering = EntityFilterHelper.RemoveInvalidFilterExpressionsByMetadata(queryWithDomainFiltering, typeof(LookUpTcsMoedaIndicador));

                if (RemoteEntityFilterManager.Instance != null)
                {
                    queryWithDomainFiltering = RemoteEntityFilterManager.Instance.GetRemoteEntityFilter(typeof(LookUpTcsMoedaIndicador), queryWithDomainFiltering);
                }

                // Fills the where string and the parameter list by reference. Both are passed to
                // the dynamic Where below.
                DbContextExtensions.GetEntityQueryExpression(queryWithDomainFiltering, ref where, parameters);
            }
            // With no usable expressions the dynamic Where receives "true" and returns every row.
            if (where.IsNullOrEmpty()) where = "true";

            // The projection into the lookup type is part of the query, so only the listed columns
            // are read.
            var query2 = from entity in DbContext.TCS_MOEDA_INDICADOR.Where(@where, parameters.ToArray())
                         select new LookUpTcsMoedaIndicador
                         {
                             IdMoedaIndicador = entity.ID_MOEDA_INDICADOR,
                             NomeMoeda = entity.NOME_MOEDA,
                             SiglaMoedaIndicador = entity.SIGLA_MOEDA_INDICADOR
                         };

            return query2;
        }

        #endregion

        #region LookUpPrdTabelaPrecoGrupo

        /// <summary>
        /// Unfiltered group lookup, using the same empty-argument fallback as the currency lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPrecoGrupo> GetAllLookUpPrdTabelaPrecoGrupo()
        {
            return GetLookUpPrdTabelaPrecoGrupo(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpPrdTabelaPrecoGrupo> GetLookUpPrdTabelaPrecoGrupoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpPrdTabelaPrecoGrupo(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same filtering steps as the currency lookup, over PRD_TABELA_PRECO_GRUPO. Each row also
        /// reads TBC_GRUPO_ECONOMICO through its navigation property, and the PrdTabelaPreco hook
        /// may replace the final query.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPrecoGrupo> GetLookUpPrdTabelaPrecoGrupo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ?
               SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
               new EntitySearch() { EdmEntityName = "PRD_TABELA_PRECO_GRUPO" };

            entitySearch.EntityName = "LookUpPrdTabelaPrecoGrupo";

            var filterValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;

            if (!filterValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (filterValue != null && filterValue is string && filterValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, filterValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> query = new List<EntitySearch>();
                query.Add(entitySearch);

                ExcludeParentEntityDataKeyFilter exclParentDataKeyFilter = new ExcludeParentEntityDataKeyFilter(DbContext as DbContext);

                List<EntitySearch> queryWithDomainFiltering = exclParentDataKeyFilter.ProcessQueryString(query);
                queryWithDomainFiltering = EntityFilterHelper.RemoveInvalidFilterExpressionsByMetadata(queryWithDomainFiltering, typeof(LookUpPrdTabelaPrecoGrupo));

                if (RemoteEntityFilterManager.Instance != null)
                {
                    queryWithDomainFiltering = RemoteEntityFilterManager.Instance.GetRemoteEntityFilter(typeof(LookUpPrdTabelaPrecoGrupo), queryWithDomainFiltering);
                }

                DbContextExtensions.GetEntityQueryExpression(queryWithDomainFiltering, ref where, parameters);
            }
            if (where.IsNullOrEmpty()) where = "true";

            // The let clause names the navigation once, so two projected fields can read from it.
            var query2 = from entity in DbContext.PRD_TABELA_PRECO_GRUPO.Where(@where, parameters.ToArray())
                         let entityAl1 = entity.TBC_GRUPO_ECONOMICO
                         select new LookUpPrdTabelaPrecoGrupo
                         {
                             IdGrupoTabPreco = entity.ID_GRUPO_TAB_PRECO,
                             DescGrupoTabPreco = entity.DESC_GRUPO_TAB_PRECO,
                             IdGpeconRelacao = entityAl1.ID_GPECON,
                             DescGrupoEconomico = entityAl1.DESC_GRUPO_ECONOMICO,
                             InativoPrecoGrupo = entity.INATIVO
                         };

			// For a lookup on one of the two group-side columns, the other columns are blanked to
			// 0, "" and false, so Distinct leaves one row per IdGpeconRelacao and
			// DescGrupoEconomico pair. For example, five table-group rows sharing one group become
			// one row.
			if(propertyName.InList("IdGpeconRelacao","DescGrupoEconomico"))
			{
				query2 = query2.Select(r => new LookUpPrdTabelaPrecoGrupo
				{
					IdGrupoTabPreco = 0,
					DescGrupoTabPreco = "",
					IdGpeconRelacao = r.IdGpeconRelacao,
					DescGrupoEconomico = r.DescGrupoEconomico,
					InativoPrecoGrupo = false
				}).Distinct();
			}

            /* Codigo personalizado */
            PrdTabelaPreco.OnLookingUpLookUpPrdTabelaPrecoGrupo(ref query2, propertyName, entitySearch);

            // Returns the query as the PrdTabelaPreco hook left it, since the hook receives query2
            // by ref.
            return query2;
        }

        #endregion

        #region LookUpTabPrecoBase

        /// <summary>
        /// Unfiltered base-table lookup, using the same empty-argument fallback.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTabPrecoBase> GetAllLookUpTabPrecoBase()
        {
            return GetLookUpTabPrecoBase(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTabPrecoBase> GetLookUpTabPrecoBaseByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTabPrecoBase(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same filtering steps over PRD_TABELA_PRECO. The projection reads through the band and
        /// group navigations, so the generated query follows TBC_BANDEIRA_REDE and
        /// PRD_TABELA_PRECO_GRUPO to TBC_GRUPO_ECONOMICO.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTabPrecoBase> GetLookUpTabPrecoBase(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ?
               SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
               new EntitySearch() { EdmEntityName = "PRD_TABELA_PRECO" };

            entitySearch.EntityName = "LookUpTabPrecoBase";

            var filterValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;

            if (!filterValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (filterValue != null && filterValue is string && filterValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, filterValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> query = new List<EntitySearch>();
                query.Add(entitySearch);

                ExcludeParentEntityDataKeyFilter exclParentDataKeyFilter = new ExcludeParentEntityDataKeyFilter(DbContext as DbContext);

                List<EntitySearch> queryWithDomainFiltering = exclParentDataKeyFilter.ProcessQueryString(query);
                queryWithDomainFiltering = EntityFilterHelper.RemoveInvalidFilterExpressionsByMetadata(queryWithDomainFiltering, typeof(LookUpTabPrecoBase));

                if (RemoteEntityFilterManager.Instance != null)
                {
                    queryWithDomainFiltering = RemoteEntityFilterManager.Instance.GetRemoteEntityFilter(typeof(LookUpTabPrecoBase), queryWithDomainFiltering);
                }

                DbContextExtensions.GetEntityQueryExpression(queryWithDomainFiltering, ref where, parameters);
            }
            if (where.IsNullOrEmpty()) where = "true";

            var query2 = from entity in DbContext.PRD_TABELA_PRECO.Where(@where, parameters.ToArray())
                         select new LookUpTabPrecoBase
                         {
                             CodTabelaPrecoBase = entity.COD_TABELA_PRECO,
                             DescTabelaPrecoBase = entity.DESC_TABELA_PRECO,
                             IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                             IdGpeconRelacao = entity.PRD_TABELA_PRECO_GRUPO.TBC_GRUPO_ECONOMICO.ID_GPECON,
                             IdTabPrecoBase = entity.ID_TAB_PRECO
                         };

			if(propertyName.InList())
			{
				query2 = query2.Select(r => new LookUpTabPrecoBase
				{
					CodTabelaPrecoBase = "",
					DescTabelaPrecoBase = "",
					IdBandeiraRede = null,
					IdGpeconRelacao = r.IdGpeconRelacao,
					IdTabPrecoBase = null
				}).Distinct();
			}
			else if(propertyName.InList("IdGpeconRelacao"))
			{
				// For a lookup on IdGpeconRelacao every other column is blanked, so Distinct
				// yields one row per group id.
				query2 = query2.Select(r => new LookUpTabPrecoBase
				{
					CodTabelaPrecoBase = "",
					DescTabelaPrecoBase = "",
					IdBandeiraRede = null,
					IdGpeconRelacao = r.IdGpeconRelacao,
					IdTabPrecoBase = null
				}).Distinct();
			}

            /* Codigo personalizado */
            PrdTabelaPreco.OnLookingUpLookUpTabPrecoBase(ref query2, propertyName, entitySearch);

            // Returns the query after the PrdTabelaPreco hook, which may have replaced it through
            // its ref parameter.
            return query2;
        }

        #endregion

        #region LookUpTabPrecoCusto

        [Ignore]
        public IQueryable<LookUpTabPrecoCusto> GetAllLookUpTabPrecoCusto()
        {
            return GetLookUpTabPrecoCusto(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTabPrecoCusto> GetLookUpTabPrecoCustoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTabPrecoCusto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same filtering steps over PRD_TABELA_PRECO, with no Distinct step and no hook.
        /// IdTabPreco and IdTabPrecoCusto both carry ID_TAB_PRECO.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTabPrecoCusto> GetLookUpTabPrecoCusto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ?
               SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
               new EntitySearch() { EdmEntityName = "PRD_TABELA_PRECO" };

            entitySearch.EntityName = "LookUpTabPrecoCusto";

            var filterValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;

            if (!filterValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (filterValue != null && filterValue is string && filterValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, filterValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> query = new List<EntitySearch>();
                query.Add(entitySearch);

                ExcludeParentEntityDataKeyFilter exclParentDataKeyFilter = new ExcludeParentEntityDataKeyFilter(DbContext as DbContext);

                List<EntitySearch> queryWithDomainFiltering = exclParentDataKeyFilter.ProcessQueryString(query);
                queryWithDomainFiltering = EntityFilterHelper.RemoveInvalidFilterExpressionsByMetadata(queryWithDomainFiltering, typeof(LookUpTabPrecoCusto));

                if (RemoteEntityFilterManager.Instance != null)
                {
                    queryWithDomainFiltering = RemoteEntityFilterManager.Instance.GetRemoteEntityFilter(typeof(LookUpTabPrecoCusto), queryWithDomainFiltering);
                }

                DbContextExtensions.GetEntityQueryExpression(queryWithDomainFiltering, ref where, parameters);
            }
            if (where.IsNullOrEmpty()) where = "true";

            // Both id fields of a row take the same column value, for example 12 and 12.
            var query2 = from entity in DbContext.PRD_TABELA_PRECO.Where(@where, parameters.ToArray())
                         select new LookUpTabPrecoCusto
                         {
                             CodTabelaPrecoCusto = entity.COD_TABELA_PRECO,
                             DescTabelaPrecoCusto = entity.DESC_TABELA_PRECO,
                             IdTabPreco = entity.ID_TAB_PRECO,
                             IdTabPrecoCusto = entity.ID_TAB_PRECO
                         };

            return query2;
        }

        #endregion

        #region LookUpTbcBandeiraRede

        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetAllLookUpTbcBandeiraRede()
        {
            return GetLookUpTbcBandeiraRede(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRedeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcBandeiraRede(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same filtering steps over TBC_BANDEIRA_REDE, projecting only the code, description and
        /// id, with no Distinct step or hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRede(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ?
               SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
               new EntitySearch() { EdmEntityName = "TBC_BANDEIRA_REDE" };

            entitySearch.EntityName = "LookUpTbcBandeiraRede";

            var filterValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;

            if (!filterValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (filterValue != null && filterValue is string && filterValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, filterValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> query = new List<EntitySearch>();
                query.Add(entitySearch);

                ExcludeParentEntityDataKeyFilter exclParentDataKeyFilter = new ExcludeParentEntityDataKeyFilter(DbContext as DbContext);

                List<EntitySearch> queryWithDomainFiltering = exclParentDataKeyFilter.ProcessQueryString(query);
                queryWithDomainFiltering = EntityFilterHelper.RemoveInvalidFilterExpressionsByMetadata(queryWithDomainFiltering, typeof(LookUpTbcBandeiraRede));

                if (RemoteEntityFilterManager.Instance != null)
                {
                    queryWithDomainFiltering = RemoteEntityFilterManager.Instance.GetRemoteEntityFilter(typeof(LookUpTbcBandeiraRede), queryWithDomainFiltering);
                }

                DbContextExtensions.GetEntityQueryExpression(queryWithDomainFiltering, ref where, parameters);
            }
            if (where.IsNullOrEmpty()) where = "true";

            var query2 = from entity in DbContext.TBC_BANDEIRA_REDE.Where(@where, parameters.ToArray())
                         select new LookUpTbcBandeiraRede
                         {
                             CodBandeiraRede = entity.COD_BANDEIRA_REDE,
                             DescBandeiraRede = entity.DESC_BANDEIRA_REDE,
                             IdBandeiraRede = entity.ID_BANDEIRA_REDE
                         };

            return query2;
        }

        #endregion


        #region Get List â€” â€” â€” Auxiliar methods for get meta data as string

        /// <summary>
        /// Delegates to the filter helper with the model context cast to DbContext, creating the
        /// context on first use.
        /// </summary>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties((DbContext)this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Retorna Declaracão de Entidades do modelo para visitantes (accesso offline)
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list built by GetMetaDataObject, leaving removeParentComposition at
            // its default of false.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // The list starts empty, and only the branch below adds an entry.
            List<BeltaroEntityReferenceInfo> metadataObject = new List<BeltaroEntityReferenceInfo>();

            // Only the fully qualified PrdTabelaPreco type name produces an entry. Any other name
            // yields an empty list.
            if (entityName.InList("Beltaro.Operacional.ArtigoPreco.BV.CadastroTabelaPreco.PrdTabelaPreco"))
            {
                // The entry names the service methods a client calls to clear, page and count
                // PrdTabelaPreco. Its property list comes from the type's functional points,
                // limited by forceAll.
                metadataObject.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PrdTabelaPreco",
                    NameSpace = "Beltaro.Operacional.ArtigoPreco.BV.CadastroTabelaPreco",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PrdTabelaPreco",
                    ClearMethodName = "ClearPrdTabelaPreco",
                    QueryMethodName = "GetPagedPrdTabelaPreco",
                    CountingMethodName = "GetPrdTabelaPrecoCounting",
                    EdmEntityName = System.Type.GetType("Beltaro.Operacional.ArtigoPreco.BV.CadastroTabelaPreco.PrdTabelaPreco").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(PrdTabelaPreco).GetFunctionalPoints(false, forceAll),

                });
            }
            return metadataObject;
        }

        /// <summary>
        /// Retorna lista de arquivos de classe para pasta domain
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array: index 0 is a name and index 1 is the text of an
            // embedded resource in this assembly. The erp flag chooses which resource.
            if (erp)
            {
                return new string[] { "OperacionalArtigoPreco_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalArtigoPreco_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Retorna lista de arquivos de classe para pasta services
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same two-element shape as GetClientDomains, choosing between the ERP and the other
            // service resource by the erp flag.
            if (erp)
            {
                return new string[] { "OperacionalArtigoPreco_CadastroTabelaPrecoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.CadastroTabelaPrecoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalArtigoPreco_cadastroTabelaPrecoService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.cadastroTabelaPrecoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Retorna lista de arquivos de classe para pasta ccfactories
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, so callers get no factory entries for any
            // entityName.
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }

        /// <summary>
        /// Retorna lista de arquivos adicionais de classe para pasta ccfactories
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches return an empty array for any entityName, like GetClientFactory.
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }
        #endregion

        #region Empty Method â€” â€” â€” For initialize and avoid casting problem on entity inclusion on groups (FAE)

        [Ignore]
        public IEnumerable<PrdTabelaPreco> ClearPrdTabelaPreco()
        {
            // Holds one PrdTabelaPreco built with the false argument. The metadata from
            // GetMetaDataObject names this method as ClearMethodName.
            List<PrdTabelaPreco> arrayISVP2 = new List<PrdTabelaPreco>();
            arrayISVP2.Add(new PrdTabelaPreco(false));
            return arrayISVP2;
        }

        #endregion

        #region GetQuickSearch â€” â€” â€” Lê dados com base em critérios de pesquisa cadastrados no servidor


        private List<String> GetExcludedFilters()
        {
            // Each field is listed twice, once as the client property name and once as the
            // table-qualified path, both prefixed "PrdTabelaPreco|".
            List<String> LBISVP1 = new List<String>();
            // DescGrupoEconomico is listed on every call. SetPrdTabelaPrecoBusinessFilter applies
            // its conditions through LINQ.
            LBISVP1.Add("PrdTabelaPreco|DescGrupoEconomico");
            LBISVP1.Add("PrdTabelaPreco|PRD_TABELA_PRECO.PRD_TABELA_PRECO_GRUPO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO");
			 
			// The remaining entries depend on this list. For example, if it holds
			// "PRD_TABELA_PRECO.OBS", the result gains "PrdTabelaPreco|Obs" and
			// "PrdTabelaPreco|PRD_TABELA_PRECO.OBS".
			var excludedList = GetEDM().GetFilteringDisabledList("PRD_TABELA_PRECO");
			if (excludedList.Length > 0)
				{
				if (excludedList.Contains("PRD_TABELA_PRECO.COD_TABELA_PRECO"))
				{
					LBISVP1.Add("PrdTabelaPreco|CodTabelaPreco");
					LBISVP1.Add("PrdTabelaPreco|PRD_TABELA_PRECO.COD_TABELA_PRECO");
				}
				if (excludedList.Contains("PRD_TABELA_PRECO.DATA_CRIACAO"))
				{
					LBISVP1.Add("PrdTabelaPreco|DataCriacao");
					LBISVP1.Add("PrdTabelaPreco|PRD_TABELA_PRECO.DATA_CRIACAO");
				}
				if (excludedList.Contains("PRD_TABELA_PRECO.DESC_TABELA_PRECO"))
				{
					LBISVP1.Add("PrdTabelaPreco|DescTabelaPreco");
					LBISVP1.Add("PrdTabelaPreco|PRD_TABELA_PRECO.DESC_TABELA_PRECO");
				}
				if (excludedList.Contains("PRD_TABELA_PRECO.FATOR_PRECO_TAB_ORIGEM"))
				{
					LBISVP1.Add("PrdTabelaPreco|FatorPrecoTabOrigem");
					LBISVP1.Add("PrdTabelaPreco|PRD_TABELA_PRECO.FATOR_PRECO_TAB_ORIGEM");
				}
				if (excludedList.Contains("PRD_TABELA_PRECO.ID_TAB_PRECO"))
				{
					LBISVP1.Add("PrdTabelaPreco|IdTabPreco");
					LBISVP1.Add("PrdTabelaPreco|PRD_TABELA_PRECO.ID_TAB_PRECO");
				}
				if (excludedList.Contains("PRD_TABELA_PRECO.INATIVO"))
				{
					LBISVP1.Add("PrdTabelaPreco|Inativo");
					LBISVP1.Add("PrdTabelaPreco|PRD_TABELA_PRECO.INATIVO");
				}
				if (excludedList.Contains("PRD_TABELA_PRECO.LX_TIPO_PRECO"))
				{
					LBISVP1.Add("PrdTabelaPreco|LxTipoPreco");
					LBISVP1.Add("PrdTabelaPreco|PRD_TABELA_PRECO.LX_TIPO_PRECO");
				}
				if (excludedList.Contains("PRD_TABELA_PRECO.MARKUP_PADRAO"))
				{
					LBISVP1.Add("PrdTabelaPreco|MarkupPadrao");
					LBISVP1.Add("PrdTabelaPreco|PRD_TABELA_PRECO.MARKUP_PADRAO");
				}
				if (excludedList.Contains("PRD_TABELA_PRECO.OBS"))
				{
					LBISVP1.Add("PrdTabelaPreco|Obs");
					LBISVP1.Add("PrdTabelaPreco|PRD_TABELA_PRECO.OBS");
				}
			}
            
            return LBISVP1;
        }

        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // Stores a serialized search definition in the web cache under the Guid's string form.
            // The ById query methods below read it back with the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition. Later lookups by this id then receive null.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore()]
        public IQueryable<PrdTabelaPreco> GetPrdTabelaPrecoByEntitySearchId(Guid entitySearchId)
        {
            // A missing cache entry, or one that is not a string, makes the as cast yield null,
            // and that null is passed on as the search.
            String webCacheValue = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetPrdTabelaPrecoByEntitySearch(webCacheValue, ""); 
        }

        [Ignore()]
        public IQueryable<PrdTabelaPreco> GetPrdTabelaPrecoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String webCacheValue = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetPrdTabelaPrecoByEntitySearchNoAssociations(webCacheValue, ""); 
        }

        [Ignore()]
        public IQueryable<PrdTabelaPreco> GetPrdTabelaPrecoByExample(PrdTabelaPreco entity)
        {
            // Turns the example entity into a search list, serializes it and reuses the
            // string-based query, so the example and cached-search paths share one implementation.
            var eSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var eSearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(eSearch);
            return GetPrdTabelaPrecoByEntitySearch(eSearchSerialized, "");
        }

        [Ignore()]
        public IQueryable<PrdTabelaPreco> GetPrdTabelaPrecoByExampleNoAssociations(PrdTabelaPreco entity)
        {
             // Same conversion as GetPrdTabelaPrecoByExample, but it queries through the variant
             // without associations.
             var eSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var eSearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(eSearch);
            return GetPrdTabelaPrecoByEntitySearchNoAssociations(eSearchSerialized, "");
        }

        [Ignore()]
        public PrdTabelaPreco GetPrdTabelaPrecoByKey(Int32 idTabPreco)
        {
            // Builds a single IdTabPreco == key triple. FirstOrDefault returns null when no row
            // matches.
            List<EntitySearch> entitySearch = new List<EntitySearch>();

            EntitySearch entitySearchByKey = new EntitySearch("PrdTabelaPreco");
            entitySearchByKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdTabPreco"));
            entitySearchByKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchByKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTabPreco));

            entitySearch.Add(entitySearchByKey);

            var eSearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // Must not return associations to avoid load association errors on class factory
            return GetPrdTabelaPrecoByEntitySearchNoAssociations(eSearchSerialized, "").Select(r=>r).FirstOrDefault();
        }

        /// <summary>
        /// Adds DescGrupoEconomico conditions to the query through LINQ. It scans PrdTabelaPreco
        /// searches for Field expressions that name the property, either by its client name or its
        /// table path, and reads the Operator and Value that follow each one.
        /// </summary>
        [Ignore()]
        private void SetPrdTabelaPrecoBusinessFilter(ref IQueryable<PrdTabelaPreco> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "PrdTabelaPreco"))
                {
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Expression == EntitySearchExpressionName.Field && (e.Value.ToString() == "DescGrupoEconomico" || e.Value.ToString() == "PRD_TABELA_PRECO.PRD_TABELA_PRECO_GRUPO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")))
                    {
                        Int32 expressionIndex = entitySearch.Expressions.IndexOf(expression);

                        // Both following slots must exist and must be an Operator then a Value. A
                        // trailing or out-of-order triple adds no filter.
                        if (expressionIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[expressionIndex + 1].Expression == EntitySearchExpressionName.Operator &&
                                entitySearch.Expressions[expressionIndex + 2].Expression == EntitySearchExpressionName.Value)
                            {
                                String operatorValue = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[expressionIndex + 2].Value;

                                // A null or empty value adds no filter for this triple, and the
                                // scan moves to the next matching field.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like patterns become string methods according to their percent
                                // signs: "%abc%" gives Contains("abc"), "%abc" gives
                                // EndsWith("abc"), and "abc%" or "abc" gives StartsWith. Every "%"
                                // is removed, so "a%b%" becomes StartsWith("ab").
                                if (operatorValue == "Like")
                                {
                                    var strLike = value.ToString();

                                    if (strLike.Right(1) == "%" && strLike.Left(1) == "%")
                                    {
                                        strLike = strLike.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (strLike.Left(1) == "%")
                                    {
                                        strLike = strLike.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        strLike = strLike.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }

                                    value = strLike;
                                }


                                // Each case copies the value into its own local so the lambda
                                // captures a fixed string. The string cast throws for a non-string
                                // value, and operators other than the five listed add no filter.
                                switch (operatorValue)
                                {
                                    case "==":
                                        var tmpDescGrupoEconomico3 = (string)value;
                                        query = query.Where(r => r.DescGrupoEconomico == tmpDescGrupoEconomico3);
                                        break;
                                    case "!=":
                                        var tmpDescGrupoEconomico4 = (string)value;
                                        query = query.Where(r => r.DescGrupoEconomico != tmpDescGrupoEconomico4);
                                        break;
                                    case "Contains":
                                        var tmpDescGrupoEconomico5 = (string)value;
                                        query = query.Where(r => r.DescGrupoEconomico.Contains(tmpDescGrupoEconomico5));
                                        break;
                                    case "StartsWith":
                                        var tmpDescGrupoEconomico6 = (string)value;
                                        query = query.Where(r => r.DescGrupoEconomico.StartsWith(tmpDescGrupoEconomico6));
                                        break;
                                    case "EndsWith":
                                        var tmpDescGrupoEconomico7 = (string)value;
                                        query = query.Where(r => r.DescGrupoEconomico.EndsWith(tmpDescGrupoEconomico7));
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion // GET
        #region Update — — — Operações de atualização de dados de Tabela de Preço

        /// <summary>
        /// The inline check runs only when the service is not yet marked secure, and either there
        /// is no authorization context or the current RIA operation is not UpdatePrdTabelaPreco.
        /// When the pipeline invokes this method by that name, the attribute on it is left to the
        /// framework. A denial throws with the attribute's message.
        /// </summary>
        [Update()]
        [PrdTabelaPrecoUpdateCustomAuthorizationAuto()]
        public void UpdatePrdTabelaPreco(PrdTabelaPreco entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdatePrdTabelaPreco")))
            {
                AuthorizationResult result = new PrdTabelaPrecoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            // Hands the entity to the context with the Update operation. Nothing is saved here;
            // PersistChangeSet saves it later.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }
        /// <summary>
        /// Same authorization rule as UpdatePrdTabelaPreco, keyed to the InsertPrdTabelaPreco
        /// operation name and the insert attribute.
        /// </summary>
        [Insert()]
        [PrdTabelaPrecoInsertCustomAuthorizationAuto()]
        public void InsertPrdTabelaPreco(PrdTabelaPreco entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertPrdTabelaPreco")))
            {
                AuthorizationResult result = new PrdTabelaPrecoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            // Applies the entity as an insert. Its generated key is read after the save, when
            // Submit calls RefreshKeys.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }
        /// <summary>
        /// Same authorization rule, keyed to the DeletePrdTabelaPreco operation name and the delete
        /// attribute.
        /// </summary>
        [Delete()]
        [PrdTabelaPrecoDeleteCustomAuthorizationAuto()]
        public void DeletePrdTabelaPreco(PrdTabelaPreco entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeletePrdTabelaPreco")))
            {
                AuthorizationResult result = new PrdTabelaPrecoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            // Applies the entity as a delete. When key mapping is on, Submit records a null
            // RealValue for it.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        #endregion // UPDATE
    }
}

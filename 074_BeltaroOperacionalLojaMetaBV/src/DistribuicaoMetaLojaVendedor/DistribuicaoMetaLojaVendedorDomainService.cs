/*
 * Serves LjvMetaValor records and their child LjvMetaVendedor rows as a WCF RIA domain service
 * over the BeltaroOperacional Entity Framework context, with lookup queries, metadata
 * descriptions, cached and example-based searches, and the Insert/Update/Delete operations. Every
 * save path (SaveEntities, SubmitData and a client submit) goes through the overridden Submit.
 * Submit first folds flat LjvMetaVendedor entries into their parent hierarchy and can capture
 * temporary keys. It then lets the base class authorize, run the operation methods and call
 * PersistChangeSet, which opens a ReadCommitted TransactionScope (except under SQLite) and saves.
 * Submit completes that scope only when the change set has no errors and always disposes it. The
 * context is created lazily, owned and disposed by the service, while the security helper is one
 * static lazily loaded instance shared by all service instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Collections;
using System.Xml.Serialization;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;
using System.Transactions;


namespace Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor
{
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewDistribuicaoMetaLojaVendedorDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class DistribuicaoMetaLojaVendedorDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext {
        
        /// <summary>
        /// Set by the context-taking Initialize so that its body runs only once per instance; later
        /// calls repeat neither the base initialization, the authorization context nor the proxy
        /// setting.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Passed to the context constructor the first time DbContext is read; constructors that
        /// take no connection string store an empty string here, and the value plays no part when a
        /// context was handed in.
        /// </summary>
        private string connectionString;
		
        /// <summary>
        /// Once true, every Insert/Update/Delete method on this instance skips its manual
        /// authorization check; each of those methods sets it after a successful check, so one
        /// allowed operation covers the rest of the instance's life.
        /// </summary>
        public bool IsSecure {get; set;}
        /// <summary>
        /// Handed both to the context constructor and to the security helper when the current ids
        /// are resolved; null when a constructor without headers was used.
        /// </summary>
        public Dictionary<string, string> Headers {get; set;}
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];

        /// <summary>
        /// True only while a SaveEntities call that asked for key mapping is submitting; Submit
        /// reads it to decide whether to capture keys before the save and record mappings after it.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit with one entry per saved entity whose key could be read; SaveEntities
        /// clears it first and returns this same list object, so a list returned earlier is emptied
        /// by the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Static, so a loaded helper is shared by every service instance; it stays null when
        /// loading fails, and the id helpers then return 0.
        /// </summary>
        private static ISecurityHelper _securityHelper;

        [IgnoreAttribute]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // A failed load is swallowed and, since the field stays null, is tried again on
                // every later access.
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
                // May be null; CurrentIdBeltaro and CurrentIdGpEcon test it with IsNull before
                // calling into it.
                return _securityHelper;
            }
        }

        /// <summary>
        /// Computed only where DbContext creates its own context; when a context came in through a
        /// constructor, or before DbContext is first read, it stays false.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Reads the field without touching DbContext, so the computed value is available only
        /// after DbContext or GetEDM has been read at least once.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        /// <summary>
        /// Created on first read and reused for the instance's lifetime; Dispose disposes it
        /// whether it was created here or supplied to a constructor.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // Worked cases for the flag computed below: IdGpecon 5, IdBeltaro 1 and a
                    // multi-group user give (false or 5 != 1) and 5 > 0, so true; IdGpecon equal
                    // to IdBeltaro with a multi-group user gives false; IdGpecon 0 always gives
                    // false. CommandTimeout is in seconds, so commands through this context may
                    // run up to 180 seconds.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // The economic-group restriction applies only when a positive group id is set.
                    // The user must also be single-group, or the group id must differ from the
                    // Beltaro id.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }
		
        /// <summary>
        /// Takes the full display name of the assembly that defines the context type, read from the
        /// type itself, so no context is created.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Exposes the Entity Framework Database object of the service's context; reading it
        /// creates the context if none exists yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return ((System.Data.Entity.DbContext)this.DbContext).Database;
            }
        }

        /// <summary>
        /// Every constructor funnels into the three-argument one; omitted values become an empty
        /// connection string and null headers or context.
        /// </summary>
        public DistribuicaoMetaLojaVendedorDomainService() : this("", null, null)
        {
        }

        public DistribuicaoMetaLojaVendedorDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public DistribuicaoMetaLojaVendedorDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// Supplying a context bypasses lazy creation, so the connection string is not used and
        /// HasGpeconControl is never computed; the service still disposes this context in Dispose.
        /// </summary>
        public DistribuicaoMetaLojaVendedorDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores its arguments; no context is built and no security lookup happens until
        /// first use.
        /// </summary>
        public DistribuicaoMetaLojaVendedorDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Shorthand for SaveEntities with key mapping turned on.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Submits a caller-built change set and returns the temporary-to-real key pairs recorded
        /// during the save. An empty list returns null rather than an empty list and skips
        /// initialization. The mapping flag is raised only around Submit, so other submit paths
        /// never record mappings.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            // Submit reads _controlKeyMapping, so the flag must be set before this call; it is
            // reset straight after so later submits do not map keys.
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Counts by running Count on the query itself, so for an Entity Framework query the total
        /// is computed by the database rather than by loading the rows.
        /// </summary>
        protected override int Count<T>(System.Linq.IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// The body runs only on the first call per instance. Turning off proxy creation reads
        /// DbContext, which also forces the context to be created here, and entities then load as
        /// their plain entity types.
        /// </summary>
        public override void Initialize(System.ServiceModel.DomainServices.Server.DomainServiceContext context)
        {
            if ((this._isInitialized == false))
            {
                base.Initialize(context);
                // Stores the authorization context that the Insert/Update/Delete methods test
                // against null when deciding whether to run their manual check.
                base.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Called by the base Submit after the change set's operations have been applied to the
        /// context. Opens the ambient transaction that Submit later completes or disposes, then
        /// saves the context.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // TransactionScopeOption.Required joins an existing ambient transaction if there is
            // one; the scope remains ambient after this method returns until Submit disposes it,
            // so the save commits only if Submit reaches Complete. The provider name SQLite gets
            // no scope at all.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(ChangeSet);

            // The result is always true unless InvokeSaveChanges throws.
            bool ret = InvokeSaveChanges();
            return ret;
        }

        /// <summary>
        /// Returns the change set produced by AdjustHierarchyForSaving in the last Submit, or null
        /// if no Submit has run on this instance.
        /// </summary>
        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Saves only when a context already exists; when none was ever created nothing is saved
        /// and true is still returned. Any failure in SaveChanges becomes a DomainException whose
        /// message is built by GetCompleteMessage with the fixed prefix.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Disposes the context only for explicit disposal, not when reached from a finalizer, then
        /// lets the base class clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._dbContext != null)
                    this._dbContext.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns the lazily created context, creating it on first call; the metadata, filter and
        /// excluded-filter helpers reach the context through here.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Applies an entity change to the context without saving; follow it with SaveCustomChanges
        /// or a Submit to persist it.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Returns 0 when the security helper could not be loaded or reports no id; the connection
        /// argument is passed through to the helper unchanged.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            return (SecurityHelper.IsNull() ? 0 : (SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0));
        }

        /// <summary>
        /// Same rule as CurrentIdBeltaro: 0 when the helper is missing or returns null; only the
        /// headers are passed.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            return (SecurityHelper.IsNull() ? 0 : (SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0));
        }

        /// <summary>
        /// Wraps one entity change in a single-entry change set with id 0 and submits it. The
        /// operation is converted by name, so ChangeOperation.Update becomes
        /// DomainOperation.Update, and a name with no DomainOperation counterpart makes Enum.Parse
        /// throw. The entry is marked as having member changes.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            var changeSetEntries = new[] { new System.ServiceModel.DomainServices.Server.ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            // A supplied context goes to the context-taking Initialize, which acts only once per
            // instance; a null context uses the parameterless overload.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            // Goes through the overridden Submit, so hierarchy adjustment and the transaction
            // apply here too, while no key mappings are recorded because the mapping flag is
            // false.
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// List form of the single-entity overload; each entry's id is its list index (0, 1, 2,
        /// ...). An empty list returns at once without initializing or submitting.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            var changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new System.ServiceModel.DomainServices.Server.ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves whatever AddCustomChanges applied, with the same error wrapping as a submit but
        /// without the TransactionScope that PersistChangeSet opens.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Holds the adjusted change set of the running or most recent Submit; the save hooks, the
        /// post-save loop and GetChangeSet all read it.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Validation hook read by Submit; returning false makes Submit return false before
        /// anything is saved. As written it accepts every change set.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called by Submit after the transaction has been disposed; the loop body is empty, so no
        /// entry is acted on.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Created per save by PersistChangeSet and cleared in Submit's finally block; null outside
        /// a submit or when the provider is SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Reshapes the incoming change set before validation. Entries holding exactly an
        /// LjvMetaValor (the type-name test excludes subtypes) with no association data are passed,
        /// with the whole change set, to LjvMetaValor.AdjustHierarchyForSaving. Then each plain
        /// LjvMetaVendedor entry without association data that carries an operation is set to None.
        /// If either step reports a change, a new change set is built without the None entries.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool flag = false;
            // ToList snapshots the matching entries before the loop, so changes that the called
            // method makes to the change set do not alter which entries are visited.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvMetaValor && e.Entity.GetType().Name == "LjvMetaValor" && e.Associations == null && e.OriginalAssociations == null).ToList())
                if (((LjvMetaValor)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    if (!flag) flag = true;
                }
            // Example: a change set with one LjvMetaValor update and two flat LjvMetaVendedor
            // inserts ends with only the LjvMetaValor entry; the child rows are left to whatever
            // the parent's adjustment did with them.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvMetaVendedor && e.Entity.GetType().Name == "LjvMetaVendedor" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;
                if (!flag) flag = true;
            }

            // Entries that were already None before this call are dropped too, but only when the
            // flag was raised.
            if (flag)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
            return changeSet;
        }

        /// <summary>
        /// Central save path for every entry point. It adjusts the hierarchy, optionally captures
        /// keys, and runs the base submit, which in turn calls PersistChangeSet. On success it
        /// refreshes inserted keys, records key mappings and completes the transaction. The scope
        /// is disposed in every case, so the save rolls back when Complete is not reached; any
        /// exception is rethrown as a DomainException carrying the original message and inner
        /// exception.
        /// </summary>
        public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            bool ret = false;

            try
            {
                // The local and the field both now hold the adjusted set, so the hooks,
                // base.Submit and GetChangeSet all see the same entries.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false result ends Submit with false; the finally block still runs, but the
                // save hooks after it do not.
                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // Captured keys are stored by entity reference; the same entity object appearing
                // twice in the change set makes Add throw, and the catch turns that into a
                // DomainException.
                var changes = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Entities without key properties use their EntityUniqueKey property
                        // instead. Composite keys are joined with ':::', so key values 3 and 7
                        // give '3:::7'.
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");
                        string tempValue = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        // An entity whose joined key is empty is not tracked and gets no mapping.
                        if (!tempValue.IsNullOrEmpty())
                            changes.Add(entry.Entity, tempValue);
                    }
                }

                this.OnSavingChanges(this.currentChangeSet);

                // The base submit authorizes and validates the change set, invokes the
                // Insert/Update/Delete methods below and then calls PersistChangeSet; its result
                // is what Submit returns.
                ret = base.Submit(this.currentChangeSet);
                // On error the scope is not completed, so the Dispose in finally rolls the save
                // back, and no keys are refreshed or mapped.
                if (!this.currentChangeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // RefreshKeys runs for inserted entities before the key is read again
                        // below, so the mapping reads the key values present after the insert.
                        if (entry.Entity is Entity && this.currentChangeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();
                        // Only entities whose key was captured before the save receive a mapping.
                        if (_controlKeyMapping && changes.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");
                            string realValue = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!realValue.IsNullOrEmpty())
                            {
                                // Example: an insert captured '-1' before saving and reads '57'
                                // after, giving TempValue '-1' and RealValue '57'; an update gives
                                // both values as the current key; a delete gives TempValue the key
                                // and RealValue null.
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = (this.currentChangeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realValue),
                                    TempValue = (this.currentChangeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? changes[entry.Entity] as string : realValue)
                                });
                            }
                        }
                    }
                    OnTransactedChanges(this.currentChangeSet);
                    // The commit happens here only when a scope exists and the change set has no
                    // errors.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, on error and on the early validation return, so no ambient
                // transaction outlives a Submit.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These two hooks run after the transaction is disposed and even when the change set
            // has errors, but not when an exception left the try block.
            this.OnSavedChanges(this.currentChangeSet);

            this.SaveMedia(this.currentChangeSet);

            return ret;
        }

        /// <summary>
        /// Returns every period lookup row: an empty property name and value add no condition to
        /// the default search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpLjvMetaPeriodo> GetAllLookUpLjvMetaPeriodo()
        {
            return this.GetLookUpLjvMetaPeriodo(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters only by a serialized EntitySearch; the property name is still used for the
        /// collapsed projection when it is IdMetaCenario.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpLjvMetaPeriodo> GetLookUpLjvMetaPeriodoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvMetaPeriodo(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds a dynamic filter over LJV_META_PERIODO. A single property and value pair, when
        /// given, is appended to the search as a Field, Operator and Value triple, joined by an
        /// &amp;&amp; Condition if expressions already exist. The search is translated into a
        /// filter string with ObjectParameters, applied, and projected into lookup rows.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpLjvMetaPeriodo> GetLookUpLjvMetaPeriodo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A serialized search from the caller fully replaces the default one, and EntityName
            // is then set to the lookup name in either case.
            EntitySearch entitySearch = (!string.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LJV_META_PERIODO" });
            entitySearch.EntityName = "LookUpLjvMetaPeriodo";
            // The value is deserialized only when both the property name and the serialized value
            // are non-empty; the GetAll and ByEntitySearch wrappers pass an empty value, so no
            // pair is added for them.
            var propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (propertyValue.IsNotNull())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % uses Like and anything else uses ==; for example
                // 'Loja%' gives Like, while 12 or 'Loja' give ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filter = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var search = new List<EntitySearch>();
                search.Add(entitySearch);
                // The search list is adjusted for the lookup type before GetEntityQueryExpression
                // writes the filter string through ref and adds its parameters to queryParameters.
                var searchList = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpLjvMetaPeriodo));
                DbContextExtensions.GetEntityQueryExpression(searchList, ref filter, queryParameters);
            }
            // An empty filter becomes the literal 'true' so the string-based Where matches every
            // row.
            if (string.IsNullOrEmpty(filter))
                filter = "true";
            // Each period is projected with its scenario id and the store's code, description and
            // id.
            var query = DbContext.LJV_META_PERIODO.Where(filter, queryParameters.ToArray()).Select(entity => new { entity, entityAl1 = entity.LJV_META_CENARIO }).Select(r => new LookUpLjvMetaPeriodo { IdMetaCenario = r.entityAl1.ID_META_CENARIO, CodLoja = r.entity.LJV_LOJA.COD_LOJA, DescLoja = r.entity.LJV_LOJA.DESC_LOJA, IdLoja = r.entity.LJV_LOJA.ID_LOJA, IdMetaPeriodo = r.entity.ID_META_PERIODO, DescMetaPeriodo = r.entity.DESC_META_PERIODO });
            // When IdMetaCenario is the requested property, every other column is blanked so
            // Distinct gives one row per scenario id; three periods in scenario 4 collapse into
            // one row with IdMetaCenario 4.
            if (propertyName.InList("IdMetaCenario"))
            {
                query = query.Select(r => new LookUpLjvMetaPeriodo { IdMetaCenario = r.IdMetaCenario, CodLoja = "", DescLoja = "", IdLoja = 0, IdMetaPeriodo = 0, DescMetaPeriodo = "" }).Distinct();
            }
            return query.Distinct();
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpLjvMetaCenario> GetAllLookUpLjvMetaCenario()
        {
            return this.GetLookUpLjvMetaCenario(string.Empty, string.Empty, string.Empty);
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpLjvMetaCenario> GetLookUpLjvMetaCenarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvMetaCenario(propertyName, string.Empty, serializedEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpLjvMetaCenario> GetLookUpLjvMetaCenario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter building as the period lookup, over LJV_META_CENARIO.
            EntitySearch entitySearch = (!string.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LJV_META_CENARIO" });
            entitySearch.EntityName = "LookUpLjvMetaCenario";
            var propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (propertyValue.IsNotNull())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filter = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var search = new List<EntitySearch>();
                search.Add(entitySearch);
                var searchList = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpLjvMetaCenario));
                DbContextExtensions.GetEntityQueryExpression(searchList, ref filter, queryParameters);
            }
            if (string.IsNullOrEmpty(filter))
                filter = "true";
            // Scenario rows carry their description and the ID_GPECON of their related
            // TBC_GRUPO_ECONOMICO.
            var query = DbContext.LJV_META_CENARIO.Where(filter, queryParameters.ToArray()).Select(entity => new LookUpLjvMetaCenario { IdMetaCenario = entity.ID_META_CENARIO, DescCenario = entity.DESC_CENARIO, IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON });
            // Collapses to distinct IdGpecon values when that is the requested property.
            if (propertyName.InList("IdGpecon"))
            {
                query = query.Select(r => new LookUpLjvMetaCenario { IdMetaCenario = 0, DescCenario = "", IdGpecon = r.IdGpecon }).Distinct();
            }
            // LjvMetaValor receives the query by ref and may replace it, based on the property
            // name and search; unlike the other lookups, the result is returned without a final
            // Distinct.
            LjvMetaValor.OnLookingUpLookUpLjvMetaCenario(ref query, propertyName, entitySearch);
            return query;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpLjvVendedor> GetAllLookUpLjvVendedor()
        {
            return this.GetLookUpLjvVendedor(string.Empty, string.Empty, string.Empty);
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpLjvVendedor> GetLookUpLjvVendedorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvVendedor(propertyName, string.Empty, serializedEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<LookUpLjvVendedor> GetLookUpLjvVendedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter building as the period lookup, over LJV_VENDEDOR.
            EntitySearch entitySearch = (!string.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LJV_VENDEDOR" });
            entitySearch.EntityName = "LookUpLjvVendedor";
            var propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (propertyValue.IsNotNull())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filter = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var search = new List<EntitySearch>();
                search.Add(entitySearch);
                var searchList = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpLjvVendedor));
                DbContextExtensions.GetEntityQueryExpression(searchList, ref filter, queryParameters);
            }
            if (string.IsNullOrEmpty(filter))
                filter = "true";
            // Each salesperson row carries the store id reached through LJV_LOJA, along with code,
            // name and Inativo.
            var query = DbContext.LJV_VENDEDOR.Where(filter, queryParameters.ToArray()).Select(entity => new { entity, entityAl1 = entity.LJV_LOJA }).Select(r => new LookUpLjvVendedor { CodVendedor = r.entity.COD_VENDEDOR, IdLoja = r.entityAl1.ID_LOJA, NomeVendedor = r.entity.NOME_VENDEDOR, Inativo = r.entity.INATIVO, IdVendedor = r.entity.ID_VENDEDOR });
            // Collapses to distinct IdLoja values when that is the requested property, blanking
            // the other columns and setting Inativo to false.
            if (propertyName.InList("IdLoja"))
            {
                query = query.Select(r => new LookUpLjvVendedor { CodVendedor = "", IdLoja = r.IdLoja, NomeVendedor = "", Inativo = false, IdVendedor = 0 }).Distinct();
            }
            // LjvMetaVendedor receives the query by ref and may replace it before the final
            // Distinct.
            LjvMetaVendedor.OnLookingUpLookUpLjvVendedor(ref query, propertyName, entitySearch);
            return query.Distinct();
        }

        /// <summary>
        /// Delegates to EntityFilterHelper with this service's context, creating the context if
        /// needed.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Collections.Generic.List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)

        {
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the list built by GetMetaDataObject; names keep their ParentComposition
        /// suffix because removeParentComposition stays at its default false.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Describes the entities reachable from entityName. Asking for LjvMetaValor yields two
        /// entries, the root and its LjvMetaVendedor child; asking for LjvMetaVendedor yields only
        /// the child; any other name yields an empty list.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> beltaroMetaData = new List<BeltaroEntityReferenceInfo>();
            // Type.GetType receives names with no assembly qualifier, which resolve only in the
            // calling assembly or mscorlib, so these entity types must live in this assembly.
            if (entityName.InList("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor.LjvMetaValor"))
            {
                beltaroMetaData.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = ("LjvMetaValor"),
                    NameSpace = ("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor"),
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = ("LjvMetaValor"),
                    ClearMethodName = ("ClearLjvMetaValor"),
                    QueryMethodName = ("GetPagedLjvMetaValor"),
                    CountingMethodName = ("GetLjvMetaValorCounting"),
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor.LjvMetaValor").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor.LjvMetaValor").GetFunctionalPoints(false, forceAll)
                });
            }
            // With removeParentComposition false, the child names gain the ParentComposition
            // suffix: ClassName 'LjvMetaVendedorParentComposition' and CountingMethodName
            // 'GetLjvMetaVendedorParentCompositionCounting'. EdmEntityName is still read from the
            // unsuffixed LjvMetaVendedor type, while Properties come from the suffixed one.
            if (entityName.InList("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor.LjvMetaValor", "Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor.LjvMetaVendedor"))
            {
                beltaroMetaData.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = ("LjvMetaVendedor" + (removeParentComposition ? "" : "ParentComposition")),
                    NameSpace = ("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor"),
                    HasQuickSearch = false,
                    ParentClassName = ("LjvMetaValor"),
                    DisplayName = ("LjvMetaVendedor"),
                    ClearMethodName = ("ClearLjvMetaVendedor" + (removeParentComposition ? "" : "ParentComposition")),
                    QueryMethodName = ("GetPagedLjvMetaVendedor" + (removeParentComposition ? "" : "ParentComposition")),
                    CountingMethodName = ("GetLjvMetaVendedor" + (removeParentComposition ? "" : "ParentComposition") + "Counting"),
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor.LjvMetaVendedor").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor.LjvMetaVendedor" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                });
            }
            return beltaroMetaData;
        }

        /// <summary>
        /// Returns a pair made of a fixed key name and the text of an embedded resource read from
        /// this assembly; erp selects the ERP resource, otherwise the mobile one.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {

                return new[] { ("OperacionalLojaMeta_ClientErpDataDomainsFactory"), AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            return new[] { ("OperacionalLojaMeta_MobileDataDomains"), AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// Same pair layout as GetClientDomains, with the service resources chosen by erp.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {

                return new[] { ("OperacionalLojaMeta_DistribuicaoMetaLojaVendedorClientErpService"), AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.DistribuicaoMetaLojaVendedorClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            return new[] { ("OperacionalLojaMeta_distribuicaoMetaLojaVendedorService"), AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.distribuicaoMetaLojaVendedorService.res", Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// Every branch, ERP or not and for any entity name, returns an empty array.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                switch (entityName)
                {
                    case "LjvMetaValor":
                        return new string[] { };
                    case "LjvMetaVendedor":
                        return new string[] { };
                    default:
                        return new string[] { };
                }

            }
            switch (entityName)
            {
                case "LjvMetaValor":
                    return new string[] { };
                case "LjvMetaVendedor":
                    return new string[] { };
                default:
                    return new string[] { };
            }

        }

        /// <summary>
        /// As in GetClientFactory, every branch returns an empty array.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                switch (entityName)
                {
                    case "LjvMetaValor":
                        return new string[] { };
                    case "LjvMetaVendedor":
                        return new string[] { };
                    default:
                        return new string[] { };
                }

            }
            switch (entityName)
            {
                case "LjvMetaValor":
                    return new string[] { };
                case "LjvMetaVendedor":
                    return new string[] { };
                default:
                    return new string[] { };
            }

        }

        /// <summary>
        /// Builds a blank template made of one new LjvMetaValor whose child list holds one new
        /// LjvMetaVendedor.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LjvMetaValor> ClearLjvMetaValor()
        {
            List<LjvMetaValor> result = new List<LjvMetaValor>();
            result.Add(new LjvMetaValor());
            result[0].LjvMetaVendedorList = new List<LjvMetaVendedor>();
            result[0].LjvMetaVendedorList.Add(new LjvMetaVendedor());
            return result;
        }

        /// <summary>
        /// Builds a list holding a single blank LjvMetaVendedor.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LjvMetaVendedor> ClearLjvMetaVendedor()
        {
            List<LjvMetaVendedor> result = new List<LjvMetaVendedor>();
            result.Add(new LjvMetaVendedor());
            return result;
        }

        /// <summary>
        /// Lists 'Entity|field' entries, naming each field both by property and by column path.
        /// QtdeItemTicket, QtdeTicket, Volume and ValorFinanceiro are always listed; these are the
        /// fields that SetLjvMetaValorBusinessFilter and SetLjvMetaVendedorBusinessFilter handle in
        /// code. ValorDistribuir and ValorDistribuirVendedor are listed with '0' as their second
        /// entry. The other fields are added only when the model's filtering-disabled list for the
        /// table names them.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var excludedFilters = new List<string>();
            excludedFilters.Add("LjvMetaValor|QtdeItemTicket");
            excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.QTDE_ITEM_TICKET");
            excludedFilters.Add("LjvMetaValor|QtdeTicket");
            excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.QTDE_TICKET");
            excludedFilters.Add("LjvMetaValor|Volume");
            excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.VOLUME");
            excludedFilters.Add("LjvMetaValor|ValorDistribuir");
            excludedFilters.Add("LjvMetaValor|0");
            excludedFilters.Add("LjvMetaValor|ValorDistribuirVendedor");
            excludedFilters.Add("LjvMetaValor|0");

            // Example: if the disabled list for LJV_META_VALOR holds 'LJV_META_VALOR.VALOR_TOTAL',
            // both 'LjvMetaValor|ValorTotal' and 'LjvMetaValor|LJV_META_VALOR.VALOR_TOTAL' are
            // added; an empty list adds nothing beyond the fixed entries.
            var disabledProperties = GetEDM().GetFilteringDisabledList("LJV_META_VALOR");
            if (disabledProperties.Length > 0)
            {
                if (disabledProperties.Contains("LJV_META_VALOR.DATA_META"))
                {
                    excludedFilters.Add("LjvMetaValor|DataMeta");
                    excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.DATA_META");
                }
                if (disabledProperties.Contains("LJV_META_VALOR.ID_META_VALOR"))
                {
                    excludedFilters.Add("LjvMetaValor|IdMetaValor");
                    excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.ID_META_VALOR");
                }
                if (disabledProperties.Contains("LJV_META_VALOR.PORC_RECEITA_FIDELIDADE"))
                {
                    excludedFilters.Add("LjvMetaValor|PorcReceitaFidelidade");
                    excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.PORC_RECEITA_FIDELIDADE");
                }
                if (disabledProperties.Contains("LJV_META_VALOR.PORC_RESGATE_FIDELIDADE"))
                {
                    excludedFilters.Add("LjvMetaValor|PorcResgateFidelidade");
                    excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.PORC_RESGATE_FIDELIDADE");
                }
                if (disabledProperties.Contains("LJV_META_VALOR.VALOR_MEDIO_TICKET"))
                {
                    excludedFilters.Add("LjvMetaValor|ValorMedioTicket");
                    excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.VALOR_MEDIO_TICKET");
                }
                if (disabledProperties.Contains("LJV_META_VALOR.VALOR_TOTAL"))
                {
                    excludedFilters.Add("LjvMetaValor|ValorTotal");
                    excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.VALOR_TOTAL");
                }
                if (disabledProperties.Contains("LJV_META_VALOR.PORC_VALOR_DATA"))
                {
                    excludedFilters.Add("LjvMetaValor|PorcValorData");
                    excludedFilters.Add("LjvMetaValor|LJV_META_VALOR.PORC_VALOR_DATA");
                }
            }
            // The second entry is the computed expression as text: VALOR_TOTAL times
            // PORC_PARTICIPACAO over 100, rounded to two places, so a total of 1000 at 12.5 gives
            // 125.00.
            excludedFilters.Add("LjvMetaVendedor|ValorFinanceiro");
            excludedFilters.Add("LjvMetaVendedor|Decimal.Round((LJV_META_VENDEDOR.LJV_META_VALOR.VALOR_TOTAL * LJV_META_VENDEDOR.PORC_PARTICIPACAO / 100), 2)");

            disabledProperties = GetEDM().GetFilteringDisabledList("LJV_META_VENDEDOR");
            if (disabledProperties.Length > 0)
            {
                if (disabledProperties.Contains("LJV_META_VENDEDOR.ID_META_VENDEDOR"))
                {
                    excludedFilters.Add("LjvMetaVendedor|IdMetaVendedor");
                    excludedFilters.Add("LjvMetaVendedor|LJV_META_VENDEDOR.ID_META_VENDEDOR");
                }
                if (disabledProperties.Contains("LJV_META_VENDEDOR.PORC_PARTICIPACAO"))
                {
                    excludedFilters.Add("LjvMetaVendedor|PorcParticipacao");
                    excludedFilters.Add("LjvMetaVendedor|LJV_META_VENDEDOR.PORC_PARTICIPACAO");
                }
            }
            return excludedFilters;
        }

        /// <summary>
        /// Stores the search definition in the web cache under the id's string form, so the
        /// ByEntitySearchId methods can run it later; RemoveEntitySearchId drops the entry.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 1 * 8);
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// If the cache entry is missing or is not a string, the search is run with a null
        /// definition.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvMetaValor> GetLjvMetaValorByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvMetaValorByEntitySearch(searchDefinition, "");
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvMetaVendedor> GetLjvMetaVendedorByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvMetaVendedorByEntitySearch(searchDefinition, "");
        }

        /// <summary>
        /// The NoAssociations variants differ only in calling the NoAssociations search method.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvMetaValor> GetLjvMetaValorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvMetaValorByEntitySearchNoAssociations(searchDefinition, "");
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvMetaVendedor> GetLjvMetaVendedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjvMetaVendedorByEntitySearchNoAssociations(searchDefinition, "");
        }

        /// <summary>
        /// Turns the example entity into an EntitySearch list with ReadQueryFromEntityObject,
        /// serializes it and reuses the string-based search, so example queries and serialized
        /// searches share one filter path.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvMetaValor> GetLjvMetaValorByExample(LjvMetaValor entity)
        {
            var searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return GetLjvMetaValorByEntitySearch(searchDefinition, "");
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvMetaVendedor> GetLjvMetaVendedorByExample(LjvMetaVendedor entity)
        {
            var searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return GetLjvMetaVendedorByEntitySearch(searchDefinition, "");
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvMetaValor> GetLjvMetaValorByExampleNoAssociations(LjvMetaValor entity)
        {
            var searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return GetLjvMetaValorByEntitySearchNoAssociations(searchDefinition, "");
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvMetaVendedor> GetLjvMetaVendedorByExampleNoAssociations(LjvMetaVendedor entity)
        {
            var searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return GetLjvMetaVendedorByEntitySearchNoAssociations(searchDefinition, "");
        }

        /// <summary>
        /// Builds a single IdMetaValor == key search and runs it without associations; returns the
        /// first match, or null when no row matches.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public LjvMetaValor GetLjvMetaValorByKey(System.Int32 idMetaValor)
        {
            List<EntitySearch> searchList = new List<EntitySearch>();
            EntitySearch searchExpression = new EntitySearch("LjvMetaValor");
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMetaValor"));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMetaValor));
            searchList.Add(searchExpression);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return GetLjvMetaValorByEntitySearchNoAssociations(searchDefinition, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same as GetLjvMetaValorByKey, with an Int64 IdMetaVendedor key.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public LjvMetaVendedor GetLjvMetaVendedorByKey(System.Int64 idMetaVendedor)
        {
            List<EntitySearch> searchList = new List<EntitySearch>();
            EntitySearch searchExpression = new EntitySearch("LjvMetaVendedor");
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMetaVendedor"));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMetaVendedor));
            searchList.Add(searchExpression);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return GetLjvMetaVendedorByEntitySearchNoAssociations(searchDefinition, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Adds typed Where clauses for QtdeItemTicket, QtdeTicket and Volume taken from
        /// LjvMetaValor searches. Each matching Field expression must be followed directly by an
        /// Operator and then a Value expression, or it is skipped. Several matches stack as
        /// successive Where calls, so they combine with AND.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        private void SetLjvMetaValorBusinessFilter(ref IQueryable<LjvMetaValor> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjvMetaValor"))
                {
                    // Matches the field either by property name or by column path.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemTicket" || e.Value.ToString() == "LJV_META_VALOR.QTDE_ITEM_TICKET")))
                    {
                        int index = entitySearch.Expressions.IndexOf(expression);
                        // Example: expressions [Field QtdeItemTicket, Operator '>=', Value 2.5m]
                        // give index 0; 0 + 2 < 3 passes, and the query gains Where QtdeItemTicket
                        // >= 2.5.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                var filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                var filterValue = entitySearch.Expressions[index + 2].Value;
                                // A null or empty value skips this field condition instead of
                                // filtering on it.
                                if (filterValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Only the six comparison operators are handled; any other
                                // operator, such as Like, adds no condition.
                                switch (filterOperator)
                                {
                                    case "==":
                                        // The value is unboxed straight to decimal, so it must
                                        // already be a boxed decimal; a boxed int or double throws
                                        // InvalidCastException here. Each case copies the value
                                        // into its own local, which the lambda captures as a query
                                        // parameter.
                                        decimal tmpQtdeItemTicket1 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeItemTicket == tmpQtdeItemTicket1);
                                        break;
                                    case "!=":
                                        decimal tmpQtdeItemTicket2 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeItemTicket != tmpQtdeItemTicket2);
                                        break;
                                    case "<":
                                        decimal tmpQtdeItemTicket3 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeItemTicket < tmpQtdeItemTicket3);
                                        break;
                                    case "<=":
                                        decimal tmpQtdeItemTicket4 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeItemTicket <= tmpQtdeItemTicket4);
                                        break;
                                    case ">":
                                        decimal tmpQtdeItemTicket5 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeItemTicket > tmpQtdeItemTicket5);
                                        break;
                                    case ">=":
                                        decimal tmpQtdeItemTicket6 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeItemTicket >= tmpQtdeItemTicket6);
                                        break;
                                }
                            }
                        }
                    }
                    // Same layout checks, empty-value skip and decimal unboxing, applied to
                    // QtdeTicket.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeTicket" || e.Value.ToString() == "LJV_META_VALOR.QTDE_TICKET")))
                    {
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                var filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                var filterValue = entitySearch.Expressions[index + 2].Value;
                                if (filterValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (filterOperator)
                                {
                                    case "==":
                                        decimal tmpQtdeTicket1 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeTicket == tmpQtdeTicket1);
                                        break;
                                    case "!=":
                                        decimal tmpQtdeTicket2 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeTicket != tmpQtdeTicket2);
                                        break;
                                    case "<":
                                        decimal tmpQtdeTicket3 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeTicket < tmpQtdeTicket3);
                                        break;
                                    case "<=":
                                        decimal tmpQtdeTicket4 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeTicket <= tmpQtdeTicket4);
                                        break;
                                    case ">":
                                        decimal tmpQtdeTicket5 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeTicket > tmpQtdeTicket5);
                                        break;
                                    case ">=":
                                        decimal tmpQtdeTicket6 = (decimal)filterValue;
                                        query = query.Where(r => r.QtdeTicket >= tmpQtdeTicket6);
                                        break;
                                }
                            }
                        }
                    }
                    // Same layout checks, empty-value skip and decimal unboxing, applied to
                    // Volume.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Volume" || e.Value.ToString() == "LJV_META_VALOR.VOLUME")))
                    {
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                var filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                var filterValue = entitySearch.Expressions[index + 2].Value;
                                if (filterValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (filterOperator)
                                {
                                    case "==":
                                        decimal tmpVolume1 = (decimal)filterValue;
                                        query = query.Where(r => r.Volume == tmpVolume1);
                                        break;
                                    case "!=":
                                        decimal tmpVolume2 = (decimal)filterValue;
                                        query = query.Where(r => r.Volume != tmpVolume2);
                                        break;
                                    case "<":
                                        decimal tmpVolume3 = (decimal)filterValue;
                                        query = query.Where(r => r.Volume < tmpVolume3);
                                        break;
                                    case "<=":
                                        decimal tmpVolume4 = (decimal)filterValue;
                                        query = query.Where(r => r.Volume <= tmpVolume4);
                                        break;
                                    case ">":
                                        decimal tmpVolume5 = (decimal)filterValue;
                                        query = query.Where(r => r.Volume > tmpVolume5);
                                        break;
                                    case ">=":
                                        decimal tmpVolume6 = (decimal)filterValue;
                                        query = query.Where(r => r.Volume >= tmpVolume6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds typed Where clauses for ValorFinanceiro from LjvMetaVendedor searches, matched by
        /// property name or by its rounding expression text, with the same Operator and Value
        /// layout, empty-value skip and decimal unboxing as the LjvMetaValor filter.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        private void SetLjvMetaVendedorBusinessFilter(ref IQueryable<LjvMetaVendedor> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjvMetaVendedor"))
                {
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorFinanceiro" || e.Value.ToString() == "Decimal.Round((LJV_META_VENDEDOR.LJV_META_VALOR.VALOR_TOTAL * LJV_META_VENDEDOR.PORC_PARTICIPACAO / 100), 2)")))
                    {
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                var filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                var filterValue = entitySearch.Expressions[index + 2].Value;
                                if (filterValue.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                switch (filterOperator)
                                {
                                    case "==":
                                        decimal tmpValorFinanceiro1 = (decimal)filterValue;
                                        query = query.Where(r => r.ValorFinanceiro == tmpValorFinanceiro1);
                                        break;
                                    case "!=":
                                        decimal tmpValorFinanceiro2 = (decimal)filterValue;
                                        query = query.Where(r => r.ValorFinanceiro != tmpValorFinanceiro2);
                                        break;
                                    case "<":
                                        decimal tmpValorFinanceiro3 = (decimal)filterValue;
                                        query = query.Where(r => r.ValorFinanceiro < tmpValorFinanceiro3);
                                        break;
                                    case "<=":
                                        decimal tmpValorFinanceiro4 = (decimal)filterValue;
                                        query = query.Where(r => r.ValorFinanceiro <= tmpValorFinanceiro4);
                                        break;
                                    case ">":
                                        decimal tmpValorFinanceiro5 = (decimal)filterValue;
                                        query = query.Where(r => r.ValorFinanceiro > tmpValorFinanceiro5);
                                        break;
                                    case ">=":
                                        decimal tmpValorFinanceiro6 = (decimal)filterValue;
                                        query = query.Where(r => r.ValorFinanceiro >= tmpValorFinanceiro6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The manual authorization check runs only when IsSecure is false and either
        /// AuthorizationContext is null or the service context's operation is missing or named
        /// differently. On Allowed the instance is marked secure, so later operations skip their
        /// own checks; any other result throws a DomainException with the result's message. The
        /// entity is then applied to the context as an update, and saving happens later in
        /// PersistChangeSet.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Update()]
        [LjvMetaValorUpdateCustomAuthorizationAuto()]
        public void UpdateLjvMetaValor(LjvMetaValor entity)
        {
            if ((!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvMetaValor"))))
            {
                AuthorizationResult result = new LjvMetaValorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            // The root entity is applied with no original entity and no parent.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Same authorization rule as UpdateLjvMetaValor, using the insert attribute and operation
        /// name; the entity is applied as an insert.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Insert()]
        [LjvMetaValorInsertCustomAuthorizationAuto()]
        public void InsertLjvMetaValor(LjvMetaValor entity)
        {
            if ((!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvMetaValor"))))
            {
                AuthorizationResult result = new LjvMetaValorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Same authorization rule, using the delete attribute and operation name; the entity is
        /// applied as a delete.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Delete()]
        [LjvMetaValorDeleteCustomAuthorizationAuto()]
        public void DeleteLjvMetaValor(LjvMetaValor entity)
        {
            if ((!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvMetaValor"))))
            {
                AuthorizationResult result = new LjvMetaValorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }


        /// <summary>
        /// Same authorization rule with the LjvMetaVendedor update attribute. When the parent
        /// LjvMetaValor is itself being deleted in the current change set, nothing is applied for
        /// this child; otherwise the update is applied with the parent passed along.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Update()]
        [LjvMetaVendedorUpdateCustomAuthorizationAuto()]
        public void UpdateLjvMetaVendedor(LjvMetaVendedor entity)
        {
            if ((!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvMetaVendedor"))))
            {
                AuthorizationResult result = new LjvMetaVendedorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            // Example: a change set that deletes an LjvMetaValor and updates one of its
            // LjvMetaVendedor rows applies nothing for that child here, leaving only the parent's
            // delete.
            if (!entity.LjvMetaValor.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvMetaValor) == ChangeOperation.Delete)
            {
            }
            else
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvMetaValor);
            }
        }

        /// <summary>
        /// Same parent-delete rule as UpdateLjvMetaVendedor: when the parent is being deleted, the
        /// insert is not applied; otherwise it is applied with the parent passed along.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Insert()]
        [LjvMetaVendedorInsertCustomAuthorizationAuto()]
        public void InsertLjvMetaVendedor(LjvMetaVendedor entity)
        {
            if ((!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvMetaVendedor"))))
            {
                AuthorizationResult result = new LjvMetaVendedorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            if (!entity.LjvMetaValor.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvMetaValor) == ChangeOperation.Delete)
            {
            }
            else
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvMetaValor);
            }
        }

        /// <summary>
        /// Same parent-delete rule: when the parent is being deleted in the change set, no separate
        /// delete is applied for this child; otherwise it is applied with the parent passed along.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Delete()]
        [LjvMetaVendedorDeleteCustomAuthorizationAuto()]
        public void DeleteLjvMetaVendedor(LjvMetaVendedor entity)
        {
            if ((!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvMetaVendedor"))))
            {
                AuthorizationResult result = new LjvMetaVendedorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            if (!entity.LjvMetaValor.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvMetaValor) == ChangeOperation.Delete)
            {
            }
            else
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvMetaValor);
            }
        }
    }
}

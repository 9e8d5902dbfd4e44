/*
 * Serves supplier records (TbcFornecedor) and their SKU links (PrdSkuFornecedor) as a RIA
 * DomainService over an Entity Framework context that is created lazily. Query methods deserialize
 * an EntitySearch filter, apply the model's disabled-filter list, build an Entity SQL where clause
 * and project rows into DTOs. The paged, counting, by-key, by-example and cache-id variants reuse
 * these builders. Writes go through Submit, which prunes the change set, records pre-save keys and
 * lets the base class dispatch to the Insert/Update/Delete methods and PersistChangeSet. After a
 * clean save, Submit refreshes inserted keys, builds key mappings, completes the transaction scope
 * and saves media.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Transactions;
using System.Reflection;
using Beltaro.Tools;
using Beltaro.LinqExtensions;

namespace Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewManutencaoSKUFornecedorDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ManutencaoSKUFornecedorDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so that base initialization, the authorization
        /// context and the proxy setting run once per instance, even when SubmitData passes a
        /// context on repeated calls.
        /// </summary>
        private bool _isInitialized = false;
        
        /// <summary>
        /// Read only when DbContext builds a new context. It is ignored when a context was passed
        /// to the constructor.
        /// </summary>
        private string connectionString;

		/// <summary>
		/// Static, so once resolved the same helper instance is shared by every instance of this
		/// service class.
		/// </summary>
		private static ISecurityHelper _securityHelper;

        /// <summary>
        /// Stays false until a context exists. It is set by the constructor when a context is
        /// injected, or on first DbContext access otherwise.
        /// </summary>
        private bool _hasGpeconControl = false;

        /// <summary>
        /// Holds either the context injected through the constructor or the one created on first
        /// DbContext access. Dispose releases it in both cases.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        
        /// <summary>
        /// Once true, every per-method manual authorization block below is skipped for the rest of
        /// this instance's life. Each block sets it after an Allowed result, so a successful check
        /// on one operation also covers later, different operations on the same instance.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Handed to the context constructor and to the security helper when reading the current
        /// IdBeltaro, IdGpecon and branch list. It is null when one of the constructors without
        /// headers is used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Resolves the helper by name on first use and caches it in the static field. If
        /// resolution throws, the exception is discarded and null is returned, so the next access
        /// tries again. Callers test IsNull before using it.
        /// </summary>
        [Ignore]
 		private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                   //****PATCH - define explicit o assembly_space****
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
        /// Reads the cached flag without creating the context. It reports false if there has been
        /// neither constructor injection nor a DbContext access yet.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Builds the context on first access from connectionString and Headers, with a 180-second
        /// command timeout. Every query and write in this class goes through this property, so the
        /// first one also fixes the Gpecon flag.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // Created once per service instance. Later accesses reuse the same context and
                    // its change tracker until Dispose.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(this.connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // HasGpeconControl is computed here when this getter creates the context, and
                    // in the constructor for a context passed in. The flag is true only for a
                    // positive IdGpecon, and only when the user is not multi-Gpecon or IdGpecon
                    // differs from IdBeltaro.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon>0);
                }
                return _dbContext;
            }
        }
        
        /// <summary>
        /// Returns the full display name of the assembly that defines the context type, without
        /// creating a context.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }
        
        /// <summary>
        /// Forces context creation if needed, then returns that context's Database facade.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }
        
        /// <summary>
        /// Chains to the three-argument constructor with an empty connection string and no context
        /// or headers.
        /// </summary>
        public ManutencaoSKUFornecedorDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        /// Supplies only the connection string. Headers stay null, so the security helper and the
        /// context receive null headers.
        /// </summary>
        public ManutencaoSKUFornecedorDomainService(string connectionString)
            :this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Supplies headers but an empty connection string, which is what DbContext later passes to
        /// the context constructor.
        /// </summary>
        public ManutencaoSKUFornecedorDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Injects an existing context. Disposing this service also disposes that context, so the
        /// caller must not use it afterwards.
        /// </summary>
        public ManutencaoSKUFornecedorDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        private bool[] _trueMetaCondition = new bool[]{true};

        private bool[] _falseMetaCondition = new bool[0];

        /// <summary>
        /// All other constructors end here. With a supplied context the Gpecon flag is computed at
        /// once; otherwise it waits for the first DbContext access. Example: a multi-Gpecon user
        /// with IdGpecon 5 and IdBeltaro 5 gives (false or false) and true, which is false.
        /// IdGpecon 5 with IdBeltaro 7 gives true. IdGpecon 0 gives false in every case.
        /// </summary>
        public ManutencaoSKUFornecedorDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
            if (this._dbContext != null)
                _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon>0);
        }

        /// <summary>
        /// SaveEntities sets this flag around its own Submit call. While it is true, Submit
        /// snapshots keys before saving and fills _keyMappings afterwards.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// SaveEntities returns this same list instance after clearing it at the start of each
        /// call. A result kept from an earlier call is therefore emptied and refilled by the next
        /// one.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();
        #region Validate Save Changes

        /// <summary>
        /// Batch save with key mapping turned on.
        /// </summary>
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Batch save entry point. It initializes the service, submits all entries as one change
        /// set and returns the key pairs collected by Submit. With ctrlKeyMapping false, the
        /// returned list is empty.
        /// </summary>
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty entry list returns null, not an empty list, and nothing is initialized or
            // submitted.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            // Cleared before submitting so that mappings from an earlier call never appear in this
            // result.
            _keyMappings.Clear();

            _controlKeyMapping = ctrlKeyMapping;

            // Submit runs hierarchy pruning, validation, the per-entity methods, persistence and
            // key capture. Its failures surface as DomainException.
            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }
        #endregion

        #region Support Regular Methods

        /// <summary>
        /// Answers the framework's total-count request by running a database count over the already
        /// filtered query.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Runs base initialization, creates the authorization context and turns off EF proxy
        /// creation, once per instance. Later calls with another context do nothing. Touching
        /// DbContext here also creates the context if it does not exist yet.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {


                base.Initialize(context);
                // A non-null AuthorizationContext lets the per-method blocks skip their manual
                // check when the framework is dispatching the matching operation.
                this.AuthorizationContext = this.CreateAuthorizationContext();

                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                _isInitialized = true;
            }
            
        }
        
        /// <summary>
        /// Returns the change set stored by the latest Submit after hierarchy pruning, which may be
        /// a rebuilt set rather than the one passed in. It is null before the first Submit.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }
        
        /// <summary>
        /// Saves pending context changes, and does nothing when no context has been created yet.
        /// Any failure is rethrown as a DomainException whose message GetCompleteMessage builds
        /// from the exception and the given prefix. Returns true whenever no exception is raised.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }
        /// <summary>
        /// Disposes the context whether it was created here or injected, then lets the base class
        /// finish its own disposal.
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
        /// Public counterpart of DbContext; it creates the context on first use.
        /// </summary>
        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Applies one entity change to the context without saving. SaveCustomChanges persists it
        /// later.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when the security helper could not be resolved or when it reports no IdBeltaro
        /// for the given connection and headers.
        /// </summary>
        int CurrentIdBeltaro(string connection)
        { 
            if(SecurityHelper.IsNull())
                return 0;

            int? idBeltaro = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);

            return idBeltaro ?? 0;
        }

        /// <summary>
        /// Returns 0 when the helper is unavailable or reports no economic group for the current
        /// headers.
        /// </summary>
        int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            int? idGpEcon = SecurityHelper.GetCurrentIdGpecon(Headers);
            return idGpEcon ?? 0;
        }

        /// <summary>
        /// Returns an empty array, never null, when the helper is unavailable or reports no
        /// branches.
        /// </summary>
        int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[0];

            int[] idFiliais = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return idFiliais ?? new int[0];
        }

        /// <summary>
        /// Wraps one entity change in a single-entry change set with id 0 and submits it. The
        /// ChangeOperation name is parsed as a DomainOperation, so Enum.Parse throws unless a
        /// member with the same name exists. HasMemberChanges is forced true.
        /// </summary>
        [Ignore]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntry = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            
            // A null context falls back to the parameterless Initialize overload instead of
            // initializing with a framework context.
            if (context == null)
                this.Initialize(); 
            else 
                this.Initialize(context);

            // Submit is called directly rather than through SaveEntities, so the key-mapping flag
            // keeps its current value and no mapping list is returned.
            this.Submit(new ChangeSet(changeSetEntry));
        }

        /// <summary>
        /// Same as the single-entity overload, but entries are numbered by their list position. An
        /// empty list returns before anything is initialized.
        /// </summary>
        [Ignore]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntry = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Operation names are parsed one by one, so an unknown name throws before anything
                // is submitted.
                changeSetEntry.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }
            
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntry));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }
        
        /// <summary>
        /// Accepts every change set. Returning false would make Submit return false before the
        /// saving hook or base.Submit run.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Calls each PrdSkuFornecedor entry's saving hook before base.Submit, passing this service
        /// and the entry's change operation. The is test also matches subclasses.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is PrdSkuFornecedor))
            {
                ((PrdSkuFornecedor)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        /// <summary>
        /// Called by Submit after the transaction scope is released. It also runs when the change
        /// set reports errors, but not when Submit throws. Supplier and SKU link entities each save
        /// media for their own operation.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
            {
                if (entry.Entity is TbcFornecedor)
                    ((TbcFornecedor)entry.Entity).SaveMedia(entry.Operation);


                if (entry.Entity is PrdSkuFornecedor)
                    ((PrdSkuFornecedor)entry.Entity).SaveMedia(entry.Operation);
            }
        }

        /// <summary>
        /// Empty hook, called after the scope is disposed and before SaveMedia.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Empty hook, called inside PersistChangeSet after the scope is opened and before the
        /// context saves.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Empty hook, called only after a save without errors, before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Prunes the change set before saving. Each plain TbcFornecedor entry without association
        /// data may adjust itself and request a rebuild. Every plain PrdSkuFornecedor entry with an
        /// operation and no association data is set to None. On any request, a new ChangeSet is
        /// built from the entries whose operation is not None; otherwise the original set is
        /// returned.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool requireChangeSetRefresh = false;


            // The exact type-name test leaves subclasses out, and entries that carry association
            // data are not touched. ToList fixes the selection before the supplier entities adjust
            // the set.
            var tbcFornecedorList = changeSet.ChangeSetEntries.Where(e => e.Entity is TbcFornecedor && e.Entity.GetType().Name == "TbcFornecedor" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var item in tbcFornecedorList)
                if (((TbcFornecedor)item.Entity).AdjustHierarchyForSaving(item, changeSet))
                    if (!requireChangeSetRefresh)
                        requireChangeSetRefresh = true;

            // Example: a set with one supplier update and two SKU link inserts, none with
            // association data, ends with both SKU entries set to None. The rebuild below drops
            // them and keeps the supplier entry, unless its own adjustment changed it.
            foreach (var item in changeSet.ChangeSetEntries.Where(e => e.Entity is PrdSkuFornecedor && e.Entity.GetType().Name == "PrdSkuFornecedor" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                item.Operation = DomainOperation.None;
                if (!requireChangeSetRefresh)
                    requireChangeSetRefresh = true;

            }

            // Entries set to None are removed from the submitted set only by this rebuild.
            if (requireChangeSetRefresh)
            {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            }
            return changeSet;
            
        }


        /// <summary>
        /// Runs the whole save. It prunes the set and stores it in currentChangeSet, validates,
        /// optionally snapshots key strings, runs the saving hook, then calls base.Submit, which
        /// calls the per-entity methods and PersistChangeSet. On success it refreshes keys and
        /// records mappings before completing the scope. Any exception becomes a DomainException,
        /// and finally always disposes and clears the scope.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            Dictionary<object, object> keyMappings;
            try
            {
                
                // From here on only the pruned set is used, and GetChangeSet returns it.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                keyMappings = new Dictionary<object, object>();
                // Snapshots key strings before saving so that inserted entities can later be
                // paired with their stored keys. Key property values are joined with ':::'. A type
                // with no key properties uses its EntityUniqueKey property instead. Example: keys
                // IdA=0 and IdB=3 give '0:::3'.
                if (_controlKeyMapping)
                {
                    foreach(var entry in changeSet.ChangeSetEntries)
                    {
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");
                        
                        string entityTempValue = string.Join<object>(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        
                        // An entity whose joined key string is empty gets no snapshot, and
                        // therefore no mapping after the save.
                        if (!entityTempValue.IsNullOrEmpty())
                            keyMappings.Add(entry.Entity, entityTempValue);
                    }
                }

                OnSavingChanges(changeSet);
                // base.Submit invokes the Insert/Update/Delete methods below and then
                // PersistChangeSet, which opens the scope this method later completes.
                result = base.Submit(changeSet);
                // When the change set has errors, key work and Complete are skipped, so disposing
                // the scope in finally rolls it back. The base result is still returned and the
                // post-save hooks still run.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys first, so the real value read below
                        // is taken after that refresh.
                        if ((entry.Entity is Beltaro.Data.Entity) && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Mapping rules: an insert maps the pre-save string to the refreshed one,
                        // a delete records a null real value with the current key as temp, and any
                        // other operation records the same string for both. Example: an insert
                        // snapshotted as '0' and refreshed to '42' yields TempValue '0' and
                        // RealValue '42'.
                        if (_controlKeyMapping && keyMappings.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                             
                            var keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");
                            
                            string entityRealValue = string.Join<object>(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            
                            if (!entityRealValue.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new Beltaro.Data.DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete?null: entityRealValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? keyMappings[entry.Entity].ToString() : entityRealValue
                                });
                            }
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Completing here commits the work done in PersistChangeSet. On SQLite no
                    // scope exists, so there is nothing to complete.
                    if(!this.transactionScope.IsNull())
                        transactionScope.Complete();

                }
                
            }
            catch (Exception e)
            {
                // The new DomainException carries the caught exception's message and that
                // exception's inner exception, not the caught exception itself.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposing without Complete rolls the scope back. Clearing the field lets the
                // next PersistChangeSet open a fresh scope.
                if (!this.transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }

            }
            // Both calls run after the scope has been released, so any database work they do is
            // outside the save transaction.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            return result;
        }
        
        /// <summary>
        /// Opened in PersistChangeSet, then completed and disposed in Submit. The two methods share
        /// it through this field, so PersistChangeSet must run inside Submit on the same instance.
        /// </summary>
        private TransactionScope transactionScope = null;
        /// <summary>
        /// Pruned change set from the latest Submit, exposed through GetChangeSet.
        /// </summary>
        ChangeSet currentChangeSet = null;
        
        /// <summary>
        /// Called by base.Submit after the per-entity methods. Unless the context's provider name
        /// is SQLite, it opens a Required scope with ReadCommitted isolation so that the context
        /// save enlists in it. The scope is left open for Submit to complete or roll back.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            if (this.GetEDM().ProviderName == "SQLite")
                transactionScope = null;
            else
                transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // ChangeSet here is the framework's current set, which is the same pruned set that
            // Submit passed to base.Submit.
            this.OnTransactingChanges(this.ChangeSet);
            bool result = this.InvokeSaveChanges();
            

            return result;
        }
        #endregion

		
        /// <summary>
        /// Unfiltered supplier lookup: no property, no value and no serialized search.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
        {
            return this.GetLookUpTbcFornecedor(string.Empty, string.Empty, string.Empty);

        }
        /// <summary>
        /// Supplier lookup filtered only by a serialized search. propertyName still decides whether
        /// the Distinct step applies.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFornecedor(propertyName, string.Empty, serializedEntitySearch);

        }
        /// <summary>
        /// Builds a supplier lookup query without running it. A single property value, when given,
        /// is appended as a Field/Operator/Value triple, joined with &amp;&amp; to any existing
        /// expressions. The expressions are mapped to data keys and turned into an Entity SQL
        /// clause over alias 'it', defaulting to 'true'. The supplier entity's hook may then
        /// replace the query.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A missing search starts fresh on TBC_FORNECEDOR. Either way, the entity name is then
            // set to the lookup DTO.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch { EdmEntityName = "TBC_FORNECEDOR" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTbcFornecedor";
            // The value is deserialized only when both the property name and the serialized value
            // are present; otherwise no extra condition is added.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                // A string containing '%' selects Like; anything else uses equality. Example:
                // 'AB%' gives Like, 'AB' gives ==, and the number 12 gives ==.
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }

            var whereExpression = string.Empty;
            var whereParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var currentEntitySearch = entitySearch;
                var entitySearchList = new List<Beltaro.Tools.EntitySearch>();
                entitySearchList.Add(currentEntitySearch);
                // DTO field names are rewritten to their data keys against LookUpTbcFornecedor
                // before the Entity SQL text and its parameters are generated.
                var dataKeyAdjustedSearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.LookUpTbcFornecedor), true);
                DbContextExtensions.GetEntityQueryExpression(dataKeyAdjustedSearchList, out whereExpression, whereParameters, "", "it");
            }
            // With no expressions the clause becomes the literal true, so the string-based Where
            // still receives a predicate.
            if(whereExpression.IsNullOrEmpty())
                whereExpression = "true";
            
            var lambdaResult = this.DbContext.TBC_FORNECEDOR.Where(whereExpression, whereParameters.ToArray());
// IdGpeconFiltro is read through the TBC_PFJ navigation. The other three fields come straight from
// the supplier row.
var result = lambdaResult.Select(entity => new LookUpTbcFornecedor {CodigoFornecedor = entity.CODIGO_FORNECEDOR,IdFornecedor = entity.ID_FORNECEDOR,NomeFornecedor = entity.NOME_FORNECEDOR,IdGpeconFiltro = entity.TBC_PFJ.ID_GPECON_FILTRO
});
            // For an IdGpeconFiltro lookup, identical rows across all four projected fields are
            // collapsed with Distinct.
            if(propertyName.InList("IdGpeconFiltro"))
            {
                result = result.Select(r => new LookUpTbcFornecedor{CodigoFornecedor = r.CodigoFornecedor, IdFornecedor = r.IdFornecedor, NomeFornecedor = r.NomeFornecedor, IdGpeconFiltro = r.IdGpeconFiltro}).Distinct();
            }
                        // The ref parameter lets TbcFornecedor swap in a different query before it
                        // is returned.
                        TbcFornecedor.OnLookingUpLookUpTbcFornecedor(ref result, propertyName, entitySearch);
            return result;
        }
/// <summary>
/// Unfiltered SKU product lookup.
/// </summary>
[Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);

        }
        /// <summary>
        /// SKU product lookup filtered only by a serialized search.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);

        }
        /// <summary>
        /// Same pattern as the supplier lookup, over PRD_SKU_PRODUTO. Unit of measure and economic
        /// group are read through the PRD_ARTIGO navigations.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch { EdmEntityName = "PRD_SKU_PRODUTO" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpPrdSkuProduto";
            // The optional single-property condition and its Like-or-equality choice follow the
            // same rules as the supplier lookup.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }

            var whereExpression = string.Empty;
            var whereParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var currentEntitySearch = entitySearch;
                var entitySearchList = new List<Beltaro.Tools.EntitySearch>();
                entitySearchList.Add(currentEntitySearch);
                // Field names are rewritten against LookUpPrdSkuProduto before Entity SQL
                // generation.
                var dataKeyAdjustedSearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.LookUpPrdSkuProduto), true);
                DbContextExtensions.GetEntityQueryExpression(dataKeyAdjustedSearchList, out whereExpression, whereParameters, "", "it");
            }
            if(whereExpression.IsNullOrEmpty())
                whereExpression = "true";
            
            // Filtering runs on the product set before projection. The where clause is 'true' when
            // no expressions were built.
            var lambdaResult = this.DbContext.PRD_SKU_PRODUTO.Where(whereExpression, whereParameters.ToArray());
var result = lambdaResult.Select(entity => new LookUpPrdSkuProduto {CodSku = entity.COD_SKU,DescSku = entity.DESC_SKU,IdUnidadeMedida = entity.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA,IdSku = entity.ID_SKU,IdGpecon = entity.PRD_ARTIGO.TBC_GRUPO_ECONOMICO.ID_GPECON
});
            if(propertyName.InList())
            {
                result = result.Select(r => new LookUpPrdSkuProduto{CodSku = "", DescSku = "", IdUnidadeMedida = r.IdUnidadeMedida, IdSku = 0, IdGpecon = r.IdGpecon}).Distinct();
            }
            else
            if(propertyName.InList("IdUnidadeMedida"))
            {
                // Code, description, SKU id and group are blanked so that Distinct returns one row
                // per unit of measure. Example: SKUs with units 1, 1 and 2 give two rows.
                result = result.Select(r => new LookUpPrdSkuProduto{CodSku = "", DescSku = "", IdUnidadeMedida = r.IdUnidadeMedida, IdSku = 0, IdGpecon = null}).Distinct();
            }
            return result;
        }
        
        /// <summary>
        /// Delegates to EntityFilterHelper with this service's context, which it creates if needed.
        /// </summary>
        [Ignore]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }
        
        /// <summary>
        /// Serializes GetMetaDataObject's result; removeParentComposition keeps its default of
        /// false.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Describes this service's entities for a client. The TbcFornecedor name yields the
        /// supplier entry followed by the SKU child entry, PrdSkuFornecedor yields only the child,
        /// and any other name yields an empty list. Unless removeParentComposition is true, the
        /// child's class and method names carry the ParentComposition suffix, e.g.
        /// GetPagedPrdSkuFornecedorParentComposition.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
                        
            if (entityName.InList("Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor"))
            {
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TbcFornecedor",
                    NameSpace = "Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "TbcFornecedor",
                    ClearMethodName = "ClearTbcFornecedor",
                    QueryMethodName = "GetPagedTbcFornecedor",
                    CountingMethodName = "GetTbcFornecedorCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(typeof(Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor), "EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(typeof(Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor), false, forceAll)
                });
            }
                        
            if (entityName.InList("Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", "Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor"))
            {
                // The child's Properties come from a type looked up by the suffixed name, so that
                // type must be loadable under that name.
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PrdSkuFornecedor" + (removeParentComposition? "": "ParentComposition"),
                    NameSpace = "Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor",
                    HasQuickSearch = false,
                    ParentClassName = "TbcFornecedor",
                    DisplayName = "SKU",
                    ClearMethodName = "ClearPrdSkuFornecedor" + (removeParentComposition? "": "ParentComposition"),
                    QueryMethodName = "GetPagedPrdSkuFornecedor" + (removeParentComposition? "": "ParentComposition"),
                    CountingMethodName = "GetPrdSkuFornecedor" + (removeParentComposition? "": "ParentComposition") + "Counting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(typeof(Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor), "EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(System.Type.GetType("Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor" + (removeParentComposition? "": "ParentComposition")), false, forceAll)
                });
            }
            
            return result;
        }
		
        /// <summary>
        /// Returns a pair: a client-side name and the text of a resource embedded in this assembly.
        /// The flag chooses the ERP or the mobile resource.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[]{"OplArtigo_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Artigo.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[]{"OplArtigo_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Artigo.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
            }
        }

        /// <summary>
        /// Same pairing as GetClientDomains, for the client service resource of this screen.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[]{"OplArtigo_ManutencaoSKUFornecedorClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Artigo.BV.ClientResources.ManutencaoSKUFornecedorClientErpService.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[]{"OplArtigo_manutencaoSKUFornecedorService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Artigo.BV.ClientResources.manutencaoSKUFornecedorService.res", Assembly.GetExecutingAssembly())};
            }
        }
        
        /// <summary>
        /// Both branches return an empty array for any entity name.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[]{};
            }
            else
            {
                
                return new string[]{};
            }
        }
        /// <summary>
        /// Both branches return an empty array for any entity name.
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                
                return new string[]{};
            }
            else
            {
                
                return new string[]{};
            }
        }
        
        
        
        
        /// <summary>
        /// Returns a one-element list holding a new, unsaved supplier with one new SKU link child.
        /// </summary>
        [Ignore]
        public IEnumerable<TbcFornecedor> ClearTbcFornecedor()
        {
            List<TbcFornecedor> customDomainObjectList = new List<TbcFornecedor>();
            customDomainObjectList.Add(new TbcFornecedor());
            
            // The child collection is created as a List so that the cast on the next line
            // succeeds.
            customDomainObjectList[0].PrdSkuFornecedorList = new List<PrdSkuFornecedor>();
            ((List<PrdSkuFornecedor>)customDomainObjectList[0].PrdSkuFornecedorList).Add(new PrdSkuFornecedor());
            return customDomainObjectList;
        }

        /// <summary>
        /// Returns a one-element list holding a new, unsaved SKU link.
        /// </summary>
        [Ignore]
        public IEnumerable<PrdSkuFornecedor> ClearPrdSkuFornecedor()
        {
            List<PrdSkuFornecedor> customDomainObjectList = new List<PrdSkuFornecedor>();
            customDomainObjectList.Add(new PrdSkuFornecedor());
            return customDomainObjectList;
        }

        
        
        /// <summary>
        /// Unfiltered supplier query projecting code, id, name and the economic group reached
        /// through TBC_PFJ.TBC_FILIAL_LISTA. The manual check runs when IsSecure is false and the
        /// framework is not already dispatching this exact operation with an authorization context.
        /// A denial throws DomainException with the attribute's message; Allowed sets IsSecure.
        /// </summary>
        [Ignore]
        [TbcFornecedorQueryCustomAuthorizationAutoAttribute]
        public IQueryable<TbcFornecedor> GetTbcFornecedorNoAssociations()
        {
            // Example: a direct call from code handling another operation fails the name test and
            // authorizes here. A client call to this operation, with an authorization context
            // present, skips this block.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTbcFornecedorNoAssociations")))
            {
                AuthorizationResult authResult = new TbcFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                else
                    IsSecure = true;
            }
            
            
                    
            // IdGpecon is cast to int? so that a row whose navigation chain has no group yields
            // null in the projection.
            var lambdaResult = DbContext.TBC_FORNECEDOR.Select(entity0 => new { entity0, entity0Al1 = entity0.TBC_PFJ.TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO });
var result = lambdaResult.Select(h__TransparentIdentifier0 => new TbcFornecedor {CodigoFornecedor = h__TransparentIdentifier0.entity0.CODIGO_FORNECEDOR,IdFornecedor = h__TransparentIdentifier0.entity0.ID_FORNECEDOR,IdGpecon = (int?)h__TransparentIdentifier0.entity0Al1.ID_GPECON,NomeFornecedor = h__TransparentIdentifier0.entity0.NOME_FORNECEDOR
});
                        return result;
        }
        
        /// <summary>
        /// Turns the model's disabled-filter lists for TBC_FORNECEDOR and PRD_SKU_FORNECEDOR into
        /// two entries per listed column: 'Type|Property' and 'Type|TABLE.COLUMN'. Columns not
        /// tested here add nothing. Example: a disabled TBC_FORNECEDOR.NOME_FORNECEDOR adds
        /// TbcFornecedor|NomeFornecedor and TbcFornecedor|TBC_FORNECEDOR.NOME_FORNECEDOR.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> result = new List<string>();
            
            string[] excludedFilters = this.GetEDM().GetFilteringDisabledList("TBC_FORNECEDOR");
            if (excludedFilters.Any())
            {
                if (excludedFilters.Contains("TBC_FORNECEDOR.CODIGO_FORNECEDOR"))
                {
                    result.Add("TbcFornecedor|CodigoFornecedor");
                    result.Add("TbcFornecedor|TBC_FORNECEDOR.CODIGO_FORNECEDOR");
                }
                if (excludedFilters.Contains("TBC_FORNECEDOR.ID_FORNECEDOR"))
                {
                    result.Add("TbcFornecedor|IdFornecedor");
                    result.Add("TbcFornecedor|TBC_FORNECEDOR.ID_FORNECEDOR");
                }
                if (excludedFilters.Contains("TBC_FORNECEDOR.NOME_FORNECEDOR"))
                {
                    result.Add("TbcFornecedor|NomeFornecedor");
                    result.Add("TbcFornecedor|TBC_FORNECEDOR.NOME_FORNECEDOR");
                }
            }
            string[] excludedFilters1 = this.GetEDM().GetFilteringDisabledList("PRD_SKU_FORNECEDOR");
            if (excludedFilters1.Any())
            {
                if (excludedFilters1.Contains("PRD_SKU_FORNECEDOR.DESC_FORNECEDOR"))
                {
                    result.Add("PrdSkuFornecedor|DescFornecedor");
                    result.Add("PrdSkuFornecedor|PRD_SKU_FORNECEDOR.DESC_FORNECEDOR");
                }
                if (excludedFilters1.Contains("PRD_SKU_FORNECEDOR.ID_SKU_FORNECEDOR"))
                {
                    result.Add("PrdSkuFornecedor|IdSkuFornecedor");
                    result.Add("PrdSkuFornecedor|PRD_SKU_FORNECEDOR.ID_SKU_FORNECEDOR");
                }
                if (excludedFilters1.Contains("PRD_SKU_FORNECEDOR.REF_FORNECEDOR"))
                {
                    result.Add("PrdSkuFornecedor|RefFornecedor");
                    result.Add("PrdSkuFornecedor|PRD_SKU_FORNECEDOR.REF_FORNECEDOR");
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Stores a serialized search in the web cache under the id, with a lifetime argument of 8,
        /// for the search-id queries below to read.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        /// <summary>
        /// Removes the cached search stored under this id.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        // Ignorado pois a declaração do método pertence ao campo de entity Sql
        [Ignore]
        public IQueryable<TbcFornecedor> GetTbcFornecedorByEntitySearchId(Guid entitySearchId)
        {
            // The as-cast turns a cached value that is not a string into null before it is passed
            // to the search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTbcFornecedorByEntitySearch(serializedEntitySearch, "");
        }
        
        // Ignorado pois a declaração do método pertence ao campo de entity Sql
        [Ignore]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorByEntitySearchId(Guid entitySearchId)
        {
            // The as-cast turns a cached value that is not a string into null before it is passed
            // to the search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrdSkuFornecedorByEntitySearch(serializedEntitySearch, "");
        }

        
        // Ignorado pois a declaração do método pertence ao campo de entity Sql
        [Ignore]
        public IQueryable<TbcFornecedor> GetTbcFornecedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // If the cache gives no string, the search receives null, which it treats as an empty
            // filter list. All suppliers are then returned.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTbcFornecedorByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        // Ignorado pois a declaração do método pertence ao campo de entity Sql
        [Ignore]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A null from the cache reaches the search as an empty filter list.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrdSkuFornecedorByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        // Método incluído para habilitar a funcionalidade SearchByExample da biblioteca BeltaroSql
        // Ignorado pois a declaração do método pertence ao campo de entity Sql
        [Ignore]
        public IQueryable<TbcFornecedor> GetTbcFornecedorByExample(TbcFornecedor entity)
        {
            // Filters derived from the example entity are serialized, so the example goes through
            // the same string-based search path as any other search.
            List<Beltaro.Tools.EntitySearch> filterList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(filterList);
            return this.GetTbcFornecedorByEntitySearch(serializedEntitySearch, "");
        }
        
        // Ignorado pois a declaração do método pertence ao campo de entity Sql
        [Ignore]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorByExample(PrdSkuFornecedor entity)
        {
            // Same as the supplier by-example search, for SKU links.
            List<Beltaro.Tools.EntitySearch> filterList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(filterList);
            return this.GetPrdSkuFornecedorByEntitySearch(serializedEntitySearch, "");
        }

        // Ignorado pois a declaração do método pertence ao campo de entity Sql
        [Ignore]
        public IQueryable<TbcFornecedor> GetTbcFornecedorByExampleNoAssociations(TbcFornecedor entity)
        {
            // Same as the by-example search, routed to the NoAssociations supplier search that is
            // defined in this class.
            List<Beltaro.Tools.EntitySearch> filterList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(filterList);
            return this.GetTbcFornecedorByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        // Ignorado pois a declaração do método pertence ao campo de entity Sql
        [Ignore]
        public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorByExampleNoAssociations(PrdSkuFornecedor entity)
        {
            // Same as the by-example search, routed to the NoAssociations SKU link search.
            List<Beltaro.Tools.EntitySearch> filterList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(filterList);
            return this.GetPrdSkuFornecedorByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        // Ignorado pois a declaração do método pertence ao campo de entity Sql
        [Ignore]
        public TbcFornecedor GetTbcFornecedorByKey(int idFornecedor)
        {
            // Builds a single IdFornecedor == key filter, runs it through the NoAssociations
            // search and returns the first match, or null. The filter therefore also passes
            // through that search's authorization and excluded-filter handling.
            List<Beltaro.Tools.EntitySearch> searchFilter = new List<Beltaro.Tools.EntitySearch>();

            Beltaro.Tools.EntitySearch entitySearch = new Beltaro.Tools.EntitySearch("TbcFornecedor");
            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdFornecedor"));
            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idFornecedor));
            searchFilter.Add(entitySearch);
            string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchFilter);
            return this.GetTbcFornecedorByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        // Ignorado pois a declaração do método pertence ao campo de entity Sql
        [Ignore]
        public PrdSkuFornecedor GetPrdSkuFornecedorByKey(int idSkuFornecedor)
        {
            // Builds a single IdSkuFornecedor == key filter, runs it through the NoAssociations
            // SKU link search and returns the first match, or null.
            List<Beltaro.Tools.EntitySearch> searchFilter = new List<Beltaro.Tools.EntitySearch>();

            Beltaro.Tools.EntitySearch entitySearch = new Beltaro.Tools.EntitySearch("PrdSkuFornecedor");
            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdSkuFornecedor"));
            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idSkuFornecedor));
            searchFilter.Add(entitySearch);
            string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchFilter);
            return this.GetPrdSkuFornecedorByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        
        /// <summary>
        /// Main supplier search. It deserializes the filter list, adjusts it with
        /// GetExcludedFilters, maps fields to data keys and builds an Entity SQL clause with
        /// parameters. An optional jEntitySearch is converted by EntityFilterHelper and joined with
        /// And. Example: clauses A and B give 'A And B', B alone stays B, and neither gives 'true'.
        /// </summary>
        [Ignore]
        [TbcFornecedorQueryCustomAuthorizationAutoAttribute]
        public IQueryable<TbcFornecedor> GetTbcFornecedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch="")
        {
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTbcFornecedorByEntitySearchNoAssociations")))
            {
                AuthorizationResult authResult = new TbcFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                else
                    IsSecure = true;
            }
            


            var jesList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereExpression = string.Empty;
            var whereParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            // Adjusted before the data-key mapping, so the mapping and the SQL generation both see
            // the adjusted list.
            jesList.AdjustExcludedFilters(GetExcludedFilters());
            var jesListDataBased = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(jesList, typeof(TbcFornecedor), true);
            DbContextExtensions.GetEntityQueryExpression(jesListDataBased, out whereExpression, whereParameters, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The same parameter list is passed in, so any parameters the converter needs go
                // into the collection used by Where below.
                string jesExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, whereParameters);
                if (!jesExpression.IsNullOrEmpty())
                    whereExpression += (whereExpression.IsNullOrEmpty()?"":" And ") + jesExpression;
            }
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            var lambdaResult = DbContext.TBC_FORNECEDOR.Where(whereExpression, whereParameters.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.TBC_PFJ.TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO });
var result = lambdaResult.Select(h__TransparentIdentifier0 => new TbcFornecedor {CodigoFornecedor = h__TransparentIdentifier0.entity0.CODIGO_FORNECEDOR,IdFornecedor = h__TransparentIdentifier0.entity0.ID_FORNECEDOR,IdGpecon = (int?)h__TransparentIdentifier0.entity0Al1.ID_GPECON,NomeFornecedor = h__TransparentIdentifier0.entity0.NOME_FORNECEDOR
});
            return result;
        }
        /// <summary>
        /// Uses the same filter building as the NoAssociations search, then orders by ID_FORNECEDOR
        /// before Skip/Take, because LINQ to Entities requires an ordering for Skip and a fixed
        /// order keeps pages stable. Example: skip 20, take 10 returns rows 21 to 30 in id order.
        /// </summary>
        [Ignore]
        [TbcFornecedorQueryCustomAuthorizationAutoAttribute]
        public IQueryable<TbcFornecedor> GetPagedTbcFornecedor(string serializedEntitySearch, int skip, int take, string jEntitySearch="")
        {
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedTbcFornecedor")))
            {
                AuthorizationResult authResult = new TbcFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                else
                    IsSecure = true;
            }
            var jesList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereExpression = string.Empty;
            var whereParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            jesList.AdjustExcludedFilters(GetExcludedFilters());
            var jesListDataBased = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(jesList, typeof(TbcFornecedor), true);
            DbContextExtensions.GetEntityQueryExpression(jesListDataBased, out whereExpression, whereParameters, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jesExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, whereParameters);
                if (!jesExpression.IsNullOrEmpty())
                    whereExpression += (whereExpression.IsNullOrEmpty()?"":" And ") + jesExpression;
            }
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            var lambdaResult = DbContext.TBC_FORNECEDOR.Where(whereExpression, whereParameters.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.TBC_PFJ.TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO });
var result = lambdaResult.OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_FORNECEDOR).Select(h__TransparentIdentifier0 => new TbcFornecedor {CodigoFornecedor = h__TransparentIdentifier0.entity0.CODIGO_FORNECEDOR,IdFornecedor = h__TransparentIdentifier0.entity0.ID_FORNECEDOR,IdGpecon = (int?)h__TransparentIdentifier0.entity0Al1.ID_GPECON,NomeFornecedor = h__TransparentIdentifier0.entity0.NOME_FORNECEDOR
}).Skip(skip).Take(take);
            return result;
        }

        /// <summary>
        /// Counts suppliers matching the serialized search, with the same excluded-filter and
        /// data-key handling. It has no jEntitySearch part and no manual authorization block, so
        /// with a jEntitySearch its count can differ from GetPagedTbcFornecedor.
        /// </summary>
        [Ignore]
        public int GetTbcFornecedorCounting(string serializedEntitySearch)
        {
            var jesList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereExpression = string.Empty;
            var whereParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            jesList.AdjustExcludedFilters(GetExcludedFilters());
            var jesListDataBased = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(jesList, typeof(TbcFornecedor), true);
            DbContextExtensions.GetEntityQueryExpression(jesListDataBased, out whereExpression, whereParameters, "", "it");
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            var lambdaResult = DbContext.TBC_FORNECEDOR.Where(whereExpression, whereParameters.ToArray()).Select(entity => new { entity, entityAl1 = entity.TBC_PFJ.TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO });
// Each filtered row is projected to the constant 1 and then counted in the database.
return lambdaResult.Select(h__TransparentIdentifier0 => 1).Count();
        }

        /// <summary>
        /// Framework update handler. After the authorization gate, it hands the entity to
        /// ApplyChanges with no original; saving happens later in PersistChangeSet.
        /// </summary>
        [UpdateAttribute]
        [TbcFornecedorUpdateCustomAuthorizationAutoAttribute]
        public void UpdateTbcFornecedor(TbcFornecedor entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateTbcFornecedor")))
            {
                AuthorizationResult authResult = new TbcFornecedorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                else
                    IsSecure = true;
            }
            
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);

        }

        /// <summary>
        /// Framework insert handler. After the authorization gate, it applies the entity as an
        /// insert, and Submit refreshes its keys after the save.
        /// </summary>
        [InsertAttribute]
        [TbcFornecedorInsertCustomAuthorizationAutoAttribute]
        public void InsertTbcFornecedor(TbcFornecedor entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertTbcFornecedor")))
            {
                AuthorizationResult authResult = new TbcFornecedorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                else
                    IsSecure = true;
            }
            
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Framework delete handler. After the authorization gate, it applies the entity as a
        /// delete on the context.
        /// </summary>
        [DeleteAttribute]
        [TbcFornecedorDeleteCustomAuthorizationAutoAttribute]
        public void DeleteTbcFornecedor(TbcFornecedor entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteTbcFornecedor")))
            {
                AuthorizationResult authResult = new TbcFornecedorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                else
                    IsSecure = true;
            }
            
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);

        }
        /// <summary>
        /// Applies the SKU link update with its parent supplier passed along, unless that supplier
        /// is being deleted in the same change set. A missing parent, or a call made with no
        /// current change set, still applies the update.
        /// </summary>
        [UpdateAttribute]
        [PrdSkuFornecedorUpdateCustomAuthorizationAutoAttribute]
        public void UpdatePrdSkuFornecedor(PrdSkuFornecedor entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdatePrdSkuFornecedor")))
            {
                AuthorizationResult authResult = new PrdSkuFornecedorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                else
                    IsSecure = true;
            }
            
            // Example: a change set that deletes supplier 7 and updates one of its SKU links skips
            // the link update here.
            if (entity.TbcFornecedor.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TbcFornecedor) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.TbcFornecedor);
            }
        }

        /// <summary>
        /// Applies the SKU link insert with its parent supplier, under the same parent-deletion
        /// rule as the update handler.
        /// </summary>
        [InsertAttribute]
        [PrdSkuFornecedorInsertCustomAuthorizationAutoAttribute]
        public void InsertPrdSkuFornecedor(PrdSkuFornecedor entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertPrdSkuFornecedor")))
            {
                AuthorizationResult authResult = new PrdSkuFornecedorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                else
                    IsSecure = true;
            }
            
            if (entity.TbcFornecedor.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TbcFornecedor) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.TbcFornecedor);
            }
        }

        /// <summary>
        /// Applies the SKU link delete with its parent supplier. It is skipped when the parent
        /// supplier is itself being deleted in the same change set.
        /// </summary>
        [DeleteAttribute]
        [PrdSkuFornecedorDeleteCustomAuthorizationAutoAttribute]
        public void DeletePrdSkuFornecedor(PrdSkuFornecedor entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeletePrdSkuFornecedor")))
            {
                AuthorizationResult authResult = new PrdSkuFornecedorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                else
                    IsSecure = true;
            }
            
            if (entity.TbcFornecedor.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TbcFornecedor) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.TbcFornecedor);
            }
        }
    }
}

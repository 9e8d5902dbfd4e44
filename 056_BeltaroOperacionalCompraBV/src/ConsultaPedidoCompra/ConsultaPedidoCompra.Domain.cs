namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;
    using Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra;
    using Beltaro.Tools;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.Composition;
    
    /// <summary>
    /// Domain service class. Extends the <see cref="DomainService"/> base class and IDataServiceProvider. Do not modify this file.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaPedidoCompraDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ConsultaPedidoCompraDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Set by the first Initialize call. Later calls, including those made by every
        /// SaveEntities and SubmitData, skip base initialization and keep the first context and
        /// authorization context.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed unchanged to the context constructor. The default and headers-only constructors
        /// leave it as an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so once created, one helper instance is shared by every service instance. It
        /// stays null for as long as creation keeps failing.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        /// <summary>
        /// Computed only in the DbContext getter, at the moment that getter creates the context. It
        /// therefore reads false before the first context access, and also when the context was
        /// supplied through a constructor.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Either handed in by the three-argument constructor or created on first DbContext access.
        /// Dispose disposes it in both cases, so a supplied context is owned by this service
        /// afterwards.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        /// <summary>
        /// Indicates if the current call is using the Security Specification BV.
        /// If true the domain operations will not check the security again.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Dictionary with the headers passed by the WCF call. Use this to retrieve the headers information from the WCF.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        
        /// <summary>
        /// Resolves the helper lazily by type and assembly name through ImplementationHelper. Any
        /// exception from the lookup is swallowed and null is returned, so each later access tries
        /// again while the field stays null, and callers check IsNull before use.
        /// </summary>
        [Ignore()]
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
                    catch
                    {
                    }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Indicates if the logged user has controls defined at GPECON.
        /// It is used to determine if we should apply the GPECON filter or not.
        /// </summary>
        public bool HasGpeconControl
        {
            // Reads the cached flag without touching DbContext, so a caller that needs a
            // meaningful value must access DbContext or GetEDM first.
            get { return _hasGpeconControl; }
        }
        
        /// <summary>
        /// Entity Framework Data Context.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // Created with the stored connection string and headers, then given a
                    // 180-second command timeout. The GPECON flag is true when IdGpecon is
                    // positive and either IsUserMultiGpecon is false or IdGpecon differs from
                    // IdBeltaro. For example: IsUserMultiGpecon false with IdGpecon 5 gives true;
                    // IsUserMultiGpecon true with IdGpecon 5 and IdBeltaro 5 gives false; IdGpecon
                    // 0 gives false.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // verifica se a transação atual é de Gpecon Admin
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && _dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly that defines the context type, including
        /// its version and culture parts, not a file path.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }
        
        /// <summary>
        /// Entity Framework Database wrapper.
        /// </summary>
        public Database Database
        {
            get
            {
                // Touching this property creates the context if needed, with the same side effect
                // on HasGpeconControl as any other DbContext access.
                return this.DbContext.Database;
            }
        }
        
        /// <summary>
        /// Default constructor. Do not modify.
        /// </summary>
        public ConsultaPedidoCompraDomainService() : this("", null, null)
        {
        }        

        /// <summary>
        /// Constructor that uses a custom connection string instead of the default. Do not modify.
        /// </summary>
        public ConsultaPedidoCompraDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Constructor that uses a custom http context instead of the default. Do not modify.
        /// </summary>
        public ConsultaPedidoCompraDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// Constructor that uses a custom Entity Framework database instead of the default. Do not modify.
        /// </summary>
        public ConsultaPedidoCompraDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, System.Collections.Generic.Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }
        
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// True only between the start and end of a SaveEntities submit. Submit reads it to decide
        /// whether to collect key mappings, so SubmitData calls, which leave it false, produce
        /// none.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned by reference. A caller that
        /// keeps the returned list sees it cleared and refilled by the next SaveEntities on the
        /// same instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving, not the one the caller passed.
        /// GetChangeSet returns it, and it is null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet during base.Submit, then completed or disposed by Submit. It
        /// is reset to null in Submit's finally block, so each submit starts without one.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Constructor that allows both a Http Context and a Entity Framework Database to be defined.Do not modify.
        /// </summary>
        public ConsultaPedidoCompraDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, System.Collections.Generic.Dictionary<string, string> headers)
        {
            // Every constructor ends here, and nothing connects to the database yet. A non-null
            // dataContext makes the DbContext getter skip creation, so connectionString then goes
            // unused and the GPECON flag is never computed.
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }

        /// <summary>
        /// Saves a list of entities and return a list containing the generated keys for new entities.
        /// </summary>
        /// <param name="changeSetEntries">The list of entities you want save.</param>
        /// <returns></returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Convenience overload that always asks for key mappings.
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Saves a list of entities and return a list containing the generated keys for new entities.
        /// </summary>
        /// <param name="changeSetEntries">The list of entities you want save.</param>
        /// <param name="ctrlKeyMapping">Returns the Key mapping of new entities.</param>
        /// <returns></returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and does not
            // initialize the service. A null list throws when Count is read.
            if (changeSetEntries.Count == 0)
                return null;

            // Initialize acts only once per instance, so passing this as the context matters only
            // on the first save; later calls keep the earlier context.
            this.Initialize(this);
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            // Order matters: the list must be cleared and the flag raised before Submit, because
            // Submit fills _keyMappings only while the flag is true. If Submit throws, the reset
            // below is skipped and the flag stays true until the next SaveEntities assigns it
            // again.
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            // Returns the same list object held in the field. It can be empty when no entity had
            // usable key text or when the change set ended with errors.
            return this._keyMappings;
        }
        
        /// <summary>
        /// Inherited operation.
        /// </summary>
        protected override int Count<T>(System.Linq.IQueryable<T> query)
        {
            // Counts by running Count on the query as given, so any filtering already composed
            // into it is included in the total.
            return query.Count();
        }

        /// <summary>
        /// Inherited operation.
        /// </summary>
        public override void Initialize(System.ServiceModel.DomainServices.Server.DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                // base.Initialize comes first because CreateAuthorizationContext works from the
                // context it stores. Reading DbContext on the proxy line also creates the Entity
                // Framework context. Turning off proxy creation makes it materialize plain entity
                // classes instead of generated proxy subclasses, which also disables proxy-based
                // lazy loading.
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Set last, so if anything above throws, the next call attempts full
                // initialization again.
                _isInitialized = true;
            }
        }
        
        [Ignore()]
        public System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet()
        {
            // Exposes the adjusted change set of the latest Submit to code that runs outside the
            // domain operations. Returns null before any Submit.
            return this.currentChangeSet;
        }
        
        /// <summary>
        /// Saves changes in the entity context.
        /// </summary>
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Saves only when the context already exists. If nothing has touched DbContext,
                // nothing is tracked, and the method returns true without a database round trip.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure, including validation or concurrency errors, is rethrown as a
                // DomainException. Its message is the text GetCompleteMessage builds from the
                // exception, led by the given prefix.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            // Reaching here always means success. Failure is reported only by the exception, never
            // by a false result.
            return true;
        }

        /// <summary>
        /// Inherited operation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the disposing path releases the context, and it disposes the context whether it
            // was created here or passed in.
            if (disposing)
            {
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [Ignore()]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            // Returns the context, creating it on the first call.
            return DbContext;
        }
		
		[Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies the entity's change onto the context without saving; a later
            // SaveCustomChanges or submit persists it. No parent is passed, unlike the item
            // operations.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Returns 0 when the helper could not be resolved, or when the helper returns null for the
        /// given connection and the current headers.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Same fallback to 0 as CurrentIdBeltaro, but the helper reads the value from the headers
        /// alone.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Wraps one entity in a one-entry change set with the default Id of 0. The operation
            // is mapped by enum name, so ChangeOperation.Update becomes DomainOperation.Update
            // through the text "Update". A ChangeOperation whose name has no DomainOperation
            // counterpart makes Enum.Parse throw ArgumentException before anything is submitted.
            var entries = new System.ServiceModel.DomainServices.Server.ChangeSetEntry[] {
                new System.ServiceModel.DomainServices.Server.ChangeSetEntry
                {
                    Entity = changedEntity,
                    OriginalEntity = originalEntity,
                    Operation = (System.ServiceModel.DomainServices.Server.DomainOperation) Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), operation.ToString()),
                    HasMemberChanges = true
                }
            };

            // A null context makes the service use itself as the context. Either way, Initialize
            // acts only on the first call for this instance.
            if (context == null)
                this.Initialize(this);
            else
                this.Initialize(context);

            // Submitted without key mapping, so _keyMappings is not touched. Submit's boolean
            // result is discarded, so errors surface only as exceptions or as errors recorded on
            // the change set.
            this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(entries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns before initialization or any submit.
            if (entityChanges.Count == 0)
                return;

            List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> entries = new List<System.ServiceModel.DomainServices.Server.ChangeSetEntry>();
            // Each entry receives its list position as Id, so the entries of one change set carry
            // the distinct Ids 0 to n-1. The operation is mapped by the same Enum.Parse name rule
            // as in the single-entity overload.
            for (int count = 0; count < entityChanges.Count; count++)
            {
                entries.Add(
                    new System.ServiceModel.DomainServices.Server.ChangeSetEntry
                    {
                        Id = count,
                        Entity = entityChanges[count].Entity,
                        OriginalEntity = entityChanges[count].Original,
                        Operation = (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), entityChanges[count].Operation.ToString()),
                        HasMemberChanges = true
                    });
            }

            if (context == null)
                this.Initialize(this);
            else
                this.Initialize(context);

            // Submitted without key mapping, as in the single-entity overload.
            this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(entries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges staged, outside Submit. No TransactionScope from
            // PersistChangeSet is opened, and none of the save hooks or media saving run. The
            // boolean result is ignored, since failure arrives as a DomainException.
            this.InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always returns true, so Submit never stops at its validation step.
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet) // Generic save virtual function. Here you can define default code to apply in all save transactions
        { // Caution: all save calls execute db.SaveChanges, so the ChangeSet here could be empty even if changes were applied at db
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            // Runs for each entry of the adjusted change set after the transaction scope has been
            // completed or disposed, passing each entity its own operation. The is checks also
            // match subclasses. Item entries removed in AdjustHierarchyForSaving get no media call
            // here.
            foreach (ChangeSetEntry entityChanged in changeSet.ChangeSetEntries)
            {
                if(entityChanged.Entity is GalralioPedido)
        		    ((GalralioPedido)entityChanged.Entity).SaveMedia(entityChanged.Operation);
        		if(entityChanged.Entity is GalralioPedidoItem)
        		    ((GalralioPedidoItem)entityChanged.Entity).SaveMedia(entityChanged.Operation);
            }
        }

        private void OnSavedChanges(ChangeSet changeSet) // Generic save virtual function. Here you can define default code to apply in all save transactions
        { // Caution: all save calls execute db.SaveChanges, so the ChangeSet here could be empty even if changes were applied at db
        }

        private void OnTransactingChanges(ChangeSet changeSet) // Transaction initialized. Used to execute SaveChanges by normal way
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet) // Transaction finish
        {
        }

        /// <summary>
        /// Returns either the same change set or, when anything was changed, a new one without the
        /// entries whose operation is None. Example: a header Update with two plain item Updates
        /// turns both items to None, and the result holds only the header. With no header
        /// adjustment and no plain items, the original object comes back, None entries included.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool reNewChanges = false;
            // Only entries whose runtime type is exactly GalralioPedido and that carry no association
            // data are handed to the header's own AdjustHierarchyForSaving. Derived types, such as
            // the ParentComposition variants named in GetMetaDataObject, fail the exact name test
            // and are skipped.
            var partGalralioPedidoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedido && e.Entity.GetType().Name == "GalralioPedido" && e.Associations == null && e.OriginalAssociations == null).ToList();
            // Each header's own AdjustHierarchyForSaving receives its entry and the whole change
            // set, and may edit other entries. A true result from any header forces the rebuild
            // below.
            foreach (var entryHeader in partGalralioPedidoEntries)
                if (((GalralioPedido)entryHeader.Entity).AdjustHierarchyForSaving(entryHeader, changeSet))
                {
                    if(!reNewChanges)
                        reNewChanges = true;
                }
            // Item entries of exactly type GalralioPedidoItem, with an operation and no association
            // data, are set to None here. The filter below then drops them, so they never reach
            // the Insert, Update or Delete item operations in this submit.
            var partGalralioPedidoItemEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem && e.Entity.GetType().Name == "GalralioPedidoItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entryHeader in partGalralioPedidoItemEntries)
            {
                // The filter above checks only type, operation and association data. Items are
                // therefore set to None whether or not their header is in this change set.
                entryHeader.Operation = DomainOperation.None;
                if(!reNewChanges)
                    reNewChanges = true;
            }

            // The rebuild drops every None entry, not only the items set to None above, so entries
            // that arrived with None are removed as well.
            if (reNewChanges)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
            return changeSet;
        }

        /// <summary>
        /// Inherited operation.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
			bool submited = false;
            try
            {
                // The adjusted set replaces the parameter, so key capture, base.Submit, the hooks
                // and SaveMedia all see the trimmed entries, and GetChangeSet returns the same
                // object.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity object, by reference, to the key text it had before saving, so
                // that after the save the pre-insert key can be paired with the generated one.
                var tempToRealKey = new Dictionary<object, object>();
                if (this._controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Entities with no key properties fall back to a property named
                        // EntityUniqueKey.
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        // Key values are joined with ":::" in key-property order; for example,
                        // keys 12 and 3 give "12:::3". An entity whose key text comes out empty is
                        // not recorded, so it gets no mapping later. The same entity object
                        // appearing twice makes Dictionary.Add throw, and the catch below turns
                        // that into a DomainException.
                        var keyMapping = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!keyMapping.IsNullOrEmpty())
                            tempToRealKey.Add(entry.Entity, keyMapping);
                    }
                }
                // Runs before base.Submit, so nothing has been written yet when the hook sees the
                // change set.
                OnSavingChanges(changeSet);

                // base.Submit runs the framework's authorization and validation and the Insert,
                // Update and Delete operations below, then PersistChangeSet, which opens the
                // transaction scope and saves. It returns false when the change set ends with
                // errors.
                submited = base.Submit(changeSet);

                // With errors, the scope is never completed, so disposing it in the finally block
                // rolls the transaction back, and no keys are refreshed or mapped.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted Beltaro entities call RefreshKeys after the save, before their
                        // key text is read again for the mapping below.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Only entities captured before the save get a mapping, and their key text
                        // is rebuilt the same way. Examples: an insert captured as "0" that now
                        // reads "57" gives TempValue "0" and RealValue "57"; an update of "12"
                        // gives "12" for both; a delete of "12" gives TempValue "12" and RealValue
                        // null.
                        if (this._controlKeyMapping && tempToRealKey.ContainsKey(entry.Entity))
                        {
                            var type = entry.Entity.GetType();
                            var keyProperties = type.GetKeyProperties();

                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            var keyMapping = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!keyMapping.IsNullOrEmpty())
                            {
                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = type.FullName,
                                    RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyMapping),
                                    TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tempToRealKey[entry.Entity] : keyMapping)
                                });
                            }
                        }
                    }

                    // Called only when there are no errors, and before the scope is completed.
                    OnTransactedChanges(changeSet);

                    // No scope exists for the SQLite provider, or when PersistChangeSet was not
                    // reached. Completing marks the transaction to commit when the scope is
                    // disposed in the finally block.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Every exception, including DomainExceptions from the operations or from
                // InvokeSaveChanges, is rethrown as a new DomainException with the same message.
                // The new exception's inner exception is the caught exception's inner exception,
                // not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, error and exception alike. A completed scope lets the
                // transaction commit on dispose, and an uncompleted one rolls it back. Clearing
                // the field keeps a later Submit from reusing the scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run after the transaction has ended, and only when no exception escaped. They
            // still run when the change set has errors, since that case does not throw.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

			// Returns the base result, which is false when the submit ended with errors.
			return submited;
        }

        /// <summary>
        /// Inherited operation.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Opens a Required scope with ReadCommitted isolation, which joins any ambient
            // transaction already open; the SQLite provider gets no scope. Submit is responsible
            // for completing and disposing the scope. Reading GetEDM here creates the context if
            // nothing did earlier.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

            // The hook receives the base class's current change set, which is the adjusted set
            // that Submit passed to base.Submit.
            OnTransactingChanges(this.ChangeSet); // Transaction initialized. Used to execute SaveChanges by normal way

            // Returns true or throws a DomainException, so a persistence failure never comes back
            // as false.
            bool result = this.InvokeSaveChanges();            

            return result;
        }

        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            // Empty arguments mean no serialized search and no field filter, so the query falls
            // back to the "true" predicate and returns every LCF_OPERACAO_FINALIDADE row, without
            // the distinct projection.
            return GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // No property value is passed, so propertyName adds no filter here. It only selects
            // the distinct projection at the end, when it names DescOperacao.
            return GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A serialized search is deserialized and used as the base filter; otherwise an empty
            // search on the EDM entity is created. EntityName is set to the lookup name in both
            // cases, replacing any name the serialized search carried.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";

            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty. If either is missing, the value is null and the single-field filter
            // below is skipped.
            object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" joiner is added only when the search already holds expressions, which
                // keeps the list in the shape Field, Operator, Value, then Condition, Field,
                // Operator, Value.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % is matched with Like, and anything else with ==:
                // "ABC%" gives Like, while "ABC" and the number 42 give ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && propertyValue.ToString().Contains('%')) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
                        
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            // With no expressions at all, the conversion is skipped. Otherwise the search is
            // wrapped in a list and passed through ReplaceFieldToFilterDataKey with the lookup
            // type. GetEntityQueryExpression then writes the predicate text into queryExpression
            // and its values into queryParameters.
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                var entitySearchesFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpLcfOperacaoFinalidade), true);
                entitySearchesFiltered.GetEntityQueryExpression(ref queryExpression, queryParameters);
            }

            // "true" stands in when no predicate was produced, so the dynamic Where still receives
            // a valid expression, one that keeps every row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // The predicate string and parameters filter the EDM entity set before the projection,
            // so the expression is evaluated against that entity type. DescOperacao and
            // DescFinalidade are read through navigation properties. The query is deferred, and
            // nothing runs until the caller enumerates it.
            var query = DbContext.LCF_OPERACAO_FINALIDADE.Where(queryExpression, queryParameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidade()
            {
                DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                Inativo = entity.INATIVO,
                LxTipoOperacao = entity.LX_TIPO_OPERACAO,
                DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO,
                DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE
            });


            // When propertyName is DescOperacao, every other column is set to a constant, so
            // Distinct collapses the rows to one per DescOperacao value. For example, rows with
            // DescOperacao "A", "A" and "B" yield two results.
            if (propertyName.InList("DescOperacao"))
            {
                var resultquery = from r in query
                                     select new LookUpLcfOperacaoFinalidade
                                     {
                                            DescOperacaoFinalidade = "",
                                            IdOperacaoFinalidade = 0,
                                            Inativo = false,
                                            LxTipoOperacao = 0,
                                            DescOperacao = r.DescOperacao,
                                            DescFinalidade = ""
                                     };
                query = resultquery.Distinct();
            }

            return query;
        }

        [Ignore()]
        public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
        {
            // Same GetAll rule: every LNF_CONDICAO_PAGAMENTO row is returned.
            return GetLookUpLnfCondicaoPagamento(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // This lookup has no distinct projection, so without a value, propertyName has no
            // effect on the result.
            return GetLookUpLnfCondicaoPagamento(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter construction as GetLookUpLcfOperacaoFinalidade, over
            // LNF_CONDICAO_PAGAMENTO, with no distinct step afterwards.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LNF_CONDICAO_PAGAMENTO" };
            entitySearch.EntityName = "LookUpLnfCondicaoPagamento";

            object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && propertyValue.ToString().Contains('%')) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
                        
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                var entitySearchesFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpLnfCondicaoPagamento), true);
                entitySearchesFiltered.GetEntityQueryExpression(ref queryExpression, queryParameters);
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Projects only the code, the description and the id, and returns the deferred query
            // with every matching row.
            var query = DbContext.LNF_CONDICAO_PAGAMENTO.Where(queryExpression, queryParameters.ToArray()).Select(entity => new LookUpLnfCondicaoPagamento()
            {
                CodigoCondPagto = entity.CODIGO_COND_PAGTO,
                DescCondicaoPgto = entity.DESC_CONDICAO_PGTO,
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO
            });


            return query;
        }

        [Ignore()]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            return GetLookUpMvdDocumentoTipo(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpMvdDocumentoTipo(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter construction over MVD_DOCUMENTO_TIPO. The result is a plain projection
            // with no distinct step.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "MVD_DOCUMENTO_TIPO" };
            entitySearch.EntityName = "LookUpMvdDocumentoTipo";

            object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && propertyValue.ToString().Contains('%')) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
                        
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                var entitySearchesFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpMvdDocumentoTipo), true);
                entitySearchesFiltered.GetEntityQueryExpression(ref queryExpression, queryParameters);
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var query = DbContext.MVD_DOCUMENTO_TIPO.Where(queryExpression, queryParameters.ToArray()).Select(entity => new LookUpMvdDocumentoTipo()
            {
                DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO,
                IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO,
                Inativo = entity.INATIVO,
                SiglaDocumentoTipo = entity.SIGLA_DOCUMENTO_TIPO
            });


            return query;
        }

        [Ignore()]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            // Empty arguments return every PRD_TABELA_PRECO row through the "true" predicate.
            return GetLookUpPrdTabelaPreco(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passing IdBandeiraRede as propertyName switches the result to distinct
            // IdBandeiraRede values.
            return GetLookUpPrdTabelaPreco(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter construction over PRD_TABELA_PRECO.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "PRD_TABELA_PRECO" };
            entitySearch.EntityName = "LookUpPrdTabelaPreco";

            object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && propertyValue.ToString().Contains('%')) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
                        
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                var entitySearchesFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpPrdTabelaPreco), true);
                entitySearchesFiltered.GetEntityQueryExpression(ref queryExpression, queryParameters);
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // IdBandeiraRede is read through the TBC_BANDEIRA_REDE navigation property.
            var query = DbContext.PRD_TABELA_PRECO.Where(queryExpression, queryParameters.ToArray()).Select(entity => new LookUpPrdTabelaPreco()
            {
                CodTabelaPreco = entity.COD_TABELA_PRECO,
                DescTabelaPreco = entity.DESC_TABELA_PRECO,
                IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdTabPreco = entity.ID_TAB_PRECO,
                Inativo = entity.INATIVO,
                LxTipoPreco = entity.LX_TIPO_PRECO
            });


            // For IdBandeiraRede, the other columns become constants and IdTabPreco becomes null,
            // so Distinct leaves one row per IdBandeiraRede value; three rows sharing one
            // IdBandeiraRede collapse to a single row.
            if (propertyName.InList("IdBandeiraRede"))
            {
                var resultquery = from r in query
                                     select new LookUpPrdTabelaPreco
                                     {
                                            CodTabelaPreco = "",
                                            DescTabelaPreco = "",
                                            IdBandeiraRede = r.IdBandeiraRede,
                                            IdTabPreco = null,
                                            Inativo = false,
                                            LxTipoPreco = 0
                                     };
                query = resultquery.Distinct();
            }

            return query;
        }

        [Ignore()]
        public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
        {
            return GetLookUpTbcFornecedor(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcFornecedor(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter construction over TBC_FORNECEDOR. It returns the code, id, INATIVO flag
            // and name, with no distinct step.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "TBC_FORNECEDOR" };
            entitySearch.EntityName = "LookUpTbcFornecedor";

            object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && propertyValue.ToString().Contains('%')) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
                        
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                var entitySearchesFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpTbcFornecedor), true);
                entitySearchesFiltered.GetEntityQueryExpression(ref queryExpression, queryParameters);
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var query = DbContext.TBC_FORNECEDOR.Where(queryExpression, queryParameters.ToArray()).Select(entity => new LookUpTbcFornecedor()
            {
                CodigoFornecedor = entity.CODIGO_FORNECEDOR,
                IdFornecedor = entity.ID_FORNECEDOR,
                Inativo = entity.INATIVO,
                NomeFornecedor = entity.NOME_FORNECEDOR
            });


            return query;
        }

        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter construction over TBC_GRUPO_ECONOMICO, projecting only the description
            // and ID_GPECON.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";

            object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && propertyValue.ToString().Contains('%')) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
                        
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                var entitySearchesFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpTbcGrupoEconomico), true);
                entitySearchesFiltered.GetEntityQueryExpression(ref queryExpression, queryParameters);
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var query = DbContext.TBC_GRUPO_ECONOMICO.Where(queryExpression, queryParameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico()
            {
                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
                IdGpecon = entity.ID_GPECON
            });


            return query;
        }

        [Ignore()]
        public IQueryable<LookUpGalralioPedidoStatus> GetAllLookUpGalralioPedidoStatus()
        {
            return GetLookUpGalralioPedidoStatus(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatusByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpGalralioPedidoStatus(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatus(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter construction over GALRALIO_PEDIDO_STATUS. The status flags are copied
            // unchanged, and no distinct step follows.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "GALRALIO_PEDIDO_STATUS" };
            entitySearch.EntityName = "LookUpGalralioPedidoStatus";

            object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && propertyValue.ToString().Contains('%')) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
                        
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                var entitySearchesFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpGalralioPedidoStatus), true);
                entitySearchesFiltered.GetEntityQueryExpression(ref queryExpression, queryParameters);
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var query = DbContext.GALRALIO_PEDIDO_STATUS.Where(queryExpression, queryParameters.ToArray()).Select(entity => new LookUpGalralioPedidoStatus()
            {
                DescStatus = entity.DESC_STATUS,
                IdPedidoStatus = entity.ID_PEDIDO_STATUS,
                Inativo = entity.INATIVO,
                IndicaStatusItem = entity.INDICA_STATUS_ITEM,
                IndicaStatusPedido = entity.INDICA_STATUS_PEDIDO,
                LxStatusGalralioPedido = entity.LX_STATUS_GALRALIO_PEDIDO
            });


            return query;
        }

        [Ignore()]
        public IQueryable<LookUpLjvLojaPedido> GetAllLookUpLjvLojaPedido()
        {
            // Passes empty strings for all three arguments, the same convention as the other
            // GetAll lookups.
            return GetLookUpLjvLojaPedido(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLjvLojaPedido> GetLookUpLjvLojaPedidoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvLojaPedido(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpTbcFilialPedido> GetAllLookUpTbcFilialPedido()
        {
            return GetLookUpTbcFilialPedido(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpTbcFilialPedido> GetLookUpTbcFilialPedidoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcFilialPedido(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpTbcFilialPedido> GetLookUpTbcFilialPedido(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter construction over TBC_FILIAL. The group fields are read through the
            // TBC_GRUPO_ECONOMICO navigation property.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "TBC_FILIAL" };
            entitySearch.EntityName = "LookUpTbcFilialPedido";

            object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && propertyValue.ToString().Contains('%')) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
                        
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                var entitySearchesFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpTbcFilialPedido), true);
                entitySearchesFiltered.GetEntityQueryExpression(ref queryExpression, queryParameters);
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var query = DbContext.TBC_FILIAL.Where(queryExpression, queryParameters.ToArray()).Select(entity => new LookUpTbcFilialPedido()
            {
                CodigoFilial = entity.CODIGO_FILIAL,
                DescGrupoEconomicoFilial = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                IdGpeconFilial = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
                NomeFilial = entity.NOME_FILIAL
            });


            // Either group field switches the result to distinct pairs of DescGrupoEconomicoFilial
            // and IdGpeconFilial, keeping both and blanking the other columns. For example, five
            // TBC_FILIAL rows spread over two groups give two rows.
            if (propertyName.InList("DescGrupoEconomicoFilial", "IdGpeconFilial"))
            {
                query = (from r in query
                                     select new LookUpTbcFilialPedido
                                     {
                                            CodigoFilial = "",
                                            DescGrupoEconomicoFilial = r.DescGrupoEconomicoFilial,
                                            IdFilialPfj = 0,
                                            IdGpeconFilial = r.IdGpeconFilial,
                                            NomeFilial = ""
                                     }).Distinct();
            }

            return query;
        }

        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetAllLookUpLcfOperacaoFinalidadeItem()
        {
            return GetLookUpLcfOperacaoFinalidadeItem(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetLookUpLcfOperacaoFinalidadeItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfOperacaoFinalidadeItem(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetLookUpLcfOperacaoFinalidadeItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Reads the same LCF_OPERACAO_FINALIDADE table as GetLookUpLcfOperacaoFinalidade, but
            // under its own lookup name and type, which is what ReplaceFieldToFilterDataKey
            // receives. It projects INATIVO as InativoOperacaoFinalidade.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidadeItem";

            object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && propertyValue.ToString().Contains('%')) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
                        
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                var entitySearchesFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpLcfOperacaoFinalidadeItem), true);
                entitySearchesFiltered.GetEntityQueryExpression(ref queryExpression, queryParameters);
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var query = DbContext.LCF_OPERACAO_FINALIDADE.Where(queryExpression, queryParameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidadeItem()
            {
                DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE,
                DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO,
                DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                InativoOperacaoFinalidade = entity.INATIVO,
                LxTipoOperacao = entity.LX_TIPO_OPERACAO
            });


            // Here the distinct step keys on DescFinalidade instead of DescOperacao, and all other
            // columns become constants.
            if (propertyName.InList("DescFinalidade"))
            {
                var resultquery = from r in query
                                     select new LookUpLcfOperacaoFinalidadeItem
                                     {
                                            DescFinalidade = r.DescFinalidade,
                                            DescOperacao = "",
                                            DescOperacaoFinalidade = "",
                                            IdOperacaoFinalidade = 0,
                                            InativoOperacaoFinalidade = false,
                                            LxTipoOperacao = 0
                                     };
                query = resultquery.Distinct();
            }

            return query;
        }

        [Ignore()]
        public IQueryable<LookUpLnfCondicaoPagamentoItem> GetAllLookUpLnfCondicaoPagamentoItem()
        {
            return GetLookUpLnfCondicaoPagamentoItem(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLnfCondicaoPagamentoItem> GetLookUpLnfCondicaoPagamentoItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLnfCondicaoPagamentoItem(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpLnfCondicaoPagamentoItem> GetLookUpLnfCondicaoPagamentoItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A second lookup type over LNF_CONDICAO_PAGAMENTO, with the same three columns as
            // LookUpLnfCondicaoPagamento; only the lookup name and the type passed to the filter
            // differ.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LNF_CONDICAO_PAGAMENTO" };
            entitySearch.EntityName = "LookUpLnfCondicaoPagamentoItem";

            object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && propertyValue.ToString().Contains('%')) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
                        
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                var entitySearchesFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpLnfCondicaoPagamentoItem), true);
                entitySearchesFiltered.GetEntityQueryExpression(ref queryExpression, queryParameters);
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var query = DbContext.LNF_CONDICAO_PAGAMENTO.Where(queryExpression, queryParameters.ToArray()).Select(entity => new LookUpLnfCondicaoPagamentoItem()
            {
                CodigoCondPagto = entity.CODIGO_COND_PAGTO,
                DescCondicaoPgto = entity.DESC_CONDICAO_PGTO,
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO
            });


            return query;
        }

        [Ignore()]
        public IQueryable<LookUpStkDepositoItem> GetAllLookUpStkDepositoItem()
        {
            return GetLookUpStkDepositoItem(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpStkDepositoItem> GetLookUpStkDepositoItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpStkDepositoItem(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpStkDepositoItem> GetLookUpStkDepositoItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter construction over STK_DEPOSITO. IdFilialPfj and IdLoja are read through
            // the TBC_FILIAL and LJV_LOJA navigation properties.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "STK_DEPOSITO" };
            entitySearch.EntityName = "LookUpStkDepositoItem";

            object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && propertyValue.ToString().Contains('%')) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
                        
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                var entitySearchesFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpStkDepositoItem), true);
                entitySearchesFiltered.GetEntityQueryExpression(ref queryExpression, queryParameters);
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var query = DbContext.STK_DEPOSITO.Where(queryExpression, queryParameters.ToArray()).Select(entity => new LookUpStkDepositoItem()
            {
                CodDeposito = entity.COD_DEPOSITO,
                DescDeposito = entity.DESC_DEPOSITO,
                IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ,
                IdLoja = entity.LJV_LOJA.ID_LOJA,
                IdStkDeposito = entity.ID_STK_DEPOSITO
            });


            // Passing IdFilialPfj switches the result to distinct IdFilialPfj values, with IdLoja
            // and IdStkDeposito set to null so they do not split the rows.
            if (propertyName.InList("IdFilialPfj"))
            {
                query = (from r in query
                                     select new LookUpStkDepositoItem
                                     {
                                            CodDeposito = "",
                                            DescDeposito = "",
                                            IdFilialPfj = r.IdFilialPfj,
                                            IdLoja = null,
                                            IdStkDeposito = null
                                     }).Distinct();
            }

            return query;
        }

        [Ignore()]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetAllLookUpGalralioPedidoStatusItem()
        {
            return GetLookUpGalralioPedidoStatusItem(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetLookUpGalralioPedidoStatusItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpGalralioPedidoStatusItem(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetLookUpGalralioPedidoStatusItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same as GetLookUpGalralioPedidoStatus over GALRALIO_PEDIDO_STATUS, except that
            // INATIVO is exposed as InativoStatus.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "GALRALIO_PEDIDO_STATUS" };
            entitySearch.EntityName = "LookUpGalralioPedidoStatusItem";

            object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && propertyValue.ToString().Contains('%')) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
                        
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                var entitySearchesFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpGalralioPedidoStatusItem), true);
                entitySearchesFiltered.GetEntityQueryExpression(ref queryExpression, queryParameters);
            }

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var query = DbContext.GALRALIO_PEDIDO_STATUS.Where(queryExpression, queryParameters.ToArray()).Select(entity => new LookUpGalralioPedidoStatusItem()
            {
                DescStatus = entity.DESC_STATUS,
                IdPedidoStatus = entity.ID_PEDIDO_STATUS,
                InativoStatus = entity.INATIVO,
                IndicaStatusItem = entity.INDICA_STATUS_ITEM,
                IndicaStatusPedido = entity.INDICA_STATUS_PEDIDO,
                LxStatusGalralioPedido = entity.LX_STATUS_GALRALIO_PEDIDO
            });


            return query;
        }

        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            // Empty arguments, as in the other GetAll lookups.
            return GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets a list of properties for supplied value based on specified types.
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="parentDataPath"></param>
        /// <returns></returns>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with the current context, creating the context if
            // needed.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list built by GetMetaDataObject. removeParentComposition keeps its
            // default of false, so the item metadata uses the ParentComposition names.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            // The header name yields the header entry followed by the item entry, the item name
            // yields only the item entry, and any other name yields an empty list. Names must be
            // given as the full namespace-qualified text.
            if (entityName.InList("Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedido"))
            {
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "GalralioPedido",
                    NameSpace = "Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "GalralioPedido",
                    ClearMethodName = "ClearGalralioPedido",
                    QueryMethodName = "GetPagedGalralioPedido",
                    CountingMethodName = "GetGalralioPedidoCounting",
                    EdmEntityName = typeof(GalralioPedido).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(GalralioPedido).GetFunctionalPoints(false, forceAll)
                });
            }
            // Unless removeParentComposition is true, every item name gets the ParentComposition
            // suffix, for example ClassName GalralioPedidoItemParentComposition and counting
            // method GetGalralioPedidoItemParentCompositionCounting. Type.GetType is given a name
            // without an assembly, so the type must be found in the calling assembly or in
            // mscorlib for its properties to be read.
            if (entityName.InList("Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedido", "Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedidoItem"))
            {
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "GalralioPedidoItem" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra",
                    HasQuickSearch = false,
                    ParentClassName = "GalralioPedido",
                    DisplayName = "Itens",
                    ClearMethodName = "ClearGalralioPedidoItem" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName = "GetPagedGalralioPedidoItem" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetGalralioPedidoItem" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = typeof(GalralioPedidoItem).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = System.Type.GetType("Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedidoItem" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                });
            }
            return result;
        }

        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array: a fixed key and the text of an embedded resource read
            // from this assembly. erp picks which pair is returned.
            if (erp)
            {
                return new string[]
                {
                    "OperacionalCompra_ClientErpDataDomainsFactory",
                    Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                return new string[]
                {
                    "OperacionalCompra_MobileDataDomains",
                    Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
        }

        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            // Same key-and-resource pair shape as GetClientDomains, here for the client service
            // definition.
            if (erp)
            {
                return new string[]
                {
                    "OperacionalCompra_ConsultaPedidoCompraClientErpService",
                    Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.ConsultaPedidoCompraClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                return new string[]
                {
                    "OperacionalCompra_consultaPedidoCompraService",
                    Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.consultaPedidoCompraService.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
        }
        
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Returns an empty array in both branches, whatever entityName is.
            if (erp)
            {
                return new string[]{
                    
                };
            }
            else
            {
                return new string[]{
                    
                };
            }
        }

        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Also empty in both branches, so callers receive no custom events for any entity.
            if (erp)
            {
                return new string[]{
                    
                };
            }
            else
            {
                return new string[]{
                    
                };
            }
        }

        [Ignore()]
        public IEnumerable<GalralioPedido> ClearGalralioPedido()
        {
            // Builds a template with one blank header holding one blank item, both created with
            // the false constructor argument.
            List<GalralioPedido> tempList = new List<GalralioPedido>();
            tempList.Add(new GalralioPedido(false));
            tempList[0].GalralioPedidoItemList = new List<GalralioPedidoItem>();
            ((List<GalralioPedidoItem>)tempList[0].GalralioPedidoItemList).Add(new GalralioPedidoItem(false));
            return tempList;
        }

        [Ignore()]
        public IEnumerable<GalralioPedidoItem> ClearGalralioPedidoItem()
        {
            // A template with a single blank item and no header attached.
            List<GalralioPedidoItem> tempList = new List<GalralioPedidoItem>();
            tempList.Add(new GalralioPedidoItem(false));
            return tempList;
        }

        /// <summary>
        /// Builds "Entity|name" strings: fixed entries first, then two for each database-disabled
        /// column, the property name and the column text. For example, if GALRALIO_PEDIDO.OBS is
        /// disabled, the list gains "GalralioPedido|Obs" and "GalralioPedido|GALRALIO_PEDIDO.OBS".
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> result = new List<string>();
                // These six entries are added on every call, whatever the database lists hold. The
                // AplicarStatusItens and "false" entries are the same two names that
                // SetGalralioPedidoBusinessFilter looks for.
                result.Add("GalralioPedido|AplicarStatusItens");
                result.Add("GalralioPedido|false");
                result.Add("GalralioPedido|DescGrupoEconomicoFilial");
                result.Add("GalralioPedido|''");
                result.Add("GalralioPedido|IdGpeconFilial");
                result.Add("GalralioPedido|0");
            // The database list is matched by exact text. A column is excluded only when its exact
            // name or expression appears in the list, for example "GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR
            // > 0".
            string[] excludedDataMaster = GetEDM().GetFilteringDisabledList("GALRALIO_PEDIDO");
            // An empty database list adds nothing for the header. Each column is checked
            // independently, so several can be excluded at once.
            if (excludedDataMaster.Length > 0)
            {
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.DATA_EMISSAO"))
                {
                    result.Add("GalralioPedido|DataEmissao");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.DATA_EMISSAO");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO"))
                {
                    result.Add("GalralioPedido|IdGalralioPedido");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.LX_MODALIDADE_FRETE"))
                {
                    result.Add("GalralioPedido|LxModalidadeFrete");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.LX_MODALIDADE_FRETE");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.NUMERO_PEDIDO"))
                {
                    result.Add("GalralioPedido|NumeroPedido");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.NUMERO_PEDIDO");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR"))
                {
                    result.Add("GalralioPedido|NumPedidoFornecedor");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.OBS"))
                {
                    result.Add("GalralioPedido|Obs");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.OBS");
                }
                // PedidoPendente is excluded through the whole comparison text, not a bare column
                // name.
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0"))
                {
                    result.Add("GalralioPedido|PedidoPendente");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.PORC_ACRESCIMO_PEDIDO"))
                {
                    result.Add("GalralioPedido|PorcAcrescimoPedido");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.PORC_ACRESCIMO_PEDIDO");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.PORC_DESCONTO_PEDIDO"))
                {
                    result.Add("GalralioPedido|PorcDescontoPedido");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.PORC_DESCONTO_PEDIDO");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA"))
                {
                    result.Add("GalralioPedido|QtdeTotalCancelada");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR"))
                {
                    result.Add("GalralioPedido|QtdeTotalEntregar");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO"))
                {
                    result.Add("GalralioPedido|QtdeTotalPedido");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.VALOR_ACRESCIMO_ITEM"))
                {
                    result.Add("GalralioPedido|ValorAcrescimoItem");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_ACRESCIMO_ITEM");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.VALOR_ACRESCIMO_PEDIDO"))
                {
                    result.Add("GalralioPedido|ValorAcrescimoPedido");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_ACRESCIMO_PEDIDO");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.VALOR_DESCONTO_ITEM"))
                {
                    result.Add("GalralioPedido|ValorDescontoItem");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_DESCONTO_ITEM");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.VALOR_DESCONTO_PEDIDO"))
                {
                    result.Add("GalralioPedido|ValorDescontoPedido");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_DESCONTO_PEDIDO");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.VALOR_DESPESA"))
                {
                    result.Add("GalralioPedido|ValorDespesa");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_DESPESA");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.VALOR_ENTREGAR_TOTAL"))
                {
                    result.Add("GalralioPedido|ValorEntregarTotal");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_ENTREGAR_TOTAL");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.VALOR_FRETE"))
                {
                    result.Add("GalralioPedido|ValorFrete");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_FRETE");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL"))
                {
                    result.Add("GalralioPedido|ValorOriginalTotal");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL");
                }
                if (excludedDataMaster.Contains("GALRALIO_PEDIDO.VALOR_SEGURO"))
                {
                    result.Add("GalralioPedido|ValorSeguro");
                    result.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_SEGURO");
                }
            }
            // Item fields follow the same pairing, read from the GALRALIO_PEDIDO_ITEM list.
            string[] excludedTracking = GetEDM().GetFilteringDisabledList("GALRALIO_PEDIDO_ITEM");
            // Same rule for items: an empty list adds nothing.
            if (excludedTracking.Length > 0)
            {
                if (excludedTracking.Contains("GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE"))
                {
                    result.Add("GalralioPedidoItem|DataEntregaLimite");
                    result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE");
                }
                if (excludedTracking.Contains("GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL"))
                {
                    result.Add("GalralioPedidoItem|DataEntregaOriginal");
                    result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL");
                }
                if (excludedTracking.Contains("GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA"))
                {
                    result.Add("GalralioPedidoItem|DataEntregaPrevista");
                    result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA");
                }
                if (excludedTracking.Contains("GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM"))
                {
                    result.Add("GalralioPedidoItem|IdGalralioPedidoItem");
                    result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM");
                }
                if (excludedTracking.Contains("GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR"))
                {
                    result.Add("GalralioPedidoItem|NumItemFornecedor");
                    result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR");
                }
                if (excludedTracking.Contains("GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM"))
                {
                    result.Add("GalralioPedidoItem|PorcAcrescimoItem");
                    result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM");
                }
                if (excludedTracking.Contains("GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM"))
                {
                    result.Add("GalralioPedidoItem|PorcDescontoItem");
                    result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM");
                }
                if (excludedTracking.Contains("GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO"))
                {
                    result.Add("GalralioPedidoItem|PrecoUnitarioBruto");
                    result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO");
                }
                if (excludedTracking.Contains("GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA"))
                {
                    result.Add("GalralioPedidoItem|QtdeCancelada");
                    result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA");
                }
                if (excludedTracking.Contains("GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR"))
                {
                    result.Add("GalralioPedidoItem|QtdeEntregar");
                    result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR");
                }
                if (excludedTracking.Contains("GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO"))
                {
                    result.Add("GalralioPedidoItem|QtdePedido");
                    result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO");
                }
                if (excludedTracking.Contains("GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO"))
                {
                    result.Add("GalralioPedidoItem|RateioAcrescimoPedido");
                    result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO");
                }
                if (excludedTracking.Contains("GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO"))
                {
                    result.Add("GalralioPedidoItem|RateioDescontoPedido");
                    result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO");
                }
                if (excludedTracking.Contains("GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS"))
                {
                    result.Add("GalralioPedidoItem|RateioOutrasDespesas");
                    result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS");
                }
                if (excludedTracking.Contains("GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM"))
                {
                    result.Add("GalralioPedidoItem|ValorAcrescimoItem");
                    result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM");
                }
                if (excludedTracking.Contains("GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM"))
                {
                    result.Add("GalralioPedidoItem|ValorDescontoItem");
                    result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM");
                }
                if (excludedTracking.Contains("GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO"))
                {
                    result.Add("GalralioPedidoItem|ValorPedidoBruto");
                    result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO");
                }
                if (excludedTracking.Contains("GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO"))
                {
                    result.Add("GalralioPedidoItem|ValorPedidoLiquido");
                    result.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO");
                }
            }
            // The list always holds the six fixed entries, plus two for each matched column.
            return result;
        }
        
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the Guid's string form. The ById
            // queries read it back by the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition, so later ById calls with this Guid read no
            // definition.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        [Ignore()]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache value becomes null through the as cast and is passed
            // on as the search text.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetGalralioPedidoByEntitySearch(entitySearch, "");
        }

        [Ignore()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetGalralioPedidoItemByEntitySearch(entitySearch, "");
        }

        [Ignore()]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, routed to the header variant without associations.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetGalralioPedidoByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetGalralioPedidoItemByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore()]
        public IQueryable<GalralioPedido> GetGalralioPedidoByExample(GalralioPedido entity)
        {
            // Turns the example entity's values into an EntitySearch list, serializes it, and
            // reuses the string-based query path.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string result = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetGalralioPedidoByEntitySearch(result, "");
        }

        [Ignore()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByExample(GalralioPedidoItem entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string result = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetGalralioPedidoItemByEntitySearch(result, "");
        }

        [Ignore()]
        public IQueryable<GalralioPedido> GetGalralioPedidoByExampleNoAssociations(GalralioPedido entity)
        {
            // Same example conversion, routed to the variant without associations.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string result = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetGalralioPedidoByEntitySearchNoAssociations(result, "");
        }

        [Ignore()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByExampleNoAssociations(GalralioPedidoItem entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string result = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetGalralioPedidoItemByEntitySearchNoAssociations(result, "");
        }

        [Ignore()]
        public GalralioPedido GetGalralioPedidoByKey(int idGalralioPedido
)
        {
            // Builds one Field, Operator, Value search, so key 42 becomes IdGalralioPedido == 42.
            // The search is serialized and run through the query without associations.
            List<EntitySearch> query = new List<EntitySearch>();
            EntitySearch searchExpressionRootGalralioPedido = new EntitySearch("GalralioPedido");
            searchExpressionRootGalralioPedido.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedido"));
            searchExpressionRootGalralioPedido.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            searchExpressionRootGalralioPedido.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGalralioPedido));
            query.Add(searchExpressionRootGalralioPedido);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // FirstOrDefault returns null when no header has that id. The Select passes entities
            // through unchanged.
            return GetGalralioPedidoByEntitySearchNoAssociations(entitySearch, "").Select(rootEntity => rootEntity).FirstOrDefault();
        }

        [Ignore()]
        public GalralioPedidoItem GetGalralioPedidoItemByKey(int idGalralioPedidoItem
)
        {
            // Same single-key lookup for items by IdGalralioPedidoItem, returning null when
            // nothing is found.
            List<EntitySearch> query = new List<EntitySearch>();
            EntitySearch searchExpressionRootGalralioPedidoItem = new EntitySearch("GalralioPedidoItem");
            searchExpressionRootGalralioPedidoItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedidoItem"));
            searchExpressionRootGalralioPedidoItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            searchExpressionRootGalralioPedidoItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGalralioPedidoItem));
            query.Add(searchExpressionRootGalralioPedidoItem);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetGalralioPedidoItemByEntitySearchNoAssociations(entitySearch, "").Select(rootEntity => rootEntity).FirstOrDefault();
        }

        [Ignore()]
        private void SetGalralioPedidoBusinessFilter(ref IQueryable<GalralioPedido> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // Scans the GalralioPedido searches for Field expressions naming AplicarStatusItens or
            // "false", the names GetExcludedFilters lists, and adds a typed Where for each one.
            // The query is passed by ref, so the caller's variable receives the filtered query.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entityDefinition in entitySearchList.Where(e => e.EntityName == "GalralioPedido"))
                {
                    foreach (EntitySearchExpression tempField in entityDefinition.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "AplicarStatusItens" || e.Value.ToString() == "false")))
                    {
                        // IndexOf finds this expression object, and the Operator and Value must
                        // sit directly after it.
                        int idx = entityDefinition.Expressions.IndexOf(tempField);
                        // Example: for [Field AplicarStatusItens, Operator ==, Value true], idx is
                        // 0 and 2 < 3 passes, so the query gains AplicarStatusItens == true. A
                        // Field too close to the end of the list is skipped.
                        if (idx + 2 < entityDefinition.Expressions.Count)
                        {
                            if (entityDefinition.Expressions[idx + 1].Name == "Operator" && entityDefinition.Expressions[idx + 2].Name == "Value")
                            {
                                string referenceOperator = entityDefinition.Expressions[idx + 1].Value.ToString();
                                object referenceValue = entityDefinition.Expressions[idx + 2].Value;
                                // A null or empty value adds no condition for that field.
                                if (referenceValue.IsNullOrEmpty())
                                    continue;

                                // Only == and != are handled; any other operator adds no
                                // condition.
                                switch (referenceOperator)
                                {
                                    case "==":
                                        // The cast needs a boxed bool, so a value stored as text
                                        // such as "true" throws InvalidCastException. Each case
                                        // copies the value into its own local, which the lambda
                                        // captures.
                                        bool tmpAplicarStatusItens1 = (bool)referenceValue;
                                        query = query.Where(r => r.AplicarStatusItens == tmpAplicarStatusItens1);
                                        break;
                                    case "!=":
                                        bool tmpAplicarStatusItens2 = (bool)referenceValue;
                                        query = query.Where(r => r.AplicarStatusItens != tmpAplicarStatusItens2);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        [GalralioPedidoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateGalralioPedido(GalralioPedido entity)
        {
            // Authorization runs by hand unless IsSecure is already true, or the framework is
            // executing this very operation with an authorization context present. When the method
            // is reached under a service operation with another name, the attribute's Authorize
            // runs here, and a refusal throws a DomainException carrying its message.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateGalralioPedido")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new GalralioPedidoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authResult == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(authResult.ErrorMessage);

                // After one successful check, IsSecure stays true for this instance, so later
                // operations, in this submit and in later ones, skip their own checks.
                this.IsSecure = true;
            }
             
    		// Applies the update to the context with no original entity and no parent. The save
    		// happens later, in PersistChangeSet.
    		entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        [GalralioPedidoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertGalralioPedido(GalralioPedido entity)
        {
            // Same authorization rule as UpdateGalralioPedido, applied to inserts and matched on the
            // InsertGalralioPedido operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertGalralioPedido")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new GalralioPedidoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authResult == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(authResult.ErrorMessage);

                this.IsSecure = true;
            }
             
    		// The insert is only staged on the context here. Submit reads the keys back after the
    		// save, through RefreshKeys.
    		entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        [GalralioPedidoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteGalralioPedido(GalralioPedido entity)
        {
            // Same authorization rule as UpdateGalralioPedido, applied to deletes and matched on the
            // DeleteGalralioPedido operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteGalralioPedido")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new GalralioPedidoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authResult == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(authResult.ErrorMessage);

                this.IsSecure = true;
            }
             
    		// The delete is staged with no parent. Item entries whose header is marked Delete in
    		// the same change set are skipped by the item operations.
    		entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }

        [GalralioPedidoItemUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateGalralioPedidoItem(GalralioPedidoItem entity)
        {
            // Same authorization rule as the header operations, matched on the UpdateGalralioPedidoItem
            // operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateGalralioPedidoItem")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new GalralioPedidoItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authResult == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(authResult.ErrorMessage);

                this.IsSecure = true;
            }
             
    		// The item change is skipped when its header is marked Delete in the current change
    		// set. A null header or a null ChangeSet lets it through.
    		if (!(!entity.GalralioPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.GalralioPedido) == ChangeOperation.Delete))
    		{
    		    // Passes the header as the parent argument to ApplyChanges.
    		    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.GalralioPedido);
    		}
        }

        [GalralioPedidoItemInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertGalralioPedidoItem(GalralioPedidoItem entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertGalralioPedidoItem")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new GalralioPedidoItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authResult == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(authResult.ErrorMessage);

                this.IsSecure = true;
            }
             
    		// Same header-delete check as UpdateGalralioPedidoItem: an insert under a header
    		// marked Delete is not applied.
    		if (!(!entity.GalralioPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.GalralioPedido) == ChangeOperation.Delete))
    		{
    		    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.GalralioPedido);
    		}
        }

        [GalralioPedidoItemDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteGalralioPedidoItem(GalralioPedidoItem entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteGalralioPedidoItem")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new GalralioPedidoItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authResult == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(authResult.ErrorMessage);

                this.IsSecure = true;
            }
             
    		// An item whose header is marked Delete in this change set is not applied here.
    		if (!(!entity.GalralioPedido.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.GalralioPedido) == ChangeOperation.Delete))
    		{
    		    // Otherwise the delete is staged with the header as parent.
    		    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.GalralioPedido);
    		}
        }
    }
}

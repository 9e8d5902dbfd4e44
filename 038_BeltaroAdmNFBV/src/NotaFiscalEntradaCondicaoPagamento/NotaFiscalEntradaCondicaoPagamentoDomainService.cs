/*
 * Exposes CondicaoNotaFiscalEntrada entities to clients as a WCF RIA DomainService, and lets
 * server code call the same queries and saves directly. Every query deserializes a list of
 * EntitySearch criteria and passes it, with the request Headers, to
 * CondicaoNotaFiscalEntrada.OnSearchingReplacement. Writes go through the Submit override, which
 * wraps base.Submit. PersistChangeSet opens the TransactionScope that Submit later completes and
 * disposes, and SaveEntities turns on the collection of temporary-to-real key mappings for the
 * duration of one Submit. Instance state shared across calls includes the lazily created
 * DbContext, the once-only initialization flag and the IsSecure flag; Initialize must run before
 * Submit.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using System.Reflection;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Data.Entity;
    using System.Transactions;
    using System.ComponentModel.DataAnnotations;      
    
    
    /// <summary>
    /// Projeção do DomainService que será exposta ao client.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewNotaFiscalEntradaCondicaoPagamentoDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class NotaFiscalEntradaCondicaoPagamentoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        
        private bool[] _trueMetaCondition = new bool[] {
                true};
        
        private bool[] _falseMetaCondition = new bool[0];
        
        /// <summary>
        /// Makes Initialize(context) run its setup once per instance, even though SubmitData calls
        /// it on every submission.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Passed to the BeltaroAdministrativo constructor when DbContext creates the context
        /// lazily; every constructor except the connection-string ones stores string.Empty here.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service in the
        /// process.
        /// </summary>
        private static ISecurityHelper _securityHelper;

        private bool _hasGpeconControl;

        /// <summary>
        /// Once any guarded operation on this instance passes its custom authorization, this
        /// becomes true and every later guard on the same instance is skipped, whatever the
        /// operation; callers may also set it beforehand to skip the checks.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Forwarded to the context constructor, to SecurityHelper and to OnSearchingReplacement,
        /// so every query sees the same request headers.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// True only while SaveEntities is running Submit; when false, Submit collects no client
        /// keys and adds nothing to _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// SaveEntities clears and returns this same list instance, so a list returned earlier is
        /// emptied and refilled by the next SaveEntities call on this service.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // If GetInstance throws, the exception is swallowed and the field stays null, so
                // the property returns null and the next access tries the lookup again;
                // CurrentIdBeltaro and CurrentIdGpEcon turn that null into 0.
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

        public bool HasGpeconControl
        {
            get
            {
                // Only set when DbContext creates its own context, so it reads false before the
                // first DbContext access and whenever a context was supplied through a
                // constructor.
                return this._hasGpeconControl;
            }
        }
        
        private Beltaro.Administrativo.BM.BeltaroAdministrativo _dbContext;
                
        protected Beltaro.Administrativo.BM.BeltaroAdministrativo DbContext
        {
            get
            {
                // An injected context makes this block skip, so neither the command timeout nor
                // _hasGpeconControl is set for it.
                if ((_dbContext == null))
                {
                    // Context creation sets a 180-second command timeout on the underlying
                    // ObjectContext; the Gpecon flag below is computed from the new context's
                    // values.
                    _dbContext = new Beltaro.Administrativo.BM.BeltaroAdministrativo(this.connectionString, this.Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Control is on only when IdGpecon is positive and either the user is not
                    // multi-Gpecon or IdGpecon differs from IdBeltaro. An IdGpecon of 0 always
                    // turns it off.
                    this._hasGpeconControl = (((_dbContext.IsUserMultiGpecon == false) 
                                    || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) 
                                    && (_dbContext.IdGpecon > 0));
                }
                return _dbContext;
            }
        }
        
        public string GetModelAssemblyName() 
        {
            // Returns the assembly-qualified full name of the assembly that defines the
            // BeltaroAdministrativo model.
            return typeof(Beltaro.Administrativo.BM.BeltaroAdministrativo).Assembly.FullName;
        }
        
        public System.Data.Entity.Database Database
        {
            get
            {
                // Reading this creates the context if needed, with the same side effects as
                // DbContext.
                return DbContext.Database;
            }
        }

        /// <summary>
        /// No connection string, no injected context and null headers; the context is built later
        /// with string.Empty.
        /// </summary>
        public NotaFiscalEntradaCondicaoPagamentoDomainService()
            : this(string.Empty, null, null)
        {
        }

        public NotaFiscalEntradaCondicaoPagamentoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public NotaFiscalEntradaCondicaoPagamentoDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {
        }

        public NotaFiscalEntradaCondicaoPagamentoDomainService(Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {
        }
        /// <summary>
        /// Only stores values; nothing touches the database until DbContext is first read.
        /// </summary>
        public NotaFiscalEntradaCondicaoPagamentoDomainService(string connectionString, Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default, so the returned list describes every saved entity that
            // has a non-empty key.
            return this.SaveEntities(changeSetEntries, true);
        }

        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty list and leaves the previous
            // contents of _keyMappings untouched.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();
            this._keyMappings.Clear();
            // The flag is raised just around Submit so that only this call records mappings;
            // Submit reads it both before and after base.Submit.
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            return this._keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            // Counts by running Count() directly on the supplied query.
            return query.Count();
        }
        
        #region Override Methods
        
        public override void Initialize(System.ServiceModel.DomainServices.Server.DomainServiceContext context)
        {
            if ((!_isInitialized))
            {
                // Base initialization must come before CreateAuthorizationContext, and reading
                // DbContext here creates the context on first use.
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Set only after the setup above, so an exception during setup leaves the service
                // uninitialized and a later call tries again.
                _isInitialized = true;
            }
        }

        [Ignore()]
        public System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet()
        {
            // Returns the change set stored by the most recent Submit, or null if Submit has not
            // run on this instance.
            return this.currentChangeSet;
        }

        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try 
            {
                // Saves only if a context already exists; with no context, nothing is written and
                // the method still returns true.
                if ((_dbContext != null)) _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure is rethrown as a DomainException whose text is built by
                // GetCompleteMessage with the given prefix.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }
        
        /// <summary>
        /// Dispose all resources allocated in this DomainService
        /// </summary>
        /// <param name="disposing">Disposing flag</param>
        protected override void Dispose(bool disposing)
        {
        	// Both a self-created context and one passed to a constructor are disposed here, so an
        	// injected context must not be reused after this service is disposed.
        	if (disposing) {
				if ((_dbContext != null)) 
				{
					_dbContext.Dispose();
				}
            }
            base.Dispose(disposing);
        }
        #endregion
        
        #region General methods

        [Ignore()]
        public Beltaro.Administrativo.BM.BeltaroAdministrativo GetEDM()
        {
            // Gives callers the same lazily created context the service saves through, so changes
            // they make to it are committed by the next save.
            return this.DbContext;
        }

        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            // The entity applies its own change to this service's context; reading DbContext
            // creates the context if it does not exist yet.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the helper could not be resolved, and also when the helper returns
            // null.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            // Builds a single-entry change set with id 0. The ChangeOperation is converted to
            // DomainOperation by enum name, so Enum.Parse throws if a name has no match.
            // HasMemberChanges marks the entry as modified.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { 
                new ChangeSetEntry(0,changedEntity,originalEntity,(DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())){HasMemberChanges=true}
            };
            // With no RIA context the parameterless Initialize is used; with one,
            // Initialize(context) runs its once-only setup.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list is a no-op; otherwise entry ids are the list indices, e.g. three
            // changes get ids 0, 1 and 2.
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(
                    new ChangeSetEntry(i, 
                                entityChanges[i].Entity,
                                entityChanges[i].Original,
                                (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())){HasMemberChanges=true});
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            // All entries go through one Submit, and so through one PersistChangeSet and one
            // transaction scope.
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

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

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        ChangeSet
            currentChangeSet = null;

        TransactionScope
            transactionScope = null;

        public override bool Submit(ChangeSet changeSet)
        {
            var result = false;
            try
            {
                // The adjusted set is stored before anything else so that GetChangeSet returns it
                // while hooks and operation methods run.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                // A false from the validation hook returns false before any key capture or save;
                // the finally block still runs.
                if (!this.OnValidatingChanges(changeSet)) return false;
                                
                //TRATAMENTO PARA ORGANIZAÇÃO DO MAPPING DE CHAVES
                Dictionary<object, string> clientObjectsKeys = new Dictionary<object, string>();
                // Client-side keys must be read before base.Submit, because inserted entities get
                // their database keys during the save.
                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var keyPropertyList = entry.Entity.GetType().GetKeyProperties();
                        // Entities with no key properties are identified by their EntityUniqueKey
                        // property value instead.
                        if (keyPropertyList.Count == 0)
                            keyPropertyList.Add("EntityUniqueKey");
                        
                        // The key values are joined with ":::". An entity with keys IdA = 0 and
                        // IdB = 5 gives "0:::5"; a single null key gives "" and is skipped below.
                        // If the same entity appears twice, Dictionary.Add throws, and the catch
                        // below rewraps the exception.
                        var uniqueKey = string.Join(":::", keyPropertyList.Select(p => (object)entry.Entity.GetPropertyValue(p)));
                        if (!uniqueKey.IsNullOrEmpty())
                            clientObjectsKeys.Add(entry.Entity, uniqueKey);
                    }
                }
                
                this.OnSavingChanges(changeSet);
                
                // base.Submit runs authorization, validation and the Insert/Update/Delete methods,
                // then calls PersistChangeSet, which opens the transaction scope and saves.
                result = base.Submit(changeSet);

                // On error no mappings are recorded and the scope is not completed, so disposing
                // it in finally rolls the work back.
                if (!changeSet.HasError)
                {
                    
                    //TRATAMENTO PARA ORGANIZAÇÃO DO MAPPING DE CHAVES
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys first, so the key read below is the
                        // stored value and not the client's temporary one.
                        if((entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                            (entry.Entity as Entity).RefreshKeys();

                        if (this._controlKeyMapping && clientObjectsKeys.ContainsKey(entry.Entity))
                        {
                            var type = entry.Entity.GetType();
                            var keyPropertyList = type.GetKeyProperties();
                            if (keyPropertyList.Count == 0)
                                keyPropertyList.Add("EntityUniqueKey");

                            // Same joining rule as before the save, so the temporary and real keys
                            // are directly comparable.
                            var uniqueKey = string.Join(":::", keyPropertyList.Select(p => (object)entry.Entity.GetPropertyValue(p)));
                            if (!uniqueKey.IsNullOrEmpty())
                            {
                                // For an insert captured as "0" and saved as "42", TempValue is
                                // "0" and RealValue is "42". An update maps the current key to
                                // itself, and a delete has RealValue null with TempValue set to
                                // the current key.
                                this._keyMappings.Add(
                                    new DataKeyMapping()
                                    {
                                        EntityTypeName = type.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : uniqueKey,
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? clientObjectsKeys[entry.Entity] : uniqueKey,
                                    }
                                );
                            }
                        }

                    }
                    
                    this.OnTransactedChanges(changeSet);
                    
                    // No scope exists on SQLite, where PersistChangeSet leaves it null, so only
                    // the context's own save applies there.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException carries the caught exception's message and that
                // exception's InnerException, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, error and early return; resetting to null keeps the next Submit
                // from touching a disposed scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
                
            }

            // These run after the scope is disposed and only when no exception escaped, including
            // when the change set has errors.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            return result;    
        }    	
    	
        protected override bool PersistChangeSet()
        {
            // The provider name is compared exactly with "SQLite". Every other provider gets a
            // ReadCommitted scope with Required, which joins an ambient transaction if one is
            // present.
            if(GetEDM().ProviderName == "SQLite")
               transactionScope = null;
            else
               transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(base.ChangeSet);
            // Returns true or throws, since InvokeSaveChanges has no false path.
            return InvokeSaveChanges();
        }

		[Ignore()]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Resolves property metadata against this service's context, so the context is created
            // if needed.
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Returns the serialized form of GetMetaDataObject's list; for an unknown entity name
            // that is an empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var metaData = new List<BeltaroEntityReferenceInfo>();
            // Only an exact match on the full type name yields an entry; any other name returns an
            // empty list.
            if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada"))
            {
                // Clear, query and count methods are referenced by name strings, so renaming those
                // methods requires updating these values.
                metaData.Add(new BeltaroEntityReferenceInfo() 
                {
                    ClassName = "CondicaoNotaFiscalEntrada",
                    NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "CondicaoNotaFiscalEntrada",
                    ClearMethodName = "ClearCondicaoNotaFiscalEntrada",
                    QueryMethodName = "GetPagedCondicaoNotaFiscalEntrada",
                    CountingMethodName = "GetCondicaoNotaFiscalEntradaCounting",
                    EdmEntityName = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada").GetFunctionalPoints(false, forceAll)
                });
            }
            return metaData;
        }

        private List<string> GetExcludedFilters()
        {
            // Each entry has the form "EntityName|Member".
            var result = new List<string>();
            result.Add("CondicaoNotaFiscalEntrada|IdDocumentoTipo");
            result.Add("CondicaoNotaFiscalEntrada|0");
            result.Add("CondicaoNotaFiscalEntrada|IdCondicaoPagamento");
            result.Add("CondicaoNotaFiscalEntrada|0");
            return result;
        }

        #endregion General methods
        
        #region Custom entities

        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                // Returns a pair: a client key name and the text of an embedded resource read from
                // this assembly. The erp flag selects the ERP data-domains resource, otherwise the
                // mobile one.
                return new string[]{"AdmNF_ClientErpDataDomainsFactory",Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())}; 
            }
            else
            {
                return new string[]{"AdmNF_MobileDataDomains",Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())}; 
            }
        }

        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                // Same pair shape as GetClientDomains, choosing between the ERP client service
                // script and the mobile one.
                return new string[]{"AdmNF_NotaFiscalEntradaCondicaoPagamentoClientErpService",Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.NotaFiscalEntradaCondicaoPagamentoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())}; 
            }
            else
            {
                return new string[]{"AdmNF_notaFiscalEntradaCondicaoPagamentoService",Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.notaFiscalEntradaCondicaoPagamentoService.res", System.Reflection.Assembly.GetExecutingAssembly())}; 
            }
        }

        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                // No client factory content is supplied for either client type.
                return new string[]{};
            }
            else
            {
                return new string[]{};
            }
        }

        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                // No custom factory events are supplied for either client type.
                return new string[]{};
            }
            else
            {
                return new string[]{};
            }
        }
        
        [Ignore()]
        public IEnumerable<CondicaoNotaFiscalEntrada> ClearCondicaoNotaFiscalEntrada()
        {
            // Returns a one-element list holding a freshly constructed entity with default values.
            var clearEntity = new List<CondicaoNotaFiscalEntrada>() ;
            clearEntity.Add(new CondicaoNotaFiscalEntrada());
            return clearEntity;
        }
        
        [CondicaoNotaFiscalEntradaQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects=false)]			
        public IEnumerable<CondicaoNotaFiscalEntrada> GetCondicaoNotaFiscalEntrada()
        {
            // The custom check is skipped when IsSecure is already true. It is also skipped when
            // this runs as the named operation of an RIA request that has an authorization
            // context, where the framework applies the method's attribute itself. Direct
            // server-side calls run the attribute by hand, throw its error message on refusal, and
            // on success set IsSecure for the rest of the instance's life.
            if (!this.IsSecure && (base.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetCondicaoNotaFiscalEntrada"))
            {
                var customAuthorization = new CondicaoNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (customAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(customAuthorization.ErrorMessage);

                this.IsSecure = true;
            }

            // A null search means no criteria. Select is deferred, so the cast and any search
            // error surface only when the caller enumerates the result.
            var result = CondicaoNotaFiscalEntrada.OnSearchingReplacement(null, this.Headers).Select(entity0 => (CondicaoNotaFiscalEntrada)entity0);
            			
            return result;
        }

        [CondicaoNotaFiscalEntradaQueryCustomAuthorizationAuto()]
		[Ignore()]
        public IEnumerable<CondicaoNotaFiscalEntrada> GetCondicaoNotaFiscalEntradaNoAssociations()
        {
            // Same guard as GetCondicaoNotaFiscalEntrada, matched against this method's operation
            // name.
            if (!this.IsSecure && (base.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetCondicaoNotaFiscalEntradaNoAssociations"))
            {
                var customAuthorization = new CondicaoNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (customAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(customAuthorization.ErrorMessage);

                this.IsSecure = true;
            }

            // Runs the same unfiltered search as GetCondicaoNotaFiscalEntrada.
            var result = CondicaoNotaFiscalEntrada.OnSearchingReplacement(null, this.Headers).Select(entity0 => (CondicaoNotaFiscalEntrada)entity0);
            			
            return result;
        }
        
        #region Cache Método

        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search definition under the Guid's string form, so the search
            // can later be replayed by id.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        [Ignore()]
        public IEnumerable<CondicaoNotaFiscalEntrada> GetCondicaoNotaFiscalEntradaByEntitySearchId(Guid entitySearchId)
        {            
            // A missing or expired entry gives null, which the called method treats as an empty
            // criteria list, so an unfiltered result comes back.
            var currentSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string; 
            return GetCondicaoNotaFiscalEntradaByEntitySearch(currentSearch, "");  
        }
        
        [Ignore()]
        public IEnumerable<CondicaoNotaFiscalEntrada> GetCondicaoNotaFiscalEntradaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {            
            var currentSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string; 
            return GetCondicaoNotaFiscalEntradaByEntitySearchNoAssociations(currentSearch, "");  
        }
        
        [Ignore()]
        public IEnumerable<CondicaoNotaFiscalEntrada> GetCondicaoNotaFiscalEntradaByExample(CondicaoNotaFiscalEntrada entity)
        {
            
            // The example entity is converted to criteria and serialized, so the query goes
            // through the same authorization and deserialization path as string-based searches.
            var query = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetCondicaoNotaFiscalEntradaByEntitySearch(serializedEntitySearch, "");
            
        }
        
        [Ignore()]
        public IEnumerable<CondicaoNotaFiscalEntrada> GetCondicaoNotaFiscalEntradaByExampleNoAssociations(CondicaoNotaFiscalEntrada entity)
        {
            
            // Same as GetCondicaoNotaFiscalEntradaByExample, but through the NoAssociations search
            // overload.
            var query = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetCondicaoNotaFiscalEntradaByEntitySearchNoAssociations(serializedEntitySearch, "");
            
        }

        #endregion Cache Método
		
		#region Policy ReadSet Methods

        [CondicaoNotaFiscalEntradaQueryCustomAuthorizationAuto()]
		[Ignore()]
        public IEnumerable<CondicaoNotaFiscalEntrada> GetCondicaoNotaFiscalEntradaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard pattern, matched against this method's operation name.
            if (!this.IsSecure && (base.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetCondicaoNotaFiscalEntradaByEntitySearch"))
            {
                var customAuthorization = new CondicaoNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (customAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(customAuthorization.ErrorMessage);

                this.IsSecure = true;
            }

            // A null or empty string yields an empty criteria list; otherwise the string must
            // deserialize to a List<EntitySearch>, or the call throws.
            var query = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var result = CondicaoNotaFiscalEntrada.OnSearchingReplacement(query, this.Headers).Select(entity0 => (CondicaoNotaFiscalEntrada)entity0);
            
            return result;        
        }


        [CondicaoNotaFiscalEntradaQueryCustomAuthorizationAuto()]
		[Ignore()]
        public IEnumerable<CondicaoNotaFiscalEntrada> GetCondicaoNotaFiscalEntradaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard pattern, matched against this method's operation name.
            if (!this.IsSecure && (base.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetCondicaoNotaFiscalEntradaByEntitySearchNoAssociations"))
            {
                var customAuthorization = new CondicaoNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (customAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(customAuthorization.ErrorMessage);

                this.IsSecure = true;
            }

            var query = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var result = CondicaoNotaFiscalEntrada.OnSearchingReplacement(query, this.Headers).Select(entity0 => (CondicaoNotaFiscalEntrada)entity0);
            
            return result;
        }


        [CondicaoNotaFiscalEntradaQueryCustomAuthorizationAuto()]
		[Ignore()]
        public IEnumerable<CondicaoNotaFiscalEntrada> GetPagedCondicaoNotaFiscalEntrada(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same guard pattern, matched against this method's operation name.
            if (!this.IsSecure && (base.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetPagedCondicaoNotaFiscalEntrada"))
            {
                var customAuthorization = new CondicaoNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (customAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(customAuthorization.ErrorMessage);

                this.IsSecure = true;
            }

            // Criteria are deserialized exactly as in GetCondicaoNotaFiscalEntradaByEntitySearch.
            var query = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var result = CondicaoNotaFiscalEntrada.OnSearchingReplacement(query, this.Headers).Select(entity0 => (CondicaoNotaFiscalEntrada)entity0);
            
            return result;
        }

        [Ignore()]			
        public int GetCondicaoNotaFiscalEntradaCounting(string serializedEntitySearch)
        {
            return 1;
           
        }
        
		#endregion Policy ReadSet Methods
		
        [CondicaoNotaFiscalEntradaUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateCondicaoNotaFiscalEntrada(CondicaoNotaFiscalEntrada entity)
        {
  			// base.Submit invokes this for Update entries. Within an RIA request for this
  			// operation, or once IsSecure is true, the manual check is skipped.
  			if (!this.IsSecure && (base.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateCondicaoNotaFiscalEntrada"))
            {
                var customAuthorization = new CondicaoNotaFiscalEntradaUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (customAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(customAuthorization.ErrorMessage);

                this.IsSecure = true;
            }
        }

        [CondicaoNotaFiscalEntradaInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertCondicaoNotaFiscalEntrada(CondicaoNotaFiscalEntrada entity)
        {
  			// base.Submit invokes this for Insert entries. The guard works like the update guard,
  			// using the insert authorization attribute.
  			if (!this.IsSecure && (base.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertCondicaoNotaFiscalEntrada"))
            {
                var customAuthorization = new CondicaoNotaFiscalEntradaInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (customAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(customAuthorization.ErrorMessage);

                this.IsSecure = true;
            }
        }

        [CondicaoNotaFiscalEntradaDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteCondicaoNotaFiscalEntrada(CondicaoNotaFiscalEntrada entity)
        {
  			// base.Submit invokes this for Delete entries. The guard works like the update guard,
  			// using the delete authorization attribute.
  			if (!this.IsSecure && (base.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteCondicaoNotaFiscalEntrada"))
            {
                var customAuthorization = new CondicaoNotaFiscalEntradaDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (customAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(customAuthorization.ErrorMessage);

                this.IsSecure = true;
            }
        }

		#region Counting methods
		#endregion Counting methods
		#endregion Custom entities
    }
}

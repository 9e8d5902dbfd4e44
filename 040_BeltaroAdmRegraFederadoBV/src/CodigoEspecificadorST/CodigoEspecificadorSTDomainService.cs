/*
 * Exposes the LCF_COD_ESPECIFICADOR_ST table as a domain service. Query methods project its rows
 * into LcfCodEspecificadorSt objects, filtered by serialized EntitySearch criteria, and the
 * insert, update and delete methods apply client changes to a BeltaroFederado context that is
 * created on first use. Writes go through Submit, which can record temporary-to-real key mappings
 * and lets the base DomainService run the change methods. It then completes and disposes the
 * TransactionScope that PersistChangeSet opens around SaveChanges. Each operation checks
 * authorization itself unless IsSecure is already set, and helper methods return client metadata,
 * resource scripts and cached search definitions.
 */
namespace Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST
{
    using Beltaro.Data;
    using Beltaro.Federado.BM;
    using System;
    using System.Linq;
    using System.ComponentModel;
    using System.Transactions;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections;
    using System.Linq.Expressions;
    using Beltaro.Tools;
    using System.Reflection;
    
    
    /// <summary>
    /// This class is the Domain Service used for encapsulation datas operations in the client application 
    /// and control batch data updates.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCodigoEspecificadorSTDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public class CodigoEspecificadorSTDomainService : DomainService, IDataServiceContext
    {
        #region "*** global variables  ***"
        
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so that base initialization, creation of the
        /// authorization context and the proxy setting run once per instance, even when SubmitData
        /// and SaveEntities call it again.
        /// </summary>
        bool _isInitialized = false;
        

        private bool[] _trueMetaCondition = { true };
        private bool[] _falseMetaCondition = { };

        /// <summary>
        /// True only while SaveEntities runs a submit that asked for key mapping. Submit reads it
        /// to decide whether to record keys before and after saving, and SaveEntities sets it back
        /// to false afterwards.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned as is by SaveEntities, which clears it first. The caller
        /// gets this same list instance, so the next SaveEntities call empties the list it returned
        /// before.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Holds the change set most recently passed to Submit, after AdjustHierarchyForSaving.
        /// GetChangeSet returns it.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet inside base.Submit and finished by Submit. Submit completes
        /// it when the change set has no errors, then disposes and clears it in its finally block.
        /// It stays null for the SQLite provider.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Passed to the BeltaroFederado constructor when DbContext creates the context itself. The
        /// parameterless and headers-only constructors leave it as an empty string.
        /// </summary>
        string connectionString;
        /// <summary>
        /// Static, so every instance shares it. It is filled on the first successful access to
        /// SecurityHelper.
        /// </summary>
        static ISecurityHelper _securityHelper;
        
        
        /// <summary>
        /// Computed only when DbContext creates the context itself. It stays false when a context
        /// was handed to the constructor, and before DbContext is first read.
        /// </summary>
        bool _hasGpeconControl = false;
        
        BeltaroFederado _dbContext;
        
        /// <summary>
        /// Once true, every authorization block in the query and change methods is skipped for the
        /// rest of this instance's life, whatever the operation. Each successful manual check sets
        /// it.
        /// </summary>
        public bool IsSecure { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Request headers, forwarded both to the BeltaroFederado constructor and to the
        /// SecurityHelper lookups of the current ids.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Loads the implementation on first use. Any exception while loading is swallowed and
        /// leaves the field null, so the next access tries again, and callers such as
        /// CurrentIdBeltaro fall back to 0.
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if ((_securityHelper == null))
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance(
                            "SecurityHelper",
                            "Beltaro.Business.Tools");
                            
                    }
                    catch {}
                }
                
                return _securityHelper;
            }
        }
		/// <summary>
		/// Reads the flag without creating the context, so it is false until DbContext has been
		/// read once.
		/// </summary>
		public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Creates the context on first read from the stored connection string and headers, sets a
        /// command timeout of 180 seconds and derives HasGpeconControl from the new context. A
        /// context given to the constructor is returned without any of these steps.
        /// </summary>
        protected BeltaroFederado DbContext
        {
            get
            {
                if ((_dbContext == null))
                {
                    _dbContext = new BeltaroFederado(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                                        // True when IdGpecon is positive and either the user is
                                        // not multi-Gpecon or IdGpecon differs from IdBeltaro.
                                        _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro))
                                && (_dbContext.IdGpecon > 0);
                }

                return _dbContext;
            }
        }
        #endregion
		
		#region IDataServiceContext Members
        /// <summary>
        /// Returns the full name of the assembly that defines BeltaroFederado, for
        /// IDataServiceContext consumers.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroFederado).Assembly.FullName;
        }

        /// <summary>
        /// Reading this creates the context through DbContext if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        #endregion

        #region "*** constructors ***"
        /// <summary>
        /// Every constructor chains to the three-argument one. This one uses an empty connection
        /// string, no context and no headers.
        /// </summary>
        public CodigoEspecificadorSTDomainService() : this("", null, null)
        {
        }
        
        public CodigoEspecificadorSTDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public CodigoEspecificadorSTDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public CodigoEspecificadorSTDomainService(BeltaroFederado dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// A non-null dataContext is used as is, and this service disposes it. When dataContext is
        /// null, DbContext builds a context from connectionString and headers on first use.
        /// </summary>
        public CodigoEspecificadorSTDomainService(string connectionString, BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;

            _dbContext = dataContext;
        }
        #endregion
		
		
		/// <summary>
		/// Submits with key mapping switched on.
		/// </summary>
		[Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }
		
		/// <summary>
		/// Returns null for an empty list without touching the context. Otherwise it clears the
		/// previous mappings, keeps _controlKeyMapping set while Submit runs and returns the
		/// mappings Submit collected. The list stays empty when Submit records none, for instance
		/// when the change set has errors.
		/// </summary>
		[Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Runs the count against the given query at once.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Does its work only on the first call. Reading DbContext here creates the context if
        /// needed, and proxy creation is turned off on its ObjectContext, so entities are
        /// materialized as their own types rather than as proxies.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if ((!_isInitialized))
            {
                base.Initialize(context);
                
                AuthorizationContext = this.CreateAuthorizationContext();
                
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				
                _isInitialized = true;
            }
        }
        
        #region Customs Services

        /// <summary>
        /// Returns null until Submit has run on this instance.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
			return this.currentChangeSet;
        }
        
        /// <summary>
        /// Calls SaveChanges only when a context exists, so it returns true without saving if
        /// DbContext was never read. Any failure is rethrown as a DomainException whose message
        /// GetCompleteMessage builds from the exception, with a fixed prefix.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();

            }
            catch (Exception ex)
            {
                throw (new DomainException(ex.GetCompleteMessage("Fail by saving data:")));
            }

            return true;
        }

        /// <summary>
        /// When disposing is true, disposes the context, including one passed in through the
        /// constructor, before the base class releases its own resources.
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
        /// Returns the same lazily created context as DbContext.
        /// </summary>
        [Ignore]
        public BeltaroFederado GetEDM()
        {
            return DbContext;
        }
		
        /// <summary>
        /// Applies one entity change, with its original values, to the shared context. Nothing is
        /// written until SaveCustomChanges or a submit calls SaveChanges.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }
        

        /// <summary>
        /// Yields 0 when no SecurityHelper could be loaded, or when the helper returns null for
        /// this connection and these headers.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            return (SecurityHelper.IsNull() ? 0 : (SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0));
        }

        /// <summary>
        /// Yields 0 when no SecurityHelper could be loaded, or when the helper returns null for
        /// these headers.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            return (SecurityHelper.IsNull() ? 0 : (SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0));
        }

        
        /// <summary>
        /// Wraps one entity change in a single-entry change set with id 0 and HasMemberChanges set,
        /// then initializes and submits it. The ChangeOperation is converted to DomainOperation by
        /// name, so Enum.Parse throws ArgumentException if DomainOperation has no member of the
        /// same name.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                {
                  HasMemberChanges = true
                }
            };
			
			if (context == null)
				this.Initialize();
				else
				Initialize(context);

            // Runs without key mapping unless a SaveEntities call is in progress, because only
            // SaveEntities sets _controlKeyMapping.
            Submit(new ChangeSet(changeSetEntries));
        }
        
        /// <summary>
        /// Returns at once for an empty list, before any initialization. Each entry gets its list
        /// index as change set id, so ids run 0, 1, 2 in input order. Operations map to
        /// DomainOperation by name, as in the single-entity overload.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i =0; i<entityChanges.Count; i++)
            {
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                {
                    HasMemberChanges = true
                });
            }
            
			if (context == null)
				this.Initialize();
				else
				Initialize(context);
            
                Submit(new ChangeSet(changeSetEntries));
        }
        
        
        /// <summary>
        /// Saves whatever AddCustomChanges staged on the context. This happens outside Submit and
        /// without the TransactionScope that PersistChangeSet opens.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        #endregion

        #region "*** overrided SubmitChange methods for validation user ***"
        
        /// <summary>
        /// Always returns true, so Submit never stops at the validation step.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            
            
            return true;
        }

        void OnSavingChanges(ChangeSet changeSet)
        {
        }

		private void SaveMedia(ChangeSet changeSet)
		{
		}

        void OnSavedChanges(ChangeSet changeSet)
        {
        }

        void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Returns the change set unchanged, and Submit stores that result in currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Order matters here. Temporary keys are read before base.Submit, because inserted
        /// entities get their real keys only while saving. base.Submit then invokes the Insert,
        /// Update and Delete methods and PersistChangeSet. Keys are refreshed, mappings recorded
        /// and the transaction completed only when the change set has no errors. Any exception is
        /// rethrown as a DomainException with the same message and inner exception, and the scope
        /// is disposed in every case.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (OnValidatingChanges(changeSet)==false)
                    return false; // Validating indicates if it want to save

                // Maps each entity object to the key string it had before saving. Because entities
                // are the keys, the same instance appearing twice makes Dictionary.Add throw, and
                // the catch turns that into a DomainException.
                Dictionary<object, object> mapEntries = new Dictionary<object, object>();

                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Key values are joined with ":::", so keys 3 and 7 give "3:::7". A type
                        // with no key properties falls back to its EntityUniqueKey property.
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();

                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        string tempKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        // An empty joined key, such as a single key whose value is null or empty,
                        // gets no entry, so that entity gets no mapping later.
                        if (!tempKey.IsNullOrEmpty())
                            mapEntries.Add(entry.Entity, tempKey);
                    }
                }

                OnSavingChanges(changeSet);

                result = base.Submit(changeSet); // Submits operations

                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys after saving, so the key read below
                        // is the one that was stored.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping && mapEntries.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> keyProperties = entityType.GetKeyProperties();

                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            string realKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!realKey.IsNullOrEmpty())
                            {
                                // For an insert whose key was 0 before saving and 57 after,
                                // TempValue is "0" and RealValue is "57". An update records the
                                // current key in both fields, and a delete records the key as
                                // TempValue with a null RealValue.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)mapEntries[entry.Entity] : realKey
                                });
                            }
                        }
                    }

                    // Runs after the mappings are recorded and before the transaction is
                    // completed.
                    OnTransactedChanges(changeSet);

                    // Completing only at this point means that a change set with errors, or any
                    // exception, leaves the scope uncompleted, and disposing it in the finally
                    // block rolls the work back.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();

                }
            }
            catch (Exception ex)
            {
                // Match db provider saveChanges exception semantics.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run after the scope is disposed and only when no exception escaped. They also
            // run when the change set has errors.
            OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
    
            return result;
        }

        // Called after tracking the persisted chages only if HasChanges is true
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if there is one and otherwise starts a new one
            // at ReadCommitted. The SQLite provider runs without a scope. The scope is kept in a
            // field because Submit, not this method, completes and disposes it.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(ChangeSet);
            // A SaveChanges failure surfaces here as a DomainException from InvokeSaveChanges, and
            // Submit's catch wraps it again.
            bool ret = InvokeSaveChanges();            

            return ret;
        }
        #endregion
        

        /// <summary>
        /// Delegates to EntityFilterHelper with the shared context.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the GetMetaDataObject result to a string. removeParentComposition keeps its
        /// default of false.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var result = new List<BeltaroEntityReferenceInfo>();

            // Only the full type name of LcfCodEspecificadorSt is recognized, and any other name
            // returns an empty list. The entry names the clear, paged query and counting methods
            // of this class, and resolves the EDM entity name and properties through Type.GetType
            // on that same name.
            if (entityName.InList(new string[] { "Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST.LcfCodEspecificadorSt" }))
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LcfCodEspecificadorSt", NameSpace = "Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST", HasQuickSearch = false, ParentClassName = null, DisplayName = "LcfCodEspecificadorSt", ClearMethodName = "ClearLcfCodEspecificadorSt", QueryMethodName = "GetPagedLcfCodEspecificadorSt", CountingMethodName = "GetLcfCodEspecificadorStCounting", EdmEntityName = Type.GetType("Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST.LcfCodEspecificadorSt").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST.LcfCodEspecificadorSt").GetFunctionalPoints(false, forceAll) });
            return result;
        }

        /// <summary>
        /// Returns a pair: the client domain name and the text of the matching embedded resource.
        /// The flag chooses between the ERP and the mobile resource.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
                return new string[] { "AdmRegraFederado_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            else
                return new string[] { "AdmRegraFederado_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// Returns a pair: the client service name and the text of its embedded resource. The flag
        /// chooses between the ERP and the mobile resource.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
                return new string[] { "AdmRegraFederado_CodigoEspecificadorSTClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.CodigoEspecificadorSTClientErpService.res", Assembly.GetExecutingAssembly()) };
            else
                return new string[] { "AdmRegraFederado_codigoEspecificadorSTService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.codigoEspecificadorSTService.res", Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// Returns an empty array for either value of erp and never reads entityName.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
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
        /// Returns an empty array for either value of erp and never reads entityName.
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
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
        /// Returns a one-element list holding a new LcfCodEspecificadorSt with default values. The
        /// metadata above names this method as ClearMethodName.
        /// </summary>
        [Ignore]
        public IEnumerable<LcfCodEspecificadorSt> ClearLcfCodEspecificadorSt()
        {
            List<LcfCodEspecificadorSt> result = new List<LcfCodEspecificadorSt>();
            result.Add(new LcfCodEspecificadorSt());

            return result;
        }
        
        [LcfCodEspecificadorStQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfCodEspecificadorSt> GetLcfCodEspecificadorSt()
        {
            IQueryable<LcfCodEspecificadorSt> result;
            

            // The manual check runs when the service is not yet secure and the current operation
            // is not this query, for example when another method, or code outside a request, calls
            // it. When the framework itself invokes GetLcfCodEspecificadorSt, the attribute on the
            // method covers the check. A denied result throws a DomainException carrying the
            // result's message.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name != "GetLcfCodEspecificadorSt")))
            {
								AuthorizationResult validationResultGetLcfCodEspecificadorSt = new LcfCodEspecificadorStQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
                if (validationResultGetLcfCodEspecificadorSt != AuthorizationResult.Allowed)
                    throw (new DomainException(validationResultGetLcfCodEspecificadorSt.ErrorMessage));
                
                IsSecure = true;
            }

            // The projection is deferred. Nothing reaches the database until the caller enumerates
            // the returned query, so filters and paging the caller adds are composed into the same
            // query.
            result = DbContext.LCF_COD_ESPECIFICADOR_ST.Select(entity0 => new LcfCodEspecificadorSt
            {
                CodCest = entity0.COD_CEST,
                CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
                DescCest = entity0.DESC_CEST,
                IdCest = entity0.ID_CEST,
                Inativo = entity0.INATIVO,
                IndicaSuperior = entity0.INDICA_SUPERIOR
            });
						
            return result;
        }
        /// <summary>
        /// Uses the same check and projection as GetLcfCodEspecificadorSt, under its own operation
        /// name. Because it is marked Ignore, it is not exposed as a domain operation.
        /// </summary>
        [LcfCodEspecificadorStQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfCodEspecificadorSt> GetLcfCodEspecificadorStNoAssociations()
        {
            IQueryable<LcfCodEspecificadorSt> result;
            

            if (!this.IsSecure && ((this.AuthorizationContext == null) || this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name != "GetLcfCodEspecificadorStNoAssociations")))
            {
								AuthorizationResult validationResultGetLcfCodEspecificadorStNoAssociations = new LcfCodEspecificadorStQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
                if (validationResultGetLcfCodEspecificadorStNoAssociations != AuthorizationResult.Allowed)
                    throw (new DomainException(validationResultGetLcfCodEspecificadorStNoAssociations.ErrorMessage));
                
                IsSecure = true;
            }

            result = DbContext.LCF_COD_ESPECIFICADOR_ST.Select(entity0 => new LcfCodEspecificadorSt
            {
                CodCest = entity0.COD_CEST,
                CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
                DescCest = entity0.DESC_CEST,
                IdCest = entity0.ID_CEST,
                Inativo = entity0.INATIVO,
                IndicaSuperior = entity0.INDICA_SUPERIOR
            });
						
            return result;
        }

        /// <summary>
        /// Builds the list of filters to drop from a search. For each column the context reports as
        /// disabled for LCF_COD_ESPECIFICADOR_ST, it adds two entries prefixed with
        /// "LcfCodEspecificadorSt|": one by property name and one by table.column. For example, a
        /// disabled INATIVO column adds "LcfCodEspecificadorSt|Inativo" and
        /// "LcfCodEspecificadorSt|LCF_COD_ESPECIFICADOR_ST.INATIVO". An empty list yields none.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> result = new List<string>();
			var arrDisabledFilterFields = GetEDM().GetFilteringDisabledList("LCF_COD_ESPECIFICADOR_ST");

			if (arrDisabledFilterFields.Length > 0)
			{
			
				if (arrDisabledFilterFields.Contains("LCF_COD_ESPECIFICADOR_ST.COD_CEST"))
				{
				
					result.Add("LcfCodEspecificadorSt|CodCest");
	
					result.Add("LcfCodEspecificadorSt|LCF_COD_ESPECIFICADOR_ST.COD_CEST");
				
				}
				
				if (arrDisabledFilterFields.Contains("LCF_COD_ESPECIFICADOR_ST.COD_CLASSIF_FISCAL"))
				{
				
					result.Add("LcfCodEspecificadorSt|CodClassifFiscal");
	
					result.Add("LcfCodEspecificadorSt|LCF_COD_ESPECIFICADOR_ST.COD_CLASSIF_FISCAL");
				
				}
				
				if (arrDisabledFilterFields.Contains("LCF_COD_ESPECIFICADOR_ST.DESC_CEST"))
				{
				
					result.Add("LcfCodEspecificadorSt|DescCest");
	
					result.Add("LcfCodEspecificadorSt|LCF_COD_ESPECIFICADOR_ST.DESC_CEST");
				
				}
				
				if (arrDisabledFilterFields.Contains("LCF_COD_ESPECIFICADOR_ST.ID_CEST"))
				{
				
					result.Add("LcfCodEspecificadorSt|IdCest");
	
					result.Add("LcfCodEspecificadorSt|LCF_COD_ESPECIFICADOR_ST.ID_CEST");
				
				}
				
				if (arrDisabledFilterFields.Contains("LCF_COD_ESPECIFICADOR_ST.INATIVO"))
				{
				
					result.Add("LcfCodEspecificadorSt|Inativo");
	
					result.Add("LcfCodEspecificadorSt|LCF_COD_ESPECIFICADOR_ST.INATIVO");
				
				}
				
				if (arrDisabledFilterFields.Contains("LCF_COD_ESPECIFICADOR_ST.INDICA_SUPERIOR"))
				{
				
					result.Add("LcfCodEspecificadorSt|IndicaSuperior");
	
					result.Add("LcfCodEspecificadorSt|LCF_COD_ESPECIFICADOR_ST.INDICA_SUPERIOR");
				
				}
				
			}
            return result;
		}

        /// <summary>
        /// Stores a serialized search definition in the web cache under the GUID's string form, so
        /// that the ByEntitySearchId methods can fetch it later.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        /// <summary>
        /// Removes the cached definition, so the ByEntitySearchId methods no longer find a string
        /// under that id.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// A missing or non-string cache entry becomes null through the as cast and is passed on as
        /// the search definition, with no j-expression.
        /// </summary>
        [Ignore]
        public IQueryable<LcfCodEspecificadorSt> GetLcfCodEspecificadorStByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLcfCodEspecificadorStByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LcfCodEspecificadorSt> GetLcfCodEspecificadorStByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLcfCodEspecificadorStByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Turns the example entity's values into EntitySearch criteria, serializes them and sends
        /// them through the same string-based search path as every other search.
        /// </summary>
        [Ignore]
        public IQueryable<LcfCodEspecificadorSt> GetLcfCodEspecificadorStByExample(LcfCodEspecificadorSt entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLcfCodEspecificadorStByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Same as GetLcfCodEspecificadorStByExample, but routed to the association-free search.
        /// </summary>
        [Ignore]
        public IQueryable<LcfCodEspecificadorSt> GetLcfCodEspecificadorStByExampleNoAssociations(LcfCodEspecificadorSt entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLcfCodEspecificadorStByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Builds one criterion, IdCest == idCest, serializes it and returns the first match of the
        /// association-free search, or null when no row has that id.
        /// </summary>
        [Ignore]
        public LcfCodEspecificadorSt GetLcfCodEspecificadorStByKey(int idCest)
        {
            var entitySearchList = new List<EntitySearch>();
            
            var es = new EntitySearch(typeof(LcfCodEspecificadorSt).Name);
            
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCest"));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCest));
			entitySearchList.Add(es);
            
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLcfCodEspecificadorStByEntitySearchNoAssociations(serialized, "").Select(r => r).FirstOrDefault();
        }
        
        [LcfCodEspecificadorStQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfCodEspecificadorSt> GetLcfCodEspecificadorStByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Follows the same authorization pattern as the other queries, keyed to this method's
            // name.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name != "GetLcfCodEspecificadorStByEntitySearch")))
            {
				var validationResultGetLcfCodEspecificadorStByEntitySearch = new LcfCodEspecificadorStQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
				if (validationResultGetLcfCodEspecificadorStByEntitySearch != AuthorizationResult.Allowed)
					throw (new DomainException(validationResultGetLcfCodEspecificadorStByEntitySearch.ErrorMessage));
                
                IsSecure = true;
            }

            // An empty definition means no criteria, so the whole table is returned unless a
            // j-expression filters it.
            List<EntitySearch> searchCriterias = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // *** Gather the search results and returns as IQueriralbe object
            string entityQueryExpression = string.Empty;
            var objParameterList = new List<ObjectParameter>();

            // The criteria are adjusted for disabled columns before field names are mapped and the
            // filter text is built. The builder appends its parameters to objParameterList, which
            // the j-expression converter below also uses.
            EntitySearch.AdjustExcludedFilters(searchCriterias, GetExcludedFilters());

            var newEs = EntitySearch.ReplaceFieldToFilterDataKey(searchCriterias, typeof(LcfCodEspecificadorSt), true);
            DbContextExtensions.GetEntityQueryExpression(newEs, ref entityQueryExpression, objParameterList);

            #region "Filtro pelo entitySerarch"
            // A converted j-expression is joined with " And ". Criteria "A" plus j-expression "B"
            // give "A And B", and a j-expression alone gives just "B".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objParameterList);
                if (!jEntitySql.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jEntitySql;
            }
            #endregion

            // With no filter at all, the predicate "true" keeps every row.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            var entities = DbContext.LCF_COD_ESPECIFICADOR_ST.Where(entityQueryExpression, objParameterList.ToArray());

            var result = entities.Select(entity0 => new LcfCodEspecificadorSt
            {
                CodCest = entity0.COD_CEST,
                CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
                DescCest = entity0.DESC_CEST,
                IdCest = entity0.ID_CEST,
                Inativo = entity0.INATIVO,
                IndicaSuperior = entity0.INDICA_SUPERIOR
            });

            return result;
        }

        
        [LcfCodEspecificadorStQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfCodEspecificadorSt> GetLcfCodEspecificadorStByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Mirrors GetLcfCodEspecificadorStByEntitySearch step for step, under its own
            // operation name for the authorization check.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name != "GetLcfCodEspecificadorStByEntitySearchNoAssociations")))
            {
				var validationResultGetLcfCodEspecificadorStByEntitySearchNoAssociations = new LcfCodEspecificadorStQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
				if (validationResultGetLcfCodEspecificadorStByEntitySearchNoAssociations != AuthorizationResult.Allowed)
					throw (new DomainException(validationResultGetLcfCodEspecificadorStByEntitySearchNoAssociations.ErrorMessage));
                
                IsSecure = true;
            }

            List<EntitySearch> searchCriterias = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // *** Gather the search results and returns as queriable object
            string entityQueryExpression = string.Empty;
            var objParameterList = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchCriterias, GetExcludedFilters());

            var newEs = EntitySearch.ReplaceFieldToFilterDataKey(searchCriterias, typeof(LcfCodEspecificadorSt), true);            
            DbContextExtensions.GetEntityQueryExpression(newEs, ref entityQueryExpression, objParameterList);

            #region "Filtro pelo entitySerarch"
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objParameterList);
                if (!jEntitySql.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jEntitySql;
            }
            #endregion

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            var entities = DbContext.LCF_COD_ESPECIFICADOR_ST.Where(entityQueryExpression, objParameterList.ToArray());

            var result = entities.Select(entity0 => new LcfCodEspecificadorSt
            {
                CodCest = entity0.COD_CEST,
                CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
                DescCest = entity0.DESC_CEST,
                IdCest = entity0.ID_CEST,
                Inativo = entity0.INATIVO,
                IndicaSuperior = entity0.INDICA_SUPERIOR
            });

            return result;
        }

        [LcfCodEspecificadorStQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfCodEspecificadorSt> GetPagedLcfCodEspecificadorSt(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!this.IsSecure && ((this.AuthorizationContext == null) || this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name != "GetPagedLcfCodEspecificadorSt")))
            {
				var validationResultGetPagedLcfCodEspecificadorSt = new LcfCodEspecificadorStQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
				if (validationResultGetPagedLcfCodEspecificadorSt != AuthorizationResult.Allowed)
					throw (new DomainException(validationResultGetPagedLcfCodEspecificadorSt.ErrorMessage));
                
                IsSecure = true;
            }

            List<EntitySearch> searchCriterias = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // *** Gather the search results and returns as IQueriralbe object
            string entityQueryExpression = string.Empty;
            var objParameterList = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(searchCriterias, GetExcludedFilters());

            var newEs = EntitySearch.ReplaceFieldToFilterDataKey(searchCriterias, typeof(LcfCodEspecificadorSt), true);
            DbContextExtensions.GetEntityQueryExpression(newEs, ref entityQueryExpression, objParameterList);
            #region "Filtro pelo entitySerarch"
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objParameterList);
                if (!jEntitySql.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jEntitySql;	
            }
            #endregion

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // Sorting by ID_CEST before Skip and Take gives the pages a fixed order, and LINQ to
            // Entities rejects Skip on unsorted input. With skip 20 and take 10, the query returns
            // rows 21 to 30 in ID_CEST order.
            var entities = DbContext.LCF_COD_ESPECIFICADOR_ST.Where(entityQueryExpression, objParameterList.ToArray())
				.OrderBy(entity0 => entity0.ID_CEST);

            var result = entities.Select(entity0 => new LcfCodEspecificadorSt
            {
                CodCest = entity0.COD_CEST,
                CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
                DescCest = entity0.DESC_CEST,
                IdCest = entity0.ID_CEST,
                Inativo = entity0.INATIVO,
                IndicaSuperior = entity0.INDICA_SUPERIOR
            }).Skip(skip).Take(take);

            return result;
        }
        /// <summary>
        /// Counts the rows that match the same criteria and disabled-column handling as the
        /// searches. It performs no authorization check of its own and takes no j-expression.
        /// Unlike the query methods, the count runs immediately.
        /// </summary>
        [Ignore]
        public int GetLcfCodEspecificadorStCounting(string serializedEntitySearch)
        {
            List<EntitySearch> searchCriterias = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // *** Gather the search results and returns as IQueriralbe object
            string entityQueryExpression = string.Empty;
            var objParameterList = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchCriterias, GetExcludedFilters());

            var newEs = EntitySearch.ReplaceFieldToFilterDataKey(searchCriterias, typeof(LcfCodEspecificadorSt), true);            
            DbContextExtensions.GetEntityQueryExpression(newEs, ref entityQueryExpression, objParameterList);

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            var entities = DbContext.LCF_COD_ESPECIFICADOR_ST.Where(entityQueryExpression, objParameterList.ToArray());

            var result = entities.Select(entity => 1).Count();
            return result;
        }
        
        
        
        [LcfCodEspecificadorStUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLcfCodEspecificadorSt(LcfCodEspecificadorSt entity)
        {
            // Checks update authorization the same way the queries do, then applies the entity to
            // the shared context as an update with no original values. When called through Submit,
            // SaveChanges runs afterwards in PersistChangeSet.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name != "UpdateLcfCodEspecificadorSt"))))
            {
                AuthorizationResult validationResultUpdateLcfCodEspecificadorSt = new LcfCodEspecificadorStUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (validationResultUpdateLcfCodEspecificadorSt != AuthorizationResult.Allowed)
                    throw (new DomainException(validationResultUpdateLcfCodEspecificadorSt.ErrorMessage));
                
                IsSecure = true;
            }

                      
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }
        
        [LcfCodEspecificadorStInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLcfCodEspecificadorSt(LcfCodEspecificadorSt entity)
        {
            // After a successful save, Submit refreshes the keys of inserted entities and, when
            // mapping is on, records both the old and the new key.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name != "InsertLcfCodEspecificadorSt"))))
            {
                AuthorizationResult validationResultInsertLcfCodEspecificadorSt = new LcfCodEspecificadorStInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (validationResultInsertLcfCodEspecificadorSt != AuthorizationResult.Allowed)
                    throw (new DomainException(validationResultInsertLcfCodEspecificadorSt.ErrorMessage));
                
                IsSecure = true;
            }

                      
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }
        
        [LcfCodEspecificadorStDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLcfCodEspecificadorSt(LcfCodEspecificadorSt entity)
        {
            // Deletes go through the same authorization pattern. Mappings that Submit records for
            // them carry a null RealValue.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name != "DeleteLcfCodEspecificadorSt"))))
            {
                AuthorizationResult validationResultDeleteLcfCodEspecificadorSt = new LcfCodEspecificadorStDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (validationResultDeleteLcfCodEspecificadorSt != AuthorizationResult.Allowed)
                    throw (new DomainException(validationResultDeleteLcfCodEspecificadorSt.ErrorMessage));
                
                IsSecure = true;
            }

                      
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
    }
}

/*
 * Serves the TbcFilial entity through a WCF RIA Services domain service backed by an Entity
 * Framework context: queries project TBC_FILIAL rows into TbcFilial objects, and the insert,
 * update and delete operations apply an entity to that context. The context comes from a
 * constructor or is built on first use from the stored connection string and headers. Submit wraps
 * the base submit pipeline. It can record each entity's key before saving, and after an error-free
 * save it refreshes inserted keys and builds key mappings. PersistChangeSet opens a ReadCommitted
 * transaction scope, except for SQLite; Submit completes it on success and disposes it in its
 * finally block. Each query method first checks authorization unless IsSecure is already set, then
 * turns a serialized search list, plus an optional extra expression, into an Entity SQL where
 * clause.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Financeiro.BM;
using System;
using System.Reflection;
using System.Transactions;
using Beltaro.Financeiro.View.BM;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardFinanceiro
{
    /// <summary>
    /// The service is exposed to clients, implements the data service context interface used by the
    /// save and metadata helpers, and is registered under a domain identifier with a code processor
    /// type. State is per instance, except the security helper, which is static and shared.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewDashboardFinanceiroDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class DashboardFinanceiroDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region "variables"
        /// <summary>
        /// Guards Initialize so that base initialization, authorization context creation and proxy
        /// disabling run once per instance, even though SaveEntities and both SubmitData overloads
        /// call Initialize on every call.
        /// </summary>
        private bool _isInitialized;
		private bool[] _trueMetaCondition = new[] { true };
		private bool[] _falseMetaCondition = new bool[0];
		/// <summary>
		/// True only while SaveEntities(..., true) is inside its call to Submit; Submit reads it to
		/// decide whether to capture keys before saving and to build mappings afterwards.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Filled by Submit and cleared at the start of each non-empty SaveEntities call.
		/// SaveEntities returns this same list instance, so a later SaveEntities call on the
		/// service empties the list an earlier caller still holds.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		/// <summary>
		/// Set by Submit to the change set it is processing and read back through GetChangeSet;
		/// null until the first Submit.
		/// </summary>
		private ChangeSet currentChangeSet = null;
		/// <summary>
		/// Used only when the context is built lazily; the parameterless, headers-only and
		/// context-taking constructors leave it as an empty string.
		/// </summary>
		private string connectionString;
		/// <summary>
		/// Static, so one resolved helper is shared by every service instance in the process.
		/// </summary>
		private static ISecurityHelper _securityHelper;
		/// <summary>
		/// Written only in the DbContext getter when that getter builds the context, so it stays
		/// false when a context was passed to a constructor.
		/// </summary>
		private bool _hasGpeconControl = false;
		/// <summary>
		/// Created in PersistChangeSet during base.Submit, then completed and disposed by Submit.
		/// It stays null for SQLite and between submits.
		/// </summary>
		private TransactionScope transactionScope = null; 
		#endregion "variables"
        /// <summary>
        /// True when the operations executed by the domain service were authorized
        /// </summary>
        public bool IsSecure { get; set; }
		
		/// <summary>
		/// Passed to the context constructor and to each security helper call, so it must be set
		/// before the context is first built.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		
        /// <summary>
        /// Hidden from clients by Ignore and resolved by name on first use.
        /// </summary>
        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // If resolution throws, the exception is swallowed and the field stays null, so
                // the next access tries again. Callers check IsNull and fall back to 0 or an empty
                // array.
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
		
		#region "HasGpeconControl property"

        /// <summary>
		/// Gets a value of the client user control
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }
		#endregion "HasGpeconControl property"
		
		#region "context"

        /// <summary>
		/// Gets the database context
        /// </summary>
		protected Beltaro.Financeiro.View.BM.BeltaroFinanceiro DbContext
        {
            get
            {
                // Built only once. A context supplied through a constructor is used as it is and
                // does not get the timeout or Gpecon setting below.
                if ((_dbContext == null))
                {
				// The command timeout on the underlying ObjectContext is set to 180 seconds for
				// every query issued through this context.
				_dbContext = new Beltaro.Financeiro.View.BM.BeltaroFinanceiro(this.connectionString, this.Headers);
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
				// A user flagged as multi-Gpecon whose IdGpecon equals IdBeltaro is treated as
				// having no Gpecon control. Otherwise control applies when IdGpecon is positive.
				// This value is computed only once, when the context is first built, so it is
				// false until DbContext is first accessed.
				_hasGpeconControl = _dbContext.IsUserMultiGpecon && _dbContext.IdGpecon == _dbContext.IdBeltaro ? false : _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }
		private Beltaro.Financeiro.View.BM.BeltaroFinanceiro _dbContext;

        /// <summary>
        /// Returns the full display name of the assembly that defines the context type, including
        /// its version, culture and public key token parts.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Financeiro.View.BM.BeltaroFinanceiro).Assembly.FullName;
        }
		
		/// <summary>
		/// Gets access to the EF's Database property
		/// </summary>
        public System.Data.Entity.Database Database
        {
            // Reading this property builds the context if it does not exist yet.
            get
            {
                return this.DbContext.Database;
            }
        }

        /// Constructor of the service
		public DashboardFinanceiroDomainService() : this("", null, null)
        {
        }

		/// <summary>
		/// Stores the connection string and lets the context be built lazily with no headers.
		/// </summary>
		public DashboardFinanceiroDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

		/// <summary>
		/// Headers only; the lazily built context gets an empty connection string.
		/// </summary>
		public DashboardFinanceiroDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// Uses a ready-made context. Dispose will dispose it, so the service takes ownership of
        /// it.
        /// </summary>
        public DashboardFinanceiroDomainService(Beltaro.Financeiro.View.BM.BeltaroFinanceiro dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }
		
		/// <summary>
		/// Every other constructor delegates here. Storing dataContext in _dbContext means the
		/// DbContext getter will not build a second context.
		/// </summary>
		public DashboardFinanceiroDomainService(string connectionString, Beltaro.Financeiro.View.BM.BeltaroFinanceiro dataContext, Dictionary<string, string> headers)
        {
			this.connectionString = connectionString;
			this.Headers = headers;
			_dbContext = dataContext;
		}
		#endregion "context"

		#region "save operations"

        /// <summary>
        /// Save multiple changes to the current database during execution of the current operation
        /// </summary>
        /// <param name="changeSetEntries">List of changes</param>
        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default, so callers get the list of DataKeyMapping entries
            // back.
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Save multiple changes to the current database during execution of the current operation
        /// </summary>
        /// <param name="changeSetEntries">List of changes</param>
        /// <param name="ctrlKeyMapping">true to produce entity key mappings</param>
        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and no initialization
            // or submit happens; callers must handle both outcomes.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            else
            {
                // Repeated calls are no-ops once the service is initialized.
                this.Initialize(this);
                this._keyMappings.Clear();
                // The flag is set just for this Submit call and reset afterwards, so SubmitData
                // calls do not produce mappings.
                this._controlKeyMapping = ctrlKeyMapping;
                this.Submit(new ChangeSet(changeSetEntries));
                this._controlKeyMapping = false;
                return this._keyMappings;
            }
        }

		/// <summary>
		/// Runs the count in the query provider, so RIA Services can get a total count without
		/// loading the rows.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
		
		/// <summary>
		/// Runs the setup once per instance. _isInitialized is set only after every step has
		/// succeeded.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The authorization context is created before the attribute checks in the query
                // and change methods look at AuthorizationContext.
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Disabling proxy creation makes entities load as their plain types. Reaching the
                // context here also builds it if it does not exist yet.
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Get the change set for the current operation
        /// </summary>
        /// <returns>It return the entities that will be affected by the performed operation</returns>
        [IgnoreAttribute()]
        public System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Saves the changes of the current context
        /// </summary>
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            // Checks the field instead of the property, so when no context was ever built nothing
            // is saved and the method still returns true.
            try
            {
                if (this._dbContext != null)
                {
                    this.DbContext.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a DomainException that carries the complete message
                // chain with the given prefix. The method returns true whenever no exception
                // occurs.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

		#region "dispose"
        /// <summary>
        /// Disposes the context whether it was built here or supplied through a constructor, and
        /// only when disposing is true.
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
		#endregion "dispose"
        #endregion "save operations"
        
		#region "DbContext"

        /// <summary>
        /// Returns the Entity Data Model
        /// </summary>
        [Ignore()]
        public Beltaro.Financeiro.View.BM.BeltaroFinanceiro GetEDM()
        {
            // Builds the context on demand through the DbContext property.
            return this.DbContext;
        }

        /// <summary>
        /// Add data changes to the context
        /// </summary>
        /// <param name="changedEntity">entity recovered from the client</param>
        /// <param name="originalEntity">original entity recovered from the server</param>
        /// <param name="operation">operation applied to the entity</param>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
			// Applies the client entity to the context against the original entity. Nothing is
			// saved until SaveCustomChanges or a submit runs SaveChanges.
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

		/// <summary>
		/// Returns 0 when no security helper could be resolved or when the helper returns null.
		/// </summary>
		private int CurrentIdBeltaro(string connection)
        {
			if (SecurityHelper.IsNull())
				return 0;
			else
				return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }
		
		/// <summary>
		/// Same fallback rule as CurrentIdBeltaro, but without a connection argument.
		/// </summary>
		private int CurrentIdGpEcon()
        {
			if (SecurityHelper.IsNull())
				return 0;
			else
				return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        /// <summary>
        /// Get a list of integers representing the brands
        /// in which the authenticated user can access
        /// </summary>
        private int[] CurrentIdFiliais()
        {
			// Falls back to an empty array, never null, so callers can enumerate the result
			// without checking.
			if (SecurityHelper.IsNull())
				return new int[0];
			else
				return SecurityHelper.GetCurrentUserBrandInfo(this.Headers) ?? new int[0];
        }

        /// <summary>
        /// Submit a ChangeSetEntry to the server for saving data
        /// </summary>
        /// <param name="context">DomainServicecontext to identify the server side DomainService object, this parameter can be null</param>
        /// <param name="changedEntity">The client's entity in its state after the modifications were applied on the client</param>
        /// <param name="originalEntity">The entity. This will be the value that matches the entity data store.</param>
        /// <param name="operation">A value that indicates the type of modification applied to the entity</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Builds one entry with id 0. The operation is converted by name with Enum.Parse, so
            // each ChangeOperation value used must have a DomainOperation member of the same name,
            // or an ArgumentException is thrown. HasMemberChanges marks the entry as modified.
            ChangeSetEntry[] changeSetEntry = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity,
                (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            // With no context given, the service initializes against itself.
            if (context == null)
            {
                this.Initialize(this);
            }
            else
            {
                this.Initialize(context);
            }
            // Key mapping follows _controlKeyMapping, which is false outside SaveEntities, so no
            // mappings are produced here.
            this.Submit(new ChangeSet(changeSetEntry));
        }

        /// <summary>
        /// Submit an entity list to the server for saving data
        /// </summary>
        /// <param name="context">DomainServicecontext to identify the server side DomainService object, this parameter can be null</param>
        /// <param name="entityChanges">Entity changes</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing or submitting.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            // Entry ids are the list positions 0 to n-1, which keeps them unique within the change
            // set.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                    (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
            {
                this.Initialize(this);
            }
            else
            {
                this.Initialize(context);
            }
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Invokes a SaveChanges to the context
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves changes added through AddCustomChanges directly. This bypasses Submit, so no
            // transaction scope is opened and no key mappings are built.
            this.InvokeSaveChanges();
        }

		/// <summary>
		/// Returns true, so Submit never stops at validation.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
        {
			return true;
        }

		/// <summary>
		/// Called by Submit after keys are captured and before base.Submit; it leaves the change
		/// set as it is.
		/// </summary>
		private void OnSavingChanges(ChangeSet changeSet)
        {
        }

		/// <summary>
		/// Runs last in Submit, after the transaction scope has been disposed and OnSavedChanges
		/// has run.
		/// </summary>
		private void SaveMedia(ChangeSet changeSet)
		{
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
		}

        /// <summary>
        /// Called after the finally block, so it runs even when the change set has errors, but not
        /// when Submit throws.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope is opened and before
        /// SaveChanges.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called only when the change set has no errors, after key mappings are built and before
        /// the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
		
        /// <summary>
        /// Returns its input unchanged; Submit stores whatever it returns as the current change
        /// set.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
			return changeSet;
        }

        /// <summary>
        /// Order of steps: adjust, validate, optionally capture keys, call base.Submit (which runs
        /// the entity methods and then PersistChangeSet), refresh keys and build mappings, then
        /// complete the scope. The scope is disposed in finally, and the post-save hooks run after
        /// that.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
			try
            {
				// The adjusted set replaces both the field and the local variable, so every later
				// step works on the same object.
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				
				// Returning false here still runs the finally block, which finds no scope at this
				// point.
				if (!this.OnValidatingChanges(changeSet))
                {
                    return false;
				}

                // Initiate key mapping
				Dictionary<object, object> entityKeyIndex = new Dictionary<object, object>();

                // Captures each entity's key before saving. Key values are joined with ":::". For
                // example, a composite key A=1, B=2 gives "1:::2", and a new entity with
                // IdFilialPfj 0 gives "0". Types with no declared keys use the EntityUniqueKey
                // property instead.
                if (this._controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");

                        string tempKey = String.Join(":::", from p in keyProperties select entry.Entity.GetPropertyValue(p));
                        // A null single key value joins to an empty string, so that entity is left
                        // out of the index. Dictionary.Add throws if an equal entity is already
                        // indexed, and the catch below turns that into a DomainException.
                        if (!tempKey.IsNullOrEmpty()) entityKeyIndex.Add(entry.Entity, tempKey);
                    }
                }
                
				this.OnSavingChanges(changeSet);
				
                // The base pipeline calls InsertTbcFilial, UpdateTbcFilial or DeleteTbcFilial for
                // each entry and then PersistChangeSet. Errors found during the submit are
                // recorded on the change set rather than thrown.
                result = base.Submit(changeSet);

                // DomainExceptions are thrown when there is an error during the submit to the database
                // only when an error occur no exception is thrown this if statement exists to prevent errors like that
                if (!changeSet.HasError)
                {
                    // Keys are refreshed and mappings built only when no entry has errors.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Refresh the entity keys
                        if ((entry.Entity is Data.Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                            ((Data.Entity)entry.Entity).RefreshKeys();

                        // Only entities captured before the save get a mapping. The key is read
                        // again after RefreshKeys so that it reflects database-assigned values.
                        if (this._controlKeyMapping && entityKeyIndex.ContainsKey(entry.Entity))
                        {
                            // Production the list of KeyMappings
                            Type entityType = entry.Entity.GetType();
                            List<string> keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");

                            // For example, an insert captured as "0" that the database numbered 57
                            // maps TempValue "0" to RealValue "57". An update maps the key to
                            // itself, and a delete gets RealValue null.
                            string realKey = String.Join(":::", from p in keyProperties select entry.Entity.GetPropertyValue(p));
                            if (!realKey.IsNullOrEmpty())
                            {
                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? entityKeyIndex[entry.Entity].ToString() : realKey,
                                });
                            }
                        }
                    }

					this.OnTransactedChanges(changeSet);
					
					// The scope is completed only on success. When HasError is true, the finally
					// block disposes it without Complete, so the transaction rolls back.
					if (!this.transactionScope.IsNull())
						this.transactionScope.Complete();
				}
			}
			catch (Exception ex)
            {
                // Every exception, including a DomainException raised by an authorization check,
                // is rethrown as a new DomainException that keeps the message and the inner
                // exception.
                throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Nulling the field after disposal means the next Submit starts without a stale
				// scope.
				if (!this.transactionScope.IsNull())
				{
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}
			
			// Reached only when nothing was thrown, whether or not the change set has errors.
			this.OnSavedChanges(changeSet);
			this.SaveMedia(changeSet);
			
			return result;
        }

        /// <summary>
        /// Called by base.Submit. The scope it opens stays open after it returns and is closed by
        /// Submit.
        /// </summary>
        protected override bool PersistChangeSet()
        {
			// SQLite gets no scope. For other providers, Required joins an ambient transaction if
			// one exists; the library then requires the ambient isolation level to match
			// ReadCommitted, otherwise constructing the scope throws.
			this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(TransactionScopeOption.Required, new TransactionOptions() 
			{ 
				IsolationLevel = IsolationLevel.ReadCommitted
			}); 
			this.OnTransactingChanges(this.ChangeSet);
            // SaveChanges runs inside the scope, so the save commits only when Submit completes
            // the scope.
            bool result = this.InvokeSaveChanges();
            return result;
        }
		#endregion "DbContext"

        #region "GetMetaData"
		
		[Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
			// Delegates to the context, which builds the property metadata for the named entity
			// and parent path.
			return this.GetEDM().GetBmEntityProperties(entityName, parentDataPath);
		}
		
		[Ignore()]
		public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the metadata list to a string. An entity name that is not recognised
            // gives a serialized empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
		}
		
		[Ignore()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			List<BeltaroEntityReferenceInfo> metaDataInfo = new List<BeltaroEntityReferenceInfo>();

			// Only an exact match of the full type name produces an entry; any other name leaves
			// the list empty.
			if (entityName.InList("Beltaro.Adm.Fin.Consulta.BV.DashboardFinanceiro.TbcFilial"))
			{
				// The clear, query and counting names refer to ClearTbcFilial, GetPagedTbcFilial
				// and GetTbcFilialCounting in this class. The EDM name and the property list are
				// read by reflection from the TbcFilial type, and forceAll is passed through to
				// the property lookup.
				metaDataInfo.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "TbcFilial",
					NameSpace = "Beltaro.Adm.Fin.Consulta.BV.DashboardFinanceiro",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "TbcFilial",
					ClearMethodName = "ClearTbcFilial",
					QueryMethodName = "GetPagedTbcFilial",
					CountingMethodName = "GetTbcFilialCounting",
					EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DashboardFinanceiro.TbcFilial"), "EdmEntityName"),
					Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DashboardFinanceiro.TbcFilial"), false, forceAll)
				});
			}

			return metaDataInfo;
		}

		[Ignore()]
		public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: a registration name, then the text of an embedded resource read from
            // this assembly. The erp flag selects which resource is used.
            if (erp)
            {
				return new[] { 
					"AdmFinConsulta_ClientErpDataDomainsFactory",
					AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) 
				};
            }
            else
            {
				return new[] { 
					"AdmFinConsulta_MobileDataDomains",
					AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) 
				};
            }
        }

		[Ignore()]
		public string[] GetClientService(bool erp)
        {
            // Same pair layout as GetClientDomains, for the client service script.
            if (erp)
            {
				return new[] { 
					"AdmFinConsulta_DashboardFinanceiroClientErpService",
					AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.DashboardFinanceiroClientErpService.res", Assembly.GetExecutingAssembly()) 
				};
            }
            else
            {
				return new[] { 
					"AdmFinConsulta_dashboardFinanceiroService",
					AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.dashboardFinanceiroService.res", Assembly.GetExecutingAssembly()) 
				};
            }
        }

        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, so callers always get no factory entries.
            if (erp)
            {
                return new string[0]; 
			}
            else
            {
                return new string[0];
			}
        }

        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches return an empty array.
            if (erp)
            {
                return new string[0]; 
			}
            else
            {
                return new string[0];
			}
        }
		
		#endregion "GetMetaData"

        #region "getTbcFilial"

        /// <summary>
        /// Clear the context
        /// </summary>
        [Ignore()]
        public IEnumerable<TbcFilial> ClearTbcFilial()
        {
            // Returns one default-constructed TbcFilial, which a client can use as a blank record.
            List<TbcFilial> result = new List<TbcFilial>();
            result.Add(new TbcFilial());
            return result;
        }

        /// <summary>
        /// Method responsible for returning the tbcFilial
        /// </summary>
        [TbcFilialQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
        public IQueryable<TbcFilial> GetTbcFilial()
        {
           //the entity result
           IQueryable<TbcFilial> result;

            // Skipped once IsSecure is true. Otherwise the attribute is checked explicitly, unless
            // this call is the RIA operation of the same name running with an authorization
            // context, where the framework has already checked it. A direct server-side call with
            // no ServiceContext is therefore checked here, and after it passes, later calls on
            // this instance skip all checks.
            if (!this.IsSecure && (this.AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetTbcFilial"))))
            {
                var authorizeAttribute = new TbcFilialQueryCustomAuthorizationAutoAttribute();
               AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // creating the query
			var query = this.DbContext.TBC_FILIAL.Select(entity0 => new TbcFilial { 
				IdFilialPfj = entity0.ID_FILIAL_PFJ});
			
			// The query is deferred and projects only ID_FILIAL_PFJ. It runs when the caller
			// enumerates it, which can be after this method returns.
			result = query;
				   
            return result;
        }

        /// <summary>
        /// [Internal] Method responsible for returning the tbcFilial
        /// </summary>
        [Ignore()]
        [TbcFilialQueryCustomAuthorizationAuto()]
        public IQueryable<TbcFilial> GetTbcFilialNoAssociations()
        {
           //the entity result
           IQueryable<TbcFilial> result;

            // Same authorization rule as GetTbcFilial under this method's own name; the query it
            // returns is identical.
            if (!this.IsSecure && (this.AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetTbcFilialNoAssociations"))))
            {
                var authorizeAttribute = new TbcFilialQueryCustomAuthorizationAutoAttribute();
               AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // creating the query
			var query = this.DbContext.TBC_FILIAL.Select(entity0 => new TbcFilial { 
				IdFilialPfj = entity0.ID_FILIAL_PFJ});
			
			result = query;
				   
            return result;
        }

        /// <summary>
        /// Turns columns the context lists as filtering-disabled into search field names in two
        /// forms. For example, a disabled "TBC_FILIAL.ID_FILIAL_PFJ" adds "TbcFilial|IdFilialPfj"
        /// and "TbcFilial|TBC_FILIAL.ID_FILIAL_PFJ".
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var results = new List<string>();

            string[] excludedLists = this.GetEDM().GetFilteringDisabledList("TBC_FILIAL");
            if (excludedLists.Length > 0)
            {
                if (excludedLists.Contains("TBC_FILIAL.ID_FILIAL_PFJ"))
                {
					results.Add("TbcFilial|IdFilialPfj");
					results.Add("TbcFilial|TBC_FILIAL.ID_FILIAL_PFJ");
                }
            }
            return results;
        }

        /// <summary>
		/// [Internal] Add an entity search to the cache
		/// </summary>
		/// <param name="entitySearchId">Guid representing the search</param>
        /// <param name="searchDefinition">An entity search definition</param>
        [Ignore()]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The cache key is the Guid's string form, which is the same key
			// GetTbcFilialByEntitySearchId and RemoveEntitySearchId use.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		/// <summary>
		/// [Internal] Remove an entity search from the cache
		/// </summary>
		/// <param name="entitySearchId">Guid representing the search</param>
        [Ignore()]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

        /// <summary>
        /// [Internal] Method to retrieve an entity based on a cached entity search
		/// </summary>
		/// <param name="entitySearchId">Guid representing the search</param>
        [Ignore()]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchId(Guid entitySearchId)
        {
			// A missing or non-string cache entry gives null. That is treated as an empty search,
			// so every row is returned.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return this.GetTbcFilialByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// [Internal] Method to retrieve an entity based on a cached entity search
		/// </summary>
		/// <param name="entitySearchId">Guid representing the search</param>
        [Ignore()]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// Same lookup as above; the null case also returns every row.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return this.GetTbcFilialByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
		
		[Ignore()]
        public IQueryable<TbcFilial> GetTbcFilialByExample(TbcFilial entity)
        {
            // Converts the example entity into a search list and serializes it, so it goes through
            // the same string path that client searches use.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetTbcFilialByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore()]
        public IQueryable<TbcFilial> GetTbcFilialByExampleNoAssociations(TbcFilial entity)
        {
            // Same conversion as GetTbcFilialByExample, routed to the NoAssociations query.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetTbcFilialByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        /// <summary>
        /// Builds one filter, IdFilialPfj == key, and returns the first match, or null when no row
        /// has that key.
        /// </summary>
        [Ignore()]
        public TbcFilial GetTbcFilialByKey(int idFilialPfj)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();

            EntitySearch filter = new EntitySearch("TbcFilial");
            filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdFilialPfj"));
            filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonValue, idFilialPfj));

            entitySearch.Add(filter);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetTbcFilialByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
		
		/// <summary>
        /// Method to retrieve an entity based on a serialized entity search
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        [TbcFilialQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // check security settings
            if (!this.IsSecure)
            {
                // Same once-per-instance authorization rule as GetTbcFilial, keyed to this
                // method's operation name.
                if (this.AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetTbcFilialByEntitySearch")))
                {
                    var authorizeAttribute = new TbcFilialQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }

            // A null or empty string means no filters.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> sqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Gives the search list the disabled field names from GetExcludedFilters, so it can be
            // adjusted for them before translation.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            // Maps the search's entity field names to data keys of TbcFilial before the where
            // clause is built.
            var entitySearch1 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcFilial), true);
			// Writes the Entity SQL condition into sqlWhere and its values into sqlParameters,
			// using the alias "it" that the string Where expects.
			DbContextExtensions.GetEntityQueryExpression(entitySearch1, ref sqlWhere, sqlParameters, "", "it");
			
			// The extra expression is translated into the same parameter list and joined with "
			// And ". For example, "A" plus "B" gives "A And B", and an empty first part gives just
			// "B".
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var jSqlWhere = this.GetEDM().JExpressionToEntitySql(jEntitySearch, sqlParameters);

				if (!jSqlWhere.IsNullOrEmpty())
					sqlWhere = sqlWhere + (sqlWhere.IsNullOrEmpty() ? "" : " And ") + jSqlWhere;
			}

            // With no conditions at all, "true" makes the Where match every row.
            if (sqlWhere.IsNullOrEmpty()) sqlWhere = ("true");

            // Deferred; the filter and projection run in the database when the result is
            // enumerated.
            var query = this.DbContext.TBC_FILIAL.Where(sqlWhere, sqlParameters.ToArray()).Select(entity0 => new TbcFilial { 
				IdFilialPfj = entity0.ID_FILIAL_PFJ});
			
            return query;
        }

        /// <summary>
        /// Method to retrieve an entity based on a serialized entity search
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        [TbcFilialQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // check security settings
            if (!this.IsSecure)
            {
                // Same authorization rule under this method's own name. The search handling below
                // is the same as GetTbcFilialByEntitySearch.
                if (this.AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetTbcFilialByEntitySearchNoAssociations")))
                {
                    var authorizeAttribute = new TbcFilialQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> sqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            var entitySearch1 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcFilial), true);
			DbContextExtensions.GetEntityQueryExpression(entitySearch1, ref sqlWhere, sqlParameters, "", "it");
			
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var jSqlWhere = this.GetEDM().JExpressionToEntitySql(jEntitySearch, sqlParameters);

				if (!jSqlWhere.IsNullOrEmpty())
					sqlWhere = sqlWhere + (sqlWhere.IsNullOrEmpty() ? "" : " And ") + jSqlWhere;
			}

            if (sqlWhere.IsNullOrEmpty()) sqlWhere = ("true");

            var query = this.DbContext.TBC_FILIAL.Where(sqlWhere, sqlParameters.ToArray()).Select(entity0 => new TbcFilial { 
				IdFilialPfj = entity0.ID_FILIAL_PFJ});
			
            return query;
        }
        [Ignore()]
        [TbcFilialQueryCustomAuthorizationAuto()]
        public IQueryable<TbcFilial> GetPagedTbcFilial(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // check security settings
            if (!this.IsSecure)
            {
                // Same authorization rule under this method's own name.
                if (this.AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetPagedTbcFilial")))
                {
                    var authorizeAttribute = new TbcFilialQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }

            // Same filter building as GetTbcFilialByEntitySearch, including the extra expression.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> sqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

			var entitySearch1 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcFilial), true);
			DbContextExtensions.GetEntityQueryExpression(entitySearch1, ref sqlWhere, sqlParameters, "", "it");
			
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var jSqlWhere = this.GetEDM().JExpressionToEntitySql(jEntitySearch, sqlParameters);

				if (!jSqlWhere.IsNullOrEmpty())
					sqlWhere = sqlWhere + (sqlWhere.IsNullOrEmpty() ? "" : " And ") + jSqlWhere;
			}
			
            if (sqlWhere.IsNullOrEmpty()) sqlWhere = ("true");

            // Ordering by ID_FILIAL_PFJ before Skip and Take gives stable pages, and LINQ to
            // Entities needs an ordered query to translate Skip. For example, skip 20 and take 10
            // return the 21st to 30th rows by ID.
            var query = this.DbContext.TBC_FILIAL.Where(sqlWhere, sqlParameters.ToArray()).OrderBy(entity0 => entity0.ID_FILIAL_PFJ).Select(entity0 => new TbcFilial { 
				IdFilialPfj = entity0.ID_FILIAL_PFJ}).Skip(skip).Take(take);
			
            return query;
        }

        /// <summary>
        /// Method to count how many TbcFilial there is in DbContext's table based on the sent search
        /// </summary>
        /// <returns>Int with the number of TbcFilial that matches the search</returns>
        [Ignore()]
        public int GetTbcFilialCounting(string serializedEntitySearch)
        {
            // Takes only the serialized search; unlike the paged query, there is no extra
            // expression parameter here.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> sqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var entitySearch1 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcFilial), true);
			DbContextExtensions.GetEntityQueryExpression(entitySearch1, ref sqlWhere, sqlParameters, "", "it");
            if (sqlWhere.IsNullOrEmpty()) sqlWhere = ("true");

            // Selecting a constant before Count lets the provider count in the database. The
            // result is 0 when nothing matches.
            var query = this.DbContext.TBC_FILIAL.Where(sqlWhere, sqlParameters.ToArray()).Select(entity => 1).Count();
            int count = query;
            return count;
        }
        #endregion "getTbcFilial"
				
        #region "TbcFilialActions"
		[TbcFilialUpdateCustomAuthorizationAuto()]
		[Update]
        public void UpdateTbcFilial(TbcFilial entity)
        {
            // check security settings
            if (!this.IsSecure)
            {
                // Same authorization rule, checked with the update attribute under this method's
                // own name.
                if (this.AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "UpdateTbcFilial")))
                {
                    var authorizeAttribute = new TbcFilialUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			
			// The change is applied to the context with no original entity. It is saved later,
			// when PersistChangeSet runs SaveChanges inside the transaction scope.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }
		
		[TbcFilialInsertCustomAuthorizationAuto()]
        [Insert]
        public void InsertTbcFilial(TbcFilial entity)
        {
            // check security settings
            if (!this.IsSecure)
            {
                // Same authorization rule, checked with the insert attribute under this method's
                // own name.
                if (this.AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "InsertTbcFilial")))
                {
                    var authorizeAttribute = new TbcFilialInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			
			// Adds the entity to the context. Its database key is read back later by RefreshKeys
			// in Submit.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }
		
        [TbcFilialDeleteCustomAuthorizationAuto()]
		[Delete]
        public void DeleteTbcFilial(TbcFilial entity)
        {
            // check security settings
            if (!this.IsSecure)
            {
                // Same authorization rule, checked with the delete attribute under this method's
                // own name.
                if (this.AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "DeleteTbcFilial")))
                {
                    var authorizeAttribute = new TbcFilialDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			
			// Marks the entity for deletion. Submit gives a deleted entity's mapping a null
			// RealValue.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }
		#endregion TbcFilialActions
		
    }
}

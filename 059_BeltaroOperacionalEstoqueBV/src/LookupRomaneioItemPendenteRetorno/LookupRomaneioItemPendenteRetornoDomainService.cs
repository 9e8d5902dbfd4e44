/*
 * Serves a read-and-write lookup of LookupRomaneioItemPendenteRetorno rows as a RIA domain service
 * over an Entity Framework context, which it creates lazily from connectionString and Headers and
 * disposes with the service. Reads start from
 * LookupRomaneioItemPendenteRetorno.OnSearchingReplacement. Serialized EntitySearch filters are
 * first stripped of excluded fields, mapped to data keys and compiled into an Entity SQL
 * predicate, which can be AND-ed with a jEntitySearch expression. Writes enter through
 * SaveEntities or SubmitData and reach the overridden Submit. Submit records pre-save keys, then
 * calls base.Submit, whose PersistChangeSet opens a read-committed TransactionScope (except for
 * SQLite) and saves the context. Submit then completes and disposes that scope and reports the
 * post-save keys.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Reflection;
using System.Data.Entity.Core.Objects;
using System.Transactions;

using Beltaro.Data;
using Beltaro.Documento.BM;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;

namespace Beltaro.Operacional.Estoque.BV.LookupRomaneioItemPendenteRetorno
{
    /// <summary>
    /// Processes operations as defined within the 'LookupRomaneioItemPendenteRetornoDomainService' model.
    /// </summary>
    [DomainIdentifierAttribute("ProcessorOverviewLookupRomaneioItemPendenteRetornoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess]

    public class LookupRomaneioItemPendenteRetornoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Makes Initialize(context) run only once per instance, so SubmitData and SaveEntities can
        /// call it on every submit without rebuilding the authorization context.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Handed to the context constructor when DbContext creates the context lazily; the
        /// parameterless and header-only constructors leave it as an empty string.
        /// </summary>
        private string connectionString;

		/// <summary>
		/// Static, so one resolved helper is shared by every instance of this service.
		/// </summary>
		static ISecurityHelper _securityHelper;
		bool _hasGpeconControl = false;

        #region "Members"

        /// <summary>
        /// Either injected through the constructor or created by the DbContext getter; Dispose
        /// disposes it in both cases, so an injected context must not be reused after this service
        /// is disposed.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;

        public bool IsSecure { get; set; }

        /// <summary>
        /// Forwarded to the context constructor and to the security helper lookups; the
        /// constructors allow it to be null.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Resolves the helper by name on first access. Any exception during resolution is
        /// swallowed, which leaves the field null, so the next access tries again. Callers must
        /// expect null, as CurrentIdBeltaro and CurrentIdGpEcon do.
        /// </summary>
        [IgnoreAttribute]
        static ISecurityHelper SecurityHelper  
        { 
            get
            {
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
		/// Reads false until the DbContext getter has created the context itself.
		/// </summary>
		public bool HasGpeconControl { get { return _hasGpeconControl; } }

        #endregion

        #region "Properties"

        /// <summary>
        /// Every caller that needs the context comes through here or through GetEDM, so the first
        /// access decides the connection, the headers and the 180-second command timeout.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
					// This flag is computed only when the context is created here. When a context
					// is passed to the constructor, _dbContext is already set, so HasGpeconControl
					// stays false. The flag requires IdGpecon > 0, plus either a user who is not
					// multi-Gpecon or an IdGpecon that differs from IdBeltaro.
					_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full name of the assembly that holds the context type, not of the assembly
        /// that holds this service.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this creates the context if it does not exist yet.
        /// </summary>
        public Database Database
        {
            get { return DbContext.Database; }
        }

        #endregion

        #region "Constructors"

        /// <summary>
        /// Constructor for the <see cref="LookupRomaneioItemPendenteRetornoDomainService"/>.
        /// </summary>
        public LookupRomaneioItemPendenteRetornoDomainService()
            : this(String.Empty, null, null)
        {
        }

        /// <summary>
        /// Constructor for the <see cref="LookupRomaneioItemPendenteRetornoDomainService"/>.
        /// </summary>
        /// <param name="connectionString">Database connection string.</param>
        public LookupRomaneioItemPendenteRetornoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Constructor for the <see cref="LookupRomaneioItemPendenteRetornoDomainService"/>.
        /// </summary>
        /// <param name="headers">Request headers.</param>
        public LookupRomaneioItemPendenteRetornoDomainService(Dictionary<string, string> headers)
            : this(String.Empty, null, headers)
        {
        }

        /// <summary>
        /// Constructor for the <see cref="LookupRomaneioItemPendenteRetornoDomainService"/>.
        /// </summary>
        /// <param name="dataContext">Database used.</param>
        /// <param name="headers">Request headers.</param>
        public LookupRomaneioItemPendenteRetornoDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this(String.Empty, dataContext, headers)
        {
        }

        #endregion
		
		#region SaveEntities (Globalization / Localization)

        #region Variables (Globalization / Localization)

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];

        /// <summary>
        /// True only while SaveEntities is inside Submit; Submit reads it to decide whether to
        /// capture and report key mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// One list is reused across calls. It is cleared at the start of each SaveEntities and
        /// returned by reference, so a list a caller kept from an earlier save is emptied by the
        /// next one.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        #endregion

        #region Constructors (Globalization / Localization)
        
        /// <summary>
        /// Constructor for the <see cref="LookupRomaneioItemPendenteRetornoDomainService"/>.
        /// </summary>
        /// <param name="connectionString">Database connection string.</param>
        /// <param name="dataContext">Database used.</param>
        /// <param name="headers">Request headers.</param>
        public LookupRomaneioItemPendenteRetornoDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext,
                                                      Dictionary<string, string> headers)
        {
            // Every other constructor funnels here. Nothing is created at this point: a null
            // dataContext defers creation to the DbContext getter, and a non-null one is used as
            // given.
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        #endregion

        /// <summary>
        /// Saves the given change set entries, controlling the key mappings.
        /// </summary>
		[IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default.
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Saves the given change set entries and returns the resulting key mappings.
        /// </summary>
		[IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty change set returns null rather than an empty list and skips initialization.
            if (changeSetEntries.Count == 0) return null;

            // Initialization has to happen before Submit, which relies on the authorization
            // context.
            this.Initialize();

            // Cleared first so the returned list holds only the mappings from this call.
            _keyMappings.Clear();

            _controlKeyMapping = ctrlKeyMapping;
            
            // The boolean result of Submit is discarded; failures reach the caller as a
            // DomainException thrown from Submit.
            Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;
			
			// Example: inserting one entity whose key is 0 before saving and 42 after yields one
			// mapping with TempValue "0" and RealValue "42".
			return _keyMappings;
        }

        #endregion

        /// <summary>
        /// Counts by running query.Count() against the context.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Initialize and authorization context.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // Later calls with a different context are ignored, because the first context passed
            // in stays in effect.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Built after base initialization. The next line turns off proxy creation, which
                // also forces the context to be created at this point.
                AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

		#region Custom Connection and SaveChanges

        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            // Holds the set last assigned by Submit; it is null until the first Submit.
            return currentChangeSet;
        }

        [IgnoreAttribute]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // When no context was ever created there is nothing to save, and the method still
                // returns true. Any failure is rethrown as a DomainException whose message is
                // built from the exception with the given prefix.
                if (_dbContext != null) ((DbContext)_dbContext).SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

		/// <summary>
		/// Disposes the context whether it was injected or created lazily.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dbContext != null)
                {
                    ((DbContext)_dbContext).Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [IgnoreAttribute]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            // Forces lazy creation of the context, so metadata and query helpers always get a live
            // context.
            return DbContext;
        }

        [IgnoreAttribute]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
			// Only attaches the change to the context. Nothing is written until SaveCustomChanges
			// or a Submit saves the context.
			changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);

        }

		/// <summary>
		/// Returns 0 when the helper could not be resolved or returns no value for the connection
		/// and headers.
		/// </summary>
		private int CurrentIdBeltaro(string connection)
		{ 
			if (SecurityHelper.IsNull()) return 0;
			return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
		}

		/// <summary>
		/// Returns 0 when the helper is missing or yields no Gpecon id.
		/// </summary>
		private int CurrentIdGpEcon()
		{
			if (SecurityHelper.IsNull()) return 0;
			return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}

        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Converts ChangeOperation to DomainOperation by member name, so Enum.Parse throws if
            // an operation has no same-named DomainOperation. HasMemberChanges marks the single
            // entry, id 0, as modified.
            var changes = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            // Uses the given domain context when one is supplied; otherwise falls back to the
            // parameterless Initialize.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changes));
        }

        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing or submitting.
            if (entityChanges.Count == 0) return;
            
            List<ChangeSetEntry> changeSetEntryCol = new List<ChangeSetEntry>();

            // Entry ids follow list positions, so each entry has a distinct id within the change
            // set.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntryCol.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, 
                                                         (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())){ HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntryCol));
        }
        
        [IgnoreAttribute]
        public void SaveCustomChanges()
        {
            // Saves directly, outside Submit, so no TransactionScope is opened and the Submit
            // hooks do not run.
            InvokeSaveChanges();
        }

		#endregion
		
		#region PersistChanges.cs

		/// <summary>
		/// Returning false here makes Submit return false before anything is saved.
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

		/// <summary>
		/// Called from PersistChangeSet after the transaction scope is opened and before the
		/// context is saved.
		/// </summary>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Called only when the change set has no errors, just before the scope is completed.
		/// </summary>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Whatever this returns becomes both the change set that is submitted and
		/// currentChangeSet.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}

		
		#endregion

		#region ChangeSet.cs

        /// <summary>
        /// Order of steps: adjust and validate the set, capture pre-save keys, run base.Submit
        /// (which persists through PersistChangeSet), refresh keys and build mappings, and complete
        /// the scope. The scope is disposed in every case, and the post-save hooks run only when no
        /// exception escapes.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
			
			try
			{
				
				// Stored before validation, so GetChangeSet returns this set even when validation
				// rejects it.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				
				if (!OnValidatingChanges(changeSet)) return false;

				// Maps each entity instance to its key string as it was before saving; an insert's
				// later mapping needs the temporary value.
				Dictionary<object, object> map = new Dictionary<object, object>();

				if (_controlKeyMapping)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// Entities without key properties fall back to a property named
						// EntityUniqueKey.
						List<string> properties = entry.Entity.GetType().GetKeyProperties();
						if (properties.Count == 0) properties.Add("EntityUniqueKey");
						// Key values are joined with ":::", so a composite key (7, "A") becomes
						// "7:::A". Entities that give an empty string are left out of the map.
						string id = string.Join(":::", properties.Select(p => entry.Entity.GetPropertyValue(p)));
						// Dictionary.Add throws if the same entity instance appears twice; that
						// exception is rethrown as a DomainException.
						if (!id.IsNullOrEmpty()) map.Add(entry.Entity, id);
					}
				}

                OnSavingChanges(changeSet);
				// base.Submit runs the Insert, Update and Delete methods below and then calls
				// PersistChangeSet, which opens the TransactionScope this method later completes
				// or abandons.
				result = base.Submit(changeSet);

				// If the set has errors, the scope is never completed, so disposing it in finally
				// rolls the work back.
				if (!changeSet.HasError)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities reload their keys so that the id computed next
						// reflects values generated by the database.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Entity)entry.Entity).RefreshKeys();
						
						if (_controlKeyMapping && map.ContainsKey(entry.Entity))
						{
							Type entityType = entry.Entity.GetType();
							List<string> properties = entityType.GetKeyProperties();
							if (properties.Count == 0) properties.Add("EntityUniqueKey");
							// Recomputed after saving in the same ":::" format, so it can be
							// compared with the pre-save value in map.
							string id = string.Join(":::", properties.Select(p => entry.Entity.GetPropertyValue(p)));
							
							if (!id.IsNullOrEmpty()) 
							{
								// For deletes RealValue is null; for inserts TempValue is the
								// pre-save id; for updates both hold the current id.
								_keyMappings.Add(new DataKeyMapping()
								{
									EntityTypeName = entityType.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : id,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)map[entry.Entity] : id
								});
							}
						}
					}
					
					OnTransactedChanges(changeSet);
						
					// Commits the ambient transaction that PersistChangeSet opened; with SQLite no
					// scope exists and this is skipped.
					if (transactionScope != null) transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// The new exception carries the original message and the original's inner
				// exception.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Disposing and clearing the scope on every path means the next Submit starts
				// without a leftover scope.
				if (transactionScope != null)
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Runs after the transaction has ended, including when changeSet.HasError is true, but
			// not when an exception was thrown.
			OnSavedChanges(changeSet);
			SaveMedia(changeSet);
			
            return result;
        }

		#endregion

		#region DomainService.cs

        /// <summary>
        /// Set by Submit and read by GetChangeSet.
        /// </summary>
        ChangeSet currentChangeSet = null;
        
        /// <summary>
        /// Opened in PersistChangeSet and completed and disposed in Submit, so PersistChangeSet
        /// relies on Submit to close it.
        /// </summary>
        TransactionScope transactionScope = null;

		protected override bool PersistChangeSet()
        {
			// With TransactionScopeOption.Required, the scope joins an ambient transaction if one
			// exists; otherwise it starts a new one with ReadCommitted isolation. It stays ambient
			// on this thread until Submit disposes it.
			transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

			OnTransactingChanges(ChangeSet);
				
			// Saving happens inside the scope, so its effects commit only when Submit calls
			// Complete.
			bool result = InvokeSaveChanges();
				
			return result;
        }

		#endregion

				#region Business Objects

        [IgnoreAttribute]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Describes the entity's properties, resolved against this service's context and the
			// given parent data path.
			return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
		}
		
		#endregion

		#region "Import & Export"

        [IgnoreAttribute]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
			// Serializes the list from GetMetaDataObject, so an unknown entity name produces a
			// serialized empty list.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [IgnoreAttribute]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
			List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfoCol = new List<BeltaroEntityReferenceInfo>();
			
			// Matches only this one full type name; any other name returns an empty list. The
			// method names in the entry point back to the clear, paged query and counting members
			// by name.
			if (entityName.InList("Beltaro.Operacional.Estoque.BV.LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno"))
				beltaroEntityReferenceInfoCol.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LookupRomaneioItemPendenteRetorno",
					NameSpace = "Beltaro.Operacional.Estoque.BV.LookupRomaneioItemPendenteRetorno",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LookupRomaneioItemPendenteRetorno",
					ClearMethodName = "ClearLookupRomaneioItemPendenteRetorno",
					QueryMethodName = "GetPagedLookupRomaneioItemPendenteRetorno",
					CountingMethodName = "GetLookupRomaneioItemPendenteRetornoCounting",
					EdmEntityName = typeof(Beltaro.Operacional.Estoque.BV.LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno).GetFunctionalPointOfType("EdmEntityName"),					Properties = typeof(Beltaro.Operacional.Estoque.BV.LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno).GetFunctionalPoints(false, forceAll)
				});
			
			return beltaroEntityReferenceInfoCol;
        }

		#endregion

		#region "Domains and Services"

        /// <summary>
        /// Get the domain service era data from a specific profile (Erp or Mobile)
        /// </summary>
        /// <param name="erp">Boolean value to define if should return erp or mobile implementation</param>
        /// <returns>Javascript domains</returns>
        [IgnoreAttribute]
        public string[] GetClientDomains(bool erp)
        {
            // Each profile returns a two-element array: a client name, then the text of the
            // matching embedded resource read from this assembly.
            if(erp)
        	{
                return new [] {"OperacionalEstoque_ClientErpDataDomainsFactory", 
			 		           AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
			}
			else
			{
                return new [] {"OperacionalEstoque_MobileDataDomains", 
			 		           AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
			}
        }

        /// <summary>
        /// Get the domain service implementation from a specific profile (Erp or Mobile)
        /// </summary>
        /// <param name="erp">Boolean value to define if should return erp or mobile implementation</param>
        /// <returns>Client Service</returns>
        [IgnoreAttribute]
        public string[] GetClientService(bool erp)
        {
            // Same shape as GetClientDomains: a service name followed by its embedded resource
            // text.
            if(erp)
        	{
                return new [] {"OperacionalEstoque_LookupRomaneioItemPendenteRetornoClientErpService", 
			 		           AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.LookupRomaneioItemPendenteRetornoClientErpService.res", Assembly.GetExecutingAssembly())};
			}
			else
			{
                return new [] {"OperacionalEstoque_lookupRomaneioItemPendenteRetornoService", 
			 		           AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.lookupRomaneioItemPendenteRetornoService.res", Assembly.GetExecutingAssembly())};
			}
        }

        /// <summary>
        /// Get the service implementation for a specified factory
        /// </summary>
        /// <param name="erp">Boolean value to define if should return erp or mobile factory</param>
        /// <returns>Factory</returns>
        [IgnoreAttribute]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both profiles return an empty array, and entityName is not consulted.
            if(erp)
        	{
                return new string[0] {};
			}
			else
			{
                return new string[0] {};
			}
        }

        /// <summary>
        /// Get the service custom events for a specified factory
        /// </summary>
        /// <param name="erp">Boolean value to define if should return erp or mobile factory</param>
        /// <returns>Factory custom events</returns>
        [IgnoreAttribute]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[0] {};
            }
            else
            {
                return new string[0] {};
            }
        }
		#endregion


		#region Special CRUD

        [IgnoreAttribute]
        public IEnumerable<LookupRomaneioItemPendenteRetorno> ClearLookupRomaneioItemPendenteRetorno()
        {
            // Returns a one-element list holding an entity built with the false-argument
            // constructor, for clients that need a blank row.
            List<LookupRomaneioItemPendenteRetorno> result = new List<LookupRomaneioItemPendenteRetorno>();
            result.Add(new LookupRomaneioItemPendenteRetorno(false));
            return result;
        }

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookupRomaneioItemPendenteRetorno> GetLookupRomaneioItemPendenteRetorno()
        {
			// Every query in this service starts from OnSearchingReplacement; the identity Select
			// only returns it as an IQueryable of the lookup type.
			var query = LookupRomaneioItemPendenteRetorno.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
            return query;
        }

        [IgnoreAttribute]
        public IQueryable<LookupRomaneioItemPendenteRetorno> GetLookupRomaneioItemPendenteRetornoNoAssociations()
        {
            // Builds exactly the same query as GetLookupRomaneioItemPendenteRetorno.
            var query = LookupRomaneioItemPendenteRetorno.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
            return query;
        }
		
		/// <summary>
		/// Each entry is "Entity|Property". Each excluded property is listed twice, once by its
		/// property name and once by the expression it maps to, so a filter given in either form is
		/// excluded. Five properties are always excluded; three more are added when the context
		/// disables filtering on the matching STK_ROMANEIO_ITEM columns.
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			List<string> result = new List<string>();
			
			result.Add("LookupRomaneioItemPendenteRetorno|CnpjCpfTerceiro");
			result.Add("LookupRomaneioItemPendenteRetorno|STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_PFJ <> null ? STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CNPJ_CPF");			
			result.Add("LookupRomaneioItemPendenteRetorno|IdOperacaoFinalidade");
			result.Add("LookupRomaneioItemPendenteRetorno|STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE");			
			result.Add("LookupRomaneioItemPendenteRetorno|PrecoUnitario");
			// The unit price is 0 when the item value is null; otherwise it is (value − increase +
			// discount) / quantity, with null increase or discount read as 0 and a zero quantity
			// read as 1. Example: value 110, increase 10, discount 0, quantity 4 gives (110 − 10 +
			// 0) / 4 = 25.
			result.Add("LookupRomaneioItemPendenteRetorno|(STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  is null ? 0 :((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM - (STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM) + (STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM)) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM)))");
			result.Add("LookupRomaneioItemPendenteRetorno|QtdeRomaneioItem");
			result.Add("LookupRomaneioItemPendenteRetorno|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");			
			result.Add("LookupRomaneioItemPendenteRetorno|QtdeRomaneioItemRetornar");
			// QtdeRomaneioItemRetornar maps to the constant 0, which leaves no column to filter
			// on.
			result.Add("LookupRomaneioItemPendenteRetorno|0");			
			result.Add("LookupRomaneioItemPendenteRetorno|QtdeRomaneioItemPendente");
			result.Add("LookupRomaneioItemPendenteRetorno|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");			

            // With an empty list, only the fixed exclusions apply.
            string[] disabledProperties = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");

            if (disabledProperties.Length > 0)
			{
				if (disabledProperties.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"))
				{
					result.Add("LookupRomaneioItemPendenteRetorno|IdStkRomaneioItem");
					result.Add("LookupRomaneioItemPendenteRetorno|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
				}

				if (disabledProperties.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO"))
				{
					result.Add("LookupRomaneioItemPendenteRetorno|QtdeRomaneioItemRetornado");
					result.Add("LookupRomaneioItemPendenteRetorno|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO");
				}

				// Example: if the disabled list contains STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM,
				// both ValorRomaneioItem and that column name join the exclusions.
				if (disabledProperties.Contains("STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM"))
				{
					result.Add("LookupRomaneioItemPendenteRetorno|ValorRomaneioItem");
					result.Add("LookupRomaneioItemPendenteRetorno|STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM");
				}
			}
			
			return result;
		}
        
		[IgnoreAttribute]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
			// Stores the search definition under the GUID string; the ByEntitySearchId queries
			// read it back with the same key.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        [IgnoreAttribute]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [IgnoreAttribute]
        public IQueryable<LookupRomaneioItemPendenteRetorno> GetLookupRomaneioItemPendenteRetornoByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry gives null. That is treated as no filters, so
            // the query becomes "true" and returns every row.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLookupRomaneioItemPendenteRetornoByEntitySearch(serializedEntitySearch);
        }
		
        [IgnoreAttribute]
        public IQueryable<LookupRomaneioItemPendenteRetorno> GetLookupRomaneioItemPendenteRetornoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLookupRomaneioItemPendenteRetornoByEntitySearchNoAssociations(serializedEntitySearch);
        }
		
        [IgnoreAttribute]
        public IQueryable<LookupRomaneioItemPendenteRetorno> GetLookupRomaneioItemPendenteRetornoByExample(LookupRomaneioItemPendenteRetorno entity)
        {
			// Derives a search from the example entity and serializes it, so it follows the same
			// string-based pipeline as a client search.
			List<EntitySearch> entitySearchCol = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchCol);
            return GetLookupRomaneioItemPendenteRetornoByEntitySearch(serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookupRomaneioItemPendenteRetorno> GetLookupRomaneioItemPendenteRetornoByExampleNoAssociations(LookupRomaneioItemPendenteRetorno entity)
        {
			List<EntitySearch> entitySearchCol = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchCol);
            return GetLookupRomaneioItemPendenteRetornoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [IgnoreAttribute]
        public LookupRomaneioItemPendenteRetorno GetLookupRomaneioItemPendenteRetornoByKey(Int64 idStkRomaneioItem)
        {
            // Builds a Field, Operator, Value triple: IdStkRomaneioItem == the given id.
            List<EntitySearch> entitySearchCol = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch(typeof(LookupRomaneioItemPendenteRetorno).Name);
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioItem"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioItem));
            entitySearchCol.Add(entitySearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchCol);
            // FirstOrDefault returns null when no row matches the key.
            LookupRomaneioItemPendenteRetorno queryResult = GetLookupRomaneioItemPendenteRetornoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
            return queryResult;
        }

        [IgnoreAttribute]
        public IQueryable<LookupRomaneioItemPendenteRetorno> GetLookupRomaneioItemPendenteRetornoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string means no filters.
            List<EntitySearch> entitySearchCol = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> parameterCol = new List<ObjectParameter>();

			// Removes excluded filters before the predicate is built, so filters on computed or
			// disabled fields never reach the Entity SQL.
			EntitySearch.AdjustExcludedFilters(entitySearchCol, GetExcludedFilters());
            // The prepared list feeds the Entity SQL text. The unprepared list is still passed to
            // OnSearchingReplacement so it can see the filters as the client sent them.
            List<EntitySearch> preparedEntitySearchCol = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchCol, typeof(LookupRomaneioItemPendenteRetorno));
            // Fills query with the predicate text and adds its values to parameterCol.
            DbContextExtensions.GetEntityQueryExpression(preparedEntitySearchCol, ref query, parameterCol);

            if (!jEntitySearch.IsNullOrEmpty())
            {
				// Translates the jEntitySearch expression into Entity SQL, adding its parameters
				// to the same collection as the ones above.
				string jEntityQuery = GetEDM().JExpressionToEntitySql(jEntitySearch, parameterCol);
				// Example: query "A" and translated expression "B" give "A And B"; with query
				// empty, the result is just "B".
				if (!jEntityQuery.IsNullOrEmpty()) query += (query.IsNullOrEmpty() ? "" : " And ") + jEntityQuery;
			}
	
			// "true" serves as a predicate that selects every row when no filter survives.
			if (query.IsNullOrEmpty()) query = "true";
            var entityQuery = LookupRomaneioItemPendenteRetorno.OnSearchingReplacement(DbContext, query, parameterCol, entitySearchCol).Select(entity0 => entity0);
			
            return (IQueryable<LookupRomaneioItemPendenteRetorno>)entityQuery;
        }

		[IgnoreAttribute]
        public IQueryable<LookupRomaneioItemPendenteRetorno> GetLookupRomaneioItemPendenteRetornoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same pipeline as GetLookupRomaneioItemPendenteRetornoByEntitySearch, producing the
            // same query.
            List<EntitySearch> entitySearchCol = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> parameterCol = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearchCol, GetExcludedFilters());
            List<EntitySearch> preparedEntitySearchCol = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchCol, typeof(LookupRomaneioItemPendenteRetorno));
            DbContextExtensions.GetEntityQueryExpression(preparedEntitySearchCol, ref query, parameterCol);

            if (!jEntitySearch.IsNullOrEmpty())
            {
				string jEntityQuery = GetEDM().JExpressionToEntitySql(jEntitySearch, parameterCol);
				if (!jEntityQuery.IsNullOrEmpty()) query += (query.IsNullOrEmpty() ? "" : " And ") + jEntityQuery;
			}
	
			if (query.IsNullOrEmpty()) query = "true";
            var entityQuery = LookupRomaneioItemPendenteRetorno.OnSearchingReplacement(DbContext, query, parameterCol, entitySearchCol).Select(entity0 => entity0);
			
            return (IQueryable<LookupRomaneioItemPendenteRetorno>)entityQuery;
        }

        /// <summary>
        /// Applies filters on CnpjCpfTerceiro, given by property name or by its mapped expression,
        /// as LINQ Where clauses. Each matching Field expression must be followed directly by an
        /// Operator and then a Value expression.
        /// </summary>
        [IgnoreAttribute]
        private void SetLookupRomaneioItemPendenteRetornoBusinessFilter(ref IQueryable<LookupRomaneioItemPendenteRetorno> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == typeof(LookupRomaneioItemPendenteRetorno).Name))
                {
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "CnpjCpfTerceiro" || e.Value.ToString() == "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_PFJ <> null ? STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CNPJ_CPF" ))))
                    {
                        // IndexOf returns the first expression equal to this one, which sets where
                        // the Operator and Value are read.
                        int IndexOfOperator = entitySearch.Expressions.IndexOf(expression);

                        // Skips a Field that has no two expressions after it.
                        if (IndexOfOperator + 2 < entitySearch.Expressions.Count) 
                        {
                            if (entitySearch.Expressions[IndexOfOperator + 1].Name == "Operator" && entitySearch.Expressions[IndexOfOperator + 2].Name == "Value")
                            {
                                string exprOperator = entitySearch.Expressions[IndexOfOperator + 1].Value.ToString();
                                Object exprValue = entitySearch.Expressions[IndexOfOperator + 2].Value;

                                // Empty values add no condition.
                                if (exprValue.IsNullOrEmpty())
								{ 
									continue;
								}
								
								// Like patterns are turned into string methods: "%abc%" becomes
								// Contains "abc", "%abc" becomes EndsWith "abc", and anything else
								// becomes StartsWith. Every "%" is removed, inner ones too, so
								// "1%2" becomes StartsWith "12".
								if (exprOperator == "Like")
                                {
                                    string and = exprValue.ToString();
                                    if (and.Right(1) == "%" && and.Left(1) == "%")
                                    {
                                        and = and.Replace("%", "");
                                        exprOperator = "Contains";
                                    }
                                    else if (and.Left(1) == "%")
                                    {
                                        and = and.Replace("%", "");
                                        exprOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        and = and.Replace("%", "");
                                        exprOperator = "StartsWith";
                                    }

                                    exprValue = and;
                                }

                                // Operators other than these five add no condition. Each case
                                // copies the value into its own local, so each lambda captures a
                                // string.
                                switch (exprOperator)
                                {
									case "==":
										string tmpCnpjCpfTerceiro1 = (string)exprValue;
                                        query = query.Where(r => r.CnpjCpfTerceiro == tmpCnpjCpfTerceiro1);
                                        break;
                                    case "!=":
										string tmpCnpjCpfTerceiro2 = (string)exprValue;
                                        query = query.Where(r => r.CnpjCpfTerceiro != tmpCnpjCpfTerceiro2);
                                        break;
									case "Contains":
										string tmpCnpjCpfTerceiro7 = (string)exprValue;
                                        query = query.Where(r => r.CnpjCpfTerceiro.Contains(tmpCnpjCpfTerceiro7));
                                        break;
                                    case "StartsWith":
										string tmpCnpjCpfTerceiro8 = (string)exprValue;
                                        query = query.Where(r => r.CnpjCpfTerceiro.StartsWith(tmpCnpjCpfTerceiro8));
                                        break;
                                    case "EndsWith":
										string tmpCnpjCpfTerceiro9 = (string)exprValue;
                                        query = query.Where(r => r.CnpjCpfTerceiro.EndsWith(tmpCnpjCpfTerceiro9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        [IgnoreAttribute]
        public IQueryable<LookupRomaneioItemPendenteRetorno> GetPagedLookupRomaneioItemPendenteRetorno(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Builds the filtered query the same way as
            // GetLookupRomaneioItemPendenteRetornoByEntitySearch.
            List<EntitySearch> entitySearchCol = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> parameterCol = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearchCol, GetExcludedFilters());
            List<EntitySearch> preparedEntitySearchCol = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchCol, typeof(LookupRomaneioItemPendenteRetorno));
            DbContextExtensions.GetEntityQueryExpression(preparedEntitySearchCol, ref query, parameterCol);

            if (!jEntitySearch.IsNullOrEmpty())
            {
				string jEntityQuery = GetEDM().JExpressionToEntitySql(jEntitySearch, parameterCol);
				if (!jEntityQuery.IsNullOrEmpty()) query += (query.IsNullOrEmpty() ? "" : " And ") + jEntityQuery;
			}
	
			if (query.IsNullOrEmpty()) query = "true";
            var entityQuery = LookupRomaneioItemPendenteRetorno.OnSearchingReplacement(DbContext, query, parameterCol, entitySearchCol).Select(entity0 => entity0);
			
            return (IQueryable<LookupRomaneioItemPendenteRetorno>)entityQuery;
        }
        #endregion

		#region Update, Insert and Delete

        [UpdateAttribute]
        public void UpdateLookupRomaneioItemPendenteRetorno(LookupRomaneioItemPendenteRetorno entity)
        {
            // Only attaches the change to the context; PersistChangeSet saves it inside the
            // transaction during Submit.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [InsertAttribute]
        public void InsertLookupRomaneioItemPendenteRetorno(LookupRomaneioItemPendenteRetorno entity)
        {
            // Inserted keys are refreshed after saving in Submit, which is where SaveEntities gets
            // the real key for its mapping.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [DeleteAttribute]
        public void DeleteLookupRomaneioItemPendenteRetorno(LookupRomaneioItemPendenteRetorno entity)
        {
            // Recorded in the mapping with a null RealValue when key mapping is on.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

		#endregion
    }
}

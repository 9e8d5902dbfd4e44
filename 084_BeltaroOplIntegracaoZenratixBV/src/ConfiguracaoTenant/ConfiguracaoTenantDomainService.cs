/*
 * Exposes one tenant configuration entity set to clients as a RIA Services domain service backed
 * by the BeltaroOperacional Entity Framework context, with generic change submission and metadata
 * lookups. The context is created lazily from the connection string and headers, or injected
 * through a constructor. Writes flow through SaveEntities or SubmitData into the overridden
 * Submit. Submit wraps the base pipeline, whose PersistChangeSet opens a transaction scope and
 * saves the context. Submit then completes or drops that scope and, when requested, records how
 * temporary keys mapped to stored keys. Read paths build an Entity SQL filter from a serialized
 * EntitySearch and project rows into lookup objects.
 */
#pragma warning disable 1591

namespace Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Security.Principal;
	using Beltaro.Data;
	using System.Data;
	using System.Data.Entity;
	using System.Data.Entity.Infrastructure;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Data.Entity.Core.Objects;
	using System.Runtime.Serialization.Json;
	using System.Transactions;
	using Beltaro.Tools;

	using Beltaro.Operacional.BM;
	using System.ComponentModel.Composition;


	#region Domain Services

    [EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewConfiguracaoTenantDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public partial class ConfiguracaoTenantDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// Guards Initialize(DomainServiceContext) so the base initialization and the context
		/// option changes run once per instance.
		/// </summary>
		private bool _isInitialized;

		public bool IsSecure { get; set; }
		public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// Empty when a constructor without a connection string is used; it is passed as is to the
		/// context when DbContext first creates it.
		/// </summary>
		private string connectionString;

        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service; it stays
        /// null if resolution failed.
        /// </summary>
        private static ISecurityHelper _securityHelper;

        /// <summary>
        /// Allows the sub-class to handle DB context creation.
        /// </summary>

        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                // Lazy creation: only reached when no context was injected, so a context passed to
                // the constructor never gets the 180 second timeout or the HasGpeconControl
                // computation below.
                if (ObjectExtension.IsNull(_dbContext))
                {
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(this.connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
					// True only when IdGpecon is positive and the user is not a multi-group user
					// whose IdGpecon equals IdBeltaro; e.g. IdGpecon 5 and IdBeltaro 3 gives true,
					// multi-group with both 5 gives false, IdGpecon 0 gives false.
					_hasGpeconControl = !(_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon == _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // Any exception from the lookup is swallowed, leaving the field null so the next
                // access tries again and the Current* helpers fall back to 0 or an empty array.
                if (ObjectExtension.IsNull(_securityHelper))
                {
                    try
                    {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Stays false until DbContext builds its own context, so read DbContext before relying on
        /// this value.
        /// </summary>
        bool _hasGpeconControl;
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        Beltaro.Operacional.BM.BeltaroOperacional _dbContext;

		public string GetModelAssemblyName()
		{
			return typeof(BeltaroOperacional).Assembly.FullName;
		}

        public System.Data.Entity.Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
		}

		/// <summary>
		/// The chained constructors all funnel into the three-argument constructor, passing
		/// string.Empty or null for whatever they do not receive.
		/// </summary>
		public ConfiguracaoTenantDomainService() : this(string.Empty, null, null) { }

		public ConfiguracaoTenantDomainService(string connectionString) : this(connectionString, null, null) { }

		public ConfiguracaoTenantDomainService(Dictionary<string, string> headers) : this(string.Empty, null, headers) { }

		public ConfiguracaoTenantDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this(String.Empty, dataContext, headers) { }

		bool[] _trueMetaCondition = new bool[] { true };
		bool[] _falseMetaCondition = new bool[] { };

		bool _controlKeyMapping = false;
		List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        #region Service internal code (ServiceExtensions.tt)

		/// <summary>
		/// Only stores the arguments; no context is created here, and an injected context becomes
		/// owned by this service and is disposed with it.
		/// </summary>
		public ConfiguracaoTenantDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.Headers = headers;
			this._dbContext = dataContext;
		}

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}

        [Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			// An empty list yields null rather than an empty mapping list, so callers must handle
			// both.
			if (changeSetEntries.Count == 0)
				return null;

			this.Initialize();

			// The returned list is this same field, so a later call clears the list a previous
			// caller still holds.
			_keyMappings.Clear();
			_controlKeyMapping = ctrlKeyMapping;
			// The flag is read inside Submit to decide whether key values are captured before and
			// after saving; it is reset afterwards so SubmitData calls do not record mappings.
			this.Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;

			return _keyMappings;
		}

        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

		public override void Initialize(DomainServiceContext context)
		{
			// Repeated calls do nothing, so the authorization context and proxy setting are
			// applied only on the first call.
			if (!this._isInitialized)
			{
				base.Initialize(context);

                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

				this._isInitialized = true;
			}
		}
        
        /// <summary>
        /// Holds the change set last passed to Submit, after AdjustHierarchyForSaving, for
        /// GetChangeSet to return.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Set by PersistChangeSet during base.Submit and completed or disposed by Submit, so it
        /// only lives for one submit.
        /// </summary>
        private TransactionScope transactionScope = null;

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges()
        {

            try
            {
                // When no context was ever created or injected there is nothing to save, and the
                // method still reports true.
                if (!ObjectExtension.IsNull(_dbContext))
                    this._dbContext.SaveChanges();
            }catch(Exception e)
            {
                // Wraps any save failure, including the messages gathered by GetCompleteMessage,
                // in a DomainException.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }

            return true;

            
        }

		protected override void Dispose(bool disposing)
		{
            if (disposing)
            {
                // The context is disposed even if it was injected through a constructor.
                if (!ObjectExtension.IsNull(_dbContext))
                {
                    _dbContext.Dispose();
                }
            }
			base.Dispose(disposing);
		}

        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies the entity pair to the context, creating it if needed, without saving;
            // SaveCustomChanges performs the save.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Falls back to 0 both when no helper resolved and when the helper returns null.
            if (ObjectExtension.IsNull(SecurityHelper)) return 0;
            else return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (ObjectExtension.IsNull(SecurityHelper)) return 0;
            else return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            if (ObjectExtension.IsNull(SecurityHelper)) return new int[0];
            // A null brand list becomes an empty array, so callers can enumerate the result
            // without a null check.
            var t = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return t ?? new int[0];
        }

        #endregion

        #region Generic submitdata

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation value is mapped to DomainOperation by its name, so a name absent
            // from DomainOperation makes Enum.Parse throw.
            ChangeSetEntry[] entries = {new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                                                {HasMemberChanges=true}};

            // With no context the parameterless Initialize overload is used, otherwise the guarded
            // override above.
            if (context.IsNull())
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {

            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions 0 to n-1, and every entry is flagged as having
                // member changes.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                                                    { HasMemberChanges = true });
            }

            if (context.IsNull())
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }


        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }
        #endregion

        #region Submit Changes
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        void OnSavingChanges(ChangeSet changeSet)
        {
        }
        void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
               
            }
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

        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;

            try
            {
                // The adjusted change set replaces the argument and is remembered for GetChangeSet
                // before validation runs.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity instance to its key string as it was before saving, so inserted
                // rows can report their temporary key afterwards.
                Dictionary<object, object> keysMap = new Dictionary<object, object>();

                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Entities without declared key properties fall back to the
                        // EntityUniqueKey property.
                        var keyFields = ObjectExtension.GetKeyProperties(entry.Entity.GetType());
                        if (keyFields.Count == 0)
                            keyFields.Add("EntityUniqueKey");
                        // Composite keys are joined with ":::"; e.g. keys 7 and 0 give "7:::0".
                        string propertyValues = String.Join(":::", keyFields.Select(p => entry.Entity.GetPropertyValue(p)));

                        // A key string that comes out empty is not recorded; an entity instance
                        // appearing twice makes Add throw, which surfaces as a DomainException.
                        if (!propertyValues.IsNullOrEmpty())
                            keysMap.Add(entry.Entity, propertyValues);
                    }
                }

                OnSavingChanges(changeSet);
                // The base pipeline runs authorization, validation and the operations, then calls
                // PersistChangeSet, which opens the transaction scope and saves.
                returnValue = base.Submit(changeSet);
                
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys so store-generated values are
                        // visible before the mapping is read.
                        if ((entry.Entity is Beltaro.Data.Entity) && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

						// Only entities captured before saving get a mapping, and the key string
						// is read again to get the stored value.
						if (this._controlKeyMapping && keysMap.ContainsKey(entry.Entity))
						{
							var entityType = entry.Entity.GetType();
							var keyFields = ObjectExtension.GetKeyProperties(entityType);
							if (keyFields.Count == 0)
								keyFields.Add("EntityUniqueKey");
							string propertyValues = String.Join(":::", keyFields.Select(p => entry.Entity.GetPropertyValue(p)));

							if (!propertyValues.IsNullOrEmpty())
							{
								// E.g. an insert whose key was 0 and became 42 yields TempValue
								// "0" and RealValue "42"; an update yields the same value twice; a
								// delete yields a null RealValue.
								this._keyMappings.Add(
										new DataKeyMapping()
										{
											EntityTypeName = entityType.FullName,
											RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete) ? null : propertyValues,
											TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
														? keysMap[entry.Entity].ToString()
														: propertyValues
										}
									);
							}
						}
                    }

                    // The scope is completed only when the change set has no errors; otherwise
                    // disposing it in finally rolls the work back.
                    this.OnTransactedChanges(changeSet);
                    if (!ObjectExtension.IsNull(this.transactionScope))
                        this.transactionScope.Complete();

                }
            }
            catch (Exception e)
            {
                // The new exception carries the caught message and its inner exception, not the
                // caught exception itself.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Always disposed and cleared, so a following Submit starts without a scope.
                if (!ObjectExtension.IsNull(this.transactionScope))
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // These run only when no exception escaped, and also when the change set reported
            // errors.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            return returnValue;
        }

        protected override bool PersistChangeSet()
        {
            // SQLite providers get no transaction scope; others use a required scope at
            // ReadCommitted, which Submit completes or disposes.
            this.transactionScope = (this.GetEDM().ProviderName == "SQLite")
                                    ? null
                                    : new TransactionScope(
                                                    TransactionScopeOption.Required,
                                                    new System.Transactions.TransactionOptions()
                                                    {
                                                        IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                                                    });


            this.OnTransactingChanges(this.ChangeSet);
            // Any save exception propagates out of base.Submit and is wrapped again by Submit's
            // catch.
            var returnValue = this.InvokeSaveChanges();

            return returnValue;
        }
        #endregion
        [Ignore]
        public IQueryable<LookUpLjvZenratixTenantSuperior> GetAllLookUpLjvZenratixTenantSuperior()
        {
            return this.GetLookUpLjvZenratixTenantSuperior(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvZenratixTenantSuperior> GetLookUpLjvZenratixTenantSuperiorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvZenratixTenantSuperior(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLjvZenratixTenantSuperior> GetLookUpLjvZenratixTenantSuperior(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new search on LJV_ZENRATIX_TENANT with no expressions
            // is used.
            var entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ?
							   SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
							   new EntitySearch() { EdmEntityName = "LJV_ZENRATIX_TENANT" };

            // The entity name is overwritten even for a deserialized search, so the filter keys
            // are resolved against the lookup type.
            entitySearch.EntityName = "LookUpLjvZenratixTenantSuperior";

            // A value is used only when both the property name and the serialized value are
            // present.
            var value = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty())
                        ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                        : null;

            if (!value.IsNullOrEmpty())
            {
                // Expressions are chained with "&&" only when the search already contains some.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" is matched with Like, anything else with ==; e.g. "ABC%"
                // gives Like, 12 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                    (value is string && ((string)value).Contains("%"))
                                                ? "Like"
                                                : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            String filterBy = string.Empty;            
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {                
                List<EntitySearch> entitySearchs = new List<EntitySearch>
                {
                    entitySearch
                };
                // Field names in the search are translated to the data keys of
                // LookUpLjvZenratixTenantSuperior before the filter text and parameters are
                // generated with the "it" alias.
                var entitySearchResult = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpLjvZenratixTenantSuperior), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchResult, ref filterBy, parameters, "", "it", 0);
            }
            // An empty filter becomes "true", so the Where clause matches every row.
            if (filterBy.IsNullOrEmpty())
                filterBy = "true";

			// The query is deferred: it runs when enumerated, so the context must still be
			// undisposed at that point.
			var repository = this.DbContext.LJV_ZENRATIX_TENANT
					.Where(filterBy, parameters.ToArray())
					.Select(entity => new LookUpLjvZenratixTenantSuperior
						{
							IdBandeiraRede = entity.ID_BANDEIRA_REDE, 
							IdGpecon = entity.ID_GPECON, 
							IdTenant = entity.ID_TENANT, 
							DescTenant = entity.DESC_TENANT, 
						});

            return repository;
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
            // Delegates to the context, creating it on first use.
            return this.GetEDM().GetBmEntityProperties(entityName,parentDataPath);
		}
  
        [Ignore]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
		}

        [Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			List<BeltaroEntityReferenceInfo> metaData = new List<Tools.BeltaroEntityReferenceInfo>();

            // Only the exact full type name of LjvZenratixTenant produces an entry; any other name
            // returns an empty list.
            if ((entityName).InList("Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.LjvZenratixTenant"))
            {
			    metaData.Add(
					    new BeltaroEntityReferenceInfo {
						    ClassName = "LjvZenratixTenant",
						    NameSpace = "Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant",
						    HasQuickSearch = false,
						    ParentClassName = null,
						    DisplayName = "LjvZenratixTenant",
						    ClearMethodName = "ClearLjvZenratixTenant",
						    QueryMethodName = "GetPagedLjvZenratixTenant",
						    CountingMethodName = "GetLjvZenratixTenantCounting",
						    EdmEntityName = typeof(Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.LjvZenratixTenant).GetFunctionalPointOfType("EdmEntityName"),
						    Properties = typeof(Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.LjvZenratixTenant).GetFunctionalPoints(false, forceAll)

					    }
				    );
            }

			return metaData;
		}
         
        [Ignore]
		public string[] GetClientDomains(bool erp)
		{
			if (erp)
			{
                // Each client resource method returns a pair: a registration name followed by the
                // text of an embedded resource in this assembly, chosen by the erp flag.
                return new string[] {
                                        "OplIntegracaoZenratix_ClientErpDataDomainsFactory",
                                        Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Integracao.Zenratix.BV.ClientResources.ClientErpDataDomainsFactory.res",typeof(ConfiguracaoTenantDomainService).Assembly)
                                    };
			}
			else
			{
                return new string[] {
                                        "OplIntegracaoZenratix_MobileDataDomains",
                                        Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Integracao.Zenratix.BV.ClientResources.MobileDataDomains.res",typeof(ConfiguracaoTenantDomainService).Assembly)
                                    };
			}
		}

        [Ignore]
		public string[] GetClientService(bool erp)
		{
			if (erp)
			{
                return new string[] {
                                        "OplIntegracaoZenratix_ConfiguracaoTenantClientErpService",
                                        Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Integracao.Zenratix.BV.ClientResources.ConfiguracaoTenantClientErpService.res",typeof(ConfiguracaoTenantDomainService).Assembly)
                                    };
			}
			else
			{
                return new string[] {
                                        "OplIntegracaoZenratix_configuracaoTenantService",
                                        Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Integracao.Zenratix.BV.ClientResources.configuracaoTenantService.res",typeof(ConfiguracaoTenantDomainService).Assembly)
                                    };
			}
		}
        [Ignore]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			// Both branches return an empty array, as does GetClientFactoryCustomEvents.
			if (erp)
			{
                return new string[]{};
			}
			else
			{
                return new string[]{};
			}
		}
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
        
        [Ignore]
		public IEnumerable<LjvZenratixTenant> ClearLjvZenratixTenant()
		{
			// Returns a list holding one default-constructed entity for the client to start from.
			var list = new List<LjvZenratixTenant>();
			list.Add(new LjvZenratixTenant());
			return list;
		}
	}
    #endregion
}
#pragma warning restore 1591

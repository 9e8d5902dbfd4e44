/*
 * Exposes the LCF_FINALIDADE table as a RIA Services domain service. Rows are projected into
 * LcfFinalidade objects, and insert, update and delete operations are accepted on them. Each query
 * turns a serialized EntitySearch list, optionally joined with a JSON expression, into an Entity
 * SQL where-clause, first dropping filters on columns the model marks as disabled; the by-key,
 * by-example and cached-search lookups all feed into these queries. Writes pass through the
 * overridden Submit, which wraps base.Submit, and through PersistChangeSet. PersistChangeSet opens
 * a ReadCommitted TransactionScope (except on SQLite), which Submit completes only when the change
 * set has no errors and disposes in its finally block. One lazily created data context, built from
 * the connection string and headers, is shared by every operation and disposed with the service.
 */
namespace Beltaro.Adm.Apoio.Federado.BV.Finalidade
{

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Transactions;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Data;
    using Beltaro.Tools;

	using Beltaro.Federado.BM;

    /// <summary>
    /// EnableClientAccess exposes the service's public domain operations to RIA Services clients.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewFinalidadeDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public class FinalidadeDomainService : DomainService, IDataServiceContext
    {
        #region IsSecure
        /// <summary>
        /// Once this is true, whether set by a caller or by any operation after a successful
        /// authorization, later operations on this instance skip their authorization check.
        /// </summary>
        public bool IsSecure {get;set;}
        #endregion

        #region Fields
        /// <summary>
        /// Guards Initialize(context) so that base initialization, the authorization context and
        /// the proxy setting are applied only once per instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the lazily created data context; it is an empty string when the service was
        /// built through the parameterless or headers-only constructors.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Forwarded to the data context constructor and to the security helper when it reads the
        /// current ids; it is null when no headers were supplied.
        /// </summary>
        public Dictionary<string, string> Headers {get; set;}

        #region SecurityHelper
        /// <summary>
        /// Shared by all instances because it is static; it is resolved on first use through the
        /// SecurityHelper property.
        /// </summary>
        static ISecurityHelper _securityHelper = null;
        [Ignore]
        static ISecurityHelper SecurityHelper
        {
            // If resolution throws, the exception is swallowed and the field stays null, so the
            // next access tries again and callers see null meanwhile.
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
        			}
                    catch
                    { }
                }
                return _securityHelper;
            }
        }
        #endregion

        #region DbContext
        /// <summary>
        /// Only the DbContext getter sets this, when it creates the context. It stays false if it
        /// is read before the context exists or if the context was injected through a constructor.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }
        /// <summary>
        /// Defaults to false until DbContext builds its own context.
        /// </summary>
        private bool _hasGpeconControl = false;
        /// <summary>
        /// Either injected through the three-argument constructor or created on first access to
        /// DbContext; in both cases Dispose disposes it.
        /// </summary>
        private Beltaro.Federado.BM.BeltaroFederado _dbContext;
        /// <summary>
        /// Every query, save and metadata call goes through this getter, so the first of them
        /// creates the context.
        /// </summary>
        protected Beltaro.Federado.BM.BeltaroFederado DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // A newly created context gets a 180-second command timeout; an injected
                    // context is returned as it is, without this timeout or the Gpecon check.
                    _dbContext = new BeltaroFederado(connectionString, Headers);
        			((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // True only when IdGpecon is positive and the user is either not multi-Gpecon
                    // or has an IdGpecon that differs from IdBeltaro. Examples: a single-Gpecon
                    // user with IdGpecon 5 gives true; a multi-Gpecon user with IdGpecon equal to
                    // IdBeltaro gives false; IdGpecon 0 always gives false.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon) || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly that holds the BeltaroFederado model type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Federado.BM.BeltaroFederado).Assembly.FullName;
        }
        #endregion DbContext

        #region BaseClass
        /// <summary>
        /// Forwards to the context's Database, which creates the context if needed.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }
        #endregion
        #endregion Fields

        #region Constructors
        /// <summary>
        /// All constructors chain into the three-argument constructor, passing an empty connection
        /// string and null for whatever is not given.
        /// </summary>
        public FinalidadeDomainService() : this("", null, null)
        {
        }

        /// <summary>
        /// Uses the given connection string, with no injected context and no headers.
        /// </summary>
        public FinalidadeDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Permite a criação do serviço com headers customizados para provocar o DataFilter
        /// </summary>
        public FinalidadeDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// Lets the caller supply an existing context, which this service then disposes along with
        /// itself.
        /// </summary>
        public FinalidadeDomainService(Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        bool[] _trueMetaCondition = new bool[]{true};
        bool[] _falseMetaCondition = new bool[]{};

        /// <summary>
        /// True only while SaveEntities runs Submit. It tells Submit to capture entity keys before
        /// the save and to record key mappings after it.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// The same list instance is cleared at the start of each SaveEntities call and then
        /// returned. A list returned earlier therefore changes when SaveEntities is called again on
        /// this instance.
        /// </summary>
        List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        /// <summary>
        /// Only stores its arguments. No context is created and no initialization runs here.
        /// </summary>
        public FinalidadeDomainService(string connectionString, Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }
        #endregion

        #region Save Entities
        /// <summary>
        /// The change set most recently passed through Submit, after AdjustHierarchyForSaving;
        /// GetChangeSet returns it.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Set by PersistChangeSet while base.Submit runs, then completed and/or disposed and
        /// cleared by Submit.
        /// </summary>
        TransactionScope transactionScope = null;

        #region Custom Methods

    	/// <summary>
    	/// Records key mappings by default.
    	/// </summary>
    	[Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

    	[Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty list, and nothing is initialized or
            // submitted.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();
            // Clearing the list before the flag is set means the result contains only mappings
            // from this submit.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            // Submit fills _keyMappings while the flag is set. Resetting the flag right after
            // keeps later submits through SubmitData, or from clients, from recording mappings.
            this.Submit(new ChangeSet(changeSetEntries));
        	_controlKeyMapping = false;
            return _keyMappings;
        }
        #endregion

        #region Provider Methods

        /// <summary>
        /// Counts with the query provider, so a total count for an IQueryable runs as a database
        /// COUNT rather than loading rows.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
        #endregion

        #region Initialization
        /// <summary>
        /// Reading DbContext here creates the context if needed. Turning off proxy creation makes
        /// queries return plain entity types rather than generated proxies.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext<FinalidadeDomainService>();
        		((System.Data.Entity.Infrastructure.IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }
        #endregion

        #region Save Methods
    	/// <summary>
    	/// Returns null until Submit has run on this instance.
    	/// </summary>
    	[Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

    	/// <summary>
    	/// Only saves when a context already exists. Any save exception is rethrown as a
    	/// DomainException whose message starts with "Fail by saving data:". When it returns, the
    	/// result is always true.
    	/// </summary>
    	[Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Disposes the context whether it was created here or injected, then lets the base class
        /// dispose.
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
        #endregion

        #region IDataServiceContext
    	/// <summary>
    	/// Returns the shared context, creating it if needed; the query, metadata and persistence
    	/// paths all reach the context through this.
    	/// </summary>
    	[Ignore]
        public BeltaroFederado GetEDM()
        {
            return DbContext;
        }
    	/// <summary>
    	/// Applies one change to the context without saving; SaveCustomChanges or a later Submit
    	/// writes it.
    	/// </summary>
    	[Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Yields 0 when the security helper could not be resolved or returns no id.
        /// </summary>
        int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Same fallback as CurrentIdBeltaro: 0 when there is no helper or no id.
        /// </summary>
        int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        #region SubmitData
    	/// <summary>
    	/// Wraps a single change into a one-entry change set with id 0 and runs it through Submit,
    	/// so the same hooks and transaction handling apply.
    	/// </summary>
    	[Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is mapped to DomainOperation by name, so Enum.Parse throws
            // ArgumentException for any name that DomainOperation lacks.
            ChangeSetEntry[] changeSetEntry = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            // With no request context, the parameterless Initialize is used instead of the context
            // overload.
            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            this.Submit(new ChangeSet(changeSetEntry));
        }

    	/// <summary>
    	/// Builds one change set from a batch of changes so they are saved together in one Submit.
    	/// </summary>
    	[Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing or submitting.
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            // Entry ids follow list order starting at 0; HasMemberChanges is set on every entry,
            // as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }
        #endregion

        #region SaveCustomChanges
    	/// <summary>
    	/// Persists whatever AddCustomChanges or other direct context edits have staged.
    	/// </summary>
    	[Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }
        #endregion

        #endregion
        #region Submit
        /// <summary>
        /// Submit runs these steps in this order: AdjustHierarchyForSaving, OnValidatingChanges,
        /// OnSavingChanges, base.Submit (which calls PersistChangeSet and OnTransactingChanges),
        /// OnTransactedChanges, completion of the transaction, OnSavedChanges and SaveMedia. This
        /// one returns true, so validation never stops a submit.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        void OnSavingChanges(ChangeSet changeSet)
        {
        }

        void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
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

        /// <summary>
        /// Returns the change set unchanged, so Submit works on the set it was given.
        /// </summary>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Wraps the RIA submit pipeline with key tracking for SaveEntities and with completion of
        /// the transaction that PersistChangeSet opened.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;

            try
            {
                #region Submit
                // Stored before validation, so GetChangeSet returns this set even when the submit
                // fails later.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity object to its key string as it was before saving, so that
                // inserts can report their temporary key.
                var entityKeys = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        // Entity types with no key properties fall back to a property named
                        // EntityUniqueKey.
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        // Key values are joined in key-property order; for example, keys 3 and 7
                        // give "3:::7".
                        var entityKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Entities whose key string is empty get no entry here, so no mapping is
                        // recorded for them after the save.
                        if (!entityKey.IsNullOrEmpty())
                            entityKeys.Add(entry.Entity, entityKey);
                    }
                }

                OnSavingChanges(changeSet);

                // base.Submit calls the Insert, Update and Delete methods below for each entry and
                // then PersistChangeSet.
                returnValue = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
        				// Inserted entities refresh their keys so that the key read again below
        				// carries the values the database generated.
        				if ((entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
        				{
        					((Entity)entry.Entity).RefreshKeys();
        				}

                        // For an insert, TempValue is the key captured before the save and
                        // RealValue the refreshed key; for example, a temporary "-1" saved as 42
                        // gives TempValue "-1" and RealValue "42". A delete gets a null RealValue;
                        // any other operation gets the current key in both fields.
                        if (_controlKeyMapping && entityKeys.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            var entityKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!entityKey.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? entityKeys[entry.Entity] as string : entityKey
                                });
                            }
                        }
                    }
                    OnTransactedChanges(changeSet);
                    // Completed only when the change set has no errors. Otherwise the finally
                    // block disposes the scope without completing it, so its work is rolled back.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }

                #endregion
            }

            catch (Exception ex)
            {
                // The new DomainException keeps the original message and takes the original's
                // inner exception, not the original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on every exit, including the early return when validation fails and the
                // rethrow path.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the transaction scope has been disposed, so it is outside the
            // transaction; it is not reached when an exception was thrown.
            OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            return returnValue;
        }

        /// <summary>
        /// Called by base.Submit after the domain operation methods have applied their changes to
        /// the context.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // No scope is opened when the provider is SQLite, so Submit's null checks skip both
            // Complete and Dispose in that case.
            transactionScope = (GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted }));
            OnTransactingChanges(this.ChangeSet);

            // All staged changes in the context are written in one SaveChanges call.
            bool returnValue = this.InvokeSaveChanges();
            return returnValue;
        }
        #endregion
        #endregion

        #region Metadata Methods

    	/// <summary>
    	/// Delegates to EntityFilterHelper with the shared context.
    	/// </summary>
    	[Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

    	/// <summary>
    	/// Serializes the result of GetMetaDataObject with the same flags.
    	/// </summary>
    	[Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

    	/// <summary>
    	/// Returns an empty list for any name other than the exact full type name below.
    	/// </summary>
    	[Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var entityReferences = new List<BeltaroEntityReferenceInfo>();

            // The Clear, Query and Counting method names below refer to members of this service.
            if (entityName.InList(new string[] {"Beltaro.Adm.Apoio.Federado.BV.Finalidade.LcfFinalidade"}))
            {
                entityReferences.Add(new BeltaroEntityReferenceInfo
                                {
                                    ClassName = "LcfFinalidade",
                                    NameSpace = "Beltaro.Adm.Apoio.Federado.BV.Finalidade",
                                    HasQuickSearch = false,
                                    ParentClassName = null,
                                    DisplayName = "LcfFinalidade",
                                    ClearMethodName = "ClearLcfFinalidade",
                                    QueryMethodName = "GetPagedLcfFinalidade",
                                    CountingMethodName = "GetLcfFinalidadeCounting",
                                    EdmEntityName = Type.GetType("Beltaro.Adm.Apoio.Federado.BV.Finalidade.LcfFinalidade").GetFunctionalPointOfType("EdmEntityName"),
                                    Properties = Type.GetType("Beltaro.Adm.Apoio.Federado.BV.Finalidade.LcfFinalidade").GetFunctionalPoints(false, forceAll),
                                });
            }
            return entityReferences;
        }

    	/// <summary>
    	/// Returns a pair: a client key and the text of an embedded resource from this assembly;
    	/// the erp flag selects which pair.
    	/// </summary>
    	[Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[] {"AdmApoioFederado_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[] {"AdmApoioFederado_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
            }
        }

    	/// <summary>
    	/// Same shape as GetClientDomains: a key and the content of an embedded resource chosen by
    	/// the erp flag.
    	/// </summary>
    	[Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] {"AdmApoioFederado_FinalidadeClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.FinalidadeClientErpService.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[] {"AdmApoioFederado_finalidadeService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.finalidadeService.res", Assembly.GetExecutingAssembly())};
            }
        }

    	/// <summary>
    	/// Returns an empty array whatever the entity name or erp flag.
    	/// </summary>
    	[Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] {};
            }
            else
            {
                return new string[] {};
            }
        }

    	/// <summary>
    	/// Returns an empty array for every argument combination.
    	/// </summary>
    	[Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] {};
            }
            else
            {
                return new string[] {};
            }
        }
        #endregion
        #region Entity Methods

		#region LcfFinalidade

    	/// <summary>
    	/// Returns a list holding one default-constructed LcfFinalidade.
    	/// </summary>
    	[Ignore]
    	public IEnumerable<LcfFinalidade> ClearLcfFinalidade()
    	{
            var emptyEntities = new List<LcfFinalidade>();
            emptyEntities.Add(new LcfFinalidade());
            return emptyEntities;
    	}

		[LcfFinalidadeQueryCustomAuthorizationAuto()]
		[global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects=false)]
		public IQueryable<LcfFinalidade> GetLcfFinalidade()
		{
		    // The check is skipped when IsSecure is already set, or when the current request's
		    // operation is this method itself. In any other case the attribute is run by hand, a
		    // refusal throws its error message, and success sets IsSecure for the rest of this
		    // instance's life.
		    if (!this.IsSecure 
		        && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfFinalidade"))
		    {
		        AuthorizationResult authResult = new LcfFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        this.IsSecure = true;
		    }

			// The projection is deferred, so filters or paging added by callers to the returned
			// IQueryable are translated into the same SQL.
			var query = from entity0 in this.DbContext.LCF_FINALIDADE select new LcfFinalidade
			{
				DescFinalidade = entity0.DESC_FINALIDADE,
				IdFinalidade = entity0.ID_FINALIDADE,
				Inativo = entity0.INATIVO,
				IndicaItemFiscal = entity0.INDICA_ITEM_FISCAL,
				IndicaNfEntrada = entity0.INDICA_NF_ENTRADA,
				IndicaNfSaida = entity0.INDICA_NF_SAIDA,
				IndicaProduto = entity0.INDICA_PRODUTO,
				IndicaStkMov = entity0.INDICA_STK_MOV,
			};

			return query;
		}

		/// <summary>
		/// Same query and check as GetLcfFinalidade under its own operation name.
		/// </summary>
		[LcfFinalidadeQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<LcfFinalidade> GetLcfFinalidadeNoAssociations()
		{
		    if (!this.IsSecure 
		        && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfFinalidadeNoAssociations"))
		    {
		        AuthorizationResult authResult = new LcfFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        this.IsSecure = true;
		    }

			var query = from entity0 in this.DbContext.LCF_FINALIDADE select new LcfFinalidade
			{
				DescFinalidade = entity0.DESC_FINALIDADE,
				IdFinalidade = entity0.ID_FINALIDADE,
				Inativo = entity0.INATIVO,
				IndicaItemFiscal = entity0.INDICA_ITEM_FISCAL,
				IndicaNfEntrada = entity0.INDICA_NF_ENTRADA,
				IndicaNfSaida = entity0.INDICA_NF_SAIDA,
				IndicaProduto = entity0.INDICA_PRODUTO,
				IndicaStkMov = entity0.INDICA_STK_MOV,
			};

			return query;
		}

        #region FiltersExcluded
    	/// <summary>
    	/// Each column the model lists as filtering-disabled yields two entries, one by property
    	/// name and one by column name. For example, a disabled INATIVO adds
    	/// "LcfFinalidade|Inativo" and "LcfFinalidade|LCF_FINALIDADE.INATIVO".
    	/// </summary>
    	List<string> GetExcludedFilters()
        {
            List<string> excludedFilters = new List<string>();

            string[] filteringDisabled = GetEDM().GetFilteringDisabledList("LCF_FINALIDADE");
            // When no columns are disabled, an empty list is returned, so no search filters are
            // removed.
            if (filteringDisabled.Length > 0)
            {
                if (filteringDisabled.Contains("LCF_FINALIDADE.DESC_FINALIDADE"))
                {
                    excludedFilters.Add("LcfFinalidade|DescFinalidade");
                    excludedFilters.Add("LcfFinalidade|LCF_FINALIDADE.DESC_FINALIDADE");
                }

                if (filteringDisabled.Contains("LCF_FINALIDADE.ID_FINALIDADE"))
                {
                    excludedFilters.Add("LcfFinalidade|IdFinalidade");
                    excludedFilters.Add("LcfFinalidade|LCF_FINALIDADE.ID_FINALIDADE");
                }

                if (filteringDisabled.Contains("LCF_FINALIDADE.INATIVO"))
                {
                    excludedFilters.Add("LcfFinalidade|Inativo");
                    excludedFilters.Add("LcfFinalidade|LCF_FINALIDADE.INATIVO");
                }

                if (filteringDisabled.Contains("LCF_FINALIDADE.INDICA_ITEM_FISCAL"))
                {
                    excludedFilters.Add("LcfFinalidade|IndicaItemFiscal");
                    excludedFilters.Add("LcfFinalidade|LCF_FINALIDADE.INDICA_ITEM_FISCAL");
                }

                if (filteringDisabled.Contains("LCF_FINALIDADE.INDICA_NF_ENTRADA"))
                {
                    excludedFilters.Add("LcfFinalidade|IndicaNfEntrada");
                    excludedFilters.Add("LcfFinalidade|LCF_FINALIDADE.INDICA_NF_ENTRADA");
                }

                if (filteringDisabled.Contains("LCF_FINALIDADE.INDICA_NF_SAIDA"))
                {
                    excludedFilters.Add("LcfFinalidade|IndicaNfSaida");
                    excludedFilters.Add("LcfFinalidade|LCF_FINALIDADE.INDICA_NF_SAIDA");
                }

                if (filteringDisabled.Contains("LCF_FINALIDADE.INDICA_PRODUTO"))
                {
                    excludedFilters.Add("LcfFinalidade|IndicaProduto");
                    excludedFilters.Add("LcfFinalidade|LCF_FINALIDADE.INDICA_PRODUTO");
                }

                if (filteringDisabled.Contains("LCF_FINALIDADE.INDICA_STK_MOV"))
                {
                    excludedFilters.Add("LcfFinalidade|IndicaStkMov");
                    excludedFilters.Add("LcfFinalidade|LCF_FINALIDADE.INDICA_STK_MOV");
                }
            }

            return excludedFilters;
        }
        #endregion FiltersExcluded

        #region GetByEntitySearchId
    	/// <summary>
    	/// Stores the serialized search in the web cache under the guid's string form, so later
    	/// calls can query by that id.
    	/// </summary>
    	[Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

    	[Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

    	/// <summary>
    	/// If the cache entry is missing or is not a string, the search is null and is treated like
    	/// an empty search rather than as an error.
    	/// </summary>
    	[Ignore]
        public IQueryable<LcfFinalidade> GetLcfFinalidadeByEntitySearchId(Guid entitySearchId)
        {
            var serializedSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLcfFinalidadeByEntitySearch(serializedSearch);
        }

    	[Ignore]
        public IQueryable<LcfFinalidade> GetLcfFinalidadeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLcfFinalidadeByEntitySearchNoAssociations(serializedSearch);
        }
        #endregion

        #region GetByExample

    	/// <summary>
    	/// Turns the example object into an EntitySearch list and serializes it, so it follows the
    	/// same path as a client-supplied search.
    	/// </summary>
    	[Ignore]
        public IQueryable<LcfFinalidade> GetLcfFinalidadeByExample(LcfFinalidade entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLcfFinalidadeByEntitySearch(serializedSearch);
        }

    	[Ignore]
        public IQueryable<LcfFinalidade> GetLcfFinalidadeByExampleNoAssociations(LcfFinalidade entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLcfFinalidadeByEntitySearchNoAssociations(serializedSearch);
        }
        #endregion

        #region GetByKey

    	/// <summary>
    	/// Builds a single condition IdFinalidade == value; for example, idFinalidade 5 gives the
    	/// three expressions "IdFinalidade", "==" and 5. FirstOrDefault returns null when no row
    	/// matches.
    	/// </summary>
    	[Ignore]
    	public LcfFinalidade GetLcfFinalidadeByKey(short idFinalidade)
    	{
            var entitySearch = new List<EntitySearch>();
            var conditions = new EntitySearch("LcfFinalidade");
            conditions.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdFinalidade"));
            conditions.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorIdentifier, "=="));
            conditions.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValueDescription, idFinalidade));
            entitySearch.Add(conditions);
            var serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return  GetLcfFinalidadeByEntitySearchNoAssociations(serializedSearch).Select(entity => entity).FirstOrDefault();
    	}
        #endregion

        #region GetMetods

		/// <summary>
		/// Filtered query shared by the cached-search and by-example lookups; it uses the same
		/// authorization pattern under its own operation name.
		/// </summary>
		[LcfFinalidadeQueryCustomAuthorizationAuto()]
                [Ignore]
		public IQueryable<LcfFinalidade> GetLcfFinalidadeByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
		    if (!this.IsSecure 
		        && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfFinalidadeByEntitySearch"))
		    {
		        AuthorizationResult authResult = new LcfFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        this.IsSecure = true;
		    }

            // A null or empty search becomes an empty list, so only conditions added later by the
            // model, if any, restrict the rows.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Removes conditions on columns that GetExcludedFilters reports, before the remaining
            // fields are mapped to their filter data keys.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfFinalidade));

            // Fills the where-clause and the parameter list by reference; the JSON expression
            // appends its parameters to the same list.
            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            // With both parts present the result is "<search> And <json>"; with no search clause,
            // the JSON expression alone is used.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            // "true" gives Where a valid predicate that matches every row when no condition was
            // produced.
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // The string predicate and ObjectParameters form an Entity SQL where-clause evaluated
            // in the database.
            var finalResult = from entity0 in this.DbContext.LCF_FINALIDADE.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfFinalidade
			{
				DescFinalidade = entity0.DESC_FINALIDADE,
				IdFinalidade = entity0.ID_FINALIDADE,
				Inativo = entity0.INATIVO,
				IndicaItemFiscal = entity0.INDICA_ITEM_FISCAL,
				IndicaNfEntrada = entity0.INDICA_NF_ENTRADA,
				IndicaNfSaida = entity0.INDICA_NF_SAIDA,
				IndicaProduto = entity0.INDICA_PRODUTO,
				IndicaStkMov = entity0.INDICA_STK_MOV,
			};

			return finalResult;
		}

		/// <summary>
		/// Same filtering and projection as GetLcfFinalidadeByEntitySearch; GetLcfFinalidadeByKey
		/// and the NoAssociations lookups call it.
		/// </summary>
		[LcfFinalidadeQueryCustomAuthorizationAuto()]
                [Ignore]
		public IQueryable<LcfFinalidade> GetLcfFinalidadeByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
		    if (!this.IsSecure 
		        && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfFinalidadeByEntitySearchNoAssociations"))
		    {
		        AuthorizationResult authResult = new LcfFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        this.IsSecure = true;
		    }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfFinalidade));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            var finalResult = from entity0 in this.DbContext.LCF_FINALIDADE.Where(whereEntityCondition, queryParameters.ToArray()) select new LcfFinalidade
			{
				DescFinalidade = entity0.DESC_FINALIDADE,
				IdFinalidade = entity0.ID_FINALIDADE,
				Inativo = entity0.INATIVO,
				IndicaItemFiscal = entity0.INDICA_ITEM_FISCAL,
				IndicaNfEntrada = entity0.INDICA_NF_ENTRADA,
				IndicaNfSaida = entity0.INDICA_NF_SAIDA,
				IndicaProduto = entity0.INDICA_PRODUTO,
				IndicaStkMov = entity0.INDICA_STK_MOV,
			};

			return finalResult;
		}

		/// <summary>
		/// Paged form of the entity-search query, used as the QueryMethodName in the metadata.
		/// </summary>
		[LcfFinalidadeQueryCustomAuthorizationAuto()]
                [Ignore]
		public IQueryable<LcfFinalidade> GetPagedLcfFinalidade(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
		    if (!this.IsSecure 
		        && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfFinalidade"))
		    {
		        AuthorizationResult authResult = new LcfFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        this.IsSecure = true;
		    }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfFinalidade));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                    whereEntityCondition = string.Concat(whereEntityCondition, whereEntityCondition.IsNullOrEmpty() ? "" : " And ", jEntitySearchExpression);
            }
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            // Ordering by ID_FINALIDADE before Skip and Take keeps pages stable and meets LINQ to
            // Entities' need for an ordered sequence before Skip. For example, skip 20 and take 10
            // give the 21st to 30th rows in id order.
            var finalResult = (from entity0 in this.DbContext.LCF_FINALIDADE.Where(whereEntityCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_FINALIDADE) select new LcfFinalidade
			{
				DescFinalidade = entity0.DESC_FINALIDADE,
				IdFinalidade = entity0.ID_FINALIDADE,
				Inativo = entity0.INATIVO,
				IndicaItemFiscal = entity0.INDICA_ITEM_FISCAL,
				IndicaNfEntrada = entity0.INDICA_NF_ENTRADA,
				IndicaNfSaida = entity0.INDICA_NF_SAIDA,
				IndicaProduto = entity0.INDICA_PRODUTO,
				IndicaStkMov = entity0.INDICA_STK_MOV,
			}).Skip(skip).Take(take);

			return finalResult;
		}

    	/// <summary>
    	/// This count ignores any JSON condition, so it can differ
    	/// from the paged results when a jEntitySearch is used.
    	/// </summary>
    	[Ignore]
		public int GetLcfFinalidadeCounting(string serializedEntitySearch)
		{
		    // Counts rows that match the same search and excluded-filter handling as the paged
		    // query, by projecting a constant and counting in the database.
		    if (!this.IsSecure 
		        && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfFinalidadeCounting"))
		    {
		        AuthorizationResult authResult = new LcfFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        this.IsSecure = true;
		    }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereEntityCondition = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var fieldsDataFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfFinalidade));

            GetEDM().GetEntityQueryExpression(fieldsDataFilter, ref whereEntityCondition, queryParameters);
            if (whereEntityCondition.IsNullOrEmpty())
                whereEntityCondition = "true";
            var query =  from entity in this.DbContext.LCF_FINALIDADE.Where(whereEntityCondition, queryParameters.ToArray()) select 1;
		    return query.Count();
		}
        #endregion

        #region UpdateMethods

		/// <summary>
		/// Only stages the update in the context with no original values; PersistChangeSet saves it
		/// inside the submit transaction.
		/// </summary>
		[LcfFinalidadeUpdateCustomAuthorizationAuto()]
                [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
		public void UpdateLcfFinalidade(LcfFinalidade entity)
		{
		    if (!IsSecure
		        && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLcfFinalidade"))
		    {
		        AuthorizationResult authResult = new LcfFinalidadeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        IsSecure = true;
		    }

			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}

		/// <summary>
		/// Stages the insert; after the save, Submit refreshes the entity's keys so that generated
		/// ids reach the client and the key mappings.
		/// </summary>
		[LcfFinalidadeInsertCustomAuthorizationAuto()]
                [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
		public void InsertLcfFinalidade(LcfFinalidade entity)
		{
		    if (!this.IsSecure
		        && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfFinalidade"))
		    {
		        AuthorizationResult authResult = new LcfFinalidadeInsertCustomAuthorizationAutoAttribute().Authorize(this);
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        this.IsSecure = true;
		    }

			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}

		/// <summary>
		/// Stages the delete; SaveEntities reports its mapping with a null RealValue.
		/// </summary>
		[LcfFinalidadeDeleteCustomAuthorizationAuto()]
                [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
		public void DeleteLcfFinalidade(LcfFinalidade entity)
		{
		    if (!IsSecure 
		        && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLcfFinalidade"))
		    {
		        AuthorizationResult authResult = new LcfFinalidadeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
		        if (authResult != AuthorizationResult.Allowed)
		            throw new DomainException(authResult.ErrorMessage);
		        IsSecure = true;
		    }

			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}
		#endregion
		#endregion
		#endregion
    }
}

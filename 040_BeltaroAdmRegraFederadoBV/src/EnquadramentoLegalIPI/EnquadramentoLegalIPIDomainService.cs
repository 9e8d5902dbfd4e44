/*
 * Serves one entity over the domain-service framework: rows of LCF_ENQUADRAMENTO_LEGAL, joined to
 * their LCF_IMPOSTO row, are projected into LcfEnquadramentoLegal objects, with a separate lookup
 * over LCF_IMPOSTO. Read methods share one pipeline. A serialized EntitySearch list has its
 * disabled-column filters adjusted and its data-key fields replaced according to HasGpeconControl.
 * It is then turned into an Entity SQL where text with parameters and applied before the
 * projection. Writes go through Submit, which lets the base class call the Insert, Update or
 * Delete method for each entry and then PersistChangeSet, which opens a transaction and saves. All
 * of these share the lazily created data context, the IsSecure flag and the transaction scope
 * field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Reflection;

using Beltaro.Tools;
using Beltaro.Data;

//Solution namespaces
using Beltaro.Federado.BM;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;

namespace Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewEnquadramentoLegalIPIDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class EnquadramentoLegalIPIDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// Guards Initialize(DomainServiceContext), so that the repeated Initialize calls from
		/// SaveEntities and SubmitData set up the instance only once.
		/// </summary>
		private bool _isInitialized = false;
		
        private string connectionString = "";
        
        /// <summary>
        /// Set to true after the first manual authorization check that passes. From then on, every
        /// authorization block in this class is skipped for the rest of this instance's life.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed both to the data context constructor and to the security helper calls, so the
        /// same header values drive the connection and the identity lookups.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Static, so one helper instance is shared by every service instance in the process once
        /// it has loaded.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        // Resolved by type and assembly name at run time. A failure is swallowed
                        // and leaves the field null, so the next access tries the load again and
                        // callers must check for null.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    { }
                }
                return _securityHelper;
            }
        }

        private bool _hasGpeconControl = false;
        /// <summary>
        /// Read-only outside this class. It is filled only as a side effect of the DbContext
        /// getter, which is why the query methods read the context before they consult this value.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        private BeltaroFederado _dbContext;

        protected BeltaroFederado DbContext
        {
            get
            {
                // Created on first read from the stored connection string and headers. The command
                // timeout of 180 is in seconds and applies to every command this context issues.
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroFederado(connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Computed only when the context is first created. Until DbContext has been
                    // read, HasGpeconControl reports false. The value is true only for a positive
                    // IdGpecon, and then only when the user is not multi-Gpecon or IdGpecon
                    // differs from IdBeltaro.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }        		

        public string GetModelAssemblyName()
        {
            return typeof(BeltaroFederado).Assembly.FullName;
        }

        public Database Database
        {
            get { return DbContext.Database; }
        }
        /// <summary>
        /// Each shortcut constructor passes empty or null values to the full constructor.
        /// </summary>
        public EnquadramentoLegalIPIDomainService()
            :this("", null, null)
        {
        }
        
        public EnquadramentoLegalIPIDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public EnquadramentoLegalIPIDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public EnquadramentoLegalIPIDomainService(BeltaroFederado dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

		/// <summary>
		/// A context passed in here is used as is, so the DbContext getter never builds one. In
		/// that case _hasGpeconControl is never computed and HasGpeconControl stays false. Dispose
		/// also disposes a context passed in this way.
		/// </summary>
		public EnquadramentoLegalIPIDomainService(string connectionString, BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

		private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// True only while SaveEntities runs its Submit. It tells Submit to capture key values
        /// before saving and to record mappings after saving.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// One list is reused by every call. SaveEntities clears it first and then returns this
        /// same instance, so a caller that keeps the result sees it emptied by the next
        /// SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		[Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty entry list returns null rather than an empty list, and the service is not
            // initialized in that case.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
			
            this.Initialize();
            _keyMappings.Clear();

            _controlKeyMapping = ctrlKeyMapping;

            // Wrapping the entries in a ChangeSet and calling the overridden Submit runs the full
            // pipeline: authorization, the Insert, Update or Delete methods, PersistChangeSet and
            // the key mapping.
            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Runs the count as a query against the database, so count requests made through the
        /// framework become a COUNT over the filtered query.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
			if(!_isInitialized)
			{
				base.Initialize(context);

				// The authorization context is created once here. While it is still null, the
				// query and write methods always take their manual authorization path.
				this.AuthorizationContext = this.CreateAuthorizationContext();

				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				
				_isInitialized = true;
			}
        }

		/// <summary>
		/// Replaced at the start of every Submit, so GetChangeSet returns the change set of the
		/// latest submit, even one that failed.
		/// </summary>
		private ChangeSet currentChangeSet = null;

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore()]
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
        /// Created in PersistChangeSet during base.Submit, then completed and disposed by Submit.
        /// It is null between submits and whenever the provider is SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._dbContext != null)
                {
                        this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [Ignore()]
        public BeltaroFederado GetEDM()
        {
            return this.DbContext;
        }

		[Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
			changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
		}

        private int CurrentIdBeltaro(string connection)
        {
            if(SecurityHelper.IsNull())
                return 0;

            int? idBeltaro = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);
            return idBeltaro ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            int? idGpEcon = SecurityHelper.GetCurrentIdGpecon(Headers);
            return idGpEcon ?? 0;
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is converted to a DomainOperation by its name, so an operation
            // name with no match in DomainOperation makes Enum.Parse throw. HasMemberChanges is
            // set so the framework treats the entity as modified.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            // Without a framework context, the parameterless Initialize is used. With one,
            // initialization runs at most once per instance.
            if(context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, before initialization and before any submit.
            if(entityChanges.Count == 0) return;
            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for(int i = 0; i < entityChanges.Count; i++)
            {
				// Each entry's id is its list index, so ids run 0, 1, 2 and so on in the order of
				// entityChanges.
				entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if(context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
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
            { }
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

        /// <summary>
        /// Order of work: store the change set, capture keys when mapping is on, run base.Submit,
        /// then refresh keys, build mappings and complete the transaction, but only when the change
        /// set has no errors. The scope is disposed in every case. The after-save steps run only
        /// when no exception escaped.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;

            try
            {
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                Dictionary<object, object> keyTempValues = new Dictionary<object, object>();

                // Keys must be read before base.Submit, because saving an insert replaces its key
                // with the value the database assigns.
                if (_controlKeyMapping)
                {
                    // Adquire chaves temporárias
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // A type with no key properties falls back to its EntityUniqueKey
                        // property. Several key values are joined with ":::", so keys 5 and 7
                        // become "5:::7".
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if(keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        string keyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        // The dictionary is keyed by the entity object itself. The same object
                        // appearing in two entries would make Add throw, and that exception is
                        // rethrown as a DomainException.
                        if (!keyValue.IsNullOrEmpty())
                            keyTempValues.Add(entry.Entity, keyValue);
                    }
                }

                OnSavingChanges(changeSet);

                // The base class authorizes and validates the entries, calls the matching Insert,
                // Update or Delete method for each one, and then calls PersistChangeSet below.
                returnValue = base.Submit(changeSet);


                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reread their keys, so that the mapping built next sees
                        // the values assigned by the database.
                        if ((entry.Entity is Entity) && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();
                        
                        if (_controlKeyMapping && keyTempValues.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();

                            List<string> keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            string realKeyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!realKeyValue.IsNullOrEmpty())
                            {
                                // For an insert, TempValue is the captured key and RealValue the
                                // new one; a temporary "-1" saved as 42 maps "-1" to "42". An
                                // update gives the same value on both sides. A delete gives a null
                                // RealValue.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName=entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKeyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keyTempValues[entry.Entity] : realKeyValue
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // The transaction commits only when the change set has no errors. If Complete
                    // is never called, disposing the scope in the finally block rolls the work
                    // back.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new exception carries the original message and the original's inner
                // exception, not the original exception itself.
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
            // These steps run only when Submit did not throw, and they run even when the change
            // set reported errors.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return returnValue;
        }

        protected override bool PersistChangeSet()
        {
            // SQLite runs without an ambient transaction. Other providers get a Required scope,
            // which joins an existing ambient transaction if one is present, using ReadCommitted
            // isolation.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);

            bool returnValue = this.InvokeSaveChanges();

            return returnValue;
        }
 		[Ignore()]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            // Empty strings mean no property filter and no serialized search, so every LCF_IMPOSTO
            // row is returned.
            return GetLookUpLcfImposto(string.Empty, string.Empty, string.Empty);
        }
		[Ignore()]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfImposto(propertyName, string.Empty, serializedEntitySearch);
        }
		[Ignore()]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImposto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a new EntitySearch aimed at LCF_IMPOSTO is used.
            // EntityName is overwritten in both cases so that the field replacement step works
            // against LookUpLcfImposto.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_IMPOSTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) as EntitySearch;
			entitySearch.EntityName = "LookUpLcfImposto";
            // A property filter is built only when both the property name and its serialized value
            // are given.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // An ANDALSO condition is added only when other expressions already exist, so the
                // new filter is joined to them rather than standing first.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, EntitySearchExpressionName.ANDALSO));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string value containing a percent sign uses Contains; any other value uses
                // Equals. For example, "IP%" on CodImposto gives Contains, while 5 on IdImposto
                // gives Equals.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ((propertyValue is string) && (((string)propertyValue).Contains("%"))) ? EntitySearchExpressionName.Contains : EntitySearchExpressionName.Equals));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitiesSearch = new List<EntitySearch>();
                entitiesSearch.Add(entitySearch);

                // Reading the context here creates it when needed, so HasGpeconControl already
                // holds its computed value on the next line.
                BeltaroFederado dbContext = this.DbContext;
                List<EntitySearch> filteredEntitiesSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearch, typeof(LookUpLcfImposto), !HasGpeconControl);

                DbContextExtensions.GetEntityQueryExpression(filteredEntitiesSearch, ref where, parameters, string.Empty, "it", 0);
            }

            // With no conditions, the Entity SQL predicate "true" keeps every row.
            if (where.IsNullOrEmpty())
                where = "true";

            // The where text refers to the row as "it", which matches the alias argument given to
            // GetEntityQueryExpression.
            return this.DbContext.LCF_IMPOSTO.Where(where, parameters.ToArray()).Select(entity => new LookUpLcfImposto()
            {
                //Atributes
                CodImposto = entity.COD_IMPOSTO, 
                DescImposto = entity.DESC_IMPOSTO, 
                IdImposto = entity.ID_IMPOSTO
            });
		}
		
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Hands the current data context to EntityFilterHelper, which builds the property
            // list.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the result of GetMetaDataObject. Any entity name it does not recognize
            // therefore yields a serialized empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
			List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();

            // Only this one fully qualified name produces an entry. Every other name returns an
            // empty list.
            if(entityName.InList("Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.LcfEnquadramentoLegal"))
            {
			
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LcfEnquadramentoLegal",
					NameSpace = "Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LcfEnquadramentoLegal",
					ClearMethodName = "ClearLcfEnquadramentoLegal",
					QueryMethodName = "GetPagedLcfEnquadramentoLegal",
					CountingMethodName = "GetLcfEnquadramentoLegalCounting",
					EdmEntityName = Type.GetType("Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.LcfEnquadramentoLegal").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI.LcfEnquadramentoLegal").GetFunctionalPoints(forceAll:forceAll)
				});
            }
			
            return metaData;
        }

		[Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: a registration key, then the text of an embedded resource read from
            // this assembly. The erp flag selects which resource is read.
            if (erp)
            {
                return new string[] { "AdmRegraFederado_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmRegraFederado_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

		[Ignore()]
        public string[] GetClientService(bool erp)
        {
            // Same pair layout as GetClientDomains, with a service key and a service resource.
            if (erp)
            {
                return new string[] { "AdmRegraFederado_EnquadramentoLegalIPIClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.EnquadramentoLegalIPIClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmRegraFederado_enquadramentoLegalIPIService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.enquadramentoLegalIPIService.res", Assembly.GetExecutingAssembly()) };
            }
        }

		[Ignore()]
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

		[Ignore()]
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

		[Ignore()]
        public IEnumerable<LcfEnquadramentoLegal> ClearLcfEnquadramentoLegal()
        {
			List<LcfEnquadramentoLegal> entities = new List<LcfEnquadramentoLegal>();
			entities.Add(new LcfEnquadramentoLegal());
			return entities;
        }
        
        [LcfEnquadramentoLegalQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
		
        public IQueryable<LcfEnquadramentoLegal> GetLcfEnquadramentoLegal()
        {
            // The manual check runs when IsSecure is false and either there is no authorization
            // context or the current operation has a different name. When the framework invoked
            // this operation by name, its attribute is enforced there instead.
            if(!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLcfEnquadramentoLegal")))
            {
                AuthorizationResult __authorizationResult = new LcfEnquadramentoLegalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(__authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(__authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
			
            // The anonymous pair carries each row and its LCF_IMPOSTO row, so the projection can
            // read tax fields next to the row's own fields.
            IQueryable<LcfEnquadramentoLegal> __returnValue = 
            this.DbContext.LCF_ENQUADRAMENTO_LEGAL.Select(entity0 => new {Entity0 = entity0, Entity0Al1 = entity0.LCF_IMPOSTO}).Select(_h__TransparentIdentifier0 => new LcfEnquadramentoLegal
            {
				CodEnquadramentoLegal = _h__TransparentIdentifier0.Entity0.COD_ENQUADRAMENTO_LEGAL,
				CodImposto = _h__TransparentIdentifier0.Entity0Al1.COD_IMPOSTO,
				DescEnquadramentoLegal = _h__TransparentIdentifier0.Entity0.DESC_ENQUADRAMENTO_LEGAL,
				DescImposto = _h__TransparentIdentifier0.Entity0Al1.DESC_IMPOSTO,
				IdEnquadramentoLegal = _h__TransparentIdentifier0.Entity0.ID_ENQUADRAMENTO_LEGAL,
				IdImposto = _h__TransparentIdentifier0.Entity0Al1.ID_IMPOSTO,
				LxGrupoCst = _h__TransparentIdentifier0.Entity0.LX_GRUPO_CST,
				LxGrupoCstName = (_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 1) ? "Imunidade" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 3) ? "Isenção" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 9) ? "Outros" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 4) ? "Redução" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 2) ? "Suspensão" : "")))),
            });
			
			return __returnValue;
        }

        [LcfEnquadramentoLegalQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LcfEnquadramentoLegal> GetLcfEnquadramentoLegalNoAssociations()
        {
            // Same authorization pattern as GetLcfEnquadramentoLegal, compared with this method's
            // own operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLcfEnquadramentoLegalNoAssociations")))
            {
                AuthorizationResult __authorizationResult = new LcfEnquadramentoLegalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (__authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(__authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // Projects exactly the same fields as GetLcfEnquadramentoLegal, including those read
            // from LCF_IMPOSTO.
            IQueryable<LcfEnquadramentoLegal> __returnValue =
            this.DbContext.LCF_ENQUADRAMENTO_LEGAL.Select(entity0 => new { Entity0 = entity0, Entity0Al1 = entity0.LCF_IMPOSTO }).Select(_h__TransparentIdentifier0 => new LcfEnquadramentoLegal
            {
                CodEnquadramentoLegal = _h__TransparentIdentifier0.Entity0.COD_ENQUADRAMENTO_LEGAL,
                CodImposto = _h__TransparentIdentifier0.Entity0Al1.COD_IMPOSTO,
                DescEnquadramentoLegal = _h__TransparentIdentifier0.Entity0.DESC_ENQUADRAMENTO_LEGAL,
                DescImposto = _h__TransparentIdentifier0.Entity0Al1.DESC_IMPOSTO,
                IdEnquadramentoLegal = _h__TransparentIdentifier0.Entity0.ID_ENQUADRAMENTO_LEGAL,
                IdImposto = _h__TransparentIdentifier0.Entity0Al1.ID_IMPOSTO,
                LxGrupoCst = _h__TransparentIdentifier0.Entity0.LX_GRUPO_CST,
                LxGrupoCstName = (_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 1) ? "Imunidade" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 3) ? "Isenção" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 9) ? "Outros" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 4) ? "Redução" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 2) ? "Suspensão" : "")))),
            });

            return __returnValue;
        }

		private List<string> GetExcludedFilters()
        {
            List<string> excludedFilters = new List<string>();
            // Reading the context through GetEDM creates it, so HasGpeconControl is set before the
            // search methods consult it after calling this method.
            string[] DisableEDMFilters = GetEDM().GetFilteringDisabledList("LCF_ENQUADRAMENTO_LEGAL");
            if (DisableEDMFilters.Length > 0)
            {
                if (DisableEDMFilters.Contains("LCF_ENQUADRAMENTO_LEGAL.COD_ENQUADRAMENTO_LEGAL"))
                {
                    excludedFilters.Add("LcfEnquadramentoLegal|CodEnquadramentoLegal");
                    excludedFilters.Add("LcfEnquadramentoLegal|LCF_ENQUADRAMENTO_LEGAL.COD_ENQUADRAMENTO_LEGAL");
                }
                if (DisableEDMFilters.Contains("LCF_ENQUADRAMENTO_LEGAL.DESC_ENQUADRAMENTO_LEGAL"))
                {
                    excludedFilters.Add("LcfEnquadramentoLegal|DescEnquadramentoLegal");
                    excludedFilters.Add("LcfEnquadramentoLegal|LCF_ENQUADRAMENTO_LEGAL.DESC_ENQUADRAMENTO_LEGAL");
                }
                if (DisableEDMFilters.Contains("LCF_ENQUADRAMENTO_LEGAL.ID_ENQUADRAMENTO_LEGAL"))
                {
                    excludedFilters.Add("LcfEnquadramentoLegal|IdEnquadramentoLegal");
                    excludedFilters.Add("LcfEnquadramentoLegal|LCF_ENQUADRAMENTO_LEGAL.ID_ENQUADRAMENTO_LEGAL");
                }
                if (DisableEDMFilters.Contains("LCF_ENQUADRAMENTO_LEGAL.LX_GRUPO_CST"))
                {
                    excludedFilters.Add("LcfEnquadramentoLegal|LxGrupoCst");
                    excludedFilters.Add("LcfEnquadramentoLegal|LCF_ENQUADRAMENTO_LEGAL.LX_GRUPO_CST");
                }
            }
            return excludedFilters;
        }

        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The Guid's string form is the cache key. The two ById methods read this entry back,
            // and RemoveEntitySearchId deletes it.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore()]
        public IQueryable<LcfEnquadramentoLegal> GetLcfEnquadramentoLegalByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry, or one that is not a string, becomes null. The search method treats
            // null as no filter, so every row matches.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLcfEnquadramentoLegalByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LcfEnquadramentoLegal> GetLcfEnquadramentoLegalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLcfEnquadramentoLegalByEntitySearchNoAssociations(serializedEntitySearch);
        }

		[Ignore()]
        public IQueryable<LcfEnquadramentoLegal> GetLcfEnquadramentoLegalByExample(LcfEnquadramentoLegal entity)
        {
            // The example entity is turned into a search list and serialized, because the search
            // method accepts only the serialized form.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

            return GetLcfEnquadramentoLegalByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LcfEnquadramentoLegal> GetLcfEnquadramentoLegalByExampleNoAssociations(LcfEnquadramentoLegal entity)
        {
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

            return GetLcfEnquadramentoLegalByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public LcfEnquadramentoLegal GetLcfEnquadramentoLegalByKey(int idEnquadramentoLegal)
        {
            List<EntitySearch> entitySearches = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LcfEnquadramentoLegal");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdEnquadramentoLegal"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idEnquadramentoLegal));
            entitySearches.Add(entitySearch);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

            return GetLcfEnquadramentoLegalByEntitySearchNoAssociations(serializedEntitySearch).Select(r=>r).FirstOrDefault();
        }

        [LcfEnquadramentoLegalQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LcfEnquadramentoLegal> GetLcfEnquadramentoLegalByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Same authorization pattern as the other queries, compared with this method's own
			// operation name.
			if(!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLcfEnquadramentoLegalByEntitySearch")))
            {
                AuthorizationResult __authorizationResult = new LcfEnquadramentoLegalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(__authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(__authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
			
            // A null or empty string becomes an empty search list, and an empty list ends as the
            // "true" predicate below.
            List<EntitySearch> entitiesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) as List<EntitySearch>;
            
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Adjusts the search against the excluded filters. Calling GetExcludedFilters first
            // also creates the context, so HasGpeconControl is final for the next step.
            EntitySearch.AdjustExcludedFilters(entitiesSearch, GetExcludedFilters());

            List<EntitySearch> filteredEntitiesSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearch, typeof(LcfEnquadramentoLegal), !HasGpeconControl);

            // Appends the Entity SQL condition to where and adds its ObjectParameters to the
            // shared list, with "it" as the row alias.
            DbContextExtensions.GetEntityQueryExpression(filteredEntitiesSearch, ref where, parameters, string.Empty, "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The same parameter list is passed in, so any parameters for the extra expression
                // are added next to those already created. Its condition is joined with " And "
                // only when a where text already exists.
                string jWhere = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);

                if(!jWhere.IsNullOrEmpty())
                    where += (where.IsNullOrEmpty() ? "" : " And ") + jWhere;
            }

            if (where.IsNullOrEmpty())
                where = "true";

			// The filter is applied to the table rows before the join and projection, so
			// conditions refer to LCF_ENQUADRAMENTO_LEGAL columns.
			IQueryable<LCF_ENQUADRAMENTO_LEGAL> query = this.DbContext.LCF_ENQUADRAMENTO_LEGAL.Where(where, parameters.ToArray());

            return query.Select(entity0 => new {Entity0 = entity0, Entity0Al1 = entity0.LCF_IMPOSTO}).Select(_h__TransparentIdentifier0 => new LcfEnquadramentoLegal
            {
				CodEnquadramentoLegal = _h__TransparentIdentifier0.Entity0.COD_ENQUADRAMENTO_LEGAL,
				CodImposto = _h__TransparentIdentifier0.Entity0Al1.COD_IMPOSTO,
				DescEnquadramentoLegal = _h__TransparentIdentifier0.Entity0.DESC_ENQUADRAMENTO_LEGAL,
				DescImposto = _h__TransparentIdentifier0.Entity0Al1.DESC_IMPOSTO,
				IdEnquadramentoLegal = _h__TransparentIdentifier0.Entity0.ID_ENQUADRAMENTO_LEGAL,
				IdImposto = _h__TransparentIdentifier0.Entity0Al1.ID_IMPOSTO,
				LxGrupoCst = _h__TransparentIdentifier0.Entity0.LX_GRUPO_CST,
				LxGrupoCstName = (_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 1) ? "Imunidade" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 3) ? "Isenção" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 9) ? "Outros" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 4) ? "Redução" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 2) ? "Suspensão" : "")))),
            });
        }

        [LcfEnquadramentoLegalQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LcfEnquadramentoLegal> GetLcfEnquadramentoLegalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization pattern, compared with
            // "GetLcfEnquadramentoLegalByEntitySearchNoAssociations".
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLcfEnquadramentoLegalByEntitySearchNoAssociations")))
            {
                AuthorizationResult __authorizationResult = new LcfEnquadramentoLegalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (__authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(__authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // The body matches GetLcfEnquadramentoLegalByEntitySearch step for step.
            // GetLcfEnquadramentoLegalByKey and the NoAssociations variants of the ById and
            // ByExample methods route through here.
            List<EntitySearch> entitiesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) as List<EntitySearch>;

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitiesSearch, GetExcludedFilters());

            List<EntitySearch> filteredEntitiesSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearch, typeof(LcfEnquadramentoLegal), !HasGpeconControl);

            DbContextExtensions.GetEntityQueryExpression(filteredEntitiesSearch, ref where, parameters, string.Empty, "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jWhere = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);

                if (!jWhere.IsNullOrEmpty())
                    where += (where.IsNullOrEmpty() ? "" : " And ") + jWhere;
            }

            if (where.IsNullOrEmpty())
                where = "true";

            IQueryable<LCF_ENQUADRAMENTO_LEGAL> query = this.DbContext.LCF_ENQUADRAMENTO_LEGAL.Where(where, parameters.ToArray());

            return query.Select(entity0 => new { Entity0 = entity0, Entity0Al1 = entity0.LCF_IMPOSTO }).Select(_h__TransparentIdentifier0 => new LcfEnquadramentoLegal
            {
                CodEnquadramentoLegal = _h__TransparentIdentifier0.Entity0.COD_ENQUADRAMENTO_LEGAL,
                CodImposto = _h__TransparentIdentifier0.Entity0Al1.COD_IMPOSTO,
                DescEnquadramentoLegal = _h__TransparentIdentifier0.Entity0.DESC_ENQUADRAMENTO_LEGAL,
                DescImposto = _h__TransparentIdentifier0.Entity0Al1.DESC_IMPOSTO,
                IdEnquadramentoLegal = _h__TransparentIdentifier0.Entity0.ID_ENQUADRAMENTO_LEGAL,
                IdImposto = _h__TransparentIdentifier0.Entity0Al1.ID_IMPOSTO,
                LxGrupoCst = _h__TransparentIdentifier0.Entity0.LX_GRUPO_CST,
                LxGrupoCstName = (_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 1) ? "Imunidade" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 3) ? "Isenção" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 9) ? "Outros" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 4) ? "Redução" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 2) ? "Suspensão" : "")))),
            });
        }

        [LcfEnquadramentoLegalQueryCustomAuthorizationAuto()]
		[Ignore()]
        public IQueryable<LcfEnquadramentoLegal> GetPagedLcfEnquadramentoLegal(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
			// Same authorization pattern, compared with "GetPagedLcfEnquadramentoLegal".
			if(!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedLcfEnquadramentoLegal")))
            {
                AuthorizationResult __authorizationResult = new LcfEnquadramentoLegalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(__authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(__authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
			
            // Filtering matches GetLcfEnquadramentoLegalByEntitySearch. Only the ordering and
            // paging at the end differ.
            List<EntitySearch> entitiesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) as List<EntitySearch>;

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitiesSearch, GetExcludedFilters());

            List<EntitySearch> filteredEntitiesSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearch, typeof(LcfEnquadramentoLegal), !HasGpeconControl);

            DbContextExtensions.GetEntityQueryExpression(filteredEntitiesSearch, ref where, parameters, string.Empty, "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jWhere = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);

                if(!jWhere.IsNullOrEmpty())
                    where += (where.IsNullOrEmpty() ? "" : " And ") + jWhere;
            }

            if (where.IsNullOrEmpty())
                where = "true";

			IQueryable<LCF_ENQUADRAMENTO_LEGAL> query = this.DbContext.LCF_ENQUADRAMENTO_LEGAL.Where(where, parameters.ToArray());

            // LINQ to Entities requires an ordering before Skip. Ordering by
            // ID_ENQUADRAMENTO_LEGAL keeps pages stable, so skip 20 and take 10 return the 21st
            // through 30th rows by id.
            return query.Select(entity0 => new {Entity0 = entity0, Entity0Al1 = entity0.LCF_IMPOSTO}).OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.Entity0.ID_ENQUADRAMENTO_LEGAL).Select(_h__TransparentIdentifier0 => new LcfEnquadramentoLegal
            {
				CodEnquadramentoLegal = _h__TransparentIdentifier0.Entity0.COD_ENQUADRAMENTO_LEGAL,
				CodImposto = _h__TransparentIdentifier0.Entity0Al1.COD_IMPOSTO,
				DescEnquadramentoLegal = _h__TransparentIdentifier0.Entity0.DESC_ENQUADRAMENTO_LEGAL,
				DescImposto = _h__TransparentIdentifier0.Entity0Al1.DESC_IMPOSTO,
				IdEnquadramentoLegal = _h__TransparentIdentifier0.Entity0.ID_ENQUADRAMENTO_LEGAL,
				IdImposto = _h__TransparentIdentifier0.Entity0Al1.ID_IMPOSTO,
				LxGrupoCst = _h__TransparentIdentifier0.Entity0.LX_GRUPO_CST,
				LxGrupoCstName = (_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 1) ? "Imunidade" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 3) ? "Isenção" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 9) ? "Outros" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 4) ? "Redução" : ((_h__TransparentIdentifier0.Entity0.LX_GRUPO_CST == 2) ? "Suspensão" : "")))),
            }).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetLcfEnquadramentoLegalCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitiesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) as List<EntitySearch>;

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitiesSearch, GetExcludedFilters());

            List<EntitySearch> filteredEntitiesSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearch, typeof(LcfEnquadramentoLegal), !HasGpeconControl);

            DbContextExtensions.GetEntityQueryExpression(filteredEntitiesSearch, ref where, parameters, string.Empty, "it", 0);

            if (where.IsNullOrEmpty())
                where = "true";

            IQueryable<LCF_ENQUADRAMENTO_LEGAL> query = this.DbContext.LCF_ENQUADRAMENTO_LEGAL.Where(where, parameters.ToArray());

            // Each matching row is projected to the constant 1, so only the row count is computed
            // by the database.
            return query.Select(entity => new { Entity0 = entity, Entity0Al1 = entity.LCF_IMPOSTO }).Select(_h__TransparentIdentifier0 => 1).Count();
        }

        [LcfEnquadramentoLegalUpdateCustomAuthorizationAuto()]
        [Update]
		
        public void UpdateLcfEnquadramentoLegal(LcfEnquadramentoLegal entity)
        {
            // Same authorization pattern as the queries, using the update attribute and compared
            // with "UpdateLcfEnquadramentoLegal".
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateLcfEnquadramentoLegal")))
            {
                AuthorizationResult __authorizationResult = new LcfEnquadramentoLegalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (__authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(__authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
			
			// Only marks the change on the context with no original values. The database write
			// happens later, in PersistChangeSet inside Submit.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }
        
        [LcfEnquadramentoLegalInsertCustomAuthorizationAuto()]
        [Insert]
		
        public void InsertLcfEnquadramentoLegal(LcfEnquadramentoLegal entity)
        {
           // Same pattern, using the insert attribute and this method's operation name.
           if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertLcfEnquadramentoLegal")))
            {
                AuthorizationResult __authorizationResult = new LcfEnquadramentoLegalInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (__authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(__authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            
			// The new key is read back after saving by RefreshKeys in Submit, where the key
			// mapping records it.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [LcfEnquadramentoLegalDeleteCustomAuthorizationAuto()]
        [Delete]
		
        public void DeleteLcfEnquadramentoLegal(LcfEnquadramentoLegal entity)
        {			
            // Same pattern, using the delete attribute and this method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteLcfEnquadramentoLegal")))
            {
                AuthorizationResult __authorizationResult = new LcfEnquadramentoLegalDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (__authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(__authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
			
			// The delete is written later by PersistChangeSet. When key mapping is on, its mapping
			// gets a null RealValue.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }


    }
}

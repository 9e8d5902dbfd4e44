/*
 * Exposes an Entity Framework model through a WCF RIA domain service, with query, insert, update
 * and delete operations for EmptyFilter and helpers that save arbitrary change sets built in code.
 * SaveEntities and both SubmitData overloads wrap entities in ChangeSetEntry objects and call
 * Submit. Submit can capture entity keys, then runs the base pipeline, which calls
 * PersistChangeSet to open a transaction and save through the lazily created context. After a save
 * with no errors, Submit maps temporary keys to real ones and completes the transaction. Instance
 * state shared by these calls is the context, the IsSecure flag, the key-mapping list and the
 * transaction scope, which lives from PersistChangeSet until Submit's finally block.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.LGPD.BV.GestaoLGPD
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using Beltaro.Tools;
    using Beltaro.Data;
	using System.Reflection;
	using Beltaro.Tools;
    using Beltaro.LGPD.BM;
    using ChangeOperation = System.ServiceModel.DomainServices.Server.ChangeOperation;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewGestaoLGPDDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class GestaoLGPDDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so the base initialization, authorization
        /// context and proxy setting are applied once per instance.
        /// </summary>
        bool _isInitialized;
        /// <summary>
        /// Passed to the model context constructor when the context is created lazily; the shorter
        /// constructors leave it as an empty string.
        /// </summary>
        string connectionString;	
        /// <summary>
        /// Static, so one resolved helper serves every instance; it stays null while resolution
        /// keeps failing.
        /// </summary>
        static ISecurityHelper _securityHelper;
        /// <summary>
        /// Set only inside the DbContext getter when that getter creates the context; until then it
        /// reads false.
        /// </summary>
        bool _hasGpeconControl;
        /// <summary>
        /// Either supplied through the constructor or created on first access to DbContext; Dispose
        /// releases it in both cases.
        /// </summary>
        Beltaro.LGPD.BM.BeltaroLGPD _dbContext;

		/// <summary>
		/// Once any EmptyFilter operation passes its inline authorization check, this becomes true
		/// and later operations on the same instance skip their checks.
		/// </summary>
		public bool IsSecure { get; set; }

		/// <summary>
		/// Forwarded to the model context constructor and to the security helper lookups, so both
		/// see the same request headers.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
        [IgnoreAttribute]
        static ISecurityHelper SecurityHelper
        {
        	get
        	{
                // The catch below swallows resolution errors and leaves the field null, so every
                // access after a failure tries to resolve the helper again.
                if (_securityHelper == null)
                {
                    try
                    {
            			// Resolves the ISecurityHelper implementation by name through
            			// ImplementationHelper instead of a direct reference.
            			_securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
        		}

        		// May be null; CurrentIdBeltaro and CurrentIdGpEcon check for that and fall back
        		// to 0.
        		return _securityHelper;
        	}
        }
        public bool HasGpeconControl
        {
        	get
        	{
        		// Reading this does not force the context to be created, so it reports false until
        		// DbContext or something that uses it has been called.
        		return this._hasGpeconControl;
        	}
        }

        protected Beltaro.LGPD.BM.BeltaroLGPD DbContext
        {
            get
            {
                if (this._dbContext == null)
                {
                    // Creates the context with the stored connection string and headers, then
                    // raises the command timeout to 180 seconds for every command that context
                    // runs.
                    this._dbContext = new Beltaro.LGPD.BM.BeltaroLGPD(this.connectionString, this.Headers);
                    ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;

                    // Control is granted only for a positive IdGpecon, and only when the user is
                    // not multi-Gpecon or the Gpecon id differs from IdBeltaro. It is computed
                    // only when the context is created here, so it stays false for a supplied
                    // context.
                    this._hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0);
                }
                return this._dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            // Returns the full display name of the assembly that holds the model context type, not
            // the name of this service's assembly.
            return typeof(Beltaro.LGPD.BM.BeltaroLGPD).Assembly.FullName;
        }

        public Database Database
        {
            get
            {
                // Forces lazy creation of the context, so reading Database also computes
                // HasGpeconControl.
                return this.DbContext.Database;
            }
        }

        /// <summary>
        /// Leaves the connection string empty and headers null; the context is built from these
        /// values on first use.
        /// </summary>
        public GestaoLGPDDomainService() : this("", null, null) { }

        public GestaoLGPDDomainService(string connectionString) : this(connectionString, null, null) { }
        public GestaoLGPDDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        /// <summary>
        /// Uses the given context as is; the lazy creation branch, and with it the timeout setting,
        /// never runs for it.
        /// </summary>
        public GestaoLGPDDomainService(Beltaro.LGPD.BM.BeltaroLGPD dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        /// <summary>
        /// True metacondition
        /// </summary>
        bool[] _trueMetaCondition = new bool[] { true };

        /// <summary>
        /// False metacondition
        /// </summary>
        bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// True only while SaveEntities is inside its Submit call; it tells Submit to record key
        /// mappings.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// One list is reused: SaveEntities clears it on each call and returns this same instance,
        /// so a list returned earlier is emptied by the next call.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the change set most recently passed through Submit; it is null before the first
        /// submit.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet and completed or disposed in Submit, so it connects two
        /// framework callbacks of one submit.
        /// </summary>
        System.Transactions.TransactionScope transactionScope = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="dataContext"></param>

        public GestaoLGPDDomainService(string connectionString, Beltaro.LGPD.BM.BeltaroLGPD dataContext, Dictionary<string, string> headers)
        {
            // Only stores its arguments; no context is created and nothing is initialized until
            // first use.
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Salva entidades
        /// </summary>
        /// <param name="changeSetEntries"></param>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            // Key mapping is on by default, so callers get temporary-to-real key pairs back.
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Salva entidades
        /// </summary>
        /// <param name="changeSetEntries"></param>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();
            // Mappings from an earlier call are dropped before this submit adds new ones.
            this._keyMappings.Clear();
            // The flag is switched on only around this Submit call, so SubmitData calls never
            // record mappings.
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;

            // Holds one entry for each submitted entity whose key string was not empty, both
            // before and after the save.
            return this._keyMappings;
        }

        /// <summary>
        /// Obtém total de registros.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="query"></param>
        /// <returns></returns>
        protected override int Count<T>(IQueryable<T> query)
        {
            // Counts by running Count on the query, which for an Entity Framework query is
            // executed by the database.
            return query.Count();
        }

        /// <summary>
        /// Inicializa Dataservice
        /// </summary>
        /// <param name="context"></param>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                // Base initialization runs before CreateAuthorizationContext, so the service
                // context is set when the EmptyFilter checks read ServiceContext.
                base.Initialize(context);

                // The EmptyFilter operations read AuthorizationContext and ServiceContext to
                // decide whether to run their inline checks. The next step also creates the
                // context if needed and turns off Entity Framework proxy creation, so loaded
                // entities are plain instances of the model types.
                this.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Legacy
        /// </summary>
        /// <returns></returns>
        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            // Returns whatever Submit stored last, even after that submit failed or threw.
            return this.currentChangeSet;
        }

        /// <summary>
        /// Executa o SaveChanges do contexto
        /// </summary>
        [IgnoreAttribute]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // If no context was ever created there is nothing to save, and the method still
                // reports true.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            
            catch (Exception ex)
            {
                // Rewraps any save failure as a DomainException built from the full message chain;
                // the original exception is not attached as the inner exception.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            // The method returns true whenever no exception is thrown, so callers cannot detect a
            // failed save from its return value.
            return true;
        }

        /// <summary>
        /// Remove o contexto
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // A context supplied through a constructor is disposed here as well, so the caller
            // must not use it after disposing this service.
            if (disposing)
            {
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Obtém contexto
        /// </summary>
        /// <returns></returns>
        [IgnoreAttribute]
        public Beltaro.LGPD.BM.BeltaroLGPD GetEDM()
        {
            // Forces lazy creation of the context if it does not exist yet.
            return this.DbContext;
        }

        /// <summary>
        /// Ação customizada
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [IgnoreAttribute]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Delegates to the entity's ApplyChanges with this service's context, creating the
            // context if needed; nothing is saved until SaveCustomChanges runs.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Obtém IdBeltaro do usuário atual
        /// </summary>
        /// <returns></returns>
        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 both when the helper cannot be resolved and when it returns null for the
            // current user.
            if (SecurityHelper == null) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Obtém IdGpEcon do usuário atual
        /// </summary>
        /// <returns></returns>
        private int CurrentIdGpEcon()
        {
            // Same fallback to 0 as CurrentIdBeltaro, but this lookup uses only the headers, not a
            // connection string.
            if (SecurityHelper == null) return 0;
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        /// <summary>
        /// Submete linha a ser persitida pelo dataservice.
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Maps the operation by name through Enum.Parse, so a ChangeOperation value such as
            // Update must have a DomainOperation member of the same name or ArgumentException is
            // thrown. HasMemberChanges is set so the entry is treated as modified.
            var changeEntries = new ChangeSetEntry[] {
				new ChangeSetEntry(0, changedEntity, originalEntity,
					(DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) {
					 HasMemberChanges = true
				}
			};

            // A null context falls back to the parameterless Initialize; otherwise the given
            // context initializes the service, and only the first call takes effect.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            // Key mappings are not recorded here because _controlKeyMapping is false outside
            // SaveEntities.
            this.Submit(new ChangeSet(changeEntries));
        }

        /// <summary>
        /// Submete linha a ser persitida pelo dataservice.
        /// </summary>
        /// <param name="entityChanges"></param>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // Returns before initialization, so an empty list has no side effects.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeEntries = new System.Collections.Generic.List<ChangeSetEntry>();

            // Entry ids are the list indexes, so they are unique inside this change set; for three
            // changes they are 0, 1 and 2.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, 
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeEntries));
        }

        /// <summary>
        /// Persiste alterações no servidor
        /// </summary>
        [IgnoreAttribute]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Ação inicial da Submissão
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always true, so the early return in Submit never happens.
            return true;
        }

        /// <summary>
        /// Ação antes de salvar
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Ação para salvar dados de mídia
        /// </summary>
        /// <param name="changeSet"></param>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {

            }
        }

        /// <summary>
        /// Ação após salvar
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Ação inicial que envolve todo o processo dentro de uma transação
        /// Esse método sempre será chamado, mesmo que não seja efetuado nenhum Insert, Update ou Delete.
        /// Caso desejado, vazio, por padrão.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Ação final que envolve todo o processo dentro de uma transação
        /// Esse método sempre será chamado, mesmo que não seja efetuado nenhum Insert, Update ou Delete.
        /// Caso desejado, vazio, por padrão.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Ajusta a submissão
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Returns the same change set unchanged.
            return changeSet;
        }

        /// <summary>
        /// Processo final da submissão
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // Stores the change set before validation, so GetChangeSet can return it even if a
                // later step throws.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet)) return false;

                var values = new Dictionary<object, object>();
                // Keys are read before saving because inserted entities may still carry temporary
                // keys that the save replaces.
                if (this._controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Entities with no key properties fall back to a property named
                        // EntityUniqueKey.
                        var properties = entry.Entity.GetType().GetKeyProperties();

                        if (properties.Count == 0)
                            properties.Add("EntityUniqueKey");

                        // Composite keys are joined with ":::", so keys 5 and 7 give "5:::7".
                        // String.Join writes a null value as empty, so a single null key gives ""
                        // and the entity is skipped.
                        string key = String.Join(":::", properties.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!key.IsNullOrEmpty())
                            values.Add(entry.Entity, key);
                    }
                }

                // Runs before the base pipeline, so it sees the change set before any operation
                // executes.
                this.OnSavingChanges(changeSet);
                
                // The base pipeline authorizes, validates and executes the operations, then calls
                // PersistChangeSet below, which opens the transaction and saves.
                result = base.Submit(changeSet);

                // Mappings and transaction completion happen only when no entry reported an error;
                // otherwise the scope is disposed without Complete and the work is rolled back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Keys of inserted entities are refreshed before they are read again
                        // below.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

						// Only entities whose key was captured before the save get a mapping.
						if (this._controlKeyMapping && values.ContainsKey(entry.Entity)) {
							Type type = entry.Entity.GetType();
							var properties = type.GetKeyProperties();
							
							if (properties.Count == 0)
								properties.Add("EntityUniqueKey");

                            string key = String.Join(":::", properties.Select(p => entry.Entity.GetPropertyValue(p)));

						    if (!key.IsNullOrEmpty()) {

						        // If an insert had temporary key "-1" and the database assigned
						        // 37, the pair is Temp "-1", Real "37". An update gets the same
						        // key in both, and a delete gets Real null with the current key as
						        // Temp.
						        this._keyMappings.Add(new DataKeyMapping()
						        {
						            EntityTypeName = type.FullName,
						            RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : key,
						            TempValue =
						                changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert
						                    ? (string)values[entry.Entity]
						                    : key
						        });
						    }
						}
                    }
                    
                    // Runs inside the still open transaction, before Complete.
                    this.OnTransactedChanges(changeSet);

                    // The scope is null when the provider is SQLite, so there is nothing to
                    // complete in that case.
                    if (transactionScope != null)
                       transactionScope.Complete();
                }
                
            }
            catch (Exception ex)
            {
                // Any failure, including a DomainException thrown by InvokeSaveChanges, is
                // rethrown as a new DomainException with only the message and the original's inner
                // exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is disposed on every path, and the field is cleared so the next submit
                // starts without a stale scope.
                if (transactionScope != null)
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These hooks run after the transaction has ended and also when the change set has
            // errors, but not when an exception was thrown.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            // This is the value returned by the base Submit.
            return result;
        }

        /// <summary>
        /// Salva alterações no Context
        /// </summary>
        /// <returns></returns>
        protected override bool PersistChangeSet()
        {
            // For any provider except SQLite, an ambient transaction with ReadCommitted isolation
            // is opened so SaveChanges enlists in it. It stays open after this method returns and
            // is completed by Submit.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(
                                        System.Transactions.TransactionScopeOption.Required,
                                        new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
            // Receives the base class's current change set, which is the one Submit passed to the
            // base pipeline.
            this.OnTransactingChanges(this.ChangeSet);

            bool result = this.InvokeSaveChanges();

            return result;
        }

        /// <summary>
        /// Obtém Metadados
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [IgnoreAttribute]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with this service's context, creating it if needed.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [IgnoreAttribute]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
			// Serializes the list that GetMetaDataObject builds, so an unknown entity name gives a
			// serialized empty list.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        [IgnoreAttribute]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
			List<BeltaroEntityReferenceInfo> entitiesInfo = new List<BeltaroEntityReferenceInfo>();
                
			
			// Only the fully qualified EmptyFilter name yields an entry; any other name returns an
			// empty list.
			if (entityName.InList("Beltaro.Adm.LGPD.BV.GestaoLGPD.EmptyFilter")) 
			{
				// Query, count and clear entries point to methods of this service by name, and the
				// properties come from reflection on the type looked up by its name string.
				entitiesInfo.Add(new BeltaroEntityReferenceInfo() { 
					ClassName = "EmptyFilter",
					NameSpace = "Beltaro.Adm.LGPD.BV.GestaoLGPD",
					HasQuickSearch = false, ParentClassName = null,
					DisplayName = "EmptyFilter", ClearMethodName = "ClearEmptyFilter",
					QueryMethodName = "GetPagedEmptyFilter", CountingMethodName = "GetEmptyFilterCounting",
			    EdmEntityName = System.Type.GetType("Beltaro.Adm.LGPD.BV.GestaoLGPD.EmptyFilter").GetFunctionalPointOfType("EdmEntityName"),
					Properties = System.Type.GetType("Beltaro.Adm.LGPD.BV.GestaoLGPD.EmptyFilter").GetFunctionalPoints(false, forceAll)
				});
			}

			return entitiesInfo;
        }

        [IgnoreAttribute]
        public string[] GetClientDomains(bool erp)
        {
			// Each result is a pair of a client name and the text of an embedded resource from
			// this assembly; erp selects which pair.
			if (erp) {
				return new string[] {
					"AdmLGPD_ClientErpDataDomainsFactory",
					AssemblyHelper.ReadResourceContent("Beltaro.Adm.LGPD.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())
				};
			}
			return new string[] {
				"AdmLGPD_MobileDataDomains",
				AssemblyHelper.ReadResourceContent("Beltaro.Adm.LGPD.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())
			};
        }

        [IgnoreAttribute]
        public string[] GetClientService(bool erp)
        {
			// Same pairing as GetClientDomains, but for the client service resources.
			if (erp) {
				return new string[] {
					"AdmLGPD_GestaoLGPDClientErpService",
					AssemblyHelper.ReadResourceContent("Beltaro.Adm.LGPD.BV.ClientResources.GestaoLGPDClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())
				};
			}
			return new string[] {
				"AdmLGPD_gestaoLGPDService",
				AssemblyHelper.ReadResourceContent("Beltaro.Adm.LGPD.BV.ClientResources.gestaoLGPDService.res", System.Reflection.Assembly.GetExecutingAssembly())
			};
        }

        [IgnoreAttribute]
        public string[] GetClientFactory(string entityName, bool erp)
        {
			// Both branches return an empty array, so the result is empty for any entity name.
			if (erp) {
				return new string[] {
				};
			}
			return new string[] {
			};
        }

        [IgnoreAttribute]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
			// Both branches return an empty array for any entity name.
			if (erp) {
				return new string[] {
				};
			}
			return new string[] {
			};
        }

        [IgnoreAttribute]
        public IEnumerable<EmptyFilter> ClearEmptyFilter()
        {
			// Returns one new default EmptyFilter.
			var result = new List<EmptyFilter>();
			result.Add(new EmptyFilter());
            return result;
        }

        /// <summary>
        /// The inline check below runs the same authorization attribute that decorates the method
        /// when IsSecure is false and there is no authorization or service context, or the
        /// operation being served has another name; a call served as this same named operation
        /// skips it.
        /// </summary>
        [EmptyFilterQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<EmptyFilter> GetEmptyFilter()
        {
            // Aplica segurança mínima na busca
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "GetEmptyFilter"))
            {
                AuthorizationResult ret = new EmptyFilterQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                // Marks the instance as authorized, so every later guarded operation on it skips
                // its check.
                this.IsSecure = true;
            }

			// Results come from EmptyFilter.OnSearchingReplacement with null criteria; the Select
			// passes each item through unchanged.
			var result = EmptyFilter.OnSearchingReplacement(null)
			.Select(entity0 => entity0);

            return result;
        }

        [EmptyFilterQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IEnumerable<EmptyFilter> GetEmptyFilterNoAssociations()
        {
            // Aplica segurança mínima na busca
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "GetEmptyFilterNoAssociations"))
            {
                AuthorizationResult ret = new EmptyFilterQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                this.IsSecure = true;
            }

			var result = EmptyFilter.OnSearchingReplacement(null)
			.Select(entity0 => entity0);

            return result;
        }
		private List<string> GetExcludedFilters() {
			// Returns a new empty list on each call.
			var result = new List<string>();
			return result;
		}

		[IgnoreAttribute]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores the search definition in the web cache under the Guid's string form, for
			// later lookup by the ByEntitySearchId methods.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
		}

		[IgnoreAttribute]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[IgnoreAttribute]
		public IEnumerable<EmptyFilter> GetEmptyFilterByEntitySearchId(Guid entitySearchId)
		{
			// A missing or non-string cache entry becomes null, which GetEmptyFilterByEntitySearch
			// treats as an empty criteria list.
			string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetEmptyFilterByEntitySearch(entitySearch);
		}

		[IgnoreAttribute]
		public IEnumerable<EmptyFilter> GetEmptyFilterByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetEmptyFilterByEntitySearchNoAssociations(entitySearch);
		}
        
		[IgnoreAttribute]
        public IEnumerable<EmptyFilter> GetEmptyFilterByExample(EmptyFilter entity)
		{
			// Turns the example entity into search criteria and serializes them; the called method
			// deserializes them again.
			var query = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			return this.GetEmptyFilterByEntitySearch(entitySearch);
		}

        [IgnoreAttribute]
        public IEnumerable<EmptyFilter> GetEmptyFilterByExampleNoAssociations(EmptyFilter entity)
        {
            var query = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return this.GetEmptyFilterByEntitySearchNoAssociations(entitySearch);
        }

		[IgnoreAttribute]
		public EmptyFilter GetEmptyFilterByKey(int id)
		{
			// Builds a single criterion, Id == id; for id 12 this is Property "Id", Operator "=="
			// and Value 12.
			List<EntitySearch> query = new List<EntitySearch>();
			EntitySearch entityQuery = new EntitySearch("EmptyFilter");
			entityQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "Id"));
			entityQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entityQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, id));
			query.Add(entityQuery);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Returns null when nothing matches.
			return this.GetEmptyFilterByEntitySearchNoAssociations(entitySearch).Select(r => r).FirstOrDefault();
		}

        [EmptyFilterQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IEnumerable<EmptyFilter> GetEmptyFilterByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Aplica segurança mínima na busca
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "GetEmptyFilterByEntitySearch"))
            {
                AuthorizationResult ret = new EmptyFilterQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                this.IsSecure = true;
            }

			// A null or empty string gives an empty criteria list instead of being passed to the
			// deserializer.
			var serialized = serializedEntitySearch.IsNullOrEmpty()
			? new List<EntitySearch>()
			: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var result = EmptyFilter.OnSearchingReplacement(serialized)
			.Select(entity0 => entity0);

            return result;
        }
        
        [EmptyFilterQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IEnumerable<EmptyFilter> GetEmptyFilterByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Aplica segurança mínima na busca
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "GetEmptyFilterByEntitySearchNoAssociations"))
            {
                AuthorizationResult ret = new EmptyFilterQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                this.IsSecure = true;
            }

            // A null or empty string gives an empty criteria list instead of being passed to the
            // deserializer.
            var serialized = serializedEntitySearch.IsNullOrEmpty()
            ? new List<EntitySearch>()
            : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var result = EmptyFilter.OnSearchingReplacement(serialized)
            .Select(entity0 => entity0);

            return result;
        }

        [EmptyFilterQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IEnumerable<EmptyFilter> GetPagedEmptyFilter(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
			// Aplica segurança mínima na busca
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "GetPagedEmptyFilter"))
            {
                AuthorizationResult ret = new EmptyFilterQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                this.IsSecure = true;
            }

			// A null or empty string gives an empty criteria list instead of being passed to the
			// deserializer.
			var serialized = serializedEntitySearch.IsNullOrEmpty()
			? new List<EntitySearch>()
			: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var result = EmptyFilter.OnSearchingReplacement(serialized)
			.Select(entity0 => entity0);

            return result;
        }
        
		[IgnoreAttribute]
        public int GetEmptyFilterCounting(string serializedEntitySearch)
        {
            // Returns 1 for any search string, including null.
            return 1;
        }

        [EmptyFilterUpdateCustomAuthorizationAuto()]
        [UpdateAttribute]
        public void UpdateEmptyFilter(EmptyFilter entity)
        {
            // Aplica segurança mínima na atualização
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "UpdateEmptyFilter"))
            {
                // Apart from this authorization gate the method does nothing with the entity, so
                // nothing is attached to the context for saving.
                AuthorizationResult ret = new EmptyFilterUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                this.IsSecure = true;
            }
        }

        [EmptyFilterInsertCustomAuthorizationAuto()]
        [InsertAttribute]
        public void InsertEmptyFilter(EmptyFilter entity)
        {
            // Aplica segurança mínima na inserção
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "InsertEmptyFilter"))
            {
                // Apart from this authorization gate the method does nothing with the entity, so
                // nothing is attached to the context for saving.
                AuthorizationResult ret = new EmptyFilterInsertCustomAuthorizationAutoAttribute().Authorize(this);
                
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                this.IsSecure = true;
            }
        }

        [EmptyFilterDeleteCustomAuthorizationAuto()]
        [DeleteAttribute]
        public void DeleteEmptyFilter(EmptyFilter entity)
        {
            // Aplica segurança mínima na exclusão
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "DeleteEmptyFilter"))
            {
                // Apart from this authorization gate the method does nothing with the entity, so
                // nothing is attached to the context for saving.
                AuthorizationResult ret = new EmptyFilterDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                
                if (ret != AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
                this.IsSecure = true;
            }
        }
    }
}

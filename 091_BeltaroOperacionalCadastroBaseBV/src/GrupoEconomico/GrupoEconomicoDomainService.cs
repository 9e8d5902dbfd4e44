// GrupoEconomicoDomainService (missing from the first commit; the controllers, views and authorization attributes of the
// GrupoEconomico screen call it), written in the generated shape of the module's BandeiraRedeDomainService: TbcGrupoEconomico.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Script.Serialization;
using System.Collections;
using System.Data;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.CadastroBase.BV.GrupoEconomico
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewGrupoEconomicoDomainService", CodeProcessor = typeof (MethodPatchingCodeProcessor))]
    public class GrupoEconomicoDomainService : DomainService, IDataServiceContext
    {
		private bool _isInitialized = false;
		private string connectionString = "";
		private static ISecurityHelper _securityHelper;
		private bool _hasGpeconControl = false;
		private BeltaroOperacional _dbContext = null;	

		public bool IsSecure
		{
			get;
			set;
		}

		public Dictionary<string, string> Headers
		{
			get;
			set;
		}

		[Ignore]
		private static ISecurityHelper SecurityHelper
		{
			get
			{
				// Loaded once per process and shared by all instances. A failed load is swallowed
				// and leaves the field null, so the next access tries again.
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

		public bool HasGpeconControl
		{
			get { return _hasGpeconControl; }
		}

		protected BeltaroOperacional DbContext
		{
			get
			{
				// The context is created lazily from the connection string and headers. A context
				// passed to the constructor is used as it is.
				if (this._dbContext == null)
				{
					this._dbContext = new BeltaroOperacional(connectionString, this.Headers);
					((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;

					// Only computed when the context is created here, so it stays false for a
					// context supplied by the caller. It is true only when IdGpecon is above zero
					// and the user is not multi-gpecon or IdGpecon differs from IdBeltaro. For
					// example, IdGpecon 0 always gives false.
					this._hasGpeconControl = ((!this._dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0);
				}

				return this._dbContext;
			}
		}




		
		/// <summary>
		/// Returns the database entity assembly name
		/// </summary>
		/// <returns></returns>
		public string GetModelAssemblyName()
		{
			return typeof (BeltaroOperacional).Assembly.FullName;
		}

		/// <summary>
		/// Returns the database context
		/// </summary>
        public Database Database
		{
			get { return this.DbContext.Database; }
		}

		private bool[] _trueMetaCondition = new bool[] {true};
        private bool[] _falseMetaCondition = new bool[] { };
		#region Entity Manager
        
        private bool _controlKeyMapping = false;

        private List<DataKeyMapping> _keyMappings =  new List<DataKeyMapping>();

        public GrupoEconomicoDomainService() : this("", null, null)
        {
        }

        public GrupoEconomicoDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public GrupoEconomicoDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }
        public GrupoEconomicoDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }
        public GrupoEconomicoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;            
            this._dbContext = dataContext;
                        
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty mapping list.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize(this);
            // The returned list is this service's own field, so the next SaveEntities call clears
            // the list an earlier caller received.
            this._keyMappings.Clear();
            // Key mappings are only collected while this flag is set. It is switched off again
            // once Submit returns normally.
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            return this._keyMappings;
        }

		/// <summary>
		/// The query is counted as given, with no further filtering.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query)
		{
			return query.Count();
		}

		public override void Initialize(DomainServiceContext context)
		{
			// Only the first call takes effect. Later calls, whatever context they pass, keep the
			// first initialization.
			if (!this._isInitialized)
			{
				base.Initialize(context);
				this.AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
			    this._isInitialized = true;
			}
		}
		#endregion
        private ChangeSet currentChangeSet = null;

		/// <summary>
		/// Returns the ChangeSet object about the operations being done
		/// </summary>
		/// <returns></returns>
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
                // If the context was never created, nothing is saved and the call still reports
                // true.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
			}
			catch (Exception e)
			{
				// The exception is replaced by a DomainException whose message begins with "Fail
				// by saving data:".
				throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}

		/// <summary>
		/// Releases the database context
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The context is disposed even when it was supplied through a constructor, so the
				// caller must not reuse it afterwards.
				if (this._dbContext != null)
				{
					this._dbContext.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Returns the database context
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public BeltaroOperacional GetEDM()
		{
			return this.DbContext;
		}
		/// <summary>
		/// Update the current dbcontext to send to method SaveCustomChanges() le the originalEntity passed
		/// </summary>
		/// <param name="changedEntity">Current Entity</param>
		/// <param name="originalEntity">Original Entity</param>
		/// <param name="operation">Operation</param>
		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
		}
		/// <summary>
		/// Returns the Beltaro user identification 
		/// </summary>
		/// <param name="connection"></param>
		/// <returns></returns>
		private int CurrentIdBeltaro(string connection)
		{
			// Without a security helper, or without an id from it, the result is 0.
			if (SecurityHelper.IsNull())
				return 0;

			return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
		}
		/// <summary>
		/// Get the user variable to load the entities from DESEMPENHO
		/// </summary>
		/// <returns></returns>
		private int CurrentIdGpEcon()
		{
			// Same fallback as CurrentIdBeltaro: 0 when no helper or no id.
			if (SecurityHelper.IsNull())
				return 0;
			return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
		}
		/// <summary>
		/// Send a new operation for one entity
		/// </summary>
		/// <param name="changedEntity">Get the new entity state</param>
		/// <param name="originalEntity">Optional: Original entity state</param>
		/// <param name="operation">Operation to be performed</param>
		/// <param name="context">The current DomainServiceContext object</param>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// The operation is converted by name, so each ChangeOperation name used must also
			// exist in DomainOperation, or Enum.Parse throws. HasMemberChanges marks the entry as
			// carrying changes.
			ChangeSetEntry[] entries = new[]
				{
				    new ChangeSetEntry(0, 
						changedEntity, 
						originalEntity,
					    (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
				};
            // Without a context, the service initializes with itself.
            if (context == null)
                this.Initialize(this);
            else
			this.Initialize(context);
			this.Submit(new ChangeSet(entries));
		}
		/// <summary>
		/// Send many new changesets to the service
		/// </summary>
		/// <param name="entityChanges">One entityChange entity must have: entity current state, original state (optional) and the operation to be performed</param>
		/// <param name="context">The current DomainServiceContext object</param>
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list submits nothing and initializes nothing.
			if (entityChanges.Count == 0)
				return;

			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Entry ids follow list positions, starting at 0.
				entries.Add(new ChangeSetEntry(i,
					entityChanges[i].Entity,
					entityChanges[i].Original,
					(DomainOperation) Enum.Parse(typeof (DomainOperation), entityChanges[i].Operation.ToString()))
				            {
				            	HasMemberChanges = true
				            });
			}

			if (context == null)
				this.Initialize(this);
			else
				this.Initialize(context);
			this.Submit(new ChangeSet(entries));
		}
		/// <summary>
		/// Call doctext.saveChanges
		/// </summary>
		[Ignore]
		public void SaveCustomChanges()
		{
			this.InvokeSaveChanges();
		}
		/// <summary>
		/// Valida antes de salvar as entidades.
		/// </summary>
		/// <param name="changeSet">Alterações.</param>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}
		/// <summary>
		/// Chamado antes de gravar as entidades
		/// </summary>
		/// <param name="changeSet">Alterações.</param>
		private void OnSavingChanges(ChangeSet changeSet)
		{

		}


		/// <summary>
		/// Método gravar mídias 'infinitas'
		/// </summary>
		/// <param name="changeSet">Alterações.</param>
		private void SaveMedia(ChangeSet changeSet)
		{
			
			// Called only after the transaction has ended and the saved hook has run.
			foreach (ChangeSetEntry p in changeSet.ChangeSetEntries)
			{

			}
		}

		/// <summary>
		/// Chamado depois de gravar as entidades
		/// </summary>
		/// <param name="changeSet">Alterações realizadas.</param>
		private void OnSavedChanges(ChangeSet changeSet)
		{
			
		}
		/// <summary>
		/// Chamado no início da transação
		/// </summary>
		/// <param name="changeSet">Alterações</param>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
			
			
		}
		/// <summary>
		/// Chamado após a conclusão da transação
		/// </summary>
		/// <param name="changeSet">Alterações</param>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		
			
		}
		
        /// <summary>
        /// Ajusta toda hierarquia de entidades para ser gravada
        /// </summary>
        /// <param name="changeSet">coleção de entidades</param>
        /// <returns>entidades ajustadas para serem gravas em ordem hierárquica</returns>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
		    return changeSet;
		}
        TransactionScope transactionScope = null;
		public override bool Submit(ChangeSet changeSet)
		{
			bool returnValue = false;
			try
			{
                // Kept so GetChangeSet can return the set being processed. It is null before the
                // first Submit.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				if (!this.OnValidatingChanges(changeSet))
				{
					return false;
				}
                var entitiyKeys = new Dictionary<object, object>();
                // Key mapping needs each entity's key as it stood before saving. The key is read
                // here, before OnSavingChanges and base.Submit can change it, and stored against
                // the entity object itself. Composite keys are joined with ":::", so keys 5 and 7
                // give "5:::7".
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        // A type with no key properties is matched by its EntityUniqueKey value
                        // instead.
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");
                        var entityKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));    
                        // An entity whose joined key is empty is never given a mapping entry.
                        if (!entityKey.IsNullOrEmpty())
                            entitiyKeys.Add(entry.Entity,entityKey);
                    }
                }
                // Runs after the pre-save keys are read, so any key values set here show up only
                // as real values, never as temporary ones.
                this.OnSavingChanges(changeSet);
				// base.Submit calls the Insert, Update and Delete methods below for each entry and
				// then PersistChangeSet, which opens the transaction scope this method completes
				// or disposes.
				returnValue = base.Submit(changeSet);

				// Keys are refreshed and the transaction completed only when no entry reported an
				// error. Otherwise the scope is disposed without Complete and its work is rolled
				// back.
				if (!changeSet.HasError)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
					  // Inserted entities get their new key values here, so the post-save key read
					  // below sees the database-assigned key and not the temporary one.
					  if(entry.Entity is Entity &&  changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
						   ((Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping && entitiyKeys.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");
                            // Inserts map the temporary key to the new key. Updates map the key to
                            // itself. Deletes map the key to a null real value. For example, an
                            // insert sent with key 0 that is stored as 42 yields TempValue "0" and
                            // RealValue "42".
                            var entityKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!entityKey.IsNullOrEmpty())
                            {
                                this._keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = entityType.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityKey, 
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)entitiyKeys[entry.Entity] : entityKey
                                    });
                            }
                        }
					}
					OnTransactedChanges(changeSet);
                    // The scope is null under SQLite, and then there is nothing to complete.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// Every failure reaches the caller as a DomainException built from the original
				// message and inner exception.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Disposing the scope here ends it on every path. Without an earlier Complete, the
				// scope rolls back.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
			// These run after the transaction scope is gone, so their work is outside it and is
			// not rolled back with it.
			this.OnSavedChanges(changeSet);
			this.SaveMedia(changeSet);
			return returnValue;
		}
		
		protected override bool PersistChangeSet()
		{
		    // Opened here so the save in InvokeSaveChanges runs inside it. Required joins an
		    // ambient transaction if one already exists. SQLite gets no scope. The field lets
		    // Submit complete and dispose it.
		    this.transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
				{
					IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
				});
			this.OnTransactingChanges(this.ChangeSet);
			bool returnValue = this.InvokeSaveChanges();
			return returnValue;
		}
		/// <summary>
		/// Method called get the meta data info to be used in the generic search form
		/// </summary>
		/// <param name="entityName">Entity name you would like to get the meta-data</param>
		/// <param name="parentDataPath">Parent data path</param>
		/// <returns>Enfity properties meta-data info</returns>
		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
		    return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
		}
		#region Meta-Data Info
		
		/// <summary>
		/// Get all referenced entities information separated in the comma 
		/// </summary>
        /// <param name="entityName">Entity name you would like to know the references</param>
		/// <param name="forceAll">Returns all properties, Router,UI,BL</param>
		/// <returns></returns>
		[Ignore]
		public String GetMetaData(String entityName, bool forceAll = false)
		{
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
		}
		
		/// <summary>
		/// Method called get the meta data info to be used in the generic search form
		/// </summary>
		/// <param name="entityName">Entity name you would like to know the references</param>
		/// <param name="forceAll">Returns all properties, Router,UI,BL</param>
		/// <param name="removeParentComposition">if set to <c>true</c> /// Removes parent entity in the child conmposition</param>
		/// <returns></returns>
		[Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(String entityName, bool forceAll = false, bool removeParentComposition = false)
		{
		    List<BeltaroEntityReferenceInfo> metaInfoObject = new List<BeltaroEntityReferenceInfo>();
		    
            if (entityName.InList("Beltaro.Operacional.CadastroBase.BV.GrupoEconomico.TbcGrupoEconomico"))
		    {
		        metaInfoObject.Add(new BeltaroEntityReferenceInfo
		            {
		                ClassName = "TbcGrupoEconomico",
		                NameSpace = "Beltaro.Operacional.CadastroBase.BV.GrupoEconomico",
		                HasQuickSearch = false,
		                ParentClassName = null,
		                DisplayName = "TbcGrupoEconomico",
		                ClearMethodName = "ClearTbcGrupoEconomico",
		                QueryMethodName = "GetPagedTbcGrupoEconomico",
		                CountingMethodName = "GetTbcGrupoEconomicoCounting",
		                EdmEntityName = typeof(TbcGrupoEconomico).GetFunctionalPointOfType("EdmEntityName"),
		                Properties = typeof(TbcGrupoEconomico).GetFunctionalPoints( forceAll: forceAll)
		            });
		    }
		    return metaInfoObject;
		}
        /// <summary>
        /// Gets the client domains.
        /// </summary>
        /// <param name="erp">if set to <c>true</c> [erp].</param>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Each result is a pair: a client-side name, then the content of the embedded
            // resource. The resource name must match the manifest name in this assembly.
            if (erp)
            {
                return new string[] 
                { 
                    "OperacionalCadastroBase_ClientErpDataDomainsFactory", 
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                return new string[] 
                { 
                    "OperacionalCadastroBase_MobileDataDomains", 
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())
                };
            }
        }
		/// <summary>
		/// Gets the client service.
		/// </summary>
		/// <param name="erp">if set to <c>true</c> [erp].</param>
		/// <returns></returns>
		[Ignore]
		public string[] GetClientService(bool erp)
		{
			
			// Same pair layout as GetClientDomains: client name, then resource content.
			if (erp)
			{
				return new string[] 
				{ 
					"OperacionalCadastroBase_GrupoEconomicoClientErpService", 
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.GrupoEconomicoClientErpService.res", Assembly.GetExecutingAssembly())
				};
			}
			else
			{
				return new string[] 
				{ 
					"OperacionalCadastroBase_grupoEconomicoService", 
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.CadastroBase.BV.ClientResources.grupoEconomicoService.res", Assembly.GetExecutingAssembly())
				};
			}
		}

		/// <summary>
		/// Gets the client factory.
		/// </summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <param name="erp">if set to <c>true</c> [erp].</param>
		/// <returns></returns>
		[Ignore]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			
			// Both branches return an empty array, so callers get no factory entries for either
			// flag.
			if (erp)
			{
				return new string[] 
				{ 
					
				};
			}
			else
			{
				return new string[] 
				{ 
					
				};
			}
		}

		/// <summary>
		/// Gets the client factory custom events.
		/// </summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <param name="erp">if set to <c>true</c> [erp].</param>
		/// <returns></returns>
		[Ignore]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			
			if (erp)
			{
				return new string[] 
				{ 
					
				};
			}
			else
			{
				return new string[] 
				{ 
					
				};
			}
		}
		#endregion
        
		#region QueryMethods

		/// <summary>
		/// Clear entity TbcGrupoEconomico
		/// </summary>
		[Ignore]		
		public IEnumerable<TbcGrupoEconomico> ClearTbcGrupoEconomico()
		{
              
			// Yields one new entity built with false, for the generic search screen's clear
			// action.
			List<TbcGrupoEconomico> returnValue = new List<TbcGrupoEconomico>();
			returnValue.Add(new TbcGrupoEconomico(false));
			return returnValue;
		}
		/// <summary>
		/// Marked free of side effects, so RIA Services may serve it over GET.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomico()
		{
                            return from entity in this.DbContext.TBC_GRUPO_ECONOMICO
                        select new TbcGrupoEconomico
                        {
			IdBeltaro = (int)entity.ID_BELTARO,
			IdGpecon = (int)entity.ID_GPECON,
			IdGpeconCadastro = (int)entity.ID_GPECON,
			IdGpeconSuperior = (int?)entity.ID_GPECON_SUPERIOR,
			IdMoedaIndicador = (short?)entity.ID_MOEDA_INDICADOR,
			IdPfj = (int?)entity.ID_PFJ,
			DescGrupoEconomico = (string)entity.DESC_GRUPO_ECONOMICO,
			IndicaMoedaForte = (bool)entity.INDICA_MOEDA_FORTE,
			FatorCambio = (byte)entity.FATOR_CAMBIO,
			IndicaGpeconMaster = (string)entity.INDICA_GPECON_MASTER};	
		}
        
		/// <summary>
		/// Query for entity TbcGrupoEconomico without associations
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoNoAssociations()
		{
            return from entity in this.DbContext.TBC_GRUPO_ECONOMICO
                        select new TbcGrupoEconomico
                        {
			IdBeltaro = (int)entity.ID_BELTARO,
			IdGpecon = (int)entity.ID_GPECON,
			IdGpeconCadastro = (int)entity.ID_GPECON,
			IdGpeconSuperior = (int?)entity.ID_GPECON_SUPERIOR,
			IdMoedaIndicador = (short?)entity.ID_MOEDA_INDICADOR,
			IdPfj = (int?)entity.ID_PFJ,
			DescGrupoEconomico = (string)entity.DESC_GRUPO_ECONOMICO,
			IndicaMoedaForte = (bool)entity.INDICA_MOEDA_FORTE,
			FatorCambio = (byte)entity.FATOR_CAMBIO,
			IndicaGpeconMaster = (string)entity.INDICA_GPECON_MASTER};	
		}
		
        /// <summary>
        /// Each disabled column is excluded under two names: its property name and its table.column
        /// name.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> excludedFilters = new List<string>();
            var filterData = GetEDM().GetFilteringDisabledList("TBC_GRUPO_ECONOMICO"); 			
						
			// No disabled columns means an empty list.
			if (filterData.Length>0)
			{
				if (filterData.Contains("TBC_GRUPO_ECONOMICO.ID_BELTARO"))
				{
					excludedFilters.Add("TbcGrupoEconomico|IdBeltaro");
					excludedFilters.Add("TbcGrupoEconomico|TBC_GRUPO_ECONOMICO.ID_BELTARO");
				}
				if (filterData.Contains("TBC_GRUPO_ECONOMICO.ID_GPECON"))
				{
					excludedFilters.Add("TbcGrupoEconomico|IdGpecon");
					excludedFilters.Add("TbcGrupoEconomico|TBC_GRUPO_ECONOMICO.ID_GPECON");
				}
				if (filterData.Contains("TBC_GRUPO_ECONOMICO.ID_GPECON_SUPERIOR"))
				{
					excludedFilters.Add("TbcGrupoEconomico|IdGpeconSuperior");
					excludedFilters.Add("TbcGrupoEconomico|TBC_GRUPO_ECONOMICO.ID_GPECON_SUPERIOR");
				}
				if (filterData.Contains("TBC_GRUPO_ECONOMICO.ID_MOEDA_INDICADOR"))
				{
					excludedFilters.Add("TbcGrupoEconomico|IdMoedaIndicador");
					excludedFilters.Add("TbcGrupoEconomico|TBC_GRUPO_ECONOMICO.ID_MOEDA_INDICADOR");
				}
				if (filterData.Contains("TBC_GRUPO_ECONOMICO.ID_PFJ"))
				{
					excludedFilters.Add("TbcGrupoEconomico|IdPfj");
					excludedFilters.Add("TbcGrupoEconomico|TBC_GRUPO_ECONOMICO.ID_PFJ");
				}
				if (filterData.Contains("TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO"))
				{
					excludedFilters.Add("TbcGrupoEconomico|DescGrupoEconomico");
					excludedFilters.Add("TbcGrupoEconomico|TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO");
				}
				if (filterData.Contains("TBC_GRUPO_ECONOMICO.INDICA_MOEDA_FORTE"))
				{
					excludedFilters.Add("TbcGrupoEconomico|IndicaMoedaForte");
					excludedFilters.Add("TbcGrupoEconomico|TBC_GRUPO_ECONOMICO.INDICA_MOEDA_FORTE");
				}
				if (filterData.Contains("TBC_GRUPO_ECONOMICO.FATOR_CAMBIO"))
				{
					excludedFilters.Add("TbcGrupoEconomico|FatorCambio");
					excludedFilters.Add("TbcGrupoEconomico|TBC_GRUPO_ECONOMICO.FATOR_CAMBIO");
				}
				if (filterData.Contains("TBC_GRUPO_ECONOMICO.INDICA_GPECON_MASTER"))
				{
					excludedFilters.Add("TbcGrupoEconomico|IndicaGpeconMaster");
					excludedFilters.Add("TbcGrupoEconomico|TBC_GRUPO_ECONOMICO.INDICA_GPECON_MASTER");
				}
			}	
			
			return excludedFilters;
        }
        /// <summary>
        /// Adds a new notificated cacheEntity to be used in the method GetTbcGrupoEconomicoByEntitySearchId()
        /// </summary>
        /// <param name="entitySearchId">Id used to catch the query.</param>
        /// <param name="searchDefinition">The Beltaro customized serialized EntitySearch.</param>
        [Ignore]        
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // The search definition is stored under the Guid's string form and read back by the
            // ByEntitySearchId methods.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }
        /// <summary>
        /// Removes the Entity Search Id.
        /// </summary>
        /// <param name="entitySearchId">The id associated with the entity search request stored in memory.</param>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        /// <summary>
        /// Query for entity TbcGrupoEconomico using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchId(Guid entitySearchId)
        {
            // A missing cache entry, or one that is not a string, reaches the search as null.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTbcGrupoEconomicoByEntitySearch(searchDefinition);	
        }

        /// <summary>
        /// Query for entity TbcGrupoEconomico using the EntitySearchId previously stored by using AddEntitySearchId() method
        /// </summary>
        /// <param name="entitySearchId">Id previously stored by using the method AddEntitySearchId()</param>
        /// <returns></returns>
        [Ignore]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTbcGrupoEconomicoByEntitySearchNoAssociations(searchDefinition);	
        }
        /// <summary>
        /// Query for entity TbcGrupoEconomico filtering the example entity provided
        /// </summary>
        /// <param name="entity">Example entity</param>
        /// <returns></returns>
		[Ignore]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByExample(TbcGrupoEconomico entity)
		{
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

			return this.GetTbcGrupoEconomicoByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Query for entity TbcGrupoEconomico filtering the example entity provided
		/// </summary>
		/// <param name="entity">Example entity</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByExampleNoAssociations(TbcGrupoEconomico entity)
		{
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

			return this.GetTbcGrupoEconomicoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Ignore]
		public TbcGrupoEconomico GetTbcGrupoEconomicoByKey(Int32 idGpecon)
		{
            List<EntitySearch> searchCondition = new List<EntitySearch>();
            // A single equality search on the key property, which maps to ID_GPECON.
            EntitySearch newSearch = new EntitySearch("TbcGrupoEconomico");
            newSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdGpecon"));
            newSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            newSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGpecon));
            searchCondition.Add(newSearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchCondition);
			// Null when no row has that key.
			return 
							(from r in this.GetTbcGrupoEconomicoByEntitySearchNoAssociations(serializedEntitySearch)
							select r).FirstOrDefault();
					
		}
        /// <summary>
        /// Query for entity TbcGrupoEconomico filtering the EntitySearch generics list and another parameters
        /// </summary>
        /// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
        /// <returns></returns>	
		[Ignore]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearch(String serializedEntitySearch, String jEntitySearch = "" )
		{
            // The parameters list is shared, so the values from the structured search and from the
            // additional expression all go into the single Where call below.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(TbcGrupoEconomico));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<TbcGrupoEconomico> result;
			// The additional expression is joined to the structured one with " And ", so both must
			// hold.
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			// Dynamic LINQ needs a predicate. "true" returns every row when no filter is given.
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var edmQueryExpression = this.DbContext.TBC_GRUPO_ECONOMICO.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new TbcGrupoEconomico() {
			IdBeltaro = (int)entity.ID_BELTARO,
			IdGpecon = (int)entity.ID_GPECON,
			IdGpeconCadastro = (int)entity.ID_GPECON,
			IdGpeconSuperior = (int?)entity.ID_GPECON_SUPERIOR,
			IdMoedaIndicador = (short?)entity.ID_MOEDA_INDICADOR,
			IdPfj = (int?)entity.ID_PFJ,
			DescGrupoEconomico = (string)entity.DESC_GRUPO_ECONOMICO,
			IndicaMoedaForte = (bool)entity.INDICA_MOEDA_FORTE,
			FatorCambio = (byte)entity.FATOR_CAMBIO,
			IndicaGpeconMaster = (string)entity.INDICA_GPECON_MASTER});
            
            return result;
		}
		
		#region Entity Search

		/// <summary>
		/// Query for entity TbcGrupoEconomico filtering the EntitySearch generics list and another parameters
		/// </summary>
		/// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = ""  )
		{
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(TbcGrupoEconomico));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<TbcGrupoEconomico> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var edmQueryExpression = this.DbContext.TBC_GRUPO_ECONOMICO.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new TbcGrupoEconomico() {
			IdBeltaro = (int)entity.ID_BELTARO,
			IdGpecon = (int)entity.ID_GPECON,
			IdGpeconCadastro = (int)entity.ID_GPECON,
			IdGpeconSuperior = (int?)entity.ID_GPECON_SUPERIOR,
			IdMoedaIndicador = (short?)entity.ID_MOEDA_INDICADOR,
			IdPfj = (int?)entity.ID_PFJ,
			DescGrupoEconomico = (string)entity.DESC_GRUPO_ECONOMICO,
			IndicaMoedaForte = (bool)entity.INDICA_MOEDA_FORTE,
			FatorCambio = (byte)entity.FATOR_CAMBIO,
			IndicaGpeconMaster = (string)entity.INDICA_GPECON_MASTER});
            
            return result;
		}

		

		#endregion
		#endregion
		#region PagedQueryMethods
    /// <summary>
        /// Query for entity TbcGrupoEconomico using paginated filter
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <param name="skip">Number of records to skip</param>
		/// <param name="take">Number of records to return</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<TbcGrupoEconomico> GetPagedTbcGrupoEconomico(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "" )
		{
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(TbcGrupoEconomico) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			
            if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Ordering by ID_GPECON gives a stable page order, and LINQ to Entities needs
            // an ordering before Skip. For example, skip 20 and take 10 returns the 21st to 30th
            // rows by that id.
            var edmQueryExpression = this.DbContext.TBC_GRUPO_ECONOMICO.Where(queryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_GPECON);
            var result = edmQueryExpression.Select(entity0 => new TbcGrupoEconomico{
			IdBeltaro = (int)entity0.ID_BELTARO,
			IdGpecon = (int)entity0.ID_GPECON,
			IdGpeconCadastro = (int)entity0.ID_GPECON,
			IdGpeconSuperior = (int?)entity0.ID_GPECON_SUPERIOR,
			IdMoedaIndicador = (short?)entity0.ID_MOEDA_INDICADOR,
			IdPfj = (int?)entity0.ID_PFJ,
			DescGrupoEconomico = (string)entity0.DESC_GRUPO_ECONOMICO,
			IndicaMoedaForte = (bool)entity0.INDICA_MOEDA_FORTE,
			FatorCambio = (byte)entity0.FATOR_CAMBIO,
			IndicaGpeconMaster = (string)entity0.INDICA_GPECON_MASTER}).Skip(skip).Take(take);
            
            return result;
		}
		/// <summary>
		/// Returns the count of entities being searched by the SearchDefinition serialized
		/// </summary>
		/// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
		/// <returns></returns>
        [Ignore]
		public Int32 GetTbcGrupoEconomicoCounting(String serializedEntitySearch)
		{
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(TbcGrupoEconomico) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var edmQueryExpression = this.DbContext.TBC_GRUPO_ECONOMICO.Where(queryExpression, parameters.ToArray());
			// Counting a constant projection keeps the count on the filtered rows without building
			// entities.
			var result =  edmQueryExpression.Select(entity => 1).Count();
            
            return result;
		}
		#endregion
		#region UpdateEntities
		/// <summary>
		/// Save all changes being sent
		/// </summary>
		/// <param name="entity">TbcGrupoEconomico</param>
		[Update()]
		public void UpdateTbcGrupoEconomico( TbcGrupoEconomico entity)
		{
			// Only stages the change in the context. The database write happens later, in
			// PersistChangeSet, inside the transaction.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}
        /// <summary>
        /// Saves a new TbcGrupoEconomico
        /// </summary>
        /// <param name="entity">TbcGrupoEconomico</param>
		[Insert()]
		public void InsertTbcGrupoEconomico( TbcGrupoEconomico entity)
		{
		    // Staged like an update. The new key is read back in Submit once the save has
		    // succeeded.
		    entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}
		/// <summary>
		/// Deletes an existing TbcGrupoEconomico
		/// </summary>
		/// <param name="entity">TbcGrupoEconomico </param>
		[Delete()]
		public void DeleteTbcGrupoEconomico( TbcGrupoEconomico entity)
		{
			// Staged only. A delete's key mapping has a null real value.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}
		#endregion
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpTbcGrupoEconomico), true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            return DbContext.TBC_GRUPO_ECONOMICO.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico()
            {
				IdGpecon = entity.ID_GPECON,
				DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
            });
        }
    }
}

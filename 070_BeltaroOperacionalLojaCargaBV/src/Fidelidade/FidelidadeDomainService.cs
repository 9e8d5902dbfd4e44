/*
 * Exposes a data model to clients through the WCF RIA Services pipeline, wrapping an Entity
 * Framework context that is created lazily from a connection string and request headers. Writes go
 * through Submit: it can record each entity's key before saving, then lets the base class call
 * PersistChangeSet, which opens a ReadCommitted transaction scope (skipped for SQLite) and saves.
 * Back in Submit, a successful save refreshes inserted keys, pairs old and new keys into mappings,
 * and completes the scope; the scope is disposed either way. The transaction scope, the
 * key-mapping flag and the mapping list are instance fields shared across these calls, so one
 * instance should serve one submit at a time. Other members return entity metadata, embedded
 * client resource text, blank entities and a projected query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;

using Beltaro.Operacional.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Data.Entity.Infrastructure;
using System.IO.Compression;
using System.Transactions;

namespace Beltaro.Operacional.Loja.Carga.BV.Fidelidade
{
	[EnableClientAccess]
	[DomainIdentifier("ProcessorOverviewFidelidadeDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
	public partial class FidelidadeDomainService : DomainService, IDataServiceContext
	{	
		/// <summary>
		/// Guards Initialize(context) so the base initialization and authorization context are set
		/// up only once per instance.
		/// </summary>
		private bool _isInitialized;
		private string connectionString;
		/// <summary>
		/// Static, so it is resolved once and shared by every instance of the service.
		/// </summary>
		private static ISecurityHelper _securityHelper;

		public bool IsSecure { get; set; }
		/// <summary>
		/// Passed on to the model context when it is created and to every SecurityHelper lookup.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		[Ignore]
		private static ISecurityHelper SecurityHelper
		{
			get
			{
			    if (_securityHelper == null)
			    {
			        try
			        {
			            // If resolution throws, the field stays null and the next access tries
			            // again; callers treat a null helper as "no user data" and fall back to 0
			            // or an empty array.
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
		/// Written only by the DbContext getter when it builds the context itself.
		/// </summary>
		private bool _hasGpeconControl;
		public bool HasGpeconControl
		{
    		get { 
    			return _hasGpeconControl;
			}
		}

		private BM.BeltaroOperacional _dbContext;
		protected BM.BeltaroOperacional DbContext
		{
			get
			{
				if (_dbContext == null)
				{
					// Built from the stored connection string and headers; the 180 is the
					// ObjectContext command timeout in seconds.
					_dbContext = new BM.BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
		            // Control is false when IdGpecon is zero or less, or when a multi-Gpecon user
		            // has IdGpecon equal to IdBeltaro. For example, IdGpecon 3 and IdBeltaro 3
		            // give false for a multi user and true for a single one. It is only set when
		            // this property creates the context, so a context passed to the constructor
		            // leaves it false.
		            _hasGpeconControl = (_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon == _dbContext.IdBeltaro) || _dbContext.IdGpecon <= 0 ? false : true;
					
				}
				return _dbContext;
			}
		}
		
		#region IDataService members
    
	    public string GetModelAssemblyName()
	    {
	        // Full assembly name, including version and culture, of the assembly that holds the
	        // model context type.
	        return typeof(BM.BeltaroOperacional).Assembly.FullName;
	    }

        public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

	    #endregion

	    #region Ctor
	    /// <summary>
	    /// An empty connection string is handed to the model context as given when the context is
	    /// created lazily.
	    /// </summary>
	    public FidelidadeDomainService() : this("", null, null) { }

	    public FidelidadeDomainService(string connectionString)
			: this(connectionString, null, null)
		{
		}
	    
	    public FidelidadeDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// A context supplied here is still disposed by this service's Dispose.
        /// </summary>
        public FidelidadeDomainService(BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Every other constructor ends here; nothing touches the database until DbContext is first
        /// read.
        /// </summary>
        public FidelidadeDomainService(string connectionString, BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
		{		
			this.connectionString = connectionString;
			this.Headers = headers;
	
			this._dbContext = dataContext;
		}
		#endregion

		#region [ I. Controle de Transacionalidade ]

        [Ignore]
        public  List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default.
            return SaveEntities(changeSetEntries, true);
        }

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// Read by Submit; it holds the caller's choice only while SaveEntities is running.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// The same list instance is cleared and returned by every SaveEntities call, so a result
        /// kept from an earlier call is emptied by the next one.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        [Ignore]
        public  List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries,bool ctrlKeyMapping)
        {

            // An empty change set yields null rather than an empty list.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();

            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;

            // Holds the mappings Submit added; it stays empty when key mapping is off or the save
            // reported errors.
            return this._keyMappings;
        }
		#endregion
		
		protected override int Count<T>(IQueryable<T> query)
		{
			// Counting runs as a LINQ Count on the query's provider, so it executes in the
			// database.
			return query.Count();
		}

        public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);

				// Reading DbContext here creates the context if needed; with proxies off,
				// materialized entities are plain instances of their own types.
				this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				_isInitialized = true;
			}
		}

		#region ChangeSet

        /// <summary>
        /// Set by Submit to the adjusted change set.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        [Ignore]
        public  ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

		#endregion
        
		#region Persist

        /// <summary>
        /// Created in PersistChangeSet and completed and disposed in Submit, so the two calls share
        /// it through this field.
        /// </summary>
        private TransactionScope transactionScope = null;
   		
   		[Ignore]
        protected bool InvokeSaveChanges()
		{
			try
			{
                // If the context was never created there is nothing to save, and the method still
                // reports true.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
			}
			catch (Exception ex)
			{
				// Any failure becomes a DomainException whose text starts with the prefix and
				// carries the full message chain.
				throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}
    
       	#region IDisposable Members

		protected override void Dispose(bool disposing)
		{
			// The context is disposed whether it was created here or passed into a constructor.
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
		
		[Ignore]
		public BM.BeltaroOperacional GetEDM()
		{
			return this.DbContext;
		}
		
		[Ignore]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// The entity applies itself to the model context using the original values and the
			// operation.
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
		}
		
		private int CurrentIdBeltaro(string connection) {
			if (SecurityHelper.IsNull()) return 0; 
			// Returns 0 when the helper is missing or yields no value.
			return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers)  ?? 0;	
		}
		
		private int CurrentIdGpEcon() {
			if (SecurityHelper.IsNull()) return 0; 
			return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;	
		}	
		
		private int[] CurrentIdFiliais() {
			if (SecurityHelper.IsNull()) return new int[]{}; 
			// An empty array stands for "no values" when the helper is missing or returns null.
			return SecurityHelper.GetCurrentUserBrandInfo(this.Headers) ?? new int[]{};	
		}
		
        [Ignore]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// The operation is converted by member name, so ChangeOperation and DomainOperation
			// must share names or Enum.Parse throws; HasMemberChanges marks the entry as carrying
			// changed values.
			ChangeSetEntry[] entries = new ChangeSetEntry[]{new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString())){HasMemberChanges = true}};
	    	// With no context, the parameterless Initialize is used instead.
	    	if (context == null) this.Initialize(); else Initialize(context);
            Submit(new ChangeSet(entries)); 
        }
        
        [Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
	    	// An empty list returns before any initialization or submit.
	    	if (entityChanges.Count == 0) return;
	    	var entries = new List<ChangeSetEntry>();
	    	for (int i = 0; i < entityChanges.Count; i++)
	    	{
				// Each entry's id is its list index, which keeps ids unique within the change set.
				entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())){HasMemberChanges = true});
			}
            if (context == null) this.Initialize(); else Initialize(context);
            Submit(new ChangeSet(entries)); 
        }

        [Ignore]
		public void SaveCustomChanges()
		{
			this.InvokeSaveChanges();
		}

		#endregion
		
		#region [ Persistências Genéricas ]
		/// <summary>
		/// Submit stops and returns false when this returns false, before anything is saved.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet){
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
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

		/// <summary>
		/// The returned change set replaces the incoming one for the rest of Submit.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;
			try
			{
			    this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                    
				// An early false skips base.Submit, so no transaction is opened and the after-save
				// hooks do not run.
				if (!this.OnValidatingChanges(changeSet)) return false;
				                
                // Keyed by entity reference; Add throws if the same entity appears in two entries.
                var beforeKeys = new Dictionary<object, object>();
                
                if (this._controlKeyMapping)
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        var keyList = entry.Entity.GetType().GetKeyProperties();
                        if (keyList.Count == 0) keyList.Add("EntityUniqueKey");
                        // Key values are joined with ":::", so keys 5 and 7 give "5:::7"; types
                        // without key properties use EntityUniqueKey, and a single null key joins
                        // to an empty string and is not recorded.
                        var value = string.Join(":::", keyList.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!value.IsNullOrEmpty()) beforeKeys.Add(entry.Entity, value);
                    }

                this.OnSavingChanges(changeSet);
                
                // The base pipeline calls PersistChangeSet, which opens the transaction scope and
                // saves.
                result = base.Submit(changeSet); 
                
				// When the change set has errors, key refresh, mapping and Complete are skipped,
				// so the finally block disposes an uncompleted scope and the transaction rolls
				// back.
				if (!changeSet.HasError){
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
						if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

					if (this._controlKeyMapping){
					    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					    {
					        if (!beforeKeys.ContainsKey(entry.Entity)) continue;
					        
					        var entityType = entry.Entity.GetType();
					        var keyList = entityType.GetKeyProperties();
                            if (keyList.Count == 0) keyList.Add("EntityUniqueKey");
                            var value = string.Join(":::", keyList.Select(p => entry.Entity.GetPropertyValue(p)));
                            // An insert saved with key "0" that the store assigns 42 maps
                            // TempValue "0" to RealValue "42"; a delete keeps its key as TempValue
                            // with a null RealValue; an update maps its key to itself.
                            if (!value.IsNullOrEmpty()) this._keyMappings.Add(new DataKeyMapping(){
                                                                EntityTypeName = entityType.FullName,
                                                                RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? (string)null : value, 
                                                                TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)beforeKeys[entry.Entity] : value});
					    }
					}
					
					this.OnTransactedChanges(changeSet);
                    
					// No scope exists for SQLite, so there is nothing to complete.
					if (!this.transactionScope.IsNull())
						this.transactionScope.Complete();
				}
			}
		    catch (Exception ex)
		    {
				// The new exception takes the caught message but wraps its inner exception, not
				// the caught exception itself.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				if (!this.transactionScope.IsNull())
				{
					this.transactionScope.Dispose();
					// Reset so the next PersistChangeSet starts with no scope.
					this.transactionScope = null;
				}
			}

			// Reached only when no exception escaped and validation passed; it runs even when the
			// change set has errors.
			this.OnSavedChanges(changeSet);
			this.SaveMedia(changeSet);
			
			return result;
		}

		protected override bool PersistChangeSet()
		{
                // Required joins an ambient transaction if one exists, otherwise starts one;
                // SQLite saves run with no scope.
                this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null :
				new TransactionScope(
					TransactionScopeOption.Required,
					new TransactionOptions()
					{
						IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
					});

            // ChangeSet here is the one the base pipeline is currently processing.
            this.OnTransactingChanges(this.ChangeSet);
                
			bool result = this.InvokeSaveChanges();
			
			return result;
		}
		#endregion
		
		#region Metadata
		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }
		
		[Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // The metadata list is serialized to a single string.
            return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }
        
		[Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
						            				    
            // Each of the four blocks adds one entry when its full type name passes InList against
            // entityName; the method names recorded point to the Clear methods below and to paged
            // query and counting methods.
            if ("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeOperacaoVenda".InList(entityName)) {
           		result.Add(new BeltaroEntityReferenceInfo() {  
            	ClassName = "LjvFidelidadeOperacaoVenda", 
            	NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Fidelidade", 
            	HasQuickSearch = false, 
                ParentClassName = null, 
                DisplayName = "LjvFidelidadeOperacaoVenda",
                ClearMethodName = "ClearLjvFidelidadeOperacaoVenda",
            	QueryMethodName = "GetPagedLjvFidelidadeOperacaoVenda",
            	CountingMethodName = "GetLjvFidelidadeOperacaoVendaCounting",
            	EdmEntityName = ((Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeOperacaoVenda").GetFunctionalPointOfType("EdmEntityName"))),
            	Properties = (Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeOperacaoVenda").GetFunctionalPoints(false, forceAll))});
        	}
        				            				    
            if ("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadePrograma".InList(entityName)) {
           		result.Add(new BeltaroEntityReferenceInfo() {  
            	ClassName = "LjvFidelidadePrograma", 
            	NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Fidelidade", 
            	HasQuickSearch = false, 
                ParentClassName = null, 
                DisplayName = "LjvFidelidadePrograma",
                ClearMethodName = "ClearLjvFidelidadePrograma",
            	QueryMethodName = "GetPagedLjvFidelidadePrograma",
            	CountingMethodName = "GetLjvFidelidadeProgramaCounting",
            	EdmEntityName = ((Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadePrograma").GetFunctionalPointOfType("EdmEntityName"))),
            	Properties = (Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadePrograma").GetFunctionalPoints(false, forceAll))});
        	}
        				            				    
            if ("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvLoteBancoLoja".InList(entityName)) {
           		result.Add(new BeltaroEntityReferenceInfo() {  
            	ClassName = "LjvLoteBancoLoja", 
            	NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Fidelidade", 
            	HasQuickSearch = false, 
                ParentClassName = null, 
                DisplayName = "LjvLoteBancoLoja",
                ClearMethodName = "ClearLjvLoteBancoLoja",
            	QueryMethodName = "GetPagedLjvLoteBancoLoja",
            	CountingMethodName = "GetLjvLoteBancoLojaCounting",
            	EdmEntityName = ((Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvLoteBancoLoja").GetFunctionalPointOfType("EdmEntityName"))),
            	Properties = (Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvLoteBancoLoja").GetFunctionalPoints(false, forceAll))});
        	}
        				            				    
            if ("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeProgramaMensagem".InList(entityName)) {
           		result.Add(new BeltaroEntityReferenceInfo() {  
            	ClassName = "LjvFidelidadeProgramaMensagem", 
            	NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Fidelidade", 
            	HasQuickSearch = false, 
                ParentClassName = null, 
                DisplayName = "LjvFidelidadeProgramaMensagem",
                ClearMethodName = "ClearLjvFidelidadeProgramaMensagem",
            	QueryMethodName = "GetPagedLjvFidelidadeProgramaMensagem",
            	CountingMethodName = "GetLjvFidelidadeProgramaMensagemCounting",
            	EdmEntityName = ((Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeProgramaMensagem").GetFunctionalPointOfType("EdmEntityName"))),
            	Properties = (Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeProgramaMensagem").GetFunctionalPoints(false, forceAll))});
        	}
        					            // Empty when no type name matched.
        					            return result; 
        }
        #endregion
        
		#region Client

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: a client-side name and the text of a resource embedded in this
            // assembly.
            if (erp)
                return new string[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            return new string[] { "OperacionalLojaCarga_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
                return new string[] { "OperacionalLojaCarga_FidelidadeClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.FidelidadeClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            return new string[] { "OperacionalLojaCarga_fidelidadeService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.fidelidadeService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, whatever the entity name.
            if (erp)
                return new string[] {  };
            return new string[] {  };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
                return new string[] {  };
            return new string[] {  };
        }

		#endregion
        
		#region CLEAR
        [Ignore]
        public IEnumerable<LjvFidelidadeOperacaoVenda> ClearLjvFidelidadeOperacaoVenda() {
		     // The list always holds one new entity with default values.
		     List<LjvFidelidadeOperacaoVenda> result = new List<LjvFidelidadeOperacaoVenda>();
		     result.Add(new LjvFidelidadeOperacaoVenda());
		     return result;
        }

        [Ignore]
        public IEnumerable<LjvFidelidadePrograma> ClearLjvFidelidadePrograma() {
		     List<LjvFidelidadePrograma> result = new List<LjvFidelidadePrograma>();
		     result.Add(new LjvFidelidadePrograma());
		     return result;
        }

        [Ignore]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja() {
		     List<LjvLoteBancoLoja> result = new List<LjvLoteBancoLoja>();
		     result.Add(new LjvLoteBancoLoja());
		     return result;
        }

        [Ignore]
        public IEnumerable<LjvFidelidadeProgramaMensagem> ClearLjvFidelidadeProgramaMensagem() {
		     List<LjvFidelidadeProgramaMensagem> result = new List<LjvFidelidadeProgramaMensagem>();
		     result.Add(new LjvFidelidadeProgramaMensagem());
		     return result;
        }

		#endregion

        #region QUERY
        [Query(HasSideEffects = false)]
        public IQueryable<LjvFidelidadeOperacaoVenda> GetLjvFidelidadeOperacaoVenda()
        {
            var extendedDbSet = this.DbContext.LJV_FIDELIDADE_OPERACAO_VENDA;
            
            // Returns an unexecuted query: the projection maps four columns onto the entity's
            // properties and runs, with any filtering or paging the caller adds, when the query is
            // enumerated.
            return extendedDbSet.Select(entity0 => new LjvFidelidadeOperacaoVenda
            {
            	IdFidelidadePrograma = entity0.ID_FIDELIDADE_PROGRAMA,
            	IdLjvFidelidadeOperacaoVenda = entity0.ID_LJV_FIDELIDADE_OPERACAO_VENDA,
            	IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
            	Inativo = entity0.INATIVO
            });		
        }
        #endregion
	}
}

/*
 * Exposes return slips (StkRomaneio) and their items over WCF RIA Services, reading them from the
 * STK_ROMANEIO and STK_ROMANEIO_ITEM tables of a lazily created Entity Framework context and
 * writing them back through the same context. Each query first passes EnsureQueryAuthorized, then
 * Filter, then a static projection into the client types. Saving runs through Submit in a fixed
 * order. AdjustHierarchyForSaving reshapes the change set, temporary keys are recorded, and the
 * slip hooks run. base.Submit then dispatches the item Insert/Update/Delete methods and
 * PersistChangeSet, which opens a transaction and calls SaveChanges. Afterwards keys are
 * refreshed, key mappings are collected, and the transaction is completed and disposed. The
 * context, IsSecure, the transaction scope and the key-mapping list are per-instance state shared
 * across these calls, and SaveEntities and SubmitData call Initialize before Submit.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using System.Transactions;
	using Beltaro.Tools;
	using System.ServiceModel.DomainServices;
	using System.Reflection;
    
    
    /// <summary>
    /// The return slip screen's service (missing from the first commit), in the generated shape of the module's services
    /// (RomaneioConsulta's): context, save pipeline (the slip's own saving and saved hooks run around the save), queries
    /// of the slip and its items projected from STK_ROMANEIO / STK_ROMANEIO_ITEM through the views' data keys, and the
    /// screen's lookups.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewRomaneioDevolucaoDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class RomaneioDevolucaoDomainService : DomainService, IDataServiceContext
    {
        #region Context Extensions
        /// <summary>
        /// Makes Initialize(context) idempotent, so SaveEntities and SubmitData can call it on an
        /// instance that is already set up.
        /// </summary>
        private bool _isInitialized;
        
        /// <summary>
        /// Once true, EnsureQueryAuthorized skips every further authorization check on this
        /// instance; it is set by the first allowed check, or by a caller.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the context constructor and to the security helper lookups; it may be null
        /// when a constructor without headers was used.
        /// </summary>
        public Dictionary<string, string> Headers { get;set; }

        /// <summary>
        /// Read only when DbContext creates the context, so changing it afterwards has no effect on
        /// an existing context.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service in the
        /// process.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        /// <summary>
        /// Resolves the helper on first access. Any failure is swallowed and leaves the field null,
        /// so the lookup is tried again on the next access, and CurrentIdBeltaro and
        /// CurrentIdGpEcon return 0 meanwhile.
        /// </summary>
        [IgnoreAttribute()]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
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

        private bool _hasGpeconControl;
        /// <summary>
        /// Plain field read: it stays false until DbContext has created its own context. It also
        /// stays false when a context was handed to the constructor, because then the creation
        /// branch that sets it never runs.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        
        /// <summary>
        /// Creates the context on first read from connectionString and Headers. It sets a
        /// 180-second command timeout and derives HasGpeconControl from the new context.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if ((this._dbContext == null))
                {
                    this._dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
					((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;

                    // Example: a multi-group user whose IdGpecon equals IdBeltaro gets false, as
                    // does any IdGpecon of 0 or below; a single-group user with IdGpecon 5 gets
                    // true.
                    if ((this._dbContext.IsUserMultiGpecon && this._dbContext.IdGpecon == this._dbContext.IdBeltaro) || this._dbContext.IdGpecon <= 0)
                    {
                        _hasGpeconControl = false;
                    }
                    else
                    {
                        _hasGpeconControl = true;
                    }
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Gives the full assembly name of the model's context type, letting callers locate the
        /// model's types.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Touching this creates the context if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }

        /// <summary>
        /// Uses an empty connection string and no headers; the context is not built until DbContext
        /// is first read.
        /// </summary>
        public RomaneioDevolucaoDomainService() : this("", null, null)
        {
        }

        public RomaneioDevolucaoDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public RomaneioDevolucaoDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// The supplied context becomes this service's own. Dispose disposes it, and
        /// HasGpeconControl is not computed for it.
        /// </summary>
        public RomaneioDevolucaoDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// All constructors end here; nothing touches the database until DbContext is read.
        /// </summary>
        public RomaneioDevolucaoDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        #region Custom Rule Imports

		private bool[] _trueMetaCondition = new bool[]{true};
		private bool[] _falseMetaCondition = new bool[] {};
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Filled by Submit only while _controlKeyMapping is true. SaveEntities returns this same
		/// list instance and clears it on its next call, so callers must copy it if they keep it
		/// across saves.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		
		#endregion
	
		#endregion
		
		#region Methods
		
		#region Save Entities Functions
        
        /// <summary>
        /// Saves with key mapping turned on, so the result pairs temporary and real keys.
        /// </summary>
        [IgnoreAttribute()]
		public List<DataKeyMapping> SaveEntities(System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}
		
		[IgnoreAttribute()]
		public List<DataKeyMapping> SaveEntities(System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries, Boolean ctrlKeyMapping)
		{
			// An empty list returns null, not an empty mapping list, and does not initialize the
			// service.
			if (changeSetEntries.Count == 0)
				return null;
				
			// Initializes without a RIA context; Initialize(context) returns early if the service
			// has already been set up.
			this.Initialize();

			_keyMappings.Clear();
			// Submit reads this flag to decide whether to record keys before and after saving.
			_controlKeyMapping = ctrlKeyMapping;
			this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
			_controlKeyMapping = false;

			// Holds one DataKeyMapping per entity whose key was non-empty, or stays empty when
			// ctrlKeyMapping was false.
			return _keyMappings;
		}

		/// <summary>
		/// Runs the count in the query provider; for the deferred NoAssociations queries that means
		/// a SQL COUNT.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query) {
			return query.Count();
		}

		/// <summary>
		/// Builds the authorization context and turns off EF proxy creation, so materialized
		/// entities are plain instances without lazy loading. Reading DbContext here also creates
		/// the context if it does not exist yet.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if(this._isInitialized) 
				return;
			
			base.Initialize(context);
			
			this.AuthorizationContext = this.CreateAuthorizationContext();
			
			((IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

			this._isInitialized = true;
		}
		
		/// <summary>
		/// Holds the change set as reshaped by AdjustHierarchyForSaving during the latest Submit;
		/// it is null before the first Submit.
		/// </summary>
		private ChangeSet currentChangeSet = null;
		
		[IgnoreAttribute()]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}
		
		/// <summary>
		/// Saves only a context that already exists; without one, it returns true without writing
		/// anything. Failures are rethrown as a DomainException whose message carries the prefix,
		/// so the method never returns false.
		/// </summary>
		[IgnoreAttribute()]
        protected bool InvokeSaveChanges()
		{
			try
			{
				if (this._dbContext != null)
					this._dbContext.SaveChanges();
			}
			catch(Exception ex)
			{
				throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}

		/// <summary>
		/// Disposes the context even when it came from a constructor argument.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (this._dbContext != null) {
					this._dbContext.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		[IgnoreAttribute()]
		public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
		{
			return this.DbContext;
		}

		/// <summary>
		/// Applies one entity's change to the context with no parent entity; nothing is written
		/// until SaveChanges runs.
		/// </summary>
		[IgnoreAttribute()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
		{
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
		}
		
		/// <summary>
		/// Returns 0 when the helper could not be resolved or reports no value; otherwise it
		/// returns the helper's id for the given connection and headers.
		/// </summary>
		private int CurrentIdBeltaro(string connection)
		{
			if (SecurityHelper.IsNull())
				return 0;
			else
				return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
		}
			
		/// <summary>
		/// Same fallback as CurrentIdBeltaro: 0 when there is no helper or no value.
		/// </summary>
		private int CurrentIdGpEcon()
		{
			if (SecurityHelper.IsNull())
				return 0;
			else
				return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}

		
		/// <summary>
		/// Wraps one change as a one-entry change set with id 0 and sends it through Submit, so the
		/// hierarchy adjustment and hooks still apply.
		/// </summary>
		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
		{
			System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entries = 
			{ 
				new System.ServiceModel.DomainServices.Server.ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString()))
				{
					// Marks the entry as changed, so the pipeline treats it as modified.
					HasMemberChanges = true
				}
			};
			
			// A null context falls back to initializing without one.
			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);
				
			this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(entries));
		}
		
		/// <summary>
		/// Batch form of SubmitData: entry ids are the list positions, 0 to n-1.
		/// </summary>
		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
		{
			// An empty list returns before initializing or submitting.
			if (entityChanges.Count == 0)
				return;
			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> entries = new List<System.ServiceModel.DomainServices.Server.ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
				
				entries.Add(new System.ServiceModel.DomainServices.Server.ChangeSetEntry(i, 
				                     entityChanges[i].Entity, entityChanges[i].Original, 
				                     (DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
				                     {HasMemberChanges = true});
			}
			
			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);
				
			this.Submit(new ChangeSet(entries));
		}
        
		/// <summary>
		/// Writes whatever is pending in the context, outside Submit's transaction handling.
		/// </summary>
		[IgnoreAttribute()]
		public void SaveCustomChanges()
		{
			this.InvokeSaveChanges();
		}
		#endregion

		/// <summary>
		/// Always returns true, so the check in Submit never stops a save.
		/// </summary>
		private bool OnValidatingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            return true;
        }
        /// <summary>
        /// Runs each slip entry's own saving hook with its operation before base.Submit.
        /// StkRomaneioItem entries get no hook here.
        /// </summary>
        private void OnSavingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneio))
                ((StkRomaneio)changeSetEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
        }
        private void SaveMedia(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            foreach(System.ServiceModel.DomainServices.Server.ChangeSetEntry changeEntry in changeSet.ChangeSetEntries)
            {
                
            }
        }
        /// <summary>
        /// Runs each slip's saved hook after the transaction scope has been disposed. It runs even
        /// when changeSet.HasError is true, but not when Submit threw.
        /// </summary>
        private void OnSavedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneio))
                ((StkRomaneio)changeSetEntry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
        }

        private void OnTransactingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            
        }
        private void OnTransactedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }
		
        #region Save Extended

        /// <summary>
        /// Created per save by PersistChangeSet. Submit completes it only when there is no error,
        /// and always disposes it and clears it.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;
        #region Search Mapping Extensions

		/// <summary>
		/// Returns the original change set when nothing was altered; otherwise it returns a new one
		/// without the entries whose operation is now None.
		/// </summary>
		private System.ServiceModel.DomainServices.Server.ChangeSet AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			bool changed = false;
			// The exact type-name test leaves out subclasses of StkRomaneio. Only entries without
			// association data are passed to the slip's own AdjustHierarchyForSaving.
			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> parents = changeSet.ChangeSetEntries.Where(e=> (e.Entity is StkRomaneio) && e.Entity.GetType().Name == "StkRomaneio" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry e1 in parents)
				if (((StkRomaneio)e1.Entity).AdjustHierarchyForSaving(e1, changeSet))
					if (!changed)
						changed = true;
			// Item entries that still carry an operation and have no association data are
			// neutralized below, so RIA does not dispatch them to the item Insert/Update/Delete
			// methods on their own.
			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> childs = changeSet.ChangeSetEntries.Where(e=> (e.Entity is StkRomaneioItem) && e.Entity.GetType().Name == "StkRomaneioItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry e1 in childs)
			{
				// Example: a slip update plus two item inserts leaves only the slip entry, plus
				// whatever the slip's adjustment added, once the set is rebuilt below.
				e1.Operation = DomainOperation.None;
				if (!changed)
					changed = true;
			}
			if (changed)
				changeSet = new System.ServiceModel.DomainServices.Server.ChangeSet(
				    changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
			return changeSet;
		}

		#endregion

		/// <summary>
		/// Overrides the RIA submit so the hierarchy adjustment, hooks, key mapping and transaction
		/// completion wrap the base pipeline.
		/// </summary>
		public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // Later steps and the hooks all see the adjusted set, and GetChangeSet returns it.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;

                // Keyed by entity reference, so the pre-save key can be matched to the same object
                // after the insert has assigned real keys.
                Dictionary<Object, Object> tempKeyList = new Dictionary<object, object>();
                
                #region controle de chaves quando nova linha
                
                if(_controlKeyMapping)
                {
                	
					foreach(System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// The fallback property name is used when a type declares no key
						// properties.
						List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
						
						if(keyProperties.Count == 0)
							keyProperties.Add("EntityUniqueKey");
							
						// Composite keys are joined with ":::", for example ids 5 and 7 give
						// "5:::7". A single null key value joins to an empty string and is not
						// recorded.
						string key = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
            			if (!key.IsNullOrEmpty())
							tempKeyList.Add(entry.Entity, key);
					}
                }
                
                #endregion
                
                // Slip hooks run before base.Submit, so changes they make reach the domain
                // operations and SaveChanges.
                OnSavingChanges(changeSet);

				// The RIA base invokes the Insert/Update/Delete methods for the remaining entries,
				// then calls PersistChangeSet.
				result = base.Submit(changeSet);

        		if(!changeSet.HasError)
        		{
					foreach(System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities reload their keys so the values generated by the save
						// are read below.
						if (entry.Entity is Entity)
						 	if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
						          ((Entity)entry.Entity).RefreshKeys();
						
						// Only entities recorded before the save get a mapping; entities whose key
						// was empty are skipped.
						if(_controlKeyMapping)
						{
							if (tempKeyList.ContainsKey(entry.Entity))
							{
					 			Type entryType = entry.Entity.GetType();
					 			List<string> keyProperties = entryType.GetKeyProperties();
					
								if(keyProperties.Count == 0)
									keyProperties.Add("EntityUniqueKey");
						
								// Recomputed after RefreshKeys, so for an insert this is the real
								// key, for example "1234", where the stored value was the
								// temporary key, for example "-1".
								string key = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
	            			
            					if (!key.IsNullOrEmpty())
            					{
									// Insert maps the stored temporary key to the new key, delete
									// maps the key to null, and update maps the key to itself.
									_keyMappings.Add(new DataKeyMapping() { EntityTypeName = entryType.FullName,
										RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : key,
										TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tempKeyList[entry.Entity] : key });
            					}
							}
						}
					}

					OnTransactedChanges(changeSet);
					
					// Completes the transaction only on success; with SQLite there is no scope,
					// and the save stands as SaveChanges left it.
					if (!transactionScope.IsNull())
						transactionScope.Complete();
				}
            }
            catch(Exception ex)
            {
                // The exception's message and inner exception are carried into the
                // DomainException.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
            	// Disposing a scope that was not completed rolls the transaction back.
            	if(!transactionScope.IsNull())
            	{
            		transactionScope.Dispose();
            		// Clearing the field keeps later Submit calls on this instance from completing
            		// or disposing a scope that is already disposed.
            		transactionScope = null;//não deve ser removido!
            	}
            }
            
            // The saved hooks and SaveMedia run only when no exception escaped above.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            
            return result;
        }
        
        /// <summary>
        /// Called by base.Submit after the domain operations have been applied to the context. Only
        /// SaveChanges runs inside the ReadCommitted transaction opened here, except on SQLite,
        /// where no scope is created.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = (this.GetEDM().ProviderName == "SQLite")
                ? null
                : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required,
                    new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
            // Uses the base ChangeSet property, which is the set this submit is processing.
            OnTransactingChanges(ChangeSet);
            
            // Errors are rethrown by InvokeSaveChanges and reach Submit's catch.
            bool result = InvokeSaveChanges();
            
            return result;
        }
        
        #endregion

        #region Queries

        /// <summary>
        /// The check is skipped when IsSecure is already set. It is also skipped when a RIA request
        /// is running this very operation, since the pipeline has then already applied the method's
        /// authorization attribute. Direct or nested calls, such as the paged queries calling a
        /// NoAssociations query, run the check themselves.
        /// </summary>
        private void EnsureQueryAuthorized(string operation, Func<AuthorizationResult> authorize)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != operation))
            {
                AuthorizationResult authorizationResult = authorize();
                // A denied result throws, carrying the result's message.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Once one check passes, every later query or change on this instance skips
                // authorization.
                IsSecure = true;
            }
        }

        /// <summary>The rows of table that match the search (its fields read as the view's data keys) and jEntitySearch.</summary>
        private IQueryable<T> Filter<T>(IQueryable<T> table, Type viewType, string serializedEntitySearch, string jEntitySearch)
        {
            // The search strings are handed on unchanged to StkRomaneioQueries.Filter together
            // with this service's context.
            return StkRomaneioQueries.Filter(GetEDM(), table, viewType, serializedEntitySearch, jEntitySearch);
        }

        /// <summary>The columns of StkRomaneio read from its STK_ROMANEIO row, as its data keys name them.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<STK_ROMANEIO, StkRomaneio>> StkRomaneioProjection = entity0 => new StkRomaneio
                {
                    LxStatusRomaneio = entity0.LX_STATUS_ROMANEIO,
                    LxStatusNfe = (short?)entity0.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE,
                    LxTipoEmissao = (byte?)entity0.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO,
                    LxModalidadeFrete = (byte?)entity0.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE,
                    MarcaVolumes = entity0.STK_ROMANEIO_NF_LISTA.MARCA_VOLUMES,
                    NfDanfeChave = entity0.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE,
                    UfPlacaVeiculo = entity0.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO,
                    ValorDespesa = (decimal?)entity0.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA,
                    ValorFrete = (decimal?)entity0.STK_ROMANEIO_NF_LISTA.VALOR_FRETE,
                    Bairro = entity0.LJV_LOJA.BAIRRO,
                    Cep = entity0.LJV_LOJA.CEP,
                    Cidade = entity0.LJV_LOJA.CIDADE,
                    CodDeposito = entity0.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO,
                    CodDepositoDestino = entity0.LJV_LOJA1.STK_DEPOSITO.COD_DEPOSITO,
                    CodigoFilial = entity0.TBC_FILIAL.CODIGO_FILIAL,
                    CodigoPfj = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ,
                    DataRomaneio = (DateTime)entity0.DATA_ROMANEIO,
                    DataStkMov = (DateTime)entity0.DATA_STK_MOV,
                    Ddd = entity0.LJV_LOJA.DDD,
                    DescDeposito = entity0.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO,
                    DescDepositoDestino = entity0.LJV_LOJA1.STK_DEPOSITO.DESC_DEPOSITO,
                    DescDocumentoTipo = entity0.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO,
                    DescGrupoEconomico = entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                    DescLoja = entity0.LJV_LOJA.DESC_LOJA,
                    DescLojaDestino = entity0.LJV_LOJA1.DESC_LOJA,
                    DescOperacaoFinalidade = entity0.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                    Destinatario_Bairro = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO,
                    Destinatario_CNPJ = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF,
                    Destinatario_Cep = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP,
                    Destinatario_Complemento = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO,
                    Destinatario_DddFixo = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO,
                    Destinatario_Email = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL,
                    Destinatario_FoneFixo = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO,
                    Destinatario_IdCep = (int?)entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP,
                    Destinatario_IdIndicadorFiscalPfj = (short?)entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ,
                    Destinatario_IdMunicipio = (int?)entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO,
                    Destinatario_IdPais = (short?)entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS,
                    Destinatario_IdRegimeTributario = (short?)entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
                    Destinatario_IdUf = (short?)entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF,
                    Destinatario_InscrEstadual = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL,
                    Destinatario_InscrMunicipal = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL,
                    Destinatario_Logradouro = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO,
                    Destinatario_Municipio = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO,
                    Destinatario_NomeFantasiaApelido = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO,
                    Destinatario_Numero = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO,
                    Destinatario_RazaoSocialNomeCompleto = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO,
                    Destinatario_UF = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF,
                    Emissor_CNPJ = entity0.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                    EspecieVolumes = entity0.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES,
                    ExIdNotaFiscalEntrada = (long?)entity0.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA,
                    ExIdNotaFiscalSaida = (long?)entity0.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA,
                    IdBandeiraRede = (int?)entity0.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                    IdDocumentoTipo = (short)entity0.ID_DOCUMENTO_TIPO,
                    IdFilialPfj = (int)entity0.ID_FILIAL_PFJ,
                    IdGpecon = (int)entity0.ID_GPECON,
                    IdLjvCanalVenda = (int?)entity0.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA,
                    IdLoja = (int?)entity0.ID_LOJA,
                    IdLojaDestino = (int?)entity0.ID_LOJA_DESTINO,
                    IdOperacaoFinalidade = (int)entity0.ID_OPERACAO_FINALIDADE,
                    IdPfj = (int?)entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ,
                    IdStkDeposito = (int?)entity0.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO,
                    IdStkDepositoDestino = (int?)entity0.LJV_LOJA1.STK_DEPOSITO.ID_STK_DEPOSITO,
                    IdStkRomaneio = (long)entity0.ID_STK_ROMANEIO,
                    IdStkRomaneioNF = (long?)entity0.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO,
                    IdStkRomaneioOrigem = (long?)entity0.ID_STK_ROMANEIO_ORIGEM,
                    IdTabPreco = (int?)entity0.ID_TAB_PRECO,
                    IndicaFilial = (bool?)entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INDICA_FILIAL,
                    Logradouro = entity0.LJV_LOJA.LOGRADOURO,
                    NomeFilial = entity0.TBC_FILIAL.NOME_FILIAL,
                    Numero = entity0.LJV_LOJA.NUMERO,
                    NumeroRomaneio = (int)entity0.NUMERO_ROMANEIO,
                    NumeroVolumes = entity0.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES,
                    ObsNotaFiscal = entity0.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL,
                    Pais = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS,
                    PlacaVeiculo = entity0.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO,
                    QtdeVolumes = (int?)entity0.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES,
                    SiglaDocumentoTipo = entity0.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO,
                    Telefone = entity0.LJV_LOJA.TELEFONE,
                    Transportadora_Email = entity0.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.EMAIL,
                    Transportadora_Logradouro = entity0.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LOGRADOURO,
                };

        /// <summary>The columns of StkRomaneioItem read from its STK_ROMANEIO_ITEM row, as its data keys name them.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<STK_ROMANEIO_ITEM, StkRomaneioItem>> StkRomaneioItemProjection = entity0 => new StkRomaneioItem
                {
                    CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                    DescDeposito = entity0.STK_DEPOSITO.DESC_DEPOSITO,
                    DescDepositoDestino = entity0.STK_DEPOSITO1.DESC_DEPOSITO,
                    DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                    IdOrigemMercadoria = (byte?)entity0.PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA,
                    IdSku = (int?)entity0.ID_SKU,
                    IdStkDeposito = (int)entity0.ID_STK_DEPOSITO,
                    IdStkDepositoDestino = (int?)entity0.ID_STK_DEPOSITO_DESTINO,
                    IdStkRomaneio = (long)entity0.ID_STK_ROMANEIO,
                    IdStkRomaneioItem = (long)entity0.ID_STK_ROMANEIO_ITEM,
                    IdStkRomaneioItemOrigem = (long?)entity0.STK_ROMANEIO_ITEM1.ID_STK_ROMANEIO_ITEM,
                    IdStkRomaneioOrigem = (long?)entity0.STK_ROMANEIO_ITEM1.STK_ROMANEIO.ID_STK_ROMANEIO,
                    IdUnidadeMedida = (short?)entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA,
                    LxFatorStkMovValor = (int?)entity0.LX_FATOR_STK_MOV_VALOR,
                    NumeroRomaneioOrigem = (int?)entity0.STK_ROMANEIO_ITEM1.STK_ROMANEIO.NUMERO_ROMANEIO,
                    PesoBruto = (decimal?)entity0.PRD_SKU_PRODUTO.PESO_BRUTO,
                    PesoLiquido = (decimal?)entity0.PRD_SKU_PRODUTO.PESO_LIQUIDO,
                    QtdeRomaneioItem = (decimal)entity0.QTDE_ROMANEIO_ITEM,
                    QtdeRomaneioItemOrigem = (decimal?)entity0.STK_ROMANEIO_ITEM1.QTDE_ROMANEIO_ITEM,
                    QtdeRomaneioItemRetornado = (decimal?)entity0.QTDE_ROMANEIO_ITEM_RETORNADO,
                    ValorRomaneioItem = (decimal?)entity0.STK_ROMANEIO_ITEM1.VALOR_ROMANEIO_ITEM,
                };

        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            EnsureQueryAuthorized("GetStkRomaneio", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // The projection is an expression tree, so it is translated to SQL. Its nullable casts
            // let missing optional rows, such as no STK_ROMANEIO_NF_LISTA, come back as null.
            // Non-nullable casts such as DataRomaneio require the column to have a value. LJV_LOJA
            // feeds the origin store fields, and LJV_LOJA1 feeds the destination fields.
            var result = Filter(DbContext.STK_ROMANEIO, typeof(StkRomaneio), null, "").Select(StkRomaneioProjection).ToList();
            // FillDetails needs materialized entities, so the query runs in full first. Paging or
            // filtering a client adds to this result then happens in memory.
            foreach (var entity in result) entity.FillDetails(this);
            return result.AsQueryable();
        }

        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
        {
            EnsureQueryAuthorized("GetStkRomaneioNoAssociations", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // Returned deferred and without FillDetails, so callers can compose it further and it
            // still runs in the database.
            return Filter(DbContext.STK_ROMANEIO, typeof(StkRomaneio), null, "").Select(StkRomaneioProjection);
        }

        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            EnsureQueryAuthorized("GetStkRomaneioByEntitySearch", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // Same as GetStkRomaneio, but filtered by the serialized search and jEntitySearch
            // before materializing.
            var result = Filter(DbContext.STK_ROMANEIO, typeof(StkRomaneio), serializedEntitySearch, jEntitySearch).Select(StkRomaneioProjection).ToList();
            foreach (var entity in result) entity.FillDetails(this);
            return result.AsQueryable();
        }

        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            EnsureQueryAuthorized("GetStkRomaneioByEntitySearchNoAssociations", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // Deferred, so the paged and counting queries below run as SQL.
            return Filter(DbContext.STK_ROMANEIO, typeof(StkRomaneio), serializedEntitySearch, jEntitySearch).Select(StkRomaneioProjection);
        }

        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetPagedStkRomaneio(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordering by id gives Skip/Take a stable order; for example skip 20 and take 10
            // return the 21st to 30th slips by IdStkRomaneio.
            return GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(entity => entity.IdStkRomaneio).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetStkRomaneioCounting(string serializedEntitySearch)
        {
            // No attribute on this method, but the inner query still runs its own authorization
            // check.
            return GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            EnsureQueryAuthorized("GetStkRomaneioItem", () => new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // Stays deferred, with no FillDetails step. STK_ROMANEIO_ITEM1 is the origin item and
            // supplies the Origem fields. ValorRomaneioItem is also read from that origin item,
            // not from this row. STK_DEPOSITO1 is the destination warehouse.
            return Filter(DbContext.STK_ROMANEIO_ITEM, typeof(StkRomaneioItem), null, "").Select(StkRomaneioItemProjection);
        }

        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            EnsureQueryAuthorized("GetStkRomaneioItemNoAssociations", () => new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return Filter(DbContext.STK_ROMANEIO_ITEM, typeof(StkRomaneioItem), null, "").Select(StkRomaneioItemProjection);
        }

        /// <summary>
        /// Filtered by the serialized search; like the other item queries, it stays deferred.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            EnsureQueryAuthorized("GetStkRomaneioItemByEntitySearch", () => new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return Filter(DbContext.STK_ROMANEIO_ITEM, typeof(StkRomaneioItem), serializedEntitySearch, jEntitySearch).Select(StkRomaneioItemProjection);
        }

        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            EnsureQueryAuthorized("GetStkRomaneioItemByEntitySearchNoAssociations", () => new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return Filter(DbContext.STK_ROMANEIO_ITEM, typeof(StkRomaneioItem), serializedEntitySearch, jEntitySearch).Select(StkRomaneioItemProjection);
        }

        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetPagedStkRomaneioItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Orders by IdStkRomaneioItem so the skip/take window is repeatable between calls.
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(entity => entity.IdStkRomaneioItem).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetStkRomaneioItemCounting(string serializedEntitySearch)
        {
            // Counts in the database through the deferred NoAssociations query.
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        #endregion

        #region Changes

        /// <summary>
        /// Dispatched by base.Submit for item update entries that survive AdjustHierarchyForSaving.
        /// </summary>
        [StkRomaneioItemUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateStkRomaneioItem(StkRomaneioItem entity)
        {
            EnsureQueryAuthorized("UpdateStkRomaneioItem", () => new StkRomaneioItemUpdateCustomAuthorizationAutoAttribute().Authorize(this));
            // Skipped when the item's slip is being deleted in the same change set, so the item is
            // not applied separately from that delete. Outside a submit, ChangeSet is null and the
            // change is applied.
            if (!((entity.StkRomaneio != null) && (this.ChangeSet != null) && (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete)))
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.StkRomaneio);
        }

        /// <summary>
        /// Dispatched for item inserts; the slip is passed as parent so the new row can be attached
        /// to it.
        /// </summary>
        [StkRomaneioItemInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertStkRomaneioItem(StkRomaneioItem entity)
        {
            EnsureQueryAuthorized("InsertStkRomaneioItem", () => new StkRomaneioItemInsertCustomAuthorizationAutoAttribute().Authorize(this));
            // Same parent-deletion guard as the update.
            if (!((entity.StkRomaneio != null) && (this.ChangeSet != null) && (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete)))
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.StkRomaneio);
        }

        /// <summary>
        /// Dispatched for item deletes that reach the domain operations.
        /// </summary>
        [StkRomaneioItemDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteStkRomaneioItem(StkRomaneioItem entity)
        {
            EnsureQueryAuthorized("DeleteStkRomaneioItem", () => new StkRomaneioItemDeleteCustomAuthorizationAutoAttribute().Authorize(this));
            // Same parent-deletion guard; the row is removed only when SaveChanges runs in
            // PersistChangeSet.
            if (!((entity.StkRomaneio != null) && (this.ChangeSet != null) && (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete)))
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.StkRomaneio);
        }

        #endregion
        #endregion
    }
}

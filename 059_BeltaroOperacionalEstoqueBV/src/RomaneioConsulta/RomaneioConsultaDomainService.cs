/*
 * A domain service that saves change sets against a lazily created BeltaroOperacional context and
 * serves filtered lookup queries. Before saving, Submit reshapes the change set around StkRomaneio
 * parents and StkRomaneioItem children. It can record temporary-to-real key pairs for the caller,
 * and it saves inside a transaction scope that PersistChangeSet opens and Submit completes or
 * disposes. The context, the transaction scope, the key-mapping flag and list, and the current
 * change set are instance state shared by these methods, so one instance should handle one save at
 * a time. Each lookup turns a serialized search plus an optional property filter into a string
 * predicate and projects the rows into lookup objects.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta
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
    
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewRomaneioConsultaDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class RomaneioConsultaDomainService : DomainService, IDataServiceContext
    {
        #region Context Extensions
        /// <summary>
        /// Makes Initialize(context) run its setup only once per instance, even when SubmitData
        /// calls it again for each batch.
        /// </summary>
        private bool _isInitialized;
        
        public bool IsSecure { get; set; }
        /// <summary>
        /// These are passed to the context constructor and to the security helper, so they must be
        /// set before DbContext is first read to reach the context.
        /// </summary>
        public Dictionary<string, string> Headers { get;set; }

        private string connectionString;
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        /// <summary>
        /// Resolved once and shared by every instance; if resolution throws, the error is
        /// swallowed, the field stays null and the next read tries again.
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
        /// Only meaningful after DbContext has been read, because the flag is computed there and
        /// defaults to false.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                // A context passed to the constructor skips this block, so its command timeout is
                // left as it was and HasGpeconControl stays false.
                if ((this._dbContext == null))
                {
                    this._dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
					((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;

                    //Controle gpecon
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

        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        public System.Data.Entity.Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }

        /// <summary>
        /// Every constructor funnels into the three-argument one; an empty connection string is
        /// stored as is and used only if the context is created lazily.
        /// </summary>
        public RomaneioConsultaDomainService() : this("", null, null)
        {
        }

        public RomaneioConsultaDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public RomaneioConsultaDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public RomaneioConsultaDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        public RomaneioConsultaDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        #region Custom Rule Imports

		private bool[] _trueMetaCondition = new bool[]{true};
		private bool[] _falseMetaCondition = new bool[] {};
		private bool _controlKeyMapping = false;
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		
		#endregion
	
		#endregion
		
		#region Methods
		
		#region Save Entities Functions
        
        [IgnoreAttribute()]
		public List<DataKeyMapping> SaveEntities(System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}
		
		[IgnoreAttribute()]
		public List<DataKeyMapping> SaveEntities(System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries, Boolean ctrlKeyMapping)
		{
			// An empty list returns null rather than an empty list, and nothing is initialized or
			// submitted.
			if (changeSetEntries.Count == 0)
				return null;
				
			this.Initialize();

			// The returned list is this field itself, so the next call clears what an earlier
			// caller received.
			_keyMappings.Clear();
			_controlKeyMapping = ctrlKeyMapping;
			this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
			// The flag is reset so that later SubmitData calls do not collect key mappings.
			_controlKeyMapping = false;

			return _keyMappings;
		}

		/// <summary>
		/// Counts by running the query's own Count directly on the IQueryable.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query) {
			return query.Count();
		}

		public override void Initialize(DomainServiceContext context)
		{
			if(this._isInitialized) 
				return;
			
			// The base context must be set first, because CreateAuthorizationContext uses it.
			base.Initialize(context);
			
			this.AuthorizationContext = this.CreateAuthorizationContext();
			
			((IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

			this._isInitialized = true;
		}
		
		private ChangeSet currentChangeSet = null;
		
		[IgnoreAttribute()]
		public ChangeSet GetChangeSet()
		{
			// Holds the set produced by AdjustHierarchyForSaving in the most recent Submit; null
			// before any Submit.
			return currentChangeSet;
		}
		
		[IgnoreAttribute()]
        protected bool InvokeSaveChanges()
		{
			try
			{
				// Uses the field rather than the property, so a service whose context was never
				// created saves nothing and still reports true.
				if (this._dbContext != null)
					this._dbContext.SaveChanges();
			}
			catch(Exception ex)
			{
				// Any save error becomes a DomainException whose message is built by
				// GetCompleteMessage with this prefix.
				throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				// The context is disposed even if it was passed in by the caller.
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

		[IgnoreAttribute()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
		{
			// Applies the change directly to the context; it is written only by a later save such
			// as SaveCustomChanges.
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
		}
		
		private int CurrentIdBeltaro(string connection)
		{
			// Without a resolved security helper, or when it returns null, the id falls back to 0.
			if (SecurityHelper.IsNull())
				return 0;
			else
				return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
		}
			
		private int CurrentIdGpEcon()
		{
			if (SecurityHelper.IsNull())
				return 0;
			else
				return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}

		
		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
		{
			// The operation is converted by name because ChangeOperation and DomainOperation
			// number their members differently; the single entry gets id 0 and is marked as having
			// member changes.
			System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entries = 
			{ 
				new System.ServiceModel.DomainServices.Server.ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString()))
				{
					HasMemberChanges = true
				}
			};
			
			// A null context uses the parameterless Initialize overload; otherwise the given
			// context is used, and it takes effect only on the first initialization.
			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);
				
			this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(entries));
		}
		
		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
		{
			// An empty list returns before initialization, so nothing is submitted.
			if (entityChanges.Count == 0)
				return;
			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> entries = new List<System.ServiceModel.DomainServices.Server.ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
				
				// Entry ids follow list positions, so a list of three changes gets ids 0, 1 and 2.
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
        
		[IgnoreAttribute()]
		public void SaveCustomChanges()
		{
			this.InvokeSaveChanges();
		}
		#endregion

		/// <summary>
		/// Submit stops and returns false when this returns false; it currently accepts every
		/// change set.
		/// </summary>
		private bool OnValidatingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            return true;
        }
        private void OnSavingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {   
            
        }
        private void SaveMedia(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            foreach(System.ServiceModel.DomainServices.Server.ChangeSetEntry changeEntry in changeSet.ChangeSetEntries)
            {
                
            }
        }
        private void OnSavedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            
        }

        private void OnTransactingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            
        }
        private void OnTransactedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }
		
        #region Save Extended

        private System.Transactions.TransactionScope transactionScope = null;
        #region Search Mapping Extensions

		/// <summary>
		/// Exact type-name checks leave out subclasses, and entries that already carry associations
		/// are left untouched.
		/// </summary>
		private System.ServiceModel.DomainServices.Server.ChangeSet AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			bool changed = false;
			// Each such StkRomaneio parent adjusts the set itself through its own
			// AdjustHierarchyForSaving, and any true result marks the set as changed.
			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> parents = changeSet.ChangeSetEntries.Where(e=> (e.Entity is StkRomaneio) && e.Entity.GetType().Name == "StkRomaneio" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry e1 in parents)
				if (((StkRomaneio)e1.Entity).AdjustHierarchyForSaving(e1, changeSet))
					if (!changed)
						changed = true;
			// Every StkRomaneioItem entry that still has an operation is set to None here, so it
			// drops out of the rebuilt set below.
			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> childs = changeSet.ChangeSetEntries.Where(e=> (e.Entity is StkRomaneioItem) && e.Entity.GetType().Name == "StkRomaneioItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry e1 in childs)
			{
				e1.Operation = DomainOperation.None;
				if (!changed)
					changed = true;
			}
			// The set is rebuilt only when something changed, and the rebuilt set holds just the
			// entries whose operation is not None.
			if (changed)
				changeSet = new System.ServiceModel.DomainServices.Server.ChangeSet(
				    changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
			return changeSet;
		}

		#endregion

		public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // The adjusted set replaces the incoming one both locally and in currentChangeSet,
                // so all later steps and GetChangeSet see the reshaped entries.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;

                Dictionary<Object, Object> tempKeyList = new Dictionary<object, object>();
                
                #region controle de chaves quando nova linha
                
                // Captures each entity's key before saving, so an insert can later be matched from
                // its temporary key to its stored key.
                if(_controlKeyMapping)
                {
                	
					foreach(System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
						
						// Entities without key properties fall back to their EntityUniqueKey
						// property.
						if(keyProperties.Count == 0)
							keyProperties.Add("EntityUniqueKey");
							
						// Key values are joined with ":::"; keys Id 5 and Seq 2 give "5:::2". Add
						// throws if the same entity object appears in two entries.
						string key = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
            			if (!key.IsNullOrEmpty())
							tempKeyList.Add(entry.Entity, key);
					}
                }
                
                #endregion
                
                OnSavingChanges(changeSet);

				// The base Submit calls PersistChangeSet, which opens transactionScope and saves
				// the context.
				result = base.Submit(changeSet);

        		// With errors in the change set, keys are not refreshed, no mappings are recorded
        		// and the scope is not completed, so disposing it below rolls the save back.
        		if(!changeSet.HasError)
        		{
					foreach(System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Only inserted entities reload their keys, so the key read below reflects
						// the stored values.
						if (entry.Entity is Entity)
						 	if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
						          ((Entity)entry.Entity).RefreshKeys();
						
						if(_controlKeyMapping)
						{
							if (tempKeyList.ContainsKey(entry.Entity))
							{
					 			Type entryType = entry.Entity.GetType();
					 			List<string> keyProperties = entryType.GetKeyProperties();
					
								if(keyProperties.Count == 0)
									keyProperties.Add("EntityUniqueKey");
						
								string key = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
	            			
            					if (!key.IsNullOrEmpty())
            					{
									// A delete records a null real value, and an insert keeps its
									// captured key as the temp value; an insert captured as "-1"
									// and stored as 42 yields TempValue "-1" and RealValue "42".
									// Updates use the current key for both.
									_keyMappings.Add(new DataKeyMapping() { EntityTypeName = entryType.FullName,
										RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : key,
										TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tempKeyList[entry.Entity] : key });
            					}
							}
						}
					}

					OnTransactedChanges(changeSet);
					
					// The scope is null on SQLite, where the save runs without a transaction
					// scope.
					if (!transactionScope.IsNull())
						transactionScope.Complete();
				}
            }
            catch(Exception ex)
            {
                // The thrown exception carries the original message but wraps the original's inner
                // exception, not the original itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
            	if(!transactionScope.IsNull())
            	{
            		transactionScope.Dispose();
            		// Clearing the field keeps the next Submit from completing or disposing a
            		// scope that is already disposed.
            		transactionScope = null;//não deve ser removido!
            	}
            }
            
            // These run after the scope is disposed, and only if no exception was thrown and
            // validation passed; they also run when the change set has errors.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            
            return result;
        }
        
        protected override bool PersistChangeSet()
        {
            // The scope stays open after PersistChangeSet returns; Submit completes it after
            // refreshing keys and disposes it in its finally block.
            this.transactionScope = (this.GetEDM().ProviderName == "SQLite")
                ? null
                : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required,
                    new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
            // Passes the base ChangeSet property, which holds the set Submit handed to the base
            // class.
            OnTransactingChanges(ChangeSet);
            
            bool result = InvokeSaveChanges();
            
            return result;
        }
        
        #endregion
		#region LookUpLcfOperacaoFinalidade Methods
		
		[IgnoreAttribute()]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
		{
			// Empty arguments mean no property filter and a fresh search, so rows are limited only
			// by whatever that new search holds.
			return this.GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
		}
        
        [IgnoreAttribute()]
	    public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property value is empty, so propertyName adds no filter here; it still selects
            // the distinct projection below.
            return this.GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }
        
		[IgnoreAttribute()]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			EntitySearch entitySearch;
			// A serialized search is taken as given; otherwise a new one names the table to query.
			if(!serializedEntitySearch.IsNullOrEmpty())
				entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			else
				entitySearch = new EntitySearch() { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };
			
			entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";
			
			// A filter value is read only when both the property name and its serialized value are
			// present.
			object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if(!propertyValue.IsNullOrEmpty())
			{
				// A new condition is joined with "&&" to any expressions already in the search.
				if(entitySearch.Expressions.Count > 0)
        			entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
        		entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
        		// A string value containing % is matched with Like, so "Abc%" gives Like while
        		// "Abc" or 5 gives ==.
        		entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null
	                                      && propertyValue is string
	                                      && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			string expression = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
				List<EntitySearch> listES = new List<EntitySearch>();
				listES.Add(entitySearch);
                // Field names are rewritten for the lookup type before the search becomes a string
                // predicate over the alias "it" plus parameters.
                List<EntitySearch> listESOut = EntitySearch.ReplaceFieldToFilterDataKey(listES, typeof(LookUpLcfOperacaoFinalidade), true);
				
				DbContextExtensions.GetEntityQueryExpression(listESOut, ref expression, parameters, "", "it", 0);
            }
            
            // With no expressions the predicate "true" returns every row.
            if(expression.IsNullOrEmpty())
            	expression = "true";

            
        // The string predicate is applied to the table first, and only then are rows projected
        // into lookup objects, so filter fields name table columns.
        var query = this.DbContext.LCF_OPERACAO_FINALIDADE.Where(expression, parameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidade
			{
				DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
				DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO,
				DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE,
				IdFinalidade = entity.LCF_FINALIDADE.ID_FINALIDADE,
				IdOperacao = entity.LCF_OPERACAO.ID_OPERACAO,
				IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
				Inativo = entity.INATIVO,
				LxFatorStkMovQtde = entity.LX_FATOR_STK_MOV_QTDE,
				LxFatorStkMovValor = entity.LX_FATOR_STK_MOV_VALOR,
				LxTipoOperacao = entity.LX_TIPO_OPERACAO
			});
			
			// For these two properties the rows collapse to one per distinct operation, with every
			// other field set to a constant.
			if (propertyName.InList(new string[] { "DescOperacao", "IdOperacao" })) {
				// Esta gambiarra, até que o entity framework resolva de verdade o erro de mapeamento 
				query = query.Select(r => new LookUpLcfOperacaoFinalidade() {
					DescOperacaoFinalidade = "", DescOperacao = r.DescOperacao, DescFinalidade = "", IdFinalidade = 0, IdOperacao = r.IdOperacao,
					IdOperacaoFinalidade = 0, Inativo = false, LxFatorStkMovQtde = 0, LxFatorStkMovValor = 0, LxTipoOperacao = 0
				}).Distinct();
			}
			
			return query;
		}
        
		#endregion

		#region LookUpLjvLoja Methods
		
		[IgnoreAttribute()]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			// Delegates with empty strings, so no property filter is added.
			return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
		}
        
        [IgnoreAttribute()]
	    public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes no property value, so propertyName adds no filter here.
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }
		
        [IgnoreAttribute()]
		public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
		{
			return this.GetLookUpMvdDocumentoTipo(string.Empty, string.Empty, string.Empty);
		}
        
        [IgnoreAttribute()]
	    public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpMvdDocumentoTipo(propertyName, string.Empty, serializedEntitySearch);
        }
        
		[IgnoreAttribute()]
		public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			EntitySearch entitySearch;
			// Builds the search and predicate the same way as the operation-purpose lookup above,
			// with no distinct projection for any property.
			if(!serializedEntitySearch.IsNullOrEmpty())
				entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			else
				entitySearch = new EntitySearch() { EdmEntityName = "MVD_DOCUMENTO_TIPO" };
			
			entitySearch.EntityName = "LookUpMvdDocumentoTipo";
			
			object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if(!propertyValue.IsNullOrEmpty())
			{
				if(entitySearch.Expressions.Count > 0)
        			entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
        		entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
        		entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null
	                                      && propertyValue is string
	                                      && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			string expression = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
				List<EntitySearch> listES = new List<EntitySearch>();
				listES.Add(entitySearch);
                List<EntitySearch> listESOut = EntitySearch.ReplaceFieldToFilterDataKey(listES, typeof(LookUpMvdDocumentoTipo), true);
				
				DbContextExtensions.GetEntityQueryExpression(listESOut, ref expression, parameters, "", "it", 0);
            }
            
            if(expression.IsNullOrEmpty())
            	expression = "true";

            
            // Filters the document-type table by the string predicate, then projects each row into
            // the lookup type.
            var query = this.DbContext.MVD_DOCUMENTO_TIPO.Where(expression, parameters.ToArray()).Select(entity => new LookUpMvdDocumentoTipo
			{
				SiglaDocumentoTipo = entity.SIGLA_DOCUMENTO_TIPO,
				DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO,
				IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO,
				Inativo = entity.INATIVO
			});
			return query;
		}

		#endregion

		#endregion
	}

}
#pragma warning restore 1591

/*
 * Serves four read-only lookup queries over payable-related tables and runs a save pipeline for
 * submitted entity changes, all through one lazily built financial data context. Each lookup turns
 * an optional serialized search plus an optional single field filter into a parameterized
 * condition string. It then applies that condition to its table and projects the rows into a small
 * lookup type. Saves enter through SaveEntities or SubmitData and go to the overridden Submit. The
 * base Submit then calls PersistChangeSet, which opens a transaction scope that Submit completes
 * on success and always disposes. When key mapping is on, Submit records each entity's key before
 * and after saving, so callers can match temporary keys to stored ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Remoting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Financeiro.View.BM;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewDashboardContaPagarDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
	public partial class DashboardContaPagarDomainService : DomainService, IDataServiceContext
	{
		#region DomainServiceFields
		
		/// <summary>
		/// Guards Initialize(context) so the base initialization, the authorization context and the
		/// proxy setting run only once per instance, even when SubmitData calls Initialize again.
		/// </summary>
		private bool _isInitialized;
		/// <summary>
		/// Passed to the context only when DbContext builds it lazily; the parameterless and
		/// header-only constructors leave it as an empty string.
		/// </summary>
		private string connectionString;
		/// <summary>
		/// Static, so one resolved helper is shared by every instance of this service; it stays
		/// null while resolution fails, and the next read of SecurityHelper tries again.
		/// </summary>
		private static ISecurityHelper _securityHelper;
		
		/// <summary>
		/// Set only inside DbContext when it builds its own context, so it stays false when a
		/// context is supplied through the constructor.
		/// </summary>
		private bool _hasGpeconControl;		
		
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
		
		/// <summary>
		/// Exceptions from resolving the helper are swallowed, so this getter can return null; each
		/// Current* method below checks for that and falls back to 0 or an empty array.
		/// </summary>
		[Ignore]
		private static ISecurityHelper SecurityHelper
		{
			get
			{
				if(_securityHelper == null)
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
		
		public bool HasGpeconControl
		{
			get { return _hasGpeconControl; }
		}
		
		private BeltaroFinanceiro _dbContext;
		
		/// <summary>
		/// The context is created on first access, so any member that touches DbContext fixes the
		/// connection string and headers in use at that moment.
		/// </summary>
		protected BeltaroFinanceiro DbContext
        {
            get
            {
            	if(_dbContext == null)
            	{
	            	_dbContext = new BeltaroFinanceiro(this.connectionString, Headers);
	            	
	            	((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
	            	
	                // True only when IdGpecon is positive and either the user is not multi-Gpecon
	                // or IdGpecon differs from IdBeltaro. For example, multi-Gpecon with IdGpecon
	                // 5 and IdBeltaro 5 gives false, IdGpecon 5 and IdBeltaro 3 gives true, and
	                // IdGpecon 0 always gives false.
	                _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
            	}
                return _dbContext;
            }            
        }
        
        public string GetModelAssemblyName()
        {
        	return typeof(BeltaroFinanceiro).Assembly.FullName;
        }
        
        /// <summary>
        /// Reading this property builds the context if it does not exist yet.
        /// </summary>
        public Database Database { get { return DbContext.Database; } }
        
        #endregion
        
        /// <summary>
        /// Every constructor chains to the three-argument one; only that one stores anything.
        /// </summary>
        public DashboardContaPagarDomainService()
            : this("", null, null)
        {
        }
		
		public DashboardContaPagarDomainService(string connectionString)
			: this(connectionString, null, null)
        {
        }
        
        public DashboardContaPagarDomainService(Dictionary<string, string> headers)
			: this("", null, headers)
        {
        }
        
		/// <summary>
		/// A supplied context means DbContext never builds one, so the connection string, the
		/// command timeout and HasGpeconControl set there are not applied to it.
		/// </summary>
		public DashboardContaPagarDomainService(BeltaroFinanceiro dataContext, Dictionary<string, string> headers)
			: this("", dataContext, headers)
		{
		}

		private bool[] _trueMetaCondition = new bool[] { true };
		private bool[] _falseMetaCondition = new bool[0];
		
		// Variable to control key mapping
		private bool _controlKeyMapping = false;
		
		// List of temp value to real value
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		/// <summary>
		/// Métodos de nivel de entidade (Modelo e meta-dados do banco), aqui deve ser depositado a lógica de regras de negócio no nivel de campo e objeto e persistencia de dados
		/// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet and then completed, disposed and reset to null by Submit, so
        /// PersistChangeSet must only run inside Submit.
        /// </summary>
        private TransactionScope transactionScope = null;
        
		/// <summary>
		/// Stores the arguments as given with no checks; a null context just defers creation to the
		/// DbContext getter.
		/// </summary>
		public DashboardContaPagarDomainService(string connectionString, BeltaroFinanceiro dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.Headers = headers;
            this._dbContext = dataContext;
		}
		
		/// <summary>
        /// Aplicación de alterações no BD sem retorno de lista de alterações aplicadas
        /// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// Key mapping is on by default, so the returned list holds one DataKeyMapping per
			// entity that has a non-empty key.
			return SaveEntities(changeSetEntries, true);
		}
		
		/// <summary>
        /// Aplicación de alterações no BD sem retorno de lista de alterações aplicadas
        /// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			// An empty list returns null rather than an empty mapping list, and nothing is
			// initialized or submitted.
			if(changeSetEntries.Count == 0)
				return null;

			this.Initialize();
			
			// The returned list is this same field, so a later SaveEntities call on this instance
			// clears the list an earlier caller received.
			_keyMappings.Clear();
			_controlKeyMapping = ctrlKeyMapping;
			this.Submit(new ChangeSet(changeSetEntries));
			
			// Turns mapping back off so that later Submit calls, such as those from SubmitData,
			// record no mappings.
			_controlKeyMapping = false;
			return _keyMappings;
		}
		
		protected override int Count<T>(IQueryable<T> query)
		{
			return query.Count();
		}

		/// <summary>
		/// A second call is a no-op, so the context passed on the first call stays in effect for
		/// the life of the instance.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if(!this._isInitialized)
			{
				base.Initialize(context);
				this.AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				// Proxy creation is disabled just before this, so entities loaded through this
				// service are plain objects rather than lazy-loading proxies.
				this._isInitialized = true;
			}
		}

		/// <summary>
		/// Returns the change set last assigned by Submit; it is null before the first submit.
		/// </summary>
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}
		
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // When no context was ever built there is nothing to save, and the method still
                // returns true.
                if(this._dbContext != null)                    
                    this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save error is rethrown as a DomainException whose message is built from the
                // full exception chain, prefixed with the given text.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }
        
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposes the context even when a caller supplied it through the constructor, so
				// that context cannot be reused after this service is disposed.
				if (this._dbContext != null)
				{
					this._dbContext.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		[Ignore]
		public BeltaroFinanceiro GetEDM()
		{
			return this.DbContext;
		}
		
		#region CodeMethods
		
		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// The entity applies its own changes against the lazily built context; nothing is
			// saved until SaveCustomChanges or a submit runs.
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
		}
		
		private int CurrentIdBeltaro(string connection)
		{
			// Returns 0 both when the helper could not be resolved and when it reports no current
			// id.
			if (SecurityHelper.IsNull())
                return 0;
			
			return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;	
		}
		
		private int CurrentIdGpEcon()
		{
        	if (SecurityHelper.IsNull())
                return 0;
			
			return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}
		
		
		private int[] CurrentIdFiliais()
		{
        	// An unavailable helper or a null result both yield an empty array, never null.
        	if (SecurityHelper.IsNull())
                return new int[0];
			
			var currentUserBrandInfo = SecurityHelper.GetCurrentUserBrandInfo(Headers);			
			
			return currentUserBrandInfo ?? new int[0];
		}

		// Salva os dados isoladamente quando precisa salvar um registro que não necessariamente ele foi afetado por nenhum ICrudServiceBehaviors 
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// The ChangeOperation is converted to DomainOperation by member name through
			// Enum.Parse, so a name with no match in DomainOperation throws ArgumentException.
			var changeSetEntries = new ChangeSetEntry[] 
			{									
				new ChangeSetEntry					
				(
					0,
					changedEntity                    
					, originalEntity
					,(DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())
				)
				{
					HasMemberChanges = true
				}
			};
			
			// A null context uses the parameterless Initialize; otherwise Initialize(context)
			// applies, which runs only once per instance.
			if(context == null)
				this.Initialize();
            else
                this.Initialize(context);
			
			this.Submit(new ChangeSet(changeSetEntries));
		}
		
		// Submete vários changesets de uma unica vez

		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
            // An empty list returns before any initialization or submit.
            if (entityChanges.Count == 0)
                return;
            
			var changeSetEntries = new List<ChangeSetEntry>();
			// Entry ids are the list indices 0, 1, 2 and so on, so each entry id is unique within
			// the change set.
			for (int i = 0; i < entityChanges.Count; i++)
			{
				changeSetEntries.Add
				(
					new ChangeSetEntry				
					(
						i,
						entityChanges[i].Entity
						,entityChanges[i].Original
						,(DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())
					)
					{
						HasMemberChanges = true
					}
				);
			}
			
			if(context == null)
				this.Initialize();
            else
                this.Initialize(context);
			
			this.Submit(new ChangeSet(changeSetEntries));
		}
		
		[Ignore]
		public void SaveCustomChanges()
		{
			this.InvokeSaveChanges();
		}
		
		#endregion
		#region Validação
		
		/// <summary>
        /// Método invocado durante a gravação. Retorne false para evitar a operação em todo o conjunto de alterações.
        /// </summary>
        /// <param name="changeSet">O conjunto inteiro de alterações.</param>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always returns true, so Submit never stops at the validation step.
            return true;
        }
        
        void OnSavingChanges(ChangeSet changeSet)
        {            
        }
        
        void SaveMedia(ChangeSet changeSet)
        {
        	foreach(var changeSetEntry in changeSet.ChangeSetEntries)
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
        /// Ajusta a hierarquia das entidades envolvidas na operação, realizando as preparações necessárias nas entidades para que seja persistido
        /// corretamente todo a hierarquia no banco de dados. Isso se faz necessário para que as entidades pai recebam as alterações, como uma atualização de data de alteração da entidade, que nativamente isso não ocorre.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {            
        	// Returns the change set unchanged, so Submit works on exactly the set it was given.
        	return changeSet;
        }

		/// <summary>
        /// Persiste investigando a log das entidades e refletindo conforme o componente 
        /// </summary>
        /// 

		public override bool Submit(ChangeSet changeSet)
        {
            // Stays false if validation stops the submit; otherwise it takes the result of
            // base.Submit.
            var submitted = false;
			Dictionary<object, object> keyValues;            

            try
            {
                // Verifica e ajusta a hierarquia das entidades caso necessário. Este método deve ser reescrito em todas as bridge que possuem hierarquia de items
                // Ex.: Transferência item é parte de transferência. Ao realizar alteração em algum item de um documento de transferência, o sistema ajusta a hierarquia
                // e altera as chaves das entidades modificadas em cascata em toda a hierarquia para que a transferência propague a alteração corretamente. 
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(this.currentChangeSet))
                    return false;

                // Populate para alguns relacionamentos que preciso alterar ID'S
                keyValues = new Dictionary<object, object>();
                
                // Before saving, each entity's key values are joined with ":::" and remembered.
                // For example, keys IdA = -1 and IdB = 7 give "-1:::7". A type with no key
                // properties uses its EntityUniqueKey property instead.
                if(_controlKeyMapping)
                {
                	foreach (var entry in changeSet.ChangeSetEntries)
                	{
                		var props = entry.Entity.GetType().GetKeyProperties();
                		if(props.Count == 0)
                			props.Add("EntityUniqueKey");
                		
                		var key = String.Join(":::", props.Select(p => entry.Entity.GetPropertyValue(p)));
		                // Entities whose joined key is empty get no entry, so they are left out of
		                // the mappings after the save.
		                if(!key.IsNullOrEmpty())
		                keyValues.Add(entry.Entity, key);
                	}
                }
                

                // After this hook, base.Submit runs the change set operations and then calls
                // PersistChangeSet, which opens the transaction scope and saves the context.
                OnSavingChanges(this.currentChangeSet);

                // Realiza save na entidade de geridor banco de dados
                submitted = base.Submit(this.currentChangeSet);
                
                // Post-save key work and completing the transaction happen only when no entry has
                // errors; otherwise the scope is disposed uncompleted and the work is rolled back.
                if (!changeSet.HasError)
                {
                	// Ajusta as mudanças nas entidades que envolve mudanças de chaves, como insert e delete, que as informações de chaves só estão disponíveis após a inserção.
	                foreach (var entry in changeSet.ChangeSetEntries)
	                {
	                	// Inserted entities refresh their keys so that values generated by the
	                	// database can be read in the mapping step.
	                	if(entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
	                		((Entity)entry.Entity).RefreshKeys();
	                	
	                	// Each mapping pairs the key before and after the save. An insert saved
	                	// from "-1" to "42" gives TempValue "-1" and RealValue "42". A delete of
	                	// "15" gives TempValue "15" and RealValue null. An update keeps the same
	                	// current key in both.
	                	if(this._controlKeyMapping && keyValues.ContainsKey(entry.Entity))
	                	{
	                		string modelEntityType = entry.Entity.GetType().FullName;
	                		var keyMap = entry.Entity.GetType().GetKeyProperties();
	                		if(keyMap.Count == 0)
	                			keyMap.Add("EntityUniqueKey");
	                		var realValue = String.Join(":::", keyMap.Select(p => entry.Entity.GetPropertyValue(p)));
	                		
	                		if(!realValue.IsNullOrEmpty())
	                		_keyMappings.Add
	                		(
	                			new DataKeyMapping { EntityTypeName = modelEntityType
	                				, RealValue = currentChangeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realValue
	                				, TempValue = currentChangeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keyValues[entry.Entity] : realValue }
	                		);
	                	}
	                }

	                // Complete is reached only after the hook succeeds; the finally block then
	                // disposes the scope, which commits it.
	                OnTransactedChanges(this.currentChangeSet);
					if (transactionScope != null)
					    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException takes the original message and the original's inner
                // exception, not the original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
			    // Disposing and clearing here means an error or an early return never leaves a
			    // scope open for the next Submit.
			    if (transactionScope != null)
			    {
			    	transactionScope.Dispose();
			    	transactionScope = null;
			    }
			}
            
            // These run after the transaction ends, also when the change set had errors, but not
            // when an exception was thrown.
            OnSavedChanges(this.currentChangeSet);
            
            SaveMedia(currentChangeSet);
			
			return submitted;
        }

        protected override bool PersistChangeSet()
        {

            // The SQLite provider gets no scope. Others get a Required scope at ReadCommitted,
            // which joins an ambient transaction if one already exists.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(
              TransactionScopeOption.Required,
              new System.Transactions.TransactionOptions
              {
                  IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
              });

            // The base ChangeSet property is the set that Submit passed to base.Submit.
            OnTransactingChanges(this.ChangeSet);
            
            // Realiza a persistência do conjunto de alterações do objeto ChangeSet que é uma lista de
            // rows que sofreram alteração
            var persisted = this.InvokeSaveChanges();

            return persisted;
        }
		#endregion
#region LookUpFinPagarFatura

		[Ignore]
		public IQueryable<LookUpFinPagarFatura> GetAllLookUpFinPagarFatura()
		{
			// Empty arguments mean no search and no field filter, so the condition becomes "true"
			// and every row is returned.
			return this.GetLookUpFinPagarFatura(String.Empty, String.Empty, String.Empty);
		}
		[Ignore]
		public IQueryable<LookUpFinPagarFatura> GetLookUpFinPagarFaturaByEntitySearch(string propertyName, string serializedEntitySearch)
	    {
	    	// The value is left empty, so only the serialized search filters the rows and
	    	// propertyName has no effect.
	    	return this.GetLookUpFinPagarFatura(propertyName, String.Empty, serializedEntitySearch);
	    }
		[Ignore]
		public IQueryable<LookUpFinPagarFatura> GetLookUpFinPagarFatura(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// A serialized search is used as given; otherwise a new one targets the
			// FIN_PAGAR_FATURA table. Either way EntityName is then overwritten with the lookup
			// type name.
			var doSearch = 
                	!serializedEntitySearch.IsNullOrEmpty() 
                	? serializedEntitySearch.StringToObject<EntitySearch>()
					: new EntitySearch { EdmEntityName = "FIN_PAGAR_FATURA" };

            doSearch.EntityName = "LookUpFinPagarFatura";
			// A field filter exists only when both the property name and the serialized value are
			// non-empty.
			var filterValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : serializedPropertyValue.StringToObject<object>();
			// The filter is joined with "&&" after any existing expressions. A string containing
			// "%" uses Like, so "ABC%" matches by pattern while 123 or "ABC" use ==.
			if(!filterValue.IsNullOrEmpty())
			{
	    		if(doSearch.Expressions.Count > 0)
	    			doSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
	            
	        	doSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
	           	doSearch.Expressions.Add(new EntitySearchExpression("Operator", 
                                                                    ((filterValue != null && filterValue is string && ((string)filterValue).Contains("%")) ? "Like" : "==")));
	           	doSearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
			}
	    	
            string queryCondition = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            // The searched field names are mapped for the lookup type, then turned into a
            // condition string over the alias "it" plus a matching list of ObjectParameters.
            if (doSearch.Expressions.Count > 0)
            {
            	var entitySearchs = new List<EntitySearch>();
            	entitySearchs.Add(doSearch);
                entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpFinPagarFatura), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref queryCondition, queryParameters, "", "it", 0);
            }

            // An empty condition becomes "true" so that Where accepts it and returns every row.
            if (queryCondition.IsNullOrEmpty())
                queryCondition = "true";

            // The query is deferred; nothing runs until the caller enumerates or counts the
            // returned IQueryable.
            var entityResult = DbContext.FIN_PAGAR_FATURA
            	.Where(queryCondition, queryParameters.ToArray())
                .Select(entity => new LookUpFinPagarFatura
                       	   { IdPagarFatura = entity.ID_PAGAR_FATURA,Documento = entity.DOCUMENTO,Fatura = entity.FATURA,Serie = entity.SERIE });
	        
	        return entityResult;		
		}
		
#endregion /LookUpFinPagarFatura

#region LookUpFinAvisoCredito

		[Ignore]
		public IQueryable<LookUpFinAvisoCredito> GetAllLookUpFinAvisoCredito()
		{
			// Same flow as the invoice lookup, here over FIN_AVISO_CREDITO.
			return this.GetLookUpFinAvisoCredito(String.Empty, String.Empty, String.Empty);
		}
		[Ignore]
		public IQueryable<LookUpFinAvisoCredito> GetLookUpFinAvisoCreditoByEntitySearch(string propertyName, string serializedEntitySearch)
	    {
	    	return this.GetLookUpFinAvisoCredito(propertyName, String.Empty, serializedEntitySearch);
	    }
		[Ignore]
		public IQueryable<LookUpFinAvisoCredito> GetLookUpFinAvisoCredito(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Without a serialized search, the default search targets FIN_AVISO_CREDITO;
			// EntityName is set to this lookup type either way.
			var doSearch = 
                	!serializedEntitySearch.IsNullOrEmpty() 
                	? serializedEntitySearch.StringToObject<EntitySearch>()
					: new EntitySearch { EdmEntityName = "FIN_AVISO_CREDITO" };

            doSearch.EntityName = "LookUpFinAvisoCredito";
			var filterValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : serializedPropertyValue.StringToObject<object>();
			// Operator choice follows the invoice lookup: a string with "%" uses Like, and any
			// other value uses ==.
			if(!filterValue.IsNullOrEmpty())
			{
	    		if(doSearch.Expressions.Count > 0)
	    			doSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
	            
	        	doSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
	           	doSearch.Expressions.Add(new EntitySearchExpression("Operator", 
                                                                    ((filterValue != null && filterValue is string && ((string)filterValue).Contains("%")) ? "Like" : "==")));
	           	doSearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
			}
	    	
            string queryCondition = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            if (doSearch.Expressions.Count > 0)
            {
            	var entitySearchs = new List<EntitySearch>();
            	entitySearchs.Add(doSearch);
                entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpFinAvisoCredito), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref queryCondition, queryParameters, "", "it", 0);
            }

            // An empty condition again becomes "true" so that every credit notice row is returned.
            if (queryCondition.IsNullOrEmpty())
                queryCondition = "true";

            // Projects the issue date, the id, the notice number and the due date, and the query
            // stays deferred.
            var entityResult = DbContext.FIN_AVISO_CREDITO
            	.Where(queryCondition, queryParameters.ToArray())
                .Select(entity => new LookUpFinAvisoCredito
                       	   { Emissao = entity.EMISSAO,IdAvisoCredito = entity.ID_AVISO_CREDITO,NrAvisoCredito = entity.NR_AVISO_CREDITO,Vencimento = entity.VENCIMENTO });
	        
	        return entityResult;		
		}
		
#endregion /LookUpFinAvisoCredito

#region LookUpFinPagarCheque

		[Ignore]
		public IQueryable<LookUpFinPagarCheque> GetAllLookUpFinPagarCheque()
		{
			// Same flow as the other lookups, over FIN_PAGAR_CHEQUE.
			return this.GetLookUpFinPagarCheque(String.Empty, String.Empty, String.Empty);
		}
		[Ignore]
		public IQueryable<LookUpFinPagarCheque> GetLookUpFinPagarChequeByEntitySearch(string propertyName, string serializedEntitySearch)
	    {
	    	return this.GetLookUpFinPagarCheque(propertyName, String.Empty, serializedEntitySearch);
	    }
		[Ignore]
		public IQueryable<LookUpFinPagarCheque> GetLookUpFinPagarCheque(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// The default search targets FIN_PAGAR_CHEQUE when none is given.
			var doSearch = 
                	!serializedEntitySearch.IsNullOrEmpty() 
                	? serializedEntitySearch.StringToObject<EntitySearch>()
					: new EntitySearch { EdmEntityName = "FIN_PAGAR_CHEQUE" };

            doSearch.EntityName = "LookUpFinPagarCheque";
			var filterValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : serializedPropertyValue.StringToObject<object>();
			// The field filter is added only when a property name and a value were both supplied.
			if(!filterValue.IsNullOrEmpty())
			{
	    		if(doSearch.Expressions.Count > 0)
	    			doSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
	            
	        	doSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
	           	doSearch.Expressions.Add(new EntitySearchExpression("Operator", 
                                                                    ((filterValue != null && filterValue is string && ((string)filterValue).Contains("%")) ? "Like" : "==")));
	           	doSearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
			}
	    	
            string queryCondition = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            if (doSearch.Expressions.Count > 0)
            {
            	var entitySearchs = new List<EntitySearch>();
            	entitySearchs.Add(doSearch);
                entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpFinPagarCheque), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref queryCondition, queryParameters, "", "it", 0);
            }

            // With no filters the condition is "true", so every cheque row is returned.
            if (queryCondition.IsNullOrEmpty())
                queryCondition = "true";

            // Projects the issue date, the id, the cheque number and the due date.
            var entityResult = DbContext.FIN_PAGAR_CHEQUE
            	.Where(queryCondition, queryParameters.ToArray())
                .Select(entity => new LookUpFinPagarCheque
                       	   { Emissao = entity.EMISSAO,IdPagarCheque = entity.ID_PAGAR_CHEQUE,NrCheque = entity.NR_CHEQUE,Vencimento = entity.VENCIMENTO });
	        
	        return entityResult;		
		}
		
#endregion /LookUpFinPagarCheque

#region LookUpFinPagarDoc

		[Ignore]
		public IQueryable<LookUpFinPagarDoc> GetAllLookUpFinPagarDoc()
		{
			// Same flow as the other lookups, over FIN_PAGAR_DOC.
			return this.GetLookUpFinPagarDoc(String.Empty, String.Empty, String.Empty);
		}
		[Ignore]
		public IQueryable<LookUpFinPagarDoc> GetLookUpFinPagarDocByEntitySearch(string propertyName, string serializedEntitySearch)
	    {
	    	return this.GetLookUpFinPagarDoc(propertyName, String.Empty, serializedEntitySearch);
	    }
		[Ignore]
		public IQueryable<LookUpFinPagarDoc> GetLookUpFinPagarDoc(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// The default search targets FIN_PAGAR_DOC when none is given.
			var doSearch = 
                	!serializedEntitySearch.IsNullOrEmpty() 
                	? serializedEntitySearch.StringToObject<EntitySearch>()
					: new EntitySearch { EdmEntityName = "FIN_PAGAR_DOC" };

            doSearch.EntityName = "LookUpFinPagarDoc";
			var filterValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : serializedPropertyValue.StringToObject<object>();
			// As in the other lookups, a string value with "%" uses Like and any other value uses
			// ==.
			if(!filterValue.IsNullOrEmpty())
			{
	    		if(doSearch.Expressions.Count > 0)
	    			doSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
	            
	        	doSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
	           	doSearch.Expressions.Add(new EntitySearchExpression("Operator", 
                                                                    ((filterValue != null && filterValue is string && ((string)filterValue).Contains("%")) ? "Like" : "==")));
	           	doSearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
			}
	    	
            string queryCondition = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            if (doSearch.Expressions.Count > 0)
            {
            	var entitySearchs = new List<EntitySearch>();
            	entitySearchs.Add(doSearch);
                entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpFinPagarDoc), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref queryCondition, queryParameters, "", "it", 0);
            }

            // An empty condition becomes "true" so that every document row is returned.
            if (queryCondition.IsNullOrEmpty())
                queryCondition = "true";

            // Projects the issue date, the id, the document number and the due date; the query is
            // deferred.
            var entityResult = DbContext.FIN_PAGAR_DOC
            	.Where(queryCondition, queryParameters.ToArray())
                .Select(entity => new LookUpFinPagarDoc
                       	   { Emissao = entity.EMISSAO,IdPagarDoc = entity.ID_PAGAR_DOC,NrDocumento = entity.NR_DOCUMENTO,Vencimento = entity.VENCIMENTO });
	        
	        return entityResult;		
		}
		
#endregion /LookUpFinPagarDoc	
		/// <summary>
        /// Obtem as propriedades de um tipo, como: propriedades nativas, relacionamentos. Entidades filhas desses relacionamentos caso exista a 
        /// cada nível de filho, apresenta as entidades seguintes também de forma hierárquica, retornando uma estrutura de lista com hierarquia
		/// pode se obter a lista de propriedades de entidades filhas.
        /// Ex.: retorna um produto com suas respectivas propriedades e relacionamentos, 
        /// onde um relacionamento aponta para um Pedido, retornando assim todas as propriedades de Pedido
        /// e em sequencia apresenta qual relacionamento leva ao Item Pedido que apresenta todas as suas propriedades assim por diante 
        /// até chegar o final das relações do tipo. 
        /// Isso vira uma lista contendo várias listas de tabelas no banco de dados, onde cada tabela e todas as suas propriedades
        /// 
        /// </summary>
        /// <param name="entityName">Nome da entidade</param>
        /// <param name="parentDataPath">Caminho de dados da entidade pai</param>
        /// <returns>Lista de tipos de objeto contendo as propriedades de cada tipo</returns>
		[Ignore]        
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Builds the context if needed and returns the context's property list for the named
            // entity and parent path without changing it.
            var entityProperties = this.GetEDM().GetBmEntityProperties(entityName, parentDataPath);
            
            return entityProperties;
        }
	}
}

/*
 * Exposes a domain service over a parent entity, LcfClassifFiscalServico, and its child list of
 * LcfClassificacaoServico. It also offers three read-only lookups and persists client change sets
 * through a lazily created Entity Framework context. Writes go from SubmitData or SaveEntities
 * into Submit, which trims the set in AdjustHierarchyForSaving and then calls base.Submit. That
 * call runs the Insert/Update/Delete methods below, which apply each entity to the context, and
 * then PersistChangeSet, which opens a transaction scope and calls SaveChanges. Submit then
 * completes and disposes that scope. Queries turn EntitySearch expressions into a dynamic
 * where-clause string plus parameters, and further methods describe the entities and client
 * resources to callers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using Beltaro.Federado.BM;
using System.Reflection;

namespace Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico
{
	[EnableClientAccess]
	[DomainIdentifier("ProcessorOverviewClassificacaoServicoDomainService", CodeProcessor = typeof (MethodPatchingCodeProcessor))]
	public partial class ClassificacaoServicoDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// Guards Initialize(context) so base initialization, the authorization context and the
		/// proxy setting are applied only once per service instance.
		/// </summary>
		private bool _isInitialized = false;
		/// <summary>
		/// Empty unless given to a constructor; it is handed to the BeltaroFederado constructor
		/// only when DbContext creates the context itself.
		/// </summary>
		private string connectionString = "";
		/// <summary>
		/// Static, so one resolved helper is shared by every instance of this service once the
		/// SecurityHelper getter has loaded it.
		/// </summary>
		private static ISecurityHelper _securityHelper = null;
		/// <summary>
		/// Written only inside the DbContext getter, at the moment the context is first created
		/// there.
		/// </summary>
		private bool _hasGpeconControl = false;

		/// <summary> 
		/// Controle de segurança. A interface de segurança não é ativada 
		/// para operações realizadas através deste obj(DS).
		/// </summary>
		public bool IsSecure { get; set; }
        /// <summary>
        /// Cabecalho HTTP
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// Either injected through a constructor or created on first use of DbContext; Dispose
		/// disposes whatever instance this field holds, injected or not.
		/// </summary>
		private Beltaro.Federado.BM.BeltaroFederado _dbContext;

		[Ignore()]
		private static ISecurityHelper SecurityHelper
		{
			get
			{
				// A failed lookup leaves the field null, so every later access tries the
				// resolution again instead of caching the failure.
				if (_securityHelper == null)
				{
					try
					{
						// Resolves the implementation by name from another assembly; any exception
						// is swallowed, and CurrentIdBeltaro and CurrentIdGpEcon then return 0.
						_securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
					}
					catch { }
				}

				return _securityHelper;
			}
		}

		public bool HasGpeconControl
		{
			get
			{
				return _hasGpeconControl;
			}
		}

		#region DbContext Management

		protected Beltaro.Federado.BM.BeltaroFederado DbContext
		{
			get
			{
				// Lazy creation: only the first access builds the context and computes the Gpecon
				// flag; an injected context skips this block entirely, so the flag stays false for
				// it.
				if (_dbContext == null)
				{
                    // The request headers are passed to the context, which exposes
                    // IsUserMultiGpecon, IdGpecon and IdBeltaro used just below.
                    _dbContext = new Beltaro.Federado.BM.BeltaroFederado(connectionString, this.Headers);
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
					// Gpecon control applies when the user is not multi-Gpecon or the Gpecon id
					// differs from the Beltaro id, and only when IdGpecon is positive. It is
					// computed once, when the context is first created, so HasGpeconControl is
					// false until DbContext has been accessed.
					_hasGpeconControl = _dbContext.IsUserMultiGpecon == false || _dbContext.IdGpecon != _dbContext.IdBeltaro;
					_hasGpeconControl = _hasGpeconControl && _dbContext.IdGpecon > 0;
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

		/// <summary>
		/// Reading this property forces the lazy DbContext creation, so it also triggers the Gpecon
		/// flag computation.
		/// </summary>
		public System.Data.Entity.Database Database { get { return DbContext.Database; } }

		/// <summary>
		/// All the shorter constructors chain into the three-argument one, passing an empty string
		/// and null for whatever they do not receive.
		/// </summary>
		public ClassificacaoServicoDomainService()
			: this("", null, null)
		{
		}

		public ClassificacaoServicoDomainService(string connectionString)
			: this(connectionString, null, null)
		{
		}

		public ClassificacaoServicoDomainService(Dictionary<string, string> headers)
			: this("", null, headers)
		{
		}

		public ClassificacaoServicoDomainService(Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers)
			: this("", dataContext, headers)
		{
		}

		/// <summary>
		/// Only stores the arguments; no database work happens here, and a null dataContext means
		/// DbContext will build one from connectionString later.
		/// </summary>
		public ClassificacaoServicoDomainService(string connectionString, Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.Headers = headers;
			this._dbContext = dataContext;
		}

		#endregion

		#region Key Mapping
		private bool[] _trueMetaCondition = {true};
		private bool[] _falseMetaCondition = { };
		/// <summary>
		/// True only while SaveEntities is running its Submit call, telling Submit to record key
		/// mappings.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// The same list instance is cleared and returned by each SaveEntities call, so a list
		/// returned earlier is emptied by the next call on this instance.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping> { };
		
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// Key mapping is on by default for this overload.
			return SaveEntities(changeSetEntries, true);
		}
		
		[Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
			// An empty input returns null, not an empty list, and submits nothing.
			if (changeSetEntries.Count == 0) return null;
			this.Initialize();
			// Clears mappings left over from a previous call before Submit appends new ones.
			_keyMappings.Clear();
			_controlKeyMapping = ctrlKeyMapping;
			Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			return _keyMappings;
		}
		#endregion

		/// <summary>
		/// Runs query.Count() on the provider, so paged totals are counted by the database rather
		/// than in memory.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query)
		{
			return query.Count();
		}

		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);

				// The authorization context is created once here; the IUD methods below skip their
				// own explicit check only when it is non-null and the current operation matches
				// them.
				this.AuthorizationContext = this.CreateAuthorizationContext();

				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				_isInitialized = true;
			}
		}

        #region Map methods

        /// <summary>
        /// Recupera o ChangeSet em tratamento.
        /// </summary>
        [Ignore()]
		public ChangeSet GetChangeSet()
		{
			// Returns the set stored by Submit after AdjustHierarchyForSaving, or null before the
			// first Submit on this instance.
			return currentChangeSet;
		}

		[Ignore()]
		protected bool InvokeSaveChanges()
		{
			try
			{
				// If the context was never created, nothing was attached to it, so the method
				// reports success without saving.
				if (_dbContext != null)
					_dbContext.SaveChanges();
				return true;
			}
			catch (Exception ex)
			{
				// Any save failure becomes a DomainException whose message is built from the full
				// exception chain, prefixed with the given text.
				throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The context is disposed only on an explicit Dispose, not from a finalizer path.
			if (disposing)
			{
				if (_dbContext != null)
				{
					_dbContext.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		[Ignore()]
		public Beltaro.Federado.BM.BeltaroFederado GetEDM()
		{
			return this.DbContext;
		}

		[Ignore()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Delegates to the entity's ApplyChanges, which receives the context, the original
			// values and the operation.
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
		}
		
        /// <summary>
        /// Recupera o código Beltaro através do cabeçalho da aplicação ou do contexto
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the security helper could not be resolved, and also when it returns
            // null for the current request.
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }


		/// <summary>
		/// Recupera o código Econ através do cabeçalho da aplicação ou do contexto
		/// </summary>
		private int CurrentIdGpEcon()
		{
			if (SecurityHelper.IsNull())
				return 0;

			return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
		}	

		[Ignore()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Builds a one-entry change set with id 0; the operation is converted by enum name, so
			// a ChangeOperation name absent from DomainOperation makes Enum.Parse throw
			// ArgumentException.
			var changeSetItens = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity , (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

			// With no DomainServiceContext the parameterless Initialize is used; otherwise
			// Initialize(context) runs once per instance because of _isInitialized.
			if (context == null)
			    this.Initialize();
			else                                       
                this.Initialize(context);	           
			                                           
                                                       
				// Goes through the overridden Submit below, so hierarchy adjustment and the
				// transaction handling apply here too.
				this.Submit(new ChangeSet(changeSetItens));
		}

		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns at once without initializing or submitting.
			if (entityChanges.Count == 0) return;
			List<ChangeSetEntry> changeSetItens = new List<ChangeSetEntry>();

			// The loop index becomes each entry's id, so ids are 0..n-1 and unique within the set;
			// operations are converted by name as in the single-entity overload.
			for (int i = 0; i < entityChanges.Count; i++)
			{
				changeSetItens.Add(
					new ChangeSetEntry
						(i, 
						 entityChanges[i].Entity, 
						 entityChanges[i].Original, 
						 (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
			}

			if (context == null)
			    this.Initialize();
			else                                       
                this.Initialize(context);	           
			                                           
                                                       
				this.Submit(new ChangeSet(changeSetItens));
		}

		[Ignore()]
		public void SaveCustomChanges()
		{
			// The boolean result is discarded; a save failure still surfaces as the
			// DomainException thrown by InvokeSaveChanges.
			this.InvokeSaveChanges();
		}
		#endregion

		#region Submit methods


		/// <summary>
		/// Hook order in one submit: OnValidatingChanges, OnSavingChanges, then inside
		/// PersistChangeSet OnTransactingChanges, then OnTransactedChanges, OnSavedChanges and
		/// SaveMedia; returning true here lets Submit continue.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			bool valid = true;

			return valid;
		}

		private void OnSavingChanges(ChangeSet changeSet)
		{

		}

		/// <summary>
		/// Walks every entry of the final change set after the transaction has been disposed.
		/// </summary>
		private void SaveMedia(ChangeSet changeSet)
		{
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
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
		/// Created by PersistChangeSet and completed and disposed by Submit, so it is per-instance
		/// state that assumes one Submit at a time on a service object.
		/// </summary>
		private TransactionScope transactionScope = null;
		private ChangeSet currentChangeSet = null;

		/// <summary>
		/// Trims entries before submitting. First, parent entries whose exact runtime type name is
		/// LcfClassifFiscalServico and that carry no association data each run their own
		/// AdjustHierarchyForSaving, which reports whether it removed changes. Then child entries
		/// of exact type LcfClassificacaoServico with an operation and no association data are set
		/// to None. Example: one parent update plus two child inserts, none with associations,
		/// leaves the two children with None, so a new set is built without them.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			bool changesRemoved = false;
			// The GetType().Name test excludes subclasses that would still pass the "is" check.
			var removedList = changeSet.ChangeSetEntries
								.Where(e => e.Entity is LcfClassifFiscalServico &&
											e.Entity.GetType().Name == "LcfClassifFiscalServico" &&
											e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (ChangeSetEntry entry in removedList)
				if (((LcfClassifFiscalServico)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
				{
					if (!changesRemoved)
						changesRemoved = true;
				}

			var removedList2 = changeSet.ChangeSetEntries
								.Where(e => e.Entity is LcfClassificacaoServico &&
											e.Entity.GetType().Name == "LcfClassificacaoServico" &&
											e.Operation != DomainOperation.None &&
											e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (ChangeSetEntry entry in removedList2)
			{
				entry.Operation = DomainOperation.None;
				if (!changesRemoved)
					changesRemoved = true;
			}

			// A new ChangeSet is built only when something changed; otherwise the caller's
			// instance is returned unchanged.
			if (changesRemoved)
				changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

			return changeSet;
		}

		public override bool Submit(ChangeSet changeSet)
        {
			bool returnValue = false;

			try
			{
				// Stored before any operation runs, so GetChangeSet and the IUD methods see the
				// adjusted set during base.Submit.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				bool validChanges = this.OnValidatingChanges(changeSet);
				if (!validChanges)
					return false;

				Dictionary<object, object> keys = new Dictionary<object, object>();
				// Keys are read before base.Submit, so for inserts they are the temporary values
				// sent by the client, which are compared with the real keys after saving.
				if (_controlKeyMapping)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{ 
						// If the type exposes no key properties, the EntityUniqueKey property is
						// read instead.
						var propKey = entry.Entity.GetType().GetKeyProperties();
						if (propKey.Count == 0)
							propKey.Add("EntityUniqueKey");
						// Composite keys are joined with ":::"; for example, key values 5 and 7
						// give "5:::7", and a single key 5 gives "5".
						var keyValue = string.Join(":::", propKey.Select( p => entry.Entity.GetPropertyValue(p)));
						if (!keyValue.IsNullOrEmpty())
							keys.Add(entry.Entity, keyValue);
					}
				}

				this.OnSavingChanges(changeSet);
				// base.Submit invokes the Insert/Update/Delete methods for each entry and then
				// PersistChangeSet, which saves inside the transaction scope.
				returnValue = base.Submit(changeSet);
				// Key refresh, key mapping and completing the transaction happen only when no
				// entry reported an error.
				if (!changeSet.HasError)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities re-read their keys so values generated during
						// SaveChanges are visible to the mapping below and to the caller.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
						    ((Entity)entry.Entity).RefreshKeys();
						
						if (_controlKeyMapping && keys.ContainsKey(entry.Entity))
						{
							Type entityType = entry.Entity.GetType();
							var propKey = entityType.GetKeyProperties();
							if (propKey.Count == 0)
								propKey.Add("EntityUniqueKey");
							var keyValue = string.Join(":::", propKey.Select( p => entry.Entity.GetPropertyValue(p)));
							if (!keyValue.IsNullOrEmpty())
							{
								// Maps old keys to new keys. An insert gives TempValue as the
								// pre-save key and RealValue as the saved key, for example "-1"
								// and "42". A delete gives RealValue null and TempValue as the
								// key. An update gives both as the same key.
								_keyMappings.Add(
									new DataKeyMapping() { 
										EntityTypeName = entityType.FullName, 
										RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue,
										TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? keys[entry.Entity].ToString() : keyValue
									});
							}
						}
					}

					this.OnTransactedChanges(changeSet);
					// The scope is null on SQLite; when it exists and is disposed without
					// Complete, as on error or HasError, the work is rolled back.
					if (transactionScope.IsNotNull())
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
				// Runs on every path, including the early return, and resets the field so the next
				// Submit starts without a scope.
				if (transactionScope.IsNotNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// These post-save steps run only when no exception escaped, including when the set had
			// errors.
			this.OnSavedChanges(changeSet);
			SaveMedia(changeSet);
			return returnValue;
		}

		protected override bool PersistChangeSet()
		{
			// SQLite runs with no ambient transaction; other providers get a Required scope at
			// ReadCommitted isolation that SaveChanges enlists in until Submit completes it.
			transactionScope = GetEDM().ProviderName == "SQLite" 
								? null
								: new TransactionScope(TransactionScopeOption.Required, new TransactionOptions {IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted});
			// this.ChangeSet is the set held by the base service during base.Submit.
			OnTransactingChanges(this.ChangeSet);
			var result = InvokeSaveChanges();
			return result;
		}

		#endregion

		
        #region LookUpGeoPais
        [Ignore()]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais() 
        {
            return this.GetLookUpGeoPais(String.Empty, String.Empty, String.Empty);
        }

		[Ignore()]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string serializedEntitySearch) 
        {
            return this.GetLookUpGeoPais(propertyName, String.Empty, serializedEntitySearch);
        }

		[Ignore()]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPais(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			// A serialized search from the caller is used as given; otherwise a new one targets
			// GEO_PAIS. EntityName is overwritten in both cases.
			var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "GEO_PAIS" };
			entitySearch.EntityName = "LookUpGeoPais";

			// A single-field filter is added only when both a property name and a serialized value
			// are given, so the ByEntitySearch overload never adds one.
			object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()
					? SerializationManager<object>.StringToObject(serializedPropertyValue)
					: null;
            if (!value.IsNullOrEmpty())
            {
                // The new condition is joined with "&&" only when the search already has
                // expressions, keeping the expression sequence well formed.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" becomes a Like match, for example "Bra%"; any other
                // value, such as 76, uses equality.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", 
                    value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string whereClause = String.Empty;
            List<ObjectParameter> whereParametersList = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            { 
                List<EntitySearch> searchList = new List<EntitySearch>();
				searchList.Add(entitySearch);
				// The search is rewritten against the LookUpGeoPais type before
				// GetEntityQueryExpression fills whereClause and the parameter list.
				searchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpGeoPais));
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchList, ref whereClause, whereParametersList);
            }

			// With no expressions the dynamic Where gets "true", so all rows are returned.
			if (whereClause.IsNullOrEmpty())
				whereClause = "true";

			// The filter runs on the GEO_PAIS columns before projection, and nothing executes
			// until the caller enumerates the returned IQueryable.
			var result = DbContext.GEO_PAIS
				.Where(whereClause, whereParametersList.ToArray())
				.Select(entity => new LookUpGeoPais {SiglaPais = entity.SIGLA_PAIS, DescPais = entity.DESC_PAIS, IdPais = entity.ID_PAIS});
            
            return result;
        }
        #endregion

        #region LookUpLcfClassificacaoFiscal1
        [Ignore()]
        public IQueryable<LookUpLcfClassificacaoFiscal1> GetAllLookUpLcfClassificacaoFiscal1() 
        {
            return this.GetLookUpLcfClassificacaoFiscal1(String.Empty, String.Empty, String.Empty);
        }

		[Ignore()]
        public IQueryable<LookUpLcfClassificacaoFiscal1> GetLookUpLcfClassificacaoFiscal1ByEntitySearch(string propertyName, string serializedEntitySearch) 
        {
            return this.GetLookUpLcfClassificacaoFiscal1(propertyName, String.Empty, serializedEntitySearch);
        }

		[Ignore()]
        public IQueryable<LookUpLcfClassificacaoFiscal1> GetLookUpLcfClassificacaoFiscal1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			// Same flow as the country lookup, but over LCF_CLASSIFICACAO_FISCAL.
			var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_CLASSIFICACAO_FISCAL" };
			entitySearch.EntityName = "LookUpLcfClassificacaoFiscal1";

			object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()
					? SerializationManager<object>.StringToObject(serializedPropertyValue)
					: null;
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", 
                    value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string whereClause = String.Empty;
            List<ObjectParameter> whereParametersList = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            { 
                List<EntitySearch> searchList = new List<EntitySearch>();
				searchList.Add(entitySearch);
				searchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpLcfClassificacaoFiscal1));
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchList, ref whereClause, whereParametersList);
            }

			if (whereClause.IsNullOrEmpty())
				whereClause = "true";

			// The classification's own code, description and id are projected into the
			// Superior-named fields of the lookup type.
			var result = DbContext.LCF_CLASSIFICACAO_FISCAL
				.Where(whereClause, whereParametersList.ToArray())
				.Select(entity => new LookUpLcfClassificacaoFiscal1 {CodClassifFiscalSuperior = entity.COD_CLASSIF_FISCAL, DescClassifFiscalSuperior = entity.DESC_CLASSIF_FISCAL, IdClassifFiscalSuperior = entity.ID_CLASSIF_FISCAL});
            
            return result;
        }
        #endregion

        #region LookUpGeoMunicipio
        [Ignore()]
        public IQueryable<LookUpGeoMunicipio> GetAllLookUpGeoMunicipio() 
        {
            return this.GetLookUpGeoMunicipio(String.Empty, String.Empty, String.Empty);
        }

		[Ignore()]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipioByEntitySearch(string propertyName, string serializedEntitySearch) 
        {
            return this.GetLookUpGeoMunicipio(propertyName, String.Empty, serializedEntitySearch);
        }

		[Ignore()]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipio(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			// Same flow as the country lookup, but over GEO_MUNICIPIO.
			var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "GEO_MUNICIPIO" };
			entitySearch.EntityName = "LookUpGeoMunicipio";

			object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()
					? SerializationManager<object>.StringToObject(serializedPropertyValue)
					: null;
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", 
                    value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string whereClause = String.Empty;
            List<ObjectParameter> whereParametersList = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            { 
                List<EntitySearch> searchList = new List<EntitySearch>();
				searchList.Add(entitySearch);
				searchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpGeoMunicipio));
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchList, ref whereClause, whereParametersList);
            }

			if (whereClause.IsNullOrEmpty())
				whereClause = "true";

			// Projects municipality id, IBGE code and description; execution is deferred until
			// enumeration.
			var result = DbContext.GEO_MUNICIPIO
				.Where(whereClause, whereParametersList.ToArray())
				.Select(entity => new LookUpGeoMunicipio {IdMunicipio = entity.ID_MUNICIPIO, CodMunicipioIbge = entity.COD_MUNICIPIO_IBGE, DescMunicipio = entity.DESC_MUNICIPIO});
            
            return result;
        }
        #endregion
		[Ignore()]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Delegates to the context, which forces its lazy creation.
			return GetEDM().GetBmEntityProperties(entityName, parentDataPath);
		}


		[Ignore()]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			// Serializes the metadata list built with removeParentComposition left false, so child
			// entries use the ParentComposition names.
			List<BeltaroEntityReferenceInfo> metaTypesList = GetMetaDataObject(entityName, forceAll);
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaTypesList);
		}

		[Ignore()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			List<BeltaroEntityReferenceInfo> metaTypesList = new List<BeltaroEntityReferenceInfo>();

			// A request for the parent type yields the parent entry and, from the next check, the
			// child entry; a request for the child type yields only the child entry.
			if (entityName.InList("Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassifFiscalServico"))
			    metaTypesList.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LcfClassifFiscalServico",
					NameSpace = "Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LcfClassifFiscalServico",
					ClearMethodName = "ClearLcfClassifFiscalServico",
					QueryMethodName = "GetPagedLcfClassifFiscalServico",
					CountingMethodName = "GetLcfClassifFiscalServicoCounting",
					EdmEntityName = typeof(LcfClassifFiscalServico).GetFunctionalPointOfType("EdmEntityName"),
					Properties = (typeof(LcfClassifFiscalServico).GetFunctionalPoints(false, forceAll)),
				});

			// Unless removeParentComposition is true, every name gets the ParentComposition
			// suffix; for example, CountingMethodName becomes
			// "GetLcfClassificacaoServicoParentCompositionCounting" rather than
			// "GetLcfClassificacaoServicoCounting".
			if (entityName.InList("Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassifFiscalServico","Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassificacaoServico"))
			    metaTypesList.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LcfClassificacaoServico" +  (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico",
					HasQuickSearch = false,
					ParentClassName = "LcfClassifFiscalServico",
					DisplayName = "Código por Municipio",
					ClearMethodName = "ClearLcfClassificacaoServico" +  (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedLcfClassificacaoServico" +  (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetLcfClassificacaoServico" +  (removeParentComposition ? "" : "ParentComposition")  + "Counting",
					EdmEntityName = typeof(LcfClassificacaoServico).GetFunctionalPointOfType("EdmEntityName"),
					Properties = (Type.GetType("Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassificacaoServico" +  (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)),
				});

			return metaTypesList;
		}

		[Ignore()]
		public string[] GetClientDomains(bool erp)
		{
			if (erp)
			{
				// Returns a two-element array: a client domain name and the text of an embedded
				// resource read from this assembly.
				return new string[] {"AdmApoioFederado_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
			}
			else
			{
				return new string[] {"AdmApoioFederado_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
			}
		}


		[Ignore()]
		public string[] GetClientService(bool erp)
		{
			if (erp)
			{
				// Same shape as GetClientDomains, but naming the client service and its resource.
				return new string[] {"AdmApoioFederado_ClassificacaoServicoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.ClassificacaoServicoClientErpService.res", Assembly.GetExecutingAssembly())};
			}
			else
			{
				return new string[] {"AdmApoioFederado_classificacaoServicoService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.classificacaoServicoService.res", Assembly.GetExecutingAssembly())};
			}
		}

		[Ignore()]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			if (erp)
			{
				// Both branches return an empty array, so callers get no factories for any entity.
				return new string[]{};
			}
			else
			{
				return new string[]{};
			}
		}

		[Ignore()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			if (erp)
			{
				// Both branches return an empty array regardless of the arguments.
				return new string[]{};
			}
			else
			{
				return new string[]{};
			}
		}

		#region Clear Methods

		[Ignore()]
		public IEnumerable<LcfClassifFiscalServico> ClearLcfClassifFiscalServico()
		{
			List<LcfClassifFiscalServico> entities = new List<LcfClassifFiscalServico>();
			// Returns one blank parent whose child list already holds one blank child, giving the
			// client a ready-made template.
			entities.Add(new LcfClassifFiscalServico());
            entities[0].LcfClassificacaoServicoList = new List<LcfClassificacaoServico>();
			((List<LcfClassificacaoServico>)entities[0].LcfClassificacaoServicoList).Add(new LcfClassificacaoServico());
			return entities;
		}

		[Ignore()]
		public IEnumerable<LcfClassificacaoServico> ClearLcfClassificacaoServico()
		{
			List<LcfClassificacaoServico> entities = new List<LcfClassificacaoServico>();
			entities.Add(new LcfClassificacaoServico());
			return entities;
		}

		#endregion

		#region Quick Search Methods

		
		/// <summary>
		/// For each column of the two tables that the context marks as filtering-disabled, two
		/// exclusion keys are added: "Entity|Property" and "Entity|TABLE.COLUMN". For example,
		/// disabling LCF_CLASSIFICACAO_SERVICO.COD_SERVICO adds
		/// "LcfClassificacaoServico|CodServico" and
		/// "LcfClassificacaoServico|LCF_CLASSIFICACAO_SERVICO.COD_SERVICO".
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			List<string> excludedFilters = new List<string>();

			var disabledFilteringList1 = this.GetEDM().GetFilteringDisabledList("LCF_CLASSIF_FISCAL_SERVICO");
			if (disabledFilteringList1.Length > 0)
			{
					if (disabledFilteringList1.Contains("LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL"))
					{
						excludedFilters.Add("LcfClassifFiscalServico|CodClassifFiscal");
						excludedFilters.Add("LcfClassifFiscalServico|LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL");
					}
					if (disabledFilteringList1.Contains("LCF_CLASSIF_FISCAL_SERVICO.COD_EX_TIPI"))
					{
						excludedFilters.Add("LcfClassifFiscalServico|CodExTipi");
						excludedFilters.Add("LcfClassifFiscalServico|LCF_CLASSIF_FISCAL_SERVICO.COD_EX_TIPI");
					}
					if (disabledFilteringList1.Contains("LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL"))
					{
						excludedFilters.Add("LcfClassifFiscalServico|DescClassifFiscal");
						excludedFilters.Add("LcfClassifFiscalServico|LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL");
					}
					if (disabledFilteringList1.Contains("LCF_CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL"))
					{
						excludedFilters.Add("LcfClassifFiscalServico|IdClassifFiscal");
						excludedFilters.Add("LcfClassifFiscalServico|LCF_CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL");
					}
					if (disabledFilteringList1.Contains("LCF_CLASSIF_FISCAL_SERVICO.INATIVO"))
					{
						excludedFilters.Add("LcfClassifFiscalServico|Inativo");
						excludedFilters.Add("LcfClassifFiscalServico|LCF_CLASSIF_FISCAL_SERVICO.INATIVO");
					}
					if (disabledFilteringList1.Contains("LCF_CLASSIF_FISCAL_SERVICO.INDICA_SUPERIOR"))
					{
						excludedFilters.Add("LcfClassifFiscalServico|IndicaSuperior");
						excludedFilters.Add("LcfClassifFiscalServico|LCF_CLASSIF_FISCAL_SERVICO.INDICA_SUPERIOR");
					}
					if (disabledFilteringList1.Contains("LCF_CLASSIF_FISCAL_SERVICO.OBS_CLASSIF_FISCAL"))
					{
						excludedFilters.Add("LcfClassifFiscalServico|ObsClassifFiscal");
						excludedFilters.Add("LcfClassifFiscalServico|LCF_CLASSIF_FISCAL_SERVICO.OBS_CLASSIF_FISCAL");
					}
			}
			// Checked independently of the first table, so both tables can contribute entries.
			var disabledFilteringList11 = this.GetEDM().GetFilteringDisabledList("LCF_CLASSIFICACAO_SERVICO");
			if (disabledFilteringList11.Length > 0)
			{
					if (disabledFilteringList11.Contains("LCF_CLASSIFICACAO_SERVICO.COD_SERVICO"))
					{
						excludedFilters.Add("LcfClassificacaoServico|CodServico");
						excludedFilters.Add("LcfClassificacaoServico|LCF_CLASSIFICACAO_SERVICO.COD_SERVICO");
					}
					if (disabledFilteringList11.Contains("LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN"))
					{
						excludedFilters.Add("LcfClassificacaoServico|IdClassifFiscalServicoMun");
						excludedFilters.Add("LcfClassificacaoServico|LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN");
					}
			}
					return excludedFilters;
		}

		[Ignore()]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			 // Stores the serialized search definition in the web cache under the Guid's string
			 // form, so the ById query methods can look it up later.
			 WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Ignore()]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			 WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[Ignore()]
		public IQueryable<LcfClassifFiscalServico> GetLcfClassifFiscalServicoByEntitySearchId(Guid entitySearchId)
		{
			// The "as string" cast yields null when the entry is missing or not a string, and that
			// value is passed straight on to the search method.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLcfClassifFiscalServicoByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore()]
		public IQueryable<LcfClassificacaoServico> GetLcfClassificacaoServicoByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLcfClassificacaoServicoByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore()]
		public IQueryable<LcfClassifFiscalServico> GetLcfClassifFiscalServicoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLcfClassifFiscalServicoByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		[Ignore()]
		public IQueryable<LcfClassificacaoServico> GetLcfClassificacaoServicoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLcfClassificacaoServicoByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		[Ignore()]
		public IQueryable<LcfClassifFiscalServico> GetLcfClassifFiscalServicoByExample(LcfClassifFiscalServico entity)
		{
			// Turns the example entity into a search list and serializes it, so query-by-example
			// reuses the same string-based search path as the other queries.
			List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
			return GetLcfClassifFiscalServicoByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore()]
		public IQueryable<LcfClassificacaoServico> GetLcfClassificacaoServicoByExample(LcfClassificacaoServico entity)
		{
			List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
			return GetLcfClassificacaoServicoByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore()]
		public IQueryable<LcfClassifFiscalServico> GetLcfClassifFiscalServicoByExampleNoAssociations(LcfClassifFiscalServico entity)
		{
			List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
			return GetLcfClassifFiscalServicoByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		[Ignore()]
		public IQueryable<LcfClassificacaoServico> GetLcfClassificacaoServicoByExampleNoAssociations(LcfClassificacaoServico entity)
		{
			List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
			return GetLcfClassificacaoServicoByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		[Ignore()]
		public LcfClassifFiscalServico GetLcfClassifFiscalServicoByKey(System.Int16 idClassifFiscal)
		{
			// Builds a single Field/Operator/Value expression, IdClassifFiscal == key, and uses
			// the NoAssociations query; FirstOrDefault returns null when no row matches.
			List<EntitySearch> searchList = new List<EntitySearch>();
			EntitySearch searchEntity = new EntitySearch("LcfClassifFiscalServico");
			searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdClassifFiscal"));
			searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idClassifFiscal));
			searchList.Add(searchEntity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
	
			return GetLcfClassifFiscalServicoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
		}

		[Ignore()]
		public LcfClassificacaoServico GetLcfClassificacaoServicoByKey(System.Int16 idClassifFiscalServicoMun)
		{
			// Same key lookup for the child type, filtering on IdClassifFiscalServicoMun.
			List<EntitySearch> searchList = new List<EntitySearch>();
			EntitySearch searchEntity = new EntitySearch("LcfClassificacaoServico");
			searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdClassifFiscalServicoMun"));
			searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idClassifFiscalServicoMun));
			searchList.Add(searchEntity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
	
			return GetLcfClassificacaoServicoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
		}
		#endregion

		#region IUD Methods

		[LcfClassifFiscalServicoUpdateCustomAuthorizationAuto()]
		[Update]
        public void UpdateLcfClassifFiscalServico(LcfClassifFiscalServico entity)
		{
			// The explicit check runs unless IsSecure is already set and the call is this
			// request's own operation under an authorization context. In practice it runs when the
			// method is called directly or by another operation. A pass sets IsSecure, so later
			// calls on this instance skip the check; a denial throws with the result's message.
			if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateLcfClassifFiscalServico")))
			{
				AuthorizationResult authResult = new LcfClassifFiscalServicoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);
				
				this.IsSecure = true;
			}
			// The entity is applied to the context with no original values; saving happens later
			// in PersistChangeSet.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}

		[LcfClassifFiscalServicoInsertCustomAuthorizationAuto()]
		[Insert]
		public void InsertLcfClassifFiscalServico(LcfClassifFiscalServico entity)
		{
			// Same authorization rule as the update method, checked against the insert operation
			// name.
			if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertLcfClassifFiscalServico")))
			{
				AuthorizationResult authResult = new LcfClassifFiscalServicoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);

				this.IsSecure = true;
			}
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}

		[LcfClassifFiscalServicoDeleteCustomAuthorizationAuto()]
		[Delete]
		public void DeleteLcfClassifFiscalServico(LcfClassifFiscalServico entity)
		{
			// Same authorization rule, checked against the delete operation name.
			if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteLcfClassifFiscalServico")))
			{
				AuthorizationResult authResult = new LcfClassifFiscalServicoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);

				this.IsSecure = true;
			}
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}

		[LcfClassificacaoServicoUpdateCustomAuthorizationAuto()]
		[Update]
		public void UpdateLcfClassificacaoServico(LcfClassificacaoServico entity)
		{
			// Same authorization rule as the parent methods, for the child update operation.
			if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateLcfClassificacaoServico")))
			{
				AuthorizationResult authResult = new LcfClassificacaoServicoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);
				
				this.IsSecure = true;
			}
			// When the parent is in the current change set as a delete, the child update does
			// nothing; otherwise it is applied with the parent passed along to ApplyChanges.
			var lcfClassifFiscalServico = entity.LcfClassifFiscalServico;
			if (!(lcfClassifFiscalServico.IsNull() || this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(lcfClassifFiscalServico) == ChangeOperation.Delete) 
				return;
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LcfClassifFiscalServico);
		}

        [LcfClassificacaoServicoInsertCustomAuthorizationAuto()]
        [Insert]
        public void InsertLcfClassificacaoServico(LcfClassificacaoServico entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertLcfClassificacaoServico")))
			{
				AuthorizationResult authResult = new LcfClassificacaoServicoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);

				this.IsSecure = true;
			}
			var lcfClassifFiscalServico = entity.LcfClassifFiscalServico;
			// Skips the child insert when its parent is being deleted in the same change set.
			if (!(lcfClassifFiscalServico.IsNull() || this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(lcfClassifFiscalServico) == ChangeOperation.Delete) 
				return;
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LcfClassifFiscalServico);
		}

		[LcfClassificacaoServicoDeleteCustomAuthorizationAuto()]
		[Delete]
		public void DeleteLcfClassificacaoServico(LcfClassificacaoServico entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteLcfClassificacaoServico")))
			{
				AuthorizationResult authResult = new LcfClassificacaoServicoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);

				this.IsSecure = true;
			}
			var lcfClassifFiscalServico = entity.LcfClassifFiscalServico;
			// Skips the child delete when its parent is being deleted in the same change set; a
			// null parent or a null change set lets the delete proceed.
			if (!(lcfClassifFiscalServico.IsNull() || this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(lcfClassifFiscalServico) == ChangeOperation.Delete) 
				return;
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LcfClassifFiscalServico);
		}

		#endregion

       
    }
}

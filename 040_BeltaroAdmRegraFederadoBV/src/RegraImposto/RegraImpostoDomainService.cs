/*
 * Exposes a domain service over an Entity Framework context that saves tax-rule change sets and
 * answers lookup queries built from serialized search criteria. SaveEntities and SubmitData build
 * a ChangeSet, initialize the service and call Submit. Submit prunes the set in
 * AdjustHierarchyForSaving, runs the LcfImpostoRegra saving hook and calls base.Submit, which
 * reaches PersistChangeSet. PersistChangeSet opens the transaction scope and calls SaveChanges,
 * then Submit refreshes keys, records key mappings, completes the scope and disposes it. The
 * lazily created context, the transaction scope and the key-mapping flag and list are instance
 * state shared across these steps.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
             using System;
	using System.Collections.Generic;
    using LinqExtensions;
    using Beltaro.Data;
    using Beltaro.Federado.BM;
    using Beltaro.Tools;
    using EntityData = Beltaro.Data;
    using EntityModel = Beltaro.Federado.BM;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverview" + "RegraImpostoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class RegraImpostoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(context) so base initialization, the authorization context and the
        /// proxy setting run only once per instance, even when SubmitData is called repeatedly.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Passed to the context constructor when DbContext builds the context itself; constructors
        /// without a connection string set it to an empty string.
        /// </summary>
        private string connectionString;
        public bool IsSecure { get; set; }
		public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;

        [IgnoreAttribute]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                // If resolution throws, the exception is swallowed and the field stays null, so
                // the next read tries again; the CurrentId helpers check for null and fall back to
                // 0 or an empty array.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                        //Nenhuma ação
                    }
                }

                return _securityHelper;
            }
        }

        /// <summary>
        /// The flag is computed only in the DbContext getter when it creates the context, so it
        /// reads false until then, and also when the context was passed into a constructor.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }
        private EntityModel.BeltaroFederado _dbContext;

        protected EntityModel.BeltaroFederado DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new EntityModel.BeltaroFederado(connectionString, this.Headers);
                    (_dbContext as System.Data.Entity.Infrastructure.IObjectContextAdapter).ObjectContext.CommandTimeout = 180;
                    // Example: IsUserMultiGpecon false and IdGpecon 5 gives true; multi-user with
                    // IdGpecon and IdBeltaro both 3 gives false; IdGpecon 0 gives false whatever
                    // the other values are.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(EntityModel.BeltaroFederado).Assembly.FullName;
        }

        public System.Data.Entity.Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        public RegraImpostoDomainService()
        {
            this.connectionString = "";
        }

        public RegraImpostoDomainService(string connectionString)
        {
            this.connectionString = connectionString;
        }

		public RegraImpostoDomainService(Dictionary<string, string> headers)
		{
			this.connectionString = "";
		    this.Headers = headers;
		}

		public RegraImpostoDomainService(EntityModel.BeltaroFederado dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = "";
			this._dbContext = dataContext;
		    this.Headers = headers;
		}

	    public RegraImpostoDomainService(string connectionString, EntityModel.BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
		    this.Headers = headers;
            this._dbContext = dataContext;
        }

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// True only while SaveEntities runs Submit; Submit reads it to decide whether to snapshot
        /// keys and record mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// One list reused by every SaveEntities call: it is cleared at the start of each call and
        /// returned by reference, so a list a caller got earlier is emptied by the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Set by Submit to the change set left after AdjustHierarchyForSaving and exposed through
        /// GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        [IgnoreAttribute]
        public List<EntityData.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        [IgnoreAttribute]
        public List<EntityData.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty input returns null rather than an empty list and does no initialization.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();

            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));

            // Reset after the submit so that later SubmitData calls do not record key mappings.
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Runs Count on the query itself, so the total for paged queries is computed by the query
        /// provider.
        /// </summary>
        protected override int Count<T>(System.Linq.IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Created in PersistChangeSet during base.Submit; Submit completes it on success and
        /// disposes it and sets it back to null in its finally block.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;

        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = ServiceExtensions.CreateAuthorizationContext(this);
                (this.DbContext as System.Data.Entity.Infrastructure.IObjectContextAdapter).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

		

        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            // Returns null until the first Submit runs on this instance.
            return this.currentChangeSet;
        }

        [IgnoreAttribute]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // When no context was ever created or supplied, there is nothing to save and the
                // method still returns true.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch(Exception ex)
            {
                // Wraps any save failure in a DomainException whose text is the full message
                // prefixed with "Fail by saving data:"; the original exception is not attached.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the context even when it was supplied through a constructor, so the
                // service takes ownership of it.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        [IgnoreAttribute]
        public EntityModel.BeltaroFederado GetEDM()
        {
            return this.DbContext;
        }

        [IgnoreAttribute]
        public void AddCustomChanges(EntityData.Entity changedEntity, EntityData.Entity originalEntity, ChangeOperation operation)
        {
			// Applies the change straight to the context without going through Submit; it is
			// written only when SaveCustomChanges or InvokeSaveChanges runs.
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

		#region Customização

		#region Métodos Auxiliares

	    private int CurrentIdBeltaro(string connection)
	    {
	        // The conditional binds looser than ??, so a null helper gives 0 and a helper
	        // returning null also gives 0.
	        return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
	    }

		private int CurrentIdGpEcon()
		{
		    return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}

	    private int[] CurrentIdFiliais()
	    {
	        // Returns an empty array, never null, when the helper or its result is missing.
	        return SecurityHelper.IsNull() ? new int[0] : SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[0];
	    }
		#endregion

		/// <summary>
		/// Submit Data Service
		/// </summary>
		/// <param name="context">Domain Service Context</param>
		/// <param name="changedEntity">Changed Entity</param>
		/// <param name="originalEntity">Original Entity</param>
		/// <param name="operation">Domain Operation</param>
		[IgnoreAttribute]
		public void SubmitData(DomainServiceContext context, EntityData.Entity changedEntity, EntityData.Entity originalEntity, ChangeOperation operation)
		{
			// Builds a single entry with id 0; the operation is converted by member name from
			// ChangeOperation to DomainOperation, so Enum.Parse throws when a name has no match.
			ChangeSetEntry[] entryArray = new ChangeSetEntry[] {
							new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { 
								HasMemberChanges = true
							}
						};

			// Without a context the parameterless Initialize is used; with one,
			// Initialize(context) runs its once-only setup.
			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);

			this.Submit(new ChangeSet(entryArray));
		}

		/// <summary>
		/// Submit Data Service
		/// </summary>
		/// <param name="context">Domain Service Context</param>
		/// <param name="entityChanges">Entity Changes</param>
		[IgnoreAttribute]
		public void SubmitData(DomainServiceContext context, List<EntityData.EntityChange> entityChanges)
		{
			// An empty list returns before any initialization or submit.
			if (entityChanges.Count == 0) return;
			List<ChangeSetEntry> changesets = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Each entry's id is its position in the list, so ids run 0, 1, 2 in input order.
				changesets.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { 
								HasMemberChanges = true
							});
			}

			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);

            this.Submit(new ChangeSet(changesets));
		}


	   	/// <summary>
		/// Save Custom Changes
		/// </summary>
		[IgnoreAttribute]
		public void SaveCustomChanges()
		{
			// The InvokeSaveChanges result is discarded; failures still surface as a
			// DomainException.
			this.InvokeSaveChanges();
		}

		#endregion

		#region Data Service Transactions

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returns true in every case, so Submit never stops at the validation step.
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Each LcfImpostoRegra entry gets the service and its own operation before
            // base.Submit, so the entity can change the context or the set before anything is
            // persisted.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegra))           
			{
				((LcfImpostoRegra)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
			}
        }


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
        /// Entries are filtered by exact type name as well as by type, so subclasses are excluded,
        /// and only entries with no association data qualify. Rule entries decide for themselves
        /// whether they changed the set. Ncm and Operacao entries are set to None and then dropped.
        /// Example: one rule insert plus two Ncm updates without associations leaves a rebuilt set
        /// without the two Ncm entries. ToList copies the matches first, so changing Operation
        /// during the loop does not disturb the enumeration.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changes = false;
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegra
					&& e.Entity.GetType().Name == "LcfImpostoRegra"
					&& e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				if (((LcfImpostoRegra)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
				{
					if (!changes) changes = true;
				}
			}
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegraNcm
					&& e.Entity.GetType().Name == "LcfImpostoRegraNcm"
					&& e.Operation != DomainOperation.None
					&& e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!changes) changes = true;
			}
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegraOperacao
					&& e.Entity.GetType().Name == "LcfImpostoRegraOperacao"
					&& e.Operation != DomainOperation.None
					&& e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!changes) changes = true;
			}
			// A new set is built only when something changed; otherwise the original instance is
			// returned unchanged.
			if (changes) changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => (DomainOperation)e.Operation != DomainOperation.None));
			return changeSet;
        }

		

        public override bool Submit(ChangeSet changeSet)
        {

            bool rslt = false;
			Dictionary<object, object> _originalKeyMappings;
			try
			{
				// The local variable and the field both point to the adjusted set, so the
				// key-mapping pass and GetChangeSet see the same entries.
				this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
				if (!this.OnValidatingChanges(changeSet)) return false;
				_originalKeyMappings = new Dictionary<object, object>();
				if (_controlKeyMapping)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Snapshots each entity's key before saving as its key values joined by
						// ":::", e.g. keys 1 and 0 give "1:::0"; a type without key properties
						// uses EntityUniqueKey instead.
						List<string> _lstKeys = entry.Entity.GetType().GetKeyProperties();
						if (_lstKeys.Count == 0) _lstKeys.Add("EntityUniqueKey");
						string _key = String.Join(":::", _lstKeys.Select(p => entry.Entity.GetPropertyValue(p)));

						// The dictionary is keyed by entity instance, and entries whose joined key
						// is null or empty get no snapshot and later no mapping.
						if (!_key.IsNullOrEmpty()) _originalKeyMappings.Add(entry.Entity, _key);
					}
				}

		        OnSavingChanges(changeSet);

				// base.Submit authorizes and executes the entries, then calls PersistChangeSet,
				// where the transaction scope is opened and SaveChanges runs.
				rslt = base.Submit(changeSet);

				if (!changeSet.HasError)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities refresh their keys so that database-generated values
						// are read before the mapping below is built.
						if (entry.Entity is EntityData.Entity && this.currentChangeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((EntityData.Entity)entry.Entity).RefreshKeys();

						if (_controlKeyMapping && _originalKeyMappings.ContainsKey(entry.Entity))
						{
							Type _entityType = entry.Entity.GetType();
							List<string> _lstKeys = _entityType.GetKeyProperties();
							if (_lstKeys.Count == 0) _lstKeys.Add("EntityUniqueKey");
							string _key = String.Join(":::", _lstKeys.Select(p => entry.Entity.GetPropertyValue(p)));

							if (!_key.IsNullOrEmpty())
							{
								// Insert maps the pre-save key to the new one, e.g. Temp "0" to
								// Real "42"; delete records Real as null; update records the same
								// current key in both.
								this._keyMappings.Add(new Beltaro.Data.DataKeyMapping() { EntityTypeName = _entityType.FullName, 
									RealValue = this.currentChangeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : _key, 
									TempValue = this.currentChangeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? 
													_originalKeyMappings[entry.Entity].ToString() : _key 
								});
							}
						}
					}
	                OnTransactedChanges(changeSet);
					// The scope is completed only when the set has no errors; otherwise the
					// finally block disposes it without completing, so the transaction is not
					// committed.
					if (!transactionScope.IsNull()) transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// Rethrows as a DomainException with the message and the inner exception of the
				// caught exception.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Clearing the field means the next Submit does not reuse a disposed scope.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
		            transactionScope = null;
				}
			}

            // These post-save steps run after the scope is disposed, and run whenever no exception
            // was thrown, including when the set reports errors.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return rslt;
        }

        protected override bool PersistChangeSet()
        {
            // A SQLite provider gets no scope; any other provider gets a Required scope with
            // ReadCommitted isolation, which joins an ambient transaction if one exists.
            transactionScope = (this.GetEDM().ProviderName == "SQLite") ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // Uses the base ChangeSet property, the set currently being persisted.
            this.OnTransactingChanges(this.ChangeSet);
            bool rslt = this.InvokeSaveChanges();

            return rslt;
        }
		#endregion
		
		

        [IgnoreAttribute]
        public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
        {
            // With all arguments empty, a search without expressions leaves the query text empty,
            // which is replaced by "true" and matches every row.
            return GetLookUpLcfOperacao(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfOperacao(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A missing serialized search falls back to a new search on LCF_OPERACAO; EntityName
            // is overwritten in both cases.
            var _entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_OPERACAO" };
            _entitySearch.EntityName = "LookUpLcfOperacao";

            // A filter value is read only when both the property name and the serialized value are
            // given.
            object _oPropertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!_oPropertyValue.IsNullOrEmpty())
            {
                // Adds an "&&" condition first only when the search already has expressions, so
                // the new field test is joined to them.
                if (_entitySearch.Expressions.Count > 0) _entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                _entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing '%' such as "VEND%" uses Like; any other value, such as 5,
                // uses ==.
                _entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (_oPropertyValue != null && _oPropertyValue is string && _oPropertyValue.ToString().Contains('%')) ? "Like" : "=="));
                _entitySearch.Expressions.Add(new EntitySearchExpression("Value", _oPropertyValue));
            }

            string query = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> paramList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (_entitySearch.Expressions.Count > 0)
            {
                var _lstSearch = new List<EntitySearch>();
                _lstSearch.Add(_entitySearch);

                var _lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(_lstSearch, typeof(LookUpLcfOperacao), true);

                // Builds the predicate text with "it" as the row alias and passes the values as
                // ObjectParameters in paramList rather than writing them into the text.
                DbContextExtensions.GetEntityQueryExpression(_lstEntitySearch, ref query, paramList, "", "it", 0);
            }

			if (query.IsNullOrEmpty())
				query = "true";

            // The projection is not executed here; the returned IQueryable runs when the caller
            // enumerates it.
            var _entity = this.DbContext.LCF_OPERACAO.Where(query, paramList.ToArray()).Select(entity => new LookUpLcfOperacao
            {
                IdOperacao = entity.ID_OPERACAO,
				DescOperacao = entity.DESC_OPERACAO,
				Inativo = entity.INATIVO,
				LxTipoOperacao = entity.LX_TIPO_OPERACAO
            });
			
            return _entity;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpLcfClassifFiscal> GetAllLookUpLcfClassifFiscal()
        {
            return GetLookUpLcfClassifFiscal(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLcfClassifFiscal> GetLookUpLcfClassifFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfClassifFiscal(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLcfClassifFiscal> GetLookUpLcfClassifFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A missing serialized search falls back to a new search on LCF_CLASSIF_FISCAL;
            // EntityName is overwritten in both cases.
            var _entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_CLASSIF_FISCAL" };
            _entitySearch.EntityName = "LookUpLcfClassifFiscal";

            object _oPropertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!_oPropertyValue.IsNullOrEmpty())
            {
                if (_entitySearch.Expressions.Count > 0) _entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                _entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Same operator rule as the operation lookup: a string with '%' uses Like,
                // anything else uses ==.
                _entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (_oPropertyValue != null && _oPropertyValue is string && _oPropertyValue.ToString().Contains('%')) ? "Like" : "=="));
                _entitySearch.Expressions.Add(new EntitySearchExpression("Value", _oPropertyValue));
            }

            string query = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> paramList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (_entitySearch.Expressions.Count > 0)
            {
                var _lstSearch = new List<EntitySearch>();
                _lstSearch.Add(_entitySearch);

                var _lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(_lstSearch, typeof(LookUpLcfClassifFiscal), true);

                DbContextExtensions.GetEntityQueryExpression(_lstEntitySearch, ref query, paramList, "", "it", 0);
            }

			if (query.IsNullOrEmpty())
				query = "true";

            var _entity = this.DbContext.LCF_CLASSIF_FISCAL.Where(query, paramList.ToArray()).Select(entity => new LookUpLcfClassifFiscal
            {
                CodClassifFiscal = entity.COD_CLASSIF_FISCAL,
				DescClassifFiscal = entity.DESC_CLASSIF_FISCAL,
				IdClassifFiscal = entity.ID_CLASSIF_FISCAL,
				IndicaSuperior = entity.INDICA_SUPERIOR
            });
			// Unlike the operation lookup, the entity hook receives the projected query by ref
			// together with the property name and the search, and may replace the query before it
			// is returned.
			LcfImpostoRegra.OnLookingUpLookUpLcfClassifFiscal(ref _entity, propertyName, _entitySearch);
            return _entity;
        }


        [IgnoreAttribute]
        public IQueryable<LookUpLcfRegimeTributario> GetAllLookUpLcfRegimeTributario()
        {
            // Delegates to the three-argument overload with empty strings, the same pattern as the
            // other lookups.
            return GetLookUpLcfRegimeTributario(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfRegimeTributario(propertyName, string.Empty, serializedEntitySearch);
        }

    }

}

/*
 * Exposes a WCF RIA domain service over an Entity Framework context for LjvMetaPeriodo records and
 * their child LjvMetaValor records, with lookup queries for LJV_META_CENARIO and LJV_LOJA rows.
 * Writes from SaveEntities or SubmitData go through Submit, which first reshapes the change set in
 * AdjustHierarchyForSaving and can record key values before and after the save. Submit then calls
 * base.Submit, which dispatches each entry to the Insert, Update and Delete methods and then to
 * PersistChangeSet. PersistChangeSet opens a TransactionScope, except on SQLite, and calls
 * SaveChanges; Submit completes and disposes that scope and then runs post-save hooks. Lookups
 * turn a serialized EntitySearch into a dynamic Where string plus parameters before projecting
 * rows. The instance holds state across calls: a lazily created context, the transaction scope of
 * the current save, the key-mapping list and flag, and the IsSecure flag.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Hosting;
	using System.Linq.Expressions;
	using System.Data.Entity;
	using System.Reflection;
	using System.Data.Entity.Core.Objects;
	using System.Data.Entity.Infrastructure;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.Operacional.BM;
	using Beltaro.LinqExtensions.Dynamic;

using System.Transactions;

    [EnableClientAccessAttribute()]
	[DomainIdentifier("ProcessorOverviewDistribuicaoMetaLojaDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class DistribuicaoMetaLojaDomainService : DomainService, IDataServiceContext
    {
		#region Declarations

				/// <summary>
				/// Once true, every Insert, Update and Delete method on this instance skips its
				/// explicit authorization call. Each of those methods sets it after one successful
				/// check, so a single allowed check covers all later operations on any entity type.
				/// </summary>
				public bool IsSecure { get; set; }
				/// <summary>
				/// Lets Initialize(context) do its work only once per instance, even though
				/// SaveEntities and SubmitData call Initialize again on each use.
				/// </summary>
				private bool _isInitialized;
				/// <summary>
				/// Passed to the BeltaroOperacional constructor and to the SecurityHelper lookups.
				/// </summary>
				public Dictionary<string, string> Headers { get; set; }
				/// <summary>
				/// Read only when DbContext creates the context lazily; most constructors leave it
				/// as an empty string.
				/// </summary>
				private string connectionString;
		        private bool[] _trueMetaCondition = new bool[] { true };
		        private bool[] _falseMetaCondition =  new bool[] {};
		        /// <summary>
		        /// Set to the caller's choice only for the duration of SaveEntities' call to
		        /// Submit, and reset to false after it. While true, Submit records key values
		        /// before and after the save.
		        /// </summary>
		        private bool _controlKeyMapping = false;
		        /// <summary>
		        /// Shared buffer: SaveEntities clears it, Submit appends one DataKeyMapping per
		        /// keyed entry, and SaveEntities returns this same list instance to its caller.
		        /// </summary>
		        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
				/// <summary>
				/// Static, so one resolved helper is shared by every instance of the service.
				/// </summary>
				private static ISecurityHelper _securityHelper;
				[IgnoreAttribute()]
				static ISecurityHelper SecurityHelper
				{
					get
					{
						// Resolution is tried again on each access for as long as the field is
						// still null.
						if (_securityHelper == null)
						{
							try
							{
								// Any exception from resolution is caught below and the field
								// stays null. Callers such as CurrentIdBeltaro test for null and
								// fall back to 0.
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
				/// Computed only where DbContext builds its own context. It reads false until that
				/// happens, and also stays false when a context was passed to a constructor.
				/// </summary>
				private bool _hasGpeconControl = false;
				public bool HasGpeconControl
				{
					get { return _hasGpeconControl; }
				}


		/// <summary>
		/// Either supplied through a constructor or created on first access to DbContext. In both
		/// cases Dispose releases it.
		/// </summary>
		private BeltaroOperacional _dbContext;
		/// <summary>
		/// Holds the change set after AdjustHierarchyForSaving; GetChangeSet returns null until
		/// Submit has run once.
		/// </summary>
		ChangeSet currentChangeSet = null;

        /// <summary>
        /// Every service method that touches DbContext creates the context on demand, so
        /// construction stays cheap and a context is opened only when it is used.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
			{
				if (_dbContext == null)
				{
					// Worked cases for the flag below: IdGpecon 0 gives false in all cases; a
					// multi-group user with IdGpecon 5 and IdBeltaro 5 gives false; the same user
					// with IdBeltaro 3 gives true; a single-group user with IdGpecon 5 gives true.
					_dbContext = new BeltaroOperacional(connectionString, Headers);
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
					// Control applies when IdGpecon is positive and either the user is not
					// multi-group or IdGpecon differs from IdBeltaro.
					_hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
				}
                return _dbContext;
            }
        }

		public string GetModelAssemblyName()
		{
			return typeof(BeltaroOperacional).Assembly.FullName;
		}

		/// <summary>
		/// Reading this property forces the context to be created.
		/// </summary>
		public Database Database { get { return DbContext.Database; } }

		/// <summary>
		/// Created in PersistChangeSet during base.Submit, completed in Submit only on success,
		/// then disposed and cleared in Submit's finally block.
		/// </summary>
		TransactionScope transactionScope = null;

        #endregion

        #region Constructors

		/// <summary>
		/// All constructors chain to the three-argument one; missing values become an empty
		/// connection string, a null context or null headers.
		/// </summary>
		public DistribuicaoMetaLojaDomainService()
			: this("", null, null)
		{
		}


		public DistribuicaoMetaLojaDomainService(string connectionString)
			: this(connectionString, null, null)
		{
		}

        public DistribuicaoMetaLojaDomainService(Dictionary<string, string> headers)
			: this("", null, headers)
		{
		}

		/// <summary>
		/// A context supplied here is used as given, so the command timeout and HasGpeconControl
		/// setup in DbContext never run for it.
		/// </summary>
		public DistribuicaoMetaLojaDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
			: this("", dataContext, headers)
		{
		}

		public DistribuicaoMetaLojaDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.Headers = headers;
			_dbContext = dataContext;
		}

#endregion

          /// <summary>
          /// Runs with key mapping turned on.
          /// </summary>
          [IgnoreAttribute()]
          public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
          {
             return SaveEntities(changeSetEntries, true);

          }

          /// <summary>
          /// Returns null, not an empty list, when there are no entries. Otherwise it returns the
          /// mappings Submit collected while _controlKeyMapping was set.
          /// </summary>
          [IgnoreAttribute()]
          public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
             {
                if (changeSetEntries.Count == 0)
                    return null;
                    
                this.Initialize();
                // Clears earlier results so the returned list holds only this save's mappings; a
                // caller that kept the previous list sees it emptied.
                _keyMappings.Clear();
                _controlKeyMapping = ctrlKeyMapping;
                this.Submit(new ChangeSet(changeSetEntries));
                // Turned off again so that later Submit calls from SubmitData do not record
                // mappings.
                _controlKeyMapping = false;
                return _keyMappings;

            }

/// <summary>
/// Counts by running Count() on the query's provider, so an EF query is counted in the database
/// rather than in memory.
/// </summary>
protected override int Count<T>(IQueryable<T> query)
{
return query.Count();
}

#region Overriding Base Methods
		
		///	<summary>
		///	Initializes the DomainService. Called once per request, before any service method is called.
		///	</summary>
		public override void Initialize(DomainServiceContext context)
		{
			// Later calls do nothing, so the DomainServiceContext from the first call stays in
			// effect for this instance.
			if (!_isInitialized)
			{
				base.Initialize(context);
				// Proxy creation is turned off on the next line, so entities the context
				// materializes are plain instances of the model types and not generated
				// subclasses.
				this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				_isInitialized = true;
            }
		}

		/// <summary>
		/// Returns the adjusted set stored by the last Submit, or null before any Submit.
		/// </summary>
		[IgnoreAttribute()]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}

		/// <summary>
		/// Returns true in every case where it does not throw, including when no context was ever
		/// created and nothing was saved. Save failures come back as a DomainException whose
		/// message begins with the fixed prefix.
		/// </summary>
		[IgnoreAttribute()]
		protected bool InvokeSaveChanges()
         {
            try
            {
                if (_dbContext != null)
					_dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

		    return true;
		}


		/// <summary>
		/// Disposes the context even when a caller supplied it through a constructor, so that
		/// context cannot be used after this service is disposed.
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

        /// <summary>
        /// Forces the context to be created; PersistChangeSet, GetExcludedFilters and the metadata
        /// methods use it through this call.
        /// </summary>
        [IgnoreAttribute()]
        public BeltaroOperacional GetEDM() {
		   return DbContext;
	     }

				/// <summary>
				/// Applies one change to the tracked context with the given original and no parent
				/// entity; nothing is written until SaveCustomChanges or a Submit saves.
				/// </summary>
				[IgnoreAttribute()]
				public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
				{
					changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
				}


				/// <summary>
				/// Returns 0 when the helper cannot be resolved or reports no value; for example, a
				/// null result becomes 0 and a result of 12 stays 12.
				/// </summary>
				private int CurrentIdBeltaro(string connection)
				{
					if (ObjectExtension.IsNull(SecurityHelper))
						return 0;

					var currentIdBeltaro = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);
					return currentIdBeltaro.HasValue ? currentIdBeltaro.GetValueOrDefault() : 0;

				}

				/// <summary>
				/// Same fallback as CurrentIdBeltaro, but the lookup uses only the headers and no
				/// connection.
				/// </summary>
				private int CurrentIdGpEcon()
				{
					if (ObjectExtension.IsNull(SecurityHelper))
						return 0;

					var currentIdGpecon = SecurityHelper.GetCurrentIdGpecon(Headers);
					return currentIdGpecon.HasValue ? currentIdGpecon.GetValueOrDefault() : 0;

				}

				[IgnoreAttribute()]
				public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
				{
					// The ChangeOperation is converted to a DomainOperation by enum member name
					// through Enum.Parse, which throws ArgumentException if the name has no match.
					// HasMemberChanges is set so the entry counts as carrying modified members.
					ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true}};

					// A null context falls back to the parameterless Initialize; because of
					// _isInitialized, whichever initialization runs first wins.
					if (context == null)
					    this.Initialize();
					else
					    Initialize(context);

				    this.Submit(new ChangeSet(entries));
				}

				/// <summary>
				/// Batch form of the single-entity overload; each entry's id is its position in the
				/// list, 0, 1, 2, and so on.
				/// </summary>
				[IgnoreAttribute()]
				public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
				{
					// An empty list returns before any initialization or Submit.
					if (entityChanges.Count == 0)
						return;

					List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

					for (int i = 0; i < entityChanges.Count; i++)
					{
						entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true});
					}

					if (context == null)
					    this.Initialize();
					else
					    Initialize(context);

					this.Submit(new ChangeSet(entries));
				}

                /// <summary>
                /// Saves changes applied through AddCustomChanges directly. This bypasses Submit,
                /// so no TransactionScope is opened and no save hooks run.
                /// </summary>
                [IgnoreAttribute()]
				public void SaveCustomChanges()
				{
					InvokeSaveChanges();
				}



		/// <summary>
		/// Returns true in all cases, so Submit proceeds to the save whenever this is called.
		/// </summary>
		bool OnValidatingChanges(ChangeSet changeSet)
		{
			bool result = true;
			return result;
		}

		/// <summary>
		/// Runs before base.Submit, and so before the Insert, Update and Delete methods apply
		/// anything. Each LjvMetaPeriodo entry gets its hook with the operation recorded for it in
		/// the change set.
		/// </summary>
		void OnSavingChanges(ChangeSet changeSet)
		{
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvMetaPeriodo))
			{
				((LjvMetaPeriodo)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
			}
		}

		void SaveMedia(ChangeSet changeSet)
		{
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
			{
			}

		}

		/// <summary>
		/// Called from Submit after the transaction has been completed and disposed, and only when
		/// the change set has no errors.
		/// </summary>
		void OnSavedChanges(ChangeSet changeSet)
		{
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvMetaPeriodo))
			{
				((LjvMetaPeriodo)entry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
			}
		}

		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		void OnTransactedChanges(ChangeSet changeSet)
		{
		}

        /// <summary>
        /// Returns either the same change set or a new one built without entries whose operation
        /// became None. A new set is built only when at least one entry changed.
        /// </summary>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
					bool hasChanged = false;
					
					// The exact type-name check excludes derived types with another name. Only
					// entries with no association data on either side are picked. ToList fixes the
					// set before the loop, so changes the entities make to the change set do not
					// alter this iteration.
					var entries0 = changeSet.ChangeSetEntries.Where(e => (e.Entity is Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaPeriodo
						&& e.Entity.GetType().Name == ("LjvMetaPeriodo")
						&& e.Associations == null && e.OriginalAssociations == null)).ToList();

					// Each period decides for itself, given its entry and the whole set, whether
					// it changed anything; one true result is enough to force the rebuild below.
					foreach (ChangeSetEntry entry in entries0)
						if (((Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaPeriodo)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
						{
							if (!hasChanged) hasChanged = true;
						}
						
					// Evaluated after the period loop, so it sees any operations the periods set
					// on value entries.
					var entries1 = changeSet.ChangeSetEntries.Where(e => (e.Entity is Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaValor
						&& e.Entity.GetType().Name == ("LjvMetaValor")
						&& e.Operation != DomainOperation.None
						&& e.Associations == null && e.OriginalAssociations == null)).ToList();

					foreach (ChangeSetEntry entry in entries1) {
						// A None entry is dropped in the rebuild, so base.Submit will not dispatch
						// InsertLjvMetaValor, UpdateLjvMetaValor or DeleteLjvMetaValor for it.
						// Example: one period Update plus three value Inserts without associations
						// leaves a set holding only the period entry.
						entry.Operation = DomainOperation.None;
						if (!hasChanged) hasChanged = true;
					}
						
					// Rebuilding from the filtered entries keeps their order and removes all
					// entries marked None, including any that were None before this method ran.
					if (hasChanged) changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
            return changeSet;
      }

      /// <summary>
      /// Order matters here. Pre-save keys must be read before base.Submit, because inserted
      /// entities receive database keys during the save. Mappings are built from post-save keys,
      /// and the scope is completed only when the change set has no errors. Post-save hooks run
      /// after the scope is disposed, so they fall outside the database transaction.
      /// </summary>
      public override bool Submit(ChangeSet changeSet)
		{
			bool updated = false;

			try
			{
				// Stored before validation, so GetChangeSet returns the adjusted set even if the
				// save fails later.
				currentChangeSet  = changeSet = AdjustHierarchyForSaving(changeSet);
				if (OnValidatingChanges(changeSet))
				{
					var keys = new Dictionary<Object, Object>();

		           // Captures each entity's key string before saving; for inserts this is the
		           // temporary client-side value.
		           if (_controlKeyMapping)
		           {
		              foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
		              {
		                 var objProperties = entry.Entity.GetType().GetKeyProperties();
		                 // Types without declared key properties are keyed by their
		                 // EntityUniqueKey property instead.
		                 if (objProperties.Count == 0) objProperties.Add("EntityUniqueKey");

		                 // Key values are joined with ":::"; a single key 7 gives "7", and a
		                 // composite key of 1 and 2 gives "1:::2".
		                 string keyValue = string.Join<object>(":::", objProperties.Select(p => entry.Entity.GetPropertyValue(p)));
		                 // Entities whose key string comes out empty get no entry and so no
		                 // mapping. Dictionary.Add throws if the same entity object appears in two
		                 // entries.
		                 if (!keyValue.IsNullOrEmpty()) keys.Add(entry.Entity, keyValue);
		              }
		          }

					// Entity hooks run before the base dispatch, so changes they make to entities
					// are seen by the operation methods.
					OnSavingChanges(changeSet);
					// Runs the Insert, Update and Delete methods and then PersistChangeSet, which
					// opens the transaction scope and calls SaveChanges.
					updated = base.Submit(changeSet);

					// On errors nothing below runs, and the scope is disposed in finally without
					// Complete, which rolls the transaction back.
					if (!changeSet.HasError)
                    {

                       foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                       {
                          // RefreshKeys runs before the post-save key string is built, so an
                          // inserted entity reports the key it was saved with.
                          if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                          ((Entity)entry.Entity).RefreshKeys();

                          // Only entities that had a pre-save key get a mapping.
                          if (_controlKeyMapping && keys.ContainsKey(entry.Entity))
                          {
                             var entityType= entry.Entity.GetType();
                             var objProperties = entityType.GetKeyProperties();
                             if (objProperties.Count == 0) objProperties.Add("EntityUniqueKey");

                             string keyValue = string.Join<object>(":::", objProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                             if (!keyValue.IsNullOrEmpty())
                             {
                                // Insert: TempValue is the pre-save key and RealValue the saved
                                // key, for example "-1" and "42". Delete: RealValue is null.
                                // Update: both hold the current key.
                                _keyMappings.Add(
                                   new DataKeyMapping() { EntityTypeName = entityType.FullName, RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue, TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keys[entry.Entity] : keyValue
                                   });
                             }
                          }
                       }

        // When the user saved the data successfully, the transaction is confirmed.
        OnTransactedChanges(changeSet);
        // When the user saved the data successfully, the transaction is confirmed.
						if (!ObjectExtension.IsNull(transactionScope))
						transactionScope.Complete();
             }
				}
				else
					return false;
			}
			catch (Exception e)
			{
				// Any failure, including one already wrapped by InvokeSaveChanges, is rethrown as
				// a DomainException carrying the original message and that exception's inner
				// exception.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				// Runs on success, failure and exception alike, so each save starts the next
				// Submit with no leftover scope.
				if (!ObjectExtension.IsNull(transactionScope))
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

      #region Committing Data
      // OnSavedChanges is called after changes are being commited (the commiting is validated).
      if (!changeSet.HasError) OnSavedChanges(changeSet); 
      // OnSavedChanges is called after changes are being commited (the commiting is validated).
      #endregion

      #region Saving Media
      // SaveMedia is called after transaction is confirmed.
      if (!changeSet.HasError) SaveMedia(changeSet); 
      // SaveMedia is called after transaction is confirmed.
      #endregion

      return updated;
		}

		/// <summary>
		/// Called by base.Submit after all operation methods have applied their changes. The scope
		/// it opens stays alive after this returns and is completed or disposed by Submit.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			// The SQLite provider gets no scope. Otherwise TransactionScopeOption.Required joins
			// an ambient transaction if one exists or starts a new one at ReadCommitted isolation.
			transactionScope = (GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
			{
				IsolationLevel = IsolationLevel.ReadCommitted
			}));

			// OnTransactingChanges is called when the transaction is starting. 
			OnTransactingChanges(base.ChangeSet);
			// OnTransactingChanges is called when the transaction is starting.
            
			bool result = this.InvokeSaveChanges();

			return result;
		}


        #region Properties

        #region GetAll

        /// <summary>
        /// Empty arguments produce no expressions, so the condition becomes "true" and all rows
        /// that pass the Filter call are returned.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvMetaCenario> GetAllLookUpLjvMetaCenario()
        {
            return GetLookUpLjvMetaCenario(string.Empty, string.Empty, string.Empty);
        }

        #endregion

        #region GetByEntitySearch

        [IgnoreAttribute()]
        public IQueryable<LookUpLjvMetaCenario> GetLookUpLjvMetaCenarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvMetaCenario(propertyName, string.Empty, serializedEntitySearch);
        }

        #endregion


        #region GetByAnyCondition

        /// <summary>
        /// Builds an EntitySearch from the serialized search, or a blank one for LJV_META_CENARIO.
        /// It adds a single property test if one is given and converts the result into a dynamic
        /// Where string with ObjectParameters. It then projects rows to LookUpLjvMetaCenario and
        /// lets LjvMetaPeriodo adjust the query.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvMetaCenario> GetLookUpLjvMetaCenario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {

					// EntityName is overwritten on every call, so searches are always resolved
					// against the lookup type whatever the serialized value held.
					EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_META_CENARIO" }; 
					entitySearch.EntityName = "LookUpLjvMetaCenario";
					// The value is deserialized only when both the property name and the
					// serialized value are non-empty; otherwise it stays null and no test is
					// added.
					object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
					if (!propertyValue.IsNullOrEmpty())
					{
					    // This if guards only the "&&" line. The Field, Operator and Value lines
					    // below run for every non-empty value, so a search with no expressions
					    // gets a bare three-part test.
					    if (entitySearch.Expressions.Count > 0)
					        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
					        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
					        // A string containing "%" uses Like, so "Loja%" becomes a Like test,
					        // while 5 or "Loja" becomes ==.
					        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
					        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
					}

				string condition = string.Empty;
				List<ObjectParameter> parameters = new List<ObjectParameter>();

				if (entitySearch.Expressions.Count > 0)
				{
                    List<EntitySearch> filters = new List<EntitySearch>();
                    filters.Add(entitySearch);

                    // Both helpers rewrite the search list before it becomes a query string; the
                    // rewritten list, not the original, supplies the condition.
                    ServiceExtensions.ProcessVisitorFilterRecursive(filters);
                    List<EntitySearch> filteredSearches = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpLjvMetaCenario), true);

				    filteredSearches.GetEntityQueryExpression(ref condition, parameters); 
				}
				// An empty condition is replaced with "true" so the dynamic Where always has an
				// expression to parse.
				if (condition.IsNullOrEmpty()) condition = "true";
                // Filter runs before the Where string, and IdGpecon is read through the
                // TBC_GRUPO_ECONOMICO navigation property.
                var query = DbContext.LJV_META_CENARIO.Filter(this, "LookUpLjvMetaCenario").Where(condition, parameters.ToArray()).Select(entity => new LookUpLjvMetaCenario
						{
						IdMetaCenario = entity.ID_META_CENARIO,
						DescCenario = entity.DESC_CENARIO,
						IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON
						});

				// custom look ups
				if (StringExtension.InList(propertyName, new string[] { "IdGpecon" }))
				{
					// For an IdGpecon lookup the other fields are blanked so that Distinct returns
					// each group once; rows (1,"A",7), (2,"B",7) and (3,"C",9) become (0,"",7) and
					// (0,"",9).
					query = query.Select(r => new LookUpLjvMetaCenario() { IdMetaCenario = 0, DescCenario = "", IdGpecon = r.IdGpecon }).Distinct();
				}

				// Passed by ref, so LjvMetaPeriodo may replace the query entirely before it is
				// returned.
				LjvMetaPeriodo.OnLookingUpLookUpLjvMetaCenario(ref query, propertyName, entitySearch);

				return query;


       
           }
        #endregion
        #endregion


        #region Properties

        #region GetAll

        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        #endregion

        #region GetByEntitySearch

        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        #endregion


        #region GetByAnyCondition

        /// <summary>
        /// Same pipeline as GetLookUpLjvMetaCenario, over LJV_LOJA and without the
        /// distinct-per-property case.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {

					EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" }; 
					entitySearch.EntityName = "LookUpLjvLoja";
					object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
					if (!propertyValue.IsNullOrEmpty())
					{
					    if (entitySearch.Expressions.Count > 0)
					        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
					        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
					        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
					        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
					}

				string condition = string.Empty;
				List<ObjectParameter> parameters = new List<ObjectParameter>();

				if (entitySearch.Expressions.Count > 0)
				{
                    List<EntitySearch> filters = new List<EntitySearch>();
                    filters.Add(entitySearch);

                    ServiceExtensions.ProcessVisitorFilterRecursive(filters);
                    List<EntitySearch> filteredSearches = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpLjvLoja), true);

				    filteredSearches.GetEntityQueryExpression(ref condition, parameters); 
				}
				if (condition.IsNullOrEmpty()) condition = "true";
                // IdMetaCenario is projected as a constant 0; it is not read from the table.
                var query = DbContext.LJV_LOJA.Filter(this, "LookUpLjvLoja").Where(condition, parameters.ToArray()).Select(entity => new LookUpLjvLoja
						{
						CodLoja = entity.COD_LOJA,
						DescLoja = entity.DESC_LOJA,
						IdLoja = entity.ID_LOJA,
						IdMetaCenario = 0,
						Inativo = entity.INATIVO
						});


			// As with the scenario lookup, LjvMetaPeriodo may replace the query through the ref
			// argument.
			LjvMetaPeriodo.OnLookingUpLookUpLjvLoja(ref query , propertyName, entitySearch);

				return query;


       
           }
        #endregion
        #endregion

        #region Metadata

        [IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Calls GetMetaDataObject with removeParentComposition false, so the child entry uses the
        /// ParentComposition names.
        /// </summary>
        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
                
        }
        
		/// <summary>
		/// Returns an empty list for unknown names. A LjvMetaPeriodo name yields two entries, the
		/// period and its child, while a LjvMetaValor name yields only the child entry.
		/// </summary>
		[IgnoreAttribute()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var metaData = new List<BeltaroEntityReferenceInfo>();


            // Type.GetType is given namespace-qualified names without an assembly, so it resolves
            // only types in this assembly or the core library.
            if (entityName.InList("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaPeriodo"))
			{
	            metaData.Add(
					new BeltaroEntityReferenceInfo()
	                {
	                    ClassName = "LjvMetaPeriodo",
	                    NameSpace = "Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja",		
						HasQuickSearch = false,
	                    ParentClassName = null,
	                    DisplayName = "LjvMetaPeriodo",
						ClearMethodName = "ClearLjvMetaPeriodo",
	                    QueryMethodName = "GetPagedLjvMetaPeriodo",
	                    CountingMethodName = "GetLjvMetaPeriodoCounting",
						EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaPeriodo"), "EdmEntityName") as string,
						Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaPeriodo"), false, forceAll)
	                    }
	                );
			}

			// With removeParentComposition false the child names gain a suffix: ClassName
			// "LjvMetaValorParentComposition" and CountingMethodName
			// "GetLjvMetaValorParentCompositionCounting". With true they stay "LjvMetaValor" and
			// "GetLjvMetaValorCounting".
			if (entityName.InList("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaPeriodo", "Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaValor"))
			{
	            metaData.Add(
					new BeltaroEntityReferenceInfo()
	                {
	                    ClassName = "LjvMetaValor" + (removeParentComposition ? "" : "ParentComposition"),
	                    NameSpace = "Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja",		
						HasQuickSearch = false,
	                    ParentClassName = "LjvMetaPeriodo",
	                    DisplayName = "LjvMetaValor",
						ClearMethodName = "ClearLjvMetaValor" + (removeParentComposition ? "" : "ParentComposition"),
	                    QueryMethodName = "GetPagedLjvMetaValor" + (removeParentComposition ? "" : "ParentComposition"),
	                    CountingMethodName = "GetLjvMetaValor" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
						EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaValor"), "EdmEntityName") as string,
						Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaValor" + (removeParentComposition ? "" : "ParentComposition")), false, forceAll)
	                    }
	                );
			}

            return metaData;
        
        }

		/// <summary>
		/// Returns a two-element array holding a key name and the text of an embedded resource; the
		/// erp flag picks which resource is read.
		/// </summary>
		[IgnoreAttribute()]
		public string[] GetClientDomains(bool erp)
		{
			if (erp)
			{
				return new string[] { "OperacionalLojaMeta_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
			else
			{ 
				return new string[] { "OperacionalLojaMeta_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
		}

		/// <summary>
		/// Same shape as GetClientDomains, pairing a service key with its embedded resource text.
		/// </summary>
		[IgnoreAttribute()]
		public string[] GetClientService(bool erp)
		{
			if (erp)
			{
				return new string[] { "OperacionalLojaMeta_DistribuicaoMetaLojaClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.DistribuicaoMetaLojaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
			else
			{ 
				return new string[] { "OperacionalLojaMeta_distribuicaoMetaLojaService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.distribuicaoMetaLojaService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
		}

		/// <summary>
		/// Both branches return an empty array, so callers get zero entries for every entity name.
		/// </summary>
		[IgnoreAttribute()]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			if (erp)
			{
				return new string[0];
			}
			else
			{
				return new string[0];
			}
		}

		[IgnoreAttribute()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			if (erp)
			{
				return new string[0];
			}
			else
			{
				return new string[0];
			}
		}

        #endregion

			#region Operations
            /// <summary>
            /// Returns a one-item template: a period built with the false argument, whose value
            /// list holds one new LjvMetaValor.
            /// </summary>
            [IgnoreAttribute()]
             public IEnumerable<LjvMetaPeriodo> ClearLjvMetaPeriodo()
			{
				List<LjvMetaPeriodo> list = new List<LjvMetaPeriodo>();
				list.Add(new LjvMetaPeriodo(false));
				list[0].LjvMetaValorList = new List<LjvMetaValor>();
				list[0].LjvMetaValorList.Add(new LjvMetaValor());
				return list;
			} 
            [IgnoreAttribute()]
             public IEnumerable<LjvMetaValor> ClearLjvMetaValor()
			{
				List<LjvMetaValor> list = new List<LjvMetaValor>();
				list.Add(new LjvMetaValor());
				return list;
			} 

	/// <summary>
	/// Entries take the form "Type|Name". The first six are added on every call. Further entries
	/// come from the context's disabled-filter list, and each disabled column adds both its
	/// property name and its TABLE.COLUMN form.
	/// </summary>
	private List<string> GetExcludedFilters()
	{
		List<string> result = new List<string>();
		result.Add("LjvMetaPeriodo|ValorDistribuir");
		result.Add("LjvMetaPeriodo|0");
		result.Add("LjvMetaPeriodo|NaoRedistribuir");
		result.Add("LjvMetaPeriodo|true");
		result.Add("LjvMetaPeriodo|DataGeracaoInicialOriginal");
		result.Add("LjvMetaPeriodo|null");

        // Only the columns tested below are mapped; any other disabled column name returned for
        // this table adds nothing.
        string[] filteringDisabled = GetEDM().GetFilteringDisabledList("LJV_META_PERIODO");
        if (filteringDisabled.Length > 0)
       {
          if (filteringDisabled.Contains("LJV_META_PERIODO.DATA_GERACAO_FINAL")) 
          {
             result.Add("LjvMetaPeriodo|DataGeracaoFinal");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.DATA_GERACAO_FINAL");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.DATA_GERACAO_INICIAL")) 
          {
             result.Add("LjvMetaPeriodo|DataGeracaoInicial");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.DATA_GERACAO_INICIAL");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.DATA_PROCESSAMENTO")) 
          {
             result.Add("LjvMetaPeriodo|DataProcessamento");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.DATA_PROCESSAMENTO");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.DESC_META_PERIODO")) 
          {
             result.Add("LjvMetaPeriodo|DescMetaPeriodo");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.DESC_META_PERIODO");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.ID_META_PERIODO")) 
          {
             result.Add("LjvMetaPeriodo|IdMetaPeriodo");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.ID_META_PERIODO");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.PORC_RECEITA_FIDELIDADE")) 
          {
             result.Add("LjvMetaPeriodo|PorcReceitaFidelidade");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.PORC_RECEITA_FIDELIDADE");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.PORC_RESGATE_FIDELIDADE")) 
          {
             result.Add("LjvMetaPeriodo|PorcResgateFidelidade");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.PORC_RESGATE_FIDELIDADE");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.QTDE_ITEM_TICKET")) 
          {
             result.Add("LjvMetaPeriodo|QtdeItemTicket");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.QTDE_ITEM_TICKET");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.QTDE_TICKET")) 
          {
             result.Add("LjvMetaPeriodo|QtdeTicket");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.QTDE_TICKET");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.RATEIO_D1")) 
          {
             result.Add("LjvMetaPeriodo|RateioD1");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.RATEIO_D1");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.RATEIO_D2")) 
          {
             result.Add("LjvMetaPeriodo|RateioD2");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.RATEIO_D2");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.RATEIO_D3")) 
          {
             result.Add("LjvMetaPeriodo|RateioD3");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.RATEIO_D3");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.RATEIO_D4")) 
          {
             result.Add("LjvMetaPeriodo|RateioD4");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.RATEIO_D4");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.RATEIO_D5")) 
          {
             result.Add("LjvMetaPeriodo|RateioD5");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.RATEIO_D5");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.RATEIO_D6")) 
          {
             result.Add("LjvMetaPeriodo|RateioD6");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.RATEIO_D6");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.RATEIO_D7")) 
          {
             result.Add("LjvMetaPeriodo|RateioD7");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.RATEIO_D7");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.VALOR_MEDIO_TICKET")) 
          {
             result.Add("LjvMetaPeriodo|ValorMedioTicket");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.VALOR_MEDIO_TICKET");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.VALOR_TOTAL")) 
          {
             result.Add("LjvMetaPeriodo|ValorTotal");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.VALOR_TOTAL");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.VOLUME")) 
          {
             result.Add("LjvMetaPeriodo|Volume");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.VOLUME");
          }
          if (filteringDisabled.Contains("LJV_META_PERIODO.INDICA_NAO_DISTRIBUIR")) 
          {
             result.Add("LjvMetaPeriodo|IndicaNaoDistribuir");
             result.Add("LjvMetaPeriodo|LJV_META_PERIODO.INDICA_NAO_DISTRIBUIR");
          }
		}

        // Example: if this list contains "LJV_META_VALOR.VOLUME", the result gains
        // "LjvMetaValor|Volume" and "LjvMetaValor|LJV_META_VALOR.VOLUME".
        filteringDisabled = GetEDM().GetFilteringDisabledList("LJV_META_VALOR");
        if (filteringDisabled.Length > 0)
       {
          if (filteringDisabled.Contains("LJV_META_VALOR.DATA_META")) 
          {
             result.Add("LjvMetaValor|DataMeta");
             result.Add("LjvMetaValor|LJV_META_VALOR.DATA_META");
          }
          if (filteringDisabled.Contains("LJV_META_VALOR.ID_META_VALOR")) 
          {
             result.Add("LjvMetaValor|IdMetaValor");
             result.Add("LjvMetaValor|LJV_META_VALOR.ID_META_VALOR");
          }
          if (filteringDisabled.Contains("LJV_META_VALOR.PORC_RECEITA_FIDELIDADE")) 
          {
             result.Add("LjvMetaValor|PorcReceitaFidelidade");
             result.Add("LjvMetaValor|LJV_META_VALOR.PORC_RECEITA_FIDELIDADE");
          }
          if (filteringDisabled.Contains("LJV_META_VALOR.PORC_RESGATE_FIDELIDADE")) 
          {
             result.Add("LjvMetaValor|PorcResgateFidelidade");
             result.Add("LjvMetaValor|LJV_META_VALOR.PORC_RESGATE_FIDELIDADE");
          }
          if (filteringDisabled.Contains("LJV_META_VALOR.QTDE_ITEM_TICKET")) 
          {
             result.Add("LjvMetaValor|QtdeItemTicket");
             result.Add("LjvMetaValor|LJV_META_VALOR.QTDE_ITEM_TICKET");
          }
          if (filteringDisabled.Contains("LJV_META_VALOR.QTDE_TICKET")) 
          {
             result.Add("LjvMetaValor|QtdeTicket");
             result.Add("LjvMetaValor|LJV_META_VALOR.QTDE_TICKET");
          }
          if (filteringDisabled.Contains("LJV_META_VALOR.VALOR_MEDIO_TICKET")) 
          {
             result.Add("LjvMetaValor|ValorMedioTicket");
             result.Add("LjvMetaValor|LJV_META_VALOR.VALOR_MEDIO_TICKET");
          }
          if (filteringDisabled.Contains("LJV_META_VALOR.VALOR_TOTAL")) 
          {
             result.Add("LjvMetaValor|ValorTotal");
             result.Add("LjvMetaValor|LJV_META_VALOR.VALOR_TOTAL");
          }
          if (filteringDisabled.Contains("LJV_META_VALOR.VOLUME")) 
          {
             result.Add("LjvMetaValor|Volume");
             result.Add("LjvMetaValor|LJV_META_VALOR.VOLUME");
          }
          if (filteringDisabled.Contains("LJV_META_VALOR.PORC_VALOR_DATA")) 
          {
             result.Add("LjvMetaValor|PorcValorData");
             result.Add("LjvMetaValor|LJV_META_VALOR.PORC_VALOR_DATA");
          }
		}

		return result;	
	}

        #endregion

#region Auxiliary Methods
    /// <summary>
    /// Stores the search definition in the web cache under the Guid's string form, where the
    /// ...ByEntitySearchId methods look it up.
    /// </summary>
    [IgnoreAttribute()]
	public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
	{
		WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
	}

    [IgnoreAttribute()]
	public void RemoveEntitySearchId(Guid entitySearchId)
	{
	   WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
	}
    /// <summary>
    /// The cached value is read with "as string", so a missing entry or one of another type is
    /// passed on as null.
    /// </summary>
    [IgnoreAttribute()]
	public IQueryable<LjvMetaPeriodo>  GetLjvMetaPeriodoByEntitySearchId(Guid entitySearchId) 
	{
		string entitySearchTerms = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		return  GetLjvMetaPeriodoByEntitySearch(entitySearchTerms, "");
	}

    [IgnoreAttribute()]
	public IQueryable<LjvMetaValor>  GetLjvMetaValorByEntitySearchId(Guid entitySearchId) 
	{
		string entitySearchTerms = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		return  GetLjvMetaValorByEntitySearch(entitySearchTerms, "");
	}
	// WithoutAssociations

    [IgnoreAttribute()]
	public IQueryable<LjvMetaPeriodo>  GetLjvMetaPeriodoByEntitySearchIdNoAssociations(Guid entitySearchId) 
	{
		string entitySearchTerms = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		return  GetLjvMetaPeriodoByEntitySearchNoAssociations(entitySearchTerms, "");
	}

    [IgnoreAttribute()]
	public IQueryable<LjvMetaValor>  GetLjvMetaValorByEntitySearchIdNoAssociations(Guid entitySearchId) 
	{
		string entitySearchTerms = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		return  GetLjvMetaValorByEntitySearchNoAssociations(entitySearchTerms, "");
	}
		
    /// <summary>
    /// Turns the example entity into a search list and serializes it, so it goes through the same
    /// string-based query path as cached searches.
    /// </summary>
    [IgnoreAttribute()]
	public IQueryable<LjvMetaPeriodo> GetLjvMetaPeriodoByExample(LjvMetaPeriodo entity)
	{
				 
	List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
		
		// Monta a Pesquisa a partir da Entidade
		string serial =
		SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
		
		return  GetLjvMetaPeriodoByEntitySearch(serial, "");
	}


    [IgnoreAttribute()]
	public IQueryable<LjvMetaValor> GetLjvMetaValorByExample(LjvMetaValor entity)
	{
				 
	List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
		
		// Monta a Pesquisa a partir da Entidade
		string serial =
		SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
		
		return  GetLjvMetaValorByEntitySearch(serial, "");
	}

    [IgnoreAttribute()]
	public IQueryable<LjvMetaPeriodo> GetLjvMetaPeriodoByExampleNoAssociations(LjvMetaPeriodo entity)
	{
				 
	List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
		
		// Monta a Pesquisa a partir da Entidade
		string serial =
		SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
		
		return  GetLjvMetaPeriodoByEntitySearchNoAssociations(serial, "");
	}


    [IgnoreAttribute()]
	public IQueryable<LjvMetaValor> GetLjvMetaValorByExampleNoAssociations(LjvMetaValor entity)
	{
				 
	List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
		
		// Monta a Pesquisa a partir da Entidade
		string serial =
		SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
		
		return  GetLjvMetaValorByEntitySearchNoAssociations(serial, "");
	}

#endregion

#region Query Methods

	/// <summary>
	/// Builds a single Field/Operator/Value test on IdMetaPeriodo and queries without associations;
	/// FirstOrDefault gives null when no row matches.
	/// </summary>
	[IgnoreAttribute()]
    public LjvMetaPeriodo GetLjvMetaPeriodoByKey(int idMetaPeriodo)
	{
		
	List<EntitySearch> entitySearches = new List<EntitySearch>();
	EntitySearch search = new EntitySearch("LjvMetaPeriodo");

		search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMetaPeriodo"));
		search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
		search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMetaPeriodo));

		entitySearches.Add(search);
		
		string serial =
		SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
		

		// Select(r => r) leaves the rows unchanged; FirstOrDefault runs the query and takes at
		// most one row.
		return GetLjvMetaPeriodoByEntitySearchNoAssociations(serial, "").Select(r => r).FirstOrDefault();

	}


	[IgnoreAttribute()]
    public LjvMetaValor GetLjvMetaValorByKey(int idMetaValor)
	{
		
	List<EntitySearch> entitySearches = new List<EntitySearch>();
	EntitySearch search = new EntitySearch("LjvMetaValor");

		search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMetaValor"));
		search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
		search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMetaValor));

		entitySearches.Add(search);
		
		string serial =
		SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
		

		return GetLjvMetaValorByEntitySearchNoAssociations(serial, "").Select(r => r).FirstOrDefault();

	}



#endregion

              		
		/// <summary>
		/// Applies in LINQ the filters on DataGeracaoInicialOriginal and on a field named "null",
		/// names that also appear among the fixed entries of GetExcludedFilters. Only equality and
		/// inequality are applied, and any other operator leaves the query unchanged.
		/// </summary>
		[IgnoreAttribute()]
		void SetLjvMetaPeriodoBusinessFilter(ref IQueryable<LjvMetaPeriodo> query, List<EntitySearch> entitySearchList)
		{
		    if (entitySearchList.Count > 0) 
		    {
				// Only searches aimed at LjvMetaPeriodo are read; each matching Field expression
				// is expected to be followed by an Operator and then a Value.
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjvMetaPeriodo"))
				{
					//Filters
					foreach (EntitySearchExpression filterExpression in entitySearch.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && (e.Value.ToString() == "DataGeracaoInicialOriginal" || e.Value.ToString() == "null")))
					{
                      int resultIndex = entitySearch.Expressions.IndexOf(filterExpression);
                      // Ensures both following items exist; with three expressions and the field
                      // at index 0, 0 + 2 < 3 passes.
                      if (resultIndex + 2 < entitySearch.Expressions.Count)
                      {
                        if (entitySearch.Expressions[resultIndex + 1].Name ==
                            EntitySearchExpressionName.Operator && entitySearch.Expressions[resultIndex + 2].Name == EntitySearchExpressionName.Value)
                        {
                          string operatorName = entitySearch.Expressions[resultIndex + 1].Value.ToString();
                          object value = (object)entitySearch.Expressions[resultIndex + 2].Value;

                          // An empty value adds no filter for that field.
                          if (value.IsNullOrEmpty())
                          {
                          	continue;
                          }
                          // Example: Operator "==" with a boxed DateTime d adds Where(r =>
                          // r.DataGeracaoInicialOriginal == d).
                          switch (operatorName)
            {
              case "==":
                // The cast succeeds only for a boxed DateTime or null; any other value type throws
                // InvalidCastException.
                var tmpDataGeracaoInicialOriginal1 = (DateTime?)(object)value;
                query = query.Where(r => r.DataGeracaoInicialOriginal == tmpDataGeracaoInicialOriginal1);
                break;

              case "!=":
                var tmpDataGeracaoInicialOriginal2 = (DateTime?)(object)value;
                query = query.Where(r => r.DataGeracaoInicialOriginal != tmpDataGeracaoInicialOriginal2);
                break;
            }
           }
         }
}
}
}
}


#region LjvMetaPeriodo

        #region QueryMethods

		/// <summary>
		/// The explicit authorization call below runs unless IsSecure is set, or unless the current
		/// ServiceContext operation is this method, which already carries the same attribute. A
		/// denied result throws a DomainException with its message.
		/// </summary>
		[LjvMetaPeriodoUpdateCustomAuthorizationAuto()] 
		[UpdateAttribute()]
		public void UpdateLjvMetaPeriodo(LjvMetaPeriodo entity)
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvMetaPeriodo"))
			{
				AuthorizationResult result = new LjvMetaPeriodoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
				// From here on this instance skips the explicit check for all operations, not only
				// updates of this type.
				IsSecure = true;
			}

			// Applies the update with no original and no parent; nothing is written until
			// PersistChangeSet saves.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
		}


		[LjvMetaPeriodoInsertCustomAuthorizationAuto()]
		[InsertAttribute()]
		public void InsertLjvMetaPeriodo(LjvMetaPeriodo entity)
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvMetaPeriodo"))
			{
				AuthorizationResult result = new LjvMetaPeriodoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
				IsSecure = true;
			}

			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
		}


		[LjvMetaPeriodoDeleteCustomAuthorizationAuto()]
		[DeleteAttribute()]
		public void DeleteLjvMetaPeriodo(LjvMetaPeriodo entity)
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvMetaPeriodo"))
			{
				AuthorizationResult result = new LjvMetaPeriodoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
				IsSecure = true;
			}

			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
	}
        #endregion
#endregion
#region LjvMetaValor

        #region QueryMethods

		/// <summary>
		/// Same authorization pattern as the period methods. The change is applied with its parent
		/// period unless that parent is being deleted in the current change set.
		/// </summary>
		[LjvMetaValorUpdateCustomAuthorizationAuto()] 
		[UpdateAttribute()]
		public void UpdateLjvMetaValor(LjvMetaValor entity)
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvMetaValor"))
			{
				AuthorizationResult result = new LjvMetaValorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
				IsSecure = true;
			}

			// Example: a period marked Delete and one of its values marked Update in the same set
			// means the value's ApplyChanges is skipped. Outside a submit, ChangeSet is null and
			// the change is always applied.
			if (!(!ObjectExtension.IsNull(entity.LjvMetaPeriodo) && !ObjectExtension.IsNull(ChangeSet) && ChangeSet.GetChangeOperation(entity.LjvMetaPeriodo) == ChangeOperation.Delete))
			{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvMetaPeriodo);
			}
		}


		/// <summary>
		/// Follows the same parent-deletion rule as UpdateLjvMetaValor, so a value inserted under a
		/// period deleted in the same set is not applied.
		/// </summary>
		[LjvMetaValorInsertCustomAuthorizationAuto()]
		[InsertAttribute()]
		public void InsertLjvMetaValor(LjvMetaValor entity)
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvMetaValor"))
			{
				AuthorizationResult result = new LjvMetaValorInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
				IsSecure = true;
			}

			if (!(!ObjectExtension.IsNull(entity.LjvMetaPeriodo) && !ObjectExtension.IsNull(ChangeSet) && ChangeSet.GetChangeOperation(entity.LjvMetaPeriodo) == ChangeOperation.Delete))
			{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvMetaPeriodo);
			}
		}


		/// <summary>
		/// A value whose parent period is deleted in the same set is not deleted on its own here.
		/// </summary>
		[LjvMetaValorDeleteCustomAuthorizationAuto()]
		[DeleteAttribute()]
		public void DeleteLjvMetaValor(LjvMetaValor entity)
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvMetaValor"))
			{
				AuthorizationResult result = new LjvMetaValorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
				IsSecure = true;
			}

			if (!(!ObjectExtension.IsNull(entity.LjvMetaPeriodo) && !ObjectExtension.IsNull(ChangeSet) && ChangeSet.GetChangeOperation(entity.LjvMetaPeriodo) == ChangeOperation.Delete))
			{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvMetaPeriodo);
			}
	}
        #endregion
#endregion
    }
}

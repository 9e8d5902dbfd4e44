/*
 * Serves StkLojaSortimento records, with their StkLojaSortimentoSku children, as a domain service
 * over the BeltaroOperacional Entity Framework context. It covers filtered and paged reads,
 * counts, lookups, client metadata and saving change sets. Reads deserialize an EntitySearch list
 * and turn it into an Entity SQL where clause on STK_LOJA_SORTIMENTO. The rows are then projected
 * into StkLojaSortimento, with fixed defaults for the fields that have no column, and
 * SetStkLojaSortimentoBusinessFilter filters those fields with LINQ. Writes go through Submit. It
 * prunes the change set, lets the base DomainService call the Insert, Update and Delete methods
 * against the lazily created context, and saves in PersistChangeSet under a TransactionScope that
 * Submit completes and disposes. The instance keeps shared state between calls: the context, the
 * IsSecure flag that ends later authorization checks, and the key mappings collected by
 * SaveEntities.
 */
#region using
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using System.Reflection;
using Newtonsoft.Json;
using Beltaro.Operacional.BM;
using System.ServiceModel.DomainServices.Hosting;
#endregion

namespace Beltaro.Operacional.Compra.BV.SugestaoCompra
{
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewSugestaoCompraDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class SugestaoCompraDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Makes Initialize(context) run base initialization and build the authorization context
        /// only on its first call for this instance.
        /// </summary>
        private bool _isInitialized; 
        /// <summary>
        /// Starts false. The first operation method that passes its authorization attribute sets it
        /// to true, and from then on every guarded method on this instance skips its own check. A
        /// caller that sets it to true beforehand skips those checks in the same way.
        /// </summary>
        public bool IsSecure {get; set;}
        /// <summary>
        /// These headers go to the context constructor and to the security helper calls, so they
        /// should be assigned before DbContext is first touched.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        
        /// <summary>
        /// Static, so one helper instance is shared by every service instance in the process once
        /// it has been loaded.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // Loads the implementation by name on first use. If loading throws, the exception
                // is swallowed and the field stays null, so the load is tried again on the next
                // access and callers must handle a null helper.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Holds either the context given to the constructor or the one the DbContext getter builds
        /// from connectionString. Dispose releases it in both cases.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        /// <summary>
        /// Reads false until the DbContext getter has created a context. Example: with
        /// IsUserMultiGpecon true and IdGpecon 5 equal to IdBeltaro 5 the flag is false, while
        /// IdGpecon 5 with IdBeltaro 3 gives true.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }
        private bool _hasGpeconControl;
        /// <summary>
        /// Builds the context on first access and reuses it afterwards. Every query and
        /// ApplyChanges call in this class goes through this getter, so they all share one change
        /// tracker.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get 
            { 
                if (_dbContext == null)
                {
                    // Uses connectionString exactly as the constructor stored it, which is the
                    // empty string for the parameterless and header-only constructors. The command
                    // timeout on the next line is in seconds.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // This flag is computed only when this getter creates the context. A context
                    // injected through the constructor leaves it false. It is true only for a
                    // positive IdGpecon that is either on a non-multi user or differs from
                    // IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext; 
            }
        }

        /// <summary>
        /// Gives the assembly-qualified name of the assembly that holds the BeltaroOperacional
        /// model type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }
        
        /// <summary>
        /// Reading this property forces the context to be created if it does not exist yet.
        /// </summary>
        public Database Database
        {
            get { return DbContext.Database; }
        }
        
        /// <summary>
        /// Every constructor delegates to the three-argument one, which only stores its arguments.
        /// No database work happens until DbContext is first read.
        /// </summary>
        public SugestaoCompraDomainService()
            : this("", null, null)
        {
        }
        
        public SugestaoCompraDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

		public SugestaoCompraDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// The service takes ownership of the supplied context: Dispose disposes it. Because the
        /// getter does not run for an injected context, HasGpeconControl stays false.
        /// </summary>
        public SugestaoCompraDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }
        
        
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// Used only when the DbContext getter has to create a context itself. It is ignored when a
        /// context was injected.
        /// </summary>
        private string connectionString;
		/// <summary>
		/// Cleared at the start of each SaveEntities call and filled by Submit, but only while
		/// _controlKeyMapping is true.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		private bool _controlKeyMapping = false;
        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving has pruned it, not the one the
        /// caller passed in. It keeps that value after Submit returns, so GetChangeSet reports the
        /// last submission.
        /// </summary>
        ChangeSet currentChangeSet = null; // Changeset corrente
        /// <summary>
        /// Created in PersistChangeSet during base.Submit. Submit completes it only when the change
        /// set has no errors, and its finally block disposes it and sets it back to null.
        /// </summary>
        TransactionScope transactionScope = null; // Instância de TransactionScope
        

        /// <summary>
        /// Only stores the arguments. The connection string, headers and context are used later, by
        /// the DbContext getter and the security helper.
        /// </summary>
        public SugestaoCompraDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;	
        }

		/// <summary>
		/// Same as the two-argument overload with key mapping turned on.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}

		/// <summary>
		/// Initializes the service, submits the given entries as one change set, and returns how
		/// each tracked entity's key looked before and after saving.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			// An empty list returns null rather than an empty list, and neither Initialize nor
			// Submit runs.
			if (changeSetEntries.Count == 0) return null;

			this.Initialize();
			// Clearing first means the returned list holds only the mappings from this call.
			// Callers that keep the returned reference will see it change on the next call,
			// because the same list instance is reused.
			_keyMappings.Clear();
			_controlKeyMapping = ctrlKeyMapping;
			Submit(new ChangeSet(changeSetEntries));
			// Resets the flag so that later direct Submit calls do not record mappings. If Submit
			// throws, this line is skipped and the flag stays true until the next SaveEntities
			// call sets it again.
			_controlKeyMapping = false;
			return _keyMappings;				
		}
        
        /// <summary>
        /// Runs the count as a plain LINQ Count on the query the framework passes in.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();    
        }
		
        /// <summary>
        /// Initializes at most once per instance. Later calls, including those from SubmitData with
        /// a different context, do nothing.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Builds the authorization context for this service type. Touching DbContext on
                // the next statement creates the context if needed and turns off proxy creation,
                // so entities the context materializes are plain instances of their own classes.
                AuthorizationContext = this.CreateAuthorizationContext<SugestaoCompraDomainService>();
                ((IObjectContextAdapter)(object)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }
        
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Wraps SaveChanges on the current context. It is called from PersistChangeSet and
        /// SaveCustomChanges.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Reads the field instead of the property, so when no context has been created
                // nothing is saved and the method still returns true.
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save exception becomes a DomainException whose text is the full message
                // chain, prefixed with the given label.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true; 
        }

        /// <summary>
        /// Disposes the context whether it was injected or created lazily, and only when disposing
        /// is true.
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
        
        /// <summary>
        /// Returns the shared context and creates it on first use. Query, metadata and filtering
        /// helpers all get the model through this method.
        /// </summary>
        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }
        
        /// <summary>
        /// Applies one entity change straight to the context with no parent entity. Nothing is
        /// written until SaveCustomChanges or a Submit calls SaveChanges.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Returns 0 when the helper could not be loaded or when it returns null for the given
        /// connection and headers. Otherwise it returns the helper's value.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Same fallback as CurrentIdBeltaro: 0 when there is no helper or the helper returns null.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        /// <summary>
        /// Wraps one entity change in a single-entry change set and submits it.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Maps the operation across enums by name: ChangeOperation.Update becomes
            // DomainOperation.Update. A name missing from DomainOperation makes Enum.Parse throw
            // before anything is submitted. HasMemberChanges is forced to true so the entry is
            // treated as modified.
            ChangeSetEntry[] ChangeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            // With a context, the overriding Initialize runs once per instance. Without one, the
            // parameterless Initialize is used.
            if (context != null)
                this.Initialize(context);
            else  
         		this.Initialize();

            this.Submit(new ChangeSet(ChangeSetEntries));
        }

        /// <summary>
        /// Submits several entity changes as one change set, so they are persisted by a single
        /// SaveChanges inside one transaction scope.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submit.
            if (entityChanges.Count == 0) return;
        
            List<ChangeSetEntry> ChangeSetEntries = new List<ChangeSetEntry>();
            // Each entry's id is its position in the list, so ids are 0..n-1 and unique within the
            // set.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                ChangeSetEntries.Add(
                    new ChangeSetEntry(
                        i, 
                        entityChanges[i].Entity, 
                        entityChanges[i].Original, 
                        (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) 
					{ HasMemberChanges = true });
            }

            if (context != null)
                this.Initialize(context);
            else
                this.Initialize();

            this.Submit(new ChangeSet(ChangeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }
        
        /// <summary>
        /// Always returns true, so Submit never stops at validation and the base submit always
        /// runs.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true; 
        }
        
        /// <summary>
        /// Empty hook, called just before base.Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Runs after the transaction scope has been disposed. The loop over the entries has no
        /// body.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }
        
        /// <summary>
        /// Empty hook, called after the finally block, whether or not the change set has errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {   
        }
        
        /// <summary>
        /// Empty hook, called by PersistChangeSet after the transaction scope is created and before
        /// SaveChanges.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Empty hook, called only when the change set has no errors, before the scope is
        /// completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Returns the change set to save. It is the same object unless an entry was adjusted, in
        /// which case it is a new set without the entries whose operation is now None.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool anyChangeSetAdjusted = false;

            #region " --> ChangeOperation para uma entidade alterada, ou relacionada com uma inserida <-- "
            // The exact-name check leaves out any derived type with another name. Entries that
            // already carry associations are also left out.
            List<ChangeSetEntry> entityEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is StkLojaSortimento && e.Entity.GetType().Name == "StkLojaSortimento" && e.Associations == null && e.OriginalAssociations == null).ToList();
            // Each parent entity decides for itself whether to change the set. Any true result
            // marks the set for rebuilding.
            foreach (ChangeSetEntry entry in entityEntries)
		        if (((StkLojaSortimento)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
		    if (!anyChangeSetAdjusted) anyChangeSetAdjusted = true;
            #endregion

            #region " --> Para resolver uma limitação do DomainService quando existem tanto associações quanto a parent relation. <-- "
            // Picks bare child entries with no associations on either side that still have an
            // operation to run.
            List<ChangeSetEntry> entries = changeSet.ChangeSetEntries.Where(e => e.Entity is StkLojaSortimentoSku && e.Entity.GetType().Name == "StkLojaSortimentoSku" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in entries)
            {
                // Setting None removes these children from dispatch. The rebuild below then drops
                // them from the set.
                entry.Operation = DomainOperation.None;
   			    if (!anyChangeSetAdjusted) anyChangeSetAdjusted = true;
            }
            #endregion

// Example: a parent Update plus two bare child Inserts becomes a new set holding only the parent,
// unless the parent's own adjustment changed its operation. When nothing was adjusted, the
// original set object is returned unchanged.
if (anyChangeSetAdjusted) changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
            return changeSet;
        }
        
        /// <summary>
        /// Prunes the set, optionally records keys, runs the base submit that dispatches to the
        /// operation methods and calls PersistChangeSet, then refreshes inserted keys, builds key
        /// mappings and completes the transaction. Every exception comes out as a DomainException.
        /// The transaction scope is always disposed before the post-save hooks run.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool hasSubmited = false;
            Dictionary<object, object> trackedItems = null;

            try
            {
                // Stores the pruned set so GetChangeSet and later steps all see the same entries.
                changeSet = currentChangeSet = AdjustHierarchyForSaving(changeSet);

                // Returning here skips base.Submit, so no transaction scope is created and nothing
                // is saved.
                if (!OnValidatingChanges(changeSet))
                    return false;

                trackedItems = new Dictionary<object, object>();

				// Records each entity's key before saving, so entities that get new keys on insert
				// can be paired with their old temporary values afterwards.
				if (this._controlKeyMapping == true)
                {
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// When a type declares no key properties, EntityUniqueKey is used instead.
						// Composite keys are joined with ":::"; for example, keys with values 3
						// and 7 give "3:::7".
						List<string> keys = entry.Entity.GetType().GetKeyProperties();
						if (keys.Count == 0) keys.Add("EntityUniqueKey");
						string keyValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
						// Entities are the dictionary keys, so the same entity object appearing in
						// two entries makes Add throw. That exception is rethrown as a
						// DomainException.
						if (!keyValue.IsNullOrEmpty()) trackedItems.Add(entry.Entity, keyValue); 
					}
                }
				
				this.OnSavingChanges(changeSet);
				// The base submit authorizes and validates the set, calls the Insert, Update and
				// Delete methods below for each entry, and then calls PersistChangeSet. Errors
				// found there are reported through HasError rather than thrown.
				hasSubmited = base.Submit(changeSet);
                
                // Key refresh, mapping and transaction completion happen only for a clean set. If
                // the set has errors, the scope is disposed without Complete and the save is
                // rolled back.
                if (changeSet.HasError == false)
                {
					// Loads keys assigned by the database into every inserted Beltaro entity
					// before its mapping is built.
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						//Refresh EntityUniqueKey
						if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
						
						//KeyMapping Tools
						if (this._controlKeyMapping == true && trackedItems.ContainsKey(entry.Entity))
						{
							// Builds the key string again after saving. Example: an inserted
							// entity tracked as "-1" that now reads "42" gives TempValue "-1" and
							// RealValue "42".
							Type type = entry.Entity.GetType();

							List<string> keys = type.GetKeyProperties();
							if (keys.Count == 0) keys.Add("EntityUniqueKey");
							string keyValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
							if (!keyValue.IsNullOrEmpty()) 
							{
								// Deletes map the old key to a null RealValue. Updates map a key
								// to itself.
								this._keyMappings.Add(new DataKeyMapping()
								{ 
									EntityTypeName = type.FullName, 
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue, 
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)trackedItems[entry.Entity] : keyValue
								});
							}
						}
					}
					
                    this.OnTransactedChanges(changeSet);

                    // Commits the scope opened in PersistChangeSet. When the provider is SQLite no
                    // scope exists, and SaveChanges has already written the data.
                    if (!transactionScope.IsNull()) transactionScope.Complete(); 
                }
            }
            catch (Exception ex) {
                // The new exception takes the caught exception's message and its inner exception,
                // not the caught exception itself. As a result, the original stack trace is not
                // kept as the inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing a scope that was not completed rolls back the work done under it.
                // Setting the field to null keeps a later Submit from reusing a disposed scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run after the transaction has ended, even when the set has errors. SaveMedia
            // is not run when an exception was thrown above.
            this.OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return hasSubmited;
        }

        /// <summary>
        /// Called by the base submit after the operation methods have applied their changes to the
        /// context. The scope it opens stays open after it returns and is ended by Submit.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // SQLite gets no ambient transaction. Other providers run SaveChanges in a required
            // ReadCommitted scope, which joins an outer ambient transaction if one already exists.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            // Returns true after a successful save. A failed save throws a DomainException instead
            // of returning false.
            bool result = this.InvokeSaveChanges();
            return result;
        }

        #region ResolveTables
        /// <summary>
        /// Lists every LJV_LOJA_AGRUPAMENTO id, because empty arguments give the where clause
        /// "true".
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLojaAgrupamento> GetAllLookUpLjvLojaAgrupamento()
        {
            return GetLookUpLjvLojaAgrupamento(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Applies only the serialized search. The property name is passed with an empty value, so
        /// no property filter is added.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLojaAgrupamento> GetLookUpLjvLojaAgrupamentoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvLojaAgrupamento(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds one optional equality or Like filter on top of an optional serialized search,
        /// then projects matching LJV_LOJA_AGRUPAMENTO rows to their id.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLojaAgrupamento> GetLookUpLjvLojaAgrupamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;

            // A supplied search keeps its own EdmEntityName. Only a new search gets the table name
            // set here.
            if (!serializedEntitySearch.IsNullOrEmpty()) entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else 
            {
                entitySearch = new EntitySearch();

                entitySearch.EdmEntityName = "LJV_LOJA_AGRUPAMENTO";
            }
            // The entity name is always overwritten, so ReplaceFieldToFilterDataKey resolves
            // fields against the lookup type.
            entitySearch.EntityName = "LookUpLjvLojaAgrupamento";

            // The value is deserialized only when both the property name and the serialized value
            // are present. Otherwise it stays null and no filter is added.
            var propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // Joins the new condition to any expressions already in the search with "&&".
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&")); 
                entitySearch.Expressions.Add(new EntitySearchExpression("Field",    propertyName)); 
                // A string containing % becomes a Like match; anything else uses equality.
                // Example: "ABC%" gives Like, while 12 or "ABC" give ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "==")); 
                entitySearch.Expressions.Add(new EntitySearchExpression("Value",    propertyValue));
            }

            String whereClause = String.Empty;
            var parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                
                entitySearchList.Add(entitySearch);
                
                // Maps lookup property names to the model's filter keys before the where clause is
                // generated.
                var adjustedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (LookUpLjvLojaAgrupamento), true);
                
                // Writes the Entity SQL clause into whereClause and fills the parameter list. The
                // "it" alias is the name Entity SQL gives the current row in ObjectQuery.Where.
                DbContextExtensions.GetEntityQueryExpression(adjustedEntitySearchList, ref whereClause, parameters, "", "it");
            }
            // With no expressions, "true" makes the Where keep every row.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            
            // Only the id column is projected. The query is returned unexecuted, so the caller
            // decides when it runs.
            var query = DbContext.LJV_LOJA_AGRUPAMENTO.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpLjvLojaAgrupamento
				{
				IdLojaAgrupamento = entity.ID_LOJA_AGRUPAMENTO
					});

            return query;
        }
        /// <summary>
        /// Lists every PRD_SKU_PRODUTO row as code, description and id, with no filter.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return GetLookUpPrdSkuProduto(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// As with the other lookup, the property name has no effect here because the value is
        /// empty.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpPrdSkuProduto(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same filter building as GetLookUpLjvLojaAgrupamento, but on PRD_SKU_PRODUTO, and it
        /// projects code, description and id.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;

            if (!serializedEntitySearch.IsNullOrEmpty()) entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else 
            {
                entitySearch = new EntitySearch();

                entitySearch.EdmEntityName = "PRD_SKU_PRODUTO";
            }
            entitySearch.EntityName = "LookUpPrdSkuProduto";

            var propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&")); 
                entitySearch.Expressions.Add(new EntitySearchExpression("Field",    propertyName)); 
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "==")); 
                entitySearch.Expressions.Add(new EntitySearchExpression("Value",    propertyValue));
            }

            String whereClause = String.Empty;
            var parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                
                entitySearchList.Add(entitySearch);
                
                var adjustedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (LookUpPrdSkuProduto), true);
                
                DbContextExtensions.GetEntityQueryExpression(adjustedEntitySearchList, ref whereClause, parameters, "", "it");
            }
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            
            var query = DbContext.PRD_SKU_PRODUTO.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpPrdSkuProduto
				{
				CodSku = entity.COD_SKU,
				DescSku = entity.DESC_SKU,
				IdSku = entity.ID_SKU
					});

            return query;
        }
        #endregion
		
		#region Metadata Tools
		/// <summary>
		/// Hands the model and entity name to EntityFilterHelper, which builds the property list
		/// for the entity.
		/// </summary>
		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
		}
		
		/// <summary>
		/// Serializes the metadata list built by GetMetaDataObject, always with the composition
		/// suffix.
		/// </summary>
		[Ignore]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
		}
		
		/// <summary>
		/// Describes the client screens for the requested type. A StkLojaSortimento request gets
		/// two entries, parent and child, and a StkLojaSortimentoSku request gets only the child
		/// entry. Any other name gets an empty list.
		/// </summary>
		[Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			List<BeltaroEntityReferenceInfo> returnList = new List<BeltaroEntityReferenceInfo>();
			
			// Only the parent type name produces the parent entry.
			if (entityName.InList(
				"Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimento"))
			{
            returnList.Add(new BeltaroEntityReferenceInfo() 
				{ 
					ClassName = "StkLojaSortimento", 
					NameSpace = "Beltaro.Operacional.Compra.BV.SugestaoCompra", 
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "StkLojaSortimento",
					ClearMethodName = "ClearStkLojaSortimento",
					QueryMethodName = "GetPagedStkLojaSortimento",
					CountingMethodName = "GetStkLojaSortimentoCounting",
					EdmEntityName = typeof(Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimento).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimento).GetFunctionalPoints(false, forceAll)
					});
			}
			// Both names produce the child entry, so a parent request also describes its children.
			if (entityName.InList(
				"Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimento", 
				"Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimentoSku"))
			{
            returnList.Add(new BeltaroEntityReferenceInfo() 
				{ 
					ClassName = "StkLojaSortimentoSku"+(removeParentComposition ? "" : "ParentComposition"), 
					NameSpace = "Beltaro.Operacional.Compra.BV.SugestaoCompra", 
					HasQuickSearch = false,
					ParentClassName = "StkLojaSortimento",
					DisplayName = "StkLojaSortimentoSku",
					ClearMethodName = "ClearStkLojaSortimentoSku"+(removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedStkLojaSortimentoSku"+(removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetStkLojaSortimentoSku"+(removeParentComposition ? "" : "ParentComposition")+"Counting",
					EdmEntityName = typeof(Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimentoSku).GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Operacional.Compra.BV.SugestaoCompra.StkLojaSortimentoSku"+(removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
					});
			}
			
			return returnList;
		}
		
		/// <summary>
		/// Returns a two-element array: a client key, then the text of the matching embedded
		/// resource from this assembly. erp chooses which pair is returned.
		/// </summary>
		[Ignore]
		public string[] GetClientDomains(bool erp)
		{
			if (erp)
			{
				return new string[] { "OperacionalCompra_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new string[] { "OperacionalCompra_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
			}
			
		}
		
		/// <summary>
		/// Same key-and-resource-text pair as GetClientDomains, but for the client service
		/// definitions.
		/// </summary>
		[Ignore]
		public string[] GetClientService(bool erp)
		{
			if (erp)
			{
				return new string[] {"OperacionalCompra_SugestaoCompraClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.SugestaoCompraClientErpService.res", Assembly.GetExecutingAssembly())};
			}
			else
			{
				return new string[] {"OperacionalCompra_sugestaoCompraService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.sugestaoCompraService.res", Assembly.GetExecutingAssembly())};
			}
			
		}
		
		/// <summary>
		/// Returns an empty array whatever the entity name or erp flag.
		/// </summary>
		[Ignore]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			if (erp)
			{
				return new string[] {};
			}
			else
			{
				return new string[] {};
			}
		}
		
		/// <summary>
		/// Returns an empty array whatever the entity name or erp flag.
		/// </summary>
		[Ignore]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			if (erp)
			{
				return new string[] {};
			}
			else
			{
				return new string[] {};
			}
		}
		#endregion
		
		#region Clear Methods
		/// <summary>
		/// Returns one blank parent holding one blank child, as a template for a new record.
		/// </summary>
		[Ignore]
		public IEnumerable<StkLojaSortimento> ClearStkLojaSortimento()
		{
            List<StkLojaSortimento> returnList = new List<StkLojaSortimento>();
            returnList.Add(new StkLojaSortimento(false));
			returnList[0].StkLojaSortimentoSkuList = new List<StkLojaSortimentoSku>()
												{
														new StkLojaSortimentoSku()};
            return returnList;
		}
	
		/// <summary>
		/// Returns a single blank child entity.
		/// </summary>
		[Ignore]
		public IEnumerable<StkLojaSortimentoSku> ClearStkLojaSortimentoSku()
		{
            List<StkLojaSortimentoSku> returnList = new List<StkLojaSortimentoSku>();
            returnList.Add(new StkLojaSortimentoSku());
            return returnList;
		}
		#endregion
		
		#region StkLojaSortimento
		/// <summary>
		/// Returns every parent row with no filter, without sorting and without the business
		/// filter.
		/// </summary>
		[StkLojaSortimentoQueryCustomAuthorizationAutoAttribute]
        [Ignore]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoNoAssociations()
        {
            // The check runs only on a call that does not arrive as the service operation with
            // this name. For example, a call from another method of this instance is checked
            // against the attribute, and a failed check throws a DomainException.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkLojaSortimentoNoAssociations"))
            {
                AuthorizationResult result = new StkLojaSortimentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            } 
            
            // The cast to int? lets a row with no related LJV_LOJA_AGRUPAMENTO give a null id. The
            // fields after Obs have no column and get constants: 0, 1, false or the current time.
            var query = from entity0 in DbContext.STK_LOJA_SORTIMENTO
				let entity0Al1 = entity0.LJV_LOJA_AGRUPAMENTO
				select new StkLojaSortimento() 
										{
											DescLojaSortimento = entity0.DESC_LOJA_SORTIMENTO, 
											IdLojaAgrupamento = (int?)entity0Al1.ID_LOJA_AGRUPAMENTO, 
											IdLojaSortimento = entity0.ID_LOJA_SORTIMENTO, 
											Obs = entity0.OBS, 
											MetodoCalculo = (Int32)0, 
											MetodoCalculoName = (string)"", 
											FatorProjecao = (Int32)1, 
											PeriodoVenda1Fim = (DateTime)DateTime.Now, 
											PeriodoVenda1Inicio = (DateTime)DateTime.Now, 
											PeriodoVenda2Fim = (DateTime)DateTime.Now, 
											PeriodoVenda2Inicio = (DateTime)DateTime.Now, 
											CoberturaDias = (Int32)0, 
											SomenteProdutosVenda = (Boolean)false, 
											ValidarEstoqueMaximo = (Boolean)false, 
											ValidarEstoqueMinimo = (Boolean)false, 
											DescartarPedidosAtrasados = (Boolean)false, 
											DescartarPedPostPrazo = (Boolean)false, 
											DiasAtrasoPedido = (Int32)0, 
											DiasEntregaPedido = (Int32)0
											};
			
			return query;
		}
		
        /// <summary>
        /// Builds the "Entity|Field" list that AdjustExcludedFilters uses to keep fields out of the
        /// SQL filter. The column-less fields are always listed. Mapped columns are listed only
        /// when the model reports filtering disabled for them.
        /// </summary>
        private List<String> GetExcludedFilters()
        {
            List<String> excludedFilters = new List<string>();

			// Each column-less field is added twice: once by name and once by the text of its
			// default value. Repeated entries such as "StkLojaSortimento|0" are added more than
			// once.
			excludedFilters.Add("StkLojaSortimento|MetodoCalculo");
            excludedFilters.Add("StkLojaSortimento|0");
			excludedFilters.Add("StkLojaSortimento|FatorProjecao");
            excludedFilters.Add("StkLojaSortimento|1");
			excludedFilters.Add("StkLojaSortimento|PeriodoVenda1Fim");
            excludedFilters.Add("StkLojaSortimento|DateTime.Now");
			excludedFilters.Add("StkLojaSortimento|PeriodoVenda1Inicio");
            excludedFilters.Add("StkLojaSortimento|DateTime.Now");
			excludedFilters.Add("StkLojaSortimento|PeriodoVenda2Fim");
            excludedFilters.Add("StkLojaSortimento|DateTime.Now");
			excludedFilters.Add("StkLojaSortimento|PeriodoVenda2Inicio");
            excludedFilters.Add("StkLojaSortimento|DateTime.Now");
			excludedFilters.Add("StkLojaSortimento|CoberturaDias");
            excludedFilters.Add("StkLojaSortimento|0");
			excludedFilters.Add("StkLojaSortimento|SomenteProdutosVenda");
            excludedFilters.Add("StkLojaSortimento|false");
			excludedFilters.Add("StkLojaSortimento|ValidarEstoqueMaximo");
            excludedFilters.Add("StkLojaSortimento|false");
			excludedFilters.Add("StkLojaSortimento|ValidarEstoqueMinimo");
            excludedFilters.Add("StkLojaSortimento|false");
			excludedFilters.Add("StkLojaSortimento|DescartarPedidosAtrasados");
            excludedFilters.Add("StkLojaSortimento|false");
			excludedFilters.Add("StkLojaSortimento|DescartarPedPostPrazo");
            excludedFilters.Add("StkLojaSortimento|false");
			excludedFilters.Add("StkLojaSortimento|DiasAtrasoPedido");
            excludedFilters.Add("StkLojaSortimento|0");
			excludedFilters.Add("StkLojaSortimento|DiasEntregaPedido");
            excludedFilters.Add("StkLojaSortimento|0");

            // Example: if the model lists "STK_LOJA_SORTIMENTO.OBS", both "StkLojaSortimento|Obs"
            // and "StkLojaSortimento|STK_LOJA_SORTIMENTO.OBS" are excluded. Columns not checked
            // here are never excluded.
            var disabledFields = GetEDM().GetFilteringDisabledList("STK_LOJA_SORTIMENTO");
            if (disabledFields.Length > 0)
            {
						if (disabledFields.Contains("STK_LOJA_SORTIMENTO.DESC_LOJA_SORTIMENTO"))
						{                             
				     		excludedFilters.Add("StkLojaSortimento|DescLojaSortimento"); 
					 		excludedFilters.Add("StkLojaSortimento|STK_LOJA_SORTIMENTO.DESC_LOJA_SORTIMENTO"); 
					    }    
						if (disabledFields.Contains("STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO"))
						{                             
				     		excludedFilters.Add("StkLojaSortimento|IdLojaSortimento"); 
					 		excludedFilters.Add("StkLojaSortimento|STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO"); 
					    }    
						if (disabledFields.Contains("STK_LOJA_SORTIMENTO.OBS"))
						{                             
				     		excludedFilters.Add("StkLojaSortimento|Obs"); 
					 		excludedFilters.Add("StkLojaSortimento|STK_LOJA_SORTIMENTO.OBS"); 
					    }    
		    }   

            // The child table's disabled columns are added to the same list, under the child
            // entity name.
            var disabledSkuFields = GetEDM().GetFilteringDisabledList("STK_LOJA_SORTIMENTO_SKU");
            if (disabledSkuFields.Length > 0)
            {
						if (disabledSkuFields.Contains("STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO"))
						{                             
				     		excludedFilters.Add("StkLojaSortimentoSku|DataAtualizacao"); 
					 		excludedFilters.Add("StkLojaSortimentoSku|STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO"); 
					    }    
						if (disabledSkuFields.Contains("STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU"))
						{                             
				     		excludedFilters.Add("StkLojaSortimentoSku|IdLojaSortimentoSku"); 
					 		excludedFilters.Add("StkLojaSortimentoSku|STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU"); 
					    }    
						if (disabledSkuFields.Contains("STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL"))
						{                             
				     		excludedFilters.Add("StkLojaSortimentoSku|QtdeIdeal"); 
					 		excludedFilters.Add("StkLojaSortimentoSku|STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL"); 
					    }    
						if (disabledSkuFields.Contains("STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO"))
						{                             
				     		excludedFilters.Add("StkLojaSortimentoSku|QtdeMaximo"); 
					 		excludedFilters.Add("StkLojaSortimentoSku|STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO"); 
					    }    
						if (disabledSkuFields.Contains("STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO"))
						{                             
				     		excludedFilters.Add("StkLojaSortimentoSku|QtdeMinimo"); 
					 		excludedFilters.Add("StkLojaSortimentoSku|STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO"); 
					    }    
		    }   
            return excludedFilters;
        }
        
		/// <summary>
		/// Stores a search definition in the web cache under the Guid's string form, so later calls
		/// can refer to it by id alone.
		/// </summary>
		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// A missing entry, or one that is not a string, gives null. The search then counts as
        /// empty and the query returns every row.
        /// </summary>
        [Ignore]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkLojaSortimentoByEntitySearch(searchDefinition, "");
        }
        
        [Ignore]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkLojaSortimentoSkuByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkLojaSortimentoByEntitySearchNoAssociations(searchDefinition, "");
        }
        
        [Ignore]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkLojaSortimentoSkuByEntitySearchNoAssociations(searchDefinition, "");
        }
        
        /// <summary>
        /// Turns the example entity's values into a search list, then serializes it so the same
        /// string-based search path can be reused.
        /// </summary>
        [Ignore]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoByExample(StkLojaSortimento entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetStkLojaSortimentoByEntitySearch(serializedEntitySearch, "");
        }
        
        [Ignore]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByExample(StkLojaSortimentoSku entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetStkLojaSortimentoSkuByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoByExampleNoAssociations(StkLojaSortimento entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetStkLojaSortimentoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        
        [Ignore]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByExampleNoAssociations(StkLojaSortimentoSku entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetStkLojaSortimentoSkuByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Searches for the single key with "==" and returns the first match, or null when no row
        /// has that id. Authorization is checked by the search method it calls.
        /// </summary>
        [Ignore]
        public StkLojaSortimento GetStkLojaSortimentoByKey(int idLojaSortimento)
        {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("StkLojaSortimento");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLojaSortimento"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLojaSortimento));
            entitySearchList.Add(entitySearch); 
            
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            // Select(r => r) is an identity projection. FirstOrDefault runs the query here.
            return GetStkLojaSortimentoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
		}

        [Ignore]
        public StkLojaSortimentoSku GetStkLojaSortimentoSkuByKey(int idLojaSortimentoSku)
        {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("StkLojaSortimentoSku");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLojaSortimentoSku"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLojaSortimentoSku));
            entitySearchList.Add(entitySearch); 
            
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetStkLojaSortimentoSkuByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Builds the parent query in order: deserialize the search, drop excluded filters, map
		/// fields to data keys, generate Entity SQL, append the JSON expression, project, and then
		/// apply the business filter. The result is unsorted and unexecuted.
		/// </summary>
		[StkLojaSortimentoQueryCustomAuthorizationAutoAttribute]
        [Ignore]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkLojaSortimentoByEntitySearchNoAssociations"))
            {
                AuthorizationResult result = new StkLojaSortimentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            } 
            
            // A null or empty string gives an empty list, which leads to an unfiltered query.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
	        String whereClause = String.Empty;
            var parameters = new List<ObjectParameter>();
            
            // Keeps the column-less and disabled fields out of the SQL clause, because the
            // database has no column for the column-less ones.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            
            var adjustedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (StkLojaSortimento), true);
            
            // Produces the Entity SQL text and adds its parameters to the list that
            // JExpressionToEntitySql adds to as well.
            DbContextExtensions.GetEntityQueryExpression(adjustedEntitySearchList, ref whereClause, parameters);
            // The JSON expression is joined with " And " only when both parts exist. Example:
            // "it.OBS = @p0" and "it.ID_LOJA_SORTIMENTO > @p1" become "it.OBS = @p0 And
            // it.ID_LOJA_SORTIMENTO > @p1".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchClause = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jEntitySearchClause.IsNullOrEmpty()) whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jEntitySearchClause;
            }
            // With no clause at all, "true" keeps every row.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
			
			// The navigation to LJV_LOJA_AGRUPAMENTO is carried through anonymous types, so the
			// projection can read the group id in the same query.
			var query = DbContext.STK_LOJA_SORTIMENTO.Where(whereClause, parameters.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.LJV_LOJA_AGRUPAMENTO }).Select(repl => new {temp1 = repl}).Select(repl =>  new StkLojaSortimento() 
										{
											DescLojaSortimento = repl.temp1.entity0.DESC_LOJA_SORTIMENTO, 
											IdLojaAgrupamento = (int?)repl.temp1.entity0Al1.ID_LOJA_AGRUPAMENTO, 
											IdLojaSortimento = repl.temp1.entity0.ID_LOJA_SORTIMENTO, 
											Obs = repl.temp1.entity0.OBS, 
											MetodoCalculo = (Int32)0, 
											MetodoCalculoName = (string)"", 
											FatorProjecao = (Int32)1, 
											PeriodoVenda1Fim = (DateTime)DateTime.Now, 
											PeriodoVenda1Inicio = (DateTime)DateTime.Now, 
											PeriodoVenda2Fim = (DateTime)DateTime.Now, 
											PeriodoVenda2Inicio = (DateTime)DateTime.Now, 
											CoberturaDias = (Int32)0, 
											SomenteProdutosVenda = (Boolean)false, 
											ValidarEstoqueMaximo = (Boolean)false, 
											ValidarEstoqueMinimo = (Boolean)false, 
											DescartarPedidosAtrasados = (Boolean)false, 
											DescartarPedPostPrazo = (Boolean)false, 
											DiasAtrasoPedido = (Int32)0, 
											DiasEntregaPedido = (Int32)0
										});
			
            // Filters the column-less fields with LINQ after projection, using the deserialized
            // list rather than the key-mapped one.
            SetStkLojaSortimentoBusinessFilter(ref query, entitySearchList);
			
			return query;
		}
        
        /// <summary>
        /// Applies Field, Operator, Value triplets on column-less fields as LINQ Where calls. Every
        /// filter is compared with the constant the projection assigns to that field.
        /// </summary>
        [Ignore]
        private void SetStkLojaSortimentoBusinessFilter(ref IQueryable<StkLojaSortimento> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "StkLojaSortimento"))
                {
                    // Also matches a Field expression whose text is "0". The CoberturaDias,
                    // DiasAtrasoPedido and DiasEntregaPedido loops match that text too, so such a
                    // triplet is applied by all four loops.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "MetodoCalculo"|| e.Value.ToString() == "0")))
                    {
                        //MetodoCalculo:0
                        int index = entitySearch.Expressions.IndexOf(expression);
                        // Applies the filter only when an Operator and then a Value follow the
                        // Field directly. A short or reordered tail is skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                
                                // A null or empty value skips this triplet and moves to the next
                                // matching Field.
                                if (value.IsNullOrEmpty()) continue;
                                
                                // Numeric fields accept ==, !=, <, <=, > and >=. Any other
                                // operator text adds no filter.
                                switch (op)
                                {
                                    case "==":
                                        {
										// Unboxing requires a boxed int. A value of another type,
										// such as a long from deserialization, throws
										// InvalidCastException here.
										var tmpMetodoCalculo = (int)value;
                                        query = query.Where(r => r.MetodoCalculo == tmpMetodoCalculo);
                                        break;
                                        }
                                    case "!=":
                                        {
                                        var tmpMetodoCalculo = (int)value;
                                        query = query.Where(r => r.MetodoCalculo != tmpMetodoCalculo);
                                        break;
                                        }
                                    case "<":
                                        {
                                        var tmpMetodoCalculo = (int)value;
                                        query = query.Where(r => r.MetodoCalculo < tmpMetodoCalculo);
                                        break;
                                        }
                                    case "<=":
                                        {
                                        var tmpMetodoCalculo = (int)value;
                                        query = query.Where(r => r.MetodoCalculo <= tmpMetodoCalculo);
                                        break;
                                        }
                                    case ">":
                                        {
                                        var tmpMetodoCalculo = (int)value;
                                        query = query.Where(r => r.MetodoCalculo > tmpMetodoCalculo);
                                        break;
                                        }
                                    case ">=":
                                        {
                                        var tmpMetodoCalculo = (int)value;
                                        query = query.Where(r => r.MetodoCalculo >= tmpMetodoCalculo);
                                        break;
                                        }
                                }
                            }
                        }
                    }
                    
                    // Example: Field "FatorProjecao", Operator ">", Value 0 keeps every row,
                    // because the projection sets the field to 1. With Value 1 it keeps none.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FatorProjecao"|| e.Value.ToString() == "1")))
                    {
                        //FatorProjecao:1
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                
                                if (value.IsNullOrEmpty()) continue;
                                
                                switch (op)
                                {
                                    case "==":
                                        {
										var tmpFatorProjecao = (int)value;
                                        query = query.Where(r => r.FatorProjecao == tmpFatorProjecao);
                                        break;
                                        }
                                    case "!=":
                                        {
                                        var tmpFatorProjecao = (int)value;
                                        query = query.Where(r => r.FatorProjecao != tmpFatorProjecao);
                                        break;
                                        }
                                    case "<":
                                        {
                                        var tmpFatorProjecao = (int)value;
                                        query = query.Where(r => r.FatorProjecao < tmpFatorProjecao);
                                        break;
                                        }
                                    case "<=":
                                        {
                                        var tmpFatorProjecao = (int)value;
                                        query = query.Where(r => r.FatorProjecao <= tmpFatorProjecao);
                                        break;
                                        }
                                    case ">":
                                        {
                                        var tmpFatorProjecao = (int)value;
                                        query = query.Where(r => r.FatorProjecao > tmpFatorProjecao);
                                        break;
                                        }
                                    case ">=":
                                        {
                                        var tmpFatorProjecao = (int)value;
                                        query = query.Where(r => r.FatorProjecao >= tmpFatorProjecao);
                                        break;
                                        }
                                }
                            }
                        }
                    }
                    
                    // Date fields accept only == and !=. A Field expression with the text
                    // "DateTime.Now" is matched by all four period loops.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PeriodoVenda1Fim"|| e.Value.ToString() == "DateTime.Now")))
                    {
                        //PeriodoVenda1Fim:DateTime.Now
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                
                                if (value.IsNullOrEmpty()) continue;
                                
                                switch (op)
                                {
                                    case "==":
                                        {
										var tmpPeriodoVenda1Fim = (DateTime)value;
                                        query = query.Where(r => r.PeriodoVenda1Fim == tmpPeriodoVenda1Fim);
                                        break;
                                        }
                                    case "!=":
                                        {
                                        var tmpPeriodoVenda1Fim = (DateTime)value;
                                        query = query.Where(r => r.PeriodoVenda1Fim != tmpPeriodoVenda1Fim);
                                        break;
                                        }
                                }
                            }
                        }
                    }
                    
                    // Same rules as PeriodoVenda1Fim: only == and != take effect, and the value
                    // must unbox to DateTime.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PeriodoVenda1Inicio"|| e.Value.ToString() == "DateTime.Now")))
                    {
                        //PeriodoVenda1Inicio:DateTime.Now
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                
                                if (value.IsNullOrEmpty()) continue;
                                
                                switch (op)
                                {
                                    case "==":
                                        {
										var tmpPeriodoVenda1Inicio = (DateTime)value;
                                        query = query.Where(r => r.PeriodoVenda1Inicio == tmpPeriodoVenda1Inicio);
                                        break;
                                        }
                                    case "!=":
                                        {
                                        var tmpPeriodoVenda1Inicio = (DateTime)value;
                                        query = query.Where(r => r.PeriodoVenda1Inicio != tmpPeriodoVenda1Inicio);
                                        break;
                                        }
                                }
                            }
                        }
                    }
                    
                    // Same rules as PeriodoVenda1Fim: only == and != take effect, and the value
                    // must unbox to DateTime.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PeriodoVenda2Fim"|| e.Value.ToString() == "DateTime.Now")))
                    {
                        //PeriodoVenda2Fim:DateTime.Now
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                
                                if (value.IsNullOrEmpty()) continue;
                                
                                switch (op)
                                {
                                    case "==":
                                        {
										var tmpPeriodoVenda2Fim = (DateTime)value;
                                        query = query.Where(r => r.PeriodoVenda2Fim == tmpPeriodoVenda2Fim);
                                        break;
                                        }
                                    case "!=":
                                        {
                                        var tmpPeriodoVenda2Fim = (DateTime)value;
                                        query = query.Where(r => r.PeriodoVenda2Fim != tmpPeriodoVenda2Fim);
                                        break;
                                        }
                                }
                            }
                        }
                    }
                    
                    // Same rules as PeriodoVenda1Fim: only == and != take effect, and the value
                    // must unbox to DateTime.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PeriodoVenda2Inicio"|| e.Value.ToString() == "DateTime.Now")))
                    {
                        //PeriodoVenda2Inicio:DateTime.Now
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                
                                if (value.IsNullOrEmpty()) continue;
                                
                                switch (op)
                                {
                                    case "==":
                                        {
										var tmpPeriodoVenda2Inicio = (DateTime)value;
                                        query = query.Where(r => r.PeriodoVenda2Inicio == tmpPeriodoVenda2Inicio);
                                        break;
                                        }
                                    case "!=":
                                        {
                                        var tmpPeriodoVenda2Inicio = (DateTime)value;
                                        query = query.Where(r => r.PeriodoVenda2Inicio != tmpPeriodoVenda2Inicio);
                                        break;
                                        }
                                }
                            }
                        }
                    }
                    
                    // Example: ">=" with 7 yields no rows, because every row's CoberturaDias is
                    // projected as 0. "<=" with 7 keeps them all.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CoberturaDias"|| e.Value.ToString() == "0")))
                    {
                        //CoberturaDias:0
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                
                                if (value.IsNullOrEmpty()) continue;
                                
                                switch (op)
                                {
                                    case "==":
                                        {
										var tmpCoberturaDias = (int)value;
                                        query = query.Where(r => r.CoberturaDias == tmpCoberturaDias);
                                        break;
                                        }
                                    case "!=":
                                        {
                                        var tmpCoberturaDias = (int)value;
                                        query = query.Where(r => r.CoberturaDias != tmpCoberturaDias);
                                        break;
                                        }
                                    case "<":
                                        {
                                        var tmpCoberturaDias = (int)value;
                                        query = query.Where(r => r.CoberturaDias < tmpCoberturaDias);
                                        break;
                                        }
                                    case "<=":
                                        {
                                        var tmpCoberturaDias = (int)value;
                                        query = query.Where(r => r.CoberturaDias <= tmpCoberturaDias);
                                        break;
                                        }
                                    case ">":
                                        {
                                        var tmpCoberturaDias = (int)value;
                                        query = query.Where(r => r.CoberturaDias > tmpCoberturaDias);
                                        break;
                                        }
                                    case ">=":
                                        {
                                        var tmpCoberturaDias = (int)value;
                                        query = query.Where(r => r.CoberturaDias >= tmpCoberturaDias);
                                        break;
                                        }
                                }
                            }
                        }
                    }
                    
                    // Boolean fields accept only == and !=. The value must unbox to bool, and a
                    // Field text of "false" is matched by all five boolean loops.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SomenteProdutosVenda"|| e.Value.ToString() == "false")))
                    {
                        //SomenteProdutosVenda:false
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                
                                if (value.IsNullOrEmpty()) continue;
                                
                                switch (op)
                                {
                                    case "==":
                                        {
										var tmpSomenteProdutosVenda = (bool)value;
                                        query = query.Where(r => r.SomenteProdutosVenda == tmpSomenteProdutosVenda);
                                        break;
                                        }
                                    case "!=":
                                        {
                                        var tmpSomenteProdutosVenda = (bool)value;
                                        query = query.Where(r => r.SomenteProdutosVenda != tmpSomenteProdutosVenda);
                                        break;
                                        }
                                }
                            }
                        }
                    }
                    
                    // Same boolean rules as SomenteProdutosVenda, compared against the projected
                    // false.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValidarEstoqueMaximo"|| e.Value.ToString() == "false")))
                    {
                        //ValidarEstoqueMaximo:false
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                
                                if (value.IsNullOrEmpty()) continue;
                                
                                switch (op)
                                {
                                    case "==":
                                        {
										var tmpValidarEstoqueMaximo = (bool)value;
                                        query = query.Where(r => r.ValidarEstoqueMaximo == tmpValidarEstoqueMaximo);
                                        break;
                                        }
                                    case "!=":
                                        {
                                        var tmpValidarEstoqueMaximo = (bool)value;
                                        query = query.Where(r => r.ValidarEstoqueMaximo != tmpValidarEstoqueMaximo);
                                        break;
                                        }
                                }
                            }
                        }
                    }
                    
                    // Same boolean rules as SomenteProdutosVenda, compared against the projected
                    // false.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValidarEstoqueMinimo"|| e.Value.ToString() == "false")))
                    {
                        //ValidarEstoqueMinimo:false
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                
                                if (value.IsNullOrEmpty()) continue;
                                
                                switch (op)
                                {
                                    case "==":
                                        {
										var tmpValidarEstoqueMinimo = (bool)value;
                                        query = query.Where(r => r.ValidarEstoqueMinimo == tmpValidarEstoqueMinimo);
                                        break;
                                        }
                                    case "!=":
                                        {
                                        var tmpValidarEstoqueMinimo = (bool)value;
                                        query = query.Where(r => r.ValidarEstoqueMinimo != tmpValidarEstoqueMinimo);
                                        break;
                                        }
                                }
                            }
                        }
                    }
                    
                    // Same boolean rules as SomenteProdutosVenda, compared against the projected
                    // false.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescartarPedidosAtrasados"|| e.Value.ToString() == "false")))
                    {
                        //DescartarPedidosAtrasados:false
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                
                                if (value.IsNullOrEmpty()) continue;
                                
                                switch (op)
                                {
                                    case "==":
                                        {
										var tmpDescartarPedidosAtrasados = (bool)value;
                                        query = query.Where(r => r.DescartarPedidosAtrasados == tmpDescartarPedidosAtrasados);
                                        break;
                                        }
                                    case "!=":
                                        {
                                        var tmpDescartarPedidosAtrasados = (bool)value;
                                        query = query.Where(r => r.DescartarPedidosAtrasados != tmpDescartarPedidosAtrasados);
                                        break;
                                        }
                                }
                            }
                        }
                    }
                    
                    // Same boolean rules as SomenteProdutosVenda, compared against the projected
                    // false.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescartarPedPostPrazo"|| e.Value.ToString() == "false")))
                    {
                        //DescartarPedPostPrazo:false
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                
                                if (value.IsNullOrEmpty()) continue;
                                
                                switch (op)
                                {
                                    case "==":
                                        {
										var tmpDescartarPedPostPrazo = (bool)value;
                                        query = query.Where(r => r.DescartarPedPostPrazo == tmpDescartarPedPostPrazo);
                                        break;
                                        }
                                    case "!=":
                                        {
                                        var tmpDescartarPedPostPrazo = (bool)value;
                                        query = query.Where(r => r.DescartarPedPostPrazo != tmpDescartarPedPostPrazo);
                                        break;
                                        }
                                }
                            }
                        }
                    }
                    
                    // Same six numeric operators as MetodoCalculo, compared against the projected
                    // 0. The value must unbox to int.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DiasAtrasoPedido"|| e.Value.ToString() == "0")))
                    {
                        //DiasAtrasoPedido:0
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                
                                if (value.IsNullOrEmpty()) continue;
                                
                                switch (op)
                                {
                                    case "==":
                                        {
										var tmpDiasAtrasoPedido = (int)value;
                                        query = query.Where(r => r.DiasAtrasoPedido == tmpDiasAtrasoPedido);
                                        break;
                                        }
                                    case "!=":
                                        {
                                        var tmpDiasAtrasoPedido = (int)value;
                                        query = query.Where(r => r.DiasAtrasoPedido != tmpDiasAtrasoPedido);
                                        break;
                                        }
                                    case "<":
                                        {
                                        var tmpDiasAtrasoPedido = (int)value;
                                        query = query.Where(r => r.DiasAtrasoPedido < tmpDiasAtrasoPedido);
                                        break;
                                        }
                                    case "<=":
                                        {
                                        var tmpDiasAtrasoPedido = (int)value;
                                        query = query.Where(r => r.DiasAtrasoPedido <= tmpDiasAtrasoPedido);
                                        break;
                                        }
                                    case ">":
                                        {
                                        var tmpDiasAtrasoPedido = (int)value;
                                        query = query.Where(r => r.DiasAtrasoPedido > tmpDiasAtrasoPedido);
                                        break;
                                        }
                                    case ">=":
                                        {
                                        var tmpDiasAtrasoPedido = (int)value;
                                        query = query.Where(r => r.DiasAtrasoPedido >= tmpDiasAtrasoPedido);
                                        break;
                                        }
                                }
                            }
                        }
                    }
                    
                    // Same six numeric operators as MetodoCalculo, compared against the projected
                    // 0. The value must unbox to int.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DiasEntregaPedido"|| e.Value.ToString() == "0")))
                    {
                        //DiasEntregaPedido:0
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                
                                if (value.IsNullOrEmpty()) continue;
                                
                                switch (op)
                                {
                                    case "==":
                                        {
										var tmpDiasEntregaPedido = (int)value;
                                        query = query.Where(r => r.DiasEntregaPedido == tmpDiasEntregaPedido);
                                        break;
                                        }
                                    case "!=":
                                        {
                                        var tmpDiasEntregaPedido = (int)value;
                                        query = query.Where(r => r.DiasEntregaPedido != tmpDiasEntregaPedido);
                                        break;
                                        }
                                    case "<":
                                        {
                                        var tmpDiasEntregaPedido = (int)value;
                                        query = query.Where(r => r.DiasEntregaPedido < tmpDiasEntregaPedido);
                                        break;
                                        }
                                    case "<=":
                                        {
                                        var tmpDiasEntregaPedido = (int)value;
                                        query = query.Where(r => r.DiasEntregaPedido <= tmpDiasEntregaPedido);
                                        break;
                                        }
                                    case ">":
                                        {
                                        var tmpDiasEntregaPedido = (int)value;
                                        query = query.Where(r => r.DiasEntregaPedido > tmpDiasEntregaPedido);
                                        break;
                                        }
                                    case ">=":
                                        {
                                        var tmpDiasEntregaPedido = (int)value;
                                        query = query.Where(r => r.DiasEntregaPedido >= tmpDiasEntregaPedido);
                                        break;
                                        }
                                }
                            }
                        }
                    }
                }
            }
        }
        
		/// <summary>
		/// Same filter pipeline as GetStkLojaSortimentoByEntitySearchNoAssociations, with a sort
		/// and a page added.
		/// </summary>
		[StkLojaSortimentoQueryCustomAuthorizationAutoAttribute]
        [Ignore]
        public IQueryable<StkLojaSortimento> GetPagedStkLojaSortimento(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedStkLojaSortimento"))
            {
                AuthorizationResult result = new StkLojaSortimentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            } 
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
	        String whereClause = String.Empty;
            var parameters = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

            var adjustedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (StkLojaSortimento), true);
            
            DbContextExtensions.GetEntityQueryExpression(adjustedEntitySearchList, ref whereClause, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchClause = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jEntitySearchClause.IsNullOrEmpty()) whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jEntitySearchClause;
            }
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
			
			// Sorting by ID_LOJA_SORTIMENTO before projection gives a fixed row order, which Skip
			// and Take need for pages that stay consistent between calls.
			var query = DbContext.STK_LOJA_SORTIMENTO.Where(whereClause, parameters.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.LJV_LOJA_AGRUPAMENTO }).OrderBy(repl => repl.entity0.ID_LOJA_SORTIMENTO).Select(repl => new {temp1 = repl}).Select(repl =>  new StkLojaSortimento() 
										{
											DescLojaSortimento = repl.temp1.entity0.DESC_LOJA_SORTIMENTO, 
											IdLojaAgrupamento = (int?)repl.temp1.entity0Al1.ID_LOJA_AGRUPAMENTO, 
											IdLojaSortimento = repl.temp1.entity0.ID_LOJA_SORTIMENTO, 
											Obs = repl.temp1.entity0.OBS, 
											MetodoCalculo = (Int32)0, 
											MetodoCalculoName = (string)"", 
											FatorProjecao = (Int32)1, 
											PeriodoVenda1Fim = (DateTime)DateTime.Now, 
											PeriodoVenda1Inicio = (DateTime)DateTime.Now, 
											PeriodoVenda2Fim = (DateTime)DateTime.Now, 
											PeriodoVenda2Inicio = (DateTime)DateTime.Now, 
											CoberturaDias = (Int32)0, 
											SomenteProdutosVenda = (Boolean)false, 
											ValidarEstoqueMaximo = (Boolean)false, 
											ValidarEstoqueMinimo = (Boolean)false, 
											DescartarPedidosAtrasados = (Boolean)false, 
											DescartarPedPostPrazo = (Boolean)false, 
											DiasAtrasoPedido = (Int32)0, 
											DiasEntregaPedido = (Int32)0
										});
            
            // The business filter narrows the sorted query before the page is taken.
            SetStkLojaSortimentoBusinessFilter(ref query, entitySearchList);
			
			// Example: skip 20 and take 10 return rows 21 to 30 of the filtered, sorted set. A
			// skip past the end returns an empty page.
			return query.Skip(skip).Take(take);
		}

        
		/// <summary>
		/// Counts matching parent rows right away. It has no jEntitySearch argument and does not
		/// apply SetStkLojaSortimentoBusinessFilter.
		/// </summary>
		[StkLojaSortimentoQueryCustomAuthorizationAutoAttribute]
        [Ignore]
		public Int32 GetStkLojaSortimentoCounting(String serializedEntitySearch)
		{
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkLojaSortimentoCounting"))
            {
                AuthorizationResult result = new StkLojaSortimentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            } 
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
	        String whereClause = String.Empty;
            var parameters = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            var adjustedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (StkLojaSortimento), true);
            
            DbContextExtensions.GetEntityQueryExpression(adjustedEntitySearchList, ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            
            // Count runs the query on the database here, so the result is a number, not a deferred
            // query.
            var query = DbContext.STK_LOJA_SORTIMENTO.Where(whereClause, parameters.ToArray()).Select(entity => new { entity, entityAl1 = entity.LJV_LOJA_AGRUPAMENTO }).Select(repl => 1).Count();
            
            return query;
		}
        
		
        /// <summary>
        /// Called by the base submit for parent Update entries. It applies the change to the shared
        /// context with no original values and no parent.
        /// </summary>
        [StkLojaSortimentoUpdateCustomAuthorizationAutoAttribute]
        [Update]
        public void UpdateStkLojaSortimento(StkLojaSortimento entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateStkLojaSortimento"))
            {
                AuthorizationResult result = new StkLojaSortimentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            } 
            
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Called by the base submit for parent Insert entries. Keys assigned by the database are
        /// loaded back in Submit by RefreshKeys.
        /// </summary>
        [StkLojaSortimentoInsertCustomAuthorizationAutoAttribute]
        [Insert]
        public void InsertStkLojaSortimento(StkLojaSortimento entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertStkLojaSortimento"))
            {
                AuthorizationResult result = new StkLojaSortimentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            } 
            
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Called by the base submit for parent Delete entries, with no parent passed to
        /// ApplyChanges.
        /// </summary>
        [StkLojaSortimentoDeleteCustomAuthorizationAutoAttribute]
        [Delete]
        public void DeleteStkLojaSortimento(StkLojaSortimento entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteStkLojaSortimento"))
            {
                AuthorizationResult result = new StkLojaSortimentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            } 
            
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }
		#endregion

		#region StkLojaSortimentoSku
        /// <summary>
        /// Child operations pass their parent to ApplyChanges, so the change is applied in the
        /// context of that parent.
        /// </summary>
        [StkLojaSortimentoSkuUpdateCustomAuthorizationAutoAttribute]
        [Update]
        public void UpdateStkLojaSortimentoSku(StkLojaSortimentoSku entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateStkLojaSortimentoSku"))
            {
                AuthorizationResult result = new StkLojaSortimentoSkuUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            } 
            
            // Skips the child when its parent is being deleted in the same change set. It applies
            // the change when there is no parent, no current change set, or the parent has any
            // other operation.
            if (entity.StkLojaSortimento.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.StkLojaSortimento) != ChangeOperation.Delete)
            {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.StkLojaSortimento);
            }
        }
        
        /// <summary>
        /// Same parent check as the update: a child insert under a parent being deleted in this set
        /// is not applied.
        /// </summary>
        [StkLojaSortimentoSkuInsertCustomAuthorizationAutoAttribute]
        [Insert]
        public void InsertStkLojaSortimentoSku(StkLojaSortimentoSku entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertStkLojaSortimentoSku"))
            {
                AuthorizationResult result = new StkLojaSortimentoSkuInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            } 
            
            if (entity.StkLojaSortimento.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.StkLojaSortimento) != ChangeOperation.Delete)
            {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.StkLojaSortimento);
            }
        }
        
        /// <summary>
        /// Same parent check: the child delete is not applied when its parent is also being deleted
        /// in this change set.
        /// </summary>
        [StkLojaSortimentoSkuDeleteCustomAuthorizationAutoAttribute]
        [Delete]
        public void DeleteStkLojaSortimentoSku(StkLojaSortimentoSku entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteStkLojaSortimentoSku"))
            {
                AuthorizationResult result = new StkLojaSortimentoSkuDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            } 
            
            if (entity.StkLojaSortimento.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.StkLojaSortimento) != ChangeOperation.Delete)
            {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.StkLojaSortimento);
            }
        }
        #endregion
	}
}

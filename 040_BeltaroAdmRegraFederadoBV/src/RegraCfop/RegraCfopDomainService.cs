/*
 * Exposes LcfRegraCfop to clients as a RIA domain service over a BeltaroFederado Entity Framework
 * context that is either created lazily or passed in. Lookup methods turn a serialized
 * EntitySearch plus an optional single-property test into a dynamic where string, then project one
 * entity set into a lookup type. Writes reach Submit, which records pre-save keys, runs the entity
 * save hook and lets the base class call PersistChangeSet. PersistChangeSet opens a read-committed
 * transaction scope unless the provider is SQLite and saves the context. Submit completes that
 * scope only when the change set has no error.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Regra.Federado.BV.RegraCfop {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Federado.BM;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Reflection;
    
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewRegraCfopDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class RegraCfopDomainService : DomainService, IDataServiceContext {
        


        /// <summary>
        /// Set once the context-taking Initialize has run, so later calls, such as each SubmitData
        /// call that passes a context, skip base initialization and do not rebuild the
        /// authorization context.
        /// </summary>
        private bool _isInitialized;
        
        

        /// <summary>
        /// Used only when the DbContext getter builds a context; the parameterless and headers-only
        /// constructors pass an empty string, and an injected context means it is never read.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Once true, the insert, update and delete methods skip their own attribute authorization
        /// for the rest of this instance's life; each of them sets it after a passing check, and
        /// callers may also preset it.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Handed to the context constructor and to the security helper calls; it is null with the
        /// parameterless and connection-string constructors.
        /// </summary>
        public Dictionary<String, String> Headers { get; set; }

        /// <summary>
        /// Static, so one loaded helper is shared by every instance of the service.
        /// </summary>
        private static ISecurityHelper _securityHelper;

        /// <summary>
        /// Loaded by name through ImplementationHelper on first use; any exception during loading
        /// is swallowed and leaves the field null, so the next access tries again and each caller
        /// has to cope with a null helper.
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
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
		/// Returns the flag computed by the DbContext getter, so it is false until that getter has
		/// created a context; when a context is injected through a constructor the getter never
		/// creates one and the flag stays false.
		/// </summary>
		public bool HasGpeconControl { get { return _hasGpeconControl; } }
		
		
		private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];
		
		private bool _hasGpeconControl;

        /// <summary>
        /// Null until the DbContext getter builds it, unless a constructor received one; Dispose
        /// disposes whichever instance is held, including an injected one.
        /// </summary>
        private Beltaro.Federado.BM.BeltaroFederado _dbContext;

        /// <summary>
        /// Creates the context on first access from the stored connection string and headers and
        /// sets a 180-second command timeout, so constructing the service opens no connection.
        /// </summary>
        protected Beltaro.Federado.BM.BeltaroFederado DbContext {
            get {
                if (_dbContext == null)
                {
                    _dbContext = new Beltaro.Federado.BM.BeltaroFederado(connectionString, Headers); 
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Group control is computed only here, when this getter creates the context.
                    // It needs a positive group id, and for multi-group users that id must also
                    // differ from the IdBeltaro value.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
					
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            // Gives the full display name of the assembly that defines the context type, version
            // and culture parts included.
            return typeof(Beltaro.Federado.BM.BeltaroFederado).Assembly.FullName;
        }

        /// <summary>
        /// Forwards to the context's Database, creating the context first if nothing has touched it
        /// yet.
        /// </summary>
        public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }
		
        /// <summary>
        /// Every constructor funnels into the three-argument one, which only stores values.
        /// </summary>
        public RegraCfopDomainService()
            : this("", null, (Dictionary<string, string>)null)
        {
        }

        public RegraCfopDomainService(String connectionString)
            : this(connectionString, null, (Dictionary<string, string>)null)
        {
        }
        
        public RegraCfopDomainService(Dictionary<String, String> headers)
            : this("", null, headers)
        {
        }
        
        public RegraCfopDomainService(Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<String, String> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Stores its arguments only; a non-null dataContext makes the DbContext getter skip
        /// creation, the timeout setting and the group-control computation.
        /// </summary>
        public RegraCfopDomainService(String connectionString, Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<String, String> headers)
        {
            this.connectionString = connectionString;
			this.Headers = headers;
            this._dbContext = dataContext;
        }

        #region Key mapping
        
        /// <summary>
        /// Read by Submit to decide whether to build key mappings; SaveEntities sets it for the
        /// length of its Submit call and turns it off afterwards.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Filled by Submit with one mapping per saved entity whose key could be read, and returned
        /// by SaveEntities as this same list instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Saves with key mapping switched on.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Returns null, not an empty list, for an empty change set, and initializes nothing in
        /// that case. The list returned is the service's own field, so a caller that keeps it will
        /// see it cleared by the next call on this instance.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, Boolean ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();

            // Clearing before Submit keeps mappings from an earlier call out of this result.
            _keyMappings.Clear();

            _controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));

            // Switching the flag off again keeps later direct Submit calls from producing mappings
            // that no caller collects.
            _controlKeyMapping = false;

            return _keyMappings;
        }
        #endregion Key mapping

        /// <summary>
        /// Gives the framework the total row count of a query by running Count on it against the
        /// database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Runs base initialization only once per instance. Touching DbContext here creates the
        /// context if needed, then turns off proxy creation so queries return plain entity
        /// instances rather than Entity Framework dynamic proxies.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The insert, update and delete methods treat a null authorization context as a
                // reason to run their own attribute check.
                AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Returns the change set the last Submit started with; null before the first Submit, and
        /// it still holds that set after Submit ends.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet() {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Saves only a context that already exists, so with none created it does nothing and still
        /// returns true. A save failure is rethrown as a DomainException whose message
        /// GetCompleteMessage builds with the given prefix; the method returns true or throws,
        /// never false.
        /// </summary>
        [Ignore]
        protected Boolean InvokeSaveChanges() {
            try {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
			} catch (Exception ex) {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
			}
            return true;
		}
		

        /// <summary>
        /// Disposes the held context when disposing is true, also when that context came from a
        /// caller, so a context passed in cannot be used after this service is disposed.
        /// </summary>
        protected override void Dispose(Boolean disposing) {
            if (disposing) {
                if (_dbContext != null) {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
		}

        /// <summary>
        /// Same lazily created context as DbContext, exposed publicly; PersistChangeSet and the
        /// metadata helpers reach it through here.
        /// </summary>
        [Ignore]
        public Beltaro.Federado.BM.BeltaroFederado GetEDM(){
            return DbContext;
        }
        
        /// <summary>
        /// Applies one entity change to the context's tracking through ApplyChanges without saving;
        /// a later SaveCustomChanges or Submit writes it.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Falls back to 0 both when the security helper could not be loaded and when it returns no
        /// id.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Same fallback as CurrentIdBeltaro: 0 without a helper or without an id.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }
        
        /// <summary>
        /// Wraps one entity change as a single-entry change set with id 0 and member changes
        /// flagged. The operation is converted by its name, so ChangeOperation.Update becomes
        /// DomainOperation.Update, and a name with no match makes Enum.Parse throw before anything
        /// is initialized or saved.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            var changeSet = new ChangeSet(new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } });
            // Without a context the parameterless Initialize is used; with one, the guarded
            // override, which initializes only on the first call.
            if (context == null) this.Initialize(); else Initialize(context);
            Submit(changeSet);
        }
        
        /// <summary>
        /// Batches several changes into one change set, so they pass through one Submit and one
        /// PersistChangeSet, and so one transaction scope where one is created. Entry ids follow
        /// list order: three changes get ids 0, 1 and 2.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization, so nothing is touched.
            if (entityChanges.Count == 0) return;
            
            var changedChangeSetEntries = new List<ChangeSetEntry>();
            
            for (var i = 0; i < entityChanges.Count; i++)
            {
                changedChangeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) {HasMemberChanges = true});
            }
            
            var changeSet = new ChangeSet(changedChangeSetEntries);
            if (context == null) this.Initialize(); else Initialize(context);
            Submit(changeSet);
        }
        
        #region Extensibility Method
        /// <summary>
        /// Writes changes staged through AddCustomChanges or the CRUD methods outside Submit; it
        /// opens no transaction scope of its own.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges() {
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Returning false here would make Submit return false before key capture, save hooks or
        /// persistence.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Lets every LcfRegraCfop in the change set react to its own operation before the base
        /// submit runs, which is also before PersistChangeSet opens the transaction scope.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Adm.Regra.Federado.BV.RegraCfop.LcfRegraCfop)) {
                ((Beltaro.Adm.Regra.Federado.BV.RegraCfop.LcfRegraCfop)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity)); 
            }
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries) {
                 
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

        #endregion Extensibility Method

        #region Submit/Save methods

        /// <summary>
        /// Set at the start of each Submit and left in place afterwards; GetChangeSet reads it.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet but completed and disposed in Submit, so it stays open
        /// across the rest of the base submit; it is null between submits and on SQLite.
        /// </summary>
        TransactionScope transactionScope = null;

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Wraps the base submit with key capture, hooks and transaction completion. The order
        /// matters: temporary keys are read before saving and real keys after, and the scope is
        /// completed only after the mappings and the transacted hook, so an exception in either
        /// leaves it uncompleted and disposing it rolls back the enlisted work.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            
            try
            {
                // The adjusted set is both stored for GetChangeSet and used for the rest of the
                // method.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;
                
                // Maps each entity object to its key string as read before saving; entities are
                // matched by the dictionary's default equality, and Add throws for an entity
                // already present, which the catch below turns into a DomainException.
                Dictionary<Object, String> tempEntities = new Dictionary<Object, String>();
                
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Key properties come from the entity's type; a type with none is keyed by
                        // its EntityUniqueKey property instead.
                        List<String> keyProperties = ObjectExtension.GetKeyProperties(entry.Entity.GetType());

                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");

                        // Joins the key values in property order with ':::' between them, so a
                        // two-part key of 7 and 12 reads '7:::12' and a single key of 0 reads '0'.
                        String uniqueKey = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        // An entity whose key string comes out empty gets no mapping at all.
                        if (!uniqueKey.IsNullOrEmpty())
                            tempEntities.Add(entry.Entity, uniqueKey);
                    }
                }

                this.OnSavingChanges(changeSet);
                
                // The base submit authorizes, validates and executes the change set, which calls
                // the insert, update and delete methods below, then calls PersistChangeSet; its
                // result is returned unchanged.
                result = base.Submit(changeSet);
                
                // When the change set records errors, no keys are refreshed, no mappings are built
                // and the scope is not completed, so disposing it below discards the work.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys first, so the key read further down
                        // is the stored one.
                        if ((entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                            ((Entity)entry.Entity).RefreshKeys();
                        
                        if (_controlKeyMapping && tempEntities.ContainsKey(entry.Entity))
                        {
                            Type type = entry.Entity.GetType();
                            
                            List<String> keyProperties = ObjectExtension.GetKeyProperties(type);
                            
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                            
                            // Re-reading the key after the save gives the real value. For an
                            // insert whose key read '0' before and '42' after, the mapping gets
                            // TempValue '0' and RealValue '42'; an update keeps both equal; a
                            // delete gets RealValue null and TempValue equal to the key read now.
                            String uniqueKey = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            
                            // A key that reads empty after saving drops the mapping, even though
                            // one was captured before.
                            if (!uniqueKey.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = type.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == 
                                                ChangeOperation.Delete ? null : uniqueKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == 
                                                ChangeOperation.Insert ? tempEntities[entry.Entity] : uniqueKey
                                });
                            }
                        }
                    }

                    // Runs inside the still-open scope, before it is completed.
                    this.OnTransactedChanges(changeSet);

                    // On SQLite no scope exists, so there is nothing to complete.
                    if (!transactionScope.IsNull())
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
			{
                // Any failure, a DomainException from InvokeSaveChanges included, is rewrapped
                // with the original message and the original's inner exception; the steps after
                // the finally block are then skipped.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing an uncompleted scope aborts its transaction; resetting the field keeps
                // the next Submit from seeing a stale scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // These run after the scope is gone and also when the change set has errors, but not
            // when an exception was thrown.
            this.OnSavedChanges(changeSet);
            
            SaveMedia(changeSet);
            
            return result;
        }

        /// <summary>
        /// Called by the base submit after the change set has been executed. It opens a required,
        /// read-committed ambient scope for the save unless the context's provider name is exactly
        /// SQLite, and gives the transacting hook the base class's change set.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope =
                (GetEDM().ProviderName == "SQLite") ?
                    null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(base.ChangeSet);

            // InvokeSaveChanges returns true or throws, so the base submit never gets false from
            // here.
            var result = InvokeSaveChanges();
            
            return result;
        }

        #endregion Submit/Save methods

                    
        /// <summary>
        /// Runs the IE-suffixed CFOP lookup with no property test and no saved search, so no filter
        /// of its own is applied.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfCodigoFiscalOperacao1> GetAllLookUpLcfCodigoFiscalOperacao1()
        {
            return GetLookUpLcfCodigoFiscalOperacao1(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Uses the saved search without an extra value; the property name still reaches the entity
        /// hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfCodigoFiscalOperacao1> GetLookUpLcfCodigoFiscalOperacao1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfCodigoFiscalOperacao1(propertyName, String.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Builds a filter from the saved search plus an optional property test, converts it into a
        /// where string with parameters, and projects matching CFOP rows into IE-suffixed
        /// properties. Where and Select only compose the query; it executes when the caller
        /// enumerates it.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfCodigoFiscalOperacao1> GetLookUpLcfCodigoFiscalOperacao1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch innerEntitySearch;
            // With no saved search, a fresh search is aimed at the CFOP table so the filter
            // conversion knows its source entity.
            if (!serializedEntitySearch.IsNullOrEmpty())
                innerEntitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                innerEntitySearch = new EntitySearch();
                innerEntitySearch.EdmEntityName = "LCF_CODIGO_FISCAL_OPERACAO";
            }
            
            var entitySearch = innerEntitySearch;
            // The search is relabelled with this lookup's name, whatever name the deserialized
            // search carried.
            entitySearch.EntityName = "LookUpLcfCodigoFiscalOperacao1";
            // The value is deserialized only when both a property name and a serialized value are
            // given; otherwise no extra test is added.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty()) { 
                // Joins the new test to existing expressions with '&&'; on an empty search the
                // test stands alone.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing '%' selects Like, anything else equality: a value of
                // '5%' on CodCfopIE gives Field CodCfopIE, Operator Like, Value '5%'.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                                                                        propertyValue != null && propertyValue is string && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty; 
            var objectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                // Field names of the lookup type are mapped to their data keys before the where
                // string and the parameter list are produced.
                var calculatedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfCodigoFiscalOperacao1), true);
                DbContextExtensions.GetEntityQueryExpression(calculatedFields, ref where, objectParameter);
            }
            
            // An empty filter becomes the expression 'true', which matches every row.
            if (where.IsNullOrEmpty()) where = "true";

            // The string-based Where uses the collected parameters; the projection renames the
            // table columns to the lookup's IE properties.
            var result = DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(where, objectParameter.ToArray()).Select<LCF_CODIGO_FISCAL_OPERACAO, LookUpLcfCodigoFiscalOperacao1>(entity => new LookUpLcfCodigoFiscalOperacao1 { 
                CodCfopIE = entity.COD_CFOP                , DescCfopIE = entity.DESC_CFOP                , IdCfopIE = entity.ID_CFOP                , LxTipoCfopIE = entity.LX_TIPO_CFOP                , NivelCfopIE = entity.NIVEL_CFOP});
            // The entity class may replace or narrow the query through this by-ref hook, with the
            // property name and the search as context.
            LcfRegraCfop.OnLookUpingLookUpLcfCodigoFiscalOperacao1(ref result, propertyName, entitySearch);
            
            return result;
        }
                    
        /// <summary>
        /// Unfiltered form of the EX-suffixed CFOP lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfCodigoFiscalOperacao2> GetAllLookUpLcfCodigoFiscalOperacao2()
        {
            return GetLookUpLcfCodigoFiscalOperacao2(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Saved-search form; no property value is added.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfCodigoFiscalOperacao2> GetLookUpLcfCodigoFiscalOperacao2ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfCodigoFiscalOperacao2(propertyName, String.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Same pipeline and table as the IE lookup, differing only in the lookup name, the
        /// EX-suffixed projection and its own hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfCodigoFiscalOperacao2> GetLookUpLcfCodigoFiscalOperacao2(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch innerEntitySearch;
            // With no saved search, the fresh search targets the same CFOP table as the IE lookup.
            if (!serializedEntitySearch.IsNullOrEmpty())
                innerEntitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                innerEntitySearch = new EntitySearch();
                innerEntitySearch.EdmEntityName = "LCF_CODIGO_FISCAL_OPERACAO";
            }
            
            var entitySearch = innerEntitySearch;
            entitySearch.EntityName = "LookUpLcfCodigoFiscalOperacao2";
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty()) { 
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                                                                        propertyValue != null && propertyValue is string && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty; 
            var objectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var calculatedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfCodigoFiscalOperacao2), true);
                DbContextExtensions.GetEntityQueryExpression(calculatedFields, ref where, objectParameter);
            }
            
            if (where.IsNullOrEmpty()) where = "true";

            var result = DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(where, objectParameter.ToArray()).Select<LCF_CODIGO_FISCAL_OPERACAO, LookUpLcfCodigoFiscalOperacao2>(entity => new LookUpLcfCodigoFiscalOperacao2 { 
                CodCfopEX = entity.COD_CFOP                , DescCfopEX = entity.DESC_CFOP                , IdCfopEX = entity.ID_CFOP                , LxTipoCfopEX = entity.LX_TIPO_CFOP                , NivelCfopEX = entity.NIVEL_CFOP});
            // EX hook, called after the projection and before the query is returned.
            LcfRegraCfop.OnLookUpingLookUpLcfCodigoFiscalOperacao2(ref result, propertyName, entitySearch);
            
            return result;
        }
                    
        /// <summary>
        /// Unfiltered form of the branch tax-regime lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRegimeTributario1> GetAllLookUpLcfRegimeTributario1()
        {
            return GetLookUpLcfRegimeTributario1(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore]
        public IQueryable<LookUpLcfRegimeTributario1> GetLookUpLcfRegimeTributario1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfRegimeTributario1(propertyName, String.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Same filter steps over the tax-regime table, projecting into Filial-suffixed properties.
        /// Unlike the CFOP lookups no entity hook follows, so the query is returned exactly as
        /// built.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRegimeTributario1> GetLookUpLcfRegimeTributario1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch innerEntitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                innerEntitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                innerEntitySearch = new EntitySearch();
                innerEntitySearch.EdmEntityName = "LCF_REGIME_TRIBUTARIO";
            }
            
            var entitySearch = innerEntitySearch;
            entitySearch.EntityName = "LookUpLcfRegimeTributario1";
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty()) { 
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                                                                        propertyValue != null && propertyValue is string && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty; 
            var objectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var calculatedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfRegimeTributario1), true);
                DbContextExtensions.GetEntityQueryExpression(calculatedFields, ref where, objectParameter);
            }
            
            if (where.IsNullOrEmpty()) where = "true";

            var result = DbContext.LCF_REGIME_TRIBUTARIO.Where(where, objectParameter.ToArray()).Select<LCF_REGIME_TRIBUTARIO, LookUpLcfRegimeTributario1>(entity => new LookUpLcfRegimeTributario1 { 
                CodRegimeTributacaoFilial = entity.COD_REGIME_TRIBUTACAO                , DescRegimeTributacaoFilial = entity.DESC_REGIME_TRIBUTACAO                , IdRegimeTributarioFilial = entity.ID_REGIME_TRIBUTARIO});
            
            
            return result;
        }
                    
        /// <summary>
        /// Unfiltered form of the plain tax-regime lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRegimeTributario> GetAllLookUpLcfRegimeTributario()
        {
            return GetLookUpLcfRegimeTributario(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore]
        public IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfRegimeTributario(propertyName, String.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Same source table and filter steps as the branch variant, differing only in the lookup
        /// name and the unsuffixed property names; no hook follows.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch innerEntitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                innerEntitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                innerEntitySearch = new EntitySearch();
                innerEntitySearch.EdmEntityName = "LCF_REGIME_TRIBUTARIO";
            }
            
            var entitySearch = innerEntitySearch;
            entitySearch.EntityName = "LookUpLcfRegimeTributario";
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty()) { 
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                                                                        propertyValue != null && propertyValue is string && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty; 
            var objectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var calculatedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfRegimeTributario), true);
                DbContextExtensions.GetEntityQueryExpression(calculatedFields, ref where, objectParameter);
            }
            
            if (where.IsNullOrEmpty()) where = "true";

            var result = DbContext.LCF_REGIME_TRIBUTARIO.Where(where, objectParameter.ToArray()).Select<LCF_REGIME_TRIBUTARIO, LookUpLcfRegimeTributario>(entity => new LookUpLcfRegimeTributario { 
                CodRegimeTributacao = entity.COD_REGIME_TRIBUTACAO                , DescRegimeTributacao = entity.DESC_REGIME_TRIBUTACAO                , IdRegimeTributario = entity.ID_REGIME_TRIBUTARIO});
            
            
            return result;
        }
                    
        /// <summary>
        /// Unfiltered form of the finalidade lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfFinalidade1> GetAllLookUpLcfFinalidade1()
        {
            return GetLookUpLcfFinalidade1(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore]
        public IQueryable<LookUpLcfFinalidade1> GetLookUpLcfFinalidade1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfFinalidade1(propertyName, String.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Filters the finalidade table and projects id, description and the item-fiscal indicator;
        /// it returns the query without a hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfFinalidade1> GetLookUpLcfFinalidade1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch innerEntitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                innerEntitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                innerEntitySearch = new EntitySearch();
                innerEntitySearch.EdmEntityName = "LCF_FINALIDADE";
            }
            
            var entitySearch = innerEntitySearch;
            entitySearch.EntityName = "LookUpLcfFinalidade1";
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty()) { 
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                                                                        propertyValue != null && propertyValue is string && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty; 
            var objectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var calculatedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfFinalidade1), true);
                DbContextExtensions.GetEntityQueryExpression(calculatedFields, ref where, objectParameter);
            }
            
            if (where.IsNullOrEmpty()) where = "true";

            var result = DbContext.LCF_FINALIDADE.Where(where, objectParameter.ToArray()).Select<LCF_FINALIDADE, LookUpLcfFinalidade1>(entity => new LookUpLcfFinalidade1 { 
                IdFinalidadeItemFiscal = entity.ID_FINALIDADE                , DescFinalidadeItemFiscal = entity.DESC_FINALIDADE                , IndicaItemFiscal = entity.INDICA_ITEM_FISCAL});
            
            
            return result;
        }
                    
        /// <summary>
        /// Unfiltered form of the country lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
        {
            return GetLookUpGeoPais(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpGeoPais(propertyName, String.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Filters the country table and projects id, description and abbreviation; by the '%' rule
        /// a description value such as 'BR%' becomes a Like test.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPais(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch innerEntitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                innerEntitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                innerEntitySearch = new EntitySearch();
                innerEntitySearch.EdmEntityName = "GEO_PAIS";
            }
            
            var entitySearch = innerEntitySearch;
            entitySearch.EntityName = "LookUpGeoPais";
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty()) { 
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                                                                        propertyValue != null && propertyValue is string && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty; 
            var objectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var calculatedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoPais), true);
                DbContextExtensions.GetEntityQueryExpression(calculatedFields, ref where, objectParameter);
            }
            
            if (where.IsNullOrEmpty()) where = "true";

            var result = DbContext.GEO_PAIS.Where(where, objectParameter.ToArray()).Select<GEO_PAIS, LookUpGeoPais>(entity => new LookUpGeoPais { 
                IdPais = entity.ID_PAIS                , DescPais = entity.DESC_PAIS                , SiglaPais = entity.SIGLA_PAIS});
            
            
            return result;
        }
                    
        /// <summary>
        /// Unfiltered form of the fiscal-indicator lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfIndicadorFiscalPfj> GetAllLookUpLcfIndicadorFiscalPfj()
        {
            return GetLookUpLcfIndicadorFiscalPfj(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore]
        public IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfIndicadorFiscalPfj(propertyName, String.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Filters the fiscal-indicator table and projects only its id and description.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch innerEntitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                innerEntitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                innerEntitySearch = new EntitySearch();
                innerEntitySearch.EdmEntityName = "LCF_INDICADOR_FISCAL_PFJ";
            }
            
            var entitySearch = innerEntitySearch;
            entitySearch.EntityName = "LookUpLcfIndicadorFiscalPfj";
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty()) { 
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                                                                        propertyValue != null && propertyValue is string && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty; 
            var objectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var calculatedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfIndicadorFiscalPfj), true);
                DbContextExtensions.GetEntityQueryExpression(calculatedFields, ref where, objectParameter);
            }
            
            if (where.IsNullOrEmpty()) where = "true";

            var result = DbContext.LCF_INDICADOR_FISCAL_PFJ.Where(where, objectParameter.ToArray()).Select<LCF_INDICADOR_FISCAL_PFJ, LookUpLcfIndicadorFiscalPfj>(entity => new LookUpLcfIndicadorFiscalPfj { 
                IdIndicadorFiscalPfj = entity.ID_INDICADOR_FISCAL_PFJ                , DescIndicadorFiscalPfj = entity.DESC_INDICADOR_FISCAL_PFJ});
            
            
            return result;
        }
                    
        /// <summary>
        /// Unfiltered form of the branch fiscal-indicator lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfIndicadorFiscalPfj1> GetAllLookUpLcfIndicadorFiscalPfj1()
        {
            return GetLookUpLcfIndicadorFiscalPfj1(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore]
        public IQueryable<LookUpLcfIndicadorFiscalPfj1> GetLookUpLcfIndicadorFiscalPfj1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfIndicadorFiscalPfj1(propertyName, String.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Same table as the previous lookup, projected into Filial-suffixed properties under its
        /// own lookup name, so the field-key mapping resolves against this type.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfIndicadorFiscalPfj1> GetLookUpLcfIndicadorFiscalPfj1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch innerEntitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                innerEntitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                innerEntitySearch = new EntitySearch();
                innerEntitySearch.EdmEntityName = "LCF_INDICADOR_FISCAL_PFJ";
            }
            
            var entitySearch = innerEntitySearch;
            entitySearch.EntityName = "LookUpLcfIndicadorFiscalPfj1";
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty()) { 
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                                                                        propertyValue != null && propertyValue is string && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty; 
            var objectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var calculatedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfIndicadorFiscalPfj1), true);
                DbContextExtensions.GetEntityQueryExpression(calculatedFields, ref where, objectParameter);
            }
            
            if (where.IsNullOrEmpty()) where = "true";

            var result = DbContext.LCF_INDICADOR_FISCAL_PFJ.Where(where, objectParameter.ToArray()).Select<LCF_INDICADOR_FISCAL_PFJ, LookUpLcfIndicadorFiscalPfj1>(entity => new LookUpLcfIndicadorFiscalPfj1 { 
                IdIndicadorFiscalPfjFilial = entity.ID_INDICADOR_FISCAL_PFJ                , DescIndicadorFiscalPfjFilial = entity.DESC_INDICADOR_FISCAL_PFJ});
            
            
            return result;
        }
                    
        /// <summary>
        /// Unfiltered form of the unsuffixed CFOP lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetAllLookUpLcfCodigoFiscalOperacao()
        {
            return GetLookUpLcfCodigoFiscalOperacao(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfCodigoFiscalOperacao(propertyName, String.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Unsuffixed CFOP lookup over the same table as the IE and EX variants, followed by its
        /// own entity hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch innerEntitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                innerEntitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                innerEntitySearch = new EntitySearch();
                innerEntitySearch.EdmEntityName = "LCF_CODIGO_FISCAL_OPERACAO";
            }
            
            var entitySearch = innerEntitySearch;
            entitySearch.EntityName = "LookUpLcfCodigoFiscalOperacao";
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty()) { 
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                                                                        propertyValue != null && propertyValue is string && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty; 
            var objectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var calculatedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfCodigoFiscalOperacao), true);
                DbContextExtensions.GetEntityQueryExpression(calculatedFields, ref where, objectParameter);
            }
            
            if (where.IsNullOrEmpty()) where = "true";

            var result = DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(where, objectParameter.ToArray()).Select<LCF_CODIGO_FISCAL_OPERACAO, LookUpLcfCodigoFiscalOperacao>(entity => new LookUpLcfCodigoFiscalOperacao { 
                CodCfop = entity.COD_CFOP                , DescCfop = entity.DESC_CFOP                , IdCfop = entity.ID_CFOP                , LxTipoCfop = entity.LX_TIPO_CFOP                , NivelCfop = entity.NIVEL_CFOP});
            LcfRegraCfop.OnLookUpingLookUpLcfCodigoFiscalOperacao(ref result, propertyName, entitySearch);
            
            return result;
        }
                    
        /// <summary>
        /// Unfiltered form of the operation lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
        {
            return GetLookUpLcfOperacao(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfOperacao(propertyName, String.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Filters the operation table and projects id, description, inactive flag and operation
        /// type.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch innerEntitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                innerEntitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                innerEntitySearch = new EntitySearch();
                innerEntitySearch.EdmEntityName = "LCF_OPERACAO";
            }
            
            var entitySearch = innerEntitySearch;
            entitySearch.EntityName = "LookUpLcfOperacao";
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty()) { 
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                                                                        propertyValue != null && propertyValue is string && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty; 
            var objectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var calculatedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfOperacao), true);
                DbContextExtensions.GetEntityQueryExpression(calculatedFields, ref where, objectParameter);
            }
            
            if (where.IsNullOrEmpty()) where = "true";

            var result = DbContext.LCF_OPERACAO.Where(where, objectParameter.ToArray()).Select<LCF_OPERACAO, LookUpLcfOperacao>(entity => new LookUpLcfOperacao { 
                IdOperacao = entity.ID_OPERACAO                , DescOperacao = entity.DESC_OPERACAO                , Inativo = entity.INATIVO                , LxTipoOperacao = entity.LX_TIPO_OPERACAO});
            
            
            return result;
        }
                    
        /// <summary>
        /// Unfiltered form of the operation-finalidade lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfOperacaoFinalidade(propertyName, String.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Projects each operation-finalidade link through its two navigations, so each result row
        /// pairs one finalidade with one operation.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch innerEntitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                innerEntitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                innerEntitySearch = new EntitySearch();
                innerEntitySearch.EdmEntityName = "LCF_OPERACAO_FINALIDADE";
            }
            
            var entitySearch = innerEntitySearch;
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty()) { 
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                                                                        propertyValue != null && propertyValue is string && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty; 
            var objectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var calculatedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfOperacaoFinalidade), true);
                DbContextExtensions.GetEntityQueryExpression(calculatedFields, ref where, objectParameter);
            }
            
            if (where.IsNullOrEmpty()) where = "true";

            var result = DbContext.LCF_OPERACAO_FINALIDADE.Where(where, objectParameter.ToArray()).Select<LCF_OPERACAO_FINALIDADE, LookUpLcfOperacaoFinalidade>(entity => new LookUpLcfOperacaoFinalidade { 
                IdFinalidade = entity.LCF_FINALIDADE.ID_FINALIDADE                , DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE                , IdOperacao = entity.LCF_OPERACAO.ID_OPERACAO                , DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO                , Inativo = entity.LCF_OPERACAO.INATIVO                , LxTipoOperacao = entity.LCF_OPERACAO.LX_TIPO_OPERACAO});
            
            // When the lookup is keyed by a finalidade field, the operation fields are blanked to
            // defaults and duplicates dropped, so each finalidade appears once: links (3, op 1)
            // and (3, op 2) both become (3, 0, '', false, 0) and Distinct keeps one. Any other
            // property name keeps one row per link.
            if (propertyName.InList(new String[] {"IdFinalidade","DescFinalidade"})) {
                result = result.Select(r => new LookUpLcfOperacaoFinalidade{ IdFinalidade = r.IdFinalidade, DescFinalidade = r.DescFinalidade, IdOperacao = default(short), DescOperacao = "", Inativo = default(bool), LxTipoOperacao = default(byte) }).Distinct();
            }
            
            return result;
        }
                    
        /// <summary>
        /// Delegates to EntityFilterHelper with this service's context, creating the context if
        /// needed.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }
                    
        /// <summary>
        /// Serializes the list built by GetMetaDataObject to a string; an unmatched entity name
        /// gives a serialized empty list.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }
		
		/// <summary>
		/// Describes LcfRegraCfop only when asked for by its full type name; any other name returns
		/// an empty list. The entry names the clear, paged-query and counting methods, and reads
		/// its table name and properties from the type's functional points, with forceAll passed
		/// through.
		/// </summary>
		[Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var entityHierarchy = new List<BeltaroEntityReferenceInfo>();
            
            if (entityName.InList(new string []{"Beltaro.Adm.Regra.Federado.BV.RegraCfop.LcfRegraCfop"}))
            { 
                entityHierarchy.Add(new BeltaroEntityReferenceInfo { ClassName = "LcfRegraCfop", NameSpace = "Beltaro.Adm.Regra.Federado.BV.RegraCfop", HasQuickSearch = false, ParentClassName = null, DisplayName = "LcfRegraCfop", ClearMethodName = "ClearLcfRegraCfop", QueryMethodName = "GetPagedLcfRegraCfop", CountingMethodName = "GetLcfRegraCfopCounting", EdmEntityName = typeof(LcfRegraCfop).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(LcfRegraCfop).GetFunctionalPoints(false, forceAll)});
                
            }
            
            return entityHierarchy;
        }
		
		/// <summary>
		/// Returns a two-element array holding a fixed key and the text of an embedded resource
		/// from this assembly; erp true picks the ERP resource, false the mobile one.
		/// </summary>
		[Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new String[] { "AdmRegraFederado_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new String[] { "AdmRegraFederado_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }
		
        /// <summary>
        /// Same key-plus-resource pair as GetClientDomains, here for the client service definition.
        /// </summary>
        [Ignore]
        public String[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new String[] { "AdmRegraFederado_RegraCfopClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.RegraCfopClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new String[] { "AdmRegraFederado_regraCfopService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.regraCfopService.res", Assembly.GetExecutingAssembly()) };
            }
        }
        /// <summary>
        /// Returns an empty array whatever the flag or entity name.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(String entityName, bool erp)
        {
            if (erp)
            {
                return new String[] {  };
            }
            else
            {
                return new String[] {  };
            }
        }
        /// <summary>
        /// Also returns an empty array for any input.
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(String entityName, bool erp)
        {
            if (erp)
            {
                return new String[] {  };
            }
            else
            {
                return new String[] {  };
            }
        }
		
		/// <summary>
		/// Returns a one-element list holding a new LcfRegraCfop built with false.
		/// </summary>
		[Ignore]
        public IEnumerable<LcfRegraCfop> ClearLcfRegraCfop()
        {
            var returnEntity = new List<LcfRegraCfop>();

            returnEntity.Add(new LcfRegraCfop(false));
            
            return returnEntity;
        }
        
        
        
        /// <summary>
        /// Turns the context's disabled-filter columns for LCF_REGRA_CFOP into pairs of
        /// 'LcfRegraCfop|Property' and 'LcfRegraCfop|TABLE.COLUMN' entries for five known columns.
        /// If only INATIVO is disabled, the result is 'LcfRegraCfop|Inativo' and
        /// 'LcfRegraCfop|LCF_REGRA_CFOP.INATIVO'; other columns are ignored, and an empty list
        /// means nothing is excluded.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var result = new List<string>();
            
            var excludedFilters = this.GetEDM().GetFilteringDisabledList("LCF_REGRA_CFOP");
            if (excludedFilters.Length > 0)
            {
                if(excludedFilters.Contains("LCF_REGRA_CFOP.DATA_FINAL_VIGENCIA"))
                {
                    result.Add("LcfRegraCfop|DataFinalVigencia");
                    result.Add("LcfRegraCfop|LCF_REGRA_CFOP.DATA_FINAL_VIGENCIA");
                }
                if(excludedFilters.Contains("LCF_REGRA_CFOP.DATA_INICIO_VIGENCIA"))
                {
                    result.Add("LcfRegraCfop|DataInicioVigencia");
                    result.Add("LcfRegraCfop|LCF_REGRA_CFOP.DATA_INICIO_VIGENCIA");
                }
                if(excludedFilters.Contains("LCF_REGRA_CFOP.ID_REGRA_CFOP"))
                {
                    result.Add("LcfRegraCfop|IdRegraCfop");
                    result.Add("LcfRegraCfop|LCF_REGRA_CFOP.ID_REGRA_CFOP");
                }
                if(excludedFilters.Contains("LCF_REGRA_CFOP.INATIVO"))
                {
                    result.Add("LcfRegraCfop|Inativo");
                    result.Add("LcfRegraCfop|LCF_REGRA_CFOP.INATIVO");
                }
                if(excludedFilters.Contains("LCF_REGRA_CFOP.PONTUACAO"))
                {
                    result.Add("LcfRegraCfop|Pontuacao");
                    result.Add("LcfRegraCfop|LCF_REGRA_CFOP.PONTUACAO");
                }
            }
            
            return result;
        }

        /// <summary>
        /// Caches a serialized search under the id's string form so later calls can refer to it by
        /// id; the 8 is handed to WebCacheHelper as given.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes the cached search stored under the id's string form.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Reads the cached search by id; an entry that is missing or is not a string reaches the
        /// search method as null through the 'as' cast.
        /// </summary>
        [Ignore]
        public IQueryable<LcfRegraCfop> GetLcfRegraCfopByEntitySearchId(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLcfRegraCfopByEntitySearch(serializedEntitySearch, "");
        }
        
        /// <summary>
        /// Same cache read as above, handed to the no-associations search.
        /// </summary>
        [Ignore]
        public IQueryable<LcfRegraCfop> GetLcfRegraCfopByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLcfRegraCfopByEntitySearchNoAssociations(serializedEntitySearch, "");
        }


        /// <summary>
        /// Builds a search list from the example entity through
        /// EntitySearch.ReadQueryFromEntityObject, serializes it and runs the regular entity
        /// search.
        /// </summary>
        [Ignore]
        public IQueryable<LcfRegraCfop> GetLcfRegraCfopByExample(LcfRegraCfop entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLcfRegraCfopByEntitySearch(serializedEntitySearch, "");
        }
                    
        /// <summary>
        /// Same as GetLcfRegraCfopByExample, but through the no-associations search.
        /// </summary>
        [Ignore]
        public IQueryable<LcfRegraCfop> GetLcfRegraCfopByExampleNoAssociations(LcfRegraCfop entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLcfRegraCfopByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        

        /// <summary>
        /// Builds a single-expression search IdRegraCfop == idRegraCfop, serializes it and takes
        /// the first match from the no-associations search, so it returns null when no rule has
        /// that id.
        /// </summary>
        [Ignore]
        public LcfRegraCfop GetLcfRegraCfopByKey(long idRegraCfop)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch innerSearch = new EntitySearch("LcfRegraCfop");
            innerSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdRegraCfop"));    
            innerSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));    
            innerSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idRegraCfop));
            entitySearch.Add(innerSearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLcfRegraCfopByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r)
                .FirstOrDefault();
        }



        /// <summary>
        /// Runs the update attribute's check itself when IsSecure is false and the call is not the
        /// current framework operation named UpdateLcfRegraCfop, or when there is no authorization
        /// context; any result other than Allowed throws a DomainException carrying the result's
        /// message.
        /// </summary>
        [Beltaro.Adm.Regra.Federado.BV.RegraCfop.LcfRegraCfopUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLcfRegraCfop(LcfRegraCfop entity)
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null &&
                ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateLcfRegraCfop"))
            {
                var result = new LcfRegraCfopUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                
                // Marks the instance as checked, so later calls on it, of any of the three
                // operations, skip the attribute check.
                IsSecure = true;
            }

            // Applies the entity as an update with no original; nothing is written until the next
            // save.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }
                    
        /// <summary>
        /// Same guard as the update method, using the insert attribute and operation name.
        /// </summary>
        [Beltaro.Adm.Regra.Federado.BV.RegraCfop.LcfRegraCfopInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLcfRegraCfop(LcfRegraCfop entity)
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null &&
                ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertLcfRegraCfop"))
            {
                var result = new LcfRegraCfopInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                
                IsSecure = true;
            }
            
            // Only stages the insert in the context; Submit's persistence step writes it and then
            // refreshes its key.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }
                    
        /// <summary>
        /// Same guard, using the delete attribute; once any of the three methods has set IsSecure,
        /// this check is skipped too.
        /// </summary>
        [Beltaro.Adm.Regra.Federado.BV.RegraCfop.LcfRegraCfopDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLcfRegraCfop(LcfRegraCfop entity)
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null &&
                ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteLcfRegraCfop"))
            {
                var result = new LcfRegraCfopDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                
                IsSecure = true;
            }
            
            // Stages the delete; during key mapping a deleted entity gets a null RealValue.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

    }
}


#pragma warning restore 1591

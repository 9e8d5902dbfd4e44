 /*
  * Provides a domain service over the BeltaroOperacional context that answers lookup and search
  * queries for StkRomaneioItem and StkRomaneioItemDetalhes and submits change sets for them.
  * Writes enter through Submit, either from the hosting pipeline or from SaveEntities and
  * SubmitData, which wrap entities into ChangeSetEntry lists. Submit first prunes the set in
  * AdjustHierarchyForSaving. It then lets the base pipeline call the Insert, Update and Delete
  * methods and PersistChangeSet, records key mappings, and completes the TransactionScope that
  * PersistChangeSet opened. Reads build an EntitySearch and turn it into a string predicate or a
  * chain of LINQ Where calls, returning deferred IQueryable results bound to DbContext. The
  * context is created lazily on first use, is shared by every method of one instance, and is
  * disposed together with the service.
  */
 using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Resources;
using System.ServiceModel;
using System.Data;
using System.Data.Entity.Validation;
using Beltaro.Data;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Xsl;
using System.Transactions;
using System.Data.Entity;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar
{
    /// <summary>
    /// Provides Domain Services for the select entities.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaSaldoRetornarDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaSaldoRetornarDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Set once by Initialize(DomainServiceContext). Later calls, such as the ones SubmitData
        /// makes on every submit, then skip base initialization and keep the first
        /// AuthorizationContext.
        /// </summary>
        bool _isInitialized = false;
        /// <summary>
        /// Gets or sets a indicating if the service executes custom authorization.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the BeltaroOperacional constructor only when DbContext creates the context
        /// itself. The parameterless and headers-only constructors leave it as an empty string, and
        /// it has no effect when a context was supplied to a constructor.
        /// </summary>
        string connectionString;
        /// <summary>
        /// Gets or sets the HTTP header information from client requests.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Static, so one loaded helper is shared by every instance of the service in the process;
        /// it stays null until a load succeeds.
        /// </summary>
        static ISecurityHelper _securityHelper;
        /// <summary>
        /// Gets the SecurityHelper instance
        /// </summary>
        [Ignore]
        static ISecurityHelper SecurityHelper
        {
        	// Loads the helper lazily through ImplementationHelper by the names given below. Any
        	// exception during loading is swallowed and the field stays null, so this access
        	// returns null and the next access tries again. CurrentIdBeltaro, CurrentIdGpEcon and
        	// CurrentIdFiliais check for that null case before calling the helper.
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
        /// <summary>
        /// Assigned only when DbContext builds the context itself. It therefore reads false until
        /// DbContext has been accessed once, and it stays false when the context was passed to a
        /// constructor.
        /// </summary>
        bool _hasGpeconControl;
        /// <summary>
        /// Gets the flag indicating if exists control of the gpecon access for the model context.
        /// </summary>
        public bool HasGpeconControl
        {
            // Reads the field without touching DbContext, so a caller that needs the computed
            // value must access DbContext, or call Initialize (which does), before reading it.
            get
            {
                return _hasGpeconControl;
            }
        }
        
        /// <summary>
        /// Gets or sets the domain service entity framework context.
        /// </summary>
        BeltaroOperacional _dbContext;
        /// <summary>
        /// Creates the context on first access and reuses it afterwards. A context given to the
        /// constructor is returned as is, which skips the timeout and gpecon setup done below.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get 
            {

                if (_dbContext == null)
                {
                            // Builds the context from connectionString and Headers, then sets
                            // CommandTimeout on the underlying ObjectContext. The timeout is
                            // measured in seconds, so commands through this context may run up to
                            // 180 seconds before failing.
                            _dbContext = new BeltaroOperacional(connectionString, Headers);
                            ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                            // Gpecon control applies only when IdGpecon is positive and the user
                            // is either not multi-gpecon or is bound to a gpecon that differs from
                            // IdBeltaro. For example, IdGpecon 3 with IdBeltaro 3 on a
                            // multi-gpecon user gives false.
                            _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext; 
            }
        }
        /// <summary>
        /// Gets a string containing the model assembly name for the domain service implementation.
        /// </summary>
        public string GetModelAssemblyName()
        {
            // Returns the full display name (name, version, culture and public key token) of the
            // assembly that defines BeltaroOperacional, not of the assembly holding this service.
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Gets the database for the domain service implementation.
        /// </summary>
        public Database Database
        {
            get
            {
                // Goes through DbContext, so reading Database creates the context if none exists
                // yet.
                return DbContext.Database;
            }
        }
        /// <summary>
        /// Represents the domain service for the select entities.
        /// </summary>
        public ConsultaSaldoRetornarDomainService() : this("", null, null)
        {                        
        }

        /// <summary>
        /// Represents the domain service for the select entities.
        /// </summary>
        /// <param name="connectionString">Nome da connectionString ou completa</param>
        public ConsultaSaldoRetornarDomainService(string connectionString) : this(connectionString, null, null)
        {                        
        }

        /// <summary>
        /// Represents the domain service for the select entities.
        /// </summary>
        /// <param name="headers">HTTP request headers</param>
        public ConsultaSaldoRetornarDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// Represents the domain service for the select entities.
        /// </summary>
        /// <param name="dataContext">BeltaroOperacional context</param>
        /// <param name="headers">HTTP request headers</param>
        public ConsultaSaldoRetornarDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Represents the domain service for the select entities.
        /// </summary>
        /// <param name="connectionString">Nome da connectionString ou completa</param>
        /// <param name="dataContext">BeltaroOperacional context</param>
        /// <param name="headers">HTTP request headers</param>
        public ConsultaSaldoRetornarDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            // Every constructor ends here, and nothing is opened yet. With dataContext null,
            // DbContext creates a context on first use. With a context passed in, that instance is
            // used as is and is later disposed by Dispose.
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Convenience overload that always turns key mapping on, so the returned list carries
            // the before and after keys of each saved entity.
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty list, without initializing the
            // service. A non-empty list can still return an empty list when no entity yields a
            // key, so callers must handle both results.
            if (changeSetEntries.Count == 0) return null;
			this.Initialize();
            // _keyMappings is one list owned by the instance and returned directly. Clearing it
            // here also empties any list returned by an earlier call, so callers that keep results
            // across calls should copy them.
            _keyMappings.Clear();
            // Submit reads this flag to decide whether to capture keys, so it is set before Submit
            // and reset afterwards. If Submit throws, the reset below does not run, and the flag
            // keeps this value until the next SaveEntities call assigns it again.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            // Executes the count against the database immediately through Queryable.Count,
            // returning the total of the query as composed so far.
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes initialization happen once per instance. Only the first context
            // passed in is used, and contexts passed in later calls are ignored.
            if (!_isInitialized) {
                base.Initialize(context);
                // After the authorization context is built, the following statement reads
                // DbContext, creating the context if needed and so computing HasGpeconControl. It
                // then turns off proxy creation, so entities materialized by this context are
                // plain entity types rather than Entity Framework dynamic proxies.
                AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                // Set last, so if base.Initialize or context creation throws, the next call runs
                // the whole initialization again.
                _isInitialized = true;
            }
        }
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// True only while SaveEntities is running Submit. SubmitData does not set it, so its
        /// submits normally collect no key mappings.
        /// </summary>
        bool _controlKeyMapping = false;
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the change set produced by AdjustHierarchyForSaving and is exposed by
        /// GetChangeSet. It is assigned even when the validation hook then stops the submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Spans two methods. PersistChangeSet opens the scope during base.Submit, and Submit
        /// completes and disposes it and clears the field, so it is null between submits.
        /// </summary>
        TransactionScope transactionScope = null;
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

                // Does nothing when the context was never created, since no changes can then be
                // tracked in it, and still reports true.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                // Any failure, including entity validation errors thrown by SaveChanges, is
                // rethrown as a DomainException whose message comes from GetCompleteMessage with
                // the given prefix. The original exception is not attached as its inner exception.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // The context is disposed whether it was created here or passed to a constructor. A
            // caller that supplied its own context must not use it after disposing the service.
            if (disposing)
            {
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            // Returns the same instance as DbContext, so calling it creates the context if it does
            // not exist yet.
            return DbContext;
        }
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Delegates to the entity's own ApplyChanges with the shared context, passing the
            // original entity and the operation through unchanged.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        int CurrentIdBeltaro(string connection)
        {
            // These three helpers return neutral values when no security helper could be loaded: 0
            // for ids and an empty array for branches. A null answer from the helper is mapped to
            // the same neutral values.
            if (SecurityHelper.IsNull()) return 0;
            // The connection string is passed to the helper together with Headers, while the
            // gpecon and branch lookups below use Headers alone.
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull()) return new int[] {};
            // Both the missing-helper case and a null answer give a new empty array, never null,
            // so callers can iterate the result directly.
            return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[] {};
        }

        #region Funções para submeter alterações sem o RIA DomainService
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps one entity in a ChangeSetEntry with id 0. The operation is converted by name
            // through Enum.Parse, so every ChangeOperation value used here needs a DomainOperation
            // member with the same name, or Parse throws ArgumentException. HasMemberChanges is
            // forced to true whatever actually differs between the two entities.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { 
                                                                new ChangeSetEntry( 0, changedEntity, originalEntity, 
                                                                (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) 
                                                                { HasMemberChanges = true } 
                                                            };
            // Chooses the initializer by context. With null the parameterless Initialize is used;
            // otherwise Initialize(context) runs, which only takes effect on the first call for
            // this instance.
            if (context == null) this.Initialize();
            else this.Initialize(context);
            // _controlKeyMapping is not set on this path, so Submit captures keys only if the flag
            // is already true.
            this.Submit(new ChangeSet(entries));
        }
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization, so nothing is submitted and no context
            // is created.
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            // Entry ids are the list indexes, so three changes get ids 0, 1 and 2, and each entry
            // has a distinct id within the set. The operation name must match a DomainOperation
            // member, as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                                (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                                { HasMemberChanges = true });

            }
            if (context == null) this.Initialize();
            else this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }
        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves through InvokeSaveChanges without going through Submit. No TransactionScope is
            // opened by this class on this path, and no hierarchy adjustment or key mapping takes
            // place.
            InvokeSaveChanges();
        }

        #endregion

        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        void OnSavingChanges(ChangeSet changeSet)
        {
        }


        void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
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
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Prunes the change set before submitting it. ctrlAdjust records whether anything was
            // adjusted; only then is a new ChangeSet built, and otherwise the same object is
            // returned.
            bool ctrlAdjust = false;
            // Picks entries whose entity is exactly of the class named StkRomaneioItem and that
            // carry no association data. A subtype with another name fails the GetType().Name
            // test. ToList fixes the matches first, so the loop works on a stable list while each
            // item receives the whole change set.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItem && e.Entity.GetType().Name == "StkRomaneioItem" && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                // The item decides what to adjust; a true result from any item marks the set for
                // rebuilding.
                if (((StkRomaneioItem)entry.Entity).AdjustHierarchyForSaving(entry, changeSet)) if (!ctrlAdjust) ctrlAdjust = true;
            }
            // Every detail entry with no association data and a real operation is neutralized by
            // setting its operation to None. Example: a set with one updated item and two inserted
            // details, none carrying associations, ends with both details at None and ctrlAdjust
            // true.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItemDetalhes && e.Entity.GetType().Name == "StkRomaneioItemDetalhes" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;
                if (!ctrlAdjust) ctrlAdjust = true;
            }
            // Rebuilds the set from entries whose operation is not None, which drops the
            // neutralized details and any other None entries. In the example above, only the item
            // remains.
            if (ctrlAdjust) changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
            return changeSet;
        }
        public override bool Submit(ChangeSet changeSet)
        {

            // Runs the save in this order: adjust, validate, capture keys, run the base pipeline,
            // refresh keys and build mappings, complete the transaction, then run the post-save
            // steps after the try block.
            bool result = false;
            try
            {
                // The adjusted set replaces the parameter and is stored in currentChangeSet.
                // GetChangeSet and every later step see the pruned entries, not the ones passed
                // in.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                // A false result from the validation hook returns false before anything is saved.
                // The finally block still runs, and OnSavedChanges and SaveMedia are skipped.
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }
                // Keyed by the entity object itself and holding the key string read before saving.
                // Later this value is set beside the key read after the database has assigned
                // generated values.
                var TempKeyMapping = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Builds a composite key string from the entity's key properties, falling
                        // back to the EntityUniqueKey property when the type declares none. Values
                        // are joined with ':::', so keys IdSku 10 and IdStkDeposito 2 give
                        // '10:::2'.
                        List<string> pkProperties = entry.Entity.GetType().GetKeyProperties();
                        if (pkProperties.Count == 0) pkProperties.Add("EntityUniqueKey");
                        string PK = string.Join(":::", pkProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Entities whose joined key is empty are not recorded and so get no
                        // mapping later. Dictionary.Add throws on a repeated key, so the same
                        // entity instance appearing in two entries makes the submit fail with a
                        // DomainException.
                        if (!PK.IsNullOrEmpty())
                            TempKeyMapping.Add(entry.Entity, PK);
                    }
                }


                OnSavingChanges(changeSet);
                // base.Submit runs the domain service pipeline over the set. That pipeline calls
                // the Insert, Update and Delete methods of this class and then PersistChangeSet,
                // where the transaction is opened and the changes are saved.
                result = base.Submit(changeSet);
                // Post-save work runs only when the change set reports no errors. With errors, the
                // scope is never completed, so disposing it in the finally block rolls the
                // transaction back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys first, so the key read again below
                        // reflects what RefreshKeys sets after the save.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        // Only entities captured before the save get a mapping, and only while
                        // mapping is enabled.
                        if (_controlKeyMapping && TempKeyMapping.ContainsKey(entry.Entity))
                        {
                            Type objType = entry.Entity.GetType();
                            List<string> pkProperties = objType.GetKeyProperties();
                            if (pkProperties.Count == 0) pkProperties.Add("EntityUniqueKey");
                            string PK = string.Join(":::", pkProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            // RealValue is null for deletes and the current key otherwise.
                            // TempValue is the pre-save key for inserts and the current key
                            // otherwise. Example: an insert read as '0' before saving and '17'
                            // after gives TempValue '0' and RealValue '17', and an update of '5'
                            // gives '5' for both.
                            if (!PK.IsNullOrEmpty())
                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = objType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : PK,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)TempKeyMapping[entry.Entity] : PK
                                });
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Complete is called only on this success path, and only when PersistChangeSet
                    // created a scope; for SQLite there is none to complete.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Any exception, including one from base.Submit or from key mapping, is rethrown
                // as a DomainException. It carries the original message and the original
                // exception's inner exception, not the original exception itself.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Always disposes and clears the scope. A scope left uncompleted by an exception
                // or a failed change set rolls back, and the next submit starts with no scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // These run after the scope has been disposed, so they are outside the transaction.
            // They are reached only when no exception was thrown and validation passed.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return result;

        }

        protected override bool PersistChangeSet()
        {
            // Called by base.Submit. It opens a TransactionScope with Required, which joins an
            // ambient transaction if one exists, at ReadCommitted isolation. When ProviderName is
            // 'SQLite' no scope is created and the save runs without one. The scope is left open
            // on return, and Submit completes and disposes it.
            transactionScope = (GetEDM() as BeltaroOperacional).ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);
            // Runs inside the new scope after the transacting hook. A save failure surfaces as a
            // DomainException that propagates through base.Submit into the catch block of Submit.
            bool result = InvokeSaveChanges();
            return result;
        }



        /// <summary>
        /// Consulta LookUpStkRomaneio ou LookUpStkRomaneio DataCollection
        /// </summary>
        [Ignore]
        public IQueryable<LookUpStkRomaneio> GetAllLookUpStkRomaneio()
        {

            // Supplies no property name, value or search of its own.
            return GetLookUpStkRomaneio(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Consulta LookUpStkRomaneio por uma proprietada específica
        /// </summary>
        /// <param name="propertyName">Nome da propriedade</param>
        /// <param name="serializedEntitySearch">Condição de pesquisa serializada</param>
        [Ignore]
        public IQueryable<LookUpStkRomaneio> GetLookUpStkRomaneioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpStkRomaneio(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Consulta LookUpPrdSkuProduto ou LookUpPrdSkuProduto DataCollection
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {

            // With all three arguments empty, a new EntitySearch is created for PRD_SKU_PRODUTO
            // and no property condition is added.
            return GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Consulta LookUpPrdSkuProduto por uma proprietada específica
        /// </summary>
        /// <param name="propertyName">Nome da propriedade</param>
        /// <param name="serializedEntitySearch">Condição de pesquisa serializada</param>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // serializedPropertyValue is empty, so GetLookUpPrdSkuProduto sets propertyValue to
            // null and ignores propertyName. Only the conditions inside serializedEntitySearch
            // filter the rows.
            return GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Consulta LookUpPrdSkuProduto no banco de dados
        /// </summary>
        /// <param name="propertyName">Nome da propriedade</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Condição de pesquisa serializada</param>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            // A supplied search is deserialized; otherwise a new one names the PRD_SKU_PRODUTO
            // entity by its EDM name.
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = serializedEntitySearch.StringToObject<EntitySearch>();
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "PRD_SKU_PRODUTO";
            }
            //Se o EntityName que veio na consulta for diferente do esperado, considerar o esperado
            entitySearch.EntityName = "LookUpPrdSkuProduto";
            // A value is deserialized only when both the property name and the serialized value
            // are present. Otherwise propertyValue is null and no property condition is added.
            Object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? serializedPropertyValue.StringToObject() : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                //Adicionar a cláusula AND apenas se já existir uma expressão
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                // Appends a Field, Operator, Value triple, the same shape the key lookups and
                // business filters read. Example: property CodSku with value 'AB%' becomes Field
                // CodSku, Operator Like, Value 'AB%'. The value 'AB' gets '==' instead, and a
                // non-string value always gets '=='.
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // GetEntityQueryExpression fills where with a string predicate that uses 'it' as the
            // row alias, and fills searchParameters with the matching ObjectParameter values.
            string where = string.Empty;
            var searchParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var tmpEntitySearchList = new List<EntitySearch>();
                tmpEntitySearchList.Add(entitySearch);
                // The single-search list is passed through ReplaceFieldToFilterDataKey against the
                // LookUpPrdSkuProduto type before the predicate text is generated from it.
                List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearchList, typeof(LookUpPrdSkuProduto), true);
                newEntitySearchList.GetEntityQueryExpression(ref where, searchParameters, string.Empty, "it", 0);

            }
            // When no expression yields text, the predicate 'true' keeps every row.
            if (where.IsNullOrEmpty()) where = "true";
            // The query is deferred, so nothing is read until the caller enumerates it. It reads
            // through this instance's DbContext and must be consumed before the service is
            // disposed. Only the three lookup columns are projected.
            IQueryable<LookUpPrdSkuProduto> query = this.DbContext.PRD_SKU_PRODUTO.Where(where, searchParameters.ToArray()).Select(entity => new LookUpPrdSkuProduto()
            {

                CodSku = entity.COD_SKU,

                DescSku = entity.DESC_SKU,

                IdSku = entity.ID_SKU
            });
            return query;
        }


        /// <summary>
        /// Consulta LookUpStkDeposito ou LookUpStkDeposito DataCollection
        /// </summary>
        [Ignore]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
        {

            // With all three arguments empty, the search targets STK_DEPOSITO and no property
            // condition is added.
            return GetLookUpStkDeposito(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Consulta LookUpStkDeposito por uma proprietada específica
        /// </summary>
        /// <param name="propertyName">Nome da propriedade</param>
        /// <param name="serializedEntitySearch">Condição de pesquisa serializada</param>
        [Ignore]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // As with the product lookup, the empty serialized value leaves propertyName unused,
            // so rows are filtered only by the deserialized search.
            return GetLookUpStkDeposito(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Consulta LookUpStkDeposito no banco de dados
        /// </summary>
        /// <param name="propertyName">Nome da propriedade</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Condição de pesquisa serializada</param>
        [Ignore]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDeposito(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            // Follows the same steps as GetLookUpPrdSkuProduto, with STK_DEPOSITO as the default
            // EDM entity and LookUpStkDeposito as the forced entity name.
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = serializedEntitySearch.StringToObject<EntitySearch>();
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "STK_DEPOSITO";
            }
            //Se o EntityName que veio na consulta for diferente do esperado, considerar o esperado
            entitySearch.EntityName = "LookUpStkDeposito";
            // Example: property CodDeposito with serialized value '%01' gets Operator Like, while
            // the value '01' gets '=='.
            Object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? serializedPropertyValue.StringToObject() : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                //Adicionar a cláusula AND apenas se já existir uma expressão
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            var searchParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var tmpEntitySearchList = new List<EntitySearch>();
                tmpEntitySearchList.Add(entitySearch);
                // Field names are mapped against LookUpStkDeposito, the type projected below.
                List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearchList, typeof(LookUpStkDeposito), true);
                newEntitySearchList.GetEntityQueryExpression(ref where, searchParameters, string.Empty, "it", 0);

            }
            if (where.IsNullOrEmpty()) where = "true";
            // Deferred projection of STK_DEPOSITO rows to code, id and description, with the same
            // lifetime rule as the product lookup.
            IQueryable<LookUpStkDeposito> query = this.DbContext.STK_DEPOSITO.Where(where, searchParameters.ToArray()).Select(entity => new LookUpStkDeposito()
            {

                CodDeposito = entity.COD_DEPOSITO,

                IdStkDeposito = entity.ID_STK_DEPOSITO,

                DescDeposito = entity.DESC_DEPOSITO
            });
            return query;
        }


        /// <summary>
        /// Consulta LookUpStkRomaneioDetalhes ou LookUpStkRomaneioDetalhes DataCollection
        /// </summary>
        [Ignore]
        public IQueryable<LookUpStkRomaneioDetalhes> GetAllLookUpStkRomaneioDetalhes()
        {

            return GetLookUpStkRomaneioDetalhes(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Consulta LookUpStkRomaneioDetalhes por uma proprietada específica
        /// </summary>
        /// <param name="propertyName">Nome da propriedade</param>
        /// <param name="serializedEntitySearch">Condição de pesquisa serializada</param>
        [Ignore]
        public IQueryable<LookUpStkRomaneioDetalhes> GetLookUpStkRomaneioDetalhesByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpStkRomaneioDetalhes(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Pesquisa o conjunto de membros para uma entidade e para entidades filhas (relacionamentos)
        /// </summary>
        /// <param name="entityName">Nome do tipo da entidade</param>
        /// <param name="parentDataPath">Caminho pai utilizado como nasceval dos submembros. Mesmo que o DataPath seja informado, retornar ele em cada filho</param>
        /// <returns>Lista das propriedades</returns>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with this service's context, creating the context if
            // it does not exist yet.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list from GetMetaDataObject with removeParentComposition false. An
            // unrecognized entity name yields a serialized empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Returns entries only for the two full type names listed below. The item's name gives
            // the item and its details, the details' name gives the details alone, and any other
            // name gives an empty list. Type.GetType with a namespace-qualified name and no
            // assembly searches only the calling assembly and mscorlib.
            var retorno = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList(new string[] { "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItem" }))
                retorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "StkRomaneioItem",
                    NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "StkRomaneioItem",
                    ClearMethodName = "ClearStkRomaneioItem",
                    QueryMethodName = "GetPagedStkRomaneioItem",
                    CountingMethodName = "GetStkRomaneioItemCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItem"), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItem"), false, forceAll)
                });

            // Matched by both names, so a request for the item also describes its details, with
            // ParentClassName pointing back to StkRomaneioItem.
            if (entityName.InList(new string[] { "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItem", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItemDetalhes" }))
                retorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "StkRomaneioItemDetalhes",
                    NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar",
                    HasQuickSearch = false,
                    ParentClassName = "StkRomaneioItem",
                    DisplayName = "StkRomaneioItem",
                    ClearMethodName = "ClearStkRomaneioItemDetalhes",
                    QueryMethodName = "GetPagedStkRomaneioItemDetalhes",
                    CountingMethodName = "GetStkRomaneioItemDetalhesCounting",
                    EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItemDetalhes"), "EdmEntityName"),
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItemDetalhes"), false, forceAll)
                });
            return retorno;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array: a fixed key, then the text of an embedded resource in
            // this assembly. erp selects the ERP factory resource; otherwise the mobile domains
            // resource is read.
            if (erp)
            {
                return new string[] { "OplEstoqueConsulta_ClientErpDataDomainsFactory", 
								  Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) } ;
            }
            else
            {
                return new string[] { "OplEstoqueConsulta_MobileDataDomains", 
								  Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same two-element shape as GetClientDomains, selecting either the ERP client service
            // resource or the mobile service resource.
            if (erp)
            {
                return new string[] { "OplEstoqueConsulta_ConsultaSaldoRetornarClientErpService", 
								  Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ConsultaSaldoRetornarClientErpService.res", Assembly.GetExecutingAssembly()) } ;
            }
            else
            {
                return new string[] { "OplEstoqueConsulta_consultaSaldoRetornarService", 
								  Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.consultaSaldoRetornarService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Returns an empty array for both values of erp, whatever entityName is.
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // As in GetClientFactory, both branches return an empty array.
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }
        [Ignore]
        public IEnumerable<StkRomaneioItem> ClearStkRomaneioItem()
        {
            // Builds a template of one blank item whose detail list holds one blank detail.
            List<StkRomaneioItem> list = new List<StkRomaneioItem>();
            list.Add(new StkRomaneioItem());
            // The detail list is set to a new List first, so the cast to
            // List<StkRomaneioItemDetalhes> in the next statement succeeds when the blank detail
            // is added.
            list[0].StkRomaneioItemDetalhesList = new List<StkRomaneioItemDetalhes>();
            ((List<StkRomaneioItemDetalhes>)list[0].StkRomaneioItemDetalhesList).Add(new StkRomaneioItemDetalhes());
            return list;
        }

        [Ignore]
        public IEnumerable<StkRomaneioItemDetalhes> ClearStkRomaneioItemDetalhes()
        {
            // Returns a single blank detail with no parent item set.
            List<StkRomaneioItemDetalhes> list = new List<StkRomaneioItemDetalhes>();
            list.Add(new StkRomaneioItemDetalhes());
            return list;
        }

        private List<string> GetExcludedFilters()
        {

            // Each entry has the form 'Type|name', and every computed property appears twice: once
            // by property name and once by its source expression text. These are the same strings
            // the business filter methods compare against.
            List<string> disabledFilters = new List<string>();

            disabledFilters.Add("StkRomaneioItem|CodigoPfj");
            disabledFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ <> null ? STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CODIGO_PFJ");
            disabledFilters.Add("StkRomaneioItem|DataStkMov");
            disabledFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV");
            disabledFilters.Add("StkRomaneioItem|IdPfj");
            disabledFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ <> null ? STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ");
            disabledFilters.Add("StkRomaneioItem|NomeFantasiaApelido");
            disabledFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ <> null ? STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NOME_CLIENTE");
            disabledFilters.Add("StkRomaneioItem|QtdeDiasPoderTerceiros");
            // The expression text listed for QtdeDiasPoderTerceiros is the literal 0, so a field
            // named '0' is listed for it.
            disabledFilters.Add("StkRomaneioItem|0");
            disabledFilters.Add("StkRomaneioItem|QtdeRomaneioItem");
            disabledFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
            disabledFilters.Add("StkRomaneioItem|QtdeRomaneioItemRetornado");
            disabledFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO  is null ? 0 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO");
            disabledFilters.Add("StkRomaneioItem|SaldoRetornar");
            disabledFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM -(STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO  is null ? 0 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO)");
            var localDisabledProperties = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if (localDisabledProperties.Length > 0)
            {
            }
            // In the detail entries, the SaldoRetornar expression has no space before the minus
            // sign, unlike the item's. SetStkRomaneioItemDetalhesBusinessFilter compares against
            // this exact spelling.
            disabledFilters.Add("StkRomaneioItemDetalhes|IdPfj");
            disabledFilters.Add("StkRomaneioItemDetalhes|STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ <> null ? STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ");
            disabledFilters.Add("StkRomaneioItemDetalhes|QtdeRomaneioItemRetornado");
            disabledFilters.Add("StkRomaneioItemDetalhes|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO  is null ? 0 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO");
            disabledFilters.Add("StkRomaneioItemDetalhes|SaldoRetornar");
            disabledFilters.Add("StkRomaneioItemDetalhes|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM-(STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO  is null ? 0 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO)");
            disabledFilters.Add("StkRomaneioItemDetalhes|MaxDataStkMov");
            disabledFilters.Add("StkRomaneioItemDetalhes|STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV");
            // The EDM's disabled list for STK_ROMANEIO_ITEM decides two more detail entries. Each
            // listed column adds both the property name and its column path.
            var localDisabledPropertiesStkRomaneioItemDetalhes = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if (localDisabledPropertiesStkRomaneioItemDetalhes.Length > 0)
            {
                if (localDisabledPropertiesStkRomaneioItemDetalhes.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")) {
                    disabledFilters.Add("StkRomaneioItemDetalhes|IdStkRomaneioItem");
                    disabledFilters.Add("StkRomaneioItemDetalhes|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
                }
                if (localDisabledPropertiesStkRomaneioItemDetalhes.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")) {
                    disabledFilters.Add("StkRomaneioItemDetalhes|QtdeRomaneioItem");
                    disabledFilters.Add("StkRomaneioItemDetalhes|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
                }
            }
            return disabledFilters;
        }
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search in the web cache under the Guid's string form, passing
            // 8 as the cache argument. The ById query methods read it back by the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached entry, so a later query by that id gets no search definition.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchId(Guid entitySearchId)
        {
            // The 'as string' cast turns a missing or non-string cache entry into null, which is
            // then passed on as the search definition.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioItemByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemDetalhes> GetStkRomaneioItemDetalhesByEntitySearchId(Guid entitySearchId)
        {
            // Same cache read as the item version, feeding the details search.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioItemDetalhesByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioItemByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemDetalhes> GetStkRomaneioItemDetalhesByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioItemDetalhesByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExample(StkRomaneioItem entity)
        {
            // Builds an EntitySearch list from the example entity, serializes it and runs the
            // normal search, so by-example and serialized searches share one path.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = entitySearchList.ObjectToString<List<EntitySearch>>();
            return GetStkRomaneioItemByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemDetalhes> GetStkRomaneioItemDetalhesByExample(StkRomaneioItemDetalhes entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = entitySearchList.ObjectToString<List<EntitySearch>>();
            return GetStkRomaneioItemDetalhesByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExampleNoAssociations(StkRomaneioItem entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = entitySearchList.ObjectToString<List<EntitySearch>>();
            return GetStkRomaneioItemByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemDetalhes> GetStkRomaneioItemDetalhesByExampleNoAssociations(StkRomaneioItemDetalhes entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = entitySearchList.ObjectToString<List<EntitySearch>>();
            return GetStkRomaneioItemDetalhesByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public StkRomaneioItem GetStkRomaneioItemByKey(int idLoja)
        {
            // Builds a single-condition search on IdLoja and takes the first match without
            // associations.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("StkRomaneioItem");
            // Field, Operator and Value must be added in this order. The business filters read the
            // operator and the value at the two positions after each Field.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoja));
            entitySearchList.Add(entitySearch);
            string searchDefinition = entitySearchList.ObjectToString<List<EntitySearch>>();
            // Select(r => r) leaves rows unchanged. FirstOrDefault executes the query and returns
            // null when no row matches.
            return GetStkRomaneioItemByEntitySearchNoAssociations(searchDefinition, "").Select(r => r).FirstOrDefault();
        }

        [Ignore]
        public StkRomaneioItemDetalhes GetStkRomaneioItemDetalhesByKey(int idSku, int idStkDeposito, long idStkRomaneio, long idStkRomaneioItem)
        {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("StkRomaneioItemDetalhes");
            // Four equality triples are joined by three '&&' conditions, 15 expressions in all.
            // For idSku 10, idStkDeposito 2, idStkRomaneio 300 and idStkRomaneioItem 4, only a
            // detail matching all four values is returned.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdSku"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idSku));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkDeposito"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkDeposito));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneio));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioItem"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioItem));
            entitySearchList.Add(entitySearch);
            string searchDefinition = entitySearchList.ObjectToString<List<EntitySearch>>();
            // FirstOrDefault executes the query and returns null when nothing matches.
            return GetStkRomaneioItemDetalhesByEntitySearchNoAssociations(searchDefinition, "").Select(r => r).FirstOrDefault();
        }
        [Ignore]
        void SetStkRomaneioItemBusinessFilter(ref IQueryable<StkRomaneioItem> query, List<EntitySearch> entitySearchList)
        {
            // Applies filters on computed StkRomaneioItem properties directly as LINQ predicates.
            // Only searches whose EntityName is StkRomaneioItem are read. Each Field naming a
            // supported property takes its operator and value from the next two expressions and
            // adds a Where to query, which is passed by ref so the caller keeps the composed
            // query. Separate Where calls combine with AND, whatever Condition expressions sit
            // between the triples.
            if (entitySearchList.Count > 0)
            {
                int ix;
                string op;
                object val;
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "StkRomaneioItem"))
                {
                    // Matches CodigoPfj by property name or by the expression text listed for it
                    // in GetExcludedFilters.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoPfj" || e.Value.ToString() == "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ <> null ? STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CODIGO_PFJ")))
                    {
                        ix = es.Expressions.IndexOf(ese);
                        // The bounds check keeps ix + 2 inside the list, and the next two names
                        // must be Operator then Value. A Field at the end of the list, or followed
                        // by anything else, is ignored.
                        if (ix + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[ix + 1].Name == "Operator" && es.Expressions[ix + 2].Name == "Value")
                            {
                                op = es.Expressions[ix + 1].Value.ToString();
                                val = es.Expressions[ix + 2].Value;

                                // A null or empty value skips this condition instead of filtering
                                // on it.
                                if (val.IsNullOrEmpty()) continue;
                                if (op == "Like")
                                {
                                    string tmpVal = val.ToString();
                                    // Like values become string methods chosen by where '%' sits,
                                    // with every '%' removed. '%ab%' gives Contains 'ab', '%ab'
                                    // gives EndsWith 'ab', and 'ab%' gives StartsWith 'ab', as
                                    // does 'a%b', which becomes StartsWith 'ab'.
                                    if (tmpVal.Right(1) == "%" && tmpVal.Left(1) == "%")
                                    {
                                        tmpVal = tmpVal.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpVal.Left(1) == "%")
                                    {
                                        tmpVal = tmpVal.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpVal = tmpVal.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    val = tmpVal;
                                }

                                // Operators not listed add no filter. The cast to string throws
                                // InvalidCastException when the value is not a string, and that
                                // exception leaves this method.
                                switch (op)
                                {
                                    case "==":
                                        // Each case copies the value into its own local. The
                                        // lambda captures that local rather than the shared val
                                        // variable, which later iterations overwrite before the
                                        // query runs.
                                        string tmpCodigoPfj1 = (System.String)val;
                                        query = query.Where(r => r.CodigoPfj == tmpCodigoPfj1);
                                        break;
                                    case "!=":
                                        string tmpCodigoPfj2 = (System.String)val;
                                        query = query.Where(r => r.CodigoPfj != tmpCodigoPfj2);
                                        break;
                                    case "Contains":
                                        string tmpCodigoPfj7 = (System.String)val;
                                        query = query.Where(r => r.CodigoPfj.Contains(tmpCodigoPfj7));
                                        break;
                                    case "StartsWith":
                                        string tmpCodigoPfj8 = (System.String)val;
                                        query = query.Where(r => r.CodigoPfj.StartsWith(tmpCodigoPfj8));
                                        break;
                                    case "EndsWith":
                                        string tmpCodigoPfj9 = (System.String)val;
                                        query = query.Where(r => r.CodigoPfj.EndsWith(tmpCodigoPfj9));
                                        break;
                                }
                            }
                        }
                    }
                    // Dates support only equality and inequality. The value is unboxed to
                    // DateTime?, so a boxed value of another type throws InvalidCastException.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataStkMov" || e.Value.ToString() == "STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV")))
                    {
                        ix = es.Expressions.IndexOf(ese);
                        if (ix + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[ix + 1].Name == "Operator" && es.Expressions[ix + 2].Name == "Value")
                            {
                                op = es.Expressions[ix + 1].Value.ToString();
                                val = es.Expressions[ix + 2].Value;

                                if (val.IsNullOrEmpty()) continue;
                                switch (op)
                                {
                                    case "==":
                                        DateTime? tmpDataStkMov1 = (System.DateTime?)val;
                                        query = query.Where(r => r.DataStkMov == tmpDataStkMov1);
                                        break;
                                    case "!=":
                                        DateTime? tmpDataStkMov2 = (System.DateTime?)val;
                                        query = query.Where(r => r.DataStkMov != tmpDataStkMov2);
                                        break;
                                }
                            }
                        }
                    }
                    // Same Like translation and string operators as CodigoPfj, applied to
                    // NomeFantasiaApelido.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NomeFantasiaApelido" || e.Value.ToString() == "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ <> null ? STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NOME_CLIENTE")))
                    {
                        ix = es.Expressions.IndexOf(ese);
                        if (ix + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[ix + 1].Name == "Operator" && es.Expressions[ix + 2].Name == "Value")
                            {
                                op = es.Expressions[ix + 1].Value.ToString();
                                val = es.Expressions[ix + 2].Value;

                                if (val.IsNullOrEmpty()) continue;
                                if (op == "Like")
                                {
                                    string tmpVal = val.ToString();
                                    if (tmpVal.Right(1) == "%" && tmpVal.Left(1) == "%")
                                    {
                                        tmpVal = tmpVal.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpVal.Left(1) == "%")
                                    {
                                        tmpVal = tmpVal.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpVal = tmpVal.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    val = tmpVal;
                                }

                                switch (op)
                                {
                                    case "==":
                                        string tmpNomeFantasiaApelido1 = (System.String)val;
                                        query = query.Where(r => r.NomeFantasiaApelido == tmpNomeFantasiaApelido1);
                                        break;
                                    case "!=":
                                        string tmpNomeFantasiaApelido2 = (System.String)val;
                                        query = query.Where(r => r.NomeFantasiaApelido != tmpNomeFantasiaApelido2);
                                        break;
                                    case "Contains":
                                        string tmpNomeFantasiaApelido7 = (System.String)val;
                                        query = query.Where(r => r.NomeFantasiaApelido.Contains(tmpNomeFantasiaApelido7));
                                        break;
                                    case "StartsWith":
                                        string tmpNomeFantasiaApelido8 = (System.String)val;
                                        query = query.Where(r => r.NomeFantasiaApelido.StartsWith(tmpNomeFantasiaApelido8));
                                        break;
                                    case "EndsWith":
                                        string tmpNomeFantasiaApelido9 = (System.String)val;
                                        query = query.Where(r => r.NomeFantasiaApelido.EndsWith(tmpNomeFantasiaApelido9));
                                        break;
                                }
                            }
                        }
                    }
                    // The second alternative is the literal expression text '0', as listed for
                    // this property in GetExcludedFilters. All six comparison operators are
                    // supported.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeDiasPoderTerceiros" || e.Value.ToString() == "0")))
                    {
                        ix = es.Expressions.IndexOf(ese);
                        if (ix + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[ix + 1].Name == "Operator" && es.Expressions[ix + 2].Name == "Value")
                            {
                                op = es.Expressions[ix + 1].Value.ToString();
                                val = es.Expressions[ix + 2].Value;

                                if (val.IsNullOrEmpty()) continue;
                                switch (op)
                                {
                                    case "==":
                                        // Unboxing to int? needs a boxed int, so a boxed long or
                                        // decimal throws InvalidCastException here.
                                        int? tmpQtdeDiasPoderTerceiros1 = (System.Int32?)val;
                                        query = query.Where(r => r.QtdeDiasPoderTerceiros == tmpQtdeDiasPoderTerceiros1);
                                        break;
                                    case "!=":
                                        int? tmpQtdeDiasPoderTerceiros2 = (System.Int32?)val;
                                        query = query.Where(r => r.QtdeDiasPoderTerceiros != tmpQtdeDiasPoderTerceiros2);
                                        break;
                                    case "<":
                                        int? tmpQtdeDiasPoderTerceiros3 = (System.Int32?)val;
                                        query = query.Where(r => r.QtdeDiasPoderTerceiros < tmpQtdeDiasPoderTerceiros3);
                                        break;
                                    case "<=":
                                        int? tmpQtdeDiasPoderTerceiros4 = (System.Int32?)val;
                                        query = query.Where(r => r.QtdeDiasPoderTerceiros <= tmpQtdeDiasPoderTerceiros4);
                                        break;
                                    case ">":
                                        int? tmpQtdeDiasPoderTerceiros5 = (System.Int32?)val;
                                        query = query.Where(r => r.QtdeDiasPoderTerceiros > tmpQtdeDiasPoderTerceiros5);
                                        break;
                                    case ">=":
                                        int? tmpQtdeDiasPoderTerceiros6 = (System.Int32?)val;
                                        query = query.Where(r => r.QtdeDiasPoderTerceiros >= tmpQtdeDiasPoderTerceiros6);
                                        break;
                                }
                            }
                        }
                    }
                    // QtdeRomaneioItem is compared as a non-nullable decimal, so the value must
                    // unbox as decimal; a boxed double, for example, throws InvalidCastException.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeRomaneioItem" || e.Value.ToString() == "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")))
                    {
                        ix = es.Expressions.IndexOf(ese);
                        if (ix + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[ix + 1].Name == "Operator" && es.Expressions[ix + 2].Name == "Value")
                            {
                                op = es.Expressions[ix + 1].Value.ToString();
                                val = es.Expressions[ix + 2].Value;

                                if (val.IsNullOrEmpty()) continue;
                                switch (op)
                                {
                                    case "==":
                                        decimal tmpQtdeRomaneioItem1 = (System.Decimal)val;
                                        query = query.Where(r => r.QtdeRomaneioItem == tmpQtdeRomaneioItem1);
                                        break;
                                    case "!=":
                                        decimal tmpQtdeRomaneioItem2 = (System.Decimal)val;
                                        query = query.Where(r => r.QtdeRomaneioItem != tmpQtdeRomaneioItem2);
                                        break;
                                    case "<":
                                        decimal tmpQtdeRomaneioItem3 = (System.Decimal)val;
                                        query = query.Where(r => r.QtdeRomaneioItem < tmpQtdeRomaneioItem3);
                                        break;
                                    case "<=":
                                        decimal tmpQtdeRomaneioItem4 = (System.Decimal)val;
                                        query = query.Where(r => r.QtdeRomaneioItem <= tmpQtdeRomaneioItem4);
                                        break;
                                    case ">":
                                        decimal tmpQtdeRomaneioItem5 = (System.Decimal)val;
                                        query = query.Where(r => r.QtdeRomaneioItem > tmpQtdeRomaneioItem5);
                                        break;
                                    case ">=":
                                        decimal tmpQtdeRomaneioItem6 = (System.Decimal)val;
                                        query = query.Where(r => r.QtdeRomaneioItem >= tmpQtdeRomaneioItem6);
                                        break;
                                }
                            }
                        }
                    }
                    // Matched by name or by the expression text that counts a null returned
                    // quantity as 0.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeRomaneioItemRetornado" || e.Value.ToString() == "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO  is null ? 0 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO")))
                    {
                        ix = es.Expressions.IndexOf(ese);
                        if (ix + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[ix + 1].Name == "Operator" && es.Expressions[ix + 2].Name == "Value")
                            {
                                op = es.Expressions[ix + 1].Value.ToString();
                                val = es.Expressions[ix + 2].Value;

                                if (val.IsNullOrEmpty()) continue;
                                switch (op)
                                {
                                    case "==":
                                        decimal? tmpQtdeRomaneioItemRetornado1 = (System.Decimal?)val;
                                        query = query.Where(r => r.QtdeRomaneioItemRetornado == tmpQtdeRomaneioItemRetornado1);
                                        break;
                                    case "!=":
                                        decimal? tmpQtdeRomaneioItemRetornado2 = (System.Decimal?)val;
                                        query = query.Where(r => r.QtdeRomaneioItemRetornado != tmpQtdeRomaneioItemRetornado2);
                                        break;
                                    case "<":
                                        decimal? tmpQtdeRomaneioItemRetornado3 = (System.Decimal?)val;
                                        query = query.Where(r => r.QtdeRomaneioItemRetornado < tmpQtdeRomaneioItemRetornado3);
                                        break;
                                    case "<=":
                                        decimal? tmpQtdeRomaneioItemRetornado4 = (System.Decimal?)val;
                                        query = query.Where(r => r.QtdeRomaneioItemRetornado <= tmpQtdeRomaneioItemRetornado4);
                                        break;
                                    case ">":
                                        decimal? tmpQtdeRomaneioItemRetornado5 = (System.Decimal?)val;
                                        query = query.Where(r => r.QtdeRomaneioItemRetornado > tmpQtdeRomaneioItemRetornado5);
                                        break;
                                    case ">=":
                                        decimal? tmpQtdeRomaneioItemRetornado6 = (System.Decimal?)val;
                                        query = query.Where(r => r.QtdeRomaneioItemRetornado >= tmpQtdeRomaneioItemRetornado6);
                                        break;
                                }
                            }
                        }
                    }
                    // Matched by name or by its expression: item quantity minus the returned
                    // quantity, with null counted as 0. For quantity 10 and returned null the
                    // expression gives 10, and a filter '>' 0 keeps that row.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoRetornar" || e.Value.ToString() == "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM -(STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO  is null ? 0 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO)")))
                    {
                        ix = es.Expressions.IndexOf(ese);
                        if (ix + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[ix + 1].Name == "Operator" && es.Expressions[ix + 2].Name == "Value")
                            {
                                op = es.Expressions[ix + 1].Value.ToString();
                                val = es.Expressions[ix + 2].Value;

                                if (val.IsNullOrEmpty()) continue;
                                switch (op)
                                {
                                    case "==":
                                        decimal? tmpSaldoRetornar1 = (System.Decimal?)val;
                                        query = query.Where(r => r.SaldoRetornar == tmpSaldoRetornar1);
                                        break;
                                    case "!=":
                                        decimal? tmpSaldoRetornar2 = (System.Decimal?)val;
                                        query = query.Where(r => r.SaldoRetornar != tmpSaldoRetornar2);
                                        break;
                                    case "<":
                                        decimal? tmpSaldoRetornar3 = (System.Decimal?)val;
                                        query = query.Where(r => r.SaldoRetornar < tmpSaldoRetornar3);
                                        break;
                                    case "<=":
                                        decimal? tmpSaldoRetornar4 = (System.Decimal?)val;
                                        query = query.Where(r => r.SaldoRetornar <= tmpSaldoRetornar4);
                                        break;
                                    case ">":
                                        decimal? tmpSaldoRetornar5 = (System.Decimal?)val;
                                        query = query.Where(r => r.SaldoRetornar > tmpSaldoRetornar5);
                                        break;
                                    case ">=":
                                        decimal? tmpSaldoRetornar6 = (System.Decimal?)val;
                                        query = query.Where(r => r.SaldoRetornar >= tmpSaldoRetornar6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        [Ignore]
        void SetStkRomaneioItemDetalhesBusinessFilter(ref IQueryable<StkRomaneioItemDetalhes> query, List<EntitySearch> entitySearchList)
        {
            // Mirrors SetStkRomaneioItemBusinessFilter for searches whose EntityName is
            // StkRomaneioItemDetalhes. These fields have no Like handling, so a Like operator on
            // them adds no filter.
            if (entitySearchList.Count > 0)
            {
                int ix;
                string op;
                object val;
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "StkRomaneioItemDetalhes"))
                {
                    // IdPfj is compared as long?, so the value must be a boxed long; a boxed int
                    // throws InvalidCastException when unboxed.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPfj" || e.Value.ToString() == "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ <> null ? STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ")))
                    {
                        ix = es.Expressions.IndexOf(ese);
                        if (ix + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[ix + 1].Name == "Operator" && es.Expressions[ix + 2].Name == "Value")
                            {
                                op = es.Expressions[ix + 1].Value.ToString();
                                val = es.Expressions[ix + 2].Value;

                                if (val.IsNullOrEmpty()) continue;
                                switch (op)
                                {
                                    case "==":
                                        long? tmpIdPfj1 = (System.Int64?)val;
                                        query = query.Where(r => r.IdPfj == tmpIdPfj1);
                                        break;
                                    case "!=":
                                        long? tmpIdPfj2 = (System.Int64?)val;
                                        query = query.Where(r => r.IdPfj != tmpIdPfj2);
                                        break;
                                    case "<":
                                        long? tmpIdPfj3 = (System.Int64?)val;
                                        query = query.Where(r => r.IdPfj < tmpIdPfj3);
                                        break;
                                    case "<=":
                                        long? tmpIdPfj4 = (System.Int64?)val;
                                        query = query.Where(r => r.IdPfj <= tmpIdPfj4);
                                        break;
                                    case ">":
                                        long? tmpIdPfj5 = (System.Int64?)val;
                                        query = query.Where(r => r.IdPfj > tmpIdPfj5);
                                        break;
                                    case ">=":
                                        long? tmpIdPfj6 = (System.Int64?)val;
                                        query = query.Where(r => r.IdPfj >= tmpIdPfj6);
                                        break;
                                }
                            }
                        }
                    }
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeRomaneioItemRetornado" || e.Value.ToString() == "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO  is null ? 0 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO")))
                    {
                        ix = es.Expressions.IndexOf(ese);
                        if (ix + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[ix + 1].Name == "Operator" && es.Expressions[ix + 2].Name == "Value")
                            {
                                op = es.Expressions[ix + 1].Value.ToString();
                                val = es.Expressions[ix + 2].Value;

                                if (val.IsNullOrEmpty()) continue;
                                switch (op)
                                {
                                    case "==":
                                        decimal? tmpQtdeRomaneioItemRetornado1 = (System.Decimal?)val;
                                        query = query.Where(r => r.QtdeRomaneioItemRetornado == tmpQtdeRomaneioItemRetornado1);
                                        break;
                                    case "!=":
                                        decimal? tmpQtdeRomaneioItemRetornado2 = (System.Decimal?)val;
                                        query = query.Where(r => r.QtdeRomaneioItemRetornado != tmpQtdeRomaneioItemRetornado2);
                                        break;
                                    case "<":
                                        decimal? tmpQtdeRomaneioItemRetornado3 = (System.Decimal?)val;
                                        query = query.Where(r => r.QtdeRomaneioItemRetornado < tmpQtdeRomaneioItemRetornado3);
                                        break;
                                    case "<=":
                                        decimal? tmpQtdeRomaneioItemRetornado4 = (System.Decimal?)val;
                                        query = query.Where(r => r.QtdeRomaneioItemRetornado <= tmpQtdeRomaneioItemRetornado4);
                                        break;
                                    case ">":
                                        decimal? tmpQtdeRomaneioItemRetornado5 = (System.Decimal?)val;
                                        query = query.Where(r => r.QtdeRomaneioItemRetornado > tmpQtdeRomaneioItemRetornado5);
                                        break;
                                    case ">=":
                                        decimal? tmpQtdeRomaneioItemRetornado6 = (System.Decimal?)val;
                                        query = query.Where(r => r.QtdeRomaneioItemRetornado >= tmpQtdeRomaneioItemRetornado6);
                                        break;
                                }
                            }
                        }
                    }
                    // The expression text here has no space before the minus sign, matching the
                    // detail entry in GetExcludedFilters rather than the item's.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoRetornar" || e.Value.ToString() == "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM-(STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO  is null ? 0 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO)")))
                    {
                        ix = es.Expressions.IndexOf(ese);
                        if (ix + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[ix + 1].Name == "Operator" && es.Expressions[ix + 2].Name == "Value")
                            {
                                op = es.Expressions[ix + 1].Value.ToString();
                                val = es.Expressions[ix + 2].Value;

                                if (val.IsNullOrEmpty()) continue;
                                switch (op)
                                {
                                    case "==":
                                        decimal? tmpSaldoRetornar1 = (System.Decimal?)val;
                                        query = query.Where(r => r.SaldoRetornar == tmpSaldoRetornar1);
                                        break;
                                    case "!=":
                                        decimal? tmpSaldoRetornar2 = (System.Decimal?)val;
                                        query = query.Where(r => r.SaldoRetornar != tmpSaldoRetornar2);
                                        break;
                                    case "<":
                                        decimal? tmpSaldoRetornar3 = (System.Decimal?)val;
                                        query = query.Where(r => r.SaldoRetornar < tmpSaldoRetornar3);
                                        break;
                                    case "<=":
                                        decimal? tmpSaldoRetornar4 = (System.Decimal?)val;
                                        query = query.Where(r => r.SaldoRetornar <= tmpSaldoRetornar4);
                                        break;
                                    case ">":
                                        decimal? tmpSaldoRetornar5 = (System.Decimal?)val;
                                        query = query.Where(r => r.SaldoRetornar > tmpSaldoRetornar5);
                                        break;
                                    case ">=":
                                        decimal? tmpSaldoRetornar6 = (System.Decimal?)val;
                                        query = query.Where(r => r.SaldoRetornar >= tmpSaldoRetornar6);
                                        break;
                                }
                            }
                        }
                    }
                    // Matched by name or by the plain DATA_STK_MOV path. The value unboxes to a
                    // non-nullable DateTime, and only == and != add a filter.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "MaxDataStkMov" || e.Value.ToString() == "STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV")))
                    {
                        ix = es.Expressions.IndexOf(ese);
                        if (ix + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[ix + 1].Name == "Operator" && es.Expressions[ix + 2].Name == "Value")
                            {
                                op = es.Expressions[ix + 1].Value.ToString();
                                val = es.Expressions[ix + 2].Value;

                                if (val.IsNullOrEmpty()) continue;
                                switch (op)
                                {
                                    case "==":
                                        DateTime tmpMaxDataStkMov1 = (System.DateTime)val;
                                        query = query.Where(r => r.MaxDataStkMov == tmpMaxDataStkMov1);
                                        break;
                                    case "!=":
                                        DateTime tmpMaxDataStkMov2 = (System.DateTime)val;
                                        query = query.Where(r => r.MaxDataStkMov != tmpMaxDataStkMov2);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        [Ignore]
        public int GetStkRomaneioItemCounting(string serializedEntitySearch)
        {
            return 1;
        }

        [Ignore]
        public int GetStkRomaneioItemDetalhesCounting(string serializedEntitySearch)
        {
            return 1;
        }

        [StkRomaneioItemUpdateCustomAuthorizationAuto, Update]
        public void UpdateStkRomaneioItem(StkRomaneioItem entity)
        {

            // Runs the custom authorization attribute directly unless IsSecure is already true or
            // the service context reports this exact operation name. A denied result throws
            // DomainException with the attribute's message. A success sets IsSecure, which skips
            // the check for every later operation of any entity on this instance.
            if (!IsSecure && !(this.AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateStkRomaneioItem"))
            {
                AuthorizationResult result = new StkRomaneioItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        [StkRomaneioItemInsertCustomAuthorizationAuto, Insert]
        public void InsertStkRomaneioItem(StkRomaneioItem entity)
        {

            // Same check as UpdateStkRomaneioItem, using the insert attribute and operation name.
            if (!IsSecure && !(this.AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertStkRomaneioItem"))
            {
                AuthorizationResult result = new StkRomaneioItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        [StkRomaneioItemDeleteCustomAuthorizationAuto, Delete]
        public void DeleteStkRomaneioItem(StkRomaneioItem entity)
        {

            // Same check as UpdateStkRomaneioItem, using the delete attribute and operation name.
            if (!IsSecure && !(this.AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteStkRomaneioItem"))
            {
                AuthorizationResult result = new StkRomaneioItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        [StkRomaneioItemDetalhesUpdateCustomAuthorizationAuto, Update]
        public void UpdateStkRomaneioItemDetalhes(StkRomaneioItemDetalhes entity)
        {

            // Authorization follows the same IsSecure rule as the item methods.
            if (!IsSecure && !(this.AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateStkRomaneioItemDetalhes"))
            {
                AuthorizationResult result = new StkRomaneioItemDetalhesUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The detail is applied to DbContext unless its parent item is being deleted in the
            // same change set. It is also applied when it has no parent or no change set is
            // available. Example: a set that deletes item A and updates A's detail applies nothing
            // for that detail here.
            if (entity.StkRomaneioItem.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.StkRomaneioItem) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
            }

        }

        [StkRomaneioItemDetalhesInsertCustomAuthorizationAuto, Insert]
        public void InsertStkRomaneioItemDetalhes(StkRomaneioItemDetalhes entity)
        {

            if (!IsSecure && !(this.AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertStkRomaneioItemDetalhes"))
            {
                AuthorizationResult result = new StkRomaneioItemDetalhesInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Inserts follow the same parent rule: a detail under an item deleted in this change
            // set is not inserted.
            if (entity.StkRomaneioItem.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.StkRomaneioItem) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);

            }
        }

        [StkRomaneioItemDetalhesDeleteCustomAuthorizationAuto, Delete]
        public void DeleteStkRomaneioItemDetalhes(StkRomaneioItemDetalhes entity)
        {

            if (!IsSecure && !(this.AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteStkRomaneioItemDetalhes"))
            {
                AuthorizationResult result = new StkRomaneioItemDetalhesDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A detail whose parent is deleted in the same set is not deleted here; otherwise
            // ApplyChanges runs with Delete and no original entity.
            if (entity.StkRomaneioItem.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.StkRomaneioItem) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
            }
        }
    }
}

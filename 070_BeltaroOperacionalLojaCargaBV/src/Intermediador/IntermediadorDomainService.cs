/*
 * Serves two read-only table projections through a WCF RIA Services domain service and routes
 * client changes for them into a lazily created Entity Framework data context. Each read follows
 * one shared pattern. A serialized search list is deserialized, the column exclusions from
 * GetExcludedFilters are applied, and the list becomes an Entity SQL where clause with parameters.
 * An optional second expression can be joined to that clause, and the filtered rows are then
 * projected into DTO entities. Writes enter through SaveEntities or SubmitData and reach Submit,
 * where the base pipeline calls the Insert, Update and Delete methods and then PersistChangeSet,
 * which opens a transaction scope that Submit later completes and disposes. When key mapping is
 * on, Submit records each entity's key string before and after saving, so callers can pair
 * temporary keys with stored ones.
 */
using System;
using System.Web;
using System.Data.EntityClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Reflection;
using System.Transactions;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Common;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Framework;
using Beltaro.Operacional.BM;
using Beltaro.Operacional;
using System.ServiceModel.DomainServices;

namespace Beltaro.Operacional.Loja.Carga.BV.Intermediador
{
    // The attribute exposes the domain service to clients. The DomainIdentifier attribute below
    // names the service and attaches a code processor type to it.
    [EnableClientAccessAttribute()]
    #region Designer Support Code
    [global::System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewIntermediadorDomainService", CodeProcessor=typeof(global::Beltaro.Tools.MethodPatchingCodeProcessor))]
    #endregion
    public class IntermediadorDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(context) so that base initialization, the authorization context and
        /// the proxy setting run only once per instance. SubmitData and SaveEntities may call
        /// Initialize repeatedly.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Stays an empty string when the parameterless or header-only constructor is used, and is
        /// handed unchanged to the data context constructor when the context is first built.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service in the
        /// process. It is filled lazily by the SecurityHelper getter.
        /// </summary>
        private static ISecurityHelper _securityHelper = null;
        private bool _hasGpeconControl = false;
        /// <summary>
        /// Comes either from the constructor or from the first read of DbContext. Dispose releases
        /// it in both cases.
        /// </summary>
        private BeltaroOperacional _dbContext;

        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the data context constructor and to every security helper call. It is null
        /// when a constructor without headers is used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // Resolution runs only while the cached field is null. If GetInstance throws, the
                // exception is discarded, the field stays null and the getter returns null, so the
                // next read tries the lookup again.
                if (_securityHelper == null)
                {
                    try
                    {
                        // Resolves the implementation by the type name and assembly name given as
                        // arguments.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch (Exception ex)
                    {

                    }
                }

                // Callers test the result with IsNull because this can return null.
                return IntermediadorDomainService._securityHelper;
            }
        }

        /// <summary>
        /// Reads the field directly, so it returns false until DbContext has been read at least
        /// once on this instance.
        /// </summary>
        public bool HasGpeconControl { get { return _hasGpeconControl; } }

        /// <summary>
        /// Data context, created on first use.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                // The context is built once per service instance. Every later read, including
                // GetEDM, Database and Initialize, reuses the same object.
                if (_dbContext == null)
                {
                    // Uses the connection string and Headers captured at construction. The command
                    // timeout set on the next line is in seconds, so 180 allows three minutes per
                    // database command on this context.
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // HasGpeconControl is true only when IdGpecon is above zero and either the
                    // user is not multi-gpecon or IdGpecon differs from IdBeltaro. For example, a
                    // multi-gpecon user with IdGpecon 3 and IdBeltaro 3 gives false; with
                    // IdBeltaro 4 it gives true. The value is set only when the context is created
                    // here. A context passed to the constructor never reaches this line, so
                    // HasGpeconControl keeps its initial false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        /// <summary>
        /// Gives the full assembly name (name, version, culture, key token) of the assembly that
        /// holds the data context type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property creates the data context if it does not exist yet.
        /// </summary>
        public Database Database
        {
            get { return this.DbContext.Database; }
        }

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        
        /// <summary>
        /// Set to true only for the duration of the Submit call inside SaveEntities. Submit checks
        /// it both before and after the base save.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// The same list object is cleared at the start of each SaveEntities call and returned by
        /// reference. A list returned by an earlier call is therefore emptied and refilled by the
        /// next call on the same instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Collection of changes to be executed during this operation.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Transaction scope for the current ChangeSet being executed.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public IntermediadorDomainService()
            :this("", null, null)
        {}

        /// <summary>
        /// Constructor
        /// </summary>
        public IntermediadorDomainService(string connectionString)
            : this(connectionString, null, null)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public IntermediadorDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public IntermediadorDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        { }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public IntermediadorDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            // The constructor only stores values and does not touch the database. When dataContext
            // is not null, the DbContext getter never builds a new context, so connectionString is
            // not used for it.
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Save Entities on the server
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {

            // Key mapping is on by default, so the returned list pairs temporary and real keys.
            return this.SaveEntities(changeSetEntries, true);
           
        }
        
        /// <summary>
        /// Save Entities on the server
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and in that case no
            // initialization takes place.
            if (changeSetEntries.Count == 0)
                return null;


            // The base Submit relies on the domain service having been initialized, so
            // initialization must come first.
            this.Initialize();
          
            // Clears the previous call's mappings before the flag is set. If Submit throws, the
            // reset below is skipped and the flag keeps the value set here until the next
            // SaveEntities call.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;


            // The boolean result of Submit is not returned. Failures surface as DomainException
            // thrown from Submit.
            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Get count of items in the query
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            // The base service calls this when a query asks for a total count. For an Entity
            // Framework query the Count here runs as a database count.
            return query.Count();
        }
        
        public override void Initialize(DomainServiceContext context)
        {
            // Later calls with another context are ignored, so the first context passed in stays
            // in effect for the life of the instance.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Runs after base.Initialize has set up the service context. Reading DbContext on
                // the next line creates the context if needed, which also fixes HasGpeconControl.
                // Turning proxy creation off makes Entity Framework materialize plain entity types
                // rather than dynamic proxies.
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Get the current ChangeSet.
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns the set stored by the last Submit call, or null if Submit has not run on
            // this instance.
            return this.currentChangeSet;
        }

        /// <summary>
        /// Invoke dbContext.SaveChanges() with try/catch exception handling
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Reads the field rather than DbContext, so when no context exists nothing is
                // saved and the method still returns true.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // The wrapped exception carries only the message text built by GetCompleteMessage
                // with the given prefix. The original exception is not passed as the inner
                // exception.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            
            // This method only returns true. Every failure leaves it as an exception.
            return true;
        }

        /// <summary>
        /// Implement Dispose() pattern to dispose of database connection
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A context passed into the constructor is disposed here too, so the service owns
                // that context once it has been handed over.
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            // Returns the shared context and creates it if needed, so changes made through it join
            // the same unit of work as Submit.
            return this.DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change directly to the shared context without running Submit. Nothing is
            // written until SaveCustomChanges or a later Submit saves the context.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Gets the current logged user ID.
        /// </summary>
        /// <returns></returns>
        private int CurrentIdBeltaro(string connection)
        {
            // Yields 0 when the security helper could not be resolved or when it returns null for
            // this connection and the headers.
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }
        
        /// <summary>
        /// Gets the current gpecon logged user ID.
        /// </summary>
        /// <returns></returns>
        private int CurrentIdGpEcon()
        {
            // Yields 0 when no helper is available or when it returns null for the current
            // headers.
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        /// <summary>
        /// Gets the selected brands. 
        /// </summary>
        /// <returns></returns>
        private int[] CurrentIdFiliais()
        {
            // Yields an empty array rather than null, both when no helper exists and when the
            // helper returns null.
            if (SecurityHelper.IsNull())
                return new int[] { };

            var retorno = SecurityHelper.GetCurrentUserBrandInfo(this.Headers);

            return retorno ?? new int[] { };
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The single entry gets id 0. ChangeOperation is converted to DomainOperation by
            // member name through Enum.Parse, so each ChangeOperation value must have a
            // DomainOperation member of the same name, or Parse throws ArgumentException.
            // HasMemberChanges marks the entry as modified.
            var dsEntries = new List<ChangeSetEntry>()
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
            };

            // Without a context the parameterless Initialize is used. With one,
            // Initialize(context) takes effect only on the first initialization of this instance.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            // Unlike SaveEntities, this path leaves key mapping off, so no key mappings are
            // recorded.
            this.Submit(new ChangeSet(dsEntries));
        }
        
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization, and nothing is submitted.
            if (entityChanges.Count == 0)
                return;

            var dsEntries = new List<ChangeSetEntry>();

            // Entry ids follow list position (0, 1, 2, and so on), so each entry in the set has a
            // distinct id. Operations are converted by name exactly as in the single-entity
            // overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                dsEntries.Add(
                    new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true }
                );
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(dsEntries));
        }
        
        [Ignore]
        public void SaveCustomChanges()
        {
            // The boolean result is discarded. A failed save reaches the caller as the
            // DomainException thrown by InvokeSaveChanges.
            this.InvokeSaveChanges();
        }

        #region Change Interception

        /// <summary>
        /// Returning false here would make Submit return false before any key capture or saving
        /// takes place.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called after temporary keys are captured and before the base Submit runs.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs last in Submit, after the transaction scope has been disposed. It is reached only
        /// when no exception was thrown.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
                 
            }
        }

        /// <summary>
        /// Called from Submit after the transaction scope has been disposed and before SaveMedia.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            // OPTIONAL
        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope has been opened and before
        /// SaveChanges.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            // OPTIONAL
        }

        /// <summary>
        /// Called from Submit after a save without errors and before the transaction is completed,
        /// so work done here is still inside the transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            // OPTIONAL
        }

        #endregion

        #region Change ChangeSet Sort

        
        /// <summary>
        /// Returns the set unchanged. Submit stores whatever this returns as the current change
        /// set, so any reordering done here would also change what GetChangeSet reports.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {            
            return changeSet;
        }

        #endregion
                
        /// <summary>
        /// Submits changes to the DomainService.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stores the set so GetChangeSet can read it during and after the submit, and
            // continues with the adjusted set.
            this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
            
            if (!this.OnValidatingChanges(changeSet))
                return false;

            // Keyed by entity reference. It holds each entity's key string as read before saving.
            Dictionary<object, object> prevTempValues = new Dictionary<object, object>();

            if (_controlKeyMapping)
            {
                // For each entry, the values of the entity's key properties are joined with ":::"
                // in the order GetKeyProperties returns them. When the type has no key properties,
                // the property named EntityUniqueKey is read instead.
                foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                {
                    List<string> properties = entry.Entity.GetType().GetKeyProperties();
                    if (properties.Count == 0)
                        properties.Add("EntityUniqueKey");

                    // For example, key values 5 and 7 give "5:::7", and a single key with value -1
                    // gives "-1". A null value joins as an empty string.
                    string tempValue = String.Join(":::", properties.Select(p => entry.Entity.GetPropertyValue(p)));
                    
                    // Entries whose key string is empty, such as a single key holding null, are
                    // not tracked and get no mapping afterwards.
                    if (!tempValue.IsNullOrEmpty())
                        prevTempValues.Add(entry.Entity, tempValue);
                }
            }

            this.OnSavingChanges(changeSet);

            bool val;

            try
            {
                // The base pipeline authorizes and validates the set, calls the Insert, Update and
                // Delete methods for each entry, and then calls PersistChangeSet. It returns false
                // when the set has errors.
                val = base.Submit(changeSet);

                // With errors present, key mapping, the transacted hook and Complete are all
                // skipped. The finally block then disposes the scope without Complete, so the
                // transaction rolls back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // For inserted entities, RefreshKeys runs before their key string is read
                        // again below.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Only entities whose key string was captured before the save can produce
                        // a mapping.
                        if (_controlKeyMapping && prevTempValues.ContainsKey(entry.Entity))
                        {
                            Type type = entry.Entity.GetType();
                            List<string> properties = type.GetKeyProperties();
                            if (properties.Count == 0)
                                properties.Add("EntityUniqueKey");

                            // Builds the key string after the save in the same way as before it,
                            // so the two strings can be compared directly.
                            string tempValue = String.Join(":::", properties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!tempValue.IsNullOrEmpty())
                            {
                                // For an insert, TempValue is the key string from before the save
                                // and RealValue the one after it. For example, "-1" before and
                                // "42" after gives TempValue "-1" and RealValue "42". For a
                                // delete, RealValue is null and TempValue is the current string.
                                // For an update, both fields hold the current string.
                                _keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = type.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : tempValue,
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? prevTempValues[entry.Entity].ToString() : tempValue,
                                    });
                            }
                        }
                    }

                    // Complete below runs only when PersistChangeSet created a scope, which it
                    // skips for the provider named "SQLite".
                    this.OnTransactedChanges(changeSet);

                    //conclui a transação
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from Complete, becomes a DomainException that carries
                // the original message and the original's inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                //liberação dos recursos da transação
                if (!transactionScope.IsNull())
                {
                    // Disposal runs whether the save succeeded or not. Resetting the field lets
                    // the next PersistChangeSet open a fresh scope.
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These steps run only when no exception was raised, including when the set had
            // errors.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            // Returns the base Submit result, which is false when the change set had errors.
            return val;
        }
        
        /// <summary>
        /// Called to persist the ChangeSet (aka, save the changes)
        /// </summary>
        protected override bool PersistChangeSet()
        {
            //inicialização da transação
            transactionScope = GetEDM().ProviderName == "SQLite" ? null :
                               new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // The scope opened above uses Required with ReadCommitted, so it joins an ambient
            // transaction if one exists. It is skipped when the provider name is "SQLite". The
            // scope is left open on return, and Submit completes and disposes it after the base
            // pipeline finishes.
            this.OnTransactingChanges(this.ChangeSet);

            // SaveChanges runs inside the open scope. A failure comes back as a DomainException
            // rather than as false.
            bool result = this.InvokeSaveChanges();

            return result;
        }

        #region MetaData

        /// <summary>
        /// Adiciona as propriedades customizadas mestre e detalhe de uma composição.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the data context and passes both arguments through unchanged.
            return GetEDM().GetBmEntityProperties(entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list built by GetMetaDataObject. The removeParentComposition argument
            // keeps its default of false.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Each known type adds one item when entityName exactly equals its full type name. An
            // unknown name yields an empty list.
            List<BeltaroEntityReferenceInfo> retorno = new List<BeltaroEntityReferenceInfo>();
            // Type.GetType with a namespace-qualified name that has no assembly part only finds
            // types in the calling assembly or the core library, so these entity types must stay
            // in this assembly.
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Intermediador.TbcIntermediadorTransacao"))
            {
                // The clear, query and counting method names recorded here are the names of
                // methods in this class, so renaming those methods requires changing these strings
                // too.
                retorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TbcIntermediadorTransacao",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Intermediador",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "TbcIntermediadorTransacao",
                    ClearMethodName = "ClearTbcIntermediadorTransacao",
                    QueryMethodName = "GetPagedTbcIntermediadorTransacao",
                    CountingMethodName = "GetTbcIntermediadorTransacaoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Intermediador.TbcIntermediadorTransacao").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Intermediador.TbcIntermediadorTransacao").GetFunctionalPoints(false, forceAll)
                });
            }
            // Built the same way as the item above, for the second exposed entity type.
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Intermediador.LjvLoteBancoLoja"))
            {
                retorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvLoteBancoLoja",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Intermediador",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvLoteBancoLoja",
                    ClearMethodName = "ClearLjvLoteBancoLoja",
                    QueryMethodName = "GetPagedLjvLoteBancoLoja",
                    CountingMethodName = "GetLjvLoteBancoLojaCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Intermediador.LjvLoteBancoLoja").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.Intermediador.LjvLoteBancoLoja").GetFunctionalPoints(false, forceAll)
                });
            }
            return retorno;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: the domain name at index 0 and the text of an embedded resource from
            // this assembly at index 1. The flag selects which pair is returned.
            if (erp)
            {
                return new string[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaCarga_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same two-element layout as GetClientDomains: the service name first, then the
            // embedded resource text.
            if (erp)
            {
                return new string[] { "OperacionalLojaCarga_IntermediadorClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.IntermediadorClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaCarga_intermediadorService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.intermediadorService.res", Assembly.GetExecutingAssembly()) };
            }
        }
        
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            #region Included Factories
            // Both branches return an empty array, whatever the entity name.
            if (erp)
            {
                return new string[] {  };
            }
            else
            {
                return new string[] {  };
            }
            #endregion
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            #region Included Factories CustomEvents
            // Both branches return an empty array, whatever the entity name.
            if (erp)
            {
                return new string[] {  };
            }
            else
            {
                return new string[] {  };
            }
            #endregion
        }

        #endregion

        #region CRUD Methods

        /// <summary>
        /// Clears the data context of this service of all entities.
        /// </summary>
        [Ignore]
        public IEnumerable<TbcIntermediadorTransacao> ClearTbcIntermediadorTransacao()
        {

            // Returns a one-item list holding a new default entity and never touches the data
            // context.
            var result = new List<TbcIntermediadorTransacao>();
            
            result.Add(new TbcIntermediadorTransacao());

            return result;
        }

        /// <summary>
        /// Clears the data context of this service of all entities.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {

            // Returns a one-item list holding a new default entity and never touches the data
            // context.
            var result = new List<LjvLoteBancoLoja>();
            
            result.Add(new LjvLoteBancoLoja());

            return result;
        }

        /// <summary>
        /// The Query attribute with HasSideEffects false lets clients call this read operation
        /// without side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacao()
        {
            // Maps every row with no filter. The query is deferred and runs only when enumerated,
            // so the data context must not be disposed before then.
            return from entity0 in DbContext.TBC_INTERMEDIADOR_TRANSACAO
                   select new TbcIntermediadorTransacao
                   {
                       CnpjIntermediador = (string)(entity0.CNPJ_INTERMEDIADOR),
                       ExIdIntermediadorTransacao = (System.Nullable<int>)(entity0.EX_ID_INTERMEDIADOR_TRANSACAO),
                       IdCadIntermediador = (string)(entity0.ID_CAD_INTERMEDIADOR),
                       IdFornecedor = (System.Nullable<int>)(entity0.ID_FORNECEDOR),
                       IdIntermediadorTransacao = (int)(entity0.ID_INTERMEDIADOR_TRANSACAO),
                       Inativo = (bool)(entity0.INATIVO),
                       NomeIntermediador = (string)(entity0.NOME_INTERMEDIADOR)
                   }
            ;
        }

        /// <summary>
        /// The body matches GetTbcIntermediadorTransacao. The Ignore attribute keeps this variant
        /// out of the client-visible operations.
        /// </summary>
        [Ignore]
        public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoNoAssociations()
        {
            return from entity0 in DbContext.TBC_INTERMEDIADOR_TRANSACAO
                   select new TbcIntermediadorTransacao
                   {
                       CnpjIntermediador = (string)(entity0.CNPJ_INTERMEDIADOR),
                       ExIdIntermediadorTransacao = (System.Nullable<int>)(entity0.EX_ID_INTERMEDIADOR_TRANSACAO),
                       IdCadIntermediador = (string)(entity0.ID_CAD_INTERMEDIADOR),
                       IdFornecedor = (System.Nullable<int>)(entity0.ID_FORNECEDOR),
                       IdIntermediadorTransacao = (int)(entity0.ID_INTERMEDIADOR_TRANSACAO),
                       Inativo = (bool)(entity0.INATIVO),
                       NomeIntermediador = (string)(entity0.NOME_INTERMEDIADOR)
                   }
            ;
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // Maps every row with no filter. The casts fix the DTO property types, for example
            // LX_TIPO_OPERACAO to byte and the key to long.
            return from entity0 in DbContext.LJV_LOTE_BANCO_LOJA
                   select new LjvLoteBancoLoja
                   {
                       DataHoraRegistro = (System.DateTime)(entity0.DATA_HORA_REGISTRO),
                       FiltroChaveChar1 = (string)(entity0.FILTRO_CHAVE_CHAR1),
                       FiltroChaveGuid1 = (System.Nullable<System.Guid>)(entity0.FILTRO_CHAVE_GUID1),
                       FiltroChaveGuid2 = (System.Nullable<System.Guid>)(entity0.FILTRO_CHAVE_GUID2),
                       FiltroChaveGuid3 = (System.Nullable<System.Guid>)(entity0.FILTRO_CHAVE_GUID3),
                       FiltroChaveInt1 = (System.Nullable<long>)(entity0.FILTRO_CHAVE_INT1),
                       FiltroChaveInt2 = (System.Nullable<long>)(entity0.FILTRO_CHAVE_INT2),
                       FiltroChaveInt3 = (System.Nullable<long>)(entity0.FILTRO_CHAVE_INT3),
                       IdLoteBancoLoja = (long)(entity0.ID_LOTE_BANCO_LOJA),
                       LxTipoOperacao = (byte)(entity0.LX_TIPO_OPERACAO),
                       NumeroLote = (int)(entity0.NUMERO_LOTE),
                       Tabela = (string)(entity0.TABELA)
                   }
            ;
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            // The body matches GetLjvLoteBancoLoja. The Ignore attribute keeps it out of the
            // client-visible operations.
            return from entity0 in DbContext.LJV_LOTE_BANCO_LOJA
                   select new LjvLoteBancoLoja
                   {
                       DataHoraRegistro = (System.DateTime)(entity0.DATA_HORA_REGISTRO),
                       FiltroChaveChar1 = (string)(entity0.FILTRO_CHAVE_CHAR1),
                       FiltroChaveGuid1 = (System.Nullable<System.Guid>)(entity0.FILTRO_CHAVE_GUID1),
                       FiltroChaveGuid2 = (System.Nullable<System.Guid>)(entity0.FILTRO_CHAVE_GUID2),
                       FiltroChaveGuid3 = (System.Nullable<System.Guid>)(entity0.FILTRO_CHAVE_GUID3),
                       FiltroChaveInt1 = (System.Nullable<long>)(entity0.FILTRO_CHAVE_INT1),
                       FiltroChaveInt2 = (System.Nullable<long>)(entity0.FILTRO_CHAVE_INT2),
                       FiltroChaveInt3 = (System.Nullable<long>)(entity0.FILTRO_CHAVE_INT3),
                       IdLoteBancoLoja = (long)(entity0.ID_LOTE_BANCO_LOJA),
                       LxTipoOperacao = (byte)(entity0.LX_TIPO_OPERACAO),
                       NumeroLote = (int)(entity0.NUMERO_LOTE),
                       Tabela = (string)(entity0.TABELA)
                   }
            ;
        }

        private List<string> GetExcludedFilters()
        {
            // For each column named in a table's filtering-disabled list, two entries are added,
            // one keyed by DTO property and one by table column. For example,
            // "TBC_INTERMEDIADOR_TRANSACAO.INATIVO" adds "TbcIntermediadorTransacao|Inativo" and
            // "TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.INATIVO". Names in the list
            // that match no column here are ignored.
            global::System.Collections.Generic.List<string> _isNotSecurityColumns = new global::System.Collections.Generic.List<string>();
            string[] exlusionListTbcIntermediadorTransacao = this.GetEDM().GetFilteringDisabledList("TBC_INTERMEDIADOR_TRANSACAO");
            // An empty list skips every check for this table. Both tables are read on every
            // search, whichever entity is being queried.
            if (exlusionListTbcIntermediadorTransacao.Length > 0)
            {
                if (exlusionListTbcIntermediadorTransacao.Contains("TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR"))
                {
                    _isNotSecurityColumns.Add("TbcIntermediadorTransacao|CnpjIntermediador");
                    _isNotSecurityColumns.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR");
                }
                
                if (exlusionListTbcIntermediadorTransacao.Contains("TBC_INTERMEDIADOR_TRANSACAO.EX_ID_INTERMEDIADOR_TRANSACAO"))
                {
                    _isNotSecurityColumns.Add("TbcIntermediadorTransacao|ExIdIntermediadorTransacao");
                    _isNotSecurityColumns.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.EX_ID_INTERMEDIADOR_TRANSACAO");
                }
                
                if (exlusionListTbcIntermediadorTransacao.Contains("TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR"))
                {
                    _isNotSecurityColumns.Add("TbcIntermediadorTransacao|IdCadIntermediador");
                    _isNotSecurityColumns.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR");
                }
                
                if (exlusionListTbcIntermediadorTransacao.Contains("TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR"))
                {
                    _isNotSecurityColumns.Add("TbcIntermediadorTransacao|IdFornecedor");
                    _isNotSecurityColumns.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR");
                }
                
                if (exlusionListTbcIntermediadorTransacao.Contains("TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO"))
                {
                    _isNotSecurityColumns.Add("TbcIntermediadorTransacao|IdIntermediadorTransacao");
                    _isNotSecurityColumns.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO");
                }
                
                if (exlusionListTbcIntermediadorTransacao.Contains("TBC_INTERMEDIADOR_TRANSACAO.INATIVO"))
                {
                    _isNotSecurityColumns.Add("TbcIntermediadorTransacao|Inativo");
                    _isNotSecurityColumns.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.INATIVO");
                }
                
                if (exlusionListTbcIntermediadorTransacao.Contains("TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR"))
                {
                    _isNotSecurityColumns.Add("TbcIntermediadorTransacao|NomeIntermediador");
                    _isNotSecurityColumns.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR");
                }
                
            }
            // Same two-entry pattern for the second table, using its column names.
            string[] exlusionListLjvLoteBancoLoja = this.GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
            if (exlusionListLjvLoteBancoLoja.Length > 0)
            {
                if (exlusionListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
                {
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|DataHoraRegistro");
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }
                
                if (exlusionListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_CHAR1"))
                {
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|FiltroChaveChar1");
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_CHAR1");
                }
                
                if (exlusionListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
                {
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }
                
                if (exlusionListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
                {
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }
                
                if (exlusionListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
                {
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }
                
                if (exlusionListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
                {
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }
                
                if (exlusionListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
                {
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }
                
                if (exlusionListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
                {
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }
                
                if (exlusionListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
                {
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }
                
                if (exlusionListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
                {
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|LxTipoOperacao");
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }
                
                if (exlusionListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
                {
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|NumeroLote");
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }
                
                if (exlusionListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.TABELA"))
                {
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|Tabela");
                    _isNotSecurityColumns.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
                
            }
            
            return _isNotSecurityColumns;
        }
        
        [Ignore]
        /// <summary>
        /// Gets the entities using the cached search of the given id.
        /// </summary>
        /// <returns></returns>
        public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByEntitySearchId(Guid entitySearchId)
        {
            // The cached array is indexed at 0 and 1: the serialized search first, then the second
            // expression, so it must hold at least two strings.
            string[] serializedSearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return this.GetTbcIntermediadorTransacaoByEntitySearch(serializedSearch[0], serializedSearch[1]);
        }

        [Ignore]
        /// <summary>
        /// Gets the entities using the cached search of the given id.
        /// </summary>
        /// <returns></returns>
        public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache layout as above, sent to the variant that carries the Ignore attribute.
            string[] serializedSearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return this.GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(serializedSearch[0], serializedSearch[1]);
        }

        [Ignore]
        /// <summary>
        /// Gets the entities using the cached search of the given id.
        /// </summary>
        /// <returns></returns>
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
        {
            // Reads the search and the second expression from the same cached array layout.
            string[] serializedSearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return this.GetLjvLoteBancoLojaByEntitySearch(serializedSearch[0], serializedSearch[1]);
        }

        [Ignore]
        /// <summary>
        /// Gets the entities using the cached search of the given id.
        /// </summary>
        /// <returns></returns>
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Reads the search and the second expression from the same cached array layout.
            string[] serializedSearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

            return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedSearch[0], serializedSearch[1]);
        }

        [Ignore]
        /// <summary>
        /// Gets the entities matching the given example entity.
        /// </summary>
        /// <returns></returns>
        public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByExample(TbcIntermediadorTransacao entity)
        {
            // Builds a search list from the example entity's property values and serializes it,
            // then queries with no second expression.
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);

            return this.GetTbcIntermediadorTransacaoByEntitySearch(serializedSearch);
        }

        [Ignore]
        /// <summary>
        /// Gets the entities matching the given example entity.
        /// </summary>
        /// <returns></returns>
        public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByExampleNoAssociations(TbcIntermediadorTransacao entity)
        {
            // Same steps as GetTbcIntermediadorTransacaoByExample, sent to the variant that
            // carries the Ignore attribute.
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);

            return this.GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(serializedSearch);
        }

        [Ignore]
        /// <summary>
        /// Gets the entities matching the given example entity.
        /// </summary>
        /// <returns></returns>
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
        {
            // Builds the search from the example entity's values, then queries with no second
            // expression.
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);

            return this.GetLjvLoteBancoLojaByEntitySearch(serializedSearch);
        }

        [Ignore]
        /// <summary>
        /// Gets the entities matching the given example entity.
        /// </summary>
        /// <returns></returns>
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
        {
            // Builds the search from the example entity's values, then queries with no second
            // expression.
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);

            return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedSearch);
        }

        [Ignore]
        public TbcIntermediadorTransacao GetTbcIntermediadorTransacaoByKey(int idIntermediadorTransacao)
        {
            #region Search Customizado
            // Builds a one-item search "IdIntermediadorTransacao == key" and serializes it, so the
            // lookup goes through the same exclusions and where-clause building as any other
            // search.
            var searchObj = new List<EntitySearch>();
            var searchExpression = new EntitySearch("TbcIntermediadorTransacao");
            
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdIntermediadorTransacao"));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idIntermediadorTransacao));
            searchObj.Add(searchExpression);
            string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            #endregion

            // FirstOrDefault runs the query at once and returns null when no row has the key.
            return this.GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(serializedSearch).Select(r => r).FirstOrDefault();
        }
        
        [Ignore]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
        {
            #region Search Customizado
            // Builds a one-item equality search on IdLoteBancoLoja and takes the same search path
            // as the other lookups.
            var searchObj = new List<EntitySearch>();
            var searchExpression = new EntitySearch("LjvLoteBancoLoja");
            
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLoteBancoLoja"));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            searchExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoteBancoLoja));
            searchObj.Add(searchExpression);
            string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            #endregion

            // FirstOrDefault runs the query at once and returns null when no row has the key.
            return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedSearch).Select(r => r).FirstOrDefault();
        }
        
        [Ignore]
        /// <summary>
        /// Gets the entities using the given query and parameters.
        /// </summary>
        /// <returns></returns>
        public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string becomes an empty search list, which leads to the "true"
            // clause below and returns every row.
            List<EntitySearch> searchObj = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Exclusions are applied to the search list before it is turned into the where clause.
            EntitySearch.AdjustExcludedFilters(searchObj, this.GetExcludedFilters());

            // Rewrites search fields against the DTO type before the expression is built.
            var filterDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(searchObj, typeof(TbcIntermediadorTransacao), true);

            // Fills whereClause with Entity SQL text that uses "it" as the row alias and appends
            // one ObjectParameter per value to the shared list.
            DbContextExtensions.GetEntityQueryExpression(filterDataKeys, ref whereClause, parameters, "", "it", 0);

            // The second expression is translated with the same parameter list, so its parameters
            // sit beside those of the first. For example, a clause "A" and a translated "B" give
            // "A And B", and an empty first clause gives just "B".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string eSql = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!eSql.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + eSql;
            }

            // "true" keeps the string Where valid when no condition was produced.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The query is deferred. The where text and parameters travel with it until it is
            // enumerated.
            var query = this.DbContext.TBC_INTERMEDIADOR_TRANSACAO.Where(whereClause, parameters.ToArray()).Select(entity0 =>
                new TbcIntermediadorTransacao
                {
                    CnpjIntermediador = (string)(entity0.CNPJ_INTERMEDIADOR),
                    ExIdIntermediadorTransacao = (System.Nullable<int>)(entity0.EX_ID_INTERMEDIADOR_TRANSACAO),
                    IdCadIntermediador = (string)(entity0.ID_CAD_INTERMEDIADOR),
                    IdFornecedor = (System.Nullable<int>)(entity0.ID_FORNECEDOR),
                    IdIntermediadorTransacao = (int)(entity0.ID_INTERMEDIADOR_TRANSACAO),
                    Inativo = (bool)(entity0.INATIVO),
                    NomeIntermediador = (string)(entity0.NOME_INTERMEDIADOR)
                }
            );

            return query;
        }
        
        [Ignore]
        /// <summary>
        /// Gets the entities using the given query and parameters.
        /// </summary>
        /// <returns></returns>
        public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same steps as GetTbcIntermediadorTransacaoByEntitySearch. Key lookups use this
            // variant.
            List<EntitySearch> searchObj = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchObj, this.GetExcludedFilters());

            var filterDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(searchObj, typeof(TbcIntermediadorTransacao), true);

            DbContextExtensions.GetEntityQueryExpression(filterDataKeys, ref whereClause, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string eSql = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!eSql.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + eSql;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            var query = this.DbContext.TBC_INTERMEDIADOR_TRANSACAO.Where(whereClause, parameters.ToArray()).Select(entity0 =>
                new TbcIntermediadorTransacao
                {
                    CnpjIntermediador = (string)(entity0.CNPJ_INTERMEDIADOR),
                    ExIdIntermediadorTransacao = (System.Nullable<int>)(entity0.EX_ID_INTERMEDIADOR_TRANSACAO),
                    IdCadIntermediador = (string)(entity0.ID_CAD_INTERMEDIADOR),
                    IdFornecedor = (System.Nullable<int>)(entity0.ID_FORNECEDOR),
                    IdIntermediadorTransacao = (int)(entity0.ID_INTERMEDIADOR_TRANSACAO),
                    Inativo = (bool)(entity0.INATIVO),
                    NomeIntermediador = (string)(entity0.NOME_INTERMEDIADOR)
                }
            );

            return query;
        }
        
        [Ignore]
        /// <summary>
        /// Gets the entities using the given query and parameters.
        /// </summary>
        /// <returns></returns>
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty search returns every row, and a second expression can narrow it as
            // in the first entity's search.
            List<EntitySearch> searchObj = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchObj, this.GetExcludedFilters());

            var filterDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(searchObj, typeof(LjvLoteBancoLoja), true);

            DbContextExtensions.GetEntityQueryExpression(filterDataKeys, ref whereClause, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string eSql = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!eSql.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + eSql;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Projection and deferral work as in the unfiltered LJV_LOTE_BANCO_LOJA query, now
            // restricted by the built clause.
            var query = this.DbContext.LJV_LOTE_BANCO_LOJA.Where(whereClause, parameters.ToArray()).Select(entity0 =>
                new LjvLoteBancoLoja
                {
                    DataHoraRegistro = (System.DateTime)(entity0.DATA_HORA_REGISTRO),
                    FiltroChaveChar1 = (string)(entity0.FILTRO_CHAVE_CHAR1),
                    FiltroChaveGuid1 = (System.Nullable<System.Guid>)(entity0.FILTRO_CHAVE_GUID1),
                    FiltroChaveGuid2 = (System.Nullable<System.Guid>)(entity0.FILTRO_CHAVE_GUID2),
                    FiltroChaveGuid3 = (System.Nullable<System.Guid>)(entity0.FILTRO_CHAVE_GUID3),
                    FiltroChaveInt1 = (System.Nullable<long>)(entity0.FILTRO_CHAVE_INT1),
                    FiltroChaveInt2 = (System.Nullable<long>)(entity0.FILTRO_CHAVE_INT2),
                    FiltroChaveInt3 = (System.Nullable<long>)(entity0.FILTRO_CHAVE_INT3),
                    IdLoteBancoLoja = (long)(entity0.ID_LOTE_BANCO_LOJA),
                    LxTipoOperacao = (byte)(entity0.LX_TIPO_OPERACAO),
                    NumeroLote = (int)(entity0.NUMERO_LOTE),
                    Tabela = (string)(entity0.TABELA)
                }
            );

            return query;
        }
        
        [Ignore]
        /// <summary>
        /// Gets the entities using the given query and parameters.
        /// </summary>
        /// <returns></returns>
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same steps as GetLjvLoteBancoLojaByEntitySearch. Key lookups use this variant.
            List<EntitySearch> searchObj = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchObj, this.GetExcludedFilters());

            var filterDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(searchObj, typeof(LjvLoteBancoLoja), true);

            DbContextExtensions.GetEntityQueryExpression(filterDataKeys, ref whereClause, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string eSql = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!eSql.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + eSql;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            var query = this.DbContext.LJV_LOTE_BANCO_LOJA.Where(whereClause, parameters.ToArray()).Select(entity0 =>
                new LjvLoteBancoLoja
                {
                    DataHoraRegistro = (System.DateTime)(entity0.DATA_HORA_REGISTRO),
                    FiltroChaveChar1 = (string)(entity0.FILTRO_CHAVE_CHAR1),
                    FiltroChaveGuid1 = (System.Nullable<System.Guid>)(entity0.FILTRO_CHAVE_GUID1),
                    FiltroChaveGuid2 = (System.Nullable<System.Guid>)(entity0.FILTRO_CHAVE_GUID2),
                    FiltroChaveGuid3 = (System.Nullable<System.Guid>)(entity0.FILTRO_CHAVE_GUID3),
                    FiltroChaveInt1 = (System.Nullable<long>)(entity0.FILTRO_CHAVE_INT1),
                    FiltroChaveInt2 = (System.Nullable<long>)(entity0.FILTRO_CHAVE_INT2),
                    FiltroChaveInt3 = (System.Nullable<long>)(entity0.FILTRO_CHAVE_INT3),
                    IdLoteBancoLoja = (long)(entity0.ID_LOTE_BANCO_LOJA),
                    LxTipoOperacao = (byte)(entity0.LX_TIPO_OPERACAO),
                    NumeroLote = (int)(entity0.NUMERO_LOTE),
                    Tabela = (string)(entity0.TABELA)
                }
            );

            return query;
        }
        
        [Ignore]
        /// <summary>
        /// Gets the entities using the given query and parameters.
        /// </summary>
        /// <returns></returns>
        public IQueryable<TbcIntermediadorTransacao> GetPagedTbcIntermediadorTransacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Builds the same filter as the search methods, then pages the result.
            List<EntitySearch> searchObj = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string whereClause = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchObj, this.GetExcludedFilters());

            var filterDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(searchObj, typeof(TbcIntermediadorTransacao), true);

            DbContextExtensions.GetEntityQueryExpression(filterDataKeys, ref whereClause, parameters, "", "it", 0);
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string eSql = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!eSql.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + eSql;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // LINQ to Entities requires an ordering before Skip, so rows are ordered by key first.
            // For example, skip 20 and take 10 return the 21st to 30th rows in key order.
            var query = this.DbContext.TBC_INTERMEDIADOR_TRANSACAO.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.ID_INTERMEDIADOR_TRANSACAO).Select(entity0 =>
                new TbcIntermediadorTransacao
                {
                    CnpjIntermediador = (string)(entity0.CNPJ_INTERMEDIADOR),
                    ExIdIntermediadorTransacao = (System.Nullable<int>)(entity0.EX_ID_INTERMEDIADOR_TRANSACAO),
                    IdCadIntermediador = (string)(entity0.ID_CAD_INTERMEDIADOR),
                    IdFornecedor = (System.Nullable<int>)(entity0.ID_FORNECEDOR),
                    IdIntermediadorTransacao = (int)(entity0.ID_INTERMEDIADOR_TRANSACAO),
                    Inativo = (bool)(entity0.INATIVO),
                    NomeIntermediador = (string)(entity0.NOME_INTERMEDIADOR)
                }
            ).Skip(skip).Take(take);

            return query;
        }
        
        [Ignore]
        /// <summary>
        /// Gets the entities count using the given query and parameters.
        /// </summary>
        /// <returns></returns>
        public int GetTbcIntermediadorTransacaoCounting(string serializedEntitySearch)
        {
            // Unlike the paged query, this method takes no second expression, so the count covers
            // only the first search.
            List<EntitySearch> searchObj = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string whereClause = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchObj, this.GetExcludedFilters());

            var filterDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(searchObj, typeof(TbcIntermediadorTransacao), true);

            DbContextExtensions.GetEntityQueryExpression(filterDataKeys, ref whereClause, parameters, "", "it", 0);
            
            
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Count runs at once. Projecting to a constant avoids mapping columns just to count
            // rows.
            var query = this.DbContext.TBC_INTERMEDIADOR_TRANSACAO.Where(whereClause, parameters.ToArray()).Select(entity => 1).Count();
            
            return query;
        }
        
        [Ignore]
        /// <summary>
        /// Gets the entities using the given query and parameters.
        /// </summary>
        /// <returns></returns>
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Built as in GetPagedTbcIntermediadorTransacao, for the second table.
            List<EntitySearch> searchObj = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string whereClause = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchObj, this.GetExcludedFilters());

            var filterDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(searchObj, typeof(LjvLoteBancoLoja), true);

            DbContextExtensions.GetEntityQueryExpression(filterDataKeys, ref whereClause, parameters, "", "it", 0);
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string eSql = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!eSql.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + eSql;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Ordered by ID_LOTE_BANCO_LOJA before paging, as Skip requires.
            var query = this.DbContext.LJV_LOTE_BANCO_LOJA.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA).Select(entity0 =>
                new LjvLoteBancoLoja
                {
                    DataHoraRegistro = (System.DateTime)(entity0.DATA_HORA_REGISTRO),
                    FiltroChaveChar1 = (string)(entity0.FILTRO_CHAVE_CHAR1),
                    FiltroChaveGuid1 = (System.Nullable<System.Guid>)(entity0.FILTRO_CHAVE_GUID1),
                    FiltroChaveGuid2 = (System.Nullable<System.Guid>)(entity0.FILTRO_CHAVE_GUID2),
                    FiltroChaveGuid3 = (System.Nullable<System.Guid>)(entity0.FILTRO_CHAVE_GUID3),
                    FiltroChaveInt1 = (System.Nullable<long>)(entity0.FILTRO_CHAVE_INT1),
                    FiltroChaveInt2 = (System.Nullable<long>)(entity0.FILTRO_CHAVE_INT2),
                    FiltroChaveInt3 = (System.Nullable<long>)(entity0.FILTRO_CHAVE_INT3),
                    IdLoteBancoLoja = (long)(entity0.ID_LOTE_BANCO_LOJA),
                    LxTipoOperacao = (byte)(entity0.LX_TIPO_OPERACAO),
                    NumeroLote = (int)(entity0.NUMERO_LOTE),
                    Tabela = (string)(entity0.TABELA)
                }
            ).Skip(skip).Take(take);

            return query;
        }
        
        [Ignore]
        /// <summary>
        /// Gets the entities count using the given query and parameters.
        /// </summary>
        /// <returns></returns>
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
            // Like the other counting method, this takes no second expression.
            List<EntitySearch> searchObj = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string whereClause = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchObj, this.GetExcludedFilters());

            var filterDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(searchObj, typeof(LjvLoteBancoLoja), true);

            DbContextExtensions.GetEntityQueryExpression(filterDataKeys, ref whereClause, parameters, "", "it", 0);
            
            
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Count runs at once over the filtered rows.
            var query = this.DbContext.LJV_LOTE_BANCO_LOJA.Where(whereClause, parameters.ToArray()).Select(entity => 1).Count();
            
            return query;
        }

        [Update]
        public void UpdateTbcIntermediadorTransacao(TbcIntermediadorTransacao entity)
        {
            // The base Submit calls this for each update entry. No original entity is passed, and
            // the change is only staged on the shared context until PersistChangeSet saves it.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        public void InsertTbcIntermediadorTransacao(TbcIntermediadorTransacao entity)
        {
            // Staged on the shared context. After the save, Submit calls RefreshKeys on inserted
            // entities and maps their keys.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        [Delete]
        public void DeleteTbcIntermediadorTransacao(TbcIntermediadorTransacao entity)
        {
            // Staged on the shared context. Its key mapping, when recorded, has a null RealValue.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
        
        [Update]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Staged on the shared context with no original entity, and saved in PersistChangeSet.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Staged on the shared context. After the save, Submit refreshes and maps its keys.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        [Delete]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Staged on the shared context and saved with the rest of the change set.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
        
        #endregion
    }
}

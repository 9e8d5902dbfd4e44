/*
 * Serves a domain service over the BeltaroOperacional data model: it lazily builds the data
 * context from a connection string and headers, pushes single or batched entity changes through
 * the RIA submit pipeline, and answers metadata requests for a fixed set of entity types. A save
 * runs SaveEntities or SubmitData, then Initialize, then the overridden Submit, whose base call
 * invokes PersistChangeSet. PersistChangeSet opens a transaction scope (except on SQLite) and
 * calls SaveChanges, and Submit then completes and disposes that scope. The fields
 * _controlKeyMapping, _keyMappings, currentChangeSet and transactionScope are instance state that
 * these calls set, read and reset in turn. When key mapping is on, Submit records each entity's
 * key before and after saving so callers can match temporary keys to stored ones.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using Beltaro.Tools;
    using System.Reflection;
    using Beltaro.Operacional.BM;

    // Implements application logic using the BeltaroOperacional context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMobileDatabaseDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MobileDatabaseDomainService : DomainService, IDataServiceContext 
    {
        public bool IsSecure { get; set; }
         /// <summary>
         /// Request headers passed to the data context constructor and to every SecurityHelper
         /// lookup; they are null when a constructor without headers is used.
         /// </summary>
         public Dictionary<string,string> Headers { get; set; }

         /// <summary>
         /// Loaded on first access and cached in the static _securityHelper shared by every
         /// instance. If loading throws, the exception is swallowed and null is returned, and the
         /// next access tries again because the field is still null; the Current* helpers below
         /// check for null and fall back to zero or an empty array.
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
                     catch (Exception) { }
                 }
                 return _securityHelper;
             }
         }

         /// <summary>
         /// Gets its value only when the DbContext getter creates the context, so it reads false
         /// before that and whenever the context came in through a constructor.
         /// </summary>
         public bool HasGpeconControl 
         {
             get { return _hasGpeconControl; }
             
         }
         
         /// <summary>
         /// Creates the context on first access and reuses it afterwards; a context supplied to a
         /// constructor is returned as is, without the timeout or Gpecon setup below.
         /// </summary>
         protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
         {
             get {
                 if (_dbContext == null)
                 {
                     // Built from the stored connection string and headers; the 180 on the next
                     // line is the ObjectContext command timeout in seconds, so each command may
                     // run up to three minutes.
                     _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString,Headers);
                     ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                     // Gpecon control is off when the user is multi-Gpecon and the Gpecon id
                     // equals the Beltaro id, or when the Gpecon id is zero or negative. In every
                     // other case it is on. This is set only when this getter creates the context,
                     // so the value stays false when a context is passed in through the
                     // constructor.
                     _hasGpeconControl = ((_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon == _dbContext.IdBeltaro) || _dbContext.IdGpecon <= 0) ? false : true;
                 }
                 return _dbContext;
             }
         }

         /// <summary>
         /// Returns the display name (name, version, culture, public key token) of the assembly
         /// that defines the data context type, with no database access.
         /// </summary>
         public string GetModelAssemblyName()
         {
             return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
         }
         
         /// <summary>
         /// Goes through DbContext, so reading this property creates the context if it does not
         /// exist yet.
         /// </summary>
         public Database Database
         {
            get { return DbContext.Database; }
        }

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// Empty when a shorter constructor is used; it is read only when DbContext builds the
        /// context.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// True only while SaveEntities is inside Submit with mapping requested; tells Submit to
        /// collect keys into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned by SaveEntities; it is cleared at the start of each
        /// SaveEntities call, so a list returned earlier changes on the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl = false;
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so calls after the first do nothing.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Every shorter constructor chains to the three-argument one, filling missing values with
        /// an empty connection string or null.
        /// </summary>
        public MobileDatabaseDomainService() : this("",null,null){}
        public MobileDatabaseDomainService(string connectionString) :this(connectionString,null,null){}
        public MobileDatabaseDomainService(Dictionary<string,string> headers) :this("",null,headers){}
        public MobileDatabaseDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext,Dictionary<string,string> headers) : this("",dataContext,headers) {}

        /// <summary>
        /// Only stores its arguments and creates no context. A non-null dataContext becomes the
        /// context used and later disposed by this service, and then connectionString is not read.
        /// </summary>
        public MobileDatabaseDomainService(string connectionString,Beltaro.Operacional.BM.BeltaroOperacional dataContext,Dictionary<string,string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

         /// <summary>
         /// Saves with key mapping turned on.
         /// </summary>
         [Ignore]
         public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
         {
             return SaveEntities(changeSetEntries,true);
         }

         /// <summary>
         /// Returns null for an empty list without touching the context. Otherwise it initializes
         /// the service, clears earlier mappings, submits all entries as one change set with
         /// mapping set to ctrlKeyMapping, and returns _keyMappings, which stays empty when
         /// ctrlKeyMapping is false. Errors inside Submit reach the caller as DomainException.
         /// </summary>
         [Ignore]
         public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
         {
             if (changeSetEntries.Count == 0) return null;

             this.Initialize();
             _keyMappings.Clear();
             _controlKeyMapping = ctrlKeyMapping;
             Submit(new ChangeSet(changeSetEntries));
             _controlKeyMapping = false;
             return _keyMappings;
         }

         /// <summary>
         /// Calls Count on the query itself, so the count is executed by the query's provider.
         /// </summary>
         protected override int Count<T>(IQueryable<T> query)
         {
             return query.Count();
         }

         /// <summary>
         /// Runs its body once per instance. base.Initialize comes first so the service context is
         /// set before the authorization context is built. Turning off proxy creation reads
         /// DbContext, so this is also where a context not passed to a constructor gets created and
         /// HasGpeconControl gets its value.
         /// </summary>
         public override void Initialize(DomainServiceContext context)
         {
             if (!_isInitialized)
             {
                 base.Initialize(context);
                 this.AuthorizationContext = this.CreateAuthorizationContext();
                 ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                 _isInitialized = true;
             }
         }
         
         /// <summary>
         /// Returns the change set most recently passed through Submit, or null if Submit has not
         /// run on this instance.
         /// </summary>
         [Ignore]
         public ChangeSet GetChangeSet()
         {
             return currentChangeSet;
         }
         
         /// <summary>
         /// Saves only when a context already exists; if _dbContext is null nothing is written and
         /// true is still returned. Any failure is rethrown as DomainException with a message built
         /// by GetCompleteMessage using the given prefix.
         /// </summary>
         [Ignore]
         protected bool InvokeSaveChanges()
         {
             try
             {
                 if (_dbContext != null)
                     _dbContext.SaveChanges();
             }
             catch (Exception e)
             {
                 throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
             }
             return true;
         }

         /// <summary>
         /// The context is disposed whether this service created it or received it through a
         /// constructor, so a context passed in must not be used after this service is disposed.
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
         /// Returns the context through DbContext, creating it if needed; PersistChangeSet and
         /// GetBmEntityProperties use it.
         /// </summary>
         [Ignore]
         public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
         {
             return this.DbContext;
         }
        
         /// <summary>
         /// Applies one entity change to the context through ApplyChanges without saving;
         /// SaveCustomChanges writes it later. This path skips Submit, so no key mapping or
         /// transaction scope is involved.
         /// </summary>
         [Ignore]
         public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

         /// <summary>
         /// Returns 0 when the security helper could not be loaded or returns no id for this
         /// connection and the headers.
         /// </summary>
         private int CurrentIdBeltaro(string connection)
         {
             if (SecurityHelper.IsNull())
                 return 0;
             else
                 return SecurityHelper.GetCurrentIdBeltaro(connection,Headers) ?? 0;
         }

         /// <summary>
         /// Returns 0 when the security helper could not be loaded or returns no Gpecon id for the
         /// headers.
         /// </summary>
         private int CurrentIdGpEcon()
         {
             if (SecurityHelper.IsNull())
                 return 0;
             else
                 return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
         }

         /// <summary>
         /// Returns an empty array rather than null in both fallback cases, so callers can
         /// enumerate the result directly.
         /// </summary>
         private Int32[] CurrentIdFiliais()
         {
             if (SecurityHelper.IsNull())
                 return new Int32[] { };
             else
             {
                 Int32[] brands = SecurityHelper.GetCurrentUserBrandInfo(Headers);
                 return brands ?? new Int32[] { };
             }
         }

        #region singleEntity save

        /// <summary>
        /// Wraps one change in a single-entry change set with id 0 and HasMemberChanges set.
        /// ChangeOperation is mapped to DomainOperation by name, so Enum.Parse throws if the names
        /// differ. A null context uses the parameterless Initialize; otherwise the given context is
        /// used, which takes effect only on the first initialization of this instance. Key mapping
        /// stays off because _controlKeyMapping is false here.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] list = {
                new ChangeSetEntry(
                    0,
                    changedEntity,
                    originalEntity,
                    (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString()))
                    {HasMemberChanges = true}
                };

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(list));
        }

        /// <summary>
        /// Same as the single-entity overload for a list: entry ids are the list positions 0, 1, 2
        /// and so on, and an empty list returns before any initialization or submit.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0) return;
            var list = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                list.Add(
                    new ChangeSetEntry(
                        i,
                        entityChanges[i].Entity,
                        entityChanges[i].Original,
                        (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) 
                    { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(list));
        }
        /// <summary>
        /// Writes changes queued by AddCustomChanges through InvokeSaveChanges, outside any
        /// transaction scope this class creates.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        #endregion

        #region Query

         #region Changes

         /// <summary>
         /// Set by Submit and read by GetChangeSet; it keeps the last change set after Submit ends.
         /// </summary>
         ChangeSet currentChangeSet = null;
         /// <summary>
         /// Created by PersistChangeSet and completed and disposed by Submit; it is null outside a
         /// submit and stays null on SQLite.
         /// </summary>
         TransactionScope transactionScope = null;

         /// <summary>
         /// Called first in Submit; returning false makes Submit return false before anything is
         /// saved.
         /// </summary>
         private bool OnValidatingChanges(ChangeSet changeSet)
         {
             return true;
         }

         /// <summary>
         /// Called in Submit after keys are captured and before the base submit.
         /// </summary>
         private void OnSavingChanges(ChangeSet changeSet)
         {
         }

         /// <summary>
         /// Called last in Submit, after OnSavedChanges, whenever Submit ends without an exception.
         /// </summary>
         private void SaveMedia(ChangeSet changeSet)
         {
             foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
             {
             }
         }

         /// <summary>
         /// Called after the transaction scope is disposed, so work here runs outside the save
         /// transaction.
         /// </summary>
         private void OnSavedChanges(ChangeSet changeSet)
         {
         }

         /// <summary>
         /// Called from PersistChangeSet after the scope is created and before SaveChanges, so work
         /// here runs inside the transaction when there is one.
         /// </summary>
         private void OnTransactingChanges(ChangeSet changeSet)
         {

         }

         /// <summary>
         /// Called only when the change set has no errors, before the scope is completed.
         /// </summary>
         private void OnTransactedChanges(ChangeSet changeSet)
         {

         }

         /// <summary>
         /// Applied first by Submit; what it returns becomes both the change set submitted and
         /// currentChangeSet.
         /// </summary>
         private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
         {
             return changeSet;
         } 
         #endregion

         #region IMPLEMENTATION OF TRANSACTION SCOPE SOLUTION FOR RIA AT THE SUBMITED METHOD
         //THIS OVERIDDEN BELLOW HAS TO BE USED BECAUSE OF THIS: 
         //http://msdn.microsoft.com/en-us/library/system.data.entity.dbcontext.savechanges.aspx container-owned transactions

         public override bool Submit(ChangeSet changeSet)
         {
             // Runs the hooks around base.Submit, which calls PersistChangeSet. With key mapping
             // on, each entity's key values are joined with ":::" before saving, for example keys
             // Id = -5 and Code = 7 give "-5:::7"; a type with no key properties uses its
             // EntityUniqueKey property instead. After a save without errors the key is built
             // again for the mapping. The scope is completed only when there are no errors and is
             // disposed in finally either way.
             var submitResult = false;

             Dictionary<Object, Object> currentIdentityValues;

             try
             {
                 currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                 if (!OnValidatingChanges(changeSet))
                     return false;

                 currentIdentityValues = new Dictionary<object, object>();

                 if (_controlKeyMapping)
                 {
                     foreach (var entry in changeSet.ChangeSetEntries)
                     {
                         var keys = entry.Entity.GetType().GetKeyProperties();
                         if (keys.Count == 0)
                             keys.Add("EntityUniqueKey");

                         var entityKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                         // Entities whose joined key is empty are left out and get no mapping
                         // later. The dictionary is keyed by entity instance, so an entity listed
                         // twice makes Add throw, and the catch below rethrows that as
                         // DomainException.
                         if(!entityKey.IsNullOrEmpty())
                             currentIdentityValues.Add(entry.Entity, entityKey);
                     }
                 }

                 OnSavingChanges(changeSet);

                 // The base pipeline calls PersistChangeSet from here; its result is returned
                 // unchanged at the end.
                 submitResult = base.Submit(changeSet);

                 if (!changeSet.HasError)
                 {
                     foreach (var entry in changeSet.ChangeSetEntries)
                     {
                         // RefreshKeys runs on inserted entities before their key is read again,
                         // so the second read below sees the keys the entity holds after the save.
                         if (entry.Entity is Entity && changeSet.GetChangeOperation((Entity)entry.Entity) == ChangeOperation.Insert)
                             ((Entity)entry.Entity).RefreshKeys();


                         if (_controlKeyMapping && currentIdentityValues.ContainsKey(entry.Entity))
                         {
                             var entityType = entry.Entity.GetType();
                             var keys = entityType.GetKeyProperties();
                             if (keys.Count == 0)
                                 keys.Add("EntityUniqueKey");

                             var entityKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                             if (!entityKey.IsNullOrEmpty())
                             {
                                 // Example: an insert with key "-5:::7" before saving and
                                 // "123:::7" after gives TempValue "-5:::7" and RealValue
                                 // "123:::7". A delete gives RealValue null and TempValue the
                                 // current key; an update gives the current key for both.
                                 _keyMappings.Add(new DataKeyMapping()
                                 {
                                     EntityTypeName = entityType.FullName,
                                     RealValue = changeSet.GetChangeOperation((Entity)entry.Entity) == ChangeOperation.Delete ? null : entityKey,
                                     TempValue = changeSet.GetChangeOperation((Entity)entry.Entity) == ChangeOperation.Insert ? (string)currentIdentityValues[entry.Entity] : entityKey
                                 });
                             }
                         }
                     }

                     OnTransactedChanges(changeSet);

                     // Completing only here, after the key work and OnTransactedChanges, means an
                     // exception in any of them leaves the scope uncompleted, so disposing it in
                     // finally aborts the transaction.
                     if (!transactionScope.IsNull())
                         transactionScope.Complete();
                 }
             }
             catch (Exception e)
             {
                 // Only the message and the inner exception of the caught exception are carried
                 // into the DomainException.
                 throw new DomainException(e.Message, e.InnerException);
             }
             finally
             {
                 // Reset to null so a later submit, including one on SQLite where no scope is
                 // made, does not see this scope.
                 if (!transactionScope.IsNull())
                 {
                     transactionScope.Dispose();
                     transactionScope = null;
                 }
             }

             // Both run only when no exception was thrown, after the scope is disposed, and they
             // run even when the change set has errors.
             OnSavedChanges(changeSet);

             SaveMedia(changeSet);

             return submitResult;
         }

         /// <summary>
         /// On SQLite no scope is created; for any other provider a Required scope with
         /// ReadCommitted isolation becomes ambient here, so the SaveChanges below runs inside it.
         /// Submit, not this method, completes and disposes the scope after its own post-save work.
         /// </summary>
         protected override bool PersistChangeSet()
         {
             transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

             OnTransactingChanges(ChangeSet);

             bool flag = InvokeSaveChanges();

             return flag;
         }
         #endregion

         #region Metadata
         #region GetBmEntityProperties
         /// <summary>
         /// Delegates to EntityFilterHelper with this service's context, creating the context if
         /// needed.
         /// </summary>
         [Ignore]
         public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
         {
             return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
         } 
         #endregion

        /// <summary>
        /// Builds the metadata list for the name without removing parent composition and returns it
        /// serialized to a string by SerializationManager.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            List<BeltaroEntityReferenceInfo> info = GetMetaDataObject(entityName, forceAll, false);
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(info);
        }

        /// <summary>
        /// Checks entityName with InList against the full type name of each of the thirteen types
        /// below and adds one entry per match; a name matching none of them yields an empty list.
        /// Each entry names its clear, paged query and counting methods from the class name, and
        /// reads EdmEntityName and the property list from the type itself, passing forceAll to
        /// GetFunctionalPoints.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> returnList = new List<BeltaroEntityReferenceInfo>();
            // Type.GetType gets a name without an assembly, so it searches only the calling
            // assembly and mscorlib and returns null if the type is not found there.
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DatabaseResult")) returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName="DatabaseResult", 
                    NameSpace="Beltaro.Operacional.Loja.Carga.BV.MobileDatabase",
                    HasQuickSearch=false,
                    ParentClassName=null,
                    DisplayName="DatabaseResult",
                    ClearMethodName = "ClearDatabaseResult",
                    QueryMethodName = "GetPagedDatabaseResult",
                    CountingMethodName="GetDatabaseResultCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DatabaseResult").GetFunctionalPointOfType("EdmEntityName"),                                      
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DatabaseResult").GetFunctionalPoints(false,forceAll)
                });
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaConfig")) returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName="LjvLoteBancoLojaConfig", 
                    NameSpace="Beltaro.Operacional.Loja.Carga.BV.MobileDatabase",
                    HasQuickSearch=false,
                    ParentClassName=null,
                    DisplayName="LjvLoteBancoLojaConfig",
                    ClearMethodName = "ClearLjvLoteBancoLojaConfig",
                    QueryMethodName = "GetPagedLjvLoteBancoLojaConfig",
                    CountingMethodName="GetLjvLoteBancoLojaConfigCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaConfig").GetFunctionalPointOfType("EdmEntityName"),                                      
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaConfig").GetFunctionalPoints(false,forceAll)
                });
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaArquivo")) returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName="LjvLoteBancoLojaArquivo", 
                    NameSpace="Beltaro.Operacional.Loja.Carga.BV.MobileDatabase",
                    HasQuickSearch=false,
                    ParentClassName=null,
                    DisplayName="LjvLoteBancoLojaArquivo",
                    ClearMethodName = "ClearLjvLoteBancoLojaArquivo",
                    QueryMethodName = "GetPagedLjvLoteBancoLojaArquivo",
                    CountingMethodName="GetLjvLoteBancoLojaArquivoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaArquivo").GetFunctionalPointOfType("EdmEntityName"),                                      
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaArquivo").GetFunctionalPoints(false,forceAll)
                });
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.StatusResult")) returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName="StatusResult", 
                    NameSpace="Beltaro.Operacional.Loja.Carga.BV.MobileDatabase",
                    HasQuickSearch=false,
                    ParentClassName=null,
                    DisplayName="StatusResult",
                    ClearMethodName = "ClearStatusResult",
                    QueryMethodName = "GetPagedStatusResult",
                    CountingMethodName="GetStatusResultCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.StatusResult").GetFunctionalPointOfType("EdmEntityName"),                                      
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.StatusResult").GetFunctionalPoints(false,forceAll)
                });
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DownloadFileResult")) returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName="DownloadFileResult", 
                    NameSpace="Beltaro.Operacional.Loja.Carga.BV.MobileDatabase",
                    HasQuickSearch=false,
                    ParentClassName=null,
                    DisplayName="DownloadFileResult",
                    ClearMethodName = "ClearDownloadFileResult",
                    QueryMethodName = "GetPagedDownloadFileResult",
                    CountingMethodName="GetDownloadFileResultCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DownloadFileResult").GetFunctionalPointOfType("EdmEntityName"),                                      
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DownloadFileResult").GetFunctionalPoints(false,forceAll)
                });
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLoja")) returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName="LjvLoteBancoLoja", 
                    NameSpace="Beltaro.Operacional.Loja.Carga.BV.MobileDatabase",
                    HasQuickSearch=false,
                    ParentClassName=null,
                    DisplayName="LjvLoteBancoLoja",
                    ClearMethodName = "ClearLjvLoteBancoLoja",
                    QueryMethodName = "GetPagedLjvLoteBancoLoja",
                    CountingMethodName="GetLjvLoteBancoLojaCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLoja").GetFunctionalPointOfType("EdmEntityName"),                                      
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLoja").GetFunctionalPoints(false,forceAll)
                });
            // Like every entry here, this one has no parent class and no quick search.
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaArquivoStep")) returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName="LjvLoteBancoLojaArquivoStep", 
                    NameSpace="Beltaro.Operacional.Loja.Carga.BV.MobileDatabase",
                    HasQuickSearch=false,
                    ParentClassName=null,
                    DisplayName="LjvLoteBancoLojaArquivoStep",
                    ClearMethodName = "ClearLjvLoteBancoLojaArquivoStep",
                    QueryMethodName = "GetPagedLjvLoteBancoLojaArquivoStep",
                    CountingMethodName="GetLjvLoteBancoLojaArquivoStepCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaArquivoStep").GetFunctionalPointOfType("EdmEntityName"),                                      
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaArquivoStep").GetFunctionalPoints(false,forceAll)
                });
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.UploadFileResult")) returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName="UploadFileResult", 
                    NameSpace="Beltaro.Operacional.Loja.Carga.BV.MobileDatabase",
                    HasQuickSearch=false,
                    ParentClassName=null,
                    DisplayName="UploadFileResult",
                    ClearMethodName = "ClearUploadFileResult",
                    QueryMethodName = "GetPagedUploadFileResult",
                    CountingMethodName="GetUploadFileResultCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.UploadFileResult").GetFunctionalPointOfType("EdmEntityName"),                                      
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.UploadFileResult").GetFunctionalPoints(false,forceAll)
                });
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.UploadFile")) returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName="UploadFile", 
                    NameSpace="Beltaro.Operacional.Loja.Carga.BV.MobileDatabase",
                    HasQuickSearch=false,
                    ParentClassName=null,
                    DisplayName="UploadFile",
                    ClearMethodName = "ClearUploadFile",
                    QueryMethodName = "GetPagedUploadFile",
                    CountingMethodName="GetUploadFileCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.UploadFile").GetFunctionalPointOfType("EdmEntityName"),                                      
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.UploadFile").GetFunctionalPoints(false,forceAll)
                });
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaUpload")) returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName="LjvLoteBancoLojaUpload", 
                    NameSpace="Beltaro.Operacional.Loja.Carga.BV.MobileDatabase",
                    HasQuickSearch=false,
                    ParentClassName=null,
                    DisplayName="LjvLoteBancoLojaUpload",
                    ClearMethodName = "ClearLjvLoteBancoLojaUpload",
                    QueryMethodName = "GetPagedLjvLoteBancoLojaUpload",
                    CountingMethodName="GetLjvLoteBancoLojaUploadCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaUpload").GetFunctionalPointOfType("EdmEntityName"),                                      
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaUpload").GetFunctionalPoints(false,forceAll)
                });
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.ParametersGetFiles")) returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName="ParametersGetFiles", 
                    NameSpace="Beltaro.Operacional.Loja.Carga.BV.MobileDatabase",
                    HasQuickSearch=false,
                    ParentClassName=null,
                    DisplayName="ParametersGetFiles",
                    ClearMethodName = "ClearParametersGetFiles",
                    QueryMethodName = "GetPagedParametersGetFiles",
                    CountingMethodName="GetParametersGetFilesCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.ParametersGetFiles").GetFunctionalPointOfType("EdmEntityName"),                                      
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.ParametersGetFiles").GetFunctionalPoints(false,forceAll)
                });
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DatabaseParameters")) returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName="DatabaseParameters", 
                    NameSpace="Beltaro.Operacional.Loja.Carga.BV.MobileDatabase",
                    HasQuickSearch=false,
                    ParentClassName=null,
                    DisplayName="DatabaseParameters",
                    ClearMethodName = "ClearDatabaseParameters",
                    QueryMethodName = "GetPagedDatabaseParameters",
                    CountingMethodName="GetDatabaseParametersCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DatabaseParameters").GetFunctionalPointOfType("EdmEntityName"),                                      
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DatabaseParameters").GetFunctionalPoints(false,forceAll)
                });
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.ApplicationVersion")) returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName="ApplicationVersion", 
                    NameSpace="Beltaro.Operacional.Loja.Carga.BV.MobileDatabase",
                    HasQuickSearch=false,
                    ParentClassName=null,
                    DisplayName="ApplicationVersion",
                    ClearMethodName = "ClearApplicationVersion",
                    QueryMethodName = "GetPagedApplicationVersion",
                    CountingMethodName="GetApplicationVersionCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.ApplicationVersion").GetFunctionalPointOfType("EdmEntityName"),                                      
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.ApplicationVersion").GetFunctionalPoints(false,forceAll)
                });

            // Entries appear in the order of the checks above.
            return returnList;
        }
        #endregion
        #endregion
    }



}

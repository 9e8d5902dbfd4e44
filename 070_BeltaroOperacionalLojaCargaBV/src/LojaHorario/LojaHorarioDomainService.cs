/*
 * Serves two projected views, LjvLojaHorario and LjvLoteBancoLoja, through a WCF RIA domain
 * service backed by an Entity Framework context that is created lazily from the connection string
 * and headers given at construction. Every query shape (plain, by serialized EntitySearch, by
 * cached search id, by example, by key, paged and counted) turns search criteria into a
 * where-clause string plus ObjectParameters, applies it to the table and projects each row into a
 * view type. Every LjvLojaHorario query is also limited to the store id held in the request's
 * shared DataFilter. Writes go through Submit, called by the RIA framework or by SaveEntities and
 * SubmitData: the framework sends each entry to the Insert, Update or Delete method, which pushes
 * the change onto the context. PersistChangeSet then opens the transaction scope and saves, and
 * Submit refreshes inserted keys, can record temporary-to-real key pairs, and completes or
 * disposes the scope.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.LojaHorario
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;


    /// <summary>
    /// EnableClientAccess lets the RIA framework expose the Query, Insert, Update and Delete
    /// members to clients. Members marked Ignore are not exposed as domain operations but stay
    /// public for server-side callers. DomainIdentifier names the service and hands client code
    /// generation to MethodPatchingCodeProcessor.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLojaHorarioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class LojaHorarioDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Set once the overriding Initialize has run. Any later call with a context then does
        /// nothing, so base initialization, the authorization context and the proxy setting are
        /// applied only once per instance, even when SaveEntities or SubmitData initialize again.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Read only by the DbContext getter when it builds the context itself. When a context is
        /// passed to the constructor, this value is never used.
        /// </summary>
        private string connectionString;

        public bool IsSecure { get; set; }
        /// <summary>
        /// The same dictionary is handed to the context constructor, so request headers reach the
        /// data layer. It is also handed to the security helper lookups.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Computed only inside the DbContext getter when it creates the context. With an injected
        /// context, or before the first access to DbContext, it stays false.
        /// </summary>
        private bool _hasGpeconControl;
        public bool HasGpeconControl { get { return _hasGpeconControl; } }

        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service in the
        /// process.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;

        /// <summary>
        /// Resolved by name on first use. If resolution throws, the exception is dropped and the
        /// field stays null, so the next access tries again. Callers test the result with IsNull
        /// before using it.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper is null) try { _securityHelper = Beltaro.Tools.ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools"); } catch {}

                return _securityHelper;
            }
        }

        //---------------------------------------------------------------------

        private  Beltaro.Operacional.BM.BeltaroOperacional _dbContext;

        /// <summary>
        /// Builds the context on first access from connectionString and Headers and keeps it for
        /// the life of the service. Any member that touches DbContext, including Database, GetEDM
        /// and every query, can therefore be the point where the connection settings are first
        /// used.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // The timeout is set on the underlying ObjectContext, in seconds, so it covers
                    // every command this context sends, including the saves in InvokeSaveChanges.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, this.Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // True only when IdGpecon is above zero and either the user is not
                    // multi-Gpecon or IdGpecon differs from IdBeltaro. Example: multi-Gpecon user
                    // with IdGpecon 5 and IdBeltaro 5 gives false. The same user with IdBeltaro 7
                    // gives true. Any IdGpecon of 0 gives false whatever the other values.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        //---------------------------------------------------------------------

        public string GetModelAssemblyName()
        {
            // Returns the full display name (name, version, culture, key token) of the assembly
            // that defines the context type.
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        //---------------------------------------------------------------------

        public Database Database
        {
            // Reading this property creates the context if it does not exist yet.
            get { return DbContext.Database; }
        }

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };

        //---------------------------------------------------------------------

        public LojaHorarioDomainService() : this("", (Beltaro.Operacional.BM.BeltaroOperacional)null, null)
        {
        }

        //---------------------------------------------------------------------

        public LojaHorarioDomainService(string connectionString)
            : this(connectionString, (Beltaro.Operacional.BM.BeltaroOperacional)null, null)
        {
        }

        //---------------------------------------------------------------------

        public LojaHorarioDomainService(Dictionary<string, string> headers)
            : this("", (Beltaro.Operacional.BM.BeltaroOperacional)null, headers)
        {
        }

        //---------------------------------------------------------------------

        public LojaHorarioDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// True only while a SaveEntities call is running Submit. Submit reads it to decide whether
        /// to capture entity keys before saving and to write key pairs into _keyMappings
        /// afterwards.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// One list per instance, cleared at the start of each SaveEntities and returned by
        /// reference. A list a caller got from an earlier SaveEntities call is the same object that
        /// the next call clears and refills.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        /// <summary>
        /// Every other constructor chains here. Nothing is opened yet: the context is built later
        /// by the DbContext getter unless dataContext is supplied. A supplied context is used as
        /// is, is disposed with this service, and leaves connectionString unused and
        /// _hasGpeconControl false.
        /// </summary>
        public LojaHorarioDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Server-side batch save with key mapping turned on, so the result lists key pairs for
        /// every entry whose key could be read.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Runs the given entries through Submit and returns the key pairs Submit collected.
        /// ctrlKeyMapping false still saves but leaves the returned list empty.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty list, so callers must handle null. A null
            // list throws here on Count.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();
            // Cleared before the flag is raised so the result holds only pairs from this
            // submission.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            // The entry ids, entities and originals come from the caller's entries unchanged.
            // Submit routes them to the Insert, Update or Delete methods and then to
            // PersistChangeSet.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// The RIA framework calls this when a client asks for the total count of a query. It runs
        /// the count on the database through the LINQ provider.
        /// </summary>
        protected override int Count<T>(System.Linq.IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Only the first call does the setup. Base initialization must come first, because the
        /// authorization context is set from it. Reading DbContext on the next line also forces the
        /// context to be created here, then switches off proxy creation so loaded entities are
        /// plain instances.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                _isInitialized = true;
            }
        }

        /// <summary>
        /// Set by Submit to the change set it is processing and kept after Submit ends. Null until
        /// the first Submit on this instance.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        // retorna o changeSet em uso
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Saves only when a context exists. If nothing has touched DbContext yet, nothing is saved
        /// and true is still returned. Any save failure becomes a DomainException whose text comes
        /// from GetCompleteMessage over the exception, prefixed with the given label. A successful
        /// save always returns true.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Disposes the context whether it was built lazily or passed to a constructor, so an
        /// injected context belongs to this service once handed over.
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
        /// Returns the shared context, creating it on first call. The metadata helpers and
        /// PersistChangeSet reach the context through here.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Applies one entity change to the context with no change set and no save. Call
        /// SaveCustomChanges afterwards to write the accumulated changes.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;

            int? returnvalue = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);
            return returnvalue ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            
            int? returnvalue = SecurityHelper.GetCurrentIdGpecon(Headers);
            return returnvalue ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull()) return new int[0];
            
            int[] returnvalue = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return returnvalue ?? new int[0];
        }

        /// <summary>
        /// Wraps a single change in a one-entry change set with id 0 and HasMemberChanges set. The
        /// operation is converted by member name from ChangeOperation to DomainOperation, so
        /// Insert, Update and Delete must share names in both enums or Enum.Parse throws
        /// ArgumentException. Key mapping stays off, so no key pairs are kept.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
            };

            // A null context falls back to the parameterless Initialize; otherwise the given
            // context initializes the service, and only once per instance.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Batch form of SubmitData. Each entry's id is its index in the list, so the first change
        /// is 0, the second 1, and so on. The same by-name conversion of the operation applies to
        /// every entry.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list is a no-op: no initialization and no Submit.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Writes everything queued on the context, for example by AddCustomChanges. Failures
        /// surface as DomainException from InvokeSaveChanges.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        /// <summary>
        /// Always returns true, so Submit never stops at this check.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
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
        /// Returns the change set unchanged, so Submit works on exactly the entries it received.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Central save path for framework and server callers alike. Order matters here. Keys are
        /// captured before base.Submit, because inserts can change them. Inserted keys are
        /// refreshed before the new values are read. The transaction scope opened in
        /// PersistChangeSet is completed only after all of that succeeds.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // Stored before anything else so GetChangeSet returns this set while the CUD
                // methods and hooks run.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet)) return false;

                // Maps each entity object to its key as read before saving. For inserts this keeps
                // the temporary key that is later paired with the stored one.
                var keyMapping = new Dictionary<Object, Object>();

                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Entities without declared key properties fall back to the single
                        // EntityUniqueKey property.
                        List<String> keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");

                        // Key values are joined with ":::" in property order. Example: IdA = 0 and
                        // IdB = 3 give "0:::3". A single key whose value is null or empty yields
                        // an empty string, and that entry is skipped.
                        String key = String.Join(":::", from p in keyProperties select entry.Entity.GetPropertyValue(p));

                        // Dictionary.Add throws if the same entity, by its own equality, appears
                        // in two entries. The catch below turns that into a DomainException before
                        // anything is saved.
                        if (!key.IsNullOrEmpty()) keyMapping.Add(entry.Entity, key);
                    }
                }

                OnSavingChanges(changeSet);

                // Runs the framework pipeline: authorization, validation, the Insert, Update and
                // Delete methods for each entry, and then PersistChangeSet, which opens the scope
                // and saves.
                result = base.Submit(changeSet);

                // When any entry carries errors, this block is skipped. No keys are refreshed, no
                // mappings are written, and the scope is disposed below without being completed.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Only inserted Beltaro.Data.Entity instances refresh their keys, so that
                        // database-generated values are on the entity. This runs before the key is
                        // read again below, so the mapping sees the new value.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Only entities whose key was captured before saving get a mapping; those
                        // skipped for an empty key are left out.
                        if (_controlKeyMapping && keyMapping.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();

                            List<String> keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");

                            // Rebuilt in the same way as the pre-save key, so the two strings
                            // compare like for like.
                            String key = String.Join(":::", from p in keyProperties select entry.Entity.GetPropertyValue(p));

                            if (!key.IsNullOrEmpty())
                            {
                                // Insert: TempValue is the pre-save key and RealValue the stored
                                // key, for example "-1" and "42". Update: both hold the current
                                // key. Delete: RealValue is null and TempValue the current key.
                                _keyMappings.Add(new Beltaro.Data.DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : key),
                                    TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keyMapping[entry.Entity] : key)
                                });
                            }
                        }
                    }

                    // Runs only on the error-free path, still inside the open scope.
                    OnTransactedChanges(changeSet);

                    // Completing here marks the scope to commit when it is disposed in the finally
                    // block. SQLite runs have no scope, so nothing is completed.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception ex)            
            {                
                // Any failure, including from the hooks and the key handling, is rethrown as a
                // DomainException carrying the caught exception's message and its InnerException,
                // not the caught exception itself.
                throw new global::System.ServiceModel.DomainServices.Server.DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on every exit, including the early return when validation fails. Disposing
                // a scope that was not completed rolls its work back.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    // Cleared so the next Submit on this instance starts without a leftover scope.
                    transactionScope = null;
                }
            }

            // Reached only when no exception was thrown, and also when entries had errors. Both
            // steps run after the transaction has been committed or rolled back.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            return result;
        }

        /// <summary>
        /// Links PersistChangeSet, which creates the scope, to Submit, which completes and disposes
        /// it. It is instance state, so Submit calls on one instance must not overlap.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;

        /// <summary>
        /// Called by base.Submit after the Insert, Update and Delete methods have queued their
        /// changes. The scope therefore covers only the SaveChanges call. A SQLite provider gets no
        /// scope. Any other provider gets a Required scope at ReadCommitted, which joins an
        /// existing ambient transaction if one is open.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(ChangeSet);

            // Any save failure leaves here as a DomainException. Submit's catch wraps it again and
            // the finally disposes the uncompleted scope.
            bool result = InvokeSaveChanges();
            return result;
        }

        //---------------------------------------------------------------------
        // Métodos assessores
        //---------------------------------------------------------------------

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with the shared context, creating the context if
            // needed.
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the GetMetaDataObject result to a string, with removeParentComposition
            // left false.
            return global::Beltaro.Tools.SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Each view type matches only its exact full type name, and each match adds one entry.
            // An unknown name returns an empty list. The Clear, Paged and Counting method names
            // stored here are members of this class. Type.GetType with a namespace-qualified name
            // searches the calling assembly and mscorlib.
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Carga.BV.LojaHorario.LjvLojaHorario" }))
            {
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjvLojaHorario",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.LojaHorario",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvLojaHorario",
                    ClearMethodName = "ClearLjvLojaHorario",
                    QueryMethodName = "GetPagedLjvLojaHorario",
                    CountingMethodName = "GetLjvLojaHorarioCounting",
                    EdmEntityName = global::System.Type.GetType("Beltaro.Operacional.Loja.Carga.BV.LojaHorario.LjvLojaHorario").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = global::System.Type.GetType("Beltaro.Operacional.Loja.Carga.BV.LojaHorario.LjvLojaHorario").GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Carga.BV.LojaHorario.LjvLoteBancoLoja" }))
            {
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjvLoteBancoLoja",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.LojaHorario",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvLoteBancoLoja",
                    ClearMethodName = "ClearLjvLoteBancoLoja",
                    QueryMethodName = "GetPagedLjvLoteBancoLoja",
                    CountingMethodName = "GetLjvLoteBancoLojaCounting",
                    EdmEntityName = global::System.Type.GetType("Beltaro.Operacional.Loja.Carga.BV.LojaHorario.LjvLoteBancoLoja").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = global::System.Type.GetType("Beltaro.Operacional.Loja.Carga.BV.LojaHorario.LjvLoteBancoLoja").GetFunctionalPoints(false, forceAll)
                });
            }
            return result;
        }

        //---------------------------------------------------------------------
        // Métodos de suporte para desenvolvimento cliente
        //---------------------------------------------------------------------

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-item array: a domain name and the text of an embedded resource from
            // this assembly. The erp flag picks which pair is returned.
            if (erp)
            {
                return new string[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", global::Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaCarga_MobileDataDomains", global::Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public string[] GetClientService(bool erp)
        {
            // Same shape as GetClientDomains: a service name and that service's embedded resource
            // text, chosen by erp.
            if (erp)
            {
                return new string[] { "OperacionalLojaCarga_LojaHorarioClientErpService", global::Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.LojaHorarioClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaCarga_lojaHorarioService", global::Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.lojaHorarioService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Returns an empty array for either value of erp.
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LjvLojaHorario> ClearLjvLojaHorario()
        {
            // Returns a one-item list holding a new default LjvLojaHorario. The metadata lists
            // this method as the ClearMethodName for that type.
            List<LjvLojaHorario> result = new List<LjvLojaHorario>();
            result.Add(new LjvLojaHorario());
            return result;
        }

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
            // Returns a one-item list holding a new default LjvLoteBancoLoja, named as its
            // ClearMethodName in the metadata.
            List<LjvLoteBancoLoja> result = new List<LjvLoteBancoLoja>();
            result.Add(new LjvLoteBancoLoja());
            return result;
        }

        /// <summary>
        /// Client query for every opening-hour row of the current store. HasSideEffects false lets
        /// the client send it as an HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLojaHorario> GetLjvLojaHorario()
        {
            IQueryable<LjvLojaHorario>result=null;
            // The navigation to LJV_LOJA is also read inside the query below, so the join is
            // written in SQL either way. This Include is the only difference from the
            // NoAssociations variant.
            var query0 = DbContext.LJV_LOJA_HORARIO.Include("LJV_LOJA");
            // The store id comes from this.DataFilter, which reads HttpContext.Current.Items.
            // Outside a web request, or when no filter was stored, reading IdLoja throws instead
            // of returning rows.
            result = from entity0 in query0
                     let entity0Al1 = entity0.LJV_LOJA
                     where entity0Al1.ID_LOJA == this.DataFilter.IdLoja
                     select new LjvLojaHorario
                     {
                         DiaFuncionamento = entity0.DIA_FUNCIONAMENTO,
                         HoraFim = entity0.HORA_FIM,
                         HoraInicio = entity0.HORA_INICIO,
                         IdLoja = entity0Al1.ID_LOJA,
                         IdLojaHorario = entity0.ID_LOJA_HORARIO
                     };
            return result;
        }

        //---------------------------------------------------------------------

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvLojaHorario> GetLjvLojaHorarioNoAssociations()
        {
            // Same rows and projection as GetLjvLojaHorario, without the Include. ByKey and the
            // other NoAssociations searches use this shape.
            IQueryable<LjvLojaHorario>result=null;
            var query0 = DbContext.LJV_LOJA_HORARIO;
            result = from entity0 in query0
                     let entity0Al1 = entity0.LJV_LOJA
                     where entity0Al1.ID_LOJA == this.DataFilter.IdLoja
                     select new LjvLojaHorario
                     {
                         DiaFuncionamento = entity0.DIA_FUNCIONAMENTO,
                         HoraFim = entity0.HORA_FIM,
                         HoraInicio = entity0.HORA_INICIO,
                         IdLoja = entity0Al1.ID_LOJA,
                         IdLojaHorario = entity0.ID_LOJA_HORARIO
                     };
            return result;
        }

        //---------------------------------------------------------------------

        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // Client query for every batch row with no store filter and no ordering. Every column
            // is copied one to one into the view type.
            IQueryable<LjvLoteBancoLoja>                result=null;
            var query0=DbContext.LJV_LOTE_BANCO_LOJA;
            result = query0.Select(entity0 => new LjvLoteBancoLoja
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                NumeroLote = entity0.NUMERO_LOTE,
                Tabela = entity0.TABELA
            });
            return result;
        }

        //---------------------------------------------------------------------

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            // Same as GetLjvLoteBancoLoja; this type has no associations, so the two only differ
            // in being exposed to clients.
            IQueryable<LjvLoteBancoLoja>                result=null;
            var query0=DbContext.LJV_LOTE_BANCO_LOJA;
            result = query0.Select(entity0 => new LjvLoteBancoLoja
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                NumeroLote = entity0.NUMERO_LOTE,
                Tabela = entity0.TABELA
            });
            return result;
        }

        /// <summary>
        /// Built fresh on each search call from the context's list of columns with filtering
        /// disabled. Each disabled column adds two entries: one in the form type|property and one
        /// in the form type|TABLE.COLUMN. Example: "LJV_LOJA_HORARIO.HORA_FIM" adds
        /// "LjvLojaHorario|HoraFim" and "LjvLojaHorario|LJV_LOJA_HORARIO.HORA_FIM". Matching is
        /// exact and case-sensitive, and columns not listed here are never excluded.
        /// </summary>
        private List<String> GetExcludedFilters() 
        {
            List<String> excludedFilters = new List<String>();

            String[] disabledListLjv_Loja_Horario = GetEDM().GetFilteringDisabledList("LJV_LOJA_HORARIO");
            // An empty disabled list skips all checks for that table.
            if (disabledListLjv_Loja_Horario.Length>0) 
            {
                if (disabledListLjv_Loja_Horario.Contains("LJV_LOJA_HORARIO.DIA_FUNCIONAMENTO")) 
                {
                    excludedFilters.Add("LjvLojaHorario|DiaFuncionamento");
                    excludedFilters.Add("LjvLojaHorario|LJV_LOJA_HORARIO.DIA_FUNCIONAMENTO");
                }
                if (disabledListLjv_Loja_Horario.Contains("LJV_LOJA_HORARIO.HORA_FIM")) 
                {
                    excludedFilters.Add("LjvLojaHorario|HoraFim");
                    excludedFilters.Add("LjvLojaHorario|LJV_LOJA_HORARIO.HORA_FIM");
                }
                if (disabledListLjv_Loja_Horario.Contains("LJV_LOJA_HORARIO.HORA_INICIO")) 
                {
                    excludedFilters.Add("LjvLojaHorario|HoraInicio");
                    excludedFilters.Add("LjvLojaHorario|LJV_LOJA_HORARIO.HORA_INICIO");
                }
                if (disabledListLjv_Loja_Horario.Contains("LJV_LOJA_HORARIO.ID_LOJA_HORARIO")) 
                {
                    excludedFilters.Add("LjvLojaHorario|IdLojaHorario");
                    excludedFilters.Add("LjvLojaHorario|LJV_LOJA_HORARIO.ID_LOJA_HORARIO");
                }
            }

            // Same mapping for the batch table, covering each of its eleven projected columns.
            String[] disabledListLjv_Lote_Banco_Loja = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
            if (disabledListLjv_Lote_Banco_Loja.Length>0) 
            {
                if (disabledListLjv_Lote_Banco_Loja.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")) 
                {
                    excludedFilters.Add("LjvLoteBancoLoja|DataHoraRegistro");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }
                if (disabledListLjv_Lote_Banco_Loja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")) 
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }
                if (disabledListLjv_Lote_Banco_Loja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")) 
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }
                if (disabledListLjv_Lote_Banco_Loja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")) 
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }
                if (disabledListLjv_Lote_Banco_Loja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")) 
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }
                if (disabledListLjv_Lote_Banco_Loja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")) 
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }
                if (disabledListLjv_Lote_Banco_Loja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")) 
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }
                if (disabledListLjv_Lote_Banco_Loja.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")) 
                {
                    excludedFilters.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }
                if (disabledListLjv_Lote_Banco_Loja.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")) 
                {
                    excludedFilters.Add("LjvLoteBancoLoja|LxTipoOperacao");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }
                if (disabledListLjv_Lote_Banco_Loja.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")) 
                {
                    excludedFilters.Add("LjvLoteBancoLoja|NumeroLote");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }
                if (disabledListLjv_Lote_Banco_Loja.Contains("LJV_LOTE_BANCO_LOJA.TABELA")) 
                {
                    excludedFilters.Add("LjvLoteBancoLoja|Tabela");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
            }

            return excludedFilters;
        }

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvLojaHorario>GetLjvLojaHorarioByEntitySearchId(Guid entitySearchId)
        {
            // The cached entry is read as an array: item 0 is the serialized search and item 1 the
            // extra expression. An entry with fewer than two items throws
            // IndexOutOfRangeException.
            string[] search = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLojaHorarioByEntitySearch(search[0], search[1]);
        }

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvLojaHorario>GetLjvLojaHorarioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as above, sent to the variant without the Include.
            string[] search = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLojaHorarioByEntitySearchNoAssociations(search[0], search[1]);
        }

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvLoteBancoLoja>GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup for the batch view.
            string[] search = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearch(search[0], search[1]);
        }

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvLoteBancoLoja>GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] search = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(search[0], search[1]);
        }

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvLojaHorario>GetLjvLojaHorarioByExample(LjvLojaHorario entity)
        {
            // Turns the example entity's values into search conditions and serializes them, so
            // they go through the same deserialize, exclusion and criteria steps as any client
            // search. No extra expression is passed.
            List<EntitySearch> searchEntity = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntity = SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.ObjectToString(searchEntity);
            return GetLjvLojaHorarioByEntitySearch(serializedEntity);
        }

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvLojaHorario>GetLjvLojaHorarioByExampleNoAssociations(LjvLojaHorario entity)
        {
            // Same round trip as GetLjvLojaHorarioByExample, sent to the variant without the
            // Include.
            List<EntitySearch> searchEntity = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntity = SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.ObjectToString(searchEntity);
            return GetLjvLojaHorarioByEntitySearchNoAssociations(serializedEntity);
        }

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvLoteBancoLoja>GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
        {
            // Same example-to-search round trip for the batch view.
            List<EntitySearch> searchEntity = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntity = SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.ObjectToString(searchEntity);
            return GetLjvLoteBancoLojaByEntitySearch(serializedEntity);
        }

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvLoteBancoLoja>GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
        {
            List<EntitySearch> searchEntity = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntity = SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.ObjectToString(searchEntity);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntity);
        }

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public LjvLojaHorario GetLjvLojaHorarioByKey(int idLojaHorario)
        {
            // Builds the single condition IdLojaHorario == idLojaHorario from three expressions in
            // order (field, operator, value) and runs it through the normal search path.
            var entitySearch = new List<EntitySearch>();
            var rootSearch = new EntitySearch("LjvLojaHorario");
            rootSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLojaHorario"));
            rootSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            rootSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLojaHorario));
            entitySearch.Add(rootSearch);

            var serializedEntity = SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            // FirstOrDefault returns null when no row has that id, and also when the row belongs
            // to another store, because the store filter still applies.
            return GetLjvLojaHorarioByEntitySearchNoAssociations(serializedEntity).Select(r => r).FirstOrDefault();
        }

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
        {
            // Same single-condition search on IdLoteBancoLoja. The batch view has no store filter,
            // so only a missing id gives null.
            var entitySearch = new List<EntitySearch>();
            var rootSearch = new EntitySearch("LjvLoteBancoLoja");
            rootSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoteBancoLoja"));
            rootSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            rootSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoteBancoLoja));
            entitySearch.Add(rootSearch);

            var serializedEntity = SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntity).Select(r => r).FirstOrDefault();
        }

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvLojaHorario> GetLjvLojaHorarioByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // A null or empty string means no conditions. Otherwise the string is deserialized
            // into a list of EntitySearch.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var criteria = String.Empty;
            var parameters = new List<ObjectParameter>();
            // Conditions on filter-disabled columns are adjusted with the list from
            // GetExcludedFilters before any criteria are built.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var dataFilteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLojaHorario), true);
            // Fills criteria by reference and appends to parameters. The extra expression below
            // adds to the same parameter list, so both parts share one parameter set.
            DbContextExtensions.GetEntityQueryExpression(dataFilteredEntitySearch, ref criteria, parameters, "");
            IQueryable<LjvLojaHorario>result=null;
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                String eSql = DbContext.JExpressionToEntitySql(jEntitySearch, parameters);
                // Joins with " And " only when both parts exist. "A" plus "B" gives "A And B",
                // empty plus "B" gives "B", and a failed conversion leaves criteria unchanged.
                if (!String.IsNullOrEmpty(eSql)) criteria = criteria + (String.IsNullOrEmpty(criteria) ? "" : " And ") + eSql;
            }
            // With no conditions at all, the literal "true" makes the where clause match every row
            // rather than leaving an empty string.
            if (String.IsNullOrEmpty(criteria)) criteria = "true";

            // The criteria filter runs first. The store filter below is added on top, so a search
            // can never reach rows of another store.
            var query0 = DbContext.LJV_LOJA_HORARIO.Where(criteria, parameters.ToArray());
            result = from entity0 in query0
                     let entity0Al1 = entity0.LJV_LOJA
                     where entity0Al1.ID_LOJA == this.DataFilter.IdLoja
                     select new LjvLojaHorario
                     {
                         DiaFuncionamento = entity0.DIA_FUNCIONAMENTO,
                         HoraFim = entity0.HORA_FIM,
                         HoraInicio = entity0.HORA_INICIO,
                         IdLoja = entity0Al1.ID_LOJA,
                         IdLojaHorario = entity0.ID_LOJA_HORARIO
                     };
            return result;
        }

        //---------------------------------------------------------------------

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvLojaHorario> GetLjvLojaHorarioByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Same criteria pipeline as GetLjvLojaHorarioByEntitySearch, projected without the
            // Include. GetLjvLojaHorarioByKey and the NoAssociations id and example searches end
            // here.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var criteria = String.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var dataFilteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLojaHorario), true);
            DbContextExtensions.GetEntityQueryExpression(dataFilteredEntitySearch, ref criteria, parameters, "");
            IQueryable<LjvLojaHorario>result=null;
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                String eSql = DbContext.JExpressionToEntitySql(jEntitySearch, parameters);
                if (!String.IsNullOrEmpty(eSql)) criteria = criteria + (String.IsNullOrEmpty(criteria) ? "" : " And ") + eSql;
            }
            if (String.IsNullOrEmpty(criteria)) criteria = "true";

            var query0 = DbContext.LJV_LOJA_HORARIO.Where(criteria, parameters.ToArray());
            result = from entity0 in query0
                     let entity0Al1 = entity0.LJV_LOJA
                     where entity0Al1.ID_LOJA == this.DataFilter.IdLoja
                     select new LjvLojaHorario
                     {
                         DiaFuncionamento = entity0.DIA_FUNCIONAMENTO,
                         HoraFim = entity0.HORA_FIM,
                         HoraInicio = entity0.HORA_INICIO,
                         IdLoja = entity0Al1.ID_LOJA,
                         IdLojaHorario = entity0.ID_LOJA_HORARIO
                     };
            return result;
        }

        //---------------------------------------------------------------------

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Same criteria pipeline for the batch view, without any store filter.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var criteria = String.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var dataFilteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(dataFilteredEntitySearch, ref criteria, parameters, "");
            IQueryable<LjvLoteBancoLoja>result=null;
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                String eSql = DbContext.JExpressionToEntitySql(jEntitySearch, parameters);
                if (!String.IsNullOrEmpty(eSql)) criteria = criteria + (String.IsNullOrEmpty(criteria) ? "" : " And ") + eSql;
            }
            if (String.IsNullOrEmpty(criteria)) criteria = "true";

            // Only the criteria limit the rows; an empty search returns the whole table.
            var query0 = DbContext.LJV_LOTE_BANCO_LOJA.Where(criteria, parameters.ToArray());
            result = query0.Select(entity0 => new LjvLoteBancoLoja
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                NumeroLote = entity0.NUMERO_LOTE,
                Tabela = entity0.TABELA
            });
            return result;
        }

        //---------------------------------------------------------------------

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Same as GetLjvLoteBancoLojaByEntitySearch; GetLjvLoteBancoLojaByKey ends here.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var criteria = String.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var dataFilteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(dataFilteredEntitySearch, ref criteria, parameters, "");
            IQueryable<LjvLoteBancoLoja>result=null;
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                String eSql = DbContext.JExpressionToEntitySql(jEntitySearch, parameters);
                if (!String.IsNullOrEmpty(eSql)) criteria = criteria + (String.IsNullOrEmpty(criteria) ? "" : " And ") + eSql;
            }
            if (String.IsNullOrEmpty(criteria)) criteria = "true";

            var query0 = DbContext.LJV_LOTE_BANCO_LOJA.Where(criteria, parameters.ToArray());
            result = query0.Select(entity0 => new LjvLoteBancoLoja
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                NumeroLote = entity0.NUMERO_LOTE,
                Tabela = entity0.TABELA
            });
            return result;
        }

        /// <summary>
        /// Paged search named as QueryMethodName in the metadata. Criteria are built as in the
        /// search methods.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<global::Beltaro.Operacional.Loja.Carga.BV.LojaHorario.LjvLojaHorario> GetPagedLjvLojaHorario(String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var criteria = String.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var dataFilteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLojaHorario), true);
            DbContextExtensions.GetEntityQueryExpression(dataFilteredEntitySearch, ref criteria, parameters, "");
            IQueryable<LjvLojaHorario>result=null;
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                String eSql = DbContext.JExpressionToEntitySql(jEntitySearch, parameters);
                if (!String.IsNullOrEmpty(eSql)) criteria = criteria + (String.IsNullOrEmpty(criteria) ? "" : " And ") + eSql;
            }
            if (String.IsNullOrEmpty(criteria)) criteria = "true";             
            // Rows are ordered by id before paging, because LINQ to Entities needs a sort before
            // Skip, and the order keeps pages stable between calls.
            var query0 = DbContext.LJV_LOJA_HORARIO.Where(criteria, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LOJA_HORARIO).Include("LJV_LOJA");
            // The store filter applies before Skip and Take, so pages count only this store's
            // rows. Example: skip 20, take 10 returns this store's 21st to 30th rows by id.
            result = (from entity0 in query0
                      let entity0Al1 = entity0.LJV_LOJA
                      where entity0Al1.ID_LOJA == this.DataFilter.IdLoja
                      select new LjvLojaHorario
                      {
                          DiaFuncionamento = entity0.DIA_FUNCIONAMENTO,
                          HoraFim = entity0.HORA_FIM,
                          HoraInicio = entity0.HORA_INICIO,
                          IdLoja = entity0Al1.ID_LOJA,
                          IdLojaHorario = entity0.ID_LOJA_HORARIO
                      }).Skip(skip).Take(take);
            return result;
        }

        /// <summary>
        /// Counting method named in the metadata. Unlike the paged query it takes no extra
        /// expression, so its total reflects only the serialized search and the store filter.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public int GetLjvLojaHorarioCounting(String serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var criteria = String.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var dataFilteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLojaHorario), true);
            DbContextExtensions.GetEntityQueryExpression(dataFilteredEntitySearch, ref criteria, parameters, "");
            // Empty criteria again become "true", so an empty search counts every row of the
            // current store.
            if (String.IsNullOrEmpty(criteria)) criteria = "true";
            var query0 = DbContext.LJV_LOJA_HORARIO.Where(criteria, parameters.ToArray()).Include("LJV_LOJA");
            // Projects a constant before counting, so only a COUNT is sent and no columns are
            // read.
            return (from entity in query0
                    let entityAl1 = entity.LJV_LOJA
                    where entityAl1.ID_LOJA == this.DataFilter.IdLoja
                    select 1).Count();
        }

        //---------------------------------------------------------------------

        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<global::Beltaro.Operacional.Loja.Carga.BV.LojaHorario.LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // Paged batch search, ordered by id before Skip and Take, with no store filter.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var criteria = String.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var dataFilteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(dataFilteredEntitySearch, ref criteria, parameters, "");
            IQueryable<LjvLoteBancoLoja>result=null;
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                String eSql = DbContext.JExpressionToEntitySql(jEntitySearch, parameters);
                if (!String.IsNullOrEmpty(eSql)) criteria = criteria + (String.IsNullOrEmpty(criteria) ? "" : " And ") + eSql;
            }
            if (String.IsNullOrEmpty(criteria)) criteria = "true";             
            var query0 = DbContext.LJV_LOTE_BANCO_LOJA.Where(criteria, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA);
            result = query0.Select(entity0 => new LjvLoteBancoLoja
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                NumeroLote = entity0.NUMERO_LOTE,
                Tabela = entity0.TABELA
            }).Skip(skip).Take(take);
            return result;
        }

        /// <summary>
        /// Counts batch rows matching the serialized search only; any extra expression used with
        /// the paged query is not applied here.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public int GetLjvLoteBancoLojaCounting(String serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var criteria = String.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var dataFilteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(dataFilteredEntitySearch, ref criteria, parameters, "");
            if (String.IsNullOrEmpty(criteria)) criteria = "true";
            var query0 = DbContext.LJV_LOTE_BANCO_LOJA.Where(criteria, parameters.ToArray());
            return query0.Select(entity => 1).Count();
        }

        //---------------------------------------------------------------------

        [global::System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateLjvLojaHorario(LjvLojaHorario entity)
        {
            // Called by the framework for each changed entry during base.Submit. It only queues
            // the change on the context with no original. The write happens later in
            // PersistChangeSet.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        [global::System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertLjvLojaHorario(LjvLojaHorario entity)
        {
            // Queues an insert. After saving, Submit refreshes the entity's keys and, when mapping
            // is on, pairs the temporary key with the stored one.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        [global::System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteLjvLojaHorario(LjvLojaHorario entity)
        {
            // Queues a delete. A mapped delete is reported with a null RealValue.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }

        //---------------------------------------------------------------------

        [global::System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Same queuing for the batch view: applied to the context only, saved later in
            // PersistChangeSet.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        [global::System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Queued insert of a batch row; key refresh and mapping follow in Submit as for the
            // other view.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        [global::System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Queued delete of a batch row.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Per-instance cache of the request's shared filter.
        /// </summary>
        private DataFilter _DataFilter;
        public DataFilter DataFilter
        {
            get
            {
                // The as cast yields null when the item is missing or of another type. A null
                // result is not cached, so the next access reads the request items again.
                if (_DataFilter == null)
                    _DataFilter = System.Web.HttpContext.Current.Items["SharedDataFilter"] as DataFilter;
                return _DataFilter;
            }
        }
    }
}

#pragma warning restore 1591

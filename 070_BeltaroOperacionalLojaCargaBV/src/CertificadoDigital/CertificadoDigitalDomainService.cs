/*
 * Serves two entity types, LjvBlocoxCertificadoDigital and LjvLoteBancoLoja, through a WCF RIA
 * Services DomainService that sits on a lazily created BeltaroOperacional context. Each read turns
 * a serialized EntitySearch list and an optional j-expression into a raw filter string, drops the
 * columns the context reports as filter-disabled, and projects table rows into the service entity
 * type. Insert, update and delete hand entities to ApplyChanges on the same context. Query, count
 * and write methods authorize through their custom attributes unless IsSecure is set, and a
 * successful explicit check sets it for the rest of the instance. Submit reaches PersistChangeSet
 * through base.Submit, which opens a ReadCommitted TransactionScope (none for SQLite) and calls
 * SaveChanges; Submit then refreshes inserted keys, records key mappings when SaveEntities asked
 * for them, and completes or disposes the scope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System.Web;
using System.Reflection;
using System.Data.Common;
using System.Web.Security;
using System.Data.Entity.Validation;
using System.Web.Configuration;


using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM;
using Beltaro.LinqExtensions;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using Beltaro.Federado.BM;
using System.Data;
using Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using Beltaro.Data;
using Beltaro.Data;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Objects;
using Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital;
using Beltaro.Federado.BM;
using Beltaro.Operacional.BM;
using System.Data.Entity;

namespace Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCertificadoDigitalDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class CertificadoDigitalDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Guards Initialize(DomainServiceContext) so that base initialization, the authorization
        /// context and the proxy setting run once per instance, even when SaveEntities or
        /// SubmitData call Initialize again.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Used only when DbContext has to build its own context; a context passed to the
        /// constructor ignores it.
        /// </summary>
        private string connectionString;
        #region Service Configuration

        /// <summary>
        /// When true, every authorization block below is skipped. It is set after the first
        /// explicit Authorize call that returns Allowed, and the public setter lets a caller set it
        /// ahead of time.
        /// </summary>
        public bool IsSecure
        {
            get;set;
        }


        /// <summary>
        /// Passed both to the context constructor and to each SecurityHelper call, so they must be
        /// set before the first DbContext access.
        /// </summary>
        public Dictionary<string, string> Headers
        {
            get;set;
        }

        /// <summary>
        /// Captura contexto injetado
        /// </summary>
        private static ISecurityHelper _securityHelper;

         /// <summary>
         /// Resolved on first access and shared across all instances through the static field. If
         /// GetInstance throws, the empty catch leaves the field null and the next access tries
         /// again; the Current* helpers below return 0 or an empty array in that case.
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
                    catch
                    {
                    }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Stays false until DbContext creates its own context. A context supplied through a
        /// constructor never updates it.
        /// </summary>
        bool _hasGpeconControl = false;
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }
        /// <summary>
        /// Either supplied by a constructor or created on demand by DbContext. Dispose disposes it
        /// in both cases, so the service owns whatever context it is given.
        /// </summary>
        Beltaro.Operacional.BM.BeltaroOperacional _dbContext = null;
        /// <summary>
        /// Lazily builds the context from connectionString and Headers. Every member that touches
        /// DbContext, Database, GetEDM or Initialize forces this creation.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // CommandTimeout is in seconds, so queries built on a context created here may
                    // run up to 180 seconds. A context passed in from outside keeps its own
                    // timeout.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Example: IsUserMultiGpecon false and IdGpecon 4 gives true. Multi true with
                    // IdGpecon 4 equal to IdBeltaro 4 gives false, and multi true with IdGpecon 4
                    // and IdBeltaro 2 gives true. Any IdGpecon of 0 or less gives false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Retorna o assembly do Metadata,  usado para carregar os tipos POCO na descoberta
        /// </summary>
        /// <returns></returns>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        #endregion
        /// <summary>
        /// Reading this property creates the context if it does not exist yet.
        /// </summary>
        public Database Database
        {
            get{ return DbContext.Database; }
        }

        #region Factory
        /// <summary>
        /// Empty connection string, no context and null headers, so a context created later gets
        /// null headers.
        /// </summary>
        public CertificadoDigitalDomainService() 
            : this(string.Empty, null, null)
        {
        }

        public CertificadoDigitalDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }
        
        public CertificadoDigitalDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {
        }

        public CertificadoDigitalDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {
        }

        /// <summary>
        /// All the other constructors delegate here. Storing dataContext in _dbContext skips the
        /// lazy creation, the timeout and the _hasGpeconControl computation done in DbContext.
        /// </summary>
        public CertificadoDigitalDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }
        #endregion

        #region Métodos Custom

        #region Verdade e Falso para Saude de Campos

        /// <summary>
        /// A one-element true array and an empty array, held per instance.
        /// </summary>
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };

        #endregion

        #region Tratamento de Chaves Duplicadas

        /// <summary>
        /// SaveEntities switches this on only around its own Submit call. A direct call to Submit
        /// sees false, so it builds neither keyMap nor mappings.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Valores mapeados de uma entidade SaveEntities
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Submits the entries with key mapping turned on.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Wraps the entries in a ChangeSet and runs it through this service's Submit pipeline,
        /// collecting key mappings when ctrlKeyMapping is true. With ctrlKeyMapping false the
        /// returned list is empty.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty input returns null, not an empty list, and nothing is initialized.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            // Mappings from any earlier call are discarded before this submit.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // Returns the field's list itself, so a later SaveEntities call on the same instance
            // clears what this caller received.
            return _keyMappings;
        }

        #endregion

        #region Count
        /// <summary>
        /// Retorna a quantidade de registros da consulta.
        /// </summary>
        /// <typeparam name="T">Type of entity of IQueryable.</typeparam>
        /// <param name="query">IQueryable expression to compose Counting Query.</param>
        /// <returns>returns the Count</returns>
        protected override int Count<T>(IQueryable<T> query)
        {
            // Counts with plain LINQ Count on the query it is given, so for an entity query the
            // count runs in the database.
            return query.Count();
        }
        #endregion

        #region Initialize
        /// <summary>
        /// Repeated calls after the first do nothing, even when they pass a different context.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                // After base initialization it builds the authorization context. Disabling proxy
                // creation creates DbContext if needed and makes the context materialize plain
                // entity types rather than dynamic proxies.
                base.Initialize(context);
                // Cria o contexto de autorização (onAuthorize) para os métodos da classe
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }
        #endregion

        #region Método Submit


        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving at the start of each Submit. It
        /// stays set after Submit returns or throws.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Returns the change set of the latest Submit call, or null before any.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }


        /// <summary>
        /// faz um 'save' apenas em memoria. O save fisico é feito no PersistChanges
        /// </summary>
        /// <returns>True indica que o save foi bem sucedido</returns>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            // Calls SaveChanges only when a context already exists; without one it creates nothing
            // and still returns true.
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (System.Exception ex)
            {
                // Any exception from SaveChanges, entity validation failures included, becomes a
                // DomainException carrying the text built by GetCompleteMessage under the given
                // prefix.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Releases unmanaged resources and optionally releases managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the context whether it was created here or passed to a constructor.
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
        /// retorna o DbContext do client struct.
        /// </summary>
        /// <returns>O DbContext do client struct</returns>
        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            // Returns the shared lazily created context. Metadata, filter and query helpers all go
            // through it.
            return DbContext;
        }

        /// <summary>
        /// Applies one change against this service's context using the entity's original copy and
        /// the operation.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity,
                                     Entity originalEntity,
                                     System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        #region Methods to Get User Information
        /// <summary>
        /// Asks SecurityHelper for the id for the given connection and Headers. When the helper is
        /// missing or returns null, the result is 0.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (ObjectExtension.IsNull(SecurityHelper))
                return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Returns 0 when SecurityHelper is missing or returns null.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (ObjectExtension.IsNull(SecurityHelper))
                return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Never returns null: a missing helper or a null result both give an empty array.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (ObjectExtension.IsNull(SecurityHelper))
                return new int[0];
            int[] filiais = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return filiais ?? new int[0];
        }

        #endregion

        /// <summary>
        /// Wraps one entity change in a ChangeSetEntry with id 0 and submits it. The
        /// ChangeOperation is mapped to DomainOperation by name through Enum.Parse, which throws
        /// when the name has no match. A null context initializes through the parameterless
        /// Initialize.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            //Cria objeto ChangeSetEntry
            ChangeSetEntry[] changeSetEntry = new ChangeSetEntry[]
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString()))
                {
                    // Marks the entry as having member changes, so the entry is treated as changed
                    // and goes through the submit pipeline.
                    HasMemberChanges = true
                }
            };
            //Inicializa contexto do domain service
            if (context == null)
                this.Initialize(); 
            else
                this.Initialize(context);
            //Faz submit
            this.Submit(new ChangeSet(changeSetEntry));
        }

        /// <summary>
        /// Like the single-entity overload, but each entry's id is its index in entityChanges. For
        /// three changes the ids are 0, 1 and 2.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, before any initialization or submit.
            if (entityChanges.Count == 0)
                return;

            //Cria lista de ChangeSetEntry
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            //Adiciona cada EntityChange a lista de ChangeSetEntry
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each operation is converted by enum name, just as in the single-entity overload.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                {
                    HasMemberChanges = true
                });
            }

            //Inicializa contexto do domain service
            if (context == null)
                this.Initialize(); 
            else
                this.Initialize(context);
            //Faz submit
            this.Submit(new ChangeSet(changeSetEntries));
        }

            /// <summary>
            /// Calls SaveChanges on the context directly, outside Submit and without the
            /// TransactionScope opened in PersistChangeSet.
            /// </summary>
            [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        /// <summary>
        /// Returning false here makes Submit return false before keys are captured or anything is
        /// persisted.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }


        /// <summary>
        /// Metodo para se configurar o modo de salvar alguma coisa antes de salvar no Domain Server
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        
        
        // SaveMedia: Este método está aqui para fazer a manipulação de qualquer tipo de operação que envolve
        //            alguma tabela Media, como upload ou savemendia, etc.
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
           {
            }
        }

        /// <summary>
        /// Called at the end of Submit, after the transaction scope has been disposed, and only
        /// when nothing threw.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope is opened and before
        /// SaveChanges.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called inside Submit after key refresh and mapping, just before the scope is completed,
        /// and only when the change set has no error.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Submit uses its return value as both the change set to submit and currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }



        /// <summary>
        /// Order matters here. The change set is adjusted and validated, then temporary keys are
        /// captured. base.Submit then reaches PersistChangeSet, which opens the scope and saves. On
        /// success, keys are refreshed and mapped and the scope is completed. The finally block
        /// always disposes and clears the scope, so the transaction is committed only when Complete
        /// ran first.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool submitOK = false;
            try
            {
                // The adjusted change set replaces the parameter for the rest of the method and is
                // also published through GetChangeSet.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // An early false return still runs the finally block but skips OnSavedChanges and
                // SaveMedia.
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                // Maps each entity object to its key string as it was before saving. For inserts
                // this is the client-side temporary key later reported as TempValue.
                var keyMap = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Entities with no declared key properties fall back to the
                        // EntityUniqueKey property.
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");
                        // Key values are joined with ":::". Example: a single key value -3 gives
                        // "-3", and two key values 7 and 2 give "7:::2". A null value joins as an
                        // empty string.
                        var keyValue = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        // An entity whose key string is empty, such as one with a single null key,
                        // is neither recorded here nor mapped later.
                        if (!keyValue.IsNullOrEmpty())
                            keyMap.Add(entry.Entity, keyValue);
                    }
                }

                OnSavingChanges(changeSet);
                // Validation, the operation methods and PersistChangeSet all run inside this call,
                // which also decides submitOK.
                submitOK = base.Submit(changeSet);
                // When the change set has errors, no keys are refreshed, no mappings are added and
                // Complete is never called, so the finally block disposes any scope without
                // committing.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Only inserts of Beltaro.Data.Entity refresh their keys, so that
                        // database-generated values reach the returned entity before the mapping
                        // below is built.
                        if (entry.Entity is Beltaro.Data.Entity &&
                            changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // Only entities captured in keyMap before the submit get a mapping, and
                        // only while key mapping is on.
                        if (_controlKeyMapping && keyMap.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            var keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");
                            // Recomputed after RefreshKeys, so an inserted entity now yields its
                            // stored key.
                            var key = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!key.IsNullOrEmpty())
                            {
                                // Insert: TempValue is the pre-save key and RealValue the
                                // refreshed one, so a temporary "-3" saved as "118" maps -3 to
                                // 118. Update: both values are the current key. Delete: RealValue
                                // is null and TempValue the current key.
                                _keyMappings.Add(new DataKeyMapping()
                                                {
                                                    EntityTypeName = entityType.FullName,
                                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ?  null : key,
                                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keyMap[entry.Entity] : key
                                                });
                            }
                        }
                    }
                    OnTransactedChanges(changeSet);
                    // Completing the scope here, before the finally block disposes it, is what
                    // commits the work done by PersistChangeSet. With no scope, as for SQLite,
                    // nothing is completed.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The rethrown DomainException carries the caught exception's message and that
                // exception's inner exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, failure and early return alike. It clears the field so a later
                // Submit on this instance never reuses a disposed scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Reached only when no exception escaped, after the transaction has been committed or
            // rolled back.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return submitOK;
        }
        #endregion Método Submit


        /// <summary>
        /// Created by PersistChangeSet and completed and disposed by Submit. The field is the only
        /// link between those two steps.
        /// </summary>
        private TransactionScope transactionScope = null;


        /// <summary>
        /// faz um 'save' no banco. O save em memoria foi executado anteriomente no SaveChanges()
        /// </summary>
        /// <returns>True indica que o save foi bem sucedido</returns>
        protected override bool PersistChangeSet()
        {
            // A provider name of exactly "SQLite" gets no scope. Any other provider gets a
            // Required scope, which joins an ambient transaction if one exists, at ReadCommitted
            // isolation.
            transactionScope = (this.GetEDM().ProviderName == "SQLite") ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);
            // Save failures surface as a DomainException from InvokeSaveChanges and are caught and
            // rethrown by Submit, whose finally block then disposes the uncompleted scope.
            bool saveOK = InvokeSaveChanges();
            return saveOK;
        }

        #region Ignore Filters
        /// <summary>
        /// Delegates to EntityFilterHelper with this service's context, so the context is created
        /// if needed.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the same list GetMetaDataObject builds, with removeParentComposition left at
        /// its default.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Builds one BeltaroEntityReferenceInfo per entity type whose full type name matches
        /// entityName; a name matching neither check yields an empty list. The method-name strings
        /// refer to this service's clear, paged-query and counting methods by name. forceAll is
        /// passed on to GetFunctionalPoints.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> retorno = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvBlocoxCertificadoDigital"))
                retorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvBlocoxCertificadoDigital",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvBlocoxCertificadoDigital",
                    ClearMethodName = "ClearLjvBlocoxCertificadoDigital",
                    QueryMethodName = "GetPagedLjvBlocoxCertificadoDigital",
                    CountingMethodName = "GetLjvBlocoxCertificadoDigitalCounting",
                    EdmEntityName = (typeof(Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvBlocoxCertificadoDigital)).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvBlocoxCertificadoDigital).GetFunctionalPoints(false, forceAll)
                });
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvLoteBancoLoja"))
                retorno.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvLoteBancoLoja",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvLoteBancoLoja",
                    ClearMethodName = "ClearLjvLoteBancoLoja",
                    QueryMethodName = "GetPagedLjvLoteBancoLoja",
                    CountingMethodName = "GetLjvLoteBancoLojaCounting",
                    EdmEntityName = (typeof(Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvLoteBancoLoja)).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvLoteBancoLoja).GetFunctionalPoints(false, forceAll)
                });
            return retorno;
        }


        /// <summary>
        /// Returns a key name and the text of an embedded resource read from this assembly. The erp
        /// flag picks between the ERP and mobile resources.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
                return new[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", (AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()))};
            else
                return new[] { "OperacionalLojaCarga_MobileDataDomains", (AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()))};
        }

        /// <summary>
        /// Same shape as GetClientDomains: a name and the content of the matching embedded service
        /// resource.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
                return new[] { "OperacionalLojaCarga_CertificadoDigitalClientErpService", (AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.CertificadoDigitalClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()))};
            else
                return new[] { "OperacionalLojaCarga_certificadoDigitalService", (AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.certificadoDigitalService.res", System.Reflection.Assembly.GetExecutingAssembly()))};
        }

        /// <summary>
        /// Both branches return an empty array, whatever entityName and erp are.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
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

        /// <summary>
        /// Both branches return an empty array, whatever entityName and erp are.
        /// </summary>
        [Ignore]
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

        /// <summary>
        /// Returns a one-element list holding a default-constructed entity, whose name
        /// ClearMethodName in the metadata refers to.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvBlocoxCertificadoDigital> ClearLjvBlocoxCertificadoDigital()
        {
            List<LjvBlocoxCertificadoDigital> list = new List<LjvBlocoxCertificadoDigital>();  
            list.Add(new LjvBlocoxCertificadoDigital()); 
            return list; 
        }

        /// <summary>
        /// Returns a one-element list holding a default-constructed entity, as for the certificate
        /// type.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
            List<LjvLoteBancoLoja> list = new List<LjvLoteBancoLoja>();  
            list.Add(new LjvLoteBancoLoja()); 
            return list; 
        }

        #region Métodos customizáveis antigos para compatibilidade
        
        /// <summary>
        /// Returns every row of LJV_LOTE_BANCO_LOJA as LjvLoteBancoLoja without filter or ordering.
        /// The query stays deferred until the caller enumerates it.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjvLoteBancoLojaQueryCustomAuthorizationAuto]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            if(!IsSecure){
                // When an AuthorizationContext and ServiceContext exist and the current operation
                // is this very method, no check runs here and IsSecure is left unchanged.
                // Otherwise the attribute is evaluated directly.
                if(AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjvLoteBancoLoja")){ 
                    /*Realiza autorizacao uma unica vez*/
                }
                else{
                    var autorizationResult = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    // Later authorization blocks on this instance are skipped, whichever method
                    // they belong to.
                    IsSecure = true;
                }
            }

            // Maps each column to its property one to one. The FiltroChave fields must be carried
            // along, as the inline comment notes.
            var consulta = DbContext.LJV_LOTE_BANCO_LOJA.Select(entity0 => new LjvLoteBancoLoja()
            {
                 DataHoraRegistro = entity0.DATA_HORA_REGISTRO
                /* FiltroChaveXXX é necessário para verificar as permissões de edição de campo.*/
                ,FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1
                ,FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2
                ,FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3
                ,FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1
                ,FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2
                ,FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3
                ,IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA
                ,LxTipoOperacao = entity0.LX_TIPO_OPERACAO
                ,NumeroLote = entity0.NUMERO_LOTE
                ,Tabela = entity0.TABELA
            });

            return consulta;
        }
        #endregion

        #region EntitySearch metodos
        /// <summary>
        /// Same authorization and projection as GetLjvLoteBancoLoja; only the operation name
        /// compared in the check differs.
        /// </summary>
        [LjvLoteBancoLojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            if(!IsSecure){
                if(AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjvLoteBancoLojaNoAssociations")){ 
                    /*Realiza autorizacao uma unica vez*/
                }
                else{
                    var autorizationResult = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            var consulta = DbContext.LJV_LOTE_BANCO_LOJA.Select(entity0 => new LjvLoteBancoLoja()
            {
                 DataHoraRegistro = entity0.DATA_HORA_REGISTRO
                /* FiltroChaveXXX é necessário para verificar as permissões de edição de campo.*/
                ,FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1
                ,FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2
                ,FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3
                ,FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1
                ,FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2
                ,FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3
                ,IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA
                ,LxTipoOperacao = entity0.LX_TIPO_OPERACAO
                ,NumeroLote = entity0.NUMERO_LOTE
                ,Tabela = entity0.TABELA
            });

            return consulta;
        }
#region GetExcludedFilters
/// <summary>
/// For each table, every column the context reports as filter-disabled adds two entries, one by
/// property name and one by TABLE.COLUMN. Example: "LJV_LOTE_BANCO_LOJA.TABELA" adds
/// "LjvLoteBancoLoja|Tabela" and "LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA". The query methods
/// pass the result to EntitySearch.AdjustExcludedFilters.
/// </summary>
private List<string> GetExcludedFilters()
{

    //Adiciona filtros desabilitados
    List<string> excludedFilters = new List<string>();

    // Calling GetEDM creates the context if it does not exist yet.
    var disabledFilters1 = GetEDM().GetFilteringDisabledList("LJV_BLOCOX_CERTIFICADO_DIGITAL");
    if (disabledFilters1.Count() > 0)
    { 
    
        if (disabledFilters1.Contains("LJV_BLOCOX_CERTIFICADO_DIGITAL.CONTEUDO"))
        { 
            excludedFilters.Add("LjvBlocoxCertificadoDigital|Conteudo");
            excludedFilters.Add("LjvBlocoxCertificadoDigital|LJV_BLOCOX_CERTIFICADO_DIGITAL.CONTEUDO");
        }
        
        if (disabledFilters1.Contains("LJV_BLOCOX_CERTIFICADO_DIGITAL.DATA_FIM_VALIDADE"))
        { 
            excludedFilters.Add("LjvBlocoxCertificadoDigital|DataFimValidade");
            excludedFilters.Add("LjvBlocoxCertificadoDigital|LJV_BLOCOX_CERTIFICADO_DIGITAL.DATA_FIM_VALIDADE");
        }
        
        if (disabledFilters1.Contains("LJV_BLOCOX_CERTIFICADO_DIGITAL.DATA_INI_VALIDADE"))
        { 
            excludedFilters.Add("LjvBlocoxCertificadoDigital|DataIniValidade");
            excludedFilters.Add("LjvBlocoxCertificadoDigital|LJV_BLOCOX_CERTIFICADO_DIGITAL.DATA_INI_VALIDADE");
        }
        
        if (disabledFilters1.Contains("LJV_BLOCOX_CERTIFICADO_DIGITAL.EMISSOR"))
        { 
            excludedFilters.Add("LjvBlocoxCertificadoDigital|Emissor");
            excludedFilters.Add("LjvBlocoxCertificadoDigital|LJV_BLOCOX_CERTIFICADO_DIGITAL.EMISSOR");
        }
        
        if (disabledFilters1.Contains("LJV_BLOCOX_CERTIFICADO_DIGITAL.ID_BLOCOX_CERTIFICADO_DIGITAL"))
        { 
            excludedFilters.Add("LjvBlocoxCertificadoDigital|IdBlocoxCertificadoDigital");
            excludedFilters.Add("LjvBlocoxCertificadoDigital|LJV_BLOCOX_CERTIFICADO_DIGITAL.ID_BLOCOX_CERTIFICADO_DIGITAL");
        }
        
        if (disabledFilters1.Contains("LJV_BLOCOX_CERTIFICADO_DIGITAL.INATIVO"))
        { 
            excludedFilters.Add("LjvBlocoxCertificadoDigital|Inativo");
            excludedFilters.Add("LjvBlocoxCertificadoDigital|LJV_BLOCOX_CERTIFICADO_DIGITAL.INATIVO");
        }
        
        if (disabledFilters1.Contains("LJV_BLOCOX_CERTIFICADO_DIGITAL.NUMERO_SERIE"))
        { 
            excludedFilters.Add("LjvBlocoxCertificadoDigital|NumeroSerie");
            excludedFilters.Add("LjvBlocoxCertificadoDigital|LJV_BLOCOX_CERTIFICADO_DIGITAL.NUMERO_SERIE");
        }
        
    }

    // The same pattern applies to every LJV_LOTE_BANCO_LOJA column.
    var disabledFilters2 = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
    if (disabledFilters2.Count() > 0)
    { 
    
        if (disabledFilters2.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
        { 
            excludedFilters.Add("LjvLoteBancoLoja|DataHoraRegistro");
            excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
        }
        
        if (disabledFilters2.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
        { 
            excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
            excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
        }
        
        if (disabledFilters2.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
        { 
            excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
            excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
        }
        
        if (disabledFilters2.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
        { 
            excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
            excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
        }
        
        if (disabledFilters2.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
        { 
            excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt1");
            excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
        }
        
        if (disabledFilters2.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
        { 
            excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt2");
            excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
        }
        
        if (disabledFilters2.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
        { 
            excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt3");
            excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
        }
        
        if (disabledFilters2.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
        { 
            excludedFilters.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
            excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
        }
        
        if (disabledFilters2.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
        { 
            excludedFilters.Add("LjvLoteBancoLoja|LxTipoOperacao");
            excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
        }
        
        if (disabledFilters2.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
        { 
            excludedFilters.Add("LjvLoteBancoLoja|NumeroLote");
            excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
        }
        
        if (disabledFilters2.Contains("LJV_LOTE_BANCO_LOJA.TABELA"))
        { 
            excludedFilters.Add("LjvLoteBancoLoja|Tabela");
            excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
        }
        
    }

    // An empty list means no filter is excluded.
    return excludedFilters;

}
#endregion
        /// <summary>
        /// Reads a cached search by id. Element 0 is the serialized EntitySearch list and element 1
        /// the j-expression; a result with fewer than two elements makes the indexing throw.
        /// </summary>
        [Ignore]
        public IQueryable<LjvBlocoxCertificadoDigital> GetLjvBlocoxCertificadoDigitalByEntitySearchId(Guid entitySearchId)
        {
            string[] result = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvBlocoxCertificadoDigitalByEntitySearch(result[0],result[1]);
        }

        [Ignore]
        public IQueryable<LjvBlocoxCertificadoDigital> GetLjvBlocoxCertificadoDigitalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] result = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvBlocoxCertificadoDigitalByEntitySearchNoAssociations(result[0],result[1]);
        }

        /// <summary>
        /// Same cache lookup as the certificate variant, feeding the LjvLoteBancoLoja search with
        /// authorization.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
        {
            string[] result = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearch(result[0],result[1]);
        }

        /// <summary>
        /// Same lookup, feeding the NoAssociations search.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] result = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(result[0],result[1]);
        }

        /// <summary>
        /// Builds search criteria from the example entity and serializes them, because the search
        /// methods accept only serialized text. The j-expression is empty.
        /// </summary>
        [Ignore]
        public IQueryable<LjvBlocoxCertificadoDigital> GetLjvBlocoxCertificadoDigitalByExample(LjvBlocoxCertificadoDigital entity)
        {
            List<EntitySearch> entityQuery = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntityQuery = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetLjvBlocoxCertificadoDigitalByEntitySearch(serializedEntityQuery,"");
        }

        [Ignore]
        public IQueryable<LjvBlocoxCertificadoDigital> GetLjvBlocoxCertificadoDigitalByExampleNoAssociations(LjvBlocoxCertificadoDigital entity)
        {
            List<EntitySearch> entityQuery = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntityQuery = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetLjvBlocoxCertificadoDigitalByEntitySearchNoAssociations(serializedEntityQuery,"");
        }

        /// <summary>
        /// Same example-to-search round trip for LjvLoteBancoLoja.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
        {
            List<EntitySearch> entityQuery = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntityQuery = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetLjvLoteBancoLojaByEntitySearch(serializedEntityQuery,"");
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
        {
            List<EntitySearch> entityQuery = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntityQuery = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntityQuery,"");
        }
        
        /// <summary>
        /// Builds a single "IdBlocoxCertificadoDigital == value" search and runs it through the
        /// NoAssociations search. FirstOrDefault executes the query at once and returns null when
        /// no row matches.
        /// </summary>
        [Ignore]
        public LjvBlocoxCertificadoDigital GetLjvBlocoxCertificadoDigitalByKey(int idBlocoxCertificadoDigital)
        {
            List<EntitySearch> entityQuery = new List<EntitySearch>();
            EntitySearch search = new EntitySearch("LjvBlocoxCertificadoDigital");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Left, "IdBlocoxCertificadoDigital"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Right, idBlocoxCertificadoDigital));
            entityQuery.Add(search);
            string serializedEntityQuery = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetLjvBlocoxCertificadoDigitalByEntitySearchNoAssociations(serializedEntityQuery, "").Select(r=>r).FirstOrDefault();
        }

        /// <summary>
        /// Same single-equality search on IdLoteBancoLoja, which is a long. Returns null when no
        /// row matches.
        /// </summary>
        [Ignore]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
        {
            List<EntitySearch> entityQuery = new List<EntitySearch>();
            EntitySearch search = new EntitySearch("LjvLoteBancoLoja");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Left, "IdLoteBancoLoja"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Right, idLoteBancoLoja));
            entityQuery.Add(search);
            string serializedEntityQuery = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntityQuery, "").Select(r=>r).FirstOrDefault();
        }

        /// <summary>
        /// Authorizes, then turns the serialized search into a raw filter string plus parameters
        /// and projects the matching rows. A null or empty serializedEntitySearch means no
        /// criteria.
        /// </summary>
        [LjvLoteBancoLojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if(!IsSecure){
                if(AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjvLoteBancoLojaByEntitySearch")){ 
                    /*Realiza autorizacao uma unica vez*/
                }
                else{
                    var autorizationResult = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            //Ajusta os filtros desabilitados
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());

            // Adjusts the search for LjvLoteBancoLoja before the expression is generated, so this
            // step must come before GetEntityQueryExpression.
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvLoteBancoLoja), true);

            // Fills rawQueryExpression and appends to parameters. JExpressionToEntitySql below
            // receives the same list, so both parts' parameters reach Where together.
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);

            // The two parts are joined with " And ". Example: base "A" and j-part "B" give "A And
            // B"; with an empty base only "B" remains.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }

            // With no criteria at all, the filter becomes "true", which matches every row.
            if (rawQueryExpression.IsNullOrEmpty())
            {
               rawQueryExpression = "true";
            }

            // Filtering runs on table rows before the projection, so the filter string names
            // table-level members.
            var consulta = DbContext.LJV_LOTE_BANCO_LOJA.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new LjvLoteBancoLoja()
            {
                 DataHoraRegistro = entity0.DATA_HORA_REGISTRO
                /* FiltroChaveXXX é necessário para verificar as permissões de edição de campo.*/
                ,FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1
                ,FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2
                ,FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3
                ,FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1
                ,FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2
                ,FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3
                ,IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA
                ,LxTipoOperacao = entity0.LX_TIPO_OPERACAO
                ,NumeroLote = entity0.NUMERO_LOTE
                ,Tabela = entity0.TABELA
            });

            return consulta;
        }

        /// <summary>
        /// The same steps as GetLjvLoteBancoLojaByEntitySearch; only the operation name compared in
        /// the authorization check differs.
        /// </summary>
        [LjvLoteBancoLojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if(!IsSecure){
                if(AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjvLoteBancoLojaByEntitySearchNoAssociations")){ 
                    /*Realiza autorizacao uma unica vez*/
                }
                else{
                    var autorizationResult = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            //Ajusta os filtros desabilitados
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());

            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvLoteBancoLoja), true);

            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }

            if (rawQueryExpression.IsNullOrEmpty())
            {
               rawQueryExpression = "true";
            }

            var consulta = DbContext.LJV_LOTE_BANCO_LOJA.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new LjvLoteBancoLoja()
            {
                 DataHoraRegistro = entity0.DATA_HORA_REGISTRO
                /* FiltroChaveXXX é necessário para verificar as permissões de edição de campo.*/
                ,FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1
                ,FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2
                ,FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3
                ,FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1
                ,FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2
                ,FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3
                ,IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA
                ,LxTipoOperacao = entity0.LX_TIPO_OPERACAO
                ,NumeroLote = entity0.NUMERO_LOTE
                ,Tabela = entity0.TABELA
            });

            return consulta;
        }

        /// <summary>
        /// Same filtering as GetLjvLoteBancoLojaByEntitySearch, followed by paging. Example: skip
        /// 20, take 10 returns the 21st to 30th rows by ID_LOTE_BANCO_LOJA.
        /// </summary>
        [LjvLoteBancoLojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if(!IsSecure){
                if(AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedLjvLoteBancoLoja")){ 
                    /*Realiza autorizacao uma unica vez*/
                }
                else{
                    var autorizationResult = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            //Ajusta os filtros desabilitados
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());

            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvLoteBancoLoja), true);

            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }

            if (rawQueryExpression.IsNullOrEmpty())
            {
               rawQueryExpression = "true";
            }

            // The OrderBy before Skip and Take gives the pages a stable order; LINQ to Entities
            // requires an ordering before Skip.
            var consulta = DbContext.LJV_LOTE_BANCO_LOJA.Where(rawQueryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA).Select(entity0 => new LjvLoteBancoLoja()
            {
                 DataHoraRegistro = entity0.DATA_HORA_REGISTRO
                /* FiltroChaveXXX é necessário para verificar as permissões de edição de campo.*/
                ,FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1
                ,FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2
                ,FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3
                ,FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1
                ,FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2
                ,FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3
                ,IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA
                ,LxTipoOperacao = entity0.LX_TIPO_OPERACAO
                ,NumeroLote = entity0.NUMERO_LOTE
                ,Tabela = entity0.TABELA
            })
            .Skip(skip)
            .Take(take);

            return consulta;
        }

        /// <summary>
        /// Counts rows matching the serialized search. This method takes no j-expression, so a
        /// count can differ from a paged query that used one.
        /// </summary>
        [Ignore]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
            // Unlike the query methods, this check never consults the current operation name: it
            // always authorizes when IsSecure is false.
            if(!IsSecure){
                var autorizationResult = new LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(autorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(autorizationResult.ErrorMessage);
                IsSecure = true;
            }

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            //Ajusta os filtros desabilitados
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());

            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvLoteBancoLoja), true);

            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);

            if (rawQueryExpression.IsNullOrEmpty())
            {
               rawQueryExpression = "true";
            }

            // Projects each row to the constant 1 before counting, so no entity is built.
            return DbContext.LJV_LOTE_BANCO_LOJA.Where(rawQueryExpression, parameters.ToArray()).Select(entity => 1).Count();
        }
        #endregion

        #region Métodos Insert/Update/Delete antigos para compatibilidade
        /// <summary>
        /// Authorizes, then applies the entity to the context as an update with no original copy.
        /// The database write happens later, when PersistChangeSet calls SaveChanges inside Submit.
        /// </summary>
        [Update]
        [LjvBlocoxCertificadoDigitalUpdateCustomAuthorizationAuto]
        public void UpdateLjvBlocoxCertificadoDigital(LjvBlocoxCertificadoDigital entity)
        {
            if(!IsSecure){
                if(AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateLjvBlocoxCertificadoDigital")){ 
                    /*Realiza autorizacao uma unica vez*/
                }
                else{
                    var autorizationResult = new LjvBlocoxCertificadoDigitalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if(autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            // A null original means ApplyChanges receives only the entity's current values.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Authorizes with the insert attribute, then applies the entity as an insert. Submit later
        /// refreshes its keys and may map its temporary key.
        /// </summary>
        [Insert]
        [LjvBlocoxCertificadoDigitalInsertCustomAuthorizationAuto]
        public void InsertLjvBlocoxCertificadoDigital(LjvBlocoxCertificadoDigital entity)
        {
            if(!IsSecure){
                if(AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertLjvBlocoxCertificadoDigital")){ 
                    /*Realiza autorizacao uma unica vez*/
                }
                else{
                    var autorizationResult = new LjvBlocoxCertificadoDigitalInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if(autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Authorizes with the delete attribute, then applies the entity as a delete. A key mapping
        /// for it gets a null RealValue.
        /// </summary>
        [Delete]
        [LjvBlocoxCertificadoDigitalDeleteCustomAuthorizationAuto]
        public void DeleteLjvBlocoxCertificadoDigital(LjvBlocoxCertificadoDigital entity)
        {
            if(!IsSecure){
                if(AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteLjvBlocoxCertificadoDigital")){ 
                    /*Realiza autorizacao uma unica vez*/
                }
                else{
                    var autorizationResult = new LjvBlocoxCertificadoDigitalDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if(autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Same update flow as for the certificate entity, using the LjvLoteBancoLoja update
        /// attribute.
        /// </summary>
        [Update]
        [LjvLoteBancoLojaUpdateCustomAuthorizationAuto]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            if(!IsSecure){
                if(AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateLjvLoteBancoLoja")){ 
                    /*Realiza autorizacao uma unica vez*/
                }
                else{
                    var autorizationResult = new LjvLoteBancoLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if(autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Same insert flow, using the LjvLoteBancoLoja insert attribute.
        /// </summary>
        [Insert]
        [LjvLoteBancoLojaInsertCustomAuthorizationAuto]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            if(!IsSecure){
                if(AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertLjvLoteBancoLoja")){ 
                    /*Realiza autorizacao uma unica vez*/
                }
                else{
                    var autorizationResult = new LjvLoteBancoLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if(autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Same delete flow, using the LjvLoteBancoLoja delete attribute.
        /// </summary>
        [Delete]
        [LjvLoteBancoLojaDeleteCustomAuthorizationAuto]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            if(!IsSecure){
                if(AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteLjvLoteBancoLoja")){ 
                    /*Realiza autorizacao uma unica vez*/
                }
                else{
                    var autorizationResult = new LjvLoteBancoLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if(autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
        
        #endregion
        #endregion
        #endregion
    }
}

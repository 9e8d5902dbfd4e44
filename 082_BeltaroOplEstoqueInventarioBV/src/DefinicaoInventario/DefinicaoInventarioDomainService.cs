/*
 * Serves inventory definition data as domain operations: adjustment headers, sectors, collections,
 * adjustment items, romaneio items and two parent-composition views. Every entity query funnels
 * into a per-entity ByEntitySearchNoAssociations method, which builds one Entity SQL predicate
 * from a serialized EntitySearch list plus an optional JSON filter and projects the table into the
 * view type. Writes enter through SaveEntities or SubmitData, which build a ChangeSet for Submit.
 * base.Submit dispatches the entries to the Insert, Update and Delete methods and calls
 * PersistChangeSet, whose scope Submit completes and disposes. All of these share one lazily
 * created context and the IsSecure flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Documento.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
        /// <summary>
    /// Domain service of the inventory definition screen (StkRomaneioAjuste with its sectors, collections and items), written in the shape of the module's generated services; each view is projected from the columns its EdmKey attributes name.
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewDefinicaoInventarioDomainService", CodeProcessor = typeof (MethodPatchingCodeProcessor))]
    public partial class DefinicaoInventarioDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Set to true by the first authorization guard that passes, and never set back to false in
        /// this type. After that, every guard on this instance is skipped, whatever entity or
        /// operation it covers. It is public and settable, so code that creates the service can set
        /// it beforehand, and then no guard runs at all.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Read when DbContext creates the context and on each CurrentIdBeltaro or CurrentIdGpEcon
        /// call. It is null when the service is built through the parameterless or
        /// connection-string constructors.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        ///     Private field for the _isInitialized property
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        ///     Stringconnection global
        /// </summary>
        private string connectionString;


        /// <summary>
        ///     Security Helper customizado
        /// </summary>
        private static ISecurityHelper _securityHelper;

        /// <summary>
        /// Resolved by name from the Beltaro.Business.Tools assembly through ImplementationHelper.
        /// Any reader must test for null first, as CurrentIdBeltaro and CurrentIdGpEcon do.
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // Lookup is retried on every access while it fails. A failed lookup is swallowed
                // and leaves null, which callers read as 0 ids.
                if (ObjectExtension.IsNull(_securityHelper))
                {
                    try
                    {
                        // The helper is static, so once it resolves, one instance is shared by
                        // every service instance in the process.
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
        /// Starts as false and is written only inside the DbContext getter.
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// Verifica se o <see cref="BeltaroOperacional" /> usa GpEcon
        /// </summary>
        public bool HasGpeconControl
        {
            // Reads false until DbContext creates a context. When the context came from the
            // constructor, the getter never creates one, so this stays false for the life of the
            // instance.
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Holds either the context given to the constructor or the one that DbContext creates.
        /// Dispose disposes it in both cases. InvokeSaveChanges reads this field directly, so
        /// saving never causes a context to be created.
        /// </summary>
        private BeltaroOperacional _dbContext;

        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // The context is created lazily on first use, from the stored connection
                    // string and the HTTP headers. A context supplied to the constructor is used
                    // as it is, so the block below does not run for it.
                    _dbContext = new BeltaroOperacional(connectionString, Headers);

                    ((IObjectContextAdapter) _dbContext).ObjectContext.CommandTimeout = 180;

                    // Evaluated only when this getter creates the context. The value is true when
                    // IdGpecon is positive, and additionally either the user is not multi-group or
                    // IdGpecon differs from IdBeltaro. For example, IdGpecon 3 with IdBeltaro 3
                    // for a multi-group user gives false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) &&
                                        (_dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly holding BeltaroOperacional, which includes
        /// its name, version, culture and public key token. No context is created.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof (BeltaroOperacional).Assembly.FullName;
        }

        #region IDataServiceContext Members

        /// <summary>
        ///     Object responsible for data access
        /// </summary>
        public Database Database
        {
            // Reading this property creates the context if it does not exist yet.
            get { return DbContext.Database; }
        }


        /// <summary>
        /// An empty connection string is passed on to BeltaroOperacional when the context is
        /// created.
        /// </summary>
        public DefinicaoInventarioDomainService()
            : this("")
        {
        }

        /// <summary>
        /// Headers and the context both stay null. The context is later built from this connection
        /// string, and the security helper lookups receive null headers.
        /// </summary>
        public DefinicaoInventarioDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Keeps the headers and leaves the context to be created on first use.
        /// </summary>
        public DefinicaoInventarioDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// The supplied context is used as it is. The command timeout and the HasGpeconControl
        /// evaluation in DbContext do not run for it, and Dispose will still dispose it.
        /// </summary>
        public DefinicaoInventarioDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        #endregion

        /// <summary>
        /// The query is counted as given. Any filter must already be applied to it.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            // For the IQueryable values returned by the search methods, this runs a count in the
            // database instead of loading the rows.
            return query.Count();
        }

        private bool[] _trueMetaCondition = {true};
        private bool[] _falseMetaCondition = {};
        /// <summary>
        /// Indica que a chave temporária deve ser calculada
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Guarda o De/Para das chaves, da alteração atual
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Construtor parametrizado
        /// </summary>
        /// <param name="connectionString">String de conexão com o banco</param>
        /// <param name="dataContext">Instância do contexto do EF</param>
        /// <param name="headers">Headers HTTP</param>
        public DefinicaoInventarioDomainService(string connectionString, BeltaroOperacional dataContext,
            Dictionary<string, string> headers)
        {
            // Only references are stored here. No context is created until DbContext is first
            // read.
            this.connectionString = connectionString;
            Headers = headers;
            // Null leaves the context to be built lazily. A non-null context is kept and never
            // replaced by the getter.
            _dbContext = dataContext;
        }

        /// <summary>
        /// Salva o <see cref="Beltaro.Business.Tools.FormData.IEntityFormData"/> correspondente
        /// </summary>
        /// <param name="changeSetEntries">Entities alterado</param>
        /// <returns>De/para das chaves temporárias geradas</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Same as the two-argument form with key mapping turned on.
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Salva o <see cref="Beltaro.Business.Tools.FormData.IEntityFormData"/> correspondente
        /// </summary>
        /// <param name="changeSetEntries">Entities alterado</param>
        /// <param name="ctrlKeyMapping">Indica se deve ser controlado a chave para o Cliente</param>
        /// <returns>De/para das chaves temporárias geradas</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty mapping, and skips Initialize. Callers must
            // handle null.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            // Initialization happens before the mappings are cleared and before Submit runs.
            this.Initialize();

            // The same list instance is returned on every call and cleared at the start of the
            // next one. Callers that keep the result across saves must copy it.
            _keyMappings.Clear();
            // Submit reads this flag both before and after base.Submit, so it must be set before
            // the call.
            _controlKeyMapping = ctrlKeyMapping;
            // The entries are wrapped in a new ChangeSet. Failures come back as errors on that set
            // or as a DomainException thrown by Submit.
            Submit(new ChangeSet(changeSetEntries));
            // The flag is reset so that saves made through SubmitData or a direct Submit do not
            // build mappings.
            _controlKeyMapping = false;
            // Holds one DataKeyMapping per entity whose key string was not empty. It stays empty
            // when the change set had errors, because mappings are added only on success.
            return _keyMappings;
        }

        #region Obtem o EDM

        public override void Initialize(DomainServiceContext context)
        {
            // Initialization runs once per instance, so repeated calls from SaveEntities and
            // SubmitData do not recreate the authorization context.
            if (!_isInitialized)
            {
                // The base initialization stores the domain service context before the
                // authorization context is created.
                base.Initialize(context);
                // The guards test AuthorizationContext for null, and while it is null every guard
                // runs its attribute directly. The next statement reads DbContext, so
                // initialization also creates the data context and turns off proxy creation for
                // the entities it loads.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter) (object) this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            // Returns the same context as DbContext, so calling it can create that context. The
            // search methods pass it to EntityFilterHelper when translating the JSON filter, and
            // PersistChangeSet reads its ProviderName.
            return DbContext;
        }

        #endregion

        #region "Salvar"

        /// <summary>
        /// Unlike the typed Insert, Update and Delete methods, this passes the original entity
        /// through and runs no guard of its own. The change only reaches the database on a later
        /// save, such as SaveCustomChanges.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The changes go through the lazily created context, so this call may create it.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Both the connection argument and the instance's Headers are passed to the helper.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (ObjectExtension.IsNull(SecurityHelper))
            {
                return 0;
            }
            // A null id from the helper is also reported as 0. Callers cannot tell that apart from
            // a missing helper.
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Only the Headers are passed here, with no connection.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (ObjectExtension.IsNull(SecurityHelper))
            {
                return 0;
            }
            // Same rule as CurrentIdBeltaro: a missing helper or a null id both give 0.
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by name, so every ChangeOperation used here must have a
            // DomainOperation member with the same name. Otherwise Enum.Parse throws
            // ArgumentException.
            var changeSetEntries = new[]
            {
                new ChangeSetEntry(0, changedEntity, originalEntity,
                    (DomainOperation) Enum.Parse(typeof (DomainOperation), operation.ToString())) {HasMemberChanges = true}
            };
            // With no context the parameterless Initialize is used. Either way, initialization
            // happens only once per instance.
            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            // Outside SaveEntities the key mapping flag is false, so no mappings are built and
            // none are returned. Errors surface as a DomainException or on the change set.
            Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization and does nothing.
            if (entityChanges.Count == 0)
            {
                return;
            }
            var changeSetEntries = new List<ChangeSetEntry>();
            // One entry is built per change, in list order, with its operation converted by name
            // just as in the single-entity overload.
            for (int index = 0; index < entityChanges.Count; index++)
            {
                // The entry id is the list index, so ids are unique within this change set.
                changeSetEntries.Add(new ChangeSetEntry(index, entityChanges[index].Entity, entityChanges[index].Original,
                    (DomainOperation) Enum.Parse(typeof (DomainOperation), entityChanges[index].Operation.ToString())) {HasMemberChanges = true});
            }
            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            // All entries share one ChangeSet. They are therefore saved by one SaveChanges call
            // inside one transaction scope, except on SQLite, where no scope is opened.
            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves whatever the context already tracks, for example after AddCustomChanges, without
        /// going through Submit. No change set, no transaction scope and no key mapping are
        /// involved. If no context has been created yet, nothing happens.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
          return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {

        }
  
        private void SaveMedia(ChangeSet changeSet)
        {
          foreach (var entry in changeSet.ChangeSetEntries)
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

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Order of work: hierarchy adjustment and validation, capture of client keys when
        /// requested, base.Submit (which dispatches each entry to its Insert, Update or Delete
        /// method and then calls PersistChangeSet), key refresh and mapping, and completion of the
        /// scope. Commit happens only when the set has no errors.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false if validation ends the call or an exception is thrown. Otherwise it
            // takes the value base.Submit returns.
            var returnValue = false;
            // Maps each entity instance to the key string read before saving. It is local to this
            // call, unlike _keyMappings, which SaveEntities returns.
            var keyMappings = new Dictionary<object, object>();
            try
            {
                #region Inicializações básicas

                // Kept in currentChangeSet so that code called during the save can reach it
                // through GetChangeSet. It is not cleared afterwards, so it keeps pointing at the
                // last submitted set.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false result ends Submit before anything is saved. The finally block still
                // runs, but OnSavedChanges and SaveMedia are reached only on the normal path
                // further down.
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                #endregion
                // Key mapping only runs when SaveEntities asked for it. Each entity's key is read
                // here, before anything is saved, so that a client-side temporary key can later be
                // paired with the key the database assigns. Entities are dictionary keys by
                // reference, so the same instance must be looked up again after the save.
                if (_controlKeyMapping) //cookie "keyMapping"
                {
                    // Calcula os campos de chave para os objetos
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {

                      List<string> keyFields = entry.Entity.GetType().GetKeyProperties();
                      if (keyFields.Count == 0)
                      {
                        keyFields.Add("EntityUniqueKey");
                      }
                      // Composite keys are joined with ":::", in the order GetKeyProperties
                      // returns them. For example, key values 1 and 7 give "1:::7". An entity with
                      // no declared key falls back to its EntityUniqueKey property. An empty
                      // result is not recorded, and that entity is left out of the mapping.
                      var keyValue = string.Join(":::", keyFields.Select(p => entry.Entity.GetPropertyValue(p)));
                      if (!keyValue.IsNullOrEmpty())
                      {
                          // Dictionary.Add throws on a duplicate key. Each entity instance must
                          // therefore appear only once in the change set.
                          keyMappings.Add(entry.Entity, keyValue);
                      }
                    }
                }

                // Runs before base.Submit, so the entries can adjust themselves before the
                // insert, update and delete methods apply them to the context.
                OnSavingChanges(changeSet);

                // base.Submit calls PersistChangeSet, which opens transactionScope and saves. The
                // scope is completed below only when the change set has no errors. If it is
                // disposed without Complete, the work is rolled back.
                returnValue = base.Submit(changeSet);


                // On errors this whole block is skipped: keys are not refreshed, _keyMappings
                // stays empty and the scope is never completed.
                if (!changeSet.HasError)
                {

                    //atualiza o id das entidades geradas no SubmitChanges do DbContext
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Chama o método que atualizar os campos chaves do entity caso existam nele
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // The key is read a second time, after RefreshKeys. For inserts this
                        // yields the real key, for example TempValue "-1" and RealValue "42". For
                        // updates both values are the same key. For deletes RealValue is null,
                        // which tells the client to drop the record.
                        if (_controlKeyMapping && keyMappings.ContainsKey(entry.Entity))
                        {
                            // EntityTypeName gets the full type name, which separates mappings of
                            // different entities that happen to have equal key strings.
                            var entityType = entry.Entity.GetType();
                            List<string> keyFields = entityType.GetKeyProperties();
                            if (keyFields.Count == 0)
                            {
                              keyFields.Add("EntityUniqueKey");
                            }
                            var keyValue = string.Join(":::", keyFields.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!keyValue.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keyMappings[entry.Entity] : keyValue
                                });
                            }
                        }
                    }
                    // This runs while the scope is still open and before Complete, so any work it
                    // does belongs to the transaction.
                    OnTransactedChanges(changeSet);

                    // The scope is null on SQLite, so there is nothing to complete there.
                    if (!ObjectExtension.IsNull(transactionScope))
                        transactionScope.Complete();
                }
            }
            catch (Exception exception)
            {
                // Every failure, including a DomainException raised inside, is rewrapped. Only the
                // message and the inner exception of the caught exception are kept, so the caught
                // exception itself is not the inner one.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Disposal and reset happen on every path, so the next Submit on this instance
                // starts without a leftover scope.
                if (!ObjectExtension.IsNull(transactionScope))
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }


            // These run after the scope has been disposed, so any work they do is outside the save
            // transaction. They also run when the change set has errors, but they do not run when
            // an exception was thrown.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            // This can be false without any exception having been thrown, so callers must check it
            // or the change set's errors.
            return returnValue;
        }

        /// <summary>
        /// Set by PersistChangeSet and reset to null in Submit's finally block. It is null between
        /// submits and on SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;

        protected override bool PersistChangeSet()
        {
            // SQLite gets no TransactionScope. Every other provider joins or opens an ambient
            // transaction at ReadCommitted. The scope is kept in a field because Submit completes
            // and disposes it after base.Submit returns.
            transactionScope = (GetEDM().ProviderName == "SQLite")
                                   ? null
                                   : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
            // The hook runs after the scope is opened, so its work joins the same transaction.
            OnTransactingChanges(ChangeSet);
            // SaveChanges runs inside the ambient scope, so the commit waits until Submit calls
            // Complete. success is true on every path that does not throw.
            var success = InvokeSaveChanges();
            return success;
        }

        /// <summary>
        /// A instância do ChangeSet em processo de gravação. <b>Utilize esta propriedade caso deseje chamar o GetChangeSet a partir de um método que é chamado dentrodo Submit</b>
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Returns null until the first Submit on this instance.
        /// </summary>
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
                // If no context was ever created, nothing is saved and true is still returned.
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception exception)
            {
                // The full chain of messages is flattened into one message, and the original
                // exception object is not attached.
                throw new DomainException(exception.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dbContext != null)
                {
                    // A context passed in through the constructor is disposed here too. The
                    // service takes ownership of it.
                    _dbContext.Dispose();
                }
            }
            // The base class is disposed whether or not disposing is true.
            base.Dispose(disposing);
        }
        #endregion


        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Goes through GetEDM, so it creates the context if needed.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // A name that matches no known type serializes an empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Each block compares entityName with one type's full name. For example, the full name
            // of StkColeta in this namespace adds exactly one entry, and an unknown name leaves
            // the list empty.
            List<BeltaroEntityReferenceInfo> list = new List<BeltaroEntityReferenceInfo>();
            
            if (entityName.InList(typeof (StkRomaneioAjuste).FullName))
            {
                // ClearMethodName, QueryMethodName and CountingMethodName are plain strings.
                // Renaming any of those methods means changing the strings here too. forceAll is
                // passed through to GetFunctionalPoints.
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkRomaneioAjuste", NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario",
                    HasQuickSearch = false, ParentClassName = null, DisplayName = "StkRomaneioAjuste",
                    ClearMethodName = "ClearStkRomaneioAjuste", QueryMethodName = "GetPagedStkRomaneioAjuste", CountingMethodName = "GetStkRomaneioAjusteCounting",
                    EdmEntityName = typeof (StkRomaneioAjuste).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof (StkRomaneioAjuste).GetFunctionalPoints(false, forceAll)
                });
            }
            // The sector entry points at ClearStkInventarioSetor and GetPagedStkInventarioSetor by
            // name.
            if (entityName.InList(typeof (StkInventarioSetor).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkInventarioSetor", NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario",
                    HasQuickSearch = false, ParentClassName = null, DisplayName = "StkInventarioSetor",
                    ClearMethodName = "ClearStkInventarioSetor", QueryMethodName = "GetPagedStkInventarioSetor", CountingMethodName = "GetStkInventarioSetorCounting",
                    EdmEntityName = typeof (StkInventarioSetor).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof (StkInventarioSetor).GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList(typeof (StkRomaneioAjusteItem).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkRomaneioAjusteItem", NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario",
                    HasQuickSearch = false, ParentClassName = null, DisplayName = "StkRomaneioAjusteItem",
                    ClearMethodName = "ClearStkRomaneioAjusteItem", QueryMethodName = "GetPagedStkRomaneioAjusteItem", CountingMethodName = "GetStkRomaneioAjusteItemCounting",
                    EdmEntityName = typeof (StkRomaneioAjusteItem).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof (StkRomaneioAjusteItem).GetFunctionalPoints(false, forceAll)
                });
            }
            // The collection entry points at GetPagedStkColeta, which sorts by IdColeta.
            if (entityName.InList(typeof (StkColeta).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkColeta", NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario",
                    HasQuickSearch = false, ParentClassName = null, DisplayName = "StkColeta",
                    ClearMethodName = "ClearStkColeta", QueryMethodName = "GetPagedStkColeta", CountingMethodName = "GetStkColetaCounting",
                    EdmEntityName = typeof (StkColeta).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof (StkColeta).GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList(typeof (StkRomaneioItem).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkRomaneioItem", NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario",
                    HasQuickSearch = false, ParentClassName = null, DisplayName = "StkRomaneioItem",
                    ClearMethodName = "ClearStkRomaneioItem", QueryMethodName = "GetPagedStkRomaneioItem", CountingMethodName = "GetStkRomaneioItemCounting",
                    EdmEntityName = typeof (StkRomaneioItem).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof (StkRomaneioItem).GetFunctionalPoints(false, forceAll)
                });
            }
            // The parent-composition views are described the same way as the other entities, each
            // pointing at its own Clear, paged query and counting method.
            if (entityName.InList(typeof (StkInventarioSetorParentComposition).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkInventarioSetorParentComposition", NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario",
                    HasQuickSearch = false, ParentClassName = null, DisplayName = "StkInventarioSetorParentComposition",
                    ClearMethodName = "ClearStkInventarioSetorParentComposition", QueryMethodName = "GetPagedStkInventarioSetorParentComposition", CountingMethodName = "GetStkInventarioSetorParentCompositionCounting",
                    EdmEntityName = typeof (StkInventarioSetorParentComposition).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof (StkInventarioSetorParentComposition).GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList(typeof (StkRomaneioAjusteItemParentComposition).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkRomaneioAjusteItemParentComposition", NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario",
                    HasQuickSearch = false, ParentClassName = null, DisplayName = "StkRomaneioAjusteItemParentComposition",
                    ClearMethodName = "ClearStkRomaneioAjusteItemParentComposition", QueryMethodName = "GetPagedStkRomaneioAjusteItemParentComposition", CountingMethodName = "GetStkRomaneioAjusteItemParentCompositionCounting",
                    EdmEntityName = typeof (StkRomaneioAjusteItemParentComposition).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof (StkRomaneioAjusteItemParentComposition).GetFunctionalPoints(false, forceAll)
                });
            }


            return list;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // erp selects the ERP client resources, and false selects the mobile ones. The
            // resource is read from this assembly on every call.
            if (erp)
            {
                // Each result is a pair: a name at index 0, and the content of the embedded
                // resource at index 1.
                return new string[] {"OplEstoqueInventario_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[] {"OplEstoqueInventario_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
            }
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // The ERP and mobile service resources are told apart only by the erp flag.
            if (erp)
            {
                // Same pair layout as GetClientDomains: a name, then the embedded resource
                // content.
                return new string[] {"OplEstoqueInventario_DefinicaoInventarioClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.DefinicaoInventarioClientErpService.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[] {"OplEstoqueInventario_definicaoInventarioService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.definicaoInventarioService.res", Assembly.GetExecutingAssembly())};
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {

            // Both branches return an empty array, whatever entityName is.
            if (erp)
            {
                return new string[] {          };
            }
            else
            {
                return new string[] {          };
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Like GetClientFactory, this returns an empty array in both branches.
            if (erp)
            {
                return new string[] {          };
            }
            else
            {
                return new string[] {          };
            }
        }
        

        /// <summary>
        /// Stores a search definition under the id for the ByEntitySearchId methods.
        /// searchDefinition must be in the serialized EntitySearch list form that those methods
        /// deserialize.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search is cached under the id's string form, and is read back with that same key
            // by the ByEntitySearchId methods.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, a ByEntitySearchId call with this id finds no entry.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }


        #region ENTIDADE: StkRomaneioAjuste

        [Ignore]
        public IEnumerable<StkRomaneioAjuste> ClearStkRomaneioAjuste()
        {
            // Returns a one-element list holding a default-constructed entity, which gives the
            // client a blank record. Nothing is read from the database.
            return new List<StkRomaneioAjuste> { new StkRomaneioAjuste() };
        }

        [Ignore]
        public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearchId(Guid entitySearchId)
        {
            // The cached definition is read as a string. A missing entry or a non-string value
            // gives null, which the search treats as no filter, so every row is returned. This
            // path goes through the guarded ByEntitySearch wrapper.
            return this.GetStkRomaneioAjusteByEntitySearch(WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Performs the same lookup but calls the search method directly.
            return this.GetStkRomaneioAjusteByEntitySearchNoAssociations(WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByExample(StkRomaneioAjuste entity)
        {
            // The example entity is turned into search conditions and serialized, then
            // deserialized again inside the search. Only what ReadQueryFromEntityObject takes from
            // the entity filters the result.
            return this.GetStkRomaneioAjusteByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByExampleNoAssociations(StkRomaneioAjuste entity)
        {
            return this.GetStkRomaneioAjusteByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public StkRomaneioAjuste GetStkRomaneioAjusteByKey(long idStkRomaneioAjuste)
        {
            // The key search is built by hand from three expressions: field, operator and value.
            // For id 15 the single condition is IdStkRomaneioAjuste == 15.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("StkRomaneioAjuste");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioAjuste"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioAjuste));
            entitySearchList.Add(entitySearch);
            // FirstOrDefault runs the query at once and returns null when no row matches.
            return this.GetStkRomaneioAjusteByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList), "").FirstOrDefault();
        }

        [StkRomaneioAjusteQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjuste()
        {
            // The block is skipped when the current operation has this method's name. In that case
            // the attribute is not run here.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjuste"))
            {
                var result = new StkRomaneioAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Passes no serialized search and an empty JSON filter, so the whole table comes back.
            // This getter is marked Query, while the other methods are marked Ignore and are not
            // exposed as domain operations.
            return this.GetStkRomaneioAjusteByEntitySearch(null, "");
        }

        [StkRomaneioAjusteQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteNoAssociations()
        {
            // Reaches the same search with no filters, through its own guard.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteNoAssociations"))
            {
                var result = new StkRomaneioAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return this.GetStkRomaneioAjusteByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioAjusteQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteByEntitySearch"))
            {
                var result = new StkRomaneioAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Adds only its own guard. It returns exactly the projection of the NoAssociations
            // method.
            return this.GetStkRomaneioAjusteByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [StkRomaneioAjusteQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteByEntitySearchNoAssociations"))
            {
                var result = new StkRomaneioAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A null or empty serialized search becomes an empty list and contributes no
            // condition.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The conditions are rewritten for the StkRomaneioAjuste view type before the
            // predicate text is built.
            List<EntitySearch> entitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioAjuste), true);
            // objectQuery is filled through ref, and parameters receives the values that the text
            // refers to.
            DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter is translated against the live context and writes into the same
                // parameter list. Its text is joined to any earlier conditions with And.
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // Without any condition the predicate is the literal true, which matches every row.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // Most columns come from the related STK_ROMANEIO and its store, deposit, price table
            // and finality rows. A nullable cast followed by ?? default turns a missing related
            // row into 0, false or DateTime.MinValue; for example, a romaneio without an operation
            // finality gives IdFinalidade 0. Casts without ?? keep null, as for IdLoja.
            // IdStkRomaneioAjuste is read from STK_ROMANEIO.ID_STK_ROMANEIO, so it is 0 when that
            // row is absent.
            return DbContext.STK_ROMANEIO_AJUSTE.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkRomaneioAjuste { CodDepositoLoja = entity0.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO, CodLoja = entity0.STK_ROMANEIO.LJV_LOJA.COD_LOJA, CodTabelaPreco = entity0.STK_ROMANEIO.PRD_TABELA_PRECO.COD_TABELA_PRECO, DataRomaneio = ((DateTime?)entity0.STK_ROMANEIO.DATA_ROMANEIO) ?? default(DateTime), DataStkMov = ((DateTime?)entity0.STK_ROMANEIO.DATA_STK_MOV) ?? default(DateTime), DescDeposito = entity0.STK_DEPOSITO.DESC_DEPOSITO, DescDepositoLoja = entity0.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO, DescDocumentoTipo = entity0.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO, DescFinalidade = entity0.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE, DescGrupoEconomico = entity0.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, DescGrupoEconomicoLoja = entity0.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, DescInventario = entity0.DESC_INVENTARIO, DescLoja = entity0.STK_ROMANEIO.LJV_LOJA.DESC_LOJA, IdFilialPfjLoja = (int?)entity0.STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ, IdFinalidade = ((short?)entity0.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE) ?? default(short), IdGpecon = ((int?)entity0.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON) ?? default(int), IdGpeconLoja = (int?)entity0.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON, IdLjvCanalVenda = (int?)entity0.STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA, IdTabPreco = (int?)entity0.STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO, Inativo = (bool?)entity0.STK_ROMANEIO.LJV_LOJA.INATIVO, IndicaAjustado = (bool)entity0.INDICA_AJUSTADO, IndicaInventarioInicial = (bool?)entity0.INDICA_INVENTARIO_INICIAL, LxFatorStkMovQtde = ((Int16?)entity0.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE) ?? default(Int16), LxFatorStkMovValor = ((Int16?)entity0.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR) ?? default(Int16), LxMetodoRecontagem = (short)entity0.LX_METODO_RECONTAGEM, LxStatusInventarioDefinicao = (short)entity0.LX_STATUS_INVENTARIO, LxStatusRomaneio = ((int?)entity0.STK_ROMANEIO.LX_STATUS_ROMANEIO) ?? default(int), LxTipoAjuste = (int)entity0.LX_TIPO_AJUSTE, LxTipoOperacao = ((byte?)entity0.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO) ?? default(byte), NomeResponsavel = entity0.NOME_RESPONSAVEL, NumeroContagens = (short?)entity0.NUMERO_CONTAGENS, NumeroRomaneio = ((int?)entity0.STK_ROMANEIO.NUMERO_ROMANEIO) ?? default(int), ObsInventario = entity0.OBS_INVENTARIO, ResponsavelAjuste = entity0.RESPONSAVEL_AJUSTE, SiglaDocumentoTipo = entity0.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO, IdStkRomaneioEntrada = (long?)entity0.STK_ROMANEIO_ENTRADA.ID_STK_ROMANEIO, IdStkRomaneioSaida = (long?)entity0.STK_ROMANEIO_SAIDA.ID_STK_ROMANEIO, IdLoja = (int?)entity0.STK_ROMANEIO.LJV_LOJA.ID_LOJA, IdOperacao = ((short?)entity0.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO) ?? default(short), IdOperacaoFinalidade = ((int?)entity0.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE) ?? default(int), IdStkDeposito = ((int?)entity0.STK_DEPOSITO.ID_STK_DEPOSITO) ?? default(int), IdStkDepositoLoja = (int?)entity0.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO, IdStkRomaneioAjuste = ((long?)entity0.STK_ROMANEIO.ID_STK_ROMANEIO) ?? default(long), CodDeposito = entity0.STK_DEPOSITO.COD_DEPOSITO });
        }


        [StkRomaneioAjusteUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateStkRomaneioAjuste(StkRomaneioAjuste entity)
        {
            // The update guard uses the Update attribute, not the Query one, so permission to read
            // does not imply permission to change.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateStkRomaneioAjuste"))
            {
                var result = new StkRomaneioAjusteUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The entity is applied to the context with no original values. Nothing is saved here,
            // because PersistChangeSet saves every applied entry together after all of them have
            // been dispatched.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }


        [StkRomaneioAjusteInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertStkRomaneioAjuste(StkRomaneioAjuste entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertStkRomaneioAjuste"))
            {
                var result = new StkRomaneioAjusteInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The database key of a new entity is known only after SaveChanges, when Submit calls
            // RefreshKeys on it.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }


        [StkRomaneioAjusteDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteStkRomaneioAjuste(StkRomaneioAjuste entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteStkRomaneioAjuste"))
            {
                var result = new StkRomaneioAjusteDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The row is removed only when the change set is saved. With key mapping on, its
            // mapping has a null RealValue.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion ENTIDADE: StkRomaneioAjuste


        #region ENTIDADE: StkInventarioSetor

        [Ignore]
        public IEnumerable<StkInventarioSetor> ClearStkInventarioSetor()
        {
            // Returns a single blank sector and does no database work.
            return new List<StkInventarioSetor> { new StkInventarioSetor() };
        }

        [Ignore]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearchId(Guid entitySearchId)
        {
            // Uses the guarded wrapper. A missing cache entry means no filter, so all sectors are
            // returned.
            return this.GetStkInventarioSetorByEntitySearch(WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string, "");
        }

        [Ignore]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetStkInventarioSetorByEntitySearchNoAssociations(WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string, "");
        }

        [Ignore]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByExample(StkInventarioSetor entity)
        {
            // Only the values that ReadQueryFromEntityObject takes from the example sector become
            // conditions.
            return this.GetStkInventarioSetorByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByExampleNoAssociations(StkInventarioSetor entity)
        {
            return this.GetStkInventarioSetorByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public StkInventarioSetor GetStkInventarioSetorByKey(int idInventarioSetor)
        {
            // For idInventarioSetor 7 the single condition is IdInventarioSetor == 7, serialized
            // and sent to the NoAssociations search.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("StkInventarioSetor");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdInventarioSetor"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idInventarioSetor));
            entitySearchList.Add(entitySearch);
            // Returns null when no sector has that id.
            return this.GetStkInventarioSetorByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList), "").FirstOrDefault();
        }

        [StkInventarioSetorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetor()
        {
            // Uses the StkInventarioSetor query attribute, the same one that guards the sector
            // parent-composition view.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkInventarioSetor"))
            {
                var result = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Passes no filters, so every sector is returned.
            return this.GetStkInventarioSetorByEntitySearch(null, "");
        }

        [StkInventarioSetorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkInventarioSetorNoAssociations"))
            {
                var result = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return this.GetStkInventarioSetorByEntitySearchNoAssociations(null, "");
        }

        [StkInventarioSetorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkInventarioSetorByEntitySearch"))
            {
                var result = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Returns the same projection as the NoAssociations method.
            return this.GetStkInventarioSetorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [StkInventarioSetorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkInventarioSetorByEntitySearchNoAssociations"))
            {
                var result = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // An empty or null serialized search contributes no condition.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Field names are rewritten for the StkInventarioSetor view type.
            List<EntitySearch> entitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkInventarioSetor), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON conditions share the parameter list and are joined with And.
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // No conditions at all gives the predicate true.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // NumeroContagens comes from the parent adjustment, while NumeroContagensSetor is the
            // sector's own column, so each row carries both counts. IdStkRomaneioAjuste is read
            // through STK_ROMANEIO_AJUSTE and is 0 when the sector has no parent. The short? casts
            // keep null.
            return DbContext.STK_INVENTARIO_SETOR.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkInventarioSetor { DescSetor = entity0.DESC_SETOR, IdInventarioSetor = (int)entity0.ID_INVENTARIO_SETOR, IdStkRomaneioAjuste = ((long?)entity0.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO) ?? default(long), LxStatusInventarioSetor = (short)entity0.LX_STATUS_INVENTARIO_SETOR, NumeroContagens = (short?)entity0.STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS, NumeroContagensSetor = (short?)entity0.NUMERO_CONTAGENS, NumeroSetor = (short?)entity0.NUMERO_SETOR, ObsSetor = entity0.OBS_SETOR });
        }


        [StkInventarioSetorUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateStkInventarioSetor(StkInventarioSetor entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateStkInventarioSetor"))
            {
                var result = new StkInventarioSetorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The change is only applied to the context. It is saved later, together with the
            // other entries of the change set.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }


        [StkInventarioSetorInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertStkInventarioSetor(StkInventarioSetor entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertStkInventarioSetor"))
            {
                var result = new StkInventarioSetorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Inserted sectors get their database key through RefreshKeys after the save.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }


        [StkInventarioSetorDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteStkInventarioSetor(StkInventarioSetor entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteStkInventarioSetor"))
            {
                var result = new StkInventarioSetorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The sector row is removed when the change set is saved.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion ENTIDADE: StkInventarioSetor


        #region ENTIDADE: StkRomaneioAjusteItem

        [Ignore]
        public IEnumerable<StkRomaneioAjusteItem> ClearStkRomaneioAjusteItem()
        {
            // Returns a single blank adjustment item and does no database work.
            return new List<StkRomaneioAjusteItem> { new StkRomaneioAjusteItem() };
        }

        [Ignore]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByEntitySearchId(Guid entitySearchId)
        {
            // A missing cache entry gives a null search, so all adjustment items are returned.
            return this.GetStkRomaneioAjusteItemByEntitySearch(WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByExample(StkRomaneioAjusteItem entity)
        {
            // The example item's values are read into conditions and serialized for the search.
            return this.GetStkRomaneioAjusteItemByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByExampleNoAssociations(StkRomaneioAjusteItem entity)
        {
            return this.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public StkRomaneioAjusteItem GetStkRomaneioAjusteItemByKey(int idStkRomaneioAjusteItem)
        {
            // For id 3 the single condition is IdStkRomaneioAjusteItem == 3.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("StkRomaneioAjusteItem");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioAjusteItem"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioAjusteItem));
            entitySearchList.Add(entitySearch);
            // Returns null when no item matches.
            return this.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList), "").FirstOrDefault();
        }

        [StkRomaneioAjusteItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItem()
        {
            // The guard uses the StkRomaneioAjusteItem query attribute, which also guards its
            // parent-composition view.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteItem"))
            {
                var result = new StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Passes no filters, so every adjustment item is returned.
            return this.GetStkRomaneioAjusteItemByEntitySearch(null, "");
        }

        [StkRomaneioAjusteItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteItemNoAssociations"))
            {
                var result = new StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return this.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioAjusteItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteItemByEntitySearch"))
            {
                var result = new StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Returns the same projection as the NoAssociations method.
            return this.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [StkRomaneioAjusteItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteItemByEntitySearchNoAssociations"))
            {
                var result = new StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A null or empty search string gives an empty condition list.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Conditions are rewritten for the StkRomaneioAjusteItem view type.
            List<EntitySearch> entitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioAjusteItem), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter shares the parameter list and is joined with And.
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // The predicate becomes true when there are no conditions.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // SKU data comes from PRD_SKU_PRODUTO and its article. Inativo is the article's flag
            // and falls back to false when the SKU or article is missing. IdStkRomaneio is the
            // parent adjustment's romaneio id, or 0 without a parent. ValorCustoImportado stays
            // null when the column is empty.
            return DbContext.STK_ROMANEIO_AJUSTE_ITEM.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkRomaneioAjusteItem { CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU, DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU, IdArtigo = ((int?)entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO) ?? default(int), IdSku = ((int?)entity0.PRD_SKU_PRODUTO.ID_SKU) ?? default(int), IdStkRomaneio = ((long?)entity0.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO) ?? default(long), IdStkRomaneioAjusteItem = (int)entity0.ID_STK_ROMANEIO_AJUSTE_ITEM, Inativo = ((bool?)entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO) ?? default(bool), IndicaSkuCompra = ((bool?)entity0.PRD_SKU_PRODUTO.INDICA_SKU_COMPRA) ?? default(bool), ValorCustoImportado = (decimal?)entity0.VALOR_CUSTO_IMPORTADO });
        }


        [StkRomaneioAjusteItemUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateStkRomaneioAjusteItem(StkRomaneioAjusteItem entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateStkRomaneioAjusteItem"))
            {
                var result = new StkRomaneioAjusteItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The change is applied to the context and saved with the rest of the change set.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }


        [StkRomaneioAjusteItemInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertStkRomaneioAjusteItem(StkRomaneioAjusteItem entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertStkRomaneioAjusteItem"))
            {
                var result = new StkRomaneioAjusteItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The item's database key is filled in by RefreshKeys after the save.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }


        [StkRomaneioAjusteItemDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteStkRomaneioAjusteItem(StkRomaneioAjusteItem entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteStkRomaneioAjusteItem"))
            {
                var result = new StkRomaneioAjusteItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The item row is removed when the change set is saved.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion ENTIDADE: StkRomaneioAjusteItem


        #region ENTIDADE: StkColeta

        [Ignore]
        public IEnumerable<StkColeta> ClearStkColeta()
        {
            // Returns a single blank collection and does no database work.
            return new List<StkColeta> { new StkColeta() };
        }

        [Ignore]
        public IQueryable<StkColeta> GetStkColetaByEntitySearchId(Guid entitySearchId)
        {
            // A missing cache entry gives a null search, so all collections are returned.
            return this.GetStkColetaByEntitySearch(WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string, "");
        }

        [Ignore]
        public IQueryable<StkColeta> GetStkColetaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetStkColetaByEntitySearchNoAssociations(WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string, "");
        }

        [Ignore]
        public IQueryable<StkColeta> GetStkColetaByExample(StkColeta entity)
        {
            // The example collection's values become the search conditions.
            return this.GetStkColetaByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public IQueryable<StkColeta> GetStkColetaByExampleNoAssociations(StkColeta entity)
        {
            return this.GetStkColetaByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public StkColeta GetStkColetaByKey(int idColeta)
        {
            // For idColeta 9 the single condition is IdColeta == 9.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("StkColeta");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdColeta"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idColeta));
            entitySearchList.Add(entitySearch);
            // Returns null when no collection has that id.
            return this.GetStkColetaByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList), "").FirstOrDefault();
        }

        [StkColetaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkColeta> GetStkColeta()
        {
            // Guarded by the StkColeta query attribute, the same one that guards
            // StkColetaParentComposition.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColeta"))
            {
                var result = new StkColetaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Passes no filters, so every collection is returned.
            return this.GetStkColetaByEntitySearch(null, "");
        }

        [StkColetaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColeta> GetStkColetaNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaNoAssociations"))
            {
                var result = new StkColetaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return this.GetStkColetaByEntitySearchNoAssociations(null, "");
        }

        [StkColetaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColeta> GetStkColetaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaByEntitySearch"))
            {
                var result = new StkColetaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Returns the same projection as the NoAssociations method.
            return this.GetStkColetaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [StkColetaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColeta> GetStkColetaByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaByEntitySearchNoAssociations"))
            {
                var result = new StkColetaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A null or empty search string gives an empty condition list.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Conditions are rewritten for the StkColeta view type.
            List<EntitySearch> entitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkColeta), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter shares the parameter list and is joined with And.
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // No conditions at all gives the predicate true.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // Produces the same columns as StkColetaParentComposition: the collection id and the
            // id of its sector, which is null when the collection has no sector.
            return DbContext.STK_COLETA.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkColeta { IdColeta = (int)entity0.ID_COLETA, IdInventarioSetor = (int?)entity0.STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR });
        }


        [StkColetaUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateStkColeta(StkColeta entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateStkColeta"))
            {
                var result = new StkColetaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The collection change is applied now and saved with the change set.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }


        [StkColetaInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertStkColeta(StkColeta entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertStkColeta"))
            {
                var result = new StkColetaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The new collection's key is filled in by RefreshKeys after the save.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }


        [StkColetaDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteStkColeta(StkColeta entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteStkColeta"))
            {
                var result = new StkColetaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The collection row is removed when the change set is saved.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion ENTIDADE: StkColeta


        #region ENTIDADE: StkRomaneioItem

        [Ignore]
        public IEnumerable<StkRomaneioItem> ClearStkRomaneioItem()
        {
            // Returns a single blank romaneio item and does no database work.
            return new List<StkRomaneioItem> { new StkRomaneioItem() };
        }

        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchId(Guid entitySearchId)
        {
            // A missing cache entry gives a null search, so all romaneio items are returned.
            return this.GetStkRomaneioItemByEntitySearch(WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetStkRomaneioItemByEntitySearchNoAssociations(WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExample(StkRomaneioItem entity)
        {
            // The example romaneio item's values become the search conditions.
            return this.GetStkRomaneioItemByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExampleNoAssociations(StkRomaneioItem entity)
        {
            return this.GetStkRomaneioItemByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public StkRomaneioItem GetStkRomaneioItemByKey(long idStkRomaneioItem)
        {
            // The key here is a long. For id 100 the single condition is IdStkRomaneioItem == 100.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("StkRomaneioItem");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioItem"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioItem));
            entitySearchList.Add(entitySearch);
            // Returns null when no romaneio item matches.
            return this.GetStkRomaneioItemByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList), "").FirstOrDefault();
        }

        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            // Guarded by the StkRomaneioItem query attribute.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItem"))
            {
                var result = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Passes no filters, so every romaneio item is returned.
            return this.GetStkRomaneioItemByEntitySearch(null, "");
        }

        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemNoAssociations"))
            {
                var result = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return this.GetStkRomaneioItemByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemByEntitySearch"))
            {
                var result = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Returns the same projection as the NoAssociations method.
            return this.GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemByEntitySearchNoAssociations"))
            {
                var result = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A null or empty search string gives an empty condition list.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Conditions are rewritten for the StkRomaneioItem view type.
            List<EntitySearch> entitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioItem), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter shares the parameter list and is joined with And.
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // No conditions at all gives the predicate true.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // Store columns are read through STK_ROMANEIO to LJV_LOJA. IdLoja stays null when
            // either row is missing, while IdSku and IdStkRomaneio fall back to 0.
            // QtdeRomaneioItem is cast to decimal and ValorRomaneioItem to decimal?.
            return DbContext.STK_ROMANEIO_ITEM.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkRomaneioItem { CodLoja = entity0.STK_ROMANEIO.LJV_LOJA.COD_LOJA, CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU, DescLoja = entity0.STK_ROMANEIO.LJV_LOJA.DESC_LOJA, DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU, IdLoja = (int?)entity0.STK_ROMANEIO.LJV_LOJA.ID_LOJA, IdSku = ((int?)entity0.PRD_SKU_PRODUTO.ID_SKU) ?? default(int), IdStkRomaneio = ((long?)entity0.STK_ROMANEIO.ID_STK_ROMANEIO) ?? default(long), IdStkRomaneioItem = (long)entity0.ID_STK_ROMANEIO_ITEM, QtdeRomaneioItem = (decimal)entity0.QTDE_ROMANEIO_ITEM, ValorRomaneioItem = (decimal?)entity0.VALOR_ROMANEIO_ITEM });
        }


        [StkRomaneioItemUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateStkRomaneioItem(StkRomaneioItem entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateStkRomaneioItem"))
            {
                var result = new StkRomaneioItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The romaneio item change is applied now and saved with the change set.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }


        [StkRomaneioItemInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertStkRomaneioItem(StkRomaneioItem entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertStkRomaneioItem"))
            {
                var result = new StkRomaneioItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The new romaneio item's key comes back through RefreshKeys after the save.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }


        [StkRomaneioItemDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteStkRomaneioItem(StkRomaneioItem entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteStkRomaneioItem"))
            {
                var result = new StkRomaneioItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The romaneio item row is removed when the change set is saved.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion ENTIDADE: StkRomaneioItem


        #region ENTIDADE: StkInventarioSetorParentComposition

        [Ignore]
        public IEnumerable<StkInventarioSetorParentComposition> ClearStkInventarioSetorParentComposition()
        {
            // Returns a single blank sector composition and does no database work.
            return new List<StkInventarioSetorParentComposition> { new StkInventarioSetorParentComposition() };
        }

        [Ignore]
        public IQueryable<StkInventarioSetorParentComposition> GetStkInventarioSetorParentCompositionByEntitySearchId(Guid entitySearchId)
        {
            // A missing cache entry means no filter, so all sectors are returned in this view.
            return this.GetStkInventarioSetorParentCompositionByEntitySearch(WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string, "");
        }

        [Ignore]
        public IQueryable<StkInventarioSetorParentComposition> GetStkInventarioSetorParentCompositionByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string, "");
        }

        [Ignore]
        public IQueryable<StkInventarioSetorParentComposition> GetStkInventarioSetorParentCompositionByExample(StkInventarioSetorParentComposition entity)
        {
            // The example's values become the search conditions for this view.
            return this.GetStkInventarioSetorParentCompositionByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public IQueryable<StkInventarioSetorParentComposition> GetStkInventarioSetorParentCompositionByExampleNoAssociations(StkInventarioSetorParentComposition entity)
        {
            return this.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public StkInventarioSetorParentComposition GetStkInventarioSetorParentCompositionByKey(int idInventarioSetor)
        {
            // For idInventarioSetor 4 the single condition is IdInventarioSetor == 4.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("StkInventarioSetorParentComposition");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdInventarioSetor"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idInventarioSetor));
            entitySearchList.Add(entitySearch);
            // Returns null when no sector matches.
            return this.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList), "").FirstOrDefault();
        }

        /// <summary>
        /// The sector query attribute guards this view, so sector read permissions apply to it too.
        /// </summary>
        [StkInventarioSetorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkInventarioSetorParentComposition> GetStkInventarioSetorParentComposition()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkInventarioSetorParentComposition"))
            {
                var result = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Passes no filters, so every sector is returned in this shape.
            return this.GetStkInventarioSetorParentCompositionByEntitySearch(null, "");
        }

        [StkInventarioSetorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkInventarioSetorParentComposition> GetStkInventarioSetorParentCompositionNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkInventarioSetorParentCompositionNoAssociations"))
            {
                var result = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return this.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(null, "");
        }

        [StkInventarioSetorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkInventarioSetorParentComposition> GetStkInventarioSetorParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkInventarioSetorParentCompositionByEntitySearch"))
            {
                var result = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Returns the same projection as the NoAssociations method.
            return this.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [StkInventarioSetorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkInventarioSetorParentComposition> GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations"))
            {
                var result = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A null or empty search string gives an empty condition list.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Conditions are rewritten for the StkInventarioSetorParentComposition view type.
            List<EntitySearch> entitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkInventarioSetorParentComposition), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter shares the parameter list and is joined with And.
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // No conditions at all gives the predicate true.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // Reads the same table with the same columns and fallbacks as the StkInventarioSetor
            // view.
            return DbContext.STK_INVENTARIO_SETOR.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkInventarioSetorParentComposition { DescSetor = entity0.DESC_SETOR, IdInventarioSetor = (int)entity0.ID_INVENTARIO_SETOR, IdStkRomaneioAjuste = ((long?)entity0.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO) ?? default(long), LxStatusInventarioSetor = (short)entity0.LX_STATUS_INVENTARIO_SETOR, NumeroContagens = (short?)entity0.STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS, NumeroContagensSetor = (short?)entity0.NUMERO_CONTAGENS, NumeroSetor = (short?)entity0.NUMERO_SETOR, ObsSetor = entity0.OBS_SETOR });
        }

        #endregion ENTIDADE: StkInventarioSetorParentComposition


        #region ENTIDADE: StkRomaneioAjusteItemParentComposition

        [Ignore]
        public IEnumerable<StkRomaneioAjusteItemParentComposition> ClearStkRomaneioAjusteItemParentComposition()
        {
            // Returns a single blank item composition and does no database work.
            return new List<StkRomaneioAjusteItemParentComposition> { new StkRomaneioAjusteItemParentComposition() };
        }

        [Ignore]
        public IQueryable<StkRomaneioAjusteItemParentComposition> GetStkRomaneioAjusteItemParentCompositionByEntitySearchId(Guid entitySearchId)
        {
            // A missing cache entry means no filter, so all adjustment items are returned in this
            // view.
            return this.GetStkRomaneioAjusteItemParentCompositionByEntitySearch(WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioAjusteItemParentComposition> GetStkRomaneioAjusteItemParentCompositionByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations(WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioAjusteItemParentComposition> GetStkRomaneioAjusteItemParentCompositionByExample(StkRomaneioAjusteItemParentComposition entity)
        {
            // The example's values become the search conditions for this view.
            return this.GetStkRomaneioAjusteItemParentCompositionByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public IQueryable<StkRomaneioAjusteItemParentComposition> GetStkRomaneioAjusteItemParentCompositionByExampleNoAssociations(StkRomaneioAjusteItemParentComposition entity)
        {
            return this.GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public StkRomaneioAjusteItemParentComposition GetStkRomaneioAjusteItemParentCompositionByKey(int idStkRomaneioAjusteItem)
        {
            // For id 12 the single condition is IdStkRomaneioAjusteItem == 12.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("StkRomaneioAjusteItemParentComposition");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioAjusteItem"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioAjusteItem));
            entitySearchList.Add(entitySearch);
            // Returns null when no item matches.
            return this.GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList), "").FirstOrDefault();
        }

        /// <summary>
        /// The adjustment item query attribute guards this view.
        /// </summary>
        [StkRomaneioAjusteItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioAjusteItemParentComposition> GetStkRomaneioAjusteItemParentComposition()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteItemParentComposition"))
            {
                var result = new StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Passes no filters, so every adjustment item is returned in this shape.
            return this.GetStkRomaneioAjusteItemParentCompositionByEntitySearch(null, "");
        }

        [StkRomaneioAjusteItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioAjusteItemParentComposition> GetStkRomaneioAjusteItemParentCompositionNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteItemParentCompositionNoAssociations"))
            {
                var result = new StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return this.GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations(null, "");
        }

        [StkRomaneioAjusteItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioAjusteItemParentComposition> GetStkRomaneioAjusteItemParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteItemParentCompositionByEntitySearch"))
            {
                var result = new StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Returns the same projection as the NoAssociations method.
            return this.GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [StkRomaneioAjusteItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioAjusteItemParentComposition> GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations"))
            {
                var result = new StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A null or empty search string gives an empty condition list.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Conditions are rewritten for the StkRomaneioAjusteItemParentComposition view type.
            List<EntitySearch> entitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioAjusteItemParentComposition), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter shares the parameter list and is joined with And.
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // No conditions at all gives the predicate true.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // Uses the same columns and fallbacks as the StkRomaneioAjusteItem view. Int32, Int64,
            // Boolean and Decimal are the same types as int, long, bool and decimal.
            return DbContext.STK_ROMANEIO_AJUSTE_ITEM.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkRomaneioAjusteItemParentComposition { CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU, DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU, IdArtigo = ((Int32?)entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO) ?? default(Int32), IdSku = ((Int32?)entity0.PRD_SKU_PRODUTO.ID_SKU) ?? default(Int32), IdStkRomaneio = ((Int64?)entity0.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO) ?? default(Int64), IdStkRomaneioAjusteItem = (Int32)entity0.ID_STK_ROMANEIO_AJUSTE_ITEM, Inativo = ((Boolean?)entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO) ?? default(Boolean), IndicaSkuCompra = ((Boolean?)entity0.PRD_SKU_PRODUTO.INDICA_SKU_COMPRA) ?? default(Boolean), ValorCustoImportado = (Decimal?)entity0.VALOR_CUSTO_IMPORTADO });
        }

        #endregion ENTIDADE: StkRomaneioAjusteItemParentComposition

    }
}

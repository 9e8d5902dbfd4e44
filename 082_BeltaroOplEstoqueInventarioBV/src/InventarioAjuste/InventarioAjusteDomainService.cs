/*
 * Serves inventory-adjustment data as a domain service. One BeltaroOperacional context per
 * instance is created on first use and feeds read-only lookup projections filtered by serialized
 * EntitySearch definitions. It also saves StkRomaneio changes. Saves enter through SaveEntities or
 * SubmitData, which wrap entities in a ChangeSet and call Submit. Submit can record each entity's
 * key, runs the StkRomaneio saving hook and lets base.Submit reach PersistChangeSet, which opens a
 * read-committed TransactionScope except on SQLite and calls SaveChanges; Submit then refreshes
 * inserted keys, pairs temporary and real keys, and completes and disposes the scope. The current
 * change set, the scope, the key-mapping flag and its list are instance fields that each save sets
 * and clears within its own call.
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

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste
{
    // Define als operações de aplicativo para os tipos em Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste.
    /// <summary>
    /// Classe que representa o controlador para o Inventario Ajuste
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewInventarioAjusteDomainService", CodeProcessor = typeof (MethodPatchingCodeProcessor))]
    public partial class InventarioAjusteDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// When true, UpdateStkRomaneio, InsertStkRomaneio and DeleteStkRomaneio skip their own
        /// authorization call. Each of them sets it to true after a check that passes, so on this
        /// instance it stays true and later calls skip the check too.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Handed unchanged to BeltaroOperacional when the context is created and to the security
        /// helper when ids are read. It is null when the connection-string-only or parameterless
        /// constructors are used.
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
        /// Resolved on first access and cached in a static field, so every instance shares one
        /// helper. If GetInstance throws, the exception is swallowed, null is returned and the next
        /// access tries again. CurrentIdBeltaro and CurrentIdGpEcon test for null and fall back to
        /// 0.
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (ObjectExtension.IsNull(_securityHelper))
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
        /// Written only by the DbContext getter when it creates the context itself. A context
        /// passed to the constructor never sets it, so in that case it stays false.
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// Verifica se o <see cref="BeltaroOperacional" /> usa GpEcon
        /// </summary>
        public bool HasGpeconControl
        {
            // Reads the field without touching DbContext. Before the first data access it returns
            // false even when the rule in the getter would give true.
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Either supplied through the four-argument constructor or created on first DbContext
        /// access. Dispose releases it in both cases, so a context handed in by a caller is
        /// disposed together with this service.
        /// </summary>
        private BeltaroOperacional _dbContext;

        protected BeltaroOperacional DbContext
        {
            get
            {
                // The first access builds the context from connectionString and Headers. Both must
                // be set before any call that reaches DbContext, Database, GetEDM or Initialize,
                // because later changes to them are not seen by an existing context.
                if (_dbContext == null)
                {
                    // CommandTimeout on the underlying ObjectContext is counted in seconds, so
                    // each command may run up to 180 seconds. A context supplied through the
                    // constructor keeps whatever timeout it already had.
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
        /// Returns the full display name (name, version, culture, public key token) of the assembly
        /// holding BeltaroOperacional. It reads only type metadata and does not create the context.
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
            // Reading this property creates the context when none exists yet, with the side
            // effects of the DbContext getter.
            get { return DbContext.Database; }
        }


        /// <summary>
        /// An empty connection string is passed on to BeltaroOperacional when the context is
        /// created.
        /// </summary>
        public InventarioAjusteDomainService()
            : this("")
        {
        }

        /// <summary>
        /// Leaves both the context and Headers null, so the context is later opened from this
        /// connection string alone.
        /// </summary>
        public InventarioAjusteDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Uses an empty connection string and no context; the headers reach BeltaroOperacional
        /// when the context is created lazily.
        /// </summary>
        public InventarioAjusteDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Uses the given context as is. The lazy setup in DbContext, the command timeout and the
        /// HasGpeconControl rule, does not run for it.
        /// </summary>
        public InventarioAjusteDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        #endregion

        /// <summary>
        /// Applies Count to the query exactly as it arrives. With an Entity Framework source the
        /// count runs in the database over whatever filters the query already carries.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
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
        public InventarioAjusteDomainService(string connectionString, BeltaroOperacional dataContext,
            Dictionary<string, string> headers)
        {
            // Only stores the values; nothing touches the database until DbContext is first read.
            this.connectionString = connectionString;
            Headers = headers;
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
            // Key mapping is on by default, so this overload always returns temporary-to-real key
            // pairs for the entities that have a non-empty key.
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
            // An empty list returns null rather than an empty list, and Initialize is not called.
            // Callers must handle a null result.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            // Runs before Submit so AuthorizationContext exists and proxy creation is off before
            // any entity reaches the context.
            this.Initialize();

            // _keyMappings is the same list object on every call. It is cleared here and returned
            // below, so a list returned by an earlier call is emptied and refilled by the next
            // one.
            _keyMappings.Clear();
            // Submit reads this flag to decide whether to capture keys before saving and build
            // DataKeyMapping entries afterwards.
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            // Cleared after Submit so later saves through SubmitData, which never set the flag, do
            // not build key mappings.
            _controlKeyMapping = false;
            return _keyMappings;
        }

        #region Obtem o EDM

        /// <summary>
        /// Guarded by _isInitialized, so only the first call does any work and later calls return
        /// at once. It reads DbContext, so the connection string or a supplied context must already
        /// be in place.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Follows base.Initialize(context), which stores the service context on the
                // service. Turning ProxyCreationEnabled off makes Entity Framework materialize
                // plain entity types instead of dynamic proxies, which also turns off proxy-based
                // lazy loading for entities read through this context.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter) (object) this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Set last, so an exception in the steps above leaves the flag false and the next
                // call tries the whole setup again.
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Returns the shared lazily created context; every call gets the same instance until the
        /// service is disposed.
        /// </summary>
        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        #endregion

        #region "Salvar"

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Forwards to the entity's ApplyChanges with the original and the operation against
            // the shared context. Nothing is written until SaveChanges runs through
            // InvokeSaveChanges.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 both when no security helper could be resolved and when the helper returns
        /// null, so 0 stands for "no id" to callers.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (ObjectExtension.IsNull(SecurityHelper))
            {
                return 0;
            }
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Unlike CurrentIdBeltaro it passes no connection; only Headers reach the helper.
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

        /// <summary>
        /// Wraps one entity in a one-entry ChangeSet with id 0 and HasMemberChanges set. It then
        /// takes the same Submit path as SaveEntities, with key mapping left off unless a
        /// SaveEntities call is in progress.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is converted to DomainOperation by name through Enum.Parse. A name
            // that DomainOperation lacks throws ArgumentException here, before any initialization
            // or save.
            var changeSetEntries = new[]
            {
                new ChangeSetEntry(0, changedEntity, originalEntity,
                    (DomainOperation) Enum.Parse(typeof (DomainOperation), operation.ToString())) {HasMemberChanges = true}
            };
            // A null context selects the parameterless Initialize overload; otherwise this class's
            // override runs with the given context.
            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// An empty list returns without initializing or submitting anything.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }
            var changeSetEntries = new List<ChangeSetEntry>();
            // Entry ids follow list positions, so three changes get ids 0, 1 and 2, and each entry
            // is marked as having member changes.
            for (int index = 0; index < entityChanges.Count; index++)
            {
                changeSetEntries.Add(new ChangeSetEntry(index, entityChanges[index].Entity, entityChanges[index].Original,
                    (DomainOperation) Enum.Parse(typeof (DomainOperation), entityChanges[index].Operation.ToString())) {HasMemberChanges = true});
            }
            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Calls SaveChanges directly, outside Submit. No TransactionScope from this class, no
            // saving hooks and no key mapping are involved.
            InvokeSaveChanges();
        }

        /// <summary>
        /// Submit stops and returns false when this returns false, before key capture, hooks or
        /// base.Submit. This body returns true for every change set.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
          return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
          // Only StkRomaneio entries get the hook, each with this service and its own change
          // operation. It runs before base.Submit, so anything the hook changes is part of what
          // the operation methods and SaveChanges then process.
          foreach (var item in changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneio))
          {
              ((StkRomaneio)item.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(item.Entity));
          }
        }
  
        private void SaveMedia(ChangeSet changeSet)
        {
          foreach (var entry in changeSet.ChangeSetEntries)
          {
          }
        }

        /// <summary>
        /// Called by Submit after the transaction scope has been disposed, and only when no
        /// exception was thrown; it also runs when the change set has errors.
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
        /// Called from Submit after inserted keys are refreshed and mappings built, while the scope
        /// is still open and before Complete.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Submit uses the returned change set for every later step and stores it as
        /// currentChangeSet. This body returns its input unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            var returnValue = false;
            // Maps each entity to the key string read before saving. After base.Submit it supplies
            // the temporary value for inserted entities.
            var keyMappings = new Dictionary<object, object>();
            try
            {
                #region Inicializações básicas

                // currentChangeSet is set first so GetChangeSet works from hooks and operation
                // methods during the rest of Submit. It is not cleared afterwards and keeps the
                // last change set.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    // The finally block still runs on this early return.
                    return false;
                }

                #endregion
                // Keys are captured only when SaveEntities turned key mapping on; SubmitData
                // leaves it off.
                if (_controlKeyMapping) //cookie "keyMapping"
                {
                    // Calcula os campos de chave para os objetos
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {

                      // Key property names of the entity type. A type with none falls back to its
                      // EntityUniqueKey property as identity.
                      List<string> keyFields = entry.Entity.GetType().GetKeyProperties();
                      if (keyFields.Count == 0)
                      {
                        keyFields.Add("EntityUniqueKey");
                      }
                      // Values are joined with ":::". Keys IdA 3 and IdB 9 give "3:::9"; a single
                      // key holding -1 gives "-1".
                      var keyValue = string.Join(":::", keyFields.Select(p => entry.Entity.GetPropertyValue(p)));
                      // string.Join treats a null value as empty, so a single key that is null or
                      // empty yields "" and no entry, and that entity gets no mapping after the
                      // save.
                      if (!keyValue.IsNullOrEmpty())
                      {
                          // Dictionary.Add throws ArgumentException when the dictionary already
                          // holds an equal entity. The catch below turns that into a
                          // DomainException and nothing is saved.
                          keyMappings.Add(entry.Entity, keyValue);
                      }
                    }
                }

                // Runs before base.Submit, so StkRomaneio entities are prepared before
                // authorization, validation and the operation methods see them.
                OnSavingChanges(changeSet);

                // base.Submit runs authorization, validation and the Insert, Update and Delete
                // methods below for each entry. When no errors arise it calls PersistChangeSet,
                // which opens the scope and saves.
                returnValue = base.Submit(changeSet);


                // When the change set has errors, keys are not refreshed, no mappings are built
                // and the scope is never completed. Disposing it in finally then rolls back any
                // work enlisted in it.
                if (!changeSet.HasError)
                {

                    //atualiza o id das entidades geradas no SubmitChanges do DbContext
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Chama o método que atualizar os campos chaves do entity caso existam nele
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // The key is read again after RefreshKeys, so an inserted entity now shows
                        // the value produced by the save rather than its temporary one.
                        if (_controlKeyMapping && keyMappings.ContainsKey(entry.Entity))
                        {
                            // The type's full name goes into EntityTypeName so clients can tell
                            // apart equal key strings from different entity types.
                            var entityType = entry.Entity.GetType();
                            List<string> keyFields = entityType.GetKeyProperties();
                            if (keyFields.Count == 0)
                            {
                              keyFields.Add("EntityUniqueKey");
                            }
                            var keyValue = string.Join(":::", keyFields.Select(p => entry.Entity.GetPropertyValue(p)));
                            // The same emptiness rule as before the save applies, so a key that
                            // became empty after the save gives no entry.
                            if (!keyValue.IsNullOrEmpty())
                            {
                                // An insert with temporary id -1 that became 57 gives TempValue
                                // "-1" and RealValue "57". An update of 57 gives "57" for both. A
                                // delete of 57 gives TempValue "57" and RealValue null.
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keyMappings[entry.Entity] : keyValue
                                });
                            }
                        }
                    }
                    // Runs while the scope is still open, so work done here is part of the same
                    // transaction.
                    OnTransactedChanges(changeSet);

                    // Complete marks the scope to commit when it is disposed. The field is null on
                    // SQLite, where no scope was opened.
                    if (!ObjectExtension.IsNull(transactionScope))
                        transactionScope.Complete();
                }
            }
            catch (Exception exception)
            {
                // Any exception, from the hooks, base.Submit or SaveChanges, reaches the caller as
                // a DomainException. It carries the caught exception's message and that
                // exception's own InnerException, not the caught exception itself.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Disposing a scope without Complete aborts its transaction. The field is nulled
                // so the next PersistChangeSet starts with a fresh scope.
                if (!ObjectExtension.IsNull(transactionScope))
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }


            // Reached only when no exception was thrown, after the scope is already disposed, so
            // these steps run outside the save transaction.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            // The value from base.Submit. It stays false when OnValidatingChanges rejects the set,
            // since that path returns early.
            return returnValue;
        }

        /// <summary>
        /// Opened by PersistChangeSet, then completed and disposed by Submit; it lives across those
        /// two calls on this instance.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Called from base.Submit once the operation methods have run without errors.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // GetEDM creates the context if needed. On SQLite no scope is used. Other providers
            // get a Required scope at ReadCommitted, which joins an ambient transaction when the
            // caller has one and otherwise starts a new one.
            transactionScope = (GetEDM().ProviderName == "SQLite")
                                   ? null
                                   : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
            // Runs inside the new scope, before any SaveChanges.
            OnTransactingChanges(ChangeSet);
            // InvokeSaveChanges returns true or throws, so this method never returns false.
            var success = InvokeSaveChanges();
            return success;
        }

        /// <summary>
        /// A instância do ChangeSet em processo de gravação. <b>Utilize esta propriedade caso deseje chamar o GetChangeSet a partir de um método que é chamado dentrodo Submit</b>
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Returns the change set stored by the last Submit, or null before the first one.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Uses the _dbContext field rather than the DbContext property, so when no context has
        /// been created nothing is saved and true is returned. A failing save becomes a
        /// DomainException whose text GetCompleteMessage builds with the "Fail by saving data:"
        /// prefix; the original exception is not attached.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
      
            try
            {
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception exception)
            {
                throw new DomainException(exception.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Only the disposing path releases the context. That includes a context supplied through
        /// the constructor, so the caller must not use it afterwards.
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

        #region "Views customizadas"

        #region ENTIDADE: LookUpLjvLoja

        /// <summary>
        /// Obtém todas os entity de LookUpLjvLoja
        /// </summary>
        /// <returns>Lista de entity LookUpLjvLoja</returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Passes three empty strings to GetLookUpLjvLoja, so no property filter and no
            // serialized search are supplied.
            return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Busca os entity de LookUpLjvLoja pelo parâmetro informado
        /// </summary>
        /// <param name="propertyName">nome do parametro</param>
        /// <param name="serializedEntitySearch">envia Serialized Entity Search</param>
        /// <returns>Lista de entity LookUpLjvLoja</returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // An empty serialized value is passed, so propertyName adds no condition of its own;
            // only the serialized search filters the result.
            return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        #endregion ENTIDADE: LookUpLjvLoja

        #region ENTIDADE: LookUpStkDeposito

        /// <summary>
        /// Obtém todas os entity de LookUpStkDeposito
        /// </summary>
        /// <returns>Lista de entity LookUpStkDeposito</returns>
        [Ignore]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
        {
            // With no property filter and no search, the predicate falls back to "true" and every
            // STK_DEPOSITO row is projected.
            return GetLookUpStkDeposito(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Busca os entity de LookUpStkDeposito pelo parâmetro informado
        /// </summary>
        /// <param name="propertyName">nome do parametro</param>
        /// <param name="serializedEntitySearch">envia Serialized Entity Search</param>
        /// <returns>Lista de entity LookUpStkDeposito</returns>
        [Ignore]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The serialized value is empty, so only the deserialized search filters the depots;
            // propertyName adds no condition here.
            return GetLookUpStkDeposito(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Busca os entity de LookUpStkDeposito
        /// </summary>
        /// <param name="propertyName">Nome do campo a ser buscado</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Busca serializada</param>
        /// <returns>Expressão da query que retorna a entity de LookUpStkDeposito desejadas</returns>
        [Ignore]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDeposito(string propertyName, string serializedPropertyValue,
                               string serializedEntitySearch)
        {
            //realiza a busca
            EntitySearch searchDefinition;
            // A serialized search keeps its own expressions and EdmEntityName. Otherwise a new
            // search targeting STK_DEPOSITO starts with no expressions.
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchDefinition = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchDefinition = new EntitySearch { EdmEntityName = "STK_DEPOSITO" };

            // EntityName is always forced to the lookup type name, overriding whatever the
            // serialized search carried.
            searchDefinition.EntityName = "LookUpStkDeposito";

            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty; otherwise it is null and no condition is added.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                    ? null
                                    : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // Appends a Field/Operator/Value triplet, preceded by a "Condition &&" entry when
            // expressions already exist. CodDeposito with "01%" gives the Like operator; a
            // non-string such as 12, or a string without "%", gives "==".
            if (!propertyValue.IsNullOrEmpty())
            {
                if (searchDefinition.Expressions.Count > 0)
                    searchDefinition.Expressions.Add(new EntitySearchExpression(
                        "Condition", "&&"));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Field", propertyName));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Operator",
                    propertyValue is string && ((string)propertyValue).Contains("%")
                        ? "Like"
                        : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Value", propertyValue));
            }

            string objectQueryExpression = string.Empty;
            var objectQueryParameters = new List<ObjectParameter>();

            // With no expressions at all, objectQueryExpression stays empty and no parameters are
            // built.
            if (searchDefinition.Expressions.Count > 0)
            {
                var searchDefinitionList = new List<EntitySearch> { searchDefinition };

                //realiza o filtro em cascata
                var parentSearchDefinitionList = EntitySearch.ReplaceFieldToFilterDataKey(
                                                                            searchDefinitionList,
                    typeof (LookUpStkDeposito), true);
                
                // ReplaceFieldToFilterDataKey, called with the lookup type and true, returns the
                // search list to translate. GetEntityQueryExpression writes the predicate text
                // into objectQueryExpression and appends its ObjectParameter values.
                parentSearchDefinitionList.GetEntityQueryExpression(ref objectQueryExpression, objectQueryParameters);
            }

            // A literal "true" predicate keeps every row when no filter text was produced.
            if (objectQueryExpression.IsNullOrEmpty())
                objectQueryExpression = "true";

            // The query is only composed here and runs when the caller enumerates it. The
            // projection reads just the three depot columns.
            IQueryable<LookUpStkDeposito> returnValue = DbContext.STK_DEPOSITO
                                     .Where(objectQueryExpression, objectQueryParameters.ToArray())
                                     .Select(entity => 
                                        new LookUpStkDeposito 
                                        { IdStkDeposito = entity.ID_STK_DEPOSITO  ,CodDeposito = entity.COD_DEPOSITO  ,DescDeposito = entity.DESC_DEPOSITO  }
                                        );



            return returnValue;
        }

        #endregion ENTIDADE: LookUpStkDeposito

        #region ENTIDADE: LookUpLcfOperacaoFinalidade

        /// <summary>
        /// Obtém todas os entity de LookUpLcfOperacaoFinalidade
        /// </summary>
        /// <returns>Lista de entity LookUpLcfOperacaoFinalidade</returns>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            // Same empty-argument pattern as the depot lookup: no filter, so every
            // LCF_OPERACAO_FINALIDADE row is returned.
            return GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Busca os entity de LookUpLcfOperacaoFinalidade pelo parâmetro informado
        /// </summary>
        /// <param name="propertyName">nome do parametro</param>
        /// <param name="serializedEntitySearch">envia Serialized Entity Search</param>
        /// <returns>Lista de entity LookUpLcfOperacaoFinalidade</returns>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters this lookup; propertyName alone adds no
            // condition.
            return GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Busca os entity de LookUpLcfOperacaoFinalidade
        /// </summary>
        /// <param name="propertyName">Nome do campo a ser buscado</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Busca serializada</param>
        /// <returns>Expressão da query que retorna a entity de LookUpLcfOperacaoFinalidade desejadas</returns>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue,
                               string serializedEntitySearch)
        {
            //realiza a busca
            EntitySearch searchDefinition;
            // Without a serialized search the new definition targets LCF_OPERACAO_FINALIDADE; the
            // steps below match the depot lookup.
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchDefinition = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchDefinition = new EntitySearch { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };

            searchDefinition.EntityName = "LookUpLcfOperacaoFinalidade";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                    ? null
                                    : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (searchDefinition.Expressions.Count > 0)
                    searchDefinition.Expressions.Add(new EntitySearchExpression(
                        "Condition", "&&"));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Field", propertyName));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Operator",
                    propertyValue is string && ((string)propertyValue).Contains("%")
                        ? "Like"
                        : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Value", propertyValue));
            }

            string objectQueryExpression = string.Empty;
            var objectQueryParameters = new List<ObjectParameter>();

            if (searchDefinition.Expressions.Count > 0)
            {
                var searchDefinitionList = new List<EntitySearch> { searchDefinition };

                //realiza o filtro em cascata
                var parentSearchDefinitionList = EntitySearch.ReplaceFieldToFilterDataKey(
                                                                            searchDefinitionList,
                    typeof (LookUpLcfOperacaoFinalidade), true);
                
                parentSearchDefinitionList.GetEntityQueryExpression(ref objectQueryExpression, objectQueryParameters);
            }

            if (objectQueryExpression.IsNullOrEmpty())
                objectQueryExpression = "true";

            // Projects description, id, operation type and the two stock-movement factor columns
            // of each row; deferred until enumerated.
            IQueryable<LookUpLcfOperacaoFinalidade> returnValue = DbContext.LCF_OPERACAO_FINALIDADE
                                     .Where(objectQueryExpression, objectQueryParameters.ToArray())
                                     .Select(entity => 
                                        new LookUpLcfOperacaoFinalidade 
                                        { DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE  ,IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE  ,LxTipoOperacao = entity.LX_TIPO_OPERACAO  ,LxFatorStkMovQtde = entity.LX_FATOR_STK_MOV_QTDE  ,LxFatorStkMovValor = entity.LX_FATOR_STK_MOV_VALOR   }
                                        );



            return returnValue;
        }

        #endregion ENTIDADE: LookUpLcfOperacaoFinalidade

        #region ENTIDADE: LookUpMvdDocumentoTipo

        /// <summary>
        /// Obtém todas os entity de LookUpMvdDocumentoTipo
        /// </summary>
        /// <returns>Lista de entity LookUpMvdDocumentoTipo</returns>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            // No filter is supplied, so every MVD_DOCUMENTO_TIPO row is projected.
            return GetLookUpMvdDocumentoTipo(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Busca os entity de LookUpMvdDocumentoTipo pelo parâmetro informado
        /// </summary>
        /// <param name="propertyName">nome do parametro</param>
        /// <param name="serializedEntitySearch">envia Serialized Entity Search</param>
        /// <returns>Lista de entity LookUpMvdDocumentoTipo</returns>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The serialized value is empty, so only the deserialized search filters document
            // types.
            return GetLookUpMvdDocumentoTipo(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Busca os entity de LookUpMvdDocumentoTipo
        /// </summary>
        /// <param name="propertyName">Nome do campo a ser buscado</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Busca serializada</param>
        /// <returns>Expressão da query que retorna a entity de LookUpMvdDocumentoTipo desejadas</returns>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue,
                               string serializedEntitySearch)
        {
            //realiza a busca
            EntitySearch searchDefinition;
            // Without a serialized search the definition targets MVD_DOCUMENTO_TIPO; filter
            // building follows the depot lookup.
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchDefinition = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchDefinition = new EntitySearch { EdmEntityName = "MVD_DOCUMENTO_TIPO" };

            searchDefinition.EntityName = "LookUpMvdDocumentoTipo";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                    ? null
                                    : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (searchDefinition.Expressions.Count > 0)
                    searchDefinition.Expressions.Add(new EntitySearchExpression(
                        "Condition", "&&"));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Field", propertyName));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Operator",
                    propertyValue is string && ((string)propertyValue).Contains("%")
                        ? "Like"
                        : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Value", propertyValue));
            }

            string objectQueryExpression = string.Empty;
            var objectQueryParameters = new List<ObjectParameter>();

            if (searchDefinition.Expressions.Count > 0)
            {
                var searchDefinitionList = new List<EntitySearch> { searchDefinition };

                //realiza o filtro em cascata
                var parentSearchDefinitionList = EntitySearch.ReplaceFieldToFilterDataKey(
                                                                            searchDefinitionList,
                    typeof (LookUpMvdDocumentoTipo), true);
                
                parentSearchDefinitionList.GetEntityQueryExpression(ref objectQueryExpression, objectQueryParameters);
            }

            if (objectQueryExpression.IsNullOrEmpty())
                objectQueryExpression = "true";

            // Projects acronym, description and id of each document type.
            IQueryable<LookUpMvdDocumentoTipo> returnValue = DbContext.MVD_DOCUMENTO_TIPO
                                     .Where(objectQueryExpression, objectQueryParameters.ToArray())
                                     .Select(entity => 
                                        new LookUpMvdDocumentoTipo 
                                        { SiglaDocumentoTipo = entity.SIGLA_DOCUMENTO_TIPO  ,DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO  ,IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO   }
                                        );



            return returnValue;
        }

        #endregion ENTIDADE: LookUpMvdDocumentoTipo

        #region ENTIDADE: LookUpPrdTabelaPreco

        /// <summary>
        /// Obtém todas os entity de LookUpPrdTabelaPreco
        /// </summary>
        /// <returns>Lista de entity LookUpPrdTabelaPreco</returns>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            // No filter is supplied, so every PRD_TABELA_PRECO row is projected.
            return GetLookUpPrdTabelaPreco(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Busca os entity de LookUpPrdTabelaPreco pelo parâmetro informado
        /// </summary>
        /// <param name="propertyName">nome do parametro</param>
        /// <param name="serializedEntitySearch">envia Serialized Entity Search</param>
        /// <returns>Lista de entity LookUpPrdTabelaPreco</returns>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters price tables; propertyName adds no condition.
            return GetLookUpPrdTabelaPreco(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Busca os entity de LookUpPrdTabelaPreco
        /// </summary>
        /// <param name="propertyName">Nome do campo a ser buscado</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Busca serializada</param>
        /// <returns>Expressão da query que retorna a entity de LookUpPrdTabelaPreco desejadas</returns>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue,
                               string serializedEntitySearch)
        {
            //realiza a busca
            EntitySearch searchDefinition;
            // Without a serialized search the definition targets PRD_TABELA_PRECO.
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchDefinition = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchDefinition = new EntitySearch { EdmEntityName = "PRD_TABELA_PRECO" };

            searchDefinition.EntityName = "LookUpPrdTabelaPreco";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                    ? null
                                    : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (searchDefinition.Expressions.Count > 0)
                    searchDefinition.Expressions.Add(new EntitySearchExpression(
                        "Condition", "&&"));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Field", propertyName));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Operator",
                    propertyValue is string && ((string)propertyValue).Contains("%")
                        ? "Like"
                        : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Value", propertyValue));
            }

            string objectQueryExpression = string.Empty;
            var objectQueryParameters = new List<ObjectParameter>();

            if (searchDefinition.Expressions.Count > 0)
            {
                var searchDefinitionList = new List<EntitySearch> { searchDefinition };

                //realiza o filtro em cascata
                var parentSearchDefinitionList = EntitySearch.ReplaceFieldToFilterDataKey(
                                                                            searchDefinitionList,
                    typeof (LookUpPrdTabelaPreco), true);
                
                parentSearchDefinitionList.GetEntityQueryExpression(ref objectQueryExpression, objectQueryParameters);
            }

            if (objectQueryExpression.IsNullOrEmpty())
                objectQueryExpression = "true";

            // Projects code, description and id of each price table.
            IQueryable<LookUpPrdTabelaPreco> returnValue = DbContext.PRD_TABELA_PRECO
                                     .Where(objectQueryExpression, objectQueryParameters.ToArray())
                                     .Select(entity => 
                                        new LookUpPrdTabelaPreco 
                                        { CodTabelaPreco = entity.COD_TABELA_PRECO  ,DescTabelaPreco = entity.DESC_TABELA_PRECO  ,IdTabPreco = entity.ID_TAB_PRECO   }
                                        );



            return returnValue;
        }

        #endregion ENTIDADE: LookUpPrdTabelaPreco

        #region ENTIDADE: LookUpTbcGrupoEconomico

        /// <summary>
        /// Obtém todas os entity de LookUpTbcGrupoEconomico
        /// </summary>
        /// <returns>Lista de entity LookUpTbcGrupoEconomico</returns>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // No filter is supplied, so every TBC_GRUPO_ECONOMICO row is projected.
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Busca os entity de LookUpTbcGrupoEconomico pelo parâmetro informado
        /// </summary>
        /// <param name="propertyName">nome do parametro</param>
        /// <param name="serializedEntitySearch">envia Serialized Entity Search</param>
        /// <returns>Lista de entity LookUpTbcGrupoEconomico</returns>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters this lookup.
            return GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Busca os entity de LookUpTbcGrupoEconomico
        /// </summary>
        /// <param name="propertyName">Nome do campo a ser buscado</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Busca serializada</param>
        /// <returns>Expressão da query que retorna a entity de LookUpTbcGrupoEconomico desejadas</returns>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue,
                               string serializedEntitySearch)
        {
            //realiza a busca
            EntitySearch searchDefinition;
            // Without a serialized search the definition targets TBC_GRUPO_ECONOMICO.
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchDefinition = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchDefinition = new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" };

            searchDefinition.EntityName = "LookUpTbcGrupoEconomico";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                    ? null
                                    : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (searchDefinition.Expressions.Count > 0)
                    searchDefinition.Expressions.Add(new EntitySearchExpression(
                        "Condition", "&&"));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Field", propertyName));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Operator",
                    propertyValue is string && ((string)propertyValue).Contains("%")
                        ? "Like"
                        : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Value", propertyValue));
            }

            string objectQueryExpression = string.Empty;
            var objectQueryParameters = new List<ObjectParameter>();

            if (searchDefinition.Expressions.Count > 0)
            {
                var searchDefinitionList = new List<EntitySearch> { searchDefinition };

                //realiza o filtro em cascata
                var parentSearchDefinitionList = EntitySearch.ReplaceFieldToFilterDataKey(
                                                                            searchDefinitionList,
                    typeof (LookUpTbcGrupoEconomico), true);
                
                parentSearchDefinitionList.GetEntityQueryExpression(ref objectQueryExpression, objectQueryParameters);
            }

            if (objectQueryExpression.IsNullOrEmpty())
                objectQueryExpression = "true";

            // Projects only ID_GPECON, so rows that differ only in other columns become
            // equal-looking lookup items; no Distinct is applied here.
            IQueryable<LookUpTbcGrupoEconomico> returnValue = DbContext.TBC_GRUPO_ECONOMICO
                                     .Where(objectQueryExpression, objectQueryParameters.ToArray())
                                     .Select(entity => 
                                        new LookUpTbcGrupoEconomico 
                                        { IdGpecon = entity.ID_GPECON  }
                                        );



            return returnValue;
        }

        #endregion ENTIDADE: LookUpTbcGrupoEconomico

        #region ENTIDADE: LookUpTbcFilial

        /// <summary>
        /// Obtém todas os entity de LookUpTbcFilial
        /// </summary>
        /// <returns>Lista de entity LookUpTbcFilial</returns>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // No filter is supplied, so every TBC_FILIAL row is projected.
            return GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Busca os entity de LookUpTbcFilial pelo parâmetro informado
        /// </summary>
        /// <param name="propertyName">nome do parametro</param>
        /// <param name="serializedEntitySearch">envia Serialized Entity Search</param>
        /// <returns>Lista de entity LookUpTbcFilial</returns>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters this lookup.
            return GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Busca os entity de LookUpTbcFilial
        /// </summary>
        /// <param name="propertyName">Nome do campo a ser buscado</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Busca serializada</param>
        /// <returns>Expressão da query que retorna a entity de LookUpTbcFilial desejadas</returns>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue,
                               string serializedEntitySearch)
        {
            //realiza a busca
            EntitySearch searchDefinition;
            // Without a serialized search the definition targets TBC_FILIAL.
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchDefinition = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchDefinition = new EntitySearch { EdmEntityName = "TBC_FILIAL" };

            searchDefinition.EntityName = "LookUpTbcFilial";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                    ? null
                                    : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (searchDefinition.Expressions.Count > 0)
                    searchDefinition.Expressions.Add(new EntitySearchExpression(
                        "Condition", "&&"));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Field", propertyName));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Operator",
                    propertyValue is string && ((string)propertyValue).Contains("%")
                        ? "Like"
                        : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Value", propertyValue));
            }

            string objectQueryExpression = string.Empty;
            var objectQueryParameters = new List<ObjectParameter>();

            if (searchDefinition.Expressions.Count > 0)
            {
                var searchDefinitionList = new List<EntitySearch> { searchDefinition };

                //realiza o filtro em cascata
                var parentSearchDefinitionList = EntitySearch.ReplaceFieldToFilterDataKey(
                                                                            searchDefinitionList,
                    typeof (LookUpTbcFilial), true);
                
                parentSearchDefinitionList.GetEntityQueryExpression(ref objectQueryExpression, objectQueryParameters);
            }

            if (objectQueryExpression.IsNullOrEmpty())
                objectQueryExpression = "true";

            // Projects only ID_FILIAL_PFJ of each row; duplicates are not removed.
            IQueryable<LookUpTbcFilial> returnValue = DbContext.TBC_FILIAL
                                     .Where(objectQueryExpression, objectQueryParameters.ToArray())
                                     .Select(entity => 
                                        new LookUpTbcFilial 
                                        { IdFilialPfj = entity.ID_FILIAL_PFJ   }
                                        );



            return returnValue;
        }

        #endregion ENTIDADE: LookUpTbcFilial

        #region ENTIDADE: LookUpStkRomaneioAjuste1

        /// <summary>
        /// Obtém todas os entity de LookUpStkRomaneioAjuste1
        /// </summary>
        /// <returns>Lista de entity LookUpStkRomaneioAjuste1</returns>
        [Ignore]
        public IQueryable<LookUpStkRomaneioAjuste1> GetAllLookUpStkRomaneioAjuste1()
        {
            // No filter and no distinct handling, since propertyName is empty, so one item per
            // STK_ROMANEIO_AJUSTE row is returned.
            return GetLookUpStkRomaneioAjuste1(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Busca os entity de LookUpStkRomaneioAjuste1 pelo parâmetro informado
        /// </summary>
        /// <param name="propertyName">nome do parametro</param>
        /// <param name="serializedEntitySearch">envia Serialized Entity Search</param>
        /// <returns>Lista de entity LookUpStkRomaneioAjuste1</returns>
        [Ignore]
        public IQueryable<LookUpStkRomaneioAjuste1> GetLookUpStkRomaneioAjuste1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Unlike the other lookups, propertyName still matters here: it selects the distinct
            // handling further down even though no value condition is added.
            return GetLookUpStkRomaneioAjuste1(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Busca os entity de LookUpStkRomaneioAjuste1
        /// </summary>
        /// <param name="propertyName">Nome do campo a ser buscado</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Busca serializada</param>
        /// <returns>Expressão da query que retorna a entity de LookUpStkRomaneioAjuste1 desejadas</returns>
        [Ignore]
        public IQueryable<LookUpStkRomaneioAjuste1> GetLookUpStkRomaneioAjuste1(string propertyName, string serializedPropertyValue,
                               string serializedEntitySearch)
        {
            //realiza a busca
            EntitySearch searchDefinition;
            // Without a serialized search the definition targets STK_ROMANEIO_AJUSTE.
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchDefinition = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchDefinition = new EntitySearch { EdmEntityName = "STK_ROMANEIO_AJUSTE" };

            searchDefinition.EntityName = "LookUpStkRomaneioAjuste1";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                    ? null
                                    : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (searchDefinition.Expressions.Count > 0)
                    searchDefinition.Expressions.Add(new EntitySearchExpression(
                        "Condition", "&&"));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Field", propertyName));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Operator",
                    propertyValue is string && ((string)propertyValue).Contains("%")
                        ? "Like"
                        : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Value", propertyValue));
            }

            string objectQueryExpression = string.Empty;
            var objectQueryParameters = new List<ObjectParameter>();

            if (searchDefinition.Expressions.Count > 0)
            {
                var searchDefinitionList = new List<EntitySearch> { searchDefinition };

                //realiza o filtro em cascata
                var parentSearchDefinitionList = EntitySearch.ReplaceFieldToFilterDataKey(
                                                                            searchDefinitionList,
                    typeof (LookUpStkRomaneioAjuste1), true);
                
                parentSearchDefinitionList.GetEntityQueryExpression(ref objectQueryExpression, objectQueryParameters);
            }

            if (objectQueryExpression.IsNullOrEmpty())
                objectQueryExpression = "true";

            // The projection follows the STK_ROMANEIO and LJV_LOJA navigations to read the
            // romaneio number and store id, so those related rows take part in the query.
            IQueryable<LookUpStkRomaneioAjuste1> returnValue = DbContext.STK_ROMANEIO_AJUSTE
                                     .Where(objectQueryExpression, objectQueryParameters.ToArray())
                                     .Select(entity => 
                                        new LookUpStkRomaneioAjuste1 
                                        { NumeroRomaneio = entity.STK_ROMANEIO.NUMERO_ROMANEIO  ,DescInventario = entity.DESC_INVENTARIO  ,IdStkRomaneio = entity.ID_STK_ROMANEIO  ,IndicaAjustado = entity.INDICA_AJUSTADO  ,LxMetodoRecontagem = entity.LX_METODO_RECONTAGEM  ,LxStatusInventario = entity.LX_STATUS_INVENTARIO  ,LxTipoAjuste = entity.LX_TIPO_AJUSTE  ,NomeResponsavel = entity.NOME_RESPONSAVEL  ,NumeroContagens = entity.NUMERO_CONTAGENS  ,ObsInventario = entity.OBS_INVENTARIO  ,IdLoja = entity.STK_ROMANEIO.LJV_LOJA.ID_LOJA   }
                                        );


            //Tratamento para os campos distintos
            if (propertyName.InList("NumeroRomaneio"))
            {
                // For NumeroRomaneio the same projection is selected again and Distinct removes
                // only rows equal in every field.
                returnValue = returnValue.Select(r => new LookUpStkRomaneioAjuste1
                {NumeroRomaneio = r.NumeroRomaneio  ,DescInventario = r.DescInventario  ,IdStkRomaneio = r.IdStkRomaneio  ,IndicaAjustado = r.IndicaAjustado  ,LxMetodoRecontagem = r.LxMetodoRecontagem  ,LxStatusInventario = r.LxStatusInventario  ,LxTipoAjuste = r.LxTipoAjuste  ,NomeResponsavel = r.NomeResponsavel  ,NumeroContagens = r.NumeroContagens  ,ObsInventario = r.ObsInventario  ,IdLoja = r.IdLoja   }).Distinct();
            }
            else if(propertyName.InList("IdLoja"))
            {
                // For IdLoja every other field is set to a constant, so Distinct leaves one item
                // per store. Three inventories in store 5 and two in store 7 give two items.
                returnValue = returnValue.Select(r => new LookUpStkRomaneioAjuste1 {  NumeroRomaneio = default(int), DescInventario = "", IdStkRomaneio = default(long), IndicaAjustado = default(bool), LxMetodoRecontagem = default(short), LxStatusInventario = default(short), LxTipoAjuste = default(int), NomeResponsavel = "", NumeroContagens = default(short?), ObsInventario = "", IdLoja = r.IdLoja }).Distinct();
            }


            // Any other propertyName returns the plain projection without Distinct.
            return returnValue;
        }

        #endregion ENTIDADE: LookUpStkRomaneioAjuste1
        
        
        #endregion view customizada

        /// <summary>
        /// GetEDM creates the context if needed, and the helper reads entity properties from it.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the list from GetMetaDataObject to a string; removeParentComposition is left
        /// at its default of false.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> list = new List<BeltaroEntityReferenceInfo>();
            
            // Only the full type name of StkRomaneio matches. Any other name returns an empty
            // list, which GetMetaData serializes as an empty list.
            if (entityName.InList(typeof (StkRomaneio)
                .FullName))
            {
                // The clear, query and counting method names are given as strings, so renaming
                // those methods requires changing these values too.
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkRomaneio",
                    NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste",
                    HasQuickSearch = false, ParentClassName = null, DisplayName = "StkRomaneio",
                    ClearMethodName = "ClearStkRomaneio",
                    QueryMethodName = "GetPagedStkRomaneio",
                    CountingMethodName = "GetStkRomaneioCounting",
                    EdmEntityName = typeof (StkRomaneio).GetFunctionalPointOfType("EdmEntityName"),
                    Properties =
                        typeof (StkRomaneio).GetFunctionalPoints(false, forceAll)
                });
            }

            return list;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                // Returns two elements: a client-side name and the text of an embedded resource
                // read from this assembly. The resource must be embedded under exactly this name.
                return new string[] {"OplEstoqueInventario_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                // Non-ERP clients get the mobile data-domain name and resource, read the same way.
                return new string[] {"OplEstoqueInventario_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
            }
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                // Same two-element shape as GetClientDomains, here with the ERP client service
                // resource.
                return new string[] {"OplEstoqueInventario_InventarioAjusteClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.InventarioAjusteClientErpService.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                // Non-ERP clients get the mobile service name and its embedded resource.
                return new string[] {"OplEstoqueInventario_inventarioAjusteService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.inventarioAjusteService.res", Assembly.GetExecutingAssembly())};
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {

            // Both branches return an empty array, so the result is empty whatever erp and
            // entityName are.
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
            // Both branches return an empty array here as well.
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
        public IEnumerable<StkRomaneio> ClearStkRomaneio()
        {
            // The list always holds exactly one new StkRomaneio, built with false as its
            // constructor argument.
            List<StkRomaneio> stkRomaneioList = new List<StkRomaneio>();
            stkRomaneioList.Add(new StkRomaneio(false));
            return stkRomaneioList;
        }


        /// <summary>
        /// Each entry has the form "Entity|Field". The fixed entries name the StkRomaneio
        /// properties filtered in code by SetStkRomaneioBusinessFilter.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var excluded = new List<string>();
		    excluded.Add("StkRomaneio|CarregarSaldo");
		    excluded.Add("StkRomaneio|false");
		    excluded.Add("StkRomaneio|DesfazerAjuste");
		    excluded.Add("StkRomaneio|false");
		    excluded.Add("StkRomaneio|RealizarAjuste");
		    excluded.Add("StkRomaneio|false");
		    
            // Reading the disabled-filter list goes through GetEDM, which creates the context if
            // needed.
            string[] removedFilterFields = this.GetEDM().GetFilteringDisabledList("STK_ROMANEIO");
            // Each disabled column adds two entries, the property name and the column path. When
            // "STK_ROMANEIO.NUMERO_ROMANEIO" is disabled, both "StkRomaneio|NumeroRomaneio" and
            // "StkRomaneio|STK_ROMANEIO.NUMERO_ROMANEIO" are added.
            if (removedFilterFields.Length > 0)
            {
                if (removedFilterFields.Contains("STK_ROMANEIO.DATA_ROMANEIO"))
                {
                    excluded.Add("StkRomaneio|DataRomaneio");
                    excluded.Add("StkRomaneio|STK_ROMANEIO.DATA_ROMANEIO");

                }
                if (removedFilterFields.Contains("STK_ROMANEIO.DATA_STK_MOV"))
                {
                    excluded.Add("StkRomaneio|DataStkMov");
                    excluded.Add("StkRomaneio|STK_ROMANEIO.DATA_STK_MOV");

                }
                if (removedFilterFields.Contains("STK_ROMANEIO.ID_STK_ROMANEIO"))
                {
                    excluded.Add("StkRomaneio|IdStkRomaneio");
                    excluded.Add("StkRomaneio|STK_ROMANEIO.ID_STK_ROMANEIO");

                }
                if (removedFilterFields.Contains("STK_ROMANEIO.LX_STATUS_ROMANEIO"))
                {
                    excluded.Add("StkRomaneio|LxStatusRomaneio");
                    excluded.Add("StkRomaneio|STK_ROMANEIO.LX_STATUS_ROMANEIO");

                }
                if (removedFilterFields.Contains("STK_ROMANEIO.NUMERO_ROMANEIO"))
                {
                    excluded.Add("StkRomaneio|NumeroRomaneio");
                    excluded.Add("StkRomaneio|STK_ROMANEIO.NUMERO_ROMANEIO");

                }
            }
            return excluded;
        }

        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The cache key is the Guid's default string form, the same form RemoveEntitySearchId
            // and the by-id queries use.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry stored under the same Guid string form.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        [Ignore]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast yields null when the entry is missing or is not a string, and
            // that null is passed on as the search.
            string entitySearh = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioByEntitySearch(entitySearh, "");
        }

        [Ignore]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearh = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            // Same cache lookup as above, followed by the variant without associations.
            return this.GetStkRomaneioByEntitySearchNoAssociations(entitySearh, "");
        }

        [Ignore]
        public IQueryable<StkRomaneio> GetStkRomaneioByExample(StkRomaneio entity)
        {
            // The entity's filled properties become a search list, which is serialized because the
            // target method takes the serialized form.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch =  SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetStkRomaneioByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneio> GetStkRomaneioByExampleNoAssociations(StkRomaneio entity)
        {
            // Same conversion, followed by the variant without associations.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetStkRomaneioByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public StkRomaneio GetStkRomaneioByKey(long idStkRomaneio    )
        {
            // Builds a single search with the triplet IdStkRomaneio == idStkRomaneio, for example
            // IdStkRomaneio == 57.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("StkRomaneio");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneio));
            entitySearchList.Add(entitySearch);
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // Uses the variant without associations. FirstOrDefault returns null when no row has
            // that id.
            return this.GetStkRomaneioByEntitySearchNoAssociations(entitySearchString, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Adds filters on CarregarSaldo, DesfazerAjuste and RealizarAjuste from the search list.
        /// Because query is passed by ref, the caller's variable receives each added Where.
        /// </summary>
        [Ignore]
        private void SetStkRomaneioBusinessFilter(ref IQueryable<StkRomaneio> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                // Only searches whose EntityName is "StkRomaneio" are read; searches for other
                // entities are ignored here.
                var entitySearchStkRomaneioList = entitySearchList.Where(e => e.EntityName == "StkRomaneio");
                int index;
                string @operator;
                object value;
                foreach (EntitySearch entitySearchStkRomaneio in entitySearchStkRomaneioList)
                {
                    // Picks Field expressions whose value text is "CarregarSaldo" or "false".
                    foreach (EntitySearchExpression expression in entitySearchStkRomaneio.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CarregarSaldo" || e.Value.ToString() == "false")))
                    {
                        // IndexOf returns the first position of an equal expression, so the
                        // operator and value are read from the two expressions after it.
                        index = entitySearchStkRomaneio.Expressions.IndexOf(expression);
                        // The field must be followed by two more expressions. [Field
                        // CarregarSaldo, Operator ==, Value true] gives index 0, and 2 < 3 passes.
                        if (index + 2 < entitySearchStkRomaneio.Expressions.Count)
                        {
                            if (entitySearchStkRomaneio.Expressions[index + 1].Name == "Operator" && entitySearchStkRomaneio.Expressions[index + 2].Name == "Value")
                            {
                                @operator = entitySearchStkRomaneio.Expressions[index + 1].Value.ToString();
                                value = entitySearchStkRomaneio.Expressions[index + 2].Value;
                                // A null or empty value adds no filter.
                                if (!value.IsNullOrEmpty())
                                {
                                    // Only "==" and "!=" add a filter; any other operator is
                                    // ignored for this field.
                                    switch (@operator)
                                    {
                                        case "==":
                                            // The value must be a boolean or the cast throws
                                            // InvalidCastException. It is copied to a local so the
                                            // lambda captures that fixed value.
                                            bool tmpCarregarSaldo1 = (bool)value;
                                            query = query.Where(r => r.CarregarSaldo == tmpCarregarSaldo1);
                                            break;
                                        case "!=":
                                            bool tmpCarregarSaldo2 = (bool)value;
                                            query = query.Where(r => r.CarregarSaldo != tmpCarregarSaldo2);
                                            break;
                                    }
                                }
                            }
                        }
                    
                    }
                    // Same triplet reading as above, here for DesfazerAjuste.
                    foreach (EntitySearchExpression expression in entitySearchStkRomaneio.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DesfazerAjuste" || e.Value.ToString() == "false")))
                    {
                        index = entitySearchStkRomaneio.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearchStkRomaneio.Expressions.Count)
                        {
                            if (entitySearchStkRomaneio.Expressions[index + 1].Name == "Operator" && entitySearchStkRomaneio.Expressions[index + 2].Name == "Value")
                            {
                                @operator = entitySearchStkRomaneio.Expressions[index + 1].Value.ToString();
                                value = entitySearchStkRomaneio.Expressions[index + 2].Value;
                                if (!value.IsNullOrEmpty())
                                {
                                    switch (@operator)
                                    {
                                        case "==":
                                            bool tmpDesfazerAjuste1 = (bool)value;
                                            query = query.Where(r => r.DesfazerAjuste == tmpDesfazerAjuste1);
                                            break;
                                        case "!=":
                                            bool tmpDesfazerAjuste2 = (bool)value;
                                            query = query.Where(r => r.DesfazerAjuste != tmpDesfazerAjuste2);
                                            break;
                                    }
                                }
                            }
                        }
                    
                    }
                    // Same triplet reading as above, here for RealizarAjuste; a value of true with
                    // "==" keeps rows where RealizarAjuste is true.
                    foreach (EntitySearchExpression expression in entitySearchStkRomaneio.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "RealizarAjuste" || e.Value.ToString() == "false")))
                    {
                        index = entitySearchStkRomaneio.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearchStkRomaneio.Expressions.Count)
                        {
                            if (entitySearchStkRomaneio.Expressions[index + 1].Name == "Operator" && entitySearchStkRomaneio.Expressions[index + 2].Name == "Value")
                            {
                                @operator = entitySearchStkRomaneio.Expressions[index + 1].Value.ToString();
                                value = entitySearchStkRomaneio.Expressions[index + 2].Value;
                                if (!value.IsNullOrEmpty())
                                {
                                    switch (@operator)
                                    {
                                        case "==":
                                            bool tmpRealizarAjuste1 = (bool)value;
                                            query = query.Where(r => r.RealizarAjuste == tmpRealizarAjuste1);
                                            break;
                                        case "!=":
                                            bool tmpRealizarAjuste2 = (bool)value;
                                            query = query.Where(r => r.RealizarAjuste != tmpRealizarAjuste2);
                                            break;
                                    }
                                }
                            }
                        }
                    
                    }

                }
            
            }
                
        }

    
        #region CUD Realizar Ajuste

        /// <summary>
        /// The authorization attribute on this method is applied by the framework when the call
        /// arrives as the UpdateStkRomaneio operation. On any other path the method runs the same
        /// attribute's check itself.
        /// </summary>
        [StkRomaneioUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateStkRomaneio(StkRomaneio entity)
        {
            // The manual check runs when IsSecure is false and the call is not arriving as this
            // named operation, meaning the authorization context, service context or operation is
            // missing or the operation name differs.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateStkRomaneio"))
            {
                var result = new StkRomaneioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // After one allowed check IsSecure stays true, so later calls of any of the three
                // methods on this instance skip the manual check.
                IsSecure = true;
            }
            
            // No original entity is passed, so ApplyChanges receives only the current state for
            // the update.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

		
        [StkRomaneioInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertStkRomaneio(StkRomaneio entity)
        {
            // Same rule as the update path, matched against the operation name
            // "InsertStkRomaneio".
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertStkRomaneio"))
            {
                var result = new StkRomaneioInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            
            // Attaches the new entity to the context as an insert; its key is refreshed after the
            // save by Submit.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

		
        [StkRomaneioDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteStkRomaneio(StkRomaneio entity)
        {
            // Same rule as the update path, matched against the operation name
            // "DeleteStkRomaneio".
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteStkRomaneio"))
            {
                var result = new StkRomaneioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            
            // Marks the entity for deletion in the context; the row is removed only when
            // SaveChanges runs.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion    		
    
    }
}

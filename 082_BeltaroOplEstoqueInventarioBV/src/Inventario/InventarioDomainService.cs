/*
 * Exposes a RIA domain service for TbcFilial records. Queries turn a serialized EntitySearch list,
 * plus an optional J-expression, into an Entity SQL filter over TBC_FILIAL, and return TbcFilial
 * objects that carry only IdFilialPfj. Writes follow one path: SaveEntities or SubmitData builds a
 * ChangeSet, Submit captures key strings and calls base.Submit, which runs the Insert, Update and
 * Delete methods and then PersistChangeSet, which opens a TransactionScope and saves the context.
 * Submit then refreshes keys, records temporary and real key pairs, and completes and disposes the
 * scope. The instance holds IsSecure, the lazily created context, the current change set, the key
 * mappings and the open scope, so each instance handles one submit at a time.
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

namespace Beltaro.Opl.Estoque.Inventario.BV.Inventario
{
        /// <summary>
    /// Domain service of the Inventario screen (branches, TbcFilial), written in the shape of the module's generated services.
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewInventarioDomainService", CodeProcessor = typeof (MethodPatchingCodeProcessor))]
    public partial class InventarioDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Set to true once any authorization check in this class passes, so every later query or
        /// write on the same instance skips its check.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to BeltaroOperacional when the context is created and to the security helper when
        /// the current ids are read.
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
        /// Loaded on first access through ImplementationHelper. If loading throws, the field stays
        /// null and the next access tries again. Callers treat a null helper as giving id 0. The
        /// field is static, so the helper is shared by every instance.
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
        /// Stays false until the DbContext getter creates a context itself. A context passed to the
        /// constructor never sets it.
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// Verifica se o <see cref="BeltaroOperacional" /> usa GpEcon
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        private BeltaroOperacional _dbContext;

        /// <summary>
        /// Lazily creates the context on first use. GetEDM, Database, Initialize and the write
        /// methods all go through this getter, so they share a single context.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // Built from the stored connection string and headers, then given a 180 second
                    // command timeout.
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
        /// Returns the full name of the assembly that holds BeltaroOperacional.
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
            // Reading this creates the context if it does not exist yet.
            get { return DbContext.Database; }
        }


        /// <summary>
        /// An empty connection string is passed on to BeltaroOperacional when the context is
        /// created.
        /// </summary>
        public InventarioDomainService()
            : this("")
        {
        }

        /// <summary>
        /// Leaves the context to be created lazily, with no headers.
        /// </summary>
        public InventarioDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Uses an empty connection string and the given headers; the context is created lazily.
        /// </summary>
        public InventarioDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Uses the supplied context as is, so the DbContext getter never builds one and never
        /// computes HasGpeconControl.
        /// </summary>
        public InventarioDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        #endregion

        /// <summary>
        /// Counts by running the query's own Count, so the server computes the total with the same
        /// filter the query carries.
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
        public InventarioDomainService(string connectionString, BeltaroOperacional dataContext,
            Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            // Dispose also disposes a context supplied here.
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
            // An empty list returns null, not an empty mapping list, so callers must check for
            // null.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            // Initializes before submitting, because Submit needs the authorization context and
            // the DbContext setup.
            this.Initialize();

            // The returned list is this same field, so the next call clears a list an earlier
            // caller may still hold.
            _keyMappings.Clear();
            // Turns key capture on only for this Submit, then off again, so submits coming from
            // the framework record no mappings.
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        #region Obtem o EDM

        /// <summary>
        /// Guarded by _isInitialized, so repeated calls from SubmitData or SaveEntities run base
        /// initialization and authorization setup once. Touching DbContext here also creates the
        /// context and turns off proxy creation.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter) (object) this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Returns the shared context, creating it if needed.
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
            // Only applies the change to the context. Nothing is written until SaveCustomChanges
            // or a later submit saves the context.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when the helper could not be loaded or it returns no id.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (ObjectExtension.IsNull(SecurityHelper))
            {
                return 0;
            }
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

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
            // The operation is converted by name. For example, ChangeOperation.Insert becomes
            // DomainOperation.Insert, and a name that DomainOperation lacks makes Enum.Parse
            // throw. The single entry gets id 0.
            var changeSetEntries = new[]
            {
                new ChangeSetEntry(0, changedEntity, originalEntity,
                    (DomainOperation) Enum.Parse(typeof (DomainOperation), operation.ToString())) {HasMemberChanges = true}
            };
            // A null context falls back to the parameterless initialization.
            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
            {
                return;
            }
            var changeSetEntries = new List<ChangeSetEntry>();
            for (int index = 0; index < entityChanges.Count; index++)
            {
                // The list index becomes the entry id, so ids within the change set are unique.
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
            // Saves whatever is pending in the context. Unlike PersistChangeSet, it opens no
            // transaction scope.
            InvokeSaveChanges();
        }

        /// <summary>
        /// Called first by Submit; returning false makes Submit return false before any key capture
        /// or save.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
          return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {

        }
  
        /// <summary>
        /// Called last by Submit, after the transaction scope is disposed.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
          foreach (var entry in changeSet.ChangeSetEntries)
          {
          }
        }

        /// <summary>
        /// Runs after the scope has been completed and disposed. It is reached only when Submit
        /// throws nothing.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the scope is opened and before SaveChanges.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs inside the scope, after keys are refreshed and mappings recorded, and before
        /// Complete.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Its result replaces the change set for the rest of Submit and is stored in
        /// currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Wraps the framework submit with key capture before the save and key refresh and scope
        /// completion after it. Any exception is rethrown as a DomainException, and the scope is
        /// always disposed.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            var returnValue = false;
            // Maps each entity instance to the key string it had before saving, which is the
            // temporary key for inserts.
            var keyMappings = new Dictionary<object, object>();
            try
            {
                #region Inicializações básicas

                // Stored so GetChangeSet works from the Insert, Update and Delete methods during
                // base.Submit. It is not cleared afterwards.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                #endregion
                // Keys are captured only when SaveEntities asked for mapping control.
                if (_controlKeyMapping) //cookie "keyMapping"
                {
                    // Calcula os campos de chave para os objetos
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {

                      // Uses the type's key properties; when it has none, the EntityUniqueKey
                      // property is used instead.
                      List<string> keyFields = entry.Entity.GetType().GetKeyProperties();
                      if (keyFields.Count == 0)
                      {
                        keyFields.Add("EntityUniqueKey");
                      }
                      // Values are joined with ":::"; for example, keys 0 and 7 give "0:::7". An
                      // empty result is not recorded. The same entity appearing twice would make
                      // Add throw, which ends up as a DomainException.
                      var keyValue = string.Join(":::", keyFields.Select(p => entry.Entity.GetPropertyValue(p)));
                      if (!keyValue.IsNullOrEmpty())
                      {
                          keyMappings.Add(entry.Entity, keyValue);
                      }
                    }
                }

                // Runs before base.Submit, so the entries can adjust themselves before the
                // insert, update and delete methods apply them to the context.
                OnSavingChanges(changeSet);

                // The framework authorizes and validates the change set, calls the Insert, Update
                // and Delete methods below, and then PersistChangeSet.
                returnValue = base.Submit(changeSet);


                // Keys, mappings and the commit are handled only when no entry reported an error.
                if (!changeSet.HasError)
                {

                    //atualiza o id das entidades geradas no SubmitChanges do DbContext
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Chama o método que atualizar os campos chaves do entity caso existam nele
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // Recomputes the key after the save. For example, an insert whose key was
                        // "0" and is now "15" gives TempValue "0" and RealValue "15". An update
                        // gets its current key in both fields, and a delete gets a null RealValue.
                        if (_controlKeyMapping && keyMappings.ContainsKey(entry.Entity))
                        {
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
                    OnTransactedChanges(changeSet);

                    // A scope exists only if PersistChangeSet ran with a provider other than
                    // SQLite. Complete commits it.
                    if (!ObjectExtension.IsNull(transactionScope))
                        transactionScope.Complete();
                }
            }
            catch (Exception exception)
            {
                // The new exception carries the caught exception's message and its InnerException.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Disposing a scope that was not completed rolls it back. Resetting the field
                // makes the next Submit start without a scope.
                if (!ObjectExtension.IsNull(transactionScope))
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }


            // Reached only when no exception escaped, and after the transaction is closed.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            return returnValue;
        }

        /// <summary>
        /// Opened in PersistChangeSet and completed or disposed in Submit. It is shared between
        /// those two methods through this field.
        /// </summary>
        private TransactionScope transactionScope = null;

        protected override bool PersistChangeSet()
        {
            // SQLite runs without a scope. Other providers get a Required ReadCommitted scope,
            // which joins an ambient transaction if one exists.
            transactionScope = (GetEDM().ProviderName == "SQLite")
                                   ? null
                                   : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
            OnTransactingChanges(ChangeSet);
            // Always yields true, because save failures surface as exceptions.
            var success = InvokeSaveChanges();
            return success;
        }

        /// <summary>
        /// A instância do ChangeSet em processo de gravação. <b>Utilize esta propriedade caso deseje chamar o GetChangeSet a partir de um método que é chamado dentrodo Submit</b>
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Returns the change set of the running or last Submit, or null before the first one.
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
                // If the context was never created there is nothing to save, and the method still
                // returns true.
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception exception)
            {
                // Rethrows with the full message chain, prefixed by the given text.
                throw new DomainException(exception.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Also disposes a context supplied to the constructor.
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


        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper, using this service's context.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the metadata list to a string with the same options.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> list = new List<BeltaroEntityReferenceInfo>();
            
            // Only the full type name of TbcFilial yields an entry; any other name gives an empty
            // list. forceAll is passed through to GetFunctionalPoints.
            if (entityName.InList(typeof (TbcFilial).FullName))
            {
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "TbcFilial", NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.Inventario",
                    HasQuickSearch = false, ParentClassName = null, DisplayName = "TbcFilial",
                    ClearMethodName = "ClearTbcFilial", QueryMethodName = "GetPagedTbcFilial", CountingMethodName = "GetTbcFilialCounting",
                    EdmEntityName = typeof (TbcFilial).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof (TbcFilial).GetFunctionalPoints(false, forceAll)
                });
            }


            return list;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-item array: a domain name, then the text of the matching embedded
            // resource, either the ERP one or the mobile one.
            if (erp)
            {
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
            // Same pair shape as GetClientDomains, here for the client service script.
            if (erp)
            {
                return new string[] {"OplEstoqueInventario_InventarioClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.InventarioClientErpService.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[] {"OplEstoqueInventario_inventarioService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.inventarioService.res", Assembly.GetExecutingAssembly())};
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
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the Guid's string form, with 8
            // passed as given, so the ...ByEntitySearchId queries can read it later.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition under the same key that AddEntitySearchId used.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }


        #region ENTIDADE: TbcFilial

        [Ignore]
        public IEnumerable<TbcFilial> ClearTbcFilial()
        {
            // Returns a list holding one new TbcFilial with default values.
            return new List<TbcFilial> { new TbcFilial() };
        }

        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchId(Guid entitySearchId)
        {
            // A missing cache entry or a value that is not a string gives null, which the search
            // treats as having no serialized filter.
            return this.GetTbcFilialByEntitySearch(WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string, "");
        }

        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup as GetTbcFilialByEntitySearchId, going straight to the search without
            // associations.
            return this.GetTbcFilialByEntitySearchNoAssociations(WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string, "");
        }

        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialByExample(TbcFilial entity)
        {
            // Builds search expressions from the example entity's values, serializes them, and
            // runs them through the same search path.
            return this.GetTbcFilialByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialByExampleNoAssociations(TbcFilial entity)
        {
            // Same as GetTbcFilialByExample, going straight to the search without associations.
            return this.GetTbcFilialByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        /// <summary>
        /// Builds the expression IdFilialPfj == key and returns the first match, or null when no
        /// row matches.
        /// </summary>
        [Ignore]
        public TbcFilial GetTbcFilialByKey(int idFilialPfj)
        {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("TbcFilial");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdFilialPfj"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idFilialPfj));
            entitySearchList.Add(entitySearch);
            return this.GetTbcFilialByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList), "").FirstOrDefault();
        }

        [TbcFilialQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<TbcFilial> GetTbcFilial()
        {
            // Authorizes manually only if nothing earlier did. The check runs when no check has
            // passed yet and the call did not arrive through the framework as this same operation.
            // For example, a direct call from GetTbcFilialByKey is checked once, and later calls
            // on the instance are not.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTbcFilial"))
            {
                var result = new TbcFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A null search means no filter criteria.
            return this.GetTbcFilialByEntitySearch(null, "");
        }

        [TbcFilialQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialNoAssociations()
        {
            // Same manual authorization rule as GetTbcFilial, keyed on this operation's name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTbcFilialNoAssociations"))
            {
                var result = new TbcFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A null search means no filter criteria.
            return this.GetTbcFilialByEntitySearchNoAssociations(null, "");
        }

        [TbcFilialQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same manual authorization rule as GetTbcFilial, keyed on this operation's name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTbcFilialByEntitySearch"))
            {
                var result = new TbcFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Delegates entirely to the search without associations, so both return the same
            // query.
            return this.GetTbcFilialByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [TbcFilialQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // Same manual authorization rule as GetTbcFilial, keyed on this operation's name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTbcFilialByEntitySearchNoAssociations"))
            {
                var result = new TbcFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Null or empty input becomes an empty search list instead of being deserialized.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Adjusts the search list for TbcFilial before it is turned into a query.
            List<EntitySearch> entitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TbcFilial), true);
            // Fills objectQuery and parameters from the adjusted search list.
            DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Shares the parameter list, so the translated J-expression's parameters join the
                // rest. A non-empty result is appended with " And ".
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // With no filter at all, the literal "true" matches every row.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // Only IdFilialPfj is projected; every other TbcFilial property keeps its default
            // value.
            return DbContext.TBC_FILIAL.Where(objectQuery, parameters.ToArray()).Select(entity0 => new TbcFilial { IdFilialPfj = entity0.ID_FILIAL_PFJ });
        }


        [TbcFilialUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateTbcFilial(TbcFilial entity)
        {
            // Same manual authorization rule as the queries, using the update attribute.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateTbcFilial"))
            {
                var result = new TbcFilialUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Only stages the change in the context; PersistChangeSet saves it. No original entity
            // is passed.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }


        [TbcFilialInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertTbcFilial(TbcFilial entity)
        {
            // Same manual authorization rule as the queries, using the insert attribute.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertTbcFilial"))
            {
                var result = new TbcFilialInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Stages the insert; Submit later refreshes the generated keys from the saved entity.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }


        [TbcFilialDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteTbcFilial(TbcFilial entity)
        {
            // Same manual authorization rule as the queries, using the delete attribute.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteTbcFilial"))
            {
                var result = new TbcFilialDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Stages the delete; Submit records a null RealValue for it when key mapping is on.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion ENTIDADE: TbcFilial

    }
}

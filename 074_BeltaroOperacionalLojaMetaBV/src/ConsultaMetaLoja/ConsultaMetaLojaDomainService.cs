/*
 * Exposes read-only lookup queries for a store-target screen and a save pipeline that writes
 * entity change sets through a lazily created Entity Framework context. The save entry points
 * (SaveEntities, SubmitData) build a ChangeSet and pass it to Submit. Submit prunes entries with
 * AdjustHierarchyForSaving, can record pre-save keys, and then runs the base domain-service
 * submit. That submit calls PersistChangeSet, which opens a ReadCommitted transaction scope (none
 * on SQLite) and saves. Submit then completes or discards the scope and builds temporary-to-real
 * key mappings. Lookup methods turn a serialized search plus an optional single-property filter
 * into a dynamic Where string with parameters and project rows into lookup types.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.Operacional.BM;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja
{
    /// <summary>
    /// Classe do DomainService responsável por disponibilizar as consultas para tela de Consulta de Meta por Loja.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaMetaLojaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaMetaLojaDomainService : DomainService, IDataServiceContext
    {
        #region Propriedades

        /// <summary>
        /// Guards Initialize so base initialization, authorization setup and the proxy setting run
        /// once per instance, even when SubmitData calls Initialize on every submit.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Used only when DbContext creates the context lazily; if a context is passed to the
        /// constructor, this value is never read.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by all instances; it stays null until a lookup
        /// succeeds.
        /// </summary>
        private static ISecurityHelper _securityHelper;

        /// <summary>
        /// Set only inside the lazy-creation branch of DbContext, so it stays false when a context
        /// was injected through the constructor.
        /// </summary>
        private bool _hasGpeconControl = false;

        private BeltaroOperacional _dbContext;

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];
        /// <summary>
        /// True only while SaveEntities is running its Submit call; it tells Submit to capture keys
        /// before the save and write mappings after it.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// SaveEntities clears and returns this same list, so a list returned earlier is emptied by
        /// the next SaveEntities call on this instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the pruned change set from the latest Submit; GetChangeSet returns it.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet and completed by Submit only when the change set has no
        /// errors. Submit's finally block always disposes it and sets it to null. Disposing it
        /// without Complete rolls the work back.
        /// </summary>
        private TransactionScope transactionScope = null;

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        // When resolution throws, the field stays null and the next access tries
                        // again; CurrentIdBeltaro and CurrentIdGpEcon then return 0.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }

                return _securityHelper;
            }
        }

        public bool HasGpeconControl
        {
            // Meaningful only after DbContext has been read at least once on an instance that
            // created its own context.
            get { return _hasGpeconControl; }
        }

        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // The context gets the connection string and request headers, and each command
                    // it runs has a 180-second timeout.
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // Examples: not multi-group with IdGpecon 5 gives true; multi-group with
                    // IdGpecon equal to IdBeltaro 3 gives false; IdGpecon 0 always gives false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }
        #endregion

        #region Construtores

        /// <summary>
        /// Every constructor chains to the three-argument one; the parameterless form leaves the
        /// context to be built lazily from an empty connection string.
        /// </summary>
        public ConsultaMetaLojaDomainService()
            : this("", null, null)
        {
        }

        public ConsultaMetaLojaDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public ConsultaMetaLojaDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public ConsultaMetaLojaDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        public ConsultaMetaLojaDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        #endregion

        #region Persistência

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null instead of an empty mapping list; a null list throws
            // before anything runs.
            if (changeSetEntries.Count == 0)
                return null;

            // No DomainServiceContext is available here, so setup goes through ServiceExtensions
            // rather than Initialize.
            ServiceExtensions.Initialize(this);
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // Holds one mapping per entity whose key could be read, and is filled only when
            // ctrlKeyMapping was true.
            return _keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                // Reading DbContext for the proxy setting creates the context if it does not exist
                // yet, so Headers and the connection string must already be set.
                base.Initialize(context);
                AuthorizationContext = ServiceExtensions.CreateAuthorizationContext(this);
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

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
                // Returns true without saving when no context was ever created. A save failure is
                // rethrown as a DomainException whose text starts with the given prefix.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ObjectExtension.GetCompleteMessage(ex, "Fail by saving data:"));
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context is disposed whether it was created here or injected, so an injected
                // context must not be used after this service is disposed.
                if (_dbContext != null)
                    _dbContext.Dispose();
            }

            base.Dispose(disposing);
        }

        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change directly to the context without saving; call SaveCustomChanges
            // afterwards to write it.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Returns 0 when the security helper is missing or has no current id for the given
        /// connection and headers.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (ObjectExtension.IsNull(SecurityHelper))
                return 0;

            int? idBeltaro = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);
            return idBeltaro ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (ObjectExtension.IsNull(SecurityHelper))
                return 0;

            int? idGpecon = SecurityHelper.GetCurrentIdGpecon(Headers);
            return idGpecon ?? 0;
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is mapped to a DomainOperation by name, so a name with no
            // DomainOperation match throws ArgumentException. The single entry gets id 0.
            ChangeSetEntry[] entries = new ChangeSetEntry[]
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
            };

            // A null context uses ServiceExtensions setup; otherwise Initialize runs, and it does
            // nothing after its first call.
            if (context == null)
                ServiceExtensions.Initialize(this);
            else
                Initialize(context);

            Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without submitting; each entry's id is its index in the list.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                ServiceExtensions.Initialize(this);
            else
                Initialize(context);

            Submit(new ChangeSet(entries));
        }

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
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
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
        /// Only entries with no association data are affected. WLjvMetaComparaLoja entries delegate
        /// to the entity's own method, which may change the set. Vendor and grouped entries are set
        /// to None. The exact type-name checks exclude subclasses. Example: one store entry and two
        /// vendor inserts gives both vendor entries None, and the returned set holds only the store
        /// entry.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool adjusted = false;

            // Materialized with ToList before the loop so the entity method can modify the change
            // set while it is being walked.
            List<ChangeSetEntry> metaEntries = changeSet.ChangeSetEntries
                .Where(e => e.Entity is WLjvMetaComparaLoja && e.Entity.GetType().Name == "WLjvMetaComparaLoja" && e.Associations == null && e.OriginalAssociations == null)
                .ToList();

            foreach (ChangeSetEntry entry in metaEntries)
            {
                if (((WLjvMetaComparaLoja)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    adjusted = true;
            }

            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries
                .Where(e => e.Entity is WLjvMetaComparaLojaVendedor && e.Entity.GetType().Name == "WLjvMetaComparaLojaVendedor" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)
                .ToList())
            {
                entry.Operation = DomainOperation.None;
                adjusted = true;
            }

            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries
                .Where(e => e.Entity is WLjvMetaComparaLojaAgrupada && e.Entity.GetType().Name == "WLjvMetaComparaLojaAgrupada" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)
                .ToList())
            {
                entry.Operation = DomainOperation.None;
                adjusted = true;
            }

            // A new ChangeSet without None entries is built only when something was adjusted;
            // otherwise the original instance is returned unchanged.
            if (adjusted)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                try
                {
                    // Everything after this point, and GetChangeSet, uses the pruned set.
                    currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                    if (!OnValidatingChanges(changeSet))
                        return false;

                    // Maps each entity instance to its composite key string as it was before
                    // saving, so inserts can be paired with the keys generated by the database.
                    Dictionary<object, object> tempKeys = new Dictionary<object, object>();
                    if (_controlKeyMapping)
                    {
                        foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                        {
                            ChangeSetEntry current = entry;
                            List<string> keyProperties = ObjectExtension.GetKeyProperties(current.Entity.GetType());
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            // Example: key properties IdLoja 7 and IdMetaCenario 0 give "7:::0". A
                            // type with no key properties uses its EntityUniqueKey property
                            // instead. The same entity instance appearing twice makes Add throw.
                            string key = string.Join<object>(":::", keyProperties.Select(p => (object)ObjectExtension.GetPropertyValue(current.Entity, p)));
                            if (!ObjectExtension.IsNullOrEmpty((object)key))
                                tempKeys.Add(current.Entity, key);
                        }
                    }

                    OnSavingChanges(changeSet);
                    // The base submit runs authorization and validation, then calls
                    // PersistChangeSet, which creates transactionScope.
                    result = base.Submit(changeSet);

                    if (!changeSet.HasError)
                    {
                        foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                        {
                            ChangeSetEntry current = entry;
                            // Inserted entities refresh their keys first, so the key read below
                            // reflects values generated during the save.
                            if (current.Entity is Entity && changeSet.GetChangeOperation(current.Entity) == ChangeOperation.Insert)
                                ((Entity)current.Entity).RefreshKeys();

                            if (_controlKeyMapping && tempKeys.ContainsKey(current.Entity))
                            {
                                Type entityType = current.Entity.GetType();
                                List<string> keyProperties = ObjectExtension.GetKeyProperties(entityType);
                                if (keyProperties.Count == 0)
                                    keyProperties.Add("EntityUniqueKey");

                                string key = string.Join<object>(":::", keyProperties.Select(p => (object)ObjectExtension.GetPropertyValue(current.Entity, p)));
                                if (!ObjectExtension.IsNullOrEmpty((object)key))
                                {
                                    // Example: an insert whose key was "0:::5" before saving and
                                    // "42:::5" after gives TempValue "0:::5" and RealValue
                                    // "42:::5". An update gets the current key in both fields. A
                                    // delete gets RealValue null.
                                    _keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = entityType.FullName,
                                        RealValue = changeSet.GetChangeOperation(current.Entity) == ChangeOperation.Delete ? null : key,
                                        TempValue = changeSet.GetChangeOperation(current.Entity) == ChangeOperation.Insert ? tempKeys[current.Entity] as string : key
                                    });
                                }
                            }
                        }

                        OnTransactedChanges(changeSet);
                        // The scope is completed only when there are no errors; on SQLite there is
                        // no scope to complete.
                        if (!ObjectExtension.IsNull(transactionScope))
                            transactionScope.Complete();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, including a DomainException, is rethrown as a new
                    // DomainException built from the message and the failed exception's inner
                    // exception.
                    throw new DomainException(ex.Message, ex.InnerException);
                }
            }
            finally
            {
                // Runs on every path, including the early return false, so a scope that was not
                // completed is rolled back here.
                if (!ObjectExtension.IsNull(transactionScope))
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when validation passed and no exception was thrown, after the
            // transaction scope has been disposed.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return result;
        }

        protected override bool PersistChangeSet()
        {
            // The SQLite provider gets no ambient transaction; every other provider gets a
            // Required ReadCommitted scope that joins any enclosing transaction.
            transactionScope = GetEDM().ProviderName == "SQLite"
                ? null
                : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(ChangeSet);
            return InvokeSaveChanges();
        }

        #endregion

        #region Contratos de Serviço
        #region [ LookUpLjvMetaPeriodo ]

        [Ignore]
        public IQueryable<LookUpLjvMetaPeriodo> GetAllLookUpLjvMetaPeriodo()
        {
            // Empty arguments mean no property filter and a default search on LJV_META_PERIODO.
            return GetLookUpLjvMetaPeriodo(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvMetaPeriodo> GetLookUpLjvMetaPeriodoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvMetaPeriodo(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLjvMetaPeriodo> GetLookUpLjvMetaPeriodo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A supplied search is deserialized, otherwise a fresh one targets LJV_META_PERIODO;
            // EntityName is overwritten in both cases so fields resolve against the lookup type.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_META_PERIODO" };
            entitySearch.EntityName = "LookUpLjvMetaPeriodo";

            // A property filter is added only when both the property name and its serialized value
            // are non-empty.
            var propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // An existing expression is joined to the new filter with an && condition.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Example: a string value "ABC%" uses Like, while 5 or "ABC" uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchList = new List<EntitySearch> { entitySearch };
                // Field names are mapped against the lookup type before the filter string and its
                // ObjectParameter list are generated.
                searchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpLjvMetaPeriodo), true);

                searchList.GetEntityQueryExpression(ref filter, parameters);
            }

            // With no expressions, the literal filter "true" selects every row.
            if (string.IsNullOrEmpty(filter))
                filter = "true";

            // The filter string is applied to the table rows, and the columns are then read
            // through the scenario and store navigation properties.
            IQueryable<LookUpLjvMetaPeriodo> result = DbContext.LJV_META_PERIODO.Where(filter, parameters.ToArray()).Select(entity => new LookUpLjvMetaPeriodo()
            {
                IdMetaCenario = entity.LJV_META_CENARIO.ID_META_CENARIO,
                CodLoja = entity.LJV_LOJA.COD_LOJA,
                DescLoja = entity.LJV_LOJA.DESC_LOJA,
                IdLoja = entity.LJV_LOJA.ID_LOJA
            });

            //Alparcelar linq object pois com Distinct o Linq exige uma lista de campos específica.             
            if (propertyName.InList(new string[] { "IdMetaCenario" }))
            {
                // When the lookup is by IdMetaCenario, the other fields are blanked so Distinct
                // leaves one row per scenario; three stores in scenario 2 become one row.
                result = result.Select(r => new LookUpLjvMetaPeriodo()
                {
                    IdMetaCenario = r.IdMetaCenario,
                    CodLoja = string.Empty,
                    DescLoja = string.Empty,
                    IdLoja = 0
                }).Distinct();
            }

            // A final Distinct removes duplicate projected rows in every case.
            return result.Distinct();
        }

        #endregion

        #region [ LookUpLjvMetaCenario ]

        [Ignore]
        public IQueryable<LookUpLjvMetaCenario> GetAllLookUpLjvMetaCenario()
        {
            // Empty arguments mean no property filter and a default search on LJV_META_CENARIO.
            return GetLookUpLjvMetaCenario(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvMetaCenario> GetLookUpLjvMetaCenarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvMetaCenario(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLjvMetaCenario> GetLookUpLjvMetaCenario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same search setup as the period lookup, but the default targets LJV_META_CENARIO.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_META_CENARIO" };
            entitySearch.EntityName = "LookUpLjvMetaCenario";

            var propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Example: a string value "ABC%" uses Like, while 5 or "ABC" uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchList = new List<EntitySearch> { entitySearch };
                searchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpLjvMetaCenario), true);

                searchList.GetEntityQueryExpression(ref filter, parameters);
            }

            // With no expressions, the literal filter "true" selects every row.
            if (string.IsNullOrEmpty(filter))
                filter = "true";

            // The economic-group id is read through the navigation property; the other fields come
            // straight from the scenario row.
            IQueryable<LookUpLjvMetaCenario> result = DbContext.LJV_META_CENARIO.Where(filter, parameters.ToArray()).Select(entity => new LookUpLjvMetaCenario()
            {
                IdMetaCenario = entity.ID_META_CENARIO,
                DescCenario = entity.DESC_CENARIO,
                IndicaPrincipal = entity.INDICA_PRINCIPAL,
                IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON
            });

            //Alparcelar linq object pois com Distinct o Linq exige uma lista de campos específica.             
            if (propertyName.InList(new string[] { "IdGpecon" }))
            {
                // When the lookup is by IdGpecon, the other fields are zeroed so Distinct gives
                // one row per economic group.
                result = result.Select(r => new LookUpLjvMetaCenario()
                {
                    IdMetaCenario = 0,
                    DescCenario = string.Empty,
                    IndicaPrincipal = false,
                    IdGpecon = r.IdGpecon
                }).Distinct();
            }

            // The entity hook receives the query by reference and may replace it. Unlike the
            // period lookup, no final Distinct is applied here.
            WLjvMetaComparaLoja.OnLookingUpLookUpLjvMetaCenario(ref result, propertyName, entitySearch);

            return result;
        }

        #endregion

        #region [ LookUpLjvComissaoPeriodoLoja ]

        [Ignore]
        public IQueryable<LookUpLjvComissaoPeriodoLoja> GetAllLookUpLjvComissaoPeriodoLoja()
        {
            // Delegates with all three arguments empty.
            return GetLookUpLjvComissaoPeriodoLoja(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvComissaoPeriodoLoja> GetLookUpLjvComissaoPeriodoLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Delegates with an empty serialized property value, so only the serialized search and
            // property name are passed on.
            return GetLookUpLjvComissaoPeriodoLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        #endregion
        #endregion
    }
}

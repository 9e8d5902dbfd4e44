/*
 * A domain service that opens an Entity Framework data context on first use, saves client change
 * sets through it and answers filtered lookup queries. A save enters through SaveEntities or
 * SubmitData and reaches Submit. Submit prunes the change set in AdjustHierarchyForSaving, then
 * calls base.Submit, which calls PersistChangeSet to open a TransactionScope and run SaveChanges.
 * Submit then completes or disposes that scope and, when key mapping is on, records old and new
 * key strings in _keyMappings. The lookup methods turn an optional serialized EntitySearch and an
 * optional single property filter into a where string with parameters, then project rows into
 * lookup types. The context, current change set, key-mapping flag and transaction scope are
 * instance fields, so overlapping saves on one instance would share them.
 */
using System;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Transactions;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta
{
    #region Domain
    [EnableClientAccess, DomainIdentifier("ProcessorOverviewInventarioConsultaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class InventarioConsultaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(context) so base initialization, authorization context creation and
        /// proxy disabling run at most once per instance.
        /// </summary>
        private bool _isInitialized;
        private readonly bool[] _trueMetaCondition = { true };
        private readonly bool[] _falseMetaCondition = { };
        /// <summary>
        /// Passed to the data context constructor when DbContext first builds it; the constructors
        /// without a connection string leave it empty.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service once a lookup
        /// succeeds.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Set only when DbContext creates the context itself; a context handed to the constructor
        /// leaves this false.
        /// </summary>
        private bool _hasGpeconControl = false;
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;

        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the data context constructor and to the security helper lookups.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // Resolution is retried on each access while the field is null; any exception is
                // swallowed, so callers must handle a null helper, as CurrentIdBeltaro and
                // CurrentIdGpEcon do by returning 0.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }

                return _securityHelper;
            }
        }

        /// <summary>
        /// Reads false until something has touched DbContext, because the value is computed only
        /// there.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        protected BeltaroOperacional DbContext
        {
            get
            {
                // The context is created lazily on first access and reused afterwards; the command
                // timeout of 180 seconds applies to commands sent through its ObjectContext.
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, this.Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Example: IsUserMultiGpecon false and IdGpecon 5 gives true; a multi user
                    // whose IdGpecon equals the context's other id gives false; IdGpecon 0 always
                    // gives false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property goes through DbContext, so it creates the context if none exists
        /// yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }
        /// <summary>
        /// Every constructor chains to the three-argument one; a supplied context is used as is and
        /// is disposed by Dispose like a self-created one.
        /// </summary>
        public InventarioConsultaDomainService() : this("", null, null) { }

        public InventarioConsultaDomainService(string connectionString) : this(connectionString, null, null) { }

        public InventarioConsultaDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public InventarioConsultaDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Nothing is opened here; the context is only built later by DbContext when none was
        /// supplied.
        /// </summary>
        public InventarioConsultaDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        /// <summary>
        /// Read by Submit to decide whether to capture key strings before and after saving;
        /// SaveEntities sets it only for the span of its Submit call.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// SaveEntities
        /// </summary>
        /// <returns>List List<DataKeyMapping>.</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is switched on by default for this overload.
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// The same list instance is returned by every SaveEntities call and cleared at the start
        /// of the next one, so a caller keeping it sees it emptied by the next save.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// SaveEntities
        /// </summary>
        /// <returns>List List<DataKeyMapping>.</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty entry list returns null rather than an empty list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Counts by running the query's own Count, so the count is taken wherever the query
        /// executes.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Holds the pruned change set from the latest Submit; null until Submit has run.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Invoca o método do contexto do framework que permite salvar todas as alterações.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            // With no context yet created there is nothing to save and the method still returns
            // true; any failure is rethrown as a DomainException whose text comes from
            // GetCompleteMessage with the given prefix.
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the context whether this instance created it or received it.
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
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Delegates the change to the entity's ApplyChanges against this service's context,
            // which is created if needed.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Yields 0 both when the helper could not be loaded and when it returns null.
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is mapped to DomainOperation by enum name, e.g. ChangeOperation.Insert
            // to DomainOperation.Insert; a name absent from DomainOperation makes Enum.Parse
            // throw.
            ChangeSetEntry[] entries = new ChangeSetEntry[1];
            entries[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true };

            // A null context falls back to the parameterless Initialize; otherwise the once-only
            // Initialize(context) runs.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }


        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, before any initialization.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            // Entry ids are the list indexes 0 to Count-1, and each entry is marked as having
            // member changes.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves through InvokeSaveChanges outside Submit, so no TransactionScope from
            // PersistChangeSet is involved.
            this.InvokeSaveChanges();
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
            foreach (var item in changeSet.ChangeSetEntries)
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
        /// Adjusts the change set hierarchy before saving, dropping entries that must not be persisted.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Becomes true when any entry is changed below; only then is a new ChangeSet built.
            bool processHierarchy = false;
            List<ChangeSetEntry> changeSetEntries;

            // The exact type-name check excludes subclasses, and only entries without association
            // data are taken; the query is materialized before the loop.
            changeSetEntries = (from e in changeSet.ChangeSetEntries
                                where (e.Entity is StkRomaneio && e.Entity.GetType().Name == "StkRomaneio" && e.Associations == null && e.OriginalAssociations == null)
                                select e).ToList();
            foreach (ChangeSetEntry entry in changeSetEntries)
            {
                // Each StkRomaneio entry decides on its own whether the change set was altered;
                // one true answer is enough to trigger the rebuild.
                if ((entry.Entity as StkRomaneio).AdjustHierarchyForSaving(entry, changeSet))
                {
                    if (!processHierarchy)
                        processHierarchy = true;
                }
            }

            // Every matching StkInventarioSetor entry is set to DomainOperation.None so the
            // rebuild below drops it.
            changeSetEntries = (from e in changeSet.ChangeSetEntries
                                where (e.Entity is StkInventarioSetor && e.Entity.GetType().Name == "StkInventarioSetor" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)
                                select e).ToList();
            foreach (ChangeSetEntry entry in changeSetEntries)
            {
                entry.Operation = DomainOperation.None;
                if (!processHierarchy)
                    processHierarchy = true;
            }

            // StkColetaItem entries are neutralized the same way as StkInventarioSetor ones.
            changeSetEntries = (from e in changeSet.ChangeSetEntries
                                where (e.Entity is StkColetaItem && e.Entity.GetType().Name == "StkColetaItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)
                                select e).ToList();
            foreach (ChangeSetEntry entry in changeSetEntries)
            {
                entry.Operation = DomainOperation.None;
                if (!processHierarchy)
                    processHierarchy = true;
            }

            // Example: one StkColetaItem update and one other insert leave a rebuilt set holding
            // only the insert; when nothing was flagged the original instance is returned
            // unchanged.
            if (processHierarchy)
                changeSet = new ChangeSet(from e in changeSet.ChangeSetEntries
                                          where e.Operation != DomainOperation.None
                                          select e);

            return changeSet;
        }



        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            Dictionary<object, object> entitiesKeysList;

            try
            {
                // Both the field and the local now refer to the pruned set, and every later step
                // works on it.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;

                entitiesKeysList = new Dictionary<object, object>();
                // Key strings are captured before the save so inserted entities keep their
                // pre-save key for the mapping.
                if (this._controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        // Key values are joined with ":::", e.g. keys -1 and 7 give "-1:::7"; a
                        // type without key properties uses its EntityUniqueKey property instead.
                        string tempKeyValue = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        // An empty key string is skipped, so that entity gets no mapping; the same
                        // entity appearing twice would make Add throw, which the catch below
                        // rewraps.
                        if (!tempKeyValue.IsNullOrEmpty())
                            entitiesKeysList.Add(entry.Entity, tempKeyValue);
                    }
                }

                this.OnSavingChanges(changeSet);
                // The base Submit runs the domain pipeline, which calls PersistChangeSet and so
                // creates the transaction scope and saves.
                result = base.Submit(changeSet);
                // On errors the mapping and Complete are skipped, so the finally block disposes an
                // uncompleted scope and the transaction does not commit.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // RefreshKeys runs on inserted entities before the new key string is read
                        // below, so the mapping sees the post-save key.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            (entry.Entity as Beltaro.Data.Entity).RefreshKeys();

                        if (this._controlKeyMapping && entitiesKeysList.ContainsKey(entry.Entity))
                        {
                            Type type = entry.Entity.GetType();
                            List<string> keyProperties = type.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            string newKeyValue = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!newKeyValue.IsNullOrEmpty())
                            {
                                // Example: an insert with pre-save key "-1" and saved key "42"
                                // gives TempValue "-1" and RealValue "42"; an update gives both
                                // "42"; a delete gives RealValue null.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = type.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : newKeyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)entitiesKeysList[entry.Entity] : newKeyValue,
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // The scope is null when the provider is SQLite, so there is nothing to
                    // complete.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException gets the caught message and the caught exception's inner
                // exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on every path, so the scope never outlives this Submit and the next
                // PersistChangeSet starts with a fresh one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run only when no exception was thrown, after the scope is disposed and whether
            // or not the change set has errors.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            return result;
        }

        /// <summary>
        /// Called from base.Submit; opens a Required, ReadCommitted TransactionScope unless the
        /// provider name is SQLite, then saves, leaving Complete and Dispose to Submit.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = (GetEDM().ProviderName == "SQLite") ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);
            bool result = this.InvokeSaveChanges();

            return result;
        }

        /// <summary>
        /// Created in PersistChangeSet and completed, disposed and reset to null in Submit.
        /// </summary>
        private TransactionScope transactionScope = null;
        #region Queries
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            // Empty arguments mean no filter, so the where clause becomes "true" and every row is
            // returned.
            return this.GetLookUpLcfOperacaoFinalidade(String.Empty, String.Empty, String.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property value is passed empty, so propertyName alone adds no filter; only the
            // serialized search filters.
            return this.GetLookUpLcfOperacaoFinalidade(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds a filtered query in three steps: deserialize or create the search, append an
        /// optional single-property condition, then turn the expressions into a where string with
        /// parameters.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search a new one is made for the table's EDM name; EntityName
            // is overwritten in both cases.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";
            // The value is deserialized only when both the property name and the serialized value
            // are non-empty.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                // An extra condition is joined to any existing expressions with "&&".
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" selects Like, anything else ==, e.g. "ABC%" gives Like
                // and 5 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && (propertyValue as string).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                // The expressions go through ReplaceFieldToFilterDataKey for the lookup type
                // before the where string is built.
                List<EntitySearch> _entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpLcfOperacaoFinalidade), true);
                // Fills where and parameters using "it" as the row alias.
                DbContextExtensions.GetEntityQueryExpression(_entitySearchs, ref where, parameters, "","it", 0);
            }

            // With no expressions the filter "true" keeps every row.
            if (where.IsNullOrEmpty())
                where = "true";

            IQueryable<LookUpLcfOperacaoFinalidade> result;
            // The filter and projection are only composed here; the query runs when the caller
            // enumerates it.
            result = (from entity in
                          DbContext.LCF_OPERACAO_FINALIDADE.Where(@where, parameters.ToArray())
                      select new LookUpLcfOperacaoFinalidade
                      {
                          DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
                          IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE
                      });
            return result;
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return this.GetLookUpLjvLoja(String.Empty, String.Empty, String.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // As with the other lookups, propertyName alone adds no filter because the value is
            // passed empty.
            return this.GetLookUpLjvLoja(propertyName, String.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            return this.GetLookUpMvdDocumentoTipo(String.Empty, String.Empty, String.Empty);
        }

        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpMvdDocumentoTipo(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Follows the same filter-building steps as the LCF_OPERACAO_FINALIDADE lookup, over
        /// MVD_DOCUMENTO_TIPO.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "MVD_DOCUMENTO_TIPO" };
            entitySearch.EntityName = "LookUpMvdDocumentoTipo";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && (propertyValue as string).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                List<EntitySearch> _entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpMvdDocumentoTipo), true);
                DbContextExtensions.GetEntityQueryExpression(_entitySearchs, ref where, parameters, "","it", 0);
            }

            if (where.IsNullOrEmpty())
                where = "true";

            IQueryable<LookUpMvdDocumentoTipo> result;
            // Projects description, id and abbreviation of each document type.
            result = (from entity in
                          DbContext.MVD_DOCUMENTO_TIPO.Where(@where, parameters.ToArray())
                      select new LookUpMvdDocumentoTipo
                      {
                          DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO,
                          IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO,
                          SiglaDocumentoTipo = entity.SIGLA_DOCUMENTO_TIPO
                      });
            return result;
        }

        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            return this.GetLookUpPrdTabelaPreco(String.Empty, String.Empty, String.Empty);
        }

        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdTabelaPreco(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Follows the same filter-building steps as the other lookups, over PRD_TABELA_PRECO.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_TABELA_PRECO" };
            entitySearch.EntityName = "LookUpPrdTabelaPreco";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && (propertyValue as string).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                List<EntitySearch> _entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpPrdTabelaPreco), true);
                DbContextExtensions.GetEntityQueryExpression(_entitySearchs, ref where, parameters, "","it", 0);
            }

            if (where.IsNullOrEmpty())
                where = "true";

            IQueryable<LookUpPrdTabelaPreco> result;
            // Projects code, description and id of each price table; ID_TAB_PRECO maps to
            // IdTabPreco.
            result = (from entity in
                          DbContext.PRD_TABELA_PRECO.Where(@where, parameters.ToArray())
                      select new LookUpPrdTabelaPreco
                      {
                          CodTabelaPreco = entity.COD_TABELA_PRECO,
                          DescTabelaPreco = entity.DESC_TABELA_PRECO,
                          IdTabPreco = entity.ID_TAB_PRECO
                      });
            return result;
        }
        #endregion
    }
    #endregion
}

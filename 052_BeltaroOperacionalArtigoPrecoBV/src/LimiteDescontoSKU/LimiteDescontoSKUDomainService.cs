/*
 * Exposes the PrdSkuLimiteDesconto entity as a WCF RIA domain service, with insert, update and
 * delete operations, read-only lookup queries over four related tables, and metadata and
 * client-resource helpers. Changes arrive as a ChangeSet, either through RIA or through
 * SaveEntities and SubmitData. Submit runs entity hooks, then lets the base class call the Insert,
 * Update and Delete methods and PersistChangeSet, which opens a transaction and saves the context.
 * After a successful save, inserted entities read back their keys, and temporary-to-real key pairs
 * can be recorded. All members share one lazily created data context, the IsSecure flag and the
 * key-mapping fields, so an instance carries state from one call to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Reflection;
using System.Collections;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Mapping;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Entity.Spatial;
using Excel;

namespace Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU
{
    // Implements application logic using the BeltaroOperacional context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCadastroTabelaPrecoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LimiteDescontoSKUDomainService : DomainService, IDataServiceContext
    {
        #region Context Control

        /// <summary>
        /// Set once by Initialize(DomainServiceContext), so later Initialize calls on the same
        /// instance do nothing.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Used only when the DbContext getter creates the context itself. A context passed to the
        /// constructor ignores it.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Once true, Authorize returns early for every later operation on this instance. Authorize
        /// sets it after the first successful check.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed both to the data context constructor and to the security helper lookups, so both
        /// see the same request headers.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Static, so one helper instance is shared by all service instances once it has been
        /// created.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;

        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // The null check runs on every access, so a failed creation is retried next time
                // instead of being cached.
                if (_securityHelper == null)
                {
                    try
                    {
                        // Any exception is swallowed and the field stays null. Callers such as
                        // CurrentIdBeltaro treat a null helper as id 0.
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
            // Reads the cached field only. Before anything has touched DbContext it returns false.
            get { return _hasGpeconControl; }
        }

        private BeltaroOperacional _dbContext;

        protected BeltaroOperacional DbContext
        {
            get
            {
                // The context is created on first access. Database, Initialize and the lookup
                // queries all reach it through this getter.
                if (_dbContext == null)
                {
                    // The command timeout is in seconds, so each command on this context may run
                    // for up to three minutes.
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // HasGpeconControl is computed only when this getter creates the context. With
                    // a context passed to the constructor it stays false. It requires a positive
                    // IdGpecon, and for multi-group users the IdGpecon must also differ from
                    // IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && (_dbContext.IdGpecon > 0);
                }
                // A context supplied to the constructor is returned as is, without the timeout or
                // the HasGpeconControl computation.
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            // Returns the full display name (name, version, culture, key) of the assembly that
            // defines the data context type.
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        public System.Data.Entity.Database Database
        {
            // Touching this property creates the context if it does not exist yet.
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Every constructor chains to the three-argument one. This one leaves the connection
        /// string empty and the headers null.
        /// </summary>
        public LimiteDescontoSKUDomainService()
            : this(string.Empty, null, null)
        {
        }

        public LimiteDescontoSKUDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LimiteDescontoSKUDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {
        }

        public LimiteDescontoSKUDomainService(BeltaroOperacional dataContext, System.Collections.Generic.Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {
        }

        /// <summary>
        /// A context passed here is owned by the service from then on: Dispose disposes it.
        /// </summary>
        public LimiteDescontoSKUDomainService(string connectionString, BeltaroOperacional dataContext, System.Collections.Generic.Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        #endregion

        #region Save Context

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit when _controlKeyMapping is set. SaveEntities returns this same list
        /// object, and its next call clears it.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving, so GetChangeSet reflects the most
        /// recent Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet during base.Submit. Completed and disposed back in Submit.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default, so callers get temp-to-real key pairs back.
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty mapping list, and nothing is initialized or
            // submitted.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();

            // Clearing here also empties any list a previous caller still holds, because that
            // caller got the same instance.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            // Submit reads _controlKeyMapping, so the flag must be set before this call.
            this.Submit(new ChangeSet(changeSetEntries));

            // Resetting the flag keeps RIA submits that follow on this instance from building key
            // mappings.
            _controlKeyMapping = false;
            return _keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            // Executes the query as a database COUNT through the provider.
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes the authorization context and proxy setting apply only on the first
            // call with a context.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Authorize checks this context together with ServiceContext to decide whether an
                // operation call came through RIA.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // If no context was ever created there is nothing to save. The method still
                // returns true.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Every save failure surfaces as a DomainException whose message is built from the
                // exception chain under a fixed prefix.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the context whether the service created it or received it from a
                // caller.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [Ignore()]
        public BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change to the shared context. SaveCustomChanges afterwards persists it
            // through InvokeSaveChanges.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // No security helper means no current id, reported as 0.
            if (SecurityHelper.IsNull()) return 0;
            // A null id from the helper is also mapped to 0, so callers cannot tell "no helper"
            // from "no id".
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            // Same fallback as CurrentIdBeltaro: a missing helper or a null id both give 0.
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            List<ChangeSetEntry> changeSet = new List<ChangeSetEntry>();
            // ChangeOperation is turned into DomainOperation by name, so both enums need a member
            // of the same name. A name with no match makes Enum.Parse throw.
            changeSet.Add(new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true });
            // With no context, the parameterless Initialize overload is used instead of the
            // guarded Initialize(DomainServiceContext).
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSet));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submit takes place.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changeSet = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are the list indexes, so entities in one call get ids 0 to n-1 in
                // input order.
                changeSet.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            // Any DomainException from authorization or saving propagates to the caller unchanged
            // in type.
            this.Submit(new ChangeSet(changeSet));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges or other code has applied to the context, outside
            // Submit and its transaction handling.
            this.InvokeSaveChanges();
        }




        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Only PrdSkuLimiteDesconto entries get the hook. Each one receives this service and
            // its own change operation.
            foreach (var e in changeSet.ChangeSetEntries.Where(e => e.Entity is PrdSkuLimiteDesconto))
            {
                ((PrdSkuLimiteDesconto)e.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(e.Entity));
            }
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var changeSetEntry in changeSet.ChangeSetEntries)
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

        public override bool Submit(ChangeSet changeSet)
        {
            bool ResultSubmit = false;
            try
            {
                // The adjusted set is both stored for GetChangeSet and used by every later step of
                // the submit.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                // Returning false here skips base.Submit, OnSavedChanges and SaveMedia. The
                // finally block still runs.
                if (!this.OnValidatingChanges(changeSet))
                    return false;

                Dictionary<object, object> dicPreMapping = new Dictionary<object, object>();

                // Pre-save keys are captured before base.Submit, because inserts may get new key
                // values while saving.
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keyProps = entry.Entity.GetType().GetKeyProperties();

                        // An entity with no key properties is keyed by its EntityUniqueKey
                        // property instead.
                        if (keyProps.Count == 0) keyProps.Add("EntityUniqueKey");
                        // Key values are joined with ":::". For example, keys 3 and 5 give
                        // "3:::5", and a single key 0 gives "0".
                        string newKey = string.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Dictionary.Add throws if the same entity object appears twice. That
                        // exception reaches the catch below and becomes a DomainException.
                        if (!newKey.IsNullOrEmpty())
                            dicPreMapping.Add(entry.Entity, newKey);
                    }
                }


                // Entity-level hooks run before the base Submit, so any changes they make to
                // PrdSkuLimiteDesconto are part of the save.
                OnSavingChanges(changeSet);
                // The base class calls the Insert, Update and Delete methods for each entry, then
                // PersistChangeSet, which creates transactionScope.
                ResultSubmit = base.Submit(changeSet);

                // With errors, no keys are refreshed, no mappings are recorded and the scope is
                // not completed, so disposal in finally rolls the transaction back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys so generated values are read back
                        // before the real key string is built.
                        if ((entry.Entity is Entity) && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // Only entities whose pre-save key was non-empty get a mapping.
                        if (_controlKeyMapping && dicPreMapping.ContainsKey(entry.Entity))
                        {
                            var etype = entry.Entity.GetType();
                            List<string> keyProps = etype.GetKeyProperties();

                            if (keyProps.Count == 0) keyProps.Add("EntityUniqueKey");
                            string realValue = string.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!realValue.IsNullOrEmpty())
                            {
                                // An insert whose temp key was "0" and that was saved as 42 maps
                                // Temp "0" to Real "42". A delete of key 7 maps Temp "7" to Real
                                // null. An update maps the key to itself.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = etype.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? dicPreMapping[entry.Entity].ToString() : realValue
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // The scope is completed only on an error-free submit. SQLite runs with no
                    // scope at all.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException carries the caught exception's message and its
                // InnerException, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposal always runs and clears the field, so the next PersistChangeSet starts
                // with a fresh scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // These run after the transaction ends, and also when the change set has errors, but
            // not when an exception was thrown.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            return ResultSubmit;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists, otherwise it starts one.
            // ReadCommitted applies when a new one is started.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);
            // Save failures throw a DomainException out of base.Submit into the catch in Submit.
            bool ret = InvokeSaveChanges();
            return ret;
        }

        #endregion

        #region LookUpTbcFilial
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // Empty property, value and search strings give the unfiltered query, because the
            // where clause falls back to "true".
            return GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A missing serialized search becomes an empty search bound to the TBC_FILIAL table.
            // EntityName is overwritten in both cases, so later steps see the lookup type name.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" };
            entitySearch.EntityName = "LookUpTbcFilial";
            // A filter value is read only when both a property name and a serialized value are
            // given.
            var filterValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;
            if (!filterValue.IsNullOrEmpty())
            {
                // A property filter is ANDed onto existing expressions with "&&". With no prior
                // expressions it stands alone.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string containing "%" is matched with Like, so "01%" matches codes starting
                // with "01". Any other value uses "==".
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (filterValue is string && filterValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, filterValue));
            }
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // Parent key filters are processed first, then fields are mapped to filter data
                // keys, expressions the metadata rejects are dropped, and a remote filter is
                // applied when a manager instance exists.
                List<EntitySearch> query = new ExcludeParentEntityDataKeyFilter(DbContext as DbContext).ProcessQueryString(new List<EntitySearch> { entitySearch });
                query = EntityFilterHelper.RemoveInvalidFilterExpressionsByMetadata(EntitySearch.ReplaceFieldToFilterDataKey(query, typeof(LookUpTbcFilial), true), typeof(LookUpTbcFilial));
                if (RemoteEntityFilterManager.Instance != null)
                    query = RemoteEntityFilterManager.Instance.GetRemoteEntityFilter(typeof(LookUpTbcFilial), query);
                // Builds a textual where clause and fills parameters with the matching
                // ObjectParameter values.
                DbContextExtensions.GetEntityQueryExpression(query, ref where, parameters);
            }
            // If every expression was removed or none was given, "true" selects all rows.
            if (where.IsNullOrEmpty()) where = "true";
            // The projection stays an IQueryable, so filtering and selection run in the database
            // when the caller enumerates.
            return DbContext.TBC_FILIAL.Where(@where, parameters.ToArray()).Select(entity => new LookUpTbcFilial
            {
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                CodigoFilial = entity.CODIGO_FILIAL,
                NomeFilial = entity.NOME_FILIAL
            });
        }
        #endregion

        #region LookUpPrdSkuProduto
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            // Same pattern as the branch lookup, over PRD_SKU_PRODUTO, projecting SKU id, code,
            // description and article id.
            return GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The fallback search is bound to PRD_SKU_PRODUTO, and the name is then forced to
            // LookUpPrdSkuProduto.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO" };
            entitySearch.EntityName = "LookUpPrdSkuProduto";
            var filterValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;
            if (!filterValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // As in the other lookups, a string containing "%" switches the operator from "=="
                // to Like.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (filterValue is string && filterValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, filterValue));
            }
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // Field names are mapped and validated against LookUpPrdSkuProduto, so filters
                // must use that type's property names.
                List<EntitySearch> query = new ExcludeParentEntityDataKeyFilter(DbContext as DbContext).ProcessQueryString(new List<EntitySearch> { entitySearch });
                query = EntityFilterHelper.RemoveInvalidFilterExpressionsByMetadata(EntitySearch.ReplaceFieldToFilterDataKey(query, typeof(LookUpPrdSkuProduto), true), typeof(LookUpPrdSkuProduto));
                if (RemoteEntityFilterManager.Instance != null)
                    query = RemoteEntityFilterManager.Instance.GetRemoteEntityFilter(typeof(LookUpPrdSkuProduto), query);
                DbContextExtensions.GetEntityQueryExpression(query, ref where, parameters);
            }
            // An empty where clause matches every SKU row.
            if (where.IsNullOrEmpty()) where = "true";
            return DbContext.PRD_SKU_PRODUTO.Where(@where, parameters.ToArray()).Select(entity => new LookUpPrdSkuProduto
            {
                IdSku = entity.ID_SKU,
                CodSku = entity.COD_SKU,
                DescSku = entity.DESC_SKU,
                IdArtigo = entity.ID_ARTIGO
            });
        }
        #endregion

        #region LookUpPrdTabelaPreco
        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            // Same pattern over PRD_TABELA_PRECO, projecting id, code, description and the
            // banner/network id.
            return GetLookUpPrdTabelaPreco(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpPrdTabelaPreco(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The fallback search is bound to PRD_TABELA_PRECO.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_TABELA_PRECO" };
            entitySearch.EntityName = "LookUpPrdTabelaPreco";
            var filterValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;
            if (!filterValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string containing "%" uses Like. Other values use "==".
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (filterValue is string && filterValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, filterValue));
            }
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // Filters are validated against LookUpPrdTabelaPreco metadata before the where
                // clause is built.
                List<EntitySearch> query = new ExcludeParentEntityDataKeyFilter(DbContext as DbContext).ProcessQueryString(new List<EntitySearch> { entitySearch });
                query = EntityFilterHelper.RemoveInvalidFilterExpressionsByMetadata(EntitySearch.ReplaceFieldToFilterDataKey(query, typeof(LookUpPrdTabelaPreco), true), typeof(LookUpPrdTabelaPreco));
                if (RemoteEntityFilterManager.Instance != null)
                    query = RemoteEntityFilterManager.Instance.GetRemoteEntityFilter(typeof(LookUpPrdTabelaPreco), query);
                DbContextExtensions.GetEntityQueryExpression(query, ref where, parameters);
            }
            // An empty where clause selects every price table.
            if (where.IsNullOrEmpty()) where = "true";
            return DbContext.PRD_TABELA_PRECO.Where(@where, parameters.ToArray()).Select(entity => new LookUpPrdTabelaPreco
            {
                IdTabPreco = entity.ID_TAB_PRECO,
                CodTabelaPreco = entity.COD_TABELA_PRECO,
                DescTabelaPreco = entity.DESC_TABELA_PRECO,
                IdBandeiraRede = entity.ID_BANDEIRA_REDE
            });
        }
        #endregion

        #region LookUpTbcGrupoEconomico
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // Same pattern over TBC_GRUPO_ECONOMICO, projecting the Gpecon id and its description.
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The fallback search is bound to TBC_GRUPO_ECONOMICO.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            var filterValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;
            if (!filterValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string containing "%" uses Like. Other values use "==".
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (filterValue is string && filterValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, filterValue));
            }
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // Filters are validated against LookUpTbcGrupoEconomico metadata before the where
                // clause is built.
                List<EntitySearch> query = new ExcludeParentEntityDataKeyFilter(DbContext as DbContext).ProcessQueryString(new List<EntitySearch> { entitySearch });
                query = EntityFilterHelper.RemoveInvalidFilterExpressionsByMetadata(EntitySearch.ReplaceFieldToFilterDataKey(query, typeof(LookUpTbcGrupoEconomico), true), typeof(LookUpTbcGrupoEconomico));
                if (RemoteEntityFilterManager.Instance != null)
                    query = RemoteEntityFilterManager.Instance.GetRemoteEntityFilter(typeof(LookUpTbcGrupoEconomico), query);
                DbContextExtensions.GetEntityQueryExpression(query, ref where, parameters);
            }
            // An empty where clause selects every economic group.
            if (where.IsNullOrEmpty()) where = "true";
            return DbContext.TBC_GRUPO_ECONOMICO.Where(@where, parameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico
            {
                IdGpecon = entity.ID_GPECON,
                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
            });
        }
        #endregion



        #region Get List â€” â€” â€” Auxiliar methods for get meta data as string

        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Goes through GetEDM, so the context is created if needed.
            return EntityFilterHelper.GetBmEntityProperties((DbContext)this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Retorna Declaracão de Entidades do modelo para visitantes (accesso offline)
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // The serialized result is an empty list for any entity name other than the fully
            // qualified PrdSkuLimiteDesconto.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> metadataObject = new List<BeltaroEntityReferenceInfo>();

            // Metadata is returned only for PrdSkuLimiteDesconto. Any other name yields an empty list.
            if (entityName.InList("Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU.PrdSkuLimiteDesconto"))
            {
                metadataObject.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PrdSkuLimiteDesconto",
                    NameSpace = "Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PrdSkuLimiteDesconto",
                    ClearMethodName = "ClearPrdSkuLimiteDesconto",
                    QueryMethodName = "GetPagedPrdSkuLimiteDesconto",
                    CountingMethodName = "GetPrdSkuLimiteDescontoCounting",
                    EdmEntityName = System.Type.GetType("Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU.PrdSkuLimiteDesconto").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(PrdSkuLimiteDesconto).GetFunctionalPoints(false, forceAll),

                });
            }
            return metadataObject;
        }

        /// <summary>
        /// Retorna lista de arquivos de classe para pasta domain
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Each branch returns a pair: a client file name and the text of an embedded resource
            // read from this assembly.
            if (erp)
            {
                return new string[] { "OperacionalArtigoPreco_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalArtigoPreco_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Retorna lista de arquivos de classe para pasta services
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same name-and-content pair as GetClientDomains, choosing between the ERP and the
            // mobile service resource.
            if (erp)
            {
                return new string[] { "OperacionalArtigoPreco_CadastroTabelaPrecoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.CadastroTabelaPrecoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalArtigoPreco_cadastroTabelaPrecoService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.cadastroTabelaPrecoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Retorna lista de arquivos de classe para pasta ccfactories
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, whatever the entity name.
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
        /// Retorna lista de arquivos adicionais de classe para pasta ccfactories
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches return an empty array, whatever the entity name.
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }
        #endregion

        #region Empty Method â€” â€” â€” For initialize and avoid casting problem on entity inclusion on groups (FAE)

        

        #endregion

        [Ignore]
        public IEnumerable<PrdSkuLimiteDesconto> ClearPrdSkuLimiteDesconto()
        {
            // Returns a single-element list holding one new instance built with the false
            // argument.
            return new List<PrdSkuLimiteDesconto> { new PrdSkuLimiteDesconto(false) };
        }

        [Ignore]
        public IQueryable<PrdSkuLimiteDesconto> GetPrdSkuLimiteDesconto()
        {
            // Passes null as the serialized search.
            return GetPrdSkuLimiteDescontoByEntitySearch(null);
        }

        [Ignore]
        public IQueryable<PrdSkuLimiteDesconto> GetPrdSkuLimiteDescontoNoAssociations()
        {
            // Passes null as the serialized search to the variant without associations.
            return GetPrdSkuLimiteDescontoByEntitySearchNoAssociations(null);
        }

        [Ignore]
        public PrdSkuLimiteDesconto GetPrdSkuLimiteDescontoByKey(int key)
        {
            // Builds one search of the form IdPrdSkuLimiteDesconto == key. For key 42 the value
            // expression holds 42.
            var search = new EntitySearch("PrdSkuLimiteDesconto");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPrdSkuLimiteDesconto"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, key));
            // The search is serialized as a one-element list. FirstOrDefault returns null when no
            // row has that key.
            return GetPrdSkuLimiteDescontoByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search })).FirstOrDefault();
        }

        /// <summary>Filters the callers may not apply: the columns whose filtering the database metadata disables.</summary>
        private List<String> GetExcludedFilters()
        {
            // Each disabled column adds two entries, one by property name and one by column name.
            // For example, column VALOR with property Valor gives "PrdSkuLimiteDesconto|Valor" and
            // "PrdSkuLimiteDesconto|VALOR".
            var excluded = new List<String>();
            foreach (var column in GetEDM().GetFilteringDisabledList("PRD_SKU_LIMITE_DESCONTO"))
            {
                var p = typeof(PrdSkuLimiteDesconto).GetFunctionalPoints(false, true).FirstOrDefault(f => f.FilterDataKey == column);
                // Columns that match no functional point's FilterDataKey are skipped and add
                // nothing.
                if (p != null) { excluded.Add("PrdSkuLimiteDesconto|" + p.Name); excluded.Add("PrdSkuLimiteDesconto|" + column); }
            }
            return excluded;
        }

        [Update()]
        [PrdSkuLimiteDescontoUpdateCustomAuthorizationAuto()]
        public void UpdatePrdSkuLimiteDesconto(PrdSkuLimiteDesconto entity)
        {
            // Checks authorization before the entity is applied to the context. A denial throws
            // and nothing is applied.
            Authorize(new PrdSkuLimiteDescontoUpdateCustomAuthorizationAutoAttribute().Authorize(this), "UpdatePrdSkuLimiteDesconto");
            // No original entity is supplied, so the update is applied from the entity's current
            // values alone.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        [PrdSkuLimiteDescontoInsertCustomAuthorizationAuto()]
        public void InsertPrdSkuLimiteDesconto(PrdSkuLimiteDesconto entity)
        {
            // The same check as for updates, using the insert attribute.
            Authorize(new PrdSkuLimiteDescontoInsertCustomAuthorizationAutoAttribute().Authorize(this), "InsertPrdSkuLimiteDesconto");
            // The new entity is applied to the shared context. Its generated key is read back
            // after saving in Submit.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        [PrdSkuLimiteDescontoDeleteCustomAuthorizationAuto()]
        public void DeletePrdSkuLimiteDesconto(PrdSkuLimiteDesconto entity)
        {
            // The same check as for updates, using the delete attribute.
            Authorize(new PrdSkuLimiteDescontoDeleteCustomAuthorizationAutoAttribute().Authorize(this), "DeletePrdSkuLimiteDesconto");
            // The deletion is applied to the shared context and is saved when PersistChangeSet
            // runs.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        // The explicit check runs for direct calls (SubmitData); a RIA call of the operation was already checked by the attribute.
        private void Authorize(AuthorizationResult result, string operation)
        {
            // The explicit check is skipped when the instance is already marked secure, or when
            // the current RIA operation has this exact name.
            if (this.IsSecure || (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == operation)) return;
            // A result other than Allowed throws a DomainException carrying the result's error
            // message.
            if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            // After one successful check the instance skips all later checks, whatever the
            // operation.
            this.IsSecure = true;
        }


    }
}

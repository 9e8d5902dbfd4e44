/*
 * Serves purchase-suggestion data to clients through a domain service over the BeltaroOperacional
 * entity context: it submits change sets of entities and answers lookup queries built from
 * serialized searches. The context is created lazily from the connection string and headers unless
 * one is passed in, and this service disposes it. A save runs through Submit, which first trims
 * the change set in AdjustHierarchyForSaving and, when key mapping is on, records each entity's
 * key string. It then calls base.Submit, whose PersistChangeSet opens the transaction scope and
 * saves the context; Submit later completes and disposes that scope. Lookups turn an EntitySearch
 * into a dynamic Where string and project rows into lookup types.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Operacional.ArtigoPreco.BV;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
    
namespace Beltaro.Operacional.Compra.BV.SugestaoCompras
{
    // Implements application logic using the BeltaroOperacional context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewSugestaoComprasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class SugestaoComprasDomainService : DomainService, IDataServiceContext
    {
        #region Internal Variables
        private bool _isInitialized;
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service once the
        /// getter succeeds.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        #endregion
        
        #region Properties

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
                        // Any exception from GetInstance is swallowed and the field stays null, so
                        // the next read tries again; CurrentIdBeltaro and CurrentIdGpEcon then
                        // fall back to id 0.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }
        
        private bool _hasGpeconControl;
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        #endregion

        #region Context

        private BeltaroOperacional _dbContext;
        
        /// <summary>
        /// Sets the created provider as the current instance. 
        /// </summary> 
        protected BeltaroOperacional DbContext
        {
            get
            {
                // Reads the field rather than the property, so a context handed to the constructor
                // is used as it is.
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    (_dbContext as IObjectContextAdapter).ObjectContext.CommandTimeout = 180;
                    // The timeout and the Gpecon flag are set only on a context created here, not
                    // on one passed to the constructor. HasGpeconControl stays false until
                    // DbContext is first read. The flag needs IdGpecon above zero and either a
                    // single-Gpecon user or an IdGpecon that differs from IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return this._dbContext;
            }
        }
        
        /// <summary>
        /// Gets the name of the model assembly.
        /// </summary>
        /// <returns></returns>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        public System.Data.Entity.Database Database
        {
            get { return this.DbContext.Database; }
        }
        
        /// <summary>
        /// Passes an empty connection string, no context and no headers; the context is built from
        /// these on first use of DbContext.
        /// </summary>
        public SugestaoComprasDomainService()
            : this(string.Empty, null, null) { 
        }

        public SugestaoComprasDomainService(string connectionString)
            : this(connectionString, null, null) { 
        }

        public SugestaoComprasDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers) {
        }

        /// <summary>
        /// The supplied context becomes the service's own, so Dispose on this service also disposes
        /// it.
        /// </summary>
        public SugestaoComprasDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {
        }

        #endregion

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// True only while SaveEntities is calling Submit with key mapping requested; Submit reads
        /// it to decide whether to collect keys.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// SaveEntities returns this same list instance and clears it on its next call, so a caller
        /// that keeps the list sees it emptied by the following save.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        #region Constructor
        public SugestaoComprasDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            this._dbContext = dataContext;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default.
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty entry list returns null rather than an empty list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Runs the count directly against the query.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes repeated calls no-ops, which is why SubmitData can call Initialize
            // before every submit.
            if (!_isInitialized)
            {
                base.Initialize(context);
                AuthorizationContext = this.CreateAuthorizationContext();
                (DbContext as IObjectContextAdapter).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        #endregion
        /// <summary>
        /// Set by Submit to the change set after AdjustHierarchyForSaving, so GetChangeSet returns
        /// the trimmed set, not the one passed in.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        #region Trasaction
        
        /// <summary>
        /// Created in PersistChangeSet during base.Submit, then completed and disposed by Submit;
        /// it is null for SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;

        #region Methods to save entities
       
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Uses the field, so if no context was ever created nothing is saved and the
                // method still returns true.
                if (_dbContext != null) this._dbContext.SaveChanges();
            }
            catch (Exception exception)
            {
                // Any save failure is rethrown as a DomainException carrying the full message
                // chain, prefixed with "Fail by saving data:".
                throw new DomainException(exception.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }
        #endregion
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the context whether it was created here or supplied by the caller.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);

        }

        #endregion

        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Records the change on the context directly, outside the ChangeSet pipeline; nothing
            // is written until SaveCustomChanges or a later Submit saves the context.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        #region SecurityProperties

        private int CurrentIdBeltaro(string connection)
        {
            // Yields 0 when the helper could not be resolved or when it returns no id for this
            // connection and headers.
            return SecurityHelper.IsNull() ? 0 : (SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0);
        }

        private int CurrentIdGpEcon()
        {
            return SecurityHelper.IsNull() ? 0 : (SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is converted to DomainOperation by name, so a name missing from
            // DomainOperation makes Enum.Parse throw; HasMemberChanges marks the single entry, id
            // 0, as carrying member changes.
            ChangeSetEntry[] entries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            // A null context uses the parameterless Initialize; either way initialization happens
            // before Submit.
            if (context == null) this.Initialize();
            else this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing the service.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            // Each entry's id is its index in the list, so the third change gets id 2; operations
            // are converted by name as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(
                    i,
                    entityChanges[i].Entity,
                    entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null) this.Initialize();
            else this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }
        #endregion

        #region SaveMethods

        [Ignore]
        public void SaveCustomChanges()
        {
            // The boolean result is dropped; a failed save surfaces as the DomainException thrown
            // by InvokeSaveChanges.
            this.InvokeSaveChanges();
        }

        #endregion

        /// <summary>
        /// Hooks called by Submit and PersistChangeSet at fixed points; if OnValidatingChanges
        /// returns false, Submit returns false before anything is saved.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) { return true; }
        private void OnSavingChanges(ChangeSet changeSet) { }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
            {
            }
        }

        private void OnSavedChanges(ChangeSet changeSet) { }
        private void OnTransactingChanges(ChangeSet changeSet) { }
        private void OnTransactedChanges(ChangeSet changeSet) { }


        /// <summary>
        /// Gives StkLojaSortimentoSku entries a chance to rework the change set and drops
        /// unassociated SkuFiltro operations; a new ChangeSet is built only when something was
        /// adjusted.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            #region StkLojaSortimentoSku

            bool hasAdjust = false;

            // The exact type-name test excludes subclasses, and only entries with neither current
            // nor original associations are taken.
            var stkLojaSortimentoSkus = changeSet.ChangeSetEntries.Where(e => e.Entity is StkLojaSortimentoSku && e.Entity.GetType().Name == "StkLojaSortimentoSku" && e.Associations == null && e.OriginalAssociations == null).ToList();
            // Each entity's own AdjustHierarchyForSaving may change entries in the shared change
            // set; any true result marks the set for rebuilding.
            foreach (var sortimentoSku in stkLojaSortimentoSkus)
                if (((StkLojaSortimentoSku)sortimentoSku.Entity).AdjustHierarchyForSaving(sortimentoSku, changeSet))
                    if (!hasAdjust) hasAdjust = true;

            // Unassociated SkuFiltro entries with an operation are switched to None, so they are
            // removed from the set below and never persisted.
            var skuFiltros = changeSet.ChangeSetEntries.Where(e => e.Entity is SkuFiltro && e.Entity.GetType().Name == "SkuFiltro" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var filtro in skuFiltros)
            {
                filtro.Operation = DomainOperation.None;
                if (!hasAdjust) hasAdjust = true;
            }

            // Rebuilds the set without entries whose operation is None; for example three entries
            // including one such SkuFiltro become a set of two.
            if (hasAdjust) changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));


            #endregion

            return changeSet;
        }
        
        public override bool Submit(ChangeSet changeSet)
        {
            bool hasSavedChanges = false;

            try
            {
                // The adjusted set replaces the argument for the rest of Submit, including the
                // after-save hooks.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet)) return false;

                Dictionary<object, string> keyMappingTemp = new Dictionary<object, string>();
                // Captures each entity's key string before saving, so inserted entities can later
                // be reported with both their pre-save and saved keys.
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                        // Key values are joined with ":::", so key properties with values -1 and 2
                        // give "-1:::2"; types without key properties use EntityUniqueKey.
                        string keyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        // The dictionary is keyed by the entity object, so the same entity
                        // appearing twice makes Add throw, which is rethrown below as a
                        // DomainException.
                        if (!keyValue.IsNullOrEmpty()) keyMappingTemp.Add(entry.Entity, keyValue);
                    }
                }

                this.OnSavingChanges(changeSet);

                // The DomainService pipeline calls the PersistChangeSet override, which opens the
                // transaction scope and saves the context.
                hasSavedChanges = base.Submit(changeSet);

                if (!changeSet.HasError)
                {

                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys so the values produced by the save
                        // are read before the mapping below.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            (entry.Entity as Beltaro.Data.Entity).RefreshKeys();

                        if (_controlKeyMapping && keyMappingTemp.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();

                            List<string> keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");

                            string keyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!keyValue.IsNullOrEmpty())
                            {
                                // For an insert saved from -1 to 57, TempValue is "-1" and
                                // RealValue "57"; a delete gives RealValue null, and an update
                                // keeps the current key in both.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? keyMappingTemp[entry.Entity] : keyValue
                                });
                            }
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // The scope is completed only when the change set has no errors; disposing it
                    // in finally without Complete rolls the transaction back.
                    if (!this.transactionScope.IsNull()) this.transactionScope.Complete();
                }
            }
            catch (Exception exception)
            {
                // The new exception keeps the message and the caught exception's InnerException,
                // not the caught exception itself.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Runs on every path, so the scope never outlives one Submit and the next
                // PersistChangeSet starts with a fresh one.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // The after-save hooks run only when no exception was thrown, including when the
            // change set reported errors.
            this.OnSavedChanges(changeSet);
            //executa os processos de midia
            this.SaveMedia(changeSet);
            return hasSavedChanges;
        }
        #region Trasaction

        protected override bool PersistChangeSet()
        {
            // For any provider other than SQLite a ReadCommitted scope joins or opens an ambient
            // transaction; it stays open after this method returns until Submit completes or
            // disposes it.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            // The save runs inside that scope, so it is committed only when Submit calls Complete.
            bool saveChanges = this.InvokeSaveChanges();

            return saveChanges;
        }

        #endregion


        #region TBC_FILIAL Lookups

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // Empty property name, value and search mean no filter, so every TBC_FILIAL row is
            // returned.
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            #region Create the search to be sent to the assembly responsible for data access
            // Without a serialized search, a new search on the TBC_FILIAL entity with no
            // expressions is used.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty())
                ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
                : new EntitySearch()
                {
                    EdmEntityName = "TBC_FILIAL",
                };

            // The entity name is set to the lookup type even on a deserialized search, so the
            // field mapping below applies to LookUpTbcFilial.
            entitySearch.EntityName = "LookUpTbcFilial";

            // A property filter is added only when both the name and the serialized value are
            // given.
            var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // A search that already has expressions gets an "&&" condition first, so the new
                // filter narrows it rather than replacing it.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" is matched with Like, so "MATRIZ%" becomes a
                // pattern match; any other value is compared with "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string queryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                // Lookup field names are mapped to their data keys before the expressions are
                // turned into a query string and parameters.
                var filteredExpressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcFilial), true);
                DbContextExtensions.GetEntityQueryExpression(filteredExpressions, ref queryExpression, parameters);
            }

            // With no expressions the string "true" is used, so the Where clause keeps all rows.
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            #endregion

            // Projects each row into the lookup, taking IdGpecon through the economic-group
            // navigation property.
            IQueryable<LookUpTbcFilial> result = DbContext.TBC_FILIAL.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpTbcFilial
            {
                CodigoFilial = entity.CODIGO_FILIAL,
                NomeFilial = entity.NOME_FILIAL,
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                Inativo = entity.INATIVO,
                IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON

            });

            // When the requested property is IdGpecon, the other fields are blanked and Distinct
            // leaves one row per group, so five branches in two groups give two rows.
            if ("IdGpecon".InList(propertyName))
            {
                result = result
                .Select(r => new LookUpTbcFilial 
                { 
                    CodigoFilial = "",
                    NomeFilial = "",
                    IdFilialPfj = 0,
                    Inativo = false,
                    IdGpecon = r.IdGpecon

                }).Distinct();
            }
            return result;
        }
        #endregion

        #region PRD_SKU_PRODUTO Lookups

        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            // Delegates with empty arguments so no property filter or serialized search is
            // applied.
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes the serialized search with no property value, so only the search's own
            // expressions filter the result.
            return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        #endregion

    }

}

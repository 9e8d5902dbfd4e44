/*
 * Serves StkRomaneioAjusteItem data through a RIA domain service built on a BeltaroOperacional
 * context that is created on first use. The service also answers lookup queries over
 * PRD_SKU_PRODUTO, TBC_GRUPO_ECONOMICO and LJV_LOJA, metadata and client resource strings, cached
 * entity searches, and filters on computed item fields. Writes enter through Submit, SubmitData or
 * SaveEntities, and each one ends in a ChangeSet passed to Submit, whose base call runs
 * PersistChangeSet. PersistChangeSet opens a TransactionScope kept in a field. Submit completes
 * that scope only after inserted keys are refreshed and, when requested, old and new keys are
 * recorded in _keyMappings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Reflection;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Documento.BM;
using Beltaro.Data;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.EntityClient;
using System.ComponentModel.Composition;
using System.Data.SqlClient;
using System.ComponentModel.Composition.Hosting;

namespace Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaSKUInventariadoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaSKUInventariadoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Set once Initialize(context) has run its body. Later calls, such as those from
        /// SubmitData on the same instance, then leave the authorization context and the proxy
        /// setting unchanged.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the BeltaroOperacional constructor when the context is built lazily. The
        /// parameterless and header-only constructors leave it as an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so it is shared by every instance of the service. It is filled by the first
        /// successful lookup in the SecurityHelper getter.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Computed only inside the DbContext getter, at the moment that getter builds the context.
        /// It stays false if the context came from a constructor.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Either supplied through a constructor or built on first access to DbContext. It is
        /// disposed in Dispose in both cases.
        /// </summary>
        private BeltaroOperacional _dbContext;
        /// <summary>
        /// Once true, the Insert, Update and Delete operations skip their own authorization check
        /// for the rest of this instance's life.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Forwarded to the context constructor and to both security helper calls. It is null when
        /// a constructor without headers was used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        static private ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    // Any exception from the lookup is swallowed and the field stays null, so the
                    // next access tries again. CurrentIdBeltaro and CurrentIdGpEcon treat a null
                    // helper as absent and return 0.
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Reads the flag without touching DbContext, so it reports false until the DbContext
        /// getter has created the context itself.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        protected BeltaroOperacional DbContext
        {
            get
            {
                // Runs at most once per instance. When a context was passed to a constructor this
                // block never runs, so neither the timeout nor the flag below is set for that
                // context.
                if (_dbContext == null)
                {
                    // Builds the context from the stored connection string and headers. It then
                    // sets a 180-second command timeout on the underlying ObjectContext.
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // True only when IdGpecon is positive and either IsUserMultiGpecon is false or
                    // IdGpecon differs from IdBeltaro. Example: multi user, IdGpecon 5 and
                    // IdBeltaro 5 gives false; with IdBeltaro 3 it gives true; IdGpecon 0 gives
                    // false in every case.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading Database creates the context if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get { return DbContext.Database; }
        }


        /// <summary>
        /// Every constructor chains into the three-argument one. This one leaves the connection
        /// string empty and both the context and the headers null.
        /// </summary>
        public ConsultaSKUInventariadoDomainService() : this("", null, null)
        {
        }

        public ConsultaSKUInventariadoDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public ConsultaSKUInventariadoDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// The given context becomes _dbContext and is disposed together with this service, so the
        /// caller should not use it after disposing the service.
        /// </summary>
        public ConsultaSKUInventariadoDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        // meta conditions vars
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];
        /// <summary>
        /// Read by Submit. SaveEntities turns it on only around its own Submit call and resets it
        /// afterwards.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit when key mapping is on, and returned by SaveEntities. The same list
        /// instance is cleared and refilled on each SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        // change set vars
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet while base.Submit runs, then completed and disposed by
        /// Submit. This makes the transaction also cover the key refresh that follows the save.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Only stores the arguments; no context is created here.
        /// </summary>
        public ConsultaSKUInventariadoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }


        #region DataServiceContext

        /// <summary>
        /// Saves with key mapping on, so the result holds the old and new key for each entity whose
        /// key was non-empty before saving.
        /// </summary>
        [Ignore]
        public System.Collections.Generic.List<DataKeyMapping> SaveEntities(System.Collections.Generic.List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public System.Collections.Generic.List<DataKeyMapping> SaveEntities(System.Collections.Generic.List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // submitted or initialized.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            // Cleared first because the returned list is the instance field itself, so mappings
            // from an earlier call are dropped.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            // Submit rethrows any failure as a DomainException. On that path the flag reset below
            // is not reached and the exception goes to the caller.
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Counts by executing the query's own Count, so a database-backed query is counted by its
        /// provider.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // The guard keeps repeated calls from re-running base initialization or replacing the
            // authorization context.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Creates the authorization context, then reads DbContext, which builds the
                // context if needed. It then turns off proxy creation so entities are materialized
                // as their declared types.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        #endregion

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set last stored by Submit, after AdjustHierarchyForSaving has run
            // on it; it is null before any Submit.
            return this.currentChangeSet;
        }

        #region CRM SAVE HELPER METHODS


        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Saves only a context that already exists and does not force one into being; with
                // no context the method simply returns true.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Every save failure is rethrown as a DomainException. Its message comes from
                // GetCompleteMessage with the given prefix, and the caught exception is not
                // attached as inner exception.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }            

            return true;
        }

        #endregion

        #region Dispose Manager

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the context whether this service built it or received it through a
                // constructor.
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
            // Same as reading DbContext: the first call creates the context.
            return DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Passes the changed and original entities and the operation to ApplyChanges on
            // DbContext. This method itself calls no SaveChanges; SaveCustomChanges does that.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the helper could not be obtained, or when it returns null for this
            // connection and these headers.
            if (SecurityHelper.IsNull())
                return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            // Same fallback to 0 as CurrentIdBeltaro, but the helper call takes only the headers.
            if (SecurityHelper.IsNull())
                return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps the single change in a ChangeSetEntry with id 0 and HasMemberChanges set. The
            // ChangeOperation is turned into a DomainOperation by member name through Enum.Parse,
            // so a name missing from DomainOperation throws ArgumentException.
            ChangeSetEntry[] changeSetEntry = new ChangeSetEntry[]
                {
                    new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()) )
                    {
                        HasMemberChanges = true
                    }
                };

            // With no context the parameterless Initialize is used. Otherwise Initialize(context)
            // is called, which runs its body only once per instance.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            // _controlKeyMapping is false here unless a SaveEntities call is in progress, so no
            // key mappings are collected for this submit.
            this.Submit(new ChangeSet(changeSetEntry));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list submits nothing and skips initialization.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            // Each entry's id is its index in the list, e.g. three changes get ids 0, 1 and 2.
            // Operations are mapped by name through Enum.Parse as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(
                    new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()) )
                    {
                        HasMemberChanges = true
                    }
                );
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves pending context changes, such as those made by AddCustomChanges. This happens
            // outside Submit, without the TransactionScope that PersistChangeSet opens.
            InvokeSaveChanges();
        }

        #region base by save changes

        /// <summary>
        /// Accepts every change set. A false result would make Submit return false before any key
        /// capture or save.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called by Submit after old keys are captured and just before base.Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        	foreach (var entry in changeSet.ChangeSetEntries)
            {
			}
		}

        /// <summary>
        /// Runs after the transaction scope has been disposed, only when Submit did not throw, even
        /// if the change set has errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs inside PersistChangeSet after the scope is opened and before SaveChanges.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs after key refresh and mapping but before the scope is completed, and only when the
        /// change set has no errors.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Returns the change set unchanged; Submit stores whatever comes back as currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Runs the whole save. It captures old keys, runs the framework submit, which saves
        /// through PersistChangeSet inside a transaction, refreshes inserted keys and records
        /// mappings, then completes the transaction. Returns the base result.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool dbSaveChanges = false;

            try
            {
                // Stored before validation, so GetChangeSet reflects this change set even if the
                // submit fails later.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                
                if (!OnValidatingChanges(changeSet))
                    return false;

                Dictionary<object, object> myTmpKeysSaved = new Dictionary<object, object>();

                // With key mapping on, each entity's key before saving is recorded. This lets
                // inserted entities later report the temporary key they arrived with.
                if (this._controlKeyMapping)
                {
                    // guarda as chaves antigas das entidades
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Key property names come from GetKeyProperties; a type with none uses the
                        // EntityUniqueKey property instead.
                        System.Collections.Generic.List<string> keyList = entry.Entity.GetType().GetKeyProperties();
                        if (keyList.Count == 0) keyList.Add("EntityUniqueKey");

                        // Key values are joined with ':::' in key order, e.g. a composite key 3
                        // and 7 becomes '3:::7'. A single null or empty key value yields an empty
                        // string.
                        string entityKey = string.Join(":::", keyList.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Entities with an empty key are not recorded. The same entity object
                        // appearing twice would make Add throw, and the catch below turns that
                        // into a DomainException.
                        if (!entityKey.IsNullOrEmpty())
                            myTmpKeysSaved.Add(entry.Entity, entityKey);
                    }
                }

                OnSavingChanges(changeSet);

                // base.Submit authorizes, validates and executes the Insert, Update and Delete
                // operations, then calls PersistChangeSet, which opens transactionScope and saves
                // the context.
                dbSaveChanges = base.Submit(changeSet);

                // When the change set has errors, no keys are refreshed, no mappings are added and
                // the scope is not completed. The finally block then disposes it uncommitted,
                // which rolls the transaction back.
                if (!changeSet.HasError)
                {
                    // refresca as chaves novas das entidades que foram inseridas e 
                    // guarda as chaves antigas e novas na lista de mapping de chaves
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Only inserted entities have their keys refreshed, so store-generated
                        // keys are read back before the mappings below are built.
                        if(entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            (entry.Entity as Entity).RefreshKeys();

                        if (this._controlKeyMapping)
                        {
                            // Entities whose key was empty before saving were never recorded and
                            // get no mapping.
                            if (myTmpKeysSaved.ContainsKey(entry.Entity))
                            {
                                System.Type myEntityType = entry.Entity.GetType();
                                System.Collections.Generic.List<string> keyList = myEntityType.GetKeyProperties();
                                if (keyList.Count == 0) keyList.Add("EntityUniqueKey");

                                // Recomputed after the refresh, so for inserts this is the key the
                                // store assigned.
                                string entityKey = string.Join(":::", keyList.Select(p => entry.Entity.GetPropertyValue(p)));
                                if (!entityKey.IsNullOrEmpty())
                                {
                                    // Example: an insert sent with key '-1' and saved as 42 gives
                                    // TempValue '-1' and RealValue '42'. An update gets the
                                    // current key in both fields; a delete gets a null RealValue
                                    // and the current key as TempValue.
                                    this._keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = myEntityType.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityKey,
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)myTmpKeysSaved[entry.Entity] : entityKey
                                    });
                                }
                            }
                        }

                    }
                    OnTransactedChanges(changeSet);

                    // Completes the transaction only after the whole loop has succeeded. With
                    // SQLite the scope is null and there is nothing to complete.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including ones from PersistChangeSet, is rethrown as a
                // DomainException. It carries the caught message and the caught exception's inner
                // exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposes the scope on every path and clears the field, so a later Submit on this
                // instance starts without a leftover scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when nothing threw, which includes the case where the change set has
            // errors.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return dbSaveChanges;
        }

        /// <summary>
        /// Called by base.Submit once the operations have applied their changes to the context. It
        /// leaves the scope open because Submit still refreshes keys inside it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // A SQLite provider gets no TransactionScope. Any other provider gets a Required scope
            // with ReadCommitted isolation, which joins an ambient transaction or starts a new
            // one. GetEDM creates the context if needed.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new System.Transactions.TransactionOptions()
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });

            OnTransactingChanges(ChangeSet);

            // InvokeSaveChanges either returns true or throws, so a returned result is always
            // true.
            bool result = InvokeSaveChanges();

            return result;
        }

        #endregion

        #region Extras

        /// <summary>
        /// Passes empty strings for the property name, value and search.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds a filtered, projected query over PRD_SKU_PRODUTO from an optional serialized
        /// EntitySearch plus an optional single-property filter. The query is returned without
        /// being executed.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Deserializes the given search, or starts a new one aimed at PRD_SKU_PRODUTO when
            // none is given. EntityName is then set to the lookup type on either path.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? entitySearch = serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO" };
            entitySearch.EntityName = "LookUpPrdSkuProduto";

            // The extra property filter applies only when both the property name and its
            // serialized value are non-empty.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : serializedPropertyValue.StringToObject<object>();

            if (!propertyValue.IsNullOrEmpty())
            {
                // An existing search is joined to the new condition with '&&', so the property
                // filter narrows the search rather than widening it.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing '%' is matched with Like, and any other value with ==.
                // Example: CodSku with 'AB%' adds Field CodSku, Operator Like, Value 'AB%'.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entidadesBusca = new List<EntitySearch>();
                entidadesBusca.Add(entitySearch);

                // ReplaceFieldToFilterDataKey maps the search fields for the lookup type.
                // GetEntityQueryExpression then fills the where text through the ref argument and
                // the parameter list through the list.
                List<EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entidadesBusca, typeof(LookUpPrdSkuProduto));
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref where,parameters);
            }

            // With no conditions the predicate 'true' is used, so every row is returned.
            if (where.IsNullOrEmpty())
                where = "true";

            // Projects each row into the lookup type, reading IdArtigo through the PRD_ARTIGO
            // navigation.
            IQueryable<LookUpPrdSkuProduto> query = DbContext.PRD_SKU_PRODUTO.Where(where, parameters.ToArray()).Select(entity => new LookUpPrdSkuProduto()
            {
                CodSku = entity.COD_SKU,
                DescSku = entity.DESC_SKU,
                IdSku = entity.ID_SKU,
                IdArtigo = entity.PRD_ARTIGO.ID_ARTIGO,
            });
            
			// A lookup for IdArtigo collapses the rows to one per distinct IdArtigo, with the
			// other fields blanked. Example: three SKUs of the same artigo become one row.
			if (new string[]{ "IdArtigo" }.InList(propertyName))
            {
				query = query.Select(r => new LookUpPrdSkuProduto() { CodSku = "", DescSku = "", IdSku = 0, IdArtigo = r.IdArtigo }).Distinct();
            }

            return query;
        }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as GetLookUpPrdSkuProduto, applied to TBC_GRUPO_ECONOMICO and without a
        /// distinct step.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? entitySearch = serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";

            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : serializedPropertyValue.StringToObject<object>();

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entidadesBusca = new List<EntitySearch>();
                entidadesBusca.Add(entitySearch);

                List<EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entidadesBusca, typeof(LookUpTbcGrupoEconomico));
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref where,parameters);
            }

            if (where.IsNullOrEmpty())
                where = "true";

            IQueryable<LookUpTbcGrupoEconomico> query = DbContext.TBC_GRUPO_ECONOMICO.Where(where, parameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico()
            {
                IdGpecon = entity.ID_GPECON,
                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
            });

            

            // The query is passed by ref to
            // StkRomaneioAjusteItem.OnLookingUpLookUpTbcGrupoEconomico together with the property
            // name and the search. That method can replace the query before it is returned.
            StkRomaneioAjusteItem.OnLookingUpLookUpTbcGrupoEconomico(ref query, propertyName, entitySearch);

            return query;
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as the other lookups, applied to LJV_LOJA, reading the group fields through
        /// the TBC_GRUPO_ECONOMICO navigation.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? entitySearch = serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            entitySearch.EntityName = "LookUpLjvLoja";

            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : serializedPropertyValue.StringToObject<object>();

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entidadesBusca = new List<EntitySearch>();
                entidadesBusca.Add(entitySearch);

                List<EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entidadesBusca, typeof(LookUpLjvLoja));
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref where,parameters);
            }

            if (where.IsNullOrEmpty())
                where = "true";

            IQueryable<LookUpLjvLoja> query = DbContext.LJV_LOJA.Where(where, parameters.ToArray()).Select(entity => new LookUpLjvLoja()
            {
                CodLoja = entity.COD_LOJA,
                DescLoja = entity.DESC_LOJA,
                IdLoja = entity.ID_LOJA,
                IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
                DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
            });
            
			// A lookup for IdGpecon or DescGrupoEconomico returns one row per distinct pair, with
			// the store fields blanked.
			if (new string[]{ "IdGpecon", "DescGrupoEconomico" }.InList(propertyName))
            {
				query = query.Select(r => new LookUpLjvLoja() { CodLoja = "", DescLoja = "", IdLoja = 0, IdGpecon = r.IdGpecon, DescGrupoEconomico = r.DescGrupoEconomico }).Distinct();
            }

            // This hook runs after the distinct step, so in that case it receives the collapsed
            // query.
            StkRomaneioAjusteItem.OnLookingUpLookUpLjvLoja(ref query, propertyName, entitySearch);

            return query;
        }

        #endregion

        #region MetaData methods

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the context, creating it if needed.
            return GetEDM().GetBmEntityProperties(entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list with ObjectToString; an unknown entity name yields the
            // serialized form of an empty list.
            return GetMetaDataObject(entityName, forceAll).ObjectToString();
        }

        [Ignore]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> referenceInfoList = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();

			// Only the full name of StkRomaneioAjusteItem produces an entry; any other name
			// returns an empty list.
			if (new string[]{ "Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado.StkRomaneioAjusteItem" }.InList(entityName))
			{
				// EdmEntityName and Properties are read from functional points of the type, and
				// forceAll is passed on to GetFunctionalPoints. Type.GetType with an unqualified
				// name looks only in the calling assembly and the core library.
				referenceInfoList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
				{
					ClassName = "StkRomaneioAjusteItem",
					NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "StkRomaneioAjusteItem",
					ClearMethodName = "ClearStkRomaneioAjusteItem",
					QueryMethodName = "GetPagedStkRomaneioAjusteItem",
					CountingMethodName = "GetStkRomaneioAjusteItemCounting",
					EdmEntityName = Type.GetType("Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado.StkRomaneioAjusteItem").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado.StkRomaneioAjusteItem").GetFunctionalPoints(false, forceAll)
				});
			}

            return referenceInfoList;
}

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array: a fixed key followed by the text of an embedded
            // resource. erp picks the ERP resource; otherwise the mobile one is read.
            if (erp)
            {
                return new string[] { "OplEstoqueInventario_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent(@"Beltaro.Opl.Estoque.Inventario.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }

            return new string[] { "OplEstoqueInventario_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent(@"Beltaro.Opl.Estoque.Inventario.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same key-plus-resource pairing as GetClientDomains, here for the client service
            // resources.
            if (erp)
            {
                return new string[] { "OplEstoqueInventario_ConsultaSKUInventariadoClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent(@"Beltaro.Opl.Estoque.Inventario.BV.ClientResources.ConsultaSKUInventariadoClientErpService.res", Assembly.GetExecutingAssembly()) };
            }

            return new string[] { "OplEstoqueInventario_consultaSKUInventariadoService", Beltaro.Tools.AssemblyHelper.ReadResourceContent(@"Beltaro.Opl.Estoque.Inventario.BV.ClientResources.consultaSKUInventariadoService.res", Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, whatever the entity name.
            if (erp)
            {
                return new string[] { };
            }
            
            return new string[] { };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches return an empty array, whatever the entity name.
            if (erp)
            {
                return new string[] { };
            }
            
            return new string[] { };
        }

        #endregion


        #region Query

        [Ignore]
        public IEnumerable<StkRomaneioAjusteItem> ClearStkRomaneioAjusteItem()
        {
            // Returns a list holding one default-constructed StkRomaneioAjusteItem.
            List<StkRomaneioAjusteItem> lstStkRomaneioAjusteItem = new List<StkRomaneioAjusteItem>();
            lstStkRomaneioAjusteItem.Add(new StkRomaneioAjusteItem());

            return lstStkRomaneioAjusteItem;
        }

        /// <summary>
        /// Builds 'Entity|field' entries that list each computed property both by name and by its
        /// column expression text. Stored columns are added only when the context's
        /// filtering-disabled list for STK_ROMANEIO_AJUSTE_ITEM names them.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> lstExcludedFilters = new List<string>();

            lstExcludedFilters.Add("StkRomaneioAjusteItem|Entradas");
            lstExcludedFilters.Add("StkRomaneioAjusteItem|STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO > 0 ? STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO : 0");
            lstExcludedFilters.Add("StkRomaneioAjusteItem|ProdutoAjustado");
            lstExcludedFilters.Add("StkRomaneioAjusteItem|(STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM = STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO ? 2 : 1)");
            lstExcludedFilters.Add("StkRomaneioAjusteItem|Saidas");
            lstExcludedFilters.Add("StkRomaneioAjusteItem|STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO < 0 ? (STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO) * -1 : 0");
            lstExcludedFilters.Add("StkRomaneioAjusteItem|TipoAjuste");
            lstExcludedFilters.Add("StkRomaneioAjusteItem|(STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO > 0 ? 1 : STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO < 0 ? 2 : 3)");
            lstExcludedFilters.Add("StkRomaneioAjusteItem|TotalContagem");
            lstExcludedFilters.Add("StkRomaneioAjusteItem|0");
            lstExcludedFilters.Add("StkRomaneioAjusteItem|TotalEntrada");
            lstExcludedFilters.Add("StkRomaneioAjusteItem|0");
            lstExcludedFilters.Add("StkRomaneioAjusteItem|TotalEstoque");
            lstExcludedFilters.Add("StkRomaneioAjusteItem|0");
            lstExcludedFilters.Add("StkRomaneioAjusteItem|TotalSaida");
            lstExcludedFilters.Add("StkRomaneioAjusteItem|0");

            // GetEDM creates the context if needed; an empty disabled list adds nothing more.
            string[] edmFilteringDisabled = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_AJUSTE_ITEM");
            if (edmFilteringDisabled.Length > 0)
            {
                // Each disabled column adds two entries: the property name and the qualified
                // column name.
                if (edmFilteringDisabled.Contains("STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM"))
                {
                    lstExcludedFilters.Add("StkRomaneioAjusteItem|IdStkRomaneioAjusteItem1");
                    lstExcludedFilters.Add("StkRomaneioAjusteItem|STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM");
                }

                if (edmFilteringDisabled.Contains("STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM"))
                {
                    lstExcludedFilters.Add("StkRomaneioAjusteItem|QtdeContagem");
                    lstExcludedFilters.Add("StkRomaneioAjusteItem|STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM");
                }

                if (edmFilteringDisabled.Contains("STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO"))
                {
                    lstExcludedFilters.Add("StkRomaneioAjusteItem|QtdeSaldo");
                    lstExcludedFilters.Add("StkRomaneioAjusteItem|STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO");
                }
            }

            return lstExcludedFilters;
        }

        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache, keyed by the Guid's string form, so
            // the ById queries below can read it back.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        [Ignore]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry, or one that is not a string, becomes null through the as cast, and
            // that null is passed on.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetStkRomaneioAjusteItemByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetStkRomaneioAjusteItemByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByExample(StkRomaneioAjusteItem entity)
        {
            // Turns the example entity into search expressions, serializes them, and sends them
            // through the same path as a serialized search.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = entitySearchList.ObjectToString();

            return GetStkRomaneioAjusteItemByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByExampleNoAssociations(StkRomaneioAjusteItem entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = entitySearchList.ObjectToString();

            return GetStkRomaneioAjusteItemByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public StkRomaneioAjusteItem GetStkRomaneioAjusteItemByKey(int idStkRomaneioAjusteItem1)
        {
            // Builds one search holding a single Field, Operator, Value triple that requires
            // IdStkRomaneioAjusteItem1 to equal the given id.
            var entitySearchList = new List<EntitySearch>()
            {
                new EntitySearch("StkRomaneioAjusteItem")
                {
                    Expressions =
                    {
                        new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioAjusteItem1"),
                        new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="),
                        new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioAjusteItem1),
                    }
                }
            };

            string serializedEntitySearch = entitySearchList.ObjectToString();

            // Uses the no-associations query and returns the first match, or null when no row has
            // that id.
            return GetStkRomaneioAjusteItemByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        #endregion

        /// <summary>
        /// Adds a Where call on the query for each condition found on a computed property. The
        /// conditions are ANDed onto the query received by ref.
        /// </summary>
        [Ignore]
        private void SetStkRomaneioAjusteItemBusinessFilter(ref IQueryable<StkRomaneioAjusteItem> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                int index;
                string operat;
                object value;

                // Only searches whose EntityName is StkRomaneioAjusteItem are read.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioAjusteItem"))
                {
                    // A Field expression matches by property name or by the column expression
                    // text, so either spelling of the filter reaches this block.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Entradas" || e.Value.ToString() == "STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO > 0 ? STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO : 0")))
                    {
                        // The Operator and Value must directly follow the Field. If the list ends
                        // too soon or the names are out of order, this field adds nothing.
                        index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operat = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;
                                // An empty value skips this field without adding a condition.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Only ==, !=, <, <=, > and >= are handled; any other operator,
                                // such as Like, adds nothing.
                                switch (operat)
                                {
                                    // The value must be boxed as decimal: 5m filters Entradas ==
                                    // 5, while a boxed int 5 throws InvalidCastException on
                                    // unboxing. Each case copies the value into its own local so
                                    // the deferred lambda does not see later reassignments of
                                    // value.
                                    case "==":
                                        { var tmpEntradas1 = (decimal)value; query = query.Where(r => r.Entradas == tmpEntradas1); break; }
                                    case "!=":
                                        { var tmpEntradas2 = (decimal)value; query = query.Where(r => r.Entradas != tmpEntradas2); break; }
                                    case "<":
                                        { var tmpEntradas3 = (decimal)value; query = query.Where(r => r.Entradas < tmpEntradas3); break; }
                                    case "<=":
                                        { var tmpEntradas4 = (decimal)value; query = query.Where(r => r.Entradas <= tmpEntradas4); break; }
                                    case ">":
                                        { var tmpEntradas5 = (decimal)value; query = query.Where(r => r.Entradas > tmpEntradas5); break; }
                                    case ">=":
                                        { var tmpEntradas6 = (decimal)value; query = query.Where(r => r.Entradas >= tmpEntradas6); break; }
                                }
                            }
                        }
                    }

                    // ProdutoAjustado follows the same pattern with the value unboxed to int, so
                    // it must arrive as a boxed int.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ProdutoAjustado" || e.Value.ToString() == "(STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM = STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO ? 2 : 1)")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operat = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (operat)
                                {
                                    case "==":
                                        { var tmpProdutoAjustado1 = (int)value; query = query.Where(r => r.ProdutoAjustado == tmpProdutoAjustado1); break; }
                                    case "!=":
                                        { var tmpProdutoAjustado2 = (int)value; query = query.Where(r => r.ProdutoAjustado != tmpProdutoAjustado2); break; }
                                    case "<":
                                        { var tmpProdutoAjustado3 = (int)value; query = query.Where(r => r.ProdutoAjustado < tmpProdutoAjustado3); break; }
                                    case "<=":
                                        { var tmpProdutoAjustado4 = (int)value; query = query.Where(r => r.ProdutoAjustado <= tmpProdutoAjustado4); break; }
                                    case ">":
                                        { var tmpProdutoAjustado5 = (int)value; query = query.Where(r => r.ProdutoAjustado > tmpProdutoAjustado5); break; }
                                    case ">=":
                                        { var tmpProdutoAjustado6 = (int)value; query = query.Where(r => r.ProdutoAjustado >= tmpProdutoAjustado6); break; }
                                }
                            }
                        }
                    }

                    // Saidas follows the same pattern as Entradas, with a decimal value.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Saidas" || e.Value.ToString() == "STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO < 0 ? (STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO) * -1 : 0")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operat = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (operat)
                                {
                                    case "==":
                                        { var tmpSaidas1 = (decimal)value; query = query.Where(r => r.Saidas == tmpSaidas1); break; }
                                    case "!=":
                                        { var tmpSaidas2 = (decimal)value; query = query.Where(r => r.Saidas != tmpSaidas2); break; }
                                    case "<":
                                        { var tmpSaidas3 = (decimal)value; query = query.Where(r => r.Saidas < tmpSaidas3); break; }
                                    case "<=":
                                        { var tmpSaidas4 = (decimal)value; query = query.Where(r => r.Saidas <= tmpSaidas4); break; }
                                    case ">":
                                        { var tmpSaidas5 = (decimal)value; query = query.Where(r => r.Saidas > tmpSaidas5); break; }
                                    case ">=":
                                        { var tmpSaidas6 = (decimal)value; query = query.Where(r => r.Saidas >= tmpSaidas6); break; }
                                }
                            }
                        }
                    }

                    // TipoAjuste compares against int?, so the value must be boxed as int, and the
                    // comparisons are lifted over the nullable property.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TipoAjuste" || e.Value.ToString() == "(STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO > 0 ? 1 : STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO < 0 ? 2 : 3)")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operat = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (operat)
                                {
                                    case "==":
                                        { var tmpTipoAjuste1 = (int?)value; query = query.Where(r => r.TipoAjuste == tmpTipoAjuste1); break; }
                                    case "!=":
                                        { var tmpTipoAjuste2 = (int?)value; query = query.Where(r => r.TipoAjuste != tmpTipoAjuste2); break; }
                                    case "<":
                                        { var tmpTipoAjuste3 = (int?)value; query = query.Where(r => r.TipoAjuste < tmpTipoAjuste3); break; }
                                    case "<=":
                                        { var tmpTipoAjuste4 = (int?)value; query = query.Where(r => r.TipoAjuste <= tmpTipoAjuste4); break; }
                                    case ">":
                                        { var tmpTipoAjuste5 = (int?)value; query = query.Where(r => r.TipoAjuste > tmpTipoAjuste5); break; }
                                    case ">=":
                                        { var tmpTipoAjuste6 = (int?)value; query = query.Where(r => r.TipoAjuste >= tmpTipoAjuste6); break; }
                                }
                            }
                        }
                    }

                    // TotalContagem matches a Field whose text is 'TotalContagem' or '0', and its
                    // value is unboxed to decimal.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TotalContagem" || e.Value.ToString() == "0")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operat = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (operat)
                                {
                                    case "==":
                                        { var tmpTotalContagem1 = (decimal)value; query = query.Where(r => r.TotalContagem == tmpTotalContagem1); break; }
                                    case "!=":
                                        { var tmpTotalContagem2 = (decimal)value; query = query.Where(r => r.TotalContagem != tmpTotalContagem2); break; }
                                    case "<":
                                        { var tmpTotalContagem3 = (decimal)value; query = query.Where(r => r.TotalContagem < tmpTotalContagem3); break; }
                                    case "<=":
                                        { var tmpTotalContagem4 = (decimal)value; query = query.Where(r => r.TotalContagem <= tmpTotalContagem4); break; }
                                    case ">":
                                        { var tmpTotalContagem5 = (decimal)value; query = query.Where(r => r.TotalContagem > tmpTotalContagem5); break; }
                                    case ">=":
                                        { var tmpTotalContagem6 = (decimal)value; query = query.Where(r => r.TotalContagem >= tmpTotalContagem6); break; }
                                }
                            }
                        }
                    }

                    // TotalEntrada matches a Field whose text is 'TotalEntrada' or '0', and its
                    // value is unboxed to decimal.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TotalEntrada" || e.Value.ToString() == "0")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operat = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (operat)
                                {
                                    case "==":
                                        { var tmpTotalEntrada1 = (decimal)value; query = query.Where(r => r.TotalEntrada == tmpTotalEntrada1); break; }
                                    case "!=":
                                        { var tmpTotalEntrada2 = (decimal)value; query = query.Where(r => r.TotalEntrada != tmpTotalEntrada2); break; }
                                    case "<":
                                        { var tmpTotalEntrada3 = (decimal)value; query = query.Where(r => r.TotalEntrada < tmpTotalEntrada3); break; }
                                    case "<=":
                                        { var tmpTotalEntrada4 = (decimal)value; query = query.Where(r => r.TotalEntrada <= tmpTotalEntrada4); break; }
                                    case ">":
                                        { var tmpTotalEntrada5 = (decimal)value; query = query.Where(r => r.TotalEntrada > tmpTotalEntrada5); break; }
                                    case ">=":
                                        { var tmpTotalEntrada6 = (decimal)value; query = query.Where(r => r.TotalEntrada >= tmpTotalEntrada6); break; }
                                }
                            }
                        }
                    }

                    // TotalEstoque matches a Field whose text is 'TotalEstoque' or '0', and its
                    // value is unboxed to decimal.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TotalEstoque" || e.Value.ToString() == "0")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operat = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (operat)
                                {
                                    case "==":
                                        { var tmpTotalEstoque1 = (decimal)value; query = query.Where(r => r.TotalEstoque == tmpTotalEstoque1); break; }
                                    case "!=":
                                        { var tmpTotalEstoque2 = (decimal)value; query = query.Where(r => r.TotalEstoque != tmpTotalEstoque2); break; }
                                    case "<":
                                        { var tmpTotalEstoque3 = (decimal)value; query = query.Where(r => r.TotalEstoque < tmpTotalEstoque3); break; }
                                    case "<=":
                                        { var tmpTotalEstoque4 = (decimal)value; query = query.Where(r => r.TotalEstoque <= tmpTotalEstoque4); break; }
                                    case ">":
                                        { var tmpTotalEstoque5 = (decimal)value; query = query.Where(r => r.TotalEstoque > tmpTotalEstoque5); break; }
                                    case ">=":
                                        { var tmpTotalEstoque6 = (decimal)value; query = query.Where(r => r.TotalEstoque >= tmpTotalEstoque6); break; }
                                }
                            }
                        }
                    }

                    // TotalSaida matches a Field whose text is 'TotalSaida' or '0', and its value
                    // is unboxed to decimal.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TotalSaida" || e.Value.ToString() == "0")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operat = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (operat)
                                {
                                    case "==":
                                        { var tmpTotalSaida1 = (decimal)value; query = query.Where(r => r.TotalSaida == tmpTotalSaida1); break; }
                                    case "!=":
                                        { var tmpTotalSaida2 = (decimal)value; query = query.Where(r => r.TotalSaida != tmpTotalSaida2); break; }
                                    case "<":
                                        { var tmpTotalSaida3 = (decimal)value; query = query.Where(r => r.TotalSaida < tmpTotalSaida3); break; }
                                    case "<=":
                                        { var tmpTotalSaida4 = (decimal)value; query = query.Where(r => r.TotalSaida <= tmpTotalSaida4); break; }
                                    case ">":
                                        { var tmpTotalSaida5 = (decimal)value; query = query.Where(r => r.TotalSaida > tmpTotalSaida5); break; }
                                    case ">=":
                                        { var tmpTotalSaida6 = (decimal)value; query = query.Where(r => r.TotalSaida >= tmpTotalSaida6); break; }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

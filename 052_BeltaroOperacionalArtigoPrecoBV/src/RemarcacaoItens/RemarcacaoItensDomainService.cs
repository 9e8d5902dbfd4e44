/*
 * Serves PrdSkuRemarcacao rows and four lookup projections as a domain service over one lazily
 * created Entity Framework context. Each lookup builds an EntitySearch from serialized input,
 * turns it into a string predicate with ObjectParameter values, and projects the matching rows
 * into a lookup type. Writes go through Submit: SaveEntities or SubmitData build the change set
 * and run an initialization step, Submit optionally hashes entity keys, and the base pipeline
 * calls the Insert, Update and Delete methods and then PersistChangeSet, which opens the
 * transaction and saves. After a save with no errors, Submit compares keys again to fill the key
 * mappings returned to SaveEntities callers.
 */
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Transactions;
using System.ComponentModel.Composition;
using System.Data.Entity.Core.Objects;


namespace Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewRemarcacaoItensDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class RemarcacaoItensDomainService : DomainService, IDataServiceContext
    {
        #region Private fields

        /// <summary>
        /// Guards Initialize(DomainServiceContext) so that base initialization, the authorization
        /// context and the proxy setting are applied once per instance; nothing resets it.
        /// </summary>
        private bool _isInitialized;

        private bool[] _trueMetaCondition = new bool[] { true };

        private bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// True only while SaveEntities runs its own Submit call; Submit reads it to decide whether
        /// to hash entity keys before and after saving.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Cleared at the start of every SaveEntities call, and this same list instance is what
        /// SaveEntities returns, so a later call empties the list an earlier caller still holds.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Handed to the data context constructor when the context is created lazily; the
        /// parameterless and headers-only constructors pass an empty string here.
        /// </summary>
        private string connectionString;
        #endregion Private fields

        #region Propriedades

        /// <summary>
        /// Define se o serviço de domínio atual faz controle de segurança. Quando true não utiliza as configurações de segurança.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Dicionário de parâmetros que podem ser passados para o serviço de domínio atual.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service.
        /// </summary>
        private static ISecurityHelper _securityHelper;

        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            // Resolves the implementation by name on first read; any exception is swallowed, the
            // field stays null and the next read tries again, which is why callers test the result
            // with IsNull before use.
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch {}
                }

                return _securityHelper;
            }
        }

        /// <summary>
        /// Written only inside the lazy branch of DbContext, so it remains false when a context was
        /// passed to the constructor, because that branch never runs for an injected context.
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// Indica se o usuário atual usa controle de múltiplos GPECON
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                // Reads the stored field directly and does not touch DbContext, so reading this
                // first does not compute the value.
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Either supplied by a constructor or created on first read of DbContext; Dispose disposes
        /// it in both cases, so the service owns an injected context too.
        /// </summary>
        private BeltaroOperacional _dbContext;

        /// <summary>
        /// Contexto utilizado para o acesso aos dados
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // The 180-second command timeout is set only on a context created here; a
                    // context passed to the constructor keeps whatever timeout it already had.
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // GPECON control applies only when IdGpecon is positive, and either the user
                    // is not multi-GPECON or the selected GPECON differs from IdBeltaro.
                    // HasGpeconControl is only valid after DbContext has been read at least once.
                    _hasGpeconControl = (!this._dbContext.IsUserMultiGpecon || (this._dbContext.IdGpecon != this._dbContext.IdBeltaro)) && (this._dbContext.IdGpecon > 0);
                }

                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            // Gives the full display name of the assembly that holds the data context type.
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        #endregion Propriedades

        #region DataServiceContext Members

        public Database Database
        {
            get
            {
                // Reading this creates the data context if it does not yet exist.
                return this.DbContext.Database;
            }
        }

        #endregion

        #region Construtores

        /// <summary>
        /// Every constructor funnels into the three-argument one; a null context means DbContext
        /// builds one from the connection string on first use.
        /// </summary>
        public RemarcacaoItensDomainService()
            : this("", null, null)
        { }

        public RemarcacaoItensDomainService(string connectionString)
            : this(connectionString, null, null)
        { }

        public RemarcacaoItensDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        { }

        public RemarcacaoItensDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        { }

        public RemarcacaoItensDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            // Only stores the arguments; no context is opened and no security lookup happens until
            // a member reads DbContext.
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        #endregion

        #region Serviços de Persistência

        /// <summary>
        /// Persiste as entidades alteradas.
        /// </summary>
        /// <param name="changeSetEntries">Lista que representa um conjunto de entidades alteradas.</param>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Turns key mapping on, so the returned list records temporary and real key values.
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Persiste as entidades alteradas.
        /// </summary>
        /// <param name="changeSetEntries">Lista que representa um conjunto de entidades alteradas.</param>
        /// <param name="ctrlKeyMapping">Define se deverá controlar o tratamento das chaves provisórias geradas por banco de dados.</param>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty list, and skips initialization
            // entirely.
            if (changeSetEntries.Count == 0)
                return null;

            // Runs before Submit so the service is initialized for the change set.
            this.Initialize();

            // Clear before setting the flag so the returned list holds only mappings from this
            // submission.
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;

            // The boolean from Submit is not checked here; a false result still returns the
            // mapping list, and failures reach the caller only as exceptions.
            this.Submit(new ChangeSet(changeSetEntries));

            // Restores the default so SubmitData calls made later on this instance do not record
            // key mappings.
            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            // Runs the count against the query provider, so the count is computed by the database
            // for a database-backed query.
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Later calls, including the one SubmitData makes with a context, do nothing once this
            // has run.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Replaces the authorization context, which the Update, Insert and Delete methods
                // test for null before deciding to authorize themselves.
                this.AuthorizationContext = this.CreateAuthorizationContext();

                // desativa o proxy creation para evitar o lazy load do EF4
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                // Set last, so an exception in the steps above leaves the instance uninitialized
                // and a later call retries them.
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Retorna o conjunto de alterações que está sendo manipulado.
        /// </summary>
        [Ignore()]
        public new ChangeSet GetChangeSet()
        {
            // Returns the change set stored by the latest Submit, or null if Submit has not run on
            // this instance; `new` hides the base member of the same name.
            return this.currentChangeSet;
        }

        /// <summary>
        /// Persiste as alterações realizadas.
        /// </summary>
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Saves only when a context already exists; if nothing ever read DbContext there
                // are no tracked changes and the method still returns true.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Only the combined message text is kept; the original exception object is not
                // attached to the DomainException.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            // Any path that does not throw returns true, so callers cannot observe a false result
            // from this method.
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the context even if it was injected through a constructor, so callers
                // must not keep using a context after disposing this service.
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Retorna o contexto com os dados.
        /// </summary>
        [Ignore()]	
		public BeltaroOperacional GetEDM()
        {
            // Same object as DbContext, created on first call if needed.
            return this.DbContext;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            // Applies the entity's changes to the context without saving; SaveCustomChanges or a
            // later submission persists them.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the security helper could not be resolved, and also when the helper
            // returns null.
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            // Same fallback as CurrentIdBeltaro: 0 when no helper is available or it returns null.
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity,
            Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            // Converts the ChangeOperation to a DomainOperation by member name, which relies on
            // both enums sharing names such as Insert, Update and Delete; an unmatched name makes
            // Enum.Parse throw. The single entry gets id 0.
            ChangeSetEntry[] entries = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, 
                (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString() )) 
                { HasMemberChanges = true }};

            // Without a context the parameterless initialization runs; with one,
            // Initialize(context) runs, which does its work only once per instance.
            if (context == null)
                this.Initialize();
            else
                Initialize(context);

            // Key mapping stays off on this path unless a SaveEntities call is in progress, so no
            // mappings are recorded.
            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submission.
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            // Each entry's id is its list index, 0 to Count - 1, so ids are distinct within the
            // change set.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Calls the save directly, not through PersistChangeSet, so no TransactionScope is
            // created for this save.
            this.InvokeSaveChanges();
        }        

        private bool OnValidatingChanges(
                ChangeSet changeSet)
        {
                    
            // Always returns true, so the early `return false` in Submit is never reached from
            // here.
            return true;   
        }
        
        private void OnSavingChanges(
                    ChangeSet changeSet)
        {
        	// Each PrdSkuRemarcacao entry gets its own hook call with this service and its change
        	// operation, before base.Submit persists anything.
        	foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.PrdSkuRemarcacao))
    		{	
    			((PrdSkuRemarcacao)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
    		}
        }
      
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Called after the transaction scope has been disposed and outside Submit's try block, so
        /// an exception thrown here is not wrapped in DomainException.
        /// </summary>
        private void OnSavedChanges(
                ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Called from PersistChangeSet after the TransactionScope exists and before SaveChanges.
        /// </summary>
        private void OnTransactingChanges(
            ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Called only when the change set has no errors, after key refresh and mapping and before
        /// the transaction is completed.
        /// </summary>
        private void OnTransactedChanges(
            ChangeSet changeSet)
        {
        }

        private ChangeSet AdjustHierarchyForSaving(
            ChangeSet changeSet)
        {

            // Returns the same change set unchanged; Submit stores whatever this returns as the
            // current change set.
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false if an early return or an exception happens before base.Submit.
            bool retorno = false;

            try
            {
                // Stored before validation so GetChangeSet exposes this set to the insert, update
                // and delete methods and to the hooks during the submission.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                
                if (!this.OnValidatingChanges(changeSet))
                    return false;
                                                
                // Maps each entity object to its key hash taken before saving, which for inserted
                // rows is the temporary key.
                Dictionary<object, object> keyMap = new Dictionary<object, object>();

                if (this._controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // An entity type with no key properties is hashed by its EntityUniqueKey
                        // property instead.
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();

                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        // Key values are joined with ":::"; for example one key of value 0 gives
                        // "0", and two keys 10 and 3 give "10:::3". A null value contributes an
                        // empty string, so a single null key gives "".
                        string keyHash = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Empty hashes are not stored, so such entities get no mapping later. Add
                        // throws if an equal entity is already a key, and the catch below turns
                        // that into a DomainException.
                        if (!keyHash.IsNullOrEmpty())
                            keyMap.Add(entry.Entity, keyHash);
                    }
                }

                // Entity hooks run before base.Submit, so they see values before authorization,
                // validation and persistence.
                this.OnSavingChanges(changeSet);
                
                // The base pipeline authorizes and validates the set, calls the Insert, Update and
                // Delete methods below and then PersistChangeSet.
                retorno = base.Submit(changeSet);

                // On errors nothing below runs: keys are not refreshed, no mappings are added and
                // the transaction is not completed, so disposing it in finally rolls it back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Reloads keys on inserted entities so database-generated values are
                        // present before the new hash is computed.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
                            ((Entity) entry.Entity).RefreshKeys();
                    
                        // Only entities that had a non-empty hash before saving get a mapping.
                        if (this._controlKeyMapping && keyMap.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            
                            List<string> keyProperties = entityType.GetKeyProperties();
                            
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");
                            
                            // Built the same way as the pre-save hash, so both strings can be
                            // compared part by part.
                            string newKeyHash = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            
                            if (!newKeyHash.IsNullOrEmpty())
                            {
                                // For an insert whose temporary key 0 was saved as 57, TempValue
                                // is "0" and RealValue "57". For an update both values are the
                                // current hash, and for a delete RealValue is null and TempValue
                                // is the hash.
                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete ? null : newKeyHash,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert ? (string)keyMap[entry.Entity] : newKeyHash
                                });
                            }
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // The scope is null for SQLite, where nothing is completed; otherwise Complete
                    // commits the work done inside PersistChangeSet.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException carries the caught exception's message and that
                // exception's own inner exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, error and exception alike; setting null lets the next
                // PersistChangeSet create a new scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Both post-save steps run only if no exception left the try block above.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            return retorno;
        }

        /// <summary>
        /// Set by Submit and read by GetChangeSet; it keeps the last set after Submit returns.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet and completed and disposed in Submit, so it lives only for
        /// one Submit call.
        /// </summary>
        TransactionScope transactionScope = null;

        protected override bool PersistChangeSet()
        {
            // SQLite runs without a TransactionScope; other providers use ReadCommitted, and
            // Required joins an ambient transaction if one is already open.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required,
                new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            // this.ChangeSet is the base class's set for the current submission, the same set
            // Submit passed on.
            this.OnTransactingChanges(this.ChangeSet);
                        
            bool result = this.InvokeSaveChanges();

            return result;
        }

        #endregion Serviços de Persistência

        #region Serviços de Consulta

        /// <summary>
        /// Retorna a lista de entidades do tipo 'LookUpPrdArtigo'.
        /// </summary>
        [Ignore()]   
        public IQueryable<LookUpPrdArtigo> GetAllLookUpPrdArtigo()
        {
            // Empty inputs produce no filter expressions, so the predicate becomes "true" and
            // every row is returned.
            return this.GetLookUpPrdArtigo(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Retorna a lista de entidades do tipo 'LookUpPrdArtigo', aplicando a configuração de pesquisa do processo.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que receberá o filtro.</param>
        /// <param name="serializedEntitySearch">Expressão da pesquisa serializada em string.</param>
        [Ignore()]   
        public IQueryable<LookUpPrdArtigo> GetLookUpPrdArtigoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // No property value is given, so only the expressions inside the serialized search
            // filter the rows.
            return this.GetLookUpPrdArtigo(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna a lista de entidades do tipo 'LookUpPrdArtigo', aplicando os filtros informados e a configuração de pesquisa do processo.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que receberá o filtro.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado em string.</param>
        /// <param name="serializedEntitySearch">Expressão da pesquisa serializada em string.</param>
        [Ignore()]   
        public IQueryable<LookUpPrdArtigo> GetLookUpPrdArtigo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = null;
            
            // A deserialized search keeps its own EdmEntityName; only a new search gets the table
            // name set below.
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "PRD_ARTIGO";
            }
            
            // Salva o nome da entidade POCO no objeto das configurações.
            entitySearch.EntityName = "LookUpPrdArtigo";
            
            // The value is deserialized only when both the property name and the serialized value
            // are present; otherwise it is null and no extra condition is added.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                // Joins the new condition to existing ones with "&&", so it narrows rather than
                // widens the search.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string containing "%" is matched with Like, for example "CAM%"; any other
                // value, such as the number 10, is matched with "==".
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            
            string queryFilter = String.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                // Analisa a propriedade Field das expressões para verificar se existem campos de relacionamentos
                // que pertencem a entidades filtráveis por empresa.
                List<EntitySearch> tmpEntitySearchList = new List<EntitySearch>() { entitySearch };
                List<EntitySearch> entitySearchTable = EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearchList, typeof(LookUpPrdArtigo), true);
                
                // Fills queryParams with the values referenced by the returned predicate, so both
                // must be passed to Where together.
                queryFilter = entitySearchTable.GetEntityQueryExpression(queryParams);
            }
            
            // "true" keeps every row when the search produced no predicate.
            if (queryFilter.IsNullOrEmpty())
                queryFilter = "true";

            // Builds a deferred query from the string predicate and its parameters; nothing
            // reaches the database until the result is enumerated.
            IQueryable<LookUpPrdArtigo> queryPrdArtigo = this.DbContext.PRD_ARTIGO.Where(queryFilter, queryParams.ToArray()).Select(entity => new LookUpPrdArtigo()
            {
                CodArtigo = entity.COD_ARTIGO,
                DescArtigo = entity.DESC_ARTIGO,
                IdArtigo = entity.ID_ARTIGO
            });

            // The entity hook receives the query by reference and may replace it before it is
            // returned.
            PrdSkuRemarcacao.OnLookingUpLookUpPrdArtigo(ref queryPrdArtigo, propertyName, entitySearch);

            return queryPrdArtigo;
        }

        /// <summary>
        /// Retorna a lista de entidades do tipo 'LookUpPrdRemarcacao'.
        /// </summary>
        [Ignore()]   
        public IQueryable<LookUpPrdRemarcacao> GetAllLookUpPrdRemarcacao()
        {
            // Same pattern as the artigo lookup, over PRD_REMARCACAO.
            return this.GetLookUpPrdRemarcacao(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Retorna a lista de entidades do tipo 'LookUpPrdRemarcacao', aplicando a configuração de pesquisa do processo.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que receberá o filtro.</param>
        /// <param name="serializedEntitySearch">Expressão da pesquisa serializada em string.</param>
        [Ignore()]   
        public IQueryable<LookUpPrdRemarcacao> GetLookUpPrdRemarcacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdRemarcacao(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna a lista de entidades do tipo 'LookUpPrdRemarcacao', aplicando os filtros informados e a configuração de pesquisa do processo.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que receberá o filtro.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado em string.</param>
        /// <param name="serializedEntitySearch">Expressão da pesquisa serializada em string.</param>
        [Ignore()]   
        public IQueryable<LookUpPrdRemarcacao> GetLookUpPrdRemarcacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = null;
            
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                entitySearch = new EntitySearch();
                // Table name used only when no serialized search was supplied.
                entitySearch.EdmEntityName = "PRD_REMARCACAO";
            }
            
            // Salva o nome da entidade POCO no objeto das configurações.
            entitySearch.EntityName = "LookUpPrdRemarcacao";
            
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // Same rule as the artigo lookup: "%" inside a string selects Like, otherwise
                // "==".
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            
            string queryFilter = String.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                // Analisa a propriedade Field das expressões para verificar se existem campos de relacionamentos
                // que pertencem a entidades filtráveis por empresa.
                List<EntitySearch> tmpEntitySearchList = new List<EntitySearch>() { entitySearch };
                List<EntitySearch> entitySearchTable = EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearchList, typeof(LookUpPrdRemarcacao), true);
                
                queryFilter = entitySearchTable.GetEntityQueryExpression(queryParams);
            }
            
            // An empty predicate falls back to "true", returning every row.
            if (queryFilter.IsNullOrEmpty())
                queryFilter = "true";

            // Projects only the remarcacao id, and unlike the artigo lookup no entity hook can
            // change this query.
            IQueryable<LookUpPrdRemarcacao> queryPrdRemarcacao = this.DbContext.PRD_REMARCACAO.Where(queryFilter, queryParams.ToArray()).Select(entity => new LookUpPrdRemarcacao()
            {
                IdRemarcacao = entity.ID_REMARCACAO
            });

            return queryPrdRemarcacao;
        }

        /// <summary>
        /// Retorna a lista de entidades do tipo 'LookUpPrdSkuProduto'.
        /// </summary>
        [Ignore()]   
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            // Same pattern over PRD_SKU_PRODUTO, with artigo columns read through the PRD_ARTIGO
            // navigation.
            return this.GetLookUpPrdSkuProduto(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Retorna a lista de entidades do tipo 'LookUpPrdSkuProduto', aplicando a configuração de pesquisa do processo.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que receberá o filtro.</param>
        /// <param name="serializedEntitySearch">Expressão da pesquisa serializada em string.</param>
        [Ignore()]   
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuProduto(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna a lista de entidades do tipo 'LookUpPrdSkuProduto', aplicando os filtros informados e a configuração de pesquisa do processo.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que receberá o filtro.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado em string.</param>
        /// <param name="serializedEntitySearch">Expressão da pesquisa serializada em string.</param>
        [Ignore()]   
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = null;
            
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "PRD_SKU_PRODUTO";
            }
            
            // Salva o nome da entidade POCO no objeto das configurações.
            entitySearch.EntityName = "LookUpPrdSkuProduto";
            
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // Operator choice follows the same "%" rule as the other lookups.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            
            string queryFilter = String.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                // Analisa a propriedade Field das expressões para verificar se existem campos de relacionamentos
                // que pertencem a entidades filtráveis por empresa.
                List<EntitySearch> tmpEntitySearchList = new List<EntitySearch>() { entitySearch };
                List<EntitySearch> entitySearchTable = EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearchList, typeof(LookUpPrdSkuProduto), true);
                
                queryFilter = entitySearchTable.GetEntityQueryExpression(queryParams);
            }
            
            if (queryFilter.IsNullOrEmpty())
                queryFilter = "true";

            // Each SKU row also carries its artigo's id, code and description through the
            // PRD_ARTIGO relationship.
            IQueryable<LookUpPrdSkuProduto> queryPrdSkuProduto = this.DbContext.PRD_SKU_PRODUTO.Where(queryFilter, queryParams.ToArray()).Select(entity => new LookUpPrdSkuProduto()
            {
                CodSku = entity.COD_SKU,
                DescSku = entity.DESC_SKU,
                IdSku = entity.ID_SKU,
                IdArtigo = entity.PRD_ARTIGO.ID_ARTIGO,
                CodArtigo = entity.PRD_ARTIGO.COD_ARTIGO,
                DescArtigo = entity.PRD_ARTIGO.DESC_ARTIGO
            });

            // When the lookup is for an artigo field, SKU columns are blanked and Distinct
            // collapses rows per artigo; for example three SKUs of one artigo become a single row.
            if (propertyName.InList("IdArtigo", "CodArtigo", "DescArtigo"))
            {
                queryPrdSkuProduto = queryPrdSkuProduto.Select(r => new LookUpPrdSkuProduto()
                {
		            CodSku = "",
		            DescSku = "",
		            IdSku = null,
                    IdArtigo = r.IdArtigo,
                    CodArtigo = r.CodArtigo,
                    DescArtigo = r.DescArtigo
                }).Distinct();
            }

            return queryPrdSkuProduto;
        }

        /// <summary>
        /// Retorna a lista de entidades do tipo 'LookUpSkuMenor'.
        /// </summary>
        [Ignore()]   
        public IQueryable<LookUpSkuMenor> GetAllLookUpSkuMenor()
        {
            // Same pattern over PRD_SKU_PRODUTO, exposed with SkuMenor property names.
            return this.GetLookUpSkuMenor(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Retorna a lista de entidades do tipo 'LookUpSkuMenor', aplicando a configuração de pesquisa do processo.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que receberá o filtro.</param>
        /// <param name="serializedEntitySearch">Expressão da pesquisa serializada em string.</param>
        [Ignore()]   
        public IQueryable<LookUpSkuMenor> GetLookUpSkuMenorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpSkuMenor(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna a lista de entidades do tipo 'LookUpSkuMenor', aplicando os filtros informados e a configuração de pesquisa do processo.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que receberá o filtro.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado em string.</param>
        /// <param name="serializedEntitySearch">Expressão da pesquisa serializada em string.</param>
        [Ignore()]   
        public IQueryable<LookUpSkuMenor> GetLookUpSkuMenor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = null;
            
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                entitySearch = new EntitySearch();
                // Reads the same table as the SKU lookup, since this lookup is another view of SKU
                // rows.
                entitySearch.EdmEntityName = "PRD_SKU_PRODUTO";
            }
            
            // Salva o nome da entidade POCO no objeto das configurações.
            entitySearch.EntityName = "LookUpSkuMenor";
            
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            
            string queryFilter = String.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                // Analisa a propriedade Field das expressões para verificar se existem campos de relacionamentos
                // que pertencem a entidades filtráveis por empresa.
                List<EntitySearch> tmpEntitySearchList = new List<EntitySearch>() { entitySearch };
                List<EntitySearch> entitySearchTable = EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearchList, typeof(LookUpSkuMenor), true);
                
                queryFilter = entitySearchTable.GetEntityQueryExpression(queryParams);
            }
            
            if (queryFilter.IsNullOrEmpty())
                queryFilter = "true";

            // Maps SKU code, description and id onto the SkuMenor property names, with no artigo
            // columns.
            IQueryable<LookUpSkuMenor> querySkuMenor = this.DbContext.PRD_SKU_PRODUTO.Where(queryFilter, queryParams.ToArray()).Select(entity => new LookUpSkuMenor()
            {
                CodSkuMenor = entity.COD_SKU,
                DescSkuMenor = entity.DESC_SKU,
                IdSkuMenor = entity.ID_SKU
            });

            return querySkuMenor;
        }

        /// <summary>
        /// Retorna as informações das propriedades mapeadas no EDM.
        /// </summary>
        [Ignore()]   
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with the current data context, which is created here
            // if it does not exist yet.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Retorna as informações de associações e proriedades do tipo informado.
        /// </summary>
        [Ignore()]   
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // removeParentComposition is not passed, so GetMetaDataObject uses its default.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Retorna as informações de associações de propriedades da tabela informada.
        /// </summary>
        [Ignore()]   
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Any name other than the full name of PrdSkuRemarcacao yields an empty list.
            List<BeltaroEntityReferenceInfo> entityReferenceList = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList(typeof(PrdSkuRemarcacao).FullName))
            {
                // The method names given here are the ones a client calls to clear, page and count
                // PrdSkuRemarcacao rows; EdmEntityName and Properties are read from the type's
                // functional points.
                entityReferenceList.Add(new BeltaroEntityReferenceInfo()
	            {
		            ClassName = "PrdSkuRemarcacao",
		            NameSpace = "Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens",
		            HasQuickSearch = false,
		            ParentClassName = null,
		            DisplayName = "Itens",
		            ClearMethodName = "ClearPrdSkuRemarcacao",
		            QueryMethodName = "GetPagedPrdSkuRemarcacao",
		            CountingMethodName = "GetPrdSkuRemarcacaoCounting",
		            EdmEntityName = Type.GetType(typeof(PrdSkuRemarcacao).FullName).GetFunctionalPointOfType("EdmEntityName"),
		            Properties = Type.GetType(typeof(PrdSkuRemarcacao).FullName).GetFunctionalPoints(false, forceAll)
	            });
            }
            return entityReferenceList;
        }

        /// <summary>
        /// Retorna o conteúdo do resource informado solicitado.
        /// </summary>
        [Ignore()]   
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array: a fixed key followed by the text of an embedded
            // resource of this assembly; erp chooses which resource.
            if (erp)
            {			
                return new[] { "OperacionalArtigoPreco_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {			
                return new[] { "OperacionalArtigoPreco_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Retorna o conteúdo do resource informado solicitado.
        /// </summary>
        [Ignore()]   
        public string[] GetClientService(bool erp)
        {
            // Same two-element shape as GetClientDomains, with service resources instead of domain
            // resources.
            if (erp)
            {			
                return new[] { "OperacionalArtigoPreco_RemarcacaoItensClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.RemarcacaoItensClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {			
                return new[] { "OperacionalArtigoPreco_remarcacaoItensService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.remarcacaoItensService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore()]   
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches are empty, so every input returns an empty array.
            if (erp)
            {
            }
            else
            {
            }

            return new string[0];
        }

        [Ignore()]   
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches are empty, so every input returns an empty array.
            if (erp)
            {
			}
			else
            {
            }

            return new string[0];
        }

        /// <summary>
		/// Retorna uma lista da entidade 'PrdSkuRemarcacao' populada apenas com os relacionamentos não abstraídos.
		/// </summary>
		[Ignore()]
        public IEnumerable<PrdSkuRemarcacao> ClearPrdSkuRemarcacao()
        {
        	// Returns a list holding one newly constructed entity with default values; no database
        	// access happens.
        	List<PrdSkuRemarcacao> prdSkuRemarcacaoList = new List<PrdSkuRemarcacao>();
			prdSkuRemarcacaoList.Add(new PrdSkuRemarcacao());
			return prdSkuRemarcacaoList;
        }

        /// <summary>
        /// Entries have the form "Type|Name", each added twice, once by property name and once by
        /// table column path. IdSkuMenor is always listed, using the same two names that
        /// SetPrdSkuRemarcacaoBusinessFilter matches.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> excludedFilters = new List<string>();
            
            excludedFilters.Add("PrdSkuRemarcacao|IdSkuMenor");
            excludedFilters.Add("PrdSkuRemarcacao|PRD_SKU_REMARCACAO.SKU_MENOR.ID_SKU");
            // For example, if this list contains "PRD_SKU_REMARCACAO.PRECO", both
            // "PrdSkuRemarcacao|Preco" and "PrdSkuRemarcacao|PRD_SKU_REMARCACAO.PRECO" are added.
            string[] notProjectedPropertyList = this.GetEDM().GetFilteringDisabledList("PRD_SKU_REMARCACAO");
            if (notProjectedPropertyList.Length > 0)
            {
                if (notProjectedPropertyList.Contains("PRD_SKU_REMARCACAO.BLOQ_TABELA_PRECO"))
                {
                    excludedFilters.Add("PrdSkuRemarcacao|BloqTabelaPreco");
                    excludedFilters.Add("PrdSkuRemarcacao|PRD_SKU_REMARCACAO.BLOQ_TABELA_PRECO");
                }
                if (notProjectedPropertyList.Contains("PRD_SKU_REMARCACAO.FATOR_PRECO_TABELA"))
                {
                    excludedFilters.Add("PrdSkuRemarcacao|FatorPrecoTabela");
                    excludedFilters.Add("PrdSkuRemarcacao|PRD_SKU_REMARCACAO.FATOR_PRECO_TABELA");
                }
                if (notProjectedPropertyList.Contains("PRD_SKU_REMARCACAO.ID_PRD_SKU_REMARCACAO"))
                {
                    excludedFilters.Add("PrdSkuRemarcacao|IdPrdSkuRemarcacao");
                    excludedFilters.Add("PrdSkuRemarcacao|PRD_SKU_REMARCACAO.ID_PRD_SKU_REMARCACAO");
                }
                if (notProjectedPropertyList.Contains("PRD_SKU_REMARCACAO.LIMITE_DESCONTO"))
                {
                    excludedFilters.Add("PrdSkuRemarcacao|LimiteDesconto");
                    excludedFilters.Add("PrdSkuRemarcacao|PRD_SKU_REMARCACAO.LIMITE_DESCONTO");
                }
                if (notProjectedPropertyList.Contains("PRD_SKU_REMARCACAO.MARKUP"))
                {
                    excludedFilters.Add("PrdSkuRemarcacao|Markup");
                    excludedFilters.Add("PrdSkuRemarcacao|PRD_SKU_REMARCACAO.MARKUP");
                }
                if (notProjectedPropertyList.Contains("PRD_SKU_REMARCACAO.PRECO"))
                {
                    excludedFilters.Add("PrdSkuRemarcacao|Preco");
                    excludedFilters.Add("PrdSkuRemarcacao|PRD_SKU_REMARCACAO.PRECO");
                }
                if (notProjectedPropertyList.Contains("PRD_SKU_REMARCACAO.PRECO_ANTERIOR"))
                {
                    excludedFilters.Add("PrdSkuRemarcacao|PrecoAnterior");
                    excludedFilters.Add("PrdSkuRemarcacao|PRD_SKU_REMARCACAO.PRECO_ANTERIOR");
                }
                if (notProjectedPropertyList.Contains("PRD_SKU_REMARCACAO.PRECO_ORIGINAL"))
                {
                    excludedFilters.Add("PrdSkuRemarcacao|PrecoOriginal");
                    excludedFilters.Add("PrdSkuRemarcacao|PRD_SKU_REMARCACAO.PRECO_ORIGINAL");
                }
                if (notProjectedPropertyList.Contains("PRD_SKU_REMARCACAO.PRECO_ORIGINAL_ANTERIOR"))
                {
                    excludedFilters.Add("PrdSkuRemarcacao|PrecoOriginalAnterior");
                    excludedFilters.Add("PrdSkuRemarcacao|PRD_SKU_REMARCACAO.PRECO_ORIGINAL_ANTERIOR");
                }
            }

            return excludedFilters;
        }

        /// <summary>
		/// Persiste a consulta criada no Cliente.
		/// </summary>
		[Ignore()]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition under the GUID's string form, which the
            // GetPrdSkuRemarcacaoByEntitySearchId methods read back.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
		}

		/// <summary>
		/// Remove a consulta criada no cliente.
		/// </summary>
		[Ignore()]
		public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition; later lookups by this id get null.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// Retorna uma lista PrdSkuRemarcacao de acordo com a consulta, populada apenas com os relacionamentos não abstraídos.
		/// </summary>
		[Ignore()]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacaoByEntitySearchId(Guid entitySearchId)
        {
			// `as string` yields null when the id is missing from the cache or holds a non-string,
			// and that null is passed on as the definition.
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

	        return this.GetPrdSkuRemarcacaoByEntitySearch(entitySearchDefinition, "");
		}

		/// <summary>
		/// Retorna uma lista de PrdSkuRemarcacao de acordo com a consulta, populada apenas com os relacionamentos não abstraídos.
		/// </summary>
		[Ignore()]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

	        return this.GetPrdSkuRemarcacaoByEntitySearchNoAssociations(entitySearchDefinition, "");
		}

        /// <summary>
        /// Retorna uma lista de entidades do tipo PrdSkuRemarcacao, populada apenas com os relacionamentos não abstraídos.
        /// </summary>
		[Ignore()]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacaoByExample(PrdSkuRemarcacao entity)
        {
            // Builds search expressions from the example entity's values and serializes them, so
            // this path ends in the same method as the cached-id path.
            List<EntitySearch> tmpEntitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(tmpEntitySearchList);
            
            return this.GetPrdSkuRemarcacaoByEntitySearch(entitySearchDefinition, "");
        }

        /// <summary>
        /// Retorna uma lista de entidades do tipo 'PrdSkuRemarcacao', populada apenas com os relacionamentos não abstraídos.
        /// </summary>
		[Ignore()]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacaoByExampleNoAssociations(PrdSkuRemarcacao entity)
        {
            List<EntitySearch> tmpEntitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(tmpEntitySearchList);

            return this.GetPrdSkuRemarcacaoByEntitySearchNoAssociations(entitySearchDefinition, "");
        }

		/// <summary>
        /// Retorna uma entidade do tipo 'PrdSkuRemarcacao', do tipo PrdSkuRemarcacao, populada apenas com os relacionamentos não abstraídos.
        /// </summary>
		[Ignore()]
        public PrdSkuRemarcacao GetPrdSkuRemarcacaoByKey(int idPrdSkuRemarcacao)
        {
			// Builds a single IdPrdSkuRemarcacao == key condition; FirstOrDefault returns null
			// when no row matches.
			List<EntitySearch> tableEntitySearchList = new List<EntitySearch>();

			EntitySearch entitySearch = new EntitySearch("PrdSkuRemarcacao");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPrdSkuRemarcacao"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPrdSkuRemarcacao));
			tableEntitySearchList.Add(entitySearch);

	        string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(tableEntitySearchList);
	        
            PrdSkuRemarcacao entity = this.GetPrdSkuRemarcacaoByEntitySearchNoAssociations(entitySearchDefinition, "")
				.Select(r => r).FirstOrDefault();

            return entity;
        }

        /// <summary>
        /// Applies IdSkuMenor conditions as typed LINQ Where clauses on the query passed by
        /// reference, for the same field names GetExcludedFilters lists.
        /// </summary>
        [Ignore()]
        private void SetPrdSkuRemarcacaoBusinessFilter(ref IQueryable<PrdSkuRemarcacao> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                // Only searches for PrdSkuRemarcacao are read; searches for other entities are
                // skipped.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "PrdSkuRemarcacao"))
                {
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdSkuMenor" || e.Value.ToString() == "PRD_SKU_REMARCACAO.SKU_MENOR.ID_SKU")))
                    {
                        int index = entitySearch.Expressions.IndexOf(expression);
                        
                        // Needs two expressions after the field; for [Field, Operator, Value] at
                        // index 0, 0 + 2 < 3 holds and the triple is read.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string operatorName = entitySearch.Expressions[index + 1].Value.ToString();
                                
                                object propValue = entitySearch.Expressions[index + 2].Value;
                                
                                // An empty value adds no condition for this field.
                                if (propValue.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Each matching field adds another Where, so conditions combine
                                // with AND; an operator not listed, such as Like, leaves the query
                                // unchanged. The (int?) unboxing requires a boxed int or null, and
                                // a boxed long throws InvalidCastException.
                                switch (operatorName)
                                {
                                    case "==":
                                        int? tmpIdSkuMenor1 = (int?)propValue;
                                        query = query.Where(r => r.IdSkuMenor == tmpIdSkuMenor1);
                                    break;
                                case "!=":
                                        int? tmpIdSkuMenor2 = (int?)propValue;
                                        query = query.Where(r => r.IdSkuMenor != tmpIdSkuMenor2);
                                    break;
                                case "<":
                                        int? tmpIdSkuMenor3 = (int?)propValue;
                                        query = query.Where(r => r.IdSkuMenor < tmpIdSkuMenor3);
                                    break;
                                case "<=":
                                        int? tmpIdSkuMenor4 = (int?)propValue;
                                        query = query.Where(r => r.IdSkuMenor <= tmpIdSkuMenor4);
                                    break;
                                case ">":
                                        int? tmpIdSkuMenor5 = (int?)propValue;
                                        query = query.Where(r => r.IdSkuMenor > tmpIdSkuMenor5);
                                    break;
                                case ">=":
                                        int? tmpIdSkuMenor6 = (int?)propValue;
                                        query = query.Where(r => r.IdSkuMenor >= tmpIdSkuMenor6);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }		
        
        /// <summary>
		/// Realiza o update de uma entidade.
		/// </summary>
        [Update]
        [PrdSkuRemarcacaoUpdateCustomAuthorizationAuto]
        public void UpdatePrdSkuRemarcacao(PrdSkuRemarcacao entity)
        {
			// Authorizes here unless IsSecure is set or the pipeline is already running this exact
			// operation with an authorization context. After success, IsSecure stays true on this
			// instance, so later Update, Insert and Delete calls skip the check.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdatePrdSkuRemarcacao"))
            {
                AuthorizationResult authorizationResult = new PrdSkuRemarcacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
				    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }
            
			// Passes no original entity, so ApplyChanges gets only the current values for the
			// update.
			entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
        }

		/// <summary>
		/// Realiza a inserção de uma entidade.
		/// </summary>
        [Insert]
        [PrdSkuRemarcacaoInsertCustomAuthorizationAuto]
        public void InsertPrdSkuRemarcacao(PrdSkuRemarcacao entity)
        {
			// Same authorization rule as the update method, matched against the operation name
			// InsertPrdSkuRemarcacao.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertPrdSkuRemarcacao"))
            {
                AuthorizationResult authorizationResult = new PrdSkuRemarcacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
				    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }
            
			// Only registers the insert on the context; saving happens later in PersistChangeSet.
			entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
        }

		/// <summary>
		/// Realiza a remoção de uma entidade.
		/// </summary>
        [Delete]
        [PrdSkuRemarcacaoDeleteCustomAuthorizationAuto]
        public void DeletePrdSkuRemarcacao(PrdSkuRemarcacao entity)
        {
			// Same authorization rule, matched against DeletePrdSkuRemarcacao; a pass sets
			// IsSecure for the rest of this instance's life.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeletePrdSkuRemarcacao"))
            {
                AuthorizationResult authorizationResult = new PrdSkuRemarcacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
				    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }
            
			// Only marks the entity for deletion on the context; the row is removed when the
			// change set is saved.
			entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);
        }

        #endregion Serviços de Consulta	
    }
}

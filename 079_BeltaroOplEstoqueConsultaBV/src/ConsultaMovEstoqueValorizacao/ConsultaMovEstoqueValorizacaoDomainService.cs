/*
 * Exposes a data context as a client-accessible domain service. It saves entity changes and serves
 * filtered lookup queries over LJV_LOJA rows. Saves enter through SaveEntities or SubmitData,
 * which build a ChangeSet and call Submit; Submit prunes it in AdjustHierarchyForSaving and calls
 * base.Submit, which reaches PersistChangeSet. PersistChangeSet opens the TransactionScope that
 * Submit later completes and disposes, so the two share the transactionScope field and must run in
 * that order. One lazily created context is shared by every query and save, and key mapping is
 * switched on only for the length of a SaveEntities call.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Framework.BV;
using Newtonsoft.Json;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao
{
    /// <summary>
    //Classe responsável pelo serviço DomainService
	/// </summary>
    [DomainIdentifier("ProcessorOverviewConsultaMovEstoqueValorizacaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public partial class ConsultaMovEstoqueValorizacaoDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Constructors

        /// <summary>
		/// Construtor sem parâmetros
		/// </summary>
		public ConsultaMovEstoqueValorizacaoDomainService() : this("", null, null)
        {

        }

        /// <summary>
		/// Construtor com parâmetros
		/// </summary>
        /// <param name="connectionString">Conexão</param>
        public ConsultaMovEstoqueValorizacaoDomainService(string connectionString) : this(connectionString, null, null)
        {

        }

        /// <summary>
		/// Construtor com parâmetros
		/// </summary>
        public ConsultaMovEstoqueValorizacaoDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {

        }

        /// <summary>
		/// Construtor com parâmetros
		/// </summary>
        public ConsultaMovEstoqueValorizacaoDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {

        }


        /// <summary>
		/// Construtor com parâmetros
		/// </summary>
        public ConsultaMovEstoqueValorizacaoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            // An empty string here still reaches the BeltaroOperacional constructor if the context
            // is created lazily in DbContext.
            this.connectionString = connectionString;
            this.Headers = headers;
            // A context passed in is used as is: the service does not set its command timeout or
            // _hasGpeconControl, but still disposes it in Dispose.
            this._dbContext = dataContext;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Guards Initialize(context) so the base initialization and the proxy setting run once per
        /// service instance.
        /// </summary>
        private bool _isInitialized;
        private string connectionString;
        private readonly bool[] _trueMetaCondition = new[] { true };
        private readonly bool[] _falseMetaCondition = new bool[0];
        /// <summary>
        /// Static, so one helper instance, once resolved, is shared by every service instance.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;
        private BeltaroOperacional _dbContext;
        /// <summary>
        /// The ChangeSet after AdjustHierarchyForSaving, kept so GetChangeSet can return what was
        /// actually submitted.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Set by PersistChangeSet, then completed and disposed by Submit; it stays null for SQLite
        /// connections.
        /// </summary>
        private TransactionScope transactionScope = null;
        /// <summary>
        /// True only while SaveEntities runs a submit; Submit reads it to decide whether to record
        /// key mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned by SaveEntities; it is cleared at the start of each
        /// SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        #endregion

        #region Properties

        /// <summary>
        /// Controla se o serviço tem acesso seguro
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Obtém ou define os headers da requisição
        /// </summary>        
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Obtém a interface de segurança padrão
        /// </summary>
        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // The helper is resolved by name on first use; if resolution throws, the field
                // stays null and the next access tries again.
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

                // May return null, which CurrentIdBeltaro and CurrentIdGpEcon treat as an id of 0.
                return _securityHelper;
            }
        }

        /// <summary>
        /// Retorna se o usuário possui acesso com gpecon
        /// </summary>
        public bool HasGpeconControl
        {
            // Only meaningful after DbContext has created the context; before that it reads false.
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Retorna ou define o DbContext
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // Created on first access from connectionString and Headers, with a 180-second
                    // command timeout set on the underlying ObjectContext.
                    _dbContext = new BeltaroOperacional(connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // This is true when IdGpecon is positive and either the user is not
                    // multi-gpecon or IdGpecon differs from IdBeltaro. It is computed only when
                    // the service creates the context, so it stays false for a context given to
                    // the constructor.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                // The same instance serves every later query and save until Dispose.
                return _dbContext;
            }
        }

        /// <summary>
        /// Recupera o nome do assembly do modelo de dados utilizado.
        /// </summary>
        public string GetModelAssemblyName()
        {
            // Returns the assembly's full display name, including version, culture and public key
            // token.
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        #endregion

        #region Data Context

        /// <summary>    
        /// Obtém o contexto do DataBase.
        /// </summary>
        public Database Database
        {
            get
            {
                // Reading this property creates the context if nothing has touched it yet.
                return this.DbContext.Database;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Salva entidades independente de changeset e relaciona com chaves da criação
        /// </summary>        
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default, so the result lists a temp-to-real key entry for each
            // saved entity that has a key.
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Salva entidades independente de changeset
        /// </summary>        
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            // The returned list is the service's own field, so a caller holding it sees it cleared
            // by the next SaveEntities call.
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));

            // Key mapping is turned back off after Submit returns, so plain Submit calls made
            // later record no mappings.
            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            // Executes the count against the store through the query provider rather than counting
            // in memory.
            return query.Count();
        }

        /// <summary>
		/// Inicializa o serviço
		/// </summary>
        /// <param name="context">Contexto</param>
		public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                // Later calls return without running again, even when a different context is
                // passed.
                base.Initialize(context);

                // The authorization context is set once here, together with the base
                // initialization.
                this.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                // Touching DbContext above creates the context if needed, and proxy creation is
                // turned off so entities are plain instances.
                _isInitialized = true;
            }
        }

        #region Submit and Persist Changes

        /// <summary>
        /// Obtém o ChangeSet sendo possível ser utilizado em modificações e controle de transações específicos.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Null until the first Submit; afterwards it holds the pruned set from the latest
            // Submit.
            return currentChangeSet;
        }

        #region Save Changes

        /// <summary>
        /// Invoca a atualização das alterações no contexto de dados atual.
        /// </summary>
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // When no context has been created yet there are no tracked changes, and the
                // method still returns true.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure is rewrapped as a DomainException whose message is built by
                // GetCompleteMessage with the given prefix.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            // Returns true on every path that does not throw.
            return true;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._dbContext != null)
                {
                    // Disposes the context whether the service created it or received it in a
                    // constructor.
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Retorna o contexto atual do serviço
        /// </summary>        
        [Ignore()]
        public BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Adiciona alterações que precisam ser gravadas de forma customizada. 
        /// </summary>
        /// <param name="changedEntity">Entidade sendo manipulada</param>
        /// <param name="originalEntity">Entidade original sem alterações</param>
        /// <param name="operation">Operação a ser executada</param>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Changes are applied to the shared context but not written; SaveCustomChanges must be
            // called to persist them.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when no security helper could be resolved or when the helper returns null.
            if (ObjectExtension.IsNull(SecurityHelper))
                return 0;
            else
                return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            // Same rule as CurrentIdBeltaro: a missing helper or a null id gives 0.
            if (ObjectExtension.IsNull(SecurityHelper))
                return 0;
            else
                return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        /// <summary>
        /// Envia informações para o DataLayer sendo possível utilizar o submit para alteração de dados de terceiros
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is mapped to DomainOperation by enum name, so Enum.Parse throws
            // if DomainOperation has no member of that name.
            var changes = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            // A null context falls back to the parameterless Initialize; otherwise the guarded
            // Initialize(context) runs.
            if (ObjectExtension.IsNull(context))
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changes));
        }

        /// <summary>
        /// Envia informações para o DataLayer sendo possível utilizar o submit para alteração de dados de terceiros
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, System.Collections.Generic.List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submit.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changes = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its list index, so ids run 0, 1, 2 and so on in list order.
                changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (ObjectExtension.IsNull(context))
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changes));
        }

        /// <summary>
        /// Salva as alterações customizadas.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // Writes pending custom changes through InvokeSaveChanges without opening the
            // TransactionScope that PersistChangeSet uses.
            this.InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returns true, so the validation check in Submit never stops a submit.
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
        /// Entries are only pruned here; nothing is added, and a new ChangeSet is built only if
        /// something changed.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool adjusted = false;
                    
            // The is check plus the exact type-name test keeps instances of the type itself and
            // drops subclasses; only entries with no associations on either side qualify.
            var changeSetStkRomaneioItemEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItem && e.Entity.GetType().Name == "StkRomaneioItem" && e.Associations == null && e.OriginalAssociations == null).ToList();
            // Each matching item adjusts the change set itself, and one true result is enough to
            // trigger the rebuild below.
            foreach (var entry in changeSetStkRomaneioItemEntries)
                if (((StkRomaneioItem)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    if (!adjusted)
                        adjusted = true;

            // Consolidation-by-product entries that have an operation and no associations are
            // marked None so the rebuild drops them.
            var changeSetStkRomaneioItemConsolProdEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItemConsolProd && e.Entity.GetType().Name == "StkRomaneioItemConsolProd" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in changeSetStkRomaneioItemConsolProdEntries)
            {
                entry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            // Consolidation-by-store entries get the same treatment as the product ones above.
            var changeSetStkRomaneioItemConsolLjEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItemConsolLoja && e.Entity.GetType().Name == "StkRomaneioItemConsolLoja" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in changeSetStkRomaneioItemConsolLjEntries)
            {
                entry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }

            // Example: Item Update, ConsolProd Insert, ConsolLoja Update gives two entries set to
            // None, so the new set holds only the item, unless its own adjustment changed it; any
            // entry already at None is dropped too.
            if (adjusted)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }
        
        public override bool Submit(ChangeSet changeSet)
        {
            bool value = false;
            try
            {
                // Both the local variable and currentChangeSet now point to the pruned set, so
                // everything below works on it.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // Keys are captured before base.Submit because inserts replace temporary key
                // values with store-generated ones.
                var originalKeys = new Dictionary<object, string>();
                
                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Entities with no key properties fall back to a property named
                        // EntityUniqueKey.
                        var keyProperties = ObjectExtension.GetKeyProperties(entry.Entity.GetType());

                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        // Key values are joined with ":::", e.g. IdLoja 5 and CodLoja "A" give
                        // "5:::A"; null values become empty segments.
                        var originalKey = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        // A single null key gives "" and is skipped, but two null keys give ":::"
                        // and are kept.
                        if (!originalKey.IsNullOrEmpty())
                            originalKeys.Add(entry.Entity, originalKey);
                    }
                }

                this.OnSavingChanges(changeSet);

                // In the domain service framework this runs the entry operations and then
                // PersistChangeSet, which sets transactionScope.
                value = base.Submit(changeSet);

                // On errors the scope is not completed, so disposing it in finally rolls the
                // transaction back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                        {
                            // Inserted entities refresh their keys first so the key read below
                            // reflects the saved values.
                            if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                                ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                            if (this._controlKeyMapping && originalKeys.ContainsKey(entry.Entity))
                            {
                                Type type = entry.Entity.GetType();

                                var keyProperties = type.GetKeyProperties();

                                if (keyProperties.Count == 0)
                                    keyProperties.Add("EntityUniqueKey");

                                // The post-save key is built with the same key properties and
                                // separator as the pre-save key, so the two strings can be
                                // compared.
                                var newKey = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                                if (!newKey.IsNullOrEmpty())
                                {
                                    // Insert maps the old key to the new one, e.g. "0" to "42";
                                    // Update gets the same key for both values; Delete gets the
                                    // key as TempValue and a null RealValue.
                                    this._keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = type.FullName,
                                        RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : newKey),
                                        TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? originalKeys[entry.Entity] : newKey)
                                    });
                                }
                            }
                        }
                    this.OnTransactedChanges(changeSet);
                    // The scope is completed only when base.Submit reported no errors and a scope
                    // was opened.
                    if (!ObjectExtension.IsNull(this.transactionScope))
                        this.transactionScope.Complete();
                }
            }
            catch(Exception ex)
            {
                // The new exception carries the caught message and the caught exception's inner
                // exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                if (!ObjectExtension.IsNull(this.transactionScope))
                {
                    // Runs on success, error and exception alike, so every scope opened by
                    // PersistChangeSet is disposed and the field reset.
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // These steps run only when no exception escaped, and they still run when the change
            // set has errors.
            this.OnSavedChanges(changeSet);
            
            this.SaveMedia(changeSet);
            return value;
        }

        /// <summary>
        /// Aplica alterações no armazenamento de instância de dados conectada.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // SQLite providers get no scope; others get a Required scope, which joins an ambient
            // transaction if one exists, at ReadCommitted isolation.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
            this.OnTransactingChanges(this.ChangeSet);
            // SaveChanges runs inside the scope, but the scope is completed only later, in Submit.
            bool value = this.InvokeSaveChanges();
            
            return value;
        }

        #endregion

        #region Lookups

        #region LookUpLjvLoja

        /// <summary>
        /// Retorna todas entidades do lookup LookUpLjvLoja
        /// </summary>        
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Empty property name, value and search mean no filter is built, so every LJV_LOJA row
            // is projected.
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna todas entidades de acordo com parâmetros informados do lookup LookUpLjvLoja
        /// </summary>        
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property value is left empty, so only the expressions inside the serialized
            // search filter the rows.
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todas entidades de acordo com parâmetros informados do lookup LookUpLjvLoja
        /// </summary>        
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {            
            // Without a serialized search a blank one targeting LJV_LOJA is used; a supplied
            // search is deserialized as is.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LJV_LOJA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is always overwritten, even when the deserialized search carries another
            // name.
            entitySearch.EntityName = "LookUpLjvLoja";

            // A value is deserialized only when both the property name and the serialized value
            // are non-empty.
            var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue));

            if (!propertyValue.IsNullOrEmpty())
            {
                // An "&&" condition joins the new field test to expressions already in the search.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % is matched with Like, e.g. "01%" on CodLoja; any other
                // value uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string queryExpression = string.Empty;

            List<System.Data.Entity.Core.Objects.ObjectParameter> queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var searches = new List<EntitySearch>();
                searches.Add(entitySearch);

                // The search is passed through ReplaceFieldToFilterDataKey for the lookup type
                // before the query text is built.
                var filteredSearches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpLjvLoja), true);

                // Fills queryExpression and queryParameters, using "it" as the alias for the row
                // being filtered.
                filteredSearches.GetEntityQueryExpression(ref queryExpression, queryParameters, "", "it", 0);
            }

            // A "true" predicate keeps every row when no expressions produced any query text.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // The filter and the projection into LookUpLjvLoja are deferred and run against the
            // store when the result is enumerated.
            return  this.DbContext.LJV_LOJA.Where(queryExpression, queryParameters.ToArray()).Select(entity => new LookUpLjvLoja()
            {
                CodLoja = entity.COD_LOJA,
                DescLoja = entity.DESC_LOJA,
                IdLoja = entity.ID_LOJA
            });
        }
        #endregion

        #region LookUpPrdSkuProduto

        /// <summary>
        /// Retorna todas entidades do lookup LookUpPrdSkuProduto
        /// </summary>        
        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            // Passes empty strings for property name, property value and serialized search.
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna todas entidades de acordo com parâmetros informados do lookup LookUpPrdSkuProduto
        /// </summary>        
        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes the serialized search with an empty property value, in the same way as the
            // LjvLoja lookup.
            return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        #endregion

        #endregion

        #endregion
    }
}

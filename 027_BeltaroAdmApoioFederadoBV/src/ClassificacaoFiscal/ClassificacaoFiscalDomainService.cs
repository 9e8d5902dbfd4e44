/*
 * Exposes fiscal classification records to clients as a domain service. It offers insert, update
 * and delete operations, lookup queries over the classification and country tables, search helpers
 * keyed by cached serialized searches, metadata and client resource strings. Saves enter through
 * SaveEntities, SubmitData or the framework. They go through the overridden Submit, which calls
 * base.Submit. The framework then calls PersistChangeSet, which opens the transaction scope stored
 * in a field and saves the context. Submit then refreshes generated keys, records
 * temporary-to-real key mappings, completes the scope and disposes it. All of this shares one
 * lazily built context per service instance.
 */
using System;

using System.Collections;
using System.Linq;

using System.Reflection;
using System.Transactions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using System.ComponentModel.Composition;

using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

using Beltaro.Federado.BM;

namespace Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal
{
    [DomainIdentifier("ProcessorOverviewClassificacaoFiscalDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public partial class ClassificacaoFiscalDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region "Private properties"
        /// <summary>
        /// Makes Initialize(context) run its body once per instance, so base initialization and the
        /// authorization context are not created again on repeated Initialize calls.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Used only when DbContext builds the context lazily; the parameterless, headers-only and
        /// context-injecting constructors pass an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service once the
        /// SecurityHelper getter succeeds.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Computed only inside the DbContext getter when it creates the context itself; with a
        /// context injected through the constructor it keeps its default false.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Either injected by the constructor or built on first DbContext access; in both cases
        /// this service disposes it in Dispose.
        /// </summary>
        private Beltaro.Federado.BM.BeltaroFederado _dbContext;
        #endregion

        #region "Public properties"
        /// <summary>
        /// When true, the Update, Insert and Delete methods skip their explicit authorization
        /// check; each of them sets it to true after one successful check, so later calls on the
        /// same instance are not checked again.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the context constructor and to the security helper calls, so it should be set
        /// before the context is first built.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Resolves the helper by name through ImplementationHelper; a failure is swallowed and
        /// leaves the field null, so resolution is retried on the next access and callers must
        /// check for null.
        /// </summary>
        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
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
        /// Reads false until the DbContext getter has created a context.
        /// </summary>
        public bool HasGpeconControl { get { return _hasGpeconControl; } }

        /// <summary>
        /// Lazily creates the context with the connection string and headers, sets a 180 second
        /// command timeout, and derives the control flag. Example: not multi-user with IdGpecon 5
        /// gives true; multi-user with IdGpecon equal to IdBeltaro gives false; IdGpecon 0 gives
        /// false whatever the other values.
        /// </summary>
        protected Beltaro.Federado.BM.BeltaroFederado DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new Beltaro.Federado.BM.BeltaroFederado(connectionString, Headers);                    
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full assembly name of the model context type, without building a context.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Federado.BM.BeltaroFederado).Assembly.FullName;
        }

        /// <summary>
        /// Touching this property forces the context to be created if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database {
            get
            {
                return DbContext.Database;
            }
        }
        #endregion 

        #region "Constructors"
        /// <summary>
        /// Every constructor chains to the three-argument constructor, which only stores its
        /// arguments.
        /// </summary>
        public ClassificacaoFiscalDomainService() : this("", null, null)
        {
        }

        public ClassificacaoFiscalDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public ClassificacaoFiscalDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public ClassificacaoFiscalDomainService(BeltaroFederado dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        #endregion 
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// Set by SaveEntities for the duration of one Submit call; while true, Submit captures key
        /// values before saving and fills _keyMappings after.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned by reference, so a caller
        /// holding the returned list sees it emptied by the next SaveEntities on the same instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        // Fields
        private ChangeSet currentChangeSet = null;        

        // Escopo de transacao usado para salvar os dados
        private TransactionScope transactionScope = null;
        
        /// <summary>
        /// Builds nothing itself; a supplied context is used as is, so the lazy path (timeout,
        /// control flag) is skipped for it.
        /// </summary>
        public ClassificacaoFiscalDomainService(string connectionString, Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;            
            this.Headers = headers;
            this._dbContext = dataContext;          
        }      

        /// <summary>
        /// Defaults to recording key mappings.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Returns null, not an empty list, when there are no entries, and in that case the service
        /// is not initialized.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0) return null;

            // Inicializa o service
            this.Initialize();
            _keyMappings.Clear();
            // Must be set before Submit, because Submit reads it both before and after the base
            // submit.
            _controlKeyMapping = ctrlKeyMapping;

            // Processa o changeset
            this.Submit(new ChangeSet(changeSetEntries));

            // Turned back off so that later Submit calls coming from other entry points do not
            // record mappings.
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Counts by executing the query's Count directly against the provider.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Runs only the first time on an instance. Disabling proxy creation goes through the
        /// DbContext property, so the context is created here if it was not injected.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Returns the change set stored by the last Submit call, or null before any Submit.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }
		
        /// <summary>
        /// Saves only when a context already exists; if none was ever created it saves nothing and
        /// still returns true. Any failure is rethrown as a DomainException carrying the full
        /// message chain with a prefix.
        /// </summary>
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        
        
		
        /// <summary>
        /// Disposes the context whether it was built here or injected, so an injected context must
        /// not be reused after this service is disposed.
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

        /// <summary>
        /// Returns the same lazily created context that all queries and saves use.
        /// </summary>
        [Ignore()]
        public Beltaro.Federado.BM.BeltaroFederado GetEDM()
        {
            return this.DbContext;
        }
        
        /// <summary>
        /// Records the change on the context without saving; SaveCustomChanges must be called
        /// afterwards to persist it.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {            
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        #region "Private Methods"

        /// <summary>
        /// Falls back to 0 when the helper could not be resolved or returns no value.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Same fallback to 0 as CurrentIdBeltaro, but the helper is asked using only the headers.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;            
        }
        #endregion

        /// <summary>
        /// Converts the ChangeOperation to a DomainOperation by name, so the names must match or
        /// Enum.Parse throws. Example: Insert becomes the text "Insert" and then
        /// DomainOperation.Insert. The single entry gets id 0 and is flagged as having member
        /// changes.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            if (context == null) this.Initialize();
            else this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Entry ids are the list positions 0 to n-1. An empty list returns before initializing.
        /// Key mappings are not recorded here because the mapping flag is not set.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });                
            }

            if (context == null) this.Initialize();
            else this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Persiste os dados no banco sem gerar um Changeset.    
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // Persists whatever was applied to the context, for example through AddCustomChanges,
            // with no transaction scope or change set handling.
            InvokeSaveChanges();
        }

        #region Métodos de avaliação do changeset
        /// <summary>
        /// Valida os dados antes de persistir.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // customização do algoritmo de validação dos dados para estabelerecer controle do salvamento
            return true;
        }

        /// <summary>
        /// Salva as alterações das entidades
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs after the transaction scope has been disposed, whether or not the change set had
        /// errors.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Aplica os dados após a persistência dos dados.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Aplica os dados antes da transação de persistência dos dados.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Aplica os dados depois da transação de persistência dos dados.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        ///  ReorganizaOs dados em hierarquias bem formatadas para persistência no banco de dados.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {            
            // Returns the same instance it receives, so currentChangeSet and the caller's change
            // set are the same object.
            return changeSet;
        }

        /// <summary>
        /// Keeps this order: adjust, validate, capture temporary keys, base submit, which leads to
        /// PersistChangeSet opening the scope, then refresh keys and record mappings, complete the
        /// scope, dispose it in finally, and run the post-save hooks.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            
            try
            {
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // valida changeset
                if (!OnValidatingChanges(changeSet))
                    return false;

                // Keyed by entity object, holding the key text each entity had before saving, so
                // an inserted entity's temporary key can be paired with its generated key
                // afterwards.
                Dictionary<object, object> keyMappingList = new Dictionary<object, object>();

                if (_controlKeyMapping)
                {
                    foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Entities with no declared key fall back to the EntityUniqueKey property.
                        List<string> keys = entry.Entity.GetType().GetKeyProperties();
                        if(keys.Count == 0) keys.Add("EntityUniqueKey");
                        // Composite keys are joined with ":::". Example: Id -1 and Code "A" give
                        // "-1:::A", and a single key IdClassifFiscal -1 gives "-1".
                        string keyValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                        // An entity appearing twice in the change set makes Add throw, which the
                        // catch below rethrows as a DomainException before anything is saved.
                        if (!keyValue.IsNullOrEmpty()) keyMappingList.Add(entry.Entity, keyValue);
                    }
                }
                
                // salva o changeset
                OnSavingChanges(changeSet);
                // The base submit runs authorization, validation and the operation methods, then
                // calls PersistChangeSet, which sets transactionScope.
                result = base.Submit(changeSet);

                // atualiza as chaves de todas as entidades no changeset
                if (!changeSet.HasError)
                {
                    foreach(var entry in changeSet.ChangeSetEntries)
                    {
                        // Only inserted entities refresh their keys, so values generated by the
                        // database are read back before the mapping below is built.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        if(_controlKeyMapping && keyMappingList.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> keys = entityType.GetKeyProperties();
                            if(keys.Count == 0) keys.Add("EntityUniqueKey");
                            // Recomputed in the same way as before the save, so it reflects any
                            // generated key.
                            string keyValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!keyValue.IsNullOrEmpty())
                            {
                               // For an insert, TempValue is the key before saving and RealValue
                               // the key after. Example: temporary -1 saved as 42 gives TempValue
                               // "-1" and RealValue "42". A delete has a null RealValue; an update
                               // has both set to the current key.
                               _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? keyMappingList[entry.Entity] as string : keyValue
                               });
                            }
                        }
                    }                    

                    // aplica na controller o processamento customizado nos dados.
                    OnTransactedChanges(changeSet);

                    // Confirma as transações do escopo
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new exception keeps the caught exception's message and its InnerException,
                // not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Descarta o escopo de transações usado nesta chamada
                if (!transactionScope.IsNull())
                {
                    // Disposing a scope that was not completed, as happens when the change set has
                    // errors or an exception was thrown, rolls the transaction back. The field is
                    // cleared so the next PersistChangeSet starts fresh.
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
           
            // Reached only when no exception escaped, and it runs even when the change set has
            // errors.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            // Is false whenever the base submit reported failure, even though no exception was
            // raised.
            return result;
        }
        #endregion

        /// <summary>
        /// Salva as alterações no banco de dados.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // No scope is opened for the SQLite provider. Otherwise a Required scope at
            // ReadCommitted joins any ambient transaction, and Submit completes or disposes it.
            transactionScope = (this.GetEDM().ProviderName == "SQLite") ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = IsolationLevel.ReadCommitted
            });

            // Receives the framework's current change set property, not the one stored in
            // currentChangeSet.
            OnTransactingChanges(this.ChangeSet);
            // Either true or an exception, so a failed save surfaces as a DomainException and not
            // as false.
            bool result = InvokeSaveChanges();
            return result;
        }

        /// <summary>
        ///  Método utilizado para carregar todo o contexto de uma entidade
        /// </summary>
        
        [Ignore()]
        public IQueryable<LookUpLcfClassificacaoFiscal1> GetAllLookUpLcfClassificacaoFiscal1()
        {
           // Empty arguments mean no search and no property filter, so the where clause becomes
           // "true" and every row is returned.
           return GetLookUpLcfClassificacaoFiscal1(String.Empty,String.Empty,String.Empty);
        }

		/// <summary>
        ///  Método utilizado para carregar todo o contexto de uma entidade
        /// </summary>
       
	    [Ignore()]
        public IQueryable<LookUpLcfClassificacaoFiscal1> GetLookUpLcfClassificacaoFiscal1ByEntitySearch(string propertyName,string serializedEntitySearch)
        {
           // Passes no property value, so only the serialized search and its data key replacement
           // filter the rows.
           return GetLookUpLcfClassificacaoFiscal1(propertyName,String.Empty,serializedEntitySearch);
        }

	/// <summary>
        ///  Método utilizado para carregar todo o contexto de uma entidade
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfClassificacaoFiscal1> GetLookUpLcfClassificacaoFiscal1(string propertyName,string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new search targeting the classification table is
            // created. The entity name is overwritten in both cases so later field handling
            // applies to the lookup type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch(){ EdmEntityName = "LCF_CLASSIFICACAO_FISCAL"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);            
            entitySearch.EntityName = "LookUpLcfClassificacaoFiscal1";

            // The value is deserialized only when both the property name and the serialized value
            // are present.
            object vPropertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!vPropertyValue.IsNullOrEmpty())
            {
                // Appends "&&" only when there are earlier expressions. Example: a value "%abc%"
                // adds Field, Operator "Like" and Value after "&&"; a value 3 uses "==" instead.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, @"&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (vPropertyValue != null && vPropertyValue is string && ((string)vPropertyValue).Contains('%')) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, vPropertyValue));
            }

        
            string whereExpression = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);            

            	//Replace para DataKeyFilter {DataKeyFilterPlaceHolder}
                List<EntitySearch> newEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpLcfClassificacaoFiscal1), true);

                // gera o where com base no expression tree do linq.
                DbContextExtensions.GetEntityQueryExpression(newEntitySearchs, ref whereExpression, whereParameters, string.Empty, "it");
            }

            // An absent or empty generated clause becomes "true", which keeps all rows.
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";

            // The query is deferred and runs against this service's context when enumerated. The
            // source code, description and id columns are exposed under the Superior-named
            // properties.
            return DbContext
                .LCF_CLASSIFICACAO_FISCAL.Where(whereExpression, whereParameters.ToArray())
                    .Select(entity => new LookUpLcfClassificacaoFiscal1
                    {
                        CodClassifFiscalSuperior = entity.COD_CLASSIF_FISCAL,                        
                        DescClassifFiscalSuperior = entity.DESC_CLASSIF_FISCAL,                        
                        IdClassifFiscalSuperior = entity.ID_CLASSIF_FISCAL,                        
                    });
        }

		/// <summary>
        ///  Método utilizado para carregar todo o contexto de uma entidade
        /// </summary>
        
        [Ignore()]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
        {
           // Same pattern as the classification lookup, over the country table with no filters.
           return GetLookUpGeoPais(String.Empty,String.Empty,String.Empty);
        }

		/// <summary>
        ///  Método utilizado para carregar todo o contexto de uma entidade
        /// </summary>
       
	    [Ignore()]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName,string serializedEntitySearch)
        {
           // Filters only through the serialized search, since no property value is given.
           return GetLookUpGeoPais(propertyName,String.Empty,serializedEntitySearch);
        }

	/// <summary>
        ///  Método utilizado para carregar todo o contexto de uma entidade
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPais(string propertyName,string serializedPropertyValue, string serializedEntitySearch)
        {
            // Defaults to a search on the country table and always renames the entity to the
            // lookup type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch(){ EdmEntityName = "GEO_PAIS"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);            
            entitySearch.EntityName = "LookUpGeoPais";

            // Same rule as the classification lookup: "%" in a string value selects "Like",
            // anything else selects "==".
            object vPropertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!vPropertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, @"&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (vPropertyValue != null && vPropertyValue is string && ((string)vPropertyValue).Contains('%')) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, vPropertyValue));
            }

        
            string whereExpression = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);            

            	//Replace para DataKeyFilter {DataKeyFilterPlaceHolder}
                List<EntitySearch> newEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpGeoPais), true);

                // gera o where com base no expression tree do linq.
                DbContextExtensions.GetEntityQueryExpression(newEntitySearchs, ref whereExpression, whereParameters, string.Empty, "it");
            }

            // Falls back to "true" so an unfiltered call returns every country.
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";

            // Deferred projection of code, description and id; it is executed only when
            // enumerated, against this service's context.
            return DbContext
                .GEO_PAIS.Where(whereExpression, whereParameters.ToArray())
                    .Select(entity => new LookUpGeoPais
                    {
                        SiglaPais = entity.SIGLA_PAIS,
                        DescPais = entity.DESC_PAIS,                        
                        IdPais = entity.ID_PAIS,                        
                    });
        }

		/// <summary>
        ///  Método utilizado para carregar a lista de propriedades que corresponde a EdmType solicitado.
        /// </summary>
        [Ignore()]        
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper using this service's context, which is created if
            // needed.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        #region MetaData
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the same list that GetMetaDataObject returns, which is empty for names it
            // does not recognize.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> referenceInfos = new List<BeltaroEntityReferenceInfo>();

            // Only the full type name of LcfClassifFiscal produces an entry; any other name yields
            // an empty list.
            if (entityName.InList("Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal"))
            {
                referenceInfos.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LcfClassifFiscal",
                    NameSpace = "Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal",
					HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LcfClassifFiscal",
                    ClearMethodName = "ClearLcfClassifFiscal",
                    QueryMethodName = "GetPagedLcfClassifFiscal",
                    CountingMethodName = "GetLcfClassifFiscalCounting",
                    EdmEntityName = typeof(LcfClassifFiscal).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LcfClassifFiscal).GetFunctionalPoints(false, forceAll)
                });
            }

            return referenceInfos;         
        }
        #endregion
        #region ClientFiles
        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair of a key name and the embedded resource text, the erp flag choosing
            // between two resources.
            if (erp)
            {
                return new string[]
                 {
                     "AdmApoioFederado_ClientErpDataDomainsFactory",
                     AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
                 }; 
            }
            else
            {
                return new string[]
                 {
                     "AdmApoioFederado_MobileDataDomains",
                     AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())
                 };
            }
        }

        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            // Same pair shape as GetClientDomains, using the service resources instead.
            if (erp)
            {
                return new string[]
                 {
                     "AdmApoioFederado_ClassificacaoFiscalClientErpService",
                     AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.ClassificacaoFiscalClientErpService.res", Assembly.GetExecutingAssembly())
                 }; 
            }
            else
            {
                return new string[]
                 {
                     "AdmApoioFederado_classificacaoFiscalService",
                     AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.classificacaoFiscalService.res", Assembly.GetExecutingAssembly())
                 };
            }
        }

        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                // Both branches return an empty array.
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                // Both branches return an empty array.
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }
        #endregion

        /// <summary>
        /// Returns a one-element list holding a new default entity.
        /// </summary>
        [Ignore()]
        public IEnumerable<LcfClassifFiscal> ClearLcfClassifFiscal()
        {
            List<LcfClassifFiscal> lcfclassiffiscal = new List<LcfClassifFiscal>();            
            lcfclassiffiscal.Add(new LcfClassifFiscal());
            return lcfclassiffiscal;
            
        }

        #region "Métodos de query paginada"
        /// <summary>
        /// For each classification column on the context's disabled filtering list, adds two
        /// entries: property form and column form. Example: a disabled "LCF_CLASSIF_FISCAL.INATIVO"
        /// adds "LcfClassifFiscal|Inativo" and "LcfClassifFiscal|LCF_CLASSIF_FISCAL.INATIVO". An
        /// empty list gives an empty result.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> excludedFilters = new List<string>();
            string[] notLoadedProperties = this.GetEDM().GetFilteringDisabledList("LCF_CLASSIF_FISCAL");
            if (notLoadedProperties.Length > 0)
            {
                if (notLoadedProperties.Contains("LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL"))
                {
                    excludedFilters.Add("LcfClassifFiscal|CodClassifFiscal");
                    excludedFilters.Add("LcfClassifFiscal|LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL");
                }
                if (notLoadedProperties.Contains("LCF_CLASSIF_FISCAL.COD_EX_TIPI"))
                {
                    excludedFilters.Add("LcfClassifFiscal|CodExTipi");
                    excludedFilters.Add("LcfClassifFiscal|LCF_CLASSIF_FISCAL.COD_EX_TIPI");
                }
                if (notLoadedProperties.Contains("LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL"))
                {
                    excludedFilters.Add("LcfClassifFiscal|DescClassifFiscal");
                    excludedFilters.Add("LcfClassifFiscal|LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL");
                }
                if (notLoadedProperties.Contains("LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL"))
                {
                    excludedFilters.Add("LcfClassifFiscal|IdClassifFiscal");
                    excludedFilters.Add("LcfClassifFiscal|LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL");
                }
                if (notLoadedProperties.Contains("LCF_CLASSIF_FISCAL.INATIVO"))
                {
                    excludedFilters.Add("LcfClassifFiscal|Inativo");
                    excludedFilters.Add("LcfClassifFiscal|LCF_CLASSIF_FISCAL.INATIVO");
                }
                if (notLoadedProperties.Contains("LCF_CLASSIF_FISCAL.INDICA_SUPERIOR"))
                {
                    excludedFilters.Add("LcfClassifFiscal|IndicaSuperior");
                    excludedFilters.Add("LcfClassifFiscal|LCF_CLASSIF_FISCAL.INDICA_SUPERIOR");
                }
                if (notLoadedProperties.Contains("LCF_CLASSIF_FISCAL.OBS_CLASSIF_FISCAL"))
                {
                    excludedFilters.Add("LcfClassifFiscal|ObsClassifFiscal");
                    excludedFilters.Add("LcfClassifFiscal|LCF_CLASSIF_FISCAL.OBS_CLASSIF_FISCAL");
                }
            }
            return excludedFilters;
        }
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition under the Guid's text so the ById queries can retrieve
            // it later.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore()]
        public IQueryable<LcfClassifFiscal> GetLcfClassifFiscalByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null and is passed on as the serialized
            // search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetLcfClassifFiscalByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore()]
        public IQueryable<LcfClassifFiscal> GetLcfClassifFiscalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Same lookup as the method above, but routed to the variant without associations.
            return GetLcfClassifFiscalByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore()]
        public IQueryable<LcfClassifFiscal> GetLcfClassifFiscalByExample(LcfClassifFiscal entity)
        {
            // Turns the example entity into a search list, then reuses the serialized search path.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

            return GetLcfClassifFiscalByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore()]
        public IQueryable<LcfClassifFiscal> GetLcfClassifFiscalByExampleNoAssociations(LcfClassifFiscal entity)
        {
            // Same as the method above, but routed to the variant without associations.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            return GetLcfClassifFiscalByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        [Ignore()]
        public LcfClassifFiscal GetLcfClassifFiscalByKey(System.Int16 idClassifFiscal)
        {
            // Builds a single expression, IdClassifFiscal == key, in the serialized form the
            // search methods expect.
            List<EntitySearch> entitySearches = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LcfClassifFiscal");

            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdClassifFiscal"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idClassifFiscal));

            entitySearches.Add(entitySearch);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

            // Returns null when no row has that key.
            return GetLcfClassifFiscalByEntitySearchNoAssociations(serializedEntitySearch, "").Select(p => p).FirstOrDefault();
        }
        #endregion
        




        #region "Métodos de atualização"
         // ============================================================================ UPDATE ==========================================================================================

        [LcfClassifFiscalUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLcfClassifFiscal(LcfClassifFiscal entity)
        {
            // The explicit check is skipped when IsSecure is set, or when this runs as the
            // framework's own UpdateLcfClassifFiscal operation with an authorization context. A
            // non-Allowed result throws a DomainException with its message. The change is only
            // applied to the context; saving happens later.
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name== "UpdateLcfClassifFiscal")) 
            { 
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LcfClassifFiscalUpdateCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage); IsSecure = true;
            }            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }
        [LcfClassifFiscalInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLcfClassifFiscal(LcfClassifFiscal entity)
        {
            // Same authorization rule as the update method, keyed to the InsertLcfClassifFiscal
            // operation; the entity is applied as an insert without saving.
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name== "InsertLcfClassifFiscal")) 
            { 
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LcfClassifFiscalInsertCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage); IsSecure = true;
            }            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }
        [LcfClassifFiscalDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLcfClassifFiscal(LcfClassifFiscal entity)
        {
            // Same authorization rule, keyed to the DeleteLcfClassifFiscal operation; the entity
            // is applied as a delete and persisted with the next save.
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name== "DeleteLcfClassifFiscal")) 
            { 
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LcfClassifFiscalDeleteCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage); IsSecure = true;
            }            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }

        #endregion

    }
}

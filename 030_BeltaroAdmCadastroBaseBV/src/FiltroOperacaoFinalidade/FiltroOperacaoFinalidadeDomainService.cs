/*
 * Exposes one administrative data context to client callers through a domain service, with a save
 * pipeline and four filtered lookup queries. The context is created lazily on first use and shared
 * by every method. Saves flow from SaveEntities or SubmitData into Submit, which runs the empty
 * hook methods, records key snapshots when key mapping is on, and calls base.Submit; the base
 * pipeline then calls PersistChangeSet, which opens the transaction scope that Submit completes
 * and disposes. The lookup methods turn a serialized search and an optional property/value pair
 * into a string predicate and project matching rows into lookup types.
 */
namespace Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade
{    
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.ComponentModel.Composition;
    using System.Data.Entity.Core;
    using System.Data.Entity.Core.Metadata.Edm;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Administrativo.BM;
    
    
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [DomainIdentifier("ProcessorOverviewFiltroOperacaoFinalidadeDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class FiltroOperacaoFinalidadeDomainService : DomainService, IDataServiceContext
    {
        #region Constructors
        
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] {  };
        /// <summary>
        /// True only while SaveEntities runs with ctrlKeyMapping set; Submit reads it to decide
        /// whether to capture keys before saving and build DataKeyMapping entries after saving.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// SaveEntities returns this same list instance, so a later SaveEntities call clears the
        /// list a caller already holds.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving, assigned before validation, so
        /// GetChangeSet also sees change sets that fail validation or saving.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet, completed by Submit only when the change set has no errors,
        /// and disposed and reset to null in Submit's finally block.
        /// </summary>
        private TransactionScope transactionScope = null;
        
        /// <summary>
        /// Each constructor chains to the three-argument one; omitted values become an empty
        /// connection string, a null context or null headers.
        /// </summary>
        public FiltroOperacaoFinalidadeDomainService() :
                this(string.Empty, null, null)
        {
        }
        
        public FiltroOperacaoFinalidadeDomainService(string connectionString) :
                this(connectionString, null, null)
        {
        }
        
        public FiltroOperacaoFinalidadeDomainService(Dictionary<string, string> headers) :
                this(string.Empty, null, headers)
        {
        }
        
        public FiltroOperacaoFinalidadeDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers) :
                this("", dataContext, headers)
        {
        }
        
        /// <summary>
        /// A context passed here is used as is; when it is null, the DbContext property builds one
        /// later from connectionString and Headers.
        /// </summary>
        public FiltroOperacaoFinalidadeDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        
        #endregion
        #region GPECON Control
        
        /// <summary>
        /// Makes Initialize(context) run its body once per instance, so repeated saves on the same
        /// service skip base initialization.
        /// </summary>
        bool _isInitialized;
        
        public bool IsSecure { get; set; }
        
        public Dictionary<string, string> Headers { get; set; }
        
        string connectionString;
        
        /// <summary>
        /// Shared by all instances; it stays null when the lookup fails and the lookup is tried
        /// again on the next access.
        /// </summary>
        static ISecurityHelper _securityHelper;
        [IgnoreAttribute()]
        static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        // Any exception from the lookup is swallowed, so callers must handle a
                        // null helper.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }
                return _securityHelper;
            }
        }
        
        bool _hasGpeconControl;
        /// <summary>
        /// Reads false until DbContext has been accessed, since the value is only computed when
        /// that getter creates the context.
        /// </summary>
        public bool HasGpeconControl { get { return _hasGpeconControl; } }
        
        #endregion GPECON Control
        #region Database Colections
        
        BeltaroAdministrativo _dbContext;
        /// <summary>
        /// Lazily builds the context on first access and sets a 180-second command timeout on the
        /// underlying ObjectContext.
        /// </summary>
        protected BeltaroAdministrativo DbContext
        {
            get 
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroAdministrativo(connectionString, Headers);
                    (_dbContext as IObjectContextAdapter).ObjectContext.CommandTimeout = 180;
                    // This is evaluated only when the context is created here, so a context passed
                    // to the constructor leaves HasGpeconControl false. It is true when IdGpecon
                    // is positive and either the user is not multi-Gpecon or IdGpecon differs from
                    // IdBeltaro. A multi user with IdGpecon 5 and IdBeltaro 5 gets false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }
        
        #endregion
        #region Base Methods
        
        /// <summary>
        /// Calls the two-argument overload with key mapping on.
        /// </summary>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }
        
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null instead of an empty mapping list; a null list throws on
            // Count.
            if (changeSetEntries.Count == 0) return null;
            
            this.Initialize();
            this._keyMappings.Clear();
            // The flag is set for this one Submit call and reset to false after it returns.
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            
            // Holds one entry per saved entity whose key string was non-empty, filled by Submit.
            return this._keyMappings;
        }
        
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroAdministrativo).Assembly.FullName;
        }
        
        /// <summary>
        /// Reading this property creates the context if needed.
        /// </summary>
        public Database Database
        {
            get { return DbContext.Database; }
        }
        
        /// <summary>
        /// Counts with LINQ Count, so on a database-backed query the count is done by the query
        /// provider.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
        
        /// <summary>
        /// Only the first call runs the body; later calls with a different context are ignored.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                (DbContext as IObjectContextAdapter).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }
        
        /// <summary>
        /// Obtém o ChangeSet atual.
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }
         
        /// <summary>
        /// Saves only a context that already exists; if none was created it does nothing and still
        /// returns true.
        /// </summary>
        [IgnoreAttribute()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception exc)
            {
                // Any save failure becomes a DomainException whose message comes from
                // GetCompleteMessage with a prefix, so the original exception type is not kept.
                throw new DomainException(exc.GetCompleteMessage("Fail by saving data:"));
            }
              
            return true;
        }
        
        // Override the Dispose() method to release resources.
        protected override void Dispose(bool disposing)
        {
            // Disposes the context only when one was created or passed in; a context supplied by a
            // caller is disposed here as well.
            if (disposing)
            {
                // Free other state (managed objects).
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        #endregion
        
        /// <summary>
        /// Returns the shared context and creates it on first call.
        /// </summary>
        [IgnoreAttribute()]
        public BeltaroAdministrativo GetEDM()
        {
            return DbContext;
        }
        
        /// <summary>
        /// Delegates to the entity's ApplyChanges with the shared context and the original entity.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }
        
        #region Save
        
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;
            
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }
        
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }
        
        /// <summary>
        /// Wraps one entity in a change set with entry id 0 and submits it. Key mapping is not
        /// turned on here, so no DataKeyMapping entries are built.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is converted to DomainOperation by its name through Enum.Parse, so
            // the two enums must share member names; an unmatched name throws ArgumentException.
            ChangeSetEntry[] changeSet = new ChangeSetEntry[]
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())){ HasMemberChanges = true }
            };
            
            // A null context falls back to the parameterless Initialize; otherwise
            // Initialize(context) runs, which does its work only once per instance.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            
            this.Submit(new ChangeSet(changeSet));
        }
        
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization and without submitting anything.
            if (entityChanges.Count == 0) return;
            
            List<ChangeSetEntry> changeSet = new List<ChangeSetEntry>();
            
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are list positions, for example 0, 1 and 2 for three changes, and each
                // operation is converted by name as in the single-entity overload.
                changeSet.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())){ HasMemberChanges = true });
            }
            
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            
            this.Submit(new ChangeSet(changeSet));
        }
        
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            // Saves pending context changes directly, outside Submit, so no transaction scope is
            // opened here.
            this.InvokeSaveChanges();
        }
        
        // Partial method to enable validation of a changeSet that is submitted. 
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returning false makes Submit return false before any saving or transaction scope.
            return true;
        }
        
        // Partial method for executing code after changeSet validation before saving entities in model. 
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        
        // Partial method for saving medias. 
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }
        
        // Partial method for executing code after model transaction is finished. 
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        
        // Partial method for executing code at transaction statr before saving model. 
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        
        // Partial method for executing code at transaction is completed. 
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        
        // Partial method for executing code after hierarchy analize for saving changeSet. 
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // The change set passes through unchanged, and Submit uses the returned object for
            // every later step.
            return changeSet;
        }
        
        public override bool Submit(ChangeSet changeSet)
        {
            bool changeSavedValue = false;
            
            try
            {
                // The adjusted change set replaces the parameter, so everything below, including
                // base.Submit, works on it.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                
                if (!this.OnValidatingChanges(changeSet))
                {
                    return false;
                }
                
                // Maps each entity object to its key string as it was before saving, so inserted
                // entities can report their old key after the database assigns new ones.
                Dictionary<object, object> changeEntries = new Dictionary<object, object>();
                
                if (_controlKeyMapping)
                {
                    foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
                        // Entities with no key properties fall back to the EntityUniqueKey
                        // property.
                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                        // Joins key values with ":::"; an entity with keys Id 0 and Seq 2 gives
                        // "0:::2".
                        string keyValues = string.Join(":::", keyProperties.Select(p => (object)entry.Entity.GetPropertyValue(p)));
                         
                        if (!keyValues.IsNullOrEmpty())
                            changeEntries.Add(entry.Entity, keyValues);
                    }
                }
                
                this.OnSavingChanges(changeSet);
                // The base pipeline runs authorization, validation and the change set operations,
                // then calls PersistChangeSet, which opens the transaction scope and saves.
                changeSavedValue = base.Submit(changeSet);
                
                // When the change set has errors, keys are not refreshed, no mappings are built
                // and the scope is left uncompleted, so its disposal rolls the transaction back.
                if (!changeSet.HasError)
                {
                    foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys so values generated by the database
                        // are visible before mapping.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();
                        
                        if (_controlKeyMapping && changeEntries.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                            // Recomputes the key string after the save and refresh, the same way
                            // as before saving.
                            string keyValues = string.Join(":::", keyProperties.Select(p => (object)entry.Entity.GetPropertyValue(p))); 
                            
                            if (!keyValues.IsNullOrEmpty())
                            {
                                // For an insert saved with Id 0 and given Id 42, TempValue is "0"
                                // and RealValue "42"; a delete has a null RealValue, and an update
                                // has equal values.
                                this._keyMappings.Add(new DataKeyMapping
                                { 
                                    EntityTypeName = entityType.FullName, 
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValues, 
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)changeEntries[entry.Entity] : keyValues
                                });
                            }
                        }
                    }
                    
                    this.OnTransactedChanges(changeSet);
                    
                    // Completing marks the transaction to commit on disposal; no scope exists when
                    // the provider is SQLite.
                    if (!transactionScope.IsNull()) 
                    	transactionScope.Complete();
                }
            } 
            catch (Exception exc)
            {
                // The rethrown exception keeps the original message and that exception's inner
                // exception, not the original exception object.
                throw new DomainException(exc.Message, exc.InnerException);
            }
            finally
            {
                // Disposing ends the transaction, committing only if Complete ran, and the null
                // reset means the next Submit starts without a scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            
            // Runs after the scope is disposed and also when the change set has errors; it is
            // skipped when validation fails or an exception is thrown.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            
            return changeSavedValue;
        }
        
        /// <summary>
        /// Called by base.Submit; it opens the transaction used for the save.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // SQLite gets no scope; any other provider gets a Required scope at ReadCommitted,
            // which joins an ambient transaction if one is present.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? 
            	null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
            // Uses the base class's current change set, which is the one Submit passed to
            // base.Submit.
            this.OnTransactingChanges(base.ChangeSet);
            
            bool result = this.InvokeSaveChanges();
            
            return result;
        }
        
        #endregion Save
        
        #region Commons Services Methods
            #region LookUpMvdDocumentoTipo
        
        [IgnoreAttribute()]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            // With all arguments empty no filter expressions are added, so the predicate becomes
            // "true" and every row is returned.
            return this.GetLookUpMvdDocumentoTipo(String.Empty, String.Empty, String.Empty);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            // Passes an empty value, so propertyName adds no condition and only the expressions
            // inside the serialized search filter the rows.
            return this.GetLookUpMvdDocumentoTipo(propertyName, String.Empty, serializedEntitySearch);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // A missing search string gives an empty EntitySearch with no expressions.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch();
            
            // A caller-supplied EDM entity name is kept; only an empty one gets the default.
            if (entitySearch.EdmEntityName.IsNullOrEmpty())
                entitySearch.EdmEntityName = "MVD_DOCUMENTO_TIPO";
            
            // The lookup type name always overwrites whatever the serialized search carried.
            entitySearch.EntityName = "LookUpMvdDocumentoTipo";
            
            // A value is deserialized only when both the property name and the serialized value
            // are non-empty; otherwise it stays null and adds no condition.
            object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            
            if (!propertyValue.IsNullOrEmpty())
            {
                // An "&&" condition joins the new clause to any expressions already in the search.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" such as "ab%" uses Like; any other value, such as 5 or
                // "ab", uses equality.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterExpression = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();
            
            // Construção da consulta customizada para aplicação dos filtros, quando existir
            if (entitySearch.Expressions.Count > 0)
            {
                // The field replacement uses the lookup type as the target type before the
                // expressions are turned into a predicate string and parameters.
                var expressions = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpMvdDocumentoTipo), true);
                expressions.GetEntityQueryExpression(ref filterExpression, entityParameters);
            }
            
            // An empty predicate becomes "true" so the Where call still gets a valid expression.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";
                
            // The query is deferred and runs only when the result is enumerated, so the shared
            // context must still be undisposed at that time.
            var entityResult =
                from entity in DbContext.MVD_DOCUMENTO_TIPO.Where(filterExpression, entityParameters.ToArray())
                select
                    new LookUpMvdDocumentoTipo
                    {
                        IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO, 
                        DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO
                    };
            
            return entityResult;
        }
        
            #endregion LookUpMvdDocumentoTipo
            #region LookUpLcfFinalidade
        
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfFinalidade> GetAllLookUpLcfFinalidade()
        {
            return this.GetLookUpLcfFinalidade(String.Empty, String.Empty, String.Empty);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidadeByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return this.GetLookUpLcfFinalidade(propertyName, String.Empty, serializedEntitySearch);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidade(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // Same steps as the document type lookup, with LCF_FINALIDADE as the default EDM name
            // and LookUpLcfFinalidade as the entity name.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch();
            
            if (entitySearch.EdmEntityName.IsNullOrEmpty())
                entitySearch.EdmEntityName = "LCF_FINALIDADE";
            
            entitySearch.EntityName = "LookUpLcfFinalidade";
            
            // A value is used only when both the property name and the serialized value are
            // non-empty.
            object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" uses Like; any other value uses equality.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterExpression = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();
            
            // Construção da consulta customizada para aplicação dos filtros, quando existir
            if (entitySearch.Expressions.Count > 0)
            {
                var expressions = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfFinalidade), true);
                expressions.GetEntityQueryExpression(ref filterExpression, entityParameters);
            }
            
            // An empty predicate becomes "true", which returns every row.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";
                
            // Projects id, description and the inactive flag; the query runs when enumerated.
            var entityResult =
                from entity in DbContext.LCF_FINALIDADE.Where(filterExpression, entityParameters.ToArray())
                select
                    new LookUpLcfFinalidade
                    {
                        IdFinalidade = entity.ID_FINALIDADE, 
                        DescFinalidade = entity.DESC_FINALIDADE, 
                        Inativo = entity.INATIVO
                    };
            
            return entityResult;
        }
        
            #endregion LookUpLcfFinalidade
            #region LookUpLcfOperacao
        
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
        {
            return this.GetLookUpLcfOperacao(String.Empty, String.Empty, String.Empty);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return this.GetLookUpLcfOperacao(propertyName, String.Empty, serializedEntitySearch);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacao(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // Same steps as the other lookups, with LCF_OPERACAO as the default EDM name and
            // LookUpLcfOperacao as the entity name.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch();
            
            if (entitySearch.EdmEntityName.IsNullOrEmpty())
                entitySearch.EdmEntityName = "LCF_OPERACAO";
            
            entitySearch.EntityName = "LookUpLcfOperacao";
            
            // A value is used only when both the property name and the serialized value are
            // non-empty.
            object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" uses Like; any other value uses equality.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterExpression = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();
            
            // Construção da consulta customizada para aplicação dos filtros, quando existir
            if (entitySearch.Expressions.Count > 0)
            {
                var expressions = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfOperacao), true);
                expressions.GetEntityQueryExpression(ref filterExpression, entityParameters);
            }
            
            // An empty predicate becomes "true", which returns every row.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";
                
            // Projects id, both descriptions, the inactive flag and the UI class name; the query
            // runs when enumerated.
            var entityResult =
                from entity in DbContext.LCF_OPERACAO.Where(filterExpression, entityParameters.ToArray())
                select
                    new LookUpLcfOperacao
                    {
                        IdOperacao = entity.ID_OPERACAO, 
                        DescOperacao = entity.DESC_OPERACAO, 
                        DescOperacaoDetalhada = entity.DESC_OPERACAO_DETALHADA, 
                        Inativo = entity.INATIVO, 
                        UiClasseNome = entity.UI_CLASSE_NOME
                    };
            
            return entityResult;
        }
        
            #endregion LookUpLcfOperacao
            #region LookUpLcfOperacaoFinalidade
        
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return this.GetLookUpLcfOperacaoFinalidade(String.Empty, String.Empty, String.Empty);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return this.GetLookUpLcfOperacaoFinalidade(propertyName, String.Empty, serializedEntitySearch);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // Same steps as the other lookups, with LCF_OPERACAO_FINALIDADE as the default EDM
            // name and LookUpLcfOperacaoFinalidade as the entity name.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch();
            
            if (entitySearch.EdmEntityName.IsNullOrEmpty())
                entitySearch.EdmEntityName = "LCF_OPERACAO_FINALIDADE";
            
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";
            
            // A value is used only when both the property name and the serialized value are
            // non-empty.
            object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" uses Like; any other value uses equality.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterExpression = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();
            
            // Construção da consulta customizada para aplicação dos filtros, quando existir
            if (entitySearch.Expressions.Count > 0)
            {
                var expressions = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfOperacaoFinalidade), true);
                expressions.GetEntityQueryExpression(ref filterExpression, entityParameters);
            }
            
            // An empty predicate becomes "true", which returns every row.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";
                
            // Unlike the other lookups, the projection copies no id column, only the description,
            // flags and Lx fields; the query runs when enumerated.
            var entityResult =
                from entity in DbContext.LCF_OPERACAO_FINALIDADE.Where(filterExpression, entityParameters.ToArray())
                select
                    new LookUpLcfOperacaoFinalidade
                    {
                        DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE, 
                        Inativo = entity.INATIVO, 
                        IndicaComplementar = entity.INDICA_COMPLEMENTAR, 
                        IndicaFinanceiro = entity.INDICA_FINANCEIRO, 
                        LxFinalidadeEmissaoNf = entity.LX_FINALIDADE_EMISSAO_NF, 
                        LxFatorStkMovQtde = entity.LX_FATOR_STK_MOV_QTDE, 
                        LxFatorStkMovValor = entity.LX_FATOR_STK_MOV_VALOR, 
                        LxTipoOperacao = entity.LX_TIPO_OPERACAO
                    };
            
            return entityResult;
        }
        
            #endregion LookUpLcfOperacaoFinalidade
        #endregion Commons Services Methods
    }
}

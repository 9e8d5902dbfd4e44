/*
 * Persists change sets of TbcTipoSequencialCodigoBarra parents and TbcSequencialCodigoBarra
 * children through a BeltaroOperacional context, and also serves lookup queries, entity metadata
 * and client resource text. SaveEntities and both SubmitData overloads build a ChangeSet,
 * initialize the service and call Submit. Submit trims the set in AdjustHierarchyForSaving, runs
 * entity hooks and then calls base.Submit, which reaches PersistChangeSet. PersistChangeSet opens
 * a TransactionScope into a shared field and saves. Submit then completes that scope on success
 * and always disposes it. When SaveEntities turns key mapping on, Submit pairs each entity's key
 * before saving with its key after saving.
 */
namespace Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Transactions;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel.Composition;
    using Beltaro.Operacional.BM;
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewTipoSequencialCodigoBarraDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class TipoSequencialCodigoBarraDomainService : DomainService, IDataServiceContext
    {
        #region Membros de controle de assembly

        /// <summary>
        /// Set once the first Initialize(context) call finishes, so later calls skip base
        /// initialization, the authorization context and the proxy setting.
        /// </summary>
        bool _isInitialized;
        /// <summary>
        /// Passed to the BeltaroOperacional constructor only when DbContext creates the context
        /// lazily. The constructors without a connection string leave it empty.
        /// </summary>
        string connectionString;                    
        /// <summary>
        /// Static, so one helper instance is shared by every service instance once it loads. If
        /// loading fails it stays null, and the load is tried again on the next access.
        /// </summary>
        static ISecurityHelper _securityHelper;

        bool[] _trueMetaCondition = new bool[] {true};
        bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// True only while SaveEntities is inside its Submit call. Submit reads it to decide
        /// whether to collect temporary and real key pairs.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared by SaveEntities and filled by Submit. SaveEntities returns this same list
        /// instance, so the next SaveEntities call clears a list a caller may still hold.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        [IgnoreAttribute]
        static ISecurityHelper SecurityHelper
        {
            get
            {
                // Any exception from the lookup is swallowed and null is returned. The CurrentId
                // helpers below check for null and fall back to 0 or an empty array.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch // Classe de segurança não encontrada ou sem permissões. Serviço roda sem segurança
                    {
                    }
                }

                return _securityHelper;
            }
        }

        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the context when DbContext creates it, and passed to the security helper on
        /// every CurrentId lookup.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }        
        bool _hasGpeconControl;

        /// <summary>
        /// Stays false until a context exists. A context passed to the constructor sets it at
        /// construction; otherwise the first access to DbContext sets it.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Either supplied through the constructor or created on first access to DbContext. Dispose
        /// disposes it in both cases.
        /// </summary>
        BeltaroOperacional _dbContext;

        /// <summary>
        /// Creates the context on first use with a 180-second command timeout.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control requires a positive IdGpecon. In addition, either the user is
                    // not multi-Gpecon, or IdGpecon differs from IdBeltaro. This is computed here
                    // for a context created here, and in the constructor for one passed in.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full name of the assembly that contains BeltaroOperacional.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this forces the context to be created if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get { return DbContext.Database; }
        }

        #endregion

        #region Construtores

        /// <summary>
        /// Each shorter constructor chains to the three-argument one and passes an empty connection
        /// string or null for what it omits.
        /// </summary>
        public TipoSequencialCodigoBarraDomainService()
            : this("", null, null)
        {
        }

        public TipoSequencialCodigoBarraDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public TipoSequencialCodigoBarraDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public TipoSequencialCodigoBarraDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// The DbContext getter only computes Gpecon control for a context it creates itself, so a
        /// context passed in here needs the same calculation done now.
        /// </summary>
        public TipoSequencialCodigoBarraDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
            if (_dbContext != null)
                _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
        }

        #endregion

        #region Métodos de contexto de rastreabilidade

        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default.
            return SaveEntities(changeSetEntries, true);
        }

        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            this.Initialize();

            _keyMappings.Clear();
            // Must be set before Submit, because Submit records temporary keys only while this
            // flag is true.
            _controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));

            // Turned off again so later Submit calls, such as those from SubmitData, collect no
            // mappings.
            _controlKeyMapping = false;
            return _keyMappings;
        }

        #endregion


        #region Registro para análise de problemas de desempenho

        /// <summary>
        /// Counts by running Count() on the query as given.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Accessing DbContext here creates the context if needed. Disabling proxy creation makes
        /// queries return plain entity instances.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

                
                AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }                
        }

        #endregion


        #region Save Methods

        /// <summary>
        /// Created by PersistChangeSet during base.Submit, then completed and disposed by Submit.
        /// It stays null for SQLite contexts.
        /// </summary>
        TransactionScope transactionScope = null;

        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving from the most recent Submit, which
        /// may differ from the set the caller passed in.
        /// </summary>
        ChangeSet currentChangeSet = null;

        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Saves only a context that already exists and never creates one. Any save failure is
        /// rethrown as a DomainException whose message starts with "Fail by saving data:". It
        /// returns true whenever no exception occurs.
        /// </summary>
        [IgnoreAttribute]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                {                                        
                    _dbContext.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }


        /// <summary>
        /// Disposes the context even when a caller supplied it through a constructor, so the
        /// service owns that context after construction.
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

        [IgnoreAttribute]
        public BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Este método serve para dar suporte a processamento externo customizado
        /// Usar a estratégia de obter o contexto da classe de serviço, adciona ou modifica a entidade e usar este método
        /// para chamar o método de processamento interno
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [IgnoreAttribute]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Only applies the change to the context. Nothing reaches the database until
            // SaveCustomChanges or a Submit runs InvokeSaveChanges.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Returns 0 when no security helper loaded or the helper returns null.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
            {
                return 0;
            }

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Returns 0 when no security helper loaded or the helper returns null.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
            {
                return 0;
            }

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Returns an empty array when no security helper loaded or the helper returns null.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
            {
                return new int[] { };
            }

            return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[] { };
        }

        /// <summary>
        /// Este método serve para dar suporte a processamento externo customizado
        ///  Usar a estratégia de obter o contexto da classe de serviço, adciona ou modifica a entidade e usar este método
        /// para chamar o método de processamento interno
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Maps ChangeOperation to DomainOperation by enum member name. Enum.Parse throws if
            // the name has no match. The entry gets id 0 and is marked as having member changes.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            // With no context, the parameterless Initialize is used; otherwise the given context
            // initializes the service.
            if (context == null)
            {
                this.Initialize();
            }
            else
            {
                Initialize(context);
            }

            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Este método serve para dar suporte a processamento externo customizado
        ///  Usar a estratégia de obter o contexto da classe de serviço, adciona ou modifica a entidade e usar este método
        /// para chamar o método de processamento interno
        /// </summary>
        /// <param name="context"></param>
        /// <param name="entityChanges"></param>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing, unlike SaveEntities, which returns null.
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its index in the list, so ids are unique within the set.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
            {
                this.Initialize();
            }
            else
            {
                Initialize(context);
            }

            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Este método serve para invocar a saveChanges de qualquer entidade já carregada/adicionada no contexto e no final atualizar o banco de dados
        /// </summary>
        [IgnoreAttribute]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        /// <summary>
        /// Always approves, so Submit never stops at validation.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs before base.Submit, so each parent entity can act on the context before the
        /// transaction opens.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {                              
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcTipoSequencialCodigoBarra))
            {
                ((TbcTipoSequencialCodigoBarra)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }

        }

        private void SaveMedia(ChangeSet changeSet)
        {

            foreach (var entry in changeSet.ChangeSetEntries)
            {
            }

        }

        /// <summary>
        /// Called from Submit after the transaction scope is disposed and outside its try block. It
        /// runs even when the change set has errors, and its exceptions are not wrapped.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcTipoSequencialCodigoBarra))
            {
                ((TbcTipoSequencialCodigoBarra)entry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        /// <summary>
        /// Called by PersistChangeSet after the transaction scope opens and before saving.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called by Submit after a successful base.Submit and before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Only entries whose type name is exactly TbcTipoSequencialCodigoBarra or
        /// TbcSequencialCodigoBarra, and which carry no association data, take part. Each such
        /// parent can change the set through its own AdjustHierarchyForSaving. Each such child with
        /// an operation is set to None. Example: a parent update plus two child inserts without
        /// associations gives both children None, so the rebuilt set holds only the parent's
        /// entries.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool ajusts = false;
            var entities = changeSet.ChangeSetEntries.Where(e => e.Entity is TbcTipoSequencialCodigoBarra && e.Entity.GetType().Name == "TbcTipoSequencialCodigoBarra" && e.Associations == null && e.OriginalAssociations == null).ToList();
            // The flag turns true if any parent reports an adjustment.
            entities.ForEach(e => { if (((TbcTipoSequencialCodigoBarra)e.Entity).AdjustHierarchyForSaving(e, changeSet)) { if (!ajusts){ajusts = true;} }});
            changeSet.ChangeSetEntries.Where(e => e.Entity is TbcSequencialCodigoBarra && e.Entity.GetType().Name == "TbcSequencialCodigoBarra" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList().ForEach(e =>{e.Operation = DomainOperation.None; if (!ajusts){ajusts = true;} });
            // A new set is built only when something changed. It then also drops entries that were
            // already None, while an unadjusted set is returned unchanged.
            if (ajusts) {changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e=> e.Operation != DomainOperation.None));}
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            Dictionary<Object, Object> entitiesTempNames;
            
            try
            {

                // The adjusted set replaces the caller's set for the rest of Submit and becomes
                // visible through GetChangeSet.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);             

                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                // Maps each entity instance to its key string as it was before saving, so inserted
                // entities keep their temporary key.
                entitiesTempNames = new Dictionary<object, object>();
                if(_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // The key string joins key property values with ":::", falling back to
                        // EntityUniqueKey when the type has no key properties. Example: keys 3 and
                        // 0 give "3:::0". An empty result is not recorded.
                        List<string> props = entry.Entity.GetType().GetKeyProperties();
                        if(props.Count == 0) {props.Add("EntityUniqueKey");}
                        string keyValue = string.Join(":::", props.Select(p => entry.Entity.GetPropertyValue(p)));
                        if(!keyValue.IsNullOrEmpty()) {entitiesTempNames.Add(entry.Entity, keyValue);}
                    }
                }

                // base.Submit runs the RIA pipeline, which ends in PersistChangeSet and the actual
                // database save.
                OnSavingChanges(changeSet);
                result = base.Submit(changeSet);

                // Keys are refreshed and mappings recorded only when no entry reported an error.
                if (!changeSet.HasError)
                {

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Refreshing inserted entities first makes the key string recomputed below
                        // carry the values assigned during saving.
                        if(entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) {((Entity)entry.Entity).RefreshKeys();}
                        
                        if(_controlKeyMapping && entitiesTempNames.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> props = entityType.GetKeyProperties();
                            if(props.Count == 0) {props.Add("EntityUniqueKey");}
                            string keyValue = string.Join(":::", props.Select(p => entry.Entity.GetPropertyValue(p)));
                            if(!keyValue.IsNullOrEmpty()) 
                            { 
                                // An insert maps its pre-save key to its new key. A delete maps
                                // its key to null. An update maps the key to itself. Example: an
                                // insert with key 0 that was saved as 42 gives TempValue "0" and
                                // RealValue "42".
                                _keyMappings.Add(new DataKeyMapping
                                                    {
                                                        EntityTypeName = entityType.FullName,
                                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue,
                                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? entitiesTempNames[entry.Entity].ToString() : keyValue
                                                    });
                            }
                        }
                    }
                    OnTransactedChanges(changeSet);
                    // The scope is null for SQLite. Completing it lets the commit happen when it
                    // is disposed in the finally block.
                    if (!transactionScope.IsNull())
                    {
                        transactionScope.Complete();
                    }
                }                
            }
            catch (Exception ex)
            {
                // The new exception takes the caught exception's message and its inner exception,
                // not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                //Se atingiu um commit faz o dispose 
                if (!transactionScope.IsNull())
                {
                    // Disposing a scope that was not completed rolls the transaction back.
                    // Resetting the field to null keeps a later Submit from touching a disposed
                    // scope.
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the transaction ends, whether or not the change set reported errors.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            return result;
        }

        /// <summary>
        /// This is the first of the three methods that determine how the ChangeSet is processed during the Submit pipeline. The flow goes:
        /// PersistChangeSet-> SaveChanges-> base.SubmitChanges
        /// The PersistChangeSet is used to call and manage a DataContext objects SubmitChanges implementation, and approperiately manage transaction scopes.
        /// Your subclass needs to implement PersistChangeSet if the DomainService is mapping to a LINQ to Entities or any other custom data model. If your subclass does not implement this method, 
        /// the Invoke will fail.
        /// </summary>
        /// <returns></returns>
        protected override bool PersistChangeSet()
        {
            // The field is reset first, so a scope is only completed or disposed in the Submit
            // that created it.
            transactionScope = null;
            // SQLite providers save without a TransactionScope. Other providers join or start a
            // ReadCommitted transaction.
            if(GetEDM().ProviderName!="SQLite")
        	{transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });}

            // ChangeSet here is the set base.Submit is processing, which is the adjusted set
            // Submit passed in.
            this.OnTransactingChanges(ChangeSet);

            // This is where we process database requirements
            bool processed = InvokeSaveChanges();

            return processed;
        }

        #endregion

        #region EntitySearch method for property LookUp
        /// <summary>
        /// Retorna objetos sem qualquer filtro
        /// </summary>
        /// <returns></returns>
        [IgnoreAttribute]
        public IQueryable<LookUpTbcTipoSequencialCodigoBarra> GetAllLookUpTbcTipoSequencialCodigoBarra()
        {
            // With all arguments empty, the query expression becomes "true", so every row is
            // returned as a lookup holding only its id.
            return GetLookUpTbcTipoSequencialCodigoBarra(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna objetos de acordo com os filtros passados
        /// </summary>
        /// <param name="propertyName">Nome da propriedade onde aplicar a pesquisa</param>
        /// <param name="serializedEntitySearch">Entidade de pesquisa serializada no formato de string</param>
        /// <returns></returns>
        [IgnoreAttribute]
        public IQueryable<LookUpTbcTipoSequencialCodigoBarra> GetLookUpTbcTipoSequencialCodigoBarraByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcTipoSequencialCodigoBarra(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna objetos de acordo com o valor passado na propriedade de mesmo nome na LookupEntity
        /// </summary>
        /// <param name="propertyName">Nome da propriedade onde aplicar o valor passado</param>
        /// <param name="serializedPropertyValue">Valor serializado no formato de string que deve ser aplicado na propriedade referente ao nome passado no 1º parâmetro</param>
        /// <param name="serializedEntitySearch">Entidade de pesquisa serializada no formato de string</param>
        /// <returns></returns>
        [IgnoreAttribute]
        public IQueryable<LookUpTbcTipoSequencialCodigoBarra> GetLookUpTbcTipoSequencialCodigoBarra(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = null; 
            // A serialized search is used as given. Without one, a new search targets
            // TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.
            if(!serializedEntitySearch.IsNullOrEmpty()) { entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch); }      
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "TBC_TIPO_SEQUENCIAL_CODIGO_BARRA";                            
            }

            // Always overwritten, even on a deserialized search.
            entitySearch.EntityName = "LookUpTbcTipoSequencialCodigoBarra";
            
            // A filter value is used only when both the property name and its serialized value are
            // non-empty.
            object namedPropertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if(!namedPropertyValue.IsNullOrEmpty())
            {
                // Joins the new condition to any existing expressions with a logical AND.
                if(entitySearch.Expressions.Count > 0) {entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));}
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % uses Like, and anything else uses equality. Example:
                // "AB%" gives Like and 5 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (namedPropertyValue!=null && namedPropertyValue is string && ((string)namedPropertyValue).Contains("%")) ? "Like": "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", namedPropertyValue));
            }

            //Cria uma expressão LINQ baseada na(s) pesquisa(s) passada(s) pelo client
            string queryExpression = String.Empty;

            List<System.Data.Entity.Core.Objects.ObjectParameter> linqParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if(entitySearch.Expressions.Count > 0)
            {

                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                
                // Field references are rewritten for the lookup type before the search becomes a
                // query string. Its parameters are collected in linqParams and the row alias is
                // "it".
                var textSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcTipoSequencialCodigoBarra), true);

                DbContextExtensions.GetEntityQueryExpression(textSearch, ref queryExpression, linqParams, "", "it", 0);                
            }
            
            // An empty expression becomes "true", so the string-based Where matches all rows.
            if(queryExpression.IsNullOrEmpty()) {queryExpression = "true";}
                        
            // The query is deferred and reads from this service's context only when enumerated, so
            // the service must not be disposed first.
            var edmEntity = DbContext.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA .Where(queryExpression, linqParams.ToArray()).Select(entity => new LookUpTbcTipoSequencialCodigoBarra { IdTipoSequencialCodigoBarra = entity.ID_TIPO_SEQUENCIAL_CODIGO_BARRA });

            return edmEntity;
            
        }
        #endregion
                
        #region Data Structure Methods

		[IgnoreAttribute]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with this service's context.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }        
		
		[IgnoreAttribute]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the GetMetaDataObject result, and never sets removeParentComposition, so
            // the default false applies.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }
		
		/// <summary>
		/// The parent type's full name yields both the parent and child entries. The child type's
		/// full name yields only the child entry. Any other name yields an empty list.
		/// </summary>
		[IgnoreAttribute]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> beltaroEntitiesReferenceInfo = new List<BeltaroEntityReferenceInfo>();

            #region Cria os objetos que representam as propriedades das classes de negócio da funcionalidade analisada


            #region Classe Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra

            if (entityName.InList(typeof(Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra).FullName))
            {

                beltaroEntitiesReferenceInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TbcTipoSequencialCodigoBarra",
                    NameSpace = "Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra",
                    HasQuickSearch = false, //HABILITAR ESSA PROPRIEDADE SOMENTE SE A ENTIDADE ATUAL TIVER MAIS DE UMA COLUNA RECONHECIDA COMO NOME OU SE TIVER CÓDIGO, CASO CONTRÁRIO, IGNORAR!
                    ParentClassName = null,
                    DisplayName = "TbcTipoSequencialCodigoBarra",
                    ClearMethodName = "ClearTbcTipoSequencialCodigoBarra",
                    QueryMethodName = "GetPagedTbcTipoSequencialCodigoBarra",
                    CountingMethodName = "GetTbcTipoSequencialCodigoBarraCounting",
                    EdmEntityName = typeof(Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra).GetFunctionalPoints(false, forceAll),
                });
            }

            #endregion


            #region Classe Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcSequencialCodigoBarra

            if (entityName.InList(typeof(Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra).FullName, typeof(Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcSequencialCodigoBarra).FullName))
            {

                beltaroEntitiesReferenceInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TbcSequencialCodigoBarra" + (removeParentComposition ? string.Empty : "ParentComposition"),
                    NameSpace = "Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra",
                    HasQuickSearch = false, //HABILITAR ESSA PROPRIEDADE SOMENTE SE A ENTIDADE ATUAL TIVER MAIS DE UMA COLUNA RECONHECIDA COMO NOME OU SE TIVER CÓDIGO, CASO CONTRÁRIO, IGNORAR!
                    ParentClassName = "TbcTipoSequencialCodigoBarra",
                    DisplayName = "Sequenciais",
                    ClearMethodName = "ClearTbcSequencialCodigoBarra" + (removeParentComposition ? string.Empty : "ParentComposition"),
                    QueryMethodName = "GetPagedTbcSequencialCodigoBarra" + (removeParentComposition ? string.Empty : "ParentComposition"),
                    CountingMethodName = "GetTbcSequencialCodigoBarra" + (removeParentComposition ? string.Empty : "ParentComposition") + "Counting",
                    EdmEntityName = typeof(Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcSequencialCodigoBarra).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType(typeof(Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcSequencialCodigoBarra).FullName + (removeParentComposition ? string.Empty : "ParentComposition")).GetFunctionalPoints(false, forceAll),
                });
            }

            #endregion

            #endregion

            return beltaroEntitiesReferenceInfo;
        }

        [IgnoreAttribute]
        public string[] GetClientDomains(bool erp)
        {
            if(erp)
            {
                // Returns a pair: a client key, then the text of an embedded resource read from
                // this assembly. The erp flag picks which resource is read.
                return new string[] { "OplArtigo_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent(@"Beltaro.Opl.Artigo.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OplArtigo_MobileDataDomains", AssemblyHelper.ReadResourceContent(@"Beltaro.Opl.Artigo.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [IgnoreAttribute]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                // Same pair shape as GetClientDomains, choosing the ERP or the non-ERP service
                // resource.
                return new string[] { "OplArtigo_TipoSequencialCodigoBarraClientErpService", AssemblyHelper.ReadResourceContent(@"Beltaro.Opl.Artigo.BV.ClientResources.TipoSequencialCodigoBarraClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OplArtigo_tipoSequencialCodigoBarraService", AssemblyHelper.ReadResourceContent(@"Beltaro.Opl.Artigo.BV.ClientResources.tipoSequencialCodigoBarraService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [IgnoreAttribute]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                // Both branches return an empty array for any entity name.
                return new string[] {  };
            }
            else
            {
                return new string[] {  };
            }
        }

        [IgnoreAttribute]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                // Both branches return an empty array for any entity name.
                return new string[] {  };
            }
            else
            {
                return new string[] {  };
            }
        }

        [IgnoreAttribute]
        public IEnumerable<TbcTipoSequencialCodigoBarra> ClearTbcTipoSequencialCodigoBarra()
        {
            // Returns one blank parent holding one blank child, created with the constructor
            // argument false.
            List<TbcTipoSequencialCodigoBarra> result = new List<TbcTipoSequencialCodigoBarra>();
            result.Add(new TbcTipoSequencialCodigoBarra());
            result[0].TbcSequencialCodigoBarraList = new List<TbcSequencialCodigoBarra>();
            ((List<TbcSequencialCodigoBarra>)(object)result[0].TbcSequencialCodigoBarraList).Add(new TbcSequencialCodigoBarra(false));
            return result;
        }

        [IgnoreAttribute]
        public IEnumerable<TbcSequencialCodigoBarra> ClearTbcSequencialCodigoBarra()
        {
            // Returns a list with a single blank child created with the constructor argument
            // false.
            List<TbcSequencialCodigoBarra> result = new List<TbcSequencialCodigoBarra>();
            result.Add(new TbcSequencialCodigoBarra(false));
            return result;
        }

        #endregion

    }
}

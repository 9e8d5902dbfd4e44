/*
 * Exposes one Entity Framework context, created on first use or passed in, to a RIA domain service
 * that saves entity changes, runs a filtered lookup over TBC_FILIAL and hands out metadata and
 * embedded client resources. SaveEntities and both SubmitData overloads turn their input into
 * ChangeSet entries, initialize the service and call Submit. Submit snapshots key values and then
 * calls base.Submit, whose pipeline reaches PersistChangeSet. PersistChangeSet opens a
 * TransactionScope that Submit later completes and disposes. Instance state links these steps: the
 * lazily created context, the open transaction scope, the last change set, and the key-mapping
 * list with its on/off flag.
 */
namespace Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    // Implements application logic using the BeltaroOperacional context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewIntegracaoSaldoEstoqueDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class IntegracaoSaldoEstoqueDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the context when DbContext builds it, and to every SecurityHelper lookup, so
        /// set it before the context is first created.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        [IgnoreAttribute()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // The field is static, so one loaded helper serves all instances. A failed load is
                // swallowed and leaves the field null, so later accesses try again and callers see
                // null.
                if (_securityHelper == null)
                {
                    try
                    {
                        // tenta recuperar o objeto de segurança de satélites (caso exista)
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }

                return _securityHelper;
            }
        }

        private bool[] _trueMetaCondition = { true };
        private bool[] _falseMetaCondition = { };
        /// <summary>
        /// True only while SaveEntities runs its Submit call; Submit builds DataKeyMapping entries
        /// only when this is set.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// SaveEntities clears this list and then returns the same instance, so a caller that keeps
        /// an earlier result sees it emptied and refilled by the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Set by Submit and returned by GetChangeSet; null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet during base.Submit, then completed and disposed by Submit,
        /// which sets it back to null.
        /// </summary>
        private TransactionScope transactionScope = null;

        public bool HasGpeconControl
        {
            get {
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Builds the context from connectionString and Headers on first access. Initialize,
        /// GetEDM, Database and AddCustomChanges all go through this property, so any of them can
        /// trigger the creation.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);

                    // Ajusta comando de TimeOut padrão 3 min.
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // This is worked out only when the context is created here. A context passed
                    // to the constructor leaves HasGpeconControl false. It is true only when
                    // IdGpecon > 0 and either the user is not multi-Gpecon or IdGpecon differs
                    // from IdBeltaro. For example, IdGpecon 3 with IdBeltaro 3 for a multi-Gpecon
                    // user gives false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro)
                                        && _dbContext.IdGpecon > 0;

                }

                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this creates the context if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        #region Constructors...

        public IntegracaoSaldoEstoqueDomainService()
            : this("", null, null)
        {
        }

        public IntegracaoSaldoEstoqueDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public IntegracaoSaldoEstoqueDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public IntegracaoSaldoEstoqueDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Every other constructor chains here. A context passed in is used as given and is still
        /// disposed by Dispose, in the same way as one created by DbContext.
        /// </summary>
        public IntegracaoSaldoEstoqueDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        #endregion

        /// <summary>
        /// Same as calling the two-argument overload with ctrlKeyMapping true, so key mappings are
        /// collected.
        /// </summary>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty list, and skips both Initialize and
            // Submit.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            _keyMappings.Clear();

            // The flag is on only for the length of this Submit, so Submit calls from SubmitData
            // never add to _keyMappings.
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Counts by running the query's own Count, which sends one count query to the database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        private bool _isInitialized;

        private string connectionString;

        private static ISecurityHelper _securityHelper;

        private bool _hasGpeconControl;

        private BeltaroOperacional _dbContext;

        public override void Initialize(DomainServiceContext context)
        {
            // Dado esse método poder ser chamado por diversas vezes em diferentes pontos do
            // pipeline (como no Submit e Métodos de Consulta), existe esse controle que faz com
            // que o mesmo seja executado apenas uma vez.
            if (!_isInitialized)
            {
                base.Initialize(context);
                
                this.AuthorizationContext = this.CreateAuthorizationContext();

                // Qualquer alteração no contexto do dominio (criação/alteração/deleção de propriedades)
                // deve ser feita após a chamada a base.Initialize(context), conforme mensagem
                // de erro que ocorre caso não seja feito dessa maneira.

                // Desabilita a criação de proxy para métodos virtuais.
                // Motivo: Desde o Update Rollup 2 para BUILD 6.0.20816.0, a inicialização do Proxy tem um tratamento mais rígido e com isso algumas
                // meta-propriedades que são definidas como virtual (ex. RowGuid) não são serializadas em alguns cenários e com isso ocorrendo
                // problemas na camada superior (ex. Alterar numa consulta de entidade Produto a coluna Descricao para RowGuid. Ajustar para resolver).
                // Ressalva: Essa solução pode ser ajustada para outro nível, caso seja necessário e se faça necessário.
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                
                // The flag is set only after the work above, so if base.Initialize throws, the
                // next call runs the whole setup again.
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Returns the change set from the most recent Submit on this instance, or null before any
        /// Submit.
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Saves only when a context already exists; it never creates one. It returns true or
        /// throws. Any save exception becomes a DomainException whose message comes from
        /// GetCompleteMessage with the given prefix.
        /// </summary>
        [IgnoreAttribute()]
        protected bool InvokeSaveChanges()
        {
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

        /// <summary>
        /// Disposes the context whether it was passed in or created here, then lets the base class
        /// release its own resources.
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

        [IgnoreAttribute()]
        public BeltaroOperacional GetEDM()
        {
            return DbContext;
        }
        
        /// <summary>
        /// Hands the changed and original entities and the operation to ApplyChanges against this
        /// service's context, creating the context if needed.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when no SecurityHelper could be loaded, and also when the helper returns null.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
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
       
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is mapped by name. ChangeOperation.Insert becomes "Insert", which
            // Enum.Parse turns into DomainOperation.Insert. A name with no matching
            // DomainOperation makes Enum.Parse throw. The single entry gets id 0 and is marked as
            // having member changes.
            ChangeSetEntry[] entries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            // With a null context the parameterless Initialize is used; otherwise the given
            // context is used. Either way the setup runs once per instance.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(entries));
        }

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing or submitting.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its list index, 0 to n-1, so ids are distinct within the
                // change set.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Saves pending context changes directly, outside Submit, so no TransactionScope from
        /// PersistChangeSet wraps this save.
        /// </summary>
        [IgnoreAttribute()]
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
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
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

        /// <summary>
        /// Order matters here. Keys are captured before base.Submit and read again after it, once
        /// inserted entities have refreshed their keys. The transaction is completed only when no
        /// entry has errors, and the scope is disposed whatever the outcome.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool BaseSaveResult = false;

            try
            {
                currentChangeSet = changeSet =  AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;
                
                Dictionary<object, object> entityMappingsId = new Dictionary<object, object>();
                
                // Before saving, each entity's key values are joined with ":::" and stored against
                // the entity object. For example, keys Id -1 and Empresa 5 give "-1:::5". A type
                // with no key properties uses EntityUniqueKey. An entity that appears in two
                // entries makes Dictionary.Add throw.
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        string referenceValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)).ToArray()).ToString();
                        if (!referenceValue.IsNullOrEmpty())
                            entityMappingsId.Add(entry.Entity, referenceValue);
                    }
                }

                OnSavingChanges(changeSet);
                
                
                // Runs the RIA submit pipeline, which ends in PersistChangeSet below and so opens
                // the transaction scope.
                BaseSaveResult = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        Beltaro.Data.Entity entity = entry.Entity as Beltaro.Data.Entity;

                        // Inserted entities refresh their keys before the new key string is read,
                        // so the mapping below sees the values assigned by the save.
                        if (entity != null && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            entity.RefreshKeys();

                        // Pairs each entity's key before and after the save. An insert with
                        // temporary key "-1" that was saved as 42 gives TempValue "-1" and
                        // RealValue "42". An update has both values equal to the current key. A
                        // delete has RealValue null.
                        if (_controlKeyMapping && entityMappingsId.ContainsKey(entry.Entity))
                        {
                            Type type = entry.Entity.GetType();
                            List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            string newValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)).ToArray()).ToString();
                            if (!newValue.IsNullOrEmpty())
                            {
                                DataKeyMapping mapping = new DataKeyMapping()
                                {
                                    EntityTypeName = type.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : newValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)entityMappingsId[entry.Entity] : newValue
                                };

                                _keyMappings.Add(mapping);
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // The scope is completed only on this error-free path; disposing it in finally
                    // without Complete rolls the transaction back.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the pipeline, is thrown again as a
                // DomainException that carries the original message and the original's inner
                // exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing and clearing the scope here means the next Submit starts with no scope
                // left over, even after an exception.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run only when no exception was thrown, and they run even if the change set
            // reported errors.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return BaseSaveResult;
        }

        /// <summary>
        /// For every provider except one named "SQLite", this opens a Required, ReadCommitted
        /// scope, so SaveChanges joins it as the ambient transaction. The scope stays open after
        /// this returns; Submit completes or discards it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Coloca a transação em todos os bancos, exceto SQLite.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(
            TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = IsolationLevel.ReadCommitted
            });

            OnTransactingChanges(this.ChangeSet);

            bool result = InvokeSaveChanges();

            return result;
        }

        #region Lookups

        /// <summary>
        /// With no property, value or search, no expressions are built and the filter falls back to
        /// "true", so every branch row is returned.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a new search aimed at TBC_FILIAL is used. EntityName is
            // always overwritten afterwards.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" };

            entitySearch.EntityName = "LookUpTbcFilial";

            // The value filter applies only when both propertyName and serializedPropertyValue are
            // non-empty.
            object filterValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!filterValue.IsNullOrEmpty())
            {
                // A new condition is joined to existing expressions with "&&", so it narrows the
                // deserialized search instead of replacing it.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" is matched with Like; anything else uses "==". For
                // example, "SAO%" gives Like and 12 gives "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (filterValue != null && filterValue is string && ((string)filterValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
            }

            string filter = string.Empty;

            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // The single search is adapted to LookUpTbcFilial and turned into a filter string plus
            // the ObjectParameter list that the string-based Where below consumes.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> filterExpression = new List<EntitySearch>();

                filterExpression.Add(entitySearch);

                filterExpression = EntitySearch.ReplaceFieldToFilterDataKey(filterExpression, typeof(LookUpTbcFilial));

                DbContextExtensions.GetEntityQueryExpression(filterExpression, ref filter, parameters);
            }

            if (filter.IsNullOrEmpty())
                filter = "true";

            // Filters TBC_FILIAL with the built string and projects three columns into
            // LookUpTbcFilial. The query is deferred and runs only when enumerated.
            var query = this.DbContext.TBC_FILIAL.Where(filter, parameters.ToArray())
                .Select(entity => new LookUpTbcFilial()
                {

                    EstFiscalIdFilialPfj = entity.ID_FILIAL_PFJ,

                    EstFiscalCodigoFilial = entity.CODIGO_FILIAL,

                    EstFiscalNomeFilial = entity.NOME_FILIAL
                });
            return query;
        }
        #endregion

        [IgnoreAttribute()]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the same list that GetMetaDataObject builds with these arguments.
        /// </summary>
        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false){

            var result = new List<BeltaroEntityReferenceInfo>();
            // Only this exact full type name yields an entry; any other name returns an empty
            // list.
            if (entityName.InList("Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque.RomaneioStkSaldoViewView" ) )
            {
            result.Add(new BeltaroEntityReferenceInfo()
            {
            ClassName = "RomaneioStkSaldoViewView",
NameSpace = "Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque",
HasQuickSearch = false,
ParentClassName = null,
DisplayName = "RomaneioStkSaldoViewView",
ClearMethodName = "ClearRomaneioStkSaldoViewView",
QueryMethodName = "GetPagedRomaneioStkSaldoViewView",
CountingMethodName = "GetRomaneioStkSaldoViewViewCounting",
EdmEntityName = typeof(Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque.RomaneioStkSaldoViewView).GetFunctionalPointOfType("EdmEntityName"),
Properties = typeof(Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque.RomaneioStkSaldoViewView).GetFunctionalPoints(false, forceAll)
            });
            
            }
            return result;
        }
        /// <summary>
        /// Returns a pair: a fixed domain name followed by the text of an embedded resource from
        /// this assembly, with erp choosing which pair.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[]{
                "OperacionalEstoque_ClientErpDataDomainsFactory", 
                AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
            else
            { 
                return new string[] {
                
                "OperacionalEstoque_MobileDataDomains", 
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
        }

        /// <summary>
        /// Returns a pair in the same shape as GetClientDomains, for the service definition instead
        /// of the data domains.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[]{
                "OperacionalEstoque_IntegracaoSaldoEstoqueClientErpService", 
                AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.IntegracaoSaldoEstoqueClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
            else
            { 
                return new string[] {
                
                "OperacionalEstoque_integracaoSaldoEstoqueService", 
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.integracaoSaldoEstoqueService.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
        }

        /// <summary>
        /// Both branches fall to default, so every entityName returns an empty array.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                switch (entityName)
                { 
                    
                default:
                    return new string[]{};
                }
            }
            else
            {
                switch (entityName)
                { 
                    
                default:
                    return new string[]{};
                }
            }
        }

        /// <summary>
        /// As in GetClientFactory, every entityName returns an empty array in both branches.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                switch (entityName)
                {
                
                default:
                    return new string[]{};
                }
            }
            else
            {
                switch (entityName)
                {
                
                default:
                    return new string[]{};
                }
            }
        }
        /// <summary>
        /// Returns a list holding one newly constructed RomaneioStkSaldoViewView with its default
        /// values.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<RomaneioStkSaldoViewView> ClearRomaneioStkSaldoViewView()
        {
        	List<RomaneioStkSaldoViewView> resultado = new List<RomaneioStkSaldoViewView>();
        	resultado.Add(new RomaneioStkSaldoViewView());
            
            return resultado;
        }
    }
}

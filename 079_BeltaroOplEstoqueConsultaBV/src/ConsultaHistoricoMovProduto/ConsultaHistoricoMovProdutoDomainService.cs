/*
 * Exposes the BeltaroOperacional Entity Framework context as a client-accessible domain service,
 * creating the context lazily and persisting change sets through an overridden Submit. Before
 * saving, Submit prunes certain Romaneio entries from the change set. PersistChangeSet opens a
 * TransactionScope that Submit later completes or disposes. After a successful save, Submit
 * refreshes generated keys and, when SaveEntities asked for it, records each entity's temporary
 * key next to its real key. The class also builds lookup queries over PRD_SKU_PRODUTO from an
 * optional serialized EntitySearch, adding a single-property filter when one is given.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaHistoricoMovProdutoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaHistoricoMovProdutoDomainService : DomainService, IDataServiceContext
    {
        private readonly bool[] _trueMetaCondition = new bool[] {true};
        private readonly bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// True only while SaveEntities is running its Submit call; Submit reads it to decide
        /// whether to capture keys before the save and record mappings after it.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned as is, so a caller that
        /// keeps the list will see it emptied by the next SaveEntities call on this instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the pruned change set from the latest Submit, which is the set that was actually
        /// persisted; GetChangeSet returns it.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Shared between the two save steps: PersistChangeSet creates it, Submit completes it on
        /// success and disposes and nulls it in its finally block.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Lets Initialize(context) run its setup only once per instance.
        /// </summary>
        private bool _isInitialized;
        private readonly string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service.
        /// </summary>
        private static ISecurityHelper _securityHelper = null;
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext = null;
        private bool _hasGpeconControl = false;

        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper{
            get{ 
                // Resolution is tried whenever the cached value is null, so a helper that is not
                // configured is looked up again on each access; callers treat a null result as id
                // 0 or an empty list.
                if (_securityHelper.IsNull()){
                    try{
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }catch{
                        //Fica null quando  não está configurado na aplicação.
                    }
                }
                return _securityHelper;
            }
        }

        public bool HasGpeconControl{
            get{
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Built on first access from connectionString and Headers unless a context was handed to
        /// the constructor; the command timeout of 180 is in seconds.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null){
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    //Controle para aplicar filtro nas consultas sob demanda a fim de que usuários administrativos do GPECON possa consultar dados
                    //de Lojas específicas ao invés de todas as Lojas consolidadas
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            // Returns the full display name of the assembly that defines the model context type.
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        public System.Data.Entity.Database Database
        {
            get { return DbContext.Database; }
        }

        

        /// <summary>
        /// Every constructor chains to the three-argument one, passing an empty string when no
        /// connection string is given.
        /// </summary>
        public ConsultaHistoricoMovProdutoDomainService() : this("", null, null)
        {    
        }

        public ConsultaHistoricoMovProdutoDomainService(string connectionString) : this(connectionString, null, null)
        {  
        }

        public ConsultaHistoricoMovProdutoDomainService(Dictionary<string, string> headers) : this("", null, headers)
        { 
        }

        public ConsultaHistoricoMovProdutoDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        public ConsultaHistoricoMovProdutoDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;

            // When a context is passed in, the DbContext getter uses it and skips creation;
            // Dispose disposes it either way.
            _dbContext = dataContext;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // Empty input returns null rather than an empty list, before any initialization or
            // submit happens.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();

            // Clears the results of the previous call so the returned list holds only mappings
            // from this submit.
            _keyMappings.Clear();

            _controlKeyMapping = ctrlKeyMapping;

            Submit(new ChangeSet(changeSetEntries));

            // Reset after Submit so that saves made through SubmitData do not record key mappings.
            _controlKeyMapping = false;

            return _keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            // Runs the count as a query against the database.
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Repeated calls are ignored, so the authorization context is created only once.
            if (!_isInitialized)
            {
                base.Initialize(context);

                this.AuthorizationContext = Beltaro.Data.ServiceExtensions.CreateAuthorizationContext(this);

                //Dispensa a criação dos Proxies quando não realizado OutPut de dados como 
                //nas models de Histórico quando é utilizado esta propriedade.
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                _isInitialized = true;
            }
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }
   
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Saves only a context that already exists; it never creates one.
                if (_dbContext != null)
                    _dbContext.SaveChanges();

            }
            catch (Exception ex){
                // Any failure is turned into a DomainException whose text is the full message
                // chain, prefixed with the given label.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the context whether this class created it or received it from a caller.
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

        /// <summary>
        /// Método criado para permitir que entidades tenham ajustes customizados de persistência.
        /// O uso mais indicado deste método é quando a mesma Entidade for usada em mais de um domínio.
        /// Para ajustes específicos de cada domínio, o método recomendado é SaveCustomChanges().
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Hands the entity, its original and the operation to the entity's own ApplyChanges,
            // using the lazily created context.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection){
            // Returns 0 when no helper is configured or when the helper reports no id.
            if (SecurityHelper.IsNull()) return 0;
                
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
              
        }
        private int CurrentIdGpEcon(){
            if (SecurityHelper.IsNull()) return 0;
                
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
              
        }

        private int[] CurrentIdFiliais()
        {
            // Falls back to an empty array both when no helper is configured and when the helper
            // returns null.
            if (SecurityHelper.IsNull()) return new int[]{};

            return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[]{};
        }                

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            //Definindo uma lista com apenas 1 objeto para o método SubmitData
            ChangeSetEntry[] list = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) 
                                        { 
                                           HasMemberChanges=true
                                        }
            };

            // A null context uses the parameterless Initialize; otherwise the context-aware
            // Initialize runs, and it only acts on its first call.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(list));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> list = new List<ChangeSetEntry>();

            for (int itemIndex = 0; itemIndex < entityChanges.Count; itemIndex++)
            {
                // The list index becomes the entry id, so ids run from 0 to n-1 in input order.
                list.Add(new ChangeSetEntry(itemIndex, entityChanges[itemIndex].Entity, entityChanges[itemIndex].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[itemIndex].Operation.ToString()))
                {
                    HasMemberChanges = true
                }
                      );
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(list));
        }


        [Ignore]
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
            foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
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
        /// Works only on entries with no associations in either state, and the exact type-name
        /// check leaves out subclasses with other names. Pendente, Data and Operacao entries are
        /// set to None, detail entries decide for themselves, and the set is rebuilt only when
        /// something changed.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet){
            bool changeEntries = false;

            List<ChangeSetEntry> lstEntries;

            // Each detail entity adjusts the change set itself and returns true when it changed
            // something, which triggers the rebuild below.
            lstEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItemDetalhe && e.Entity.GetType().Name == "StkRomaneioItemDetalhe" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in lstEntries)
                if (((StkRomaneioItemDetalhe)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    if (!changeEntries) changeEntries = true;
            
            // Pending, data and operation items with a real operation are set to None so they are
            // dropped from the rebuilt set.
            lstEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItemPendente && e.Entity.GetType().Name == "StkRomaneioItemPendente" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in lstEntries){
                entry.Operation = DomainOperation.None;
                if (!changeEntries) changeEntries = true;
            }
            lstEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItemData && e.Entity.GetType().Name == "StkRomaneioItemData" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in lstEntries){
                entry.Operation = DomainOperation.None;
                if (!changeEntries) changeEntries = true;
            }
            lstEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItemOperacao && e.Entity.GetType().Name == "StkRomaneioItemOperacao" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in lstEntries){
                entry.Operation = DomainOperation.None;
                if (!changeEntries) changeEntries = true;
            }

            // Example: five entries of which two were set to None produce a new ChangeSet with the
            // remaining three; with no changes, the original instance is returned.
            if (changeEntries)
                //Recriar o changeSet apenas com os itens que deverão ser salvos
                changeSet = new ChangeSet(from e in changeSet.ChangeSetEntries where e.Operation != DomainOperation.None select e);

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool retorno = false;

            try
            {
                // Both the field and the local variable point to the pruned set, so later steps
                // and GetChangeSet see only what is actually saved.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                
                if (OnValidatingChanges(changeSet) == false)
                    return false;

                Dictionary<Object, Object> mapping = new Dictionary<Object, Object>();
                
                // Keys are read before the base submit because insert keys still hold their
                // temporary client values at this point.
                if (_controlKeyMapping){
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        List<String> keys = entry.Entity.GetType().GetKeyProperties();
                        // Entities with no declared key properties are identified by their
                        // EntityUniqueKey property.
                        if (keys.Count == 0) keys.Add("EntityUniqueKey");

                        // Example: key properties IdA and IdB with values 0 and 7 give "0:::7".
                        string prevKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Dictionary.Add throws if the same entity instance appears twice; the
                        // catch below rethrows that as a DomainException.
                        if (!prevKey.IsNullOrEmpty())
                            mapping.Add(entry.Entity, prevKey);
                    }
                }

                this.OnSavingChanges(changeSet);
                //Chama o save padrão do DomainService
                retorno = base.Submit(changeSet);

                // EMP203-1939 : Anteriormente, este trecho era executado antes da chamada do method base.Submit(changeSet), porém, 
                // pela mudança de versão para Bergamo.Release o procedimento de geração de chaves que era facilitado por passar por um 
                // SaveChanges foi retirado e deveria ser feito após o SaveChanges da base 
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Only inserted entities refresh their keys, so generated values replace
                        // the temporary ones before the real key is read.
                        if ( (entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ){
                            ((Entity)entry.Entity).RefreshKeys();
                        }

                        //Guardar o mapeamento entre a alteração original e o que realmente ocorreu apenas quando as operações forem Updates ou Inserts
                        //Alterações não efetuadas certamente terão problemas
                        //Exclusões também não permitem
                        if(_controlKeyMapping && mapping.ContainsKey(entry.Entity)){
                            Type entityType = entry.Entity.GetType();
                            List<String> keys = entityType.GetKeyProperties();
                            if (keys.Count == 0) keys.Add("EntityUniqueKey");

                            // Read after the save and refresh, so for inserts this is the
                            // generated key.
                            string realKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                            if(!realKey.IsNullOrEmpty()){
                                // Example: an insert with temporary "0" saved as "1532" gives
                                // TempValue "0" and RealValue "1532"; an update gives the real key
                                // for both; a delete gives TempValue equal to the real key and
                                // RealValue null.
                                _keyMappings.Add(new DataKeyMapping(){EntityTypeName = entityType.FullName, 
                                                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKey, 
                                                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? mapping[entry.Entity].ToString() : realKey});
                            }

                        }

                    }

                    // Runs only when the change set has no errors.
                    this.OnTransactedChanges(changeSet);

                    // The scope is completed only on a clean save; a scope disposed without
                    // Complete rolls back.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();

                }
            }
            catch(Exception ex){
                // The new exception carries the caught exception's message and its inner
                // exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }finally{
                // The finally block runs on every path, including the early return after
                // validation, so the next Submit always starts without a scope.
                if (!transactionScope.IsNull()){
                    transactionScope.Dispose();
                    transactionScope = null;
                }

            }
            // These run after the try block whether or not the change set has errors, but not
            // after an exception or the early return false.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            return retorno;
        }

        protected override bool PersistChangeSet()
        {
            //Com a utilização do Bergamo.Release, o transactionScope aparentemente gera uma transação paralela que evita que o resultado numérico
            //de linhas atualizadas seja informado na função BeltaroOperacional.ValidationEntityItemFunc(), caindo em uma validação onde validate não traz resultado.
            //Como o compromisso com transação ACID dos bancos aluais não é um requisito da Beltaro e a nova versão não apresenta este comportamento por padrão,
            //não utilizaremos o transactionScope para bancos de dados SQLite
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            // The result is either true or an exception, because InvokeSaveChanges never returns
            // false.
            bool retorno = InvokeSaveChanges();

            return retorno;
        }

        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return GetLookUpPrdSkuProduto(String.Empty, String.Empty, String.Empty);
        }

        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return GetLookUpPrdSkuProduto(propertyName, String.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {            

            // Without a serialized search, a new one for PRD_SKU_PRODUTO is used; EntityName is
            // overwritten either way.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO" };
            entitySearch.EntityName = "LookUpPrdSkuProduto";

            // The value is deserialized only when both the property name and the value are given,
            // so the ByEntitySearch and GetAll paths never add a property filter.
            var propertyStringValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyStringValue.IsNullOrEmpty()){

                //Casos onde já existe mais de uma agregação, uma condição não específica do filtro em questão é atribuída na expressão
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                // Example: the string "ABC%" yields a Like comparison, while "ABC" or the number
                // 42 yields ==.
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", (propertyStringValue != null && propertyStringValue is String && ((String)propertyStringValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyStringValue));
            }          

            string filterExpression = String.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0){
                
                List<EntitySearch> baseEntitySearchList = new List<EntitySearch>();                
                baseEntitySearchList.Add(entitySearch);

                // The single search is wrapped in a list so ReplaceFieldToFilterDataKey can map it
                // against LookUpPrdSkuProduto before the filter text is built.
                baseEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(baseEntitySearchList, typeof(LookUpPrdSkuProduto), true);

                //Cria a expressão de filtro final que será utilizada na query
                DbContextExtensions.GetEntityQueryExpression(baseEntitySearchList, ref filterExpression, objectParameterList, "", "it");
            }

            // With no expressions the filter becomes "true", so every row is returned.
            if(filterExpression.IsNullOrEmpty()) filterExpression = "true";

            // The string filter and its parameters are applied to PRD_SKU_PRODUTO before any
            // projection.
            var query = DbContext.PRD_SKU_PRODUTO.Where(filterExpression, objectParameterList.ToArray());

            //Evitar a agregação de informações de filiais
            var resultQuery = query
                                   .Select(e => new { 
                                        entity = e,                                     
                                        entityAl1 = e.PRD_ARTIGO
                                   })
                                   .Select(e=> new LookUpPrdSkuProduto(){                            
                                        CodSku = e.entity.COD_SKU,                                         
                                        DescSku = e.entity.DESC_SKU,                                        
                                        IdSku = e.entity.ID_SKU,
                                        IdArtigo = e.entityAl1.ID_ARTIGO                                        
                                   });

            //Caso a informação de consulta seja especificamente a propriedade IdArtigo, não precisa ter o mesmo registro repetido varias vezes,
            //de acordo com as combinações possíveis de Cor e Tamanho que diferenciam os SKUS de um mesmo Artigo. Logo, realiza filtragem
            //via Distinct apenas na propriedade IdArtigo.
            if (propertyName.InList("IdArtigo"))
                resultQuery = resultQuery.Select(r => new LookUpPrdSkuProduto() { CodSku ="", DescSku = "", IdSku = 0, IdArtigo = r.IdArtigo }).Distinct();

            // The query is deferred and runs only when enumerated, so the context must still be
            // alive at that point.
            return resultQuery;

        }


        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Same pattern as the SKU lookup: empty name, value and search mean no property
            // filter.
            return GetLookUpLjvLoja(String.Empty, String.Empty, String.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            // Passes an empty value, so only the serialized search filters the results.
            return GetLookUpLjvLoja(propertyName, String.Empty, serializedEntitySearch);
        }
    }
}

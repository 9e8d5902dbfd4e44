namespace Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using Beltaro.Federado.BM;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewMotivoDesoneracaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class MotivoDesoneracaoDomainService
        : DomainService, IDataServiceContext
    {
        

        #region Local Properties

        private bool _isInitialized;
        /// <summary>
        /// this var provides an metacondition to control the execution of a method, the default is true.
        /// </summary>
        private bool[] _trueMetaCondition = new[] { true };
        /// <summary>
        /// this var provides an metacondition to control the execution of a method, empty by default (static).
        /// </summary>
        private bool[] _falseMetaCondition = new bool[0];
        private string connectionString;
        /// <summary>
        /// Indica se a query está como Secure, ou seja, não será chamado outro método para verificação de segurança.
        /// </summary>
        public bool IsSecure { get; set; }
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Propriedade responsável por armazenar os cabeçalhos do contexto.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Propriedade responsável por retornar a instância da classe SecurityHelper quando houver.
        /// </summary>
        [IgnoreAttribute]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // The helper is resolved lazily and shared across instances. A failed lookup is
                // swallowed and leaves it null, so the next access tries again.
                if (_securityHelper == null)
                {
                    try { _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools"); }
                    catch { }
                }

                return _securityHelper;
            }
        }
        private bool _hasGpeconControl;
        /// <summary>
        /// Propriedade responsável por indicar se o usuário atual possui gpecon.
        /// </summary>
        public bool HasGpeconControl { get { return _hasGpeconControl; } }
        private BeltaroFederado _dbContext;
        /// <summary>
        /// Property that checks available database context
        /// </summary>
        protected BeltaroFederado DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // The context is created lazily with this instance's connection string and
                    // headers. The 180 second command timeout applies only to contexts created
                    // here.
                    _dbContext = new BeltaroFederado(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // HasGpeconControl is true only when the context has a positive IdGpecon, and
                    // the user is either not multi-Gpecon or has an IdGpecon different from
                    // IdBeltaro. It is computed only when this getter creates the context.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// This method is absolutelly necessary for the runtime filter
        /// </summary>
        public string GetModelAssemblyName() { return typeof(Beltaro.Federado.BM.BeltaroFederado).Assembly.FullName; }

        /// <summary>
        /// Devolve o Database do contexto do BD do projeto.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get { return this.DbContext.Database; }
        }
        #endregion
        
        #region Constructors

        /// <summary>
        /// Contrutor padrão.
        /// </summary>
        public MotivoDesoneracaoDomainService() : this(string.Empty, default(Beltaro.Federado.BM.BeltaroFederado), default(Dictionary<string, string>)) { }

        /// <summary>
        /// Construtor que passa apenas o connectionString.
        /// </summary>
        /// <param name="connectionString">Representa a string de conexão.</param>
        public MotivoDesoneracaoDomainService(string connectionString) : this(connectionString, default(Beltaro.Federado.BM.BeltaroFederado), default(Dictionary<string, string>)) { }

        /// <summary>
        /// Construtor que passa apenas o headers.
        /// </summary>
        /// <param name="headers">Representa os headers de acesso.</param>
        public MotivoDesoneracaoDomainService(Dictionary<string, string> headers) : this(string.Empty, default(Beltaro.Federado.BM.BeltaroFederado), headers) { }

        /// <summary>
        /// Construtor que recebe o dataContext do DBContext.
        /// </summary>
        /// <param name="dataContext">Representa o dataContext do DBContext.</param>
        /// <param name="headers">Representa os headers de acesso.</param>
        public MotivoDesoneracaoDomainService(Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers) : this(string.Empty, dataContext, headers) { }
        /// <summary>
        /// Construtor que passa a connectionString e o DataContext
        /// </summary>
        /// <param name="connectionString">Representa a string de conexão.</param>
        /// <param name="dataContext">Representa o dataContext do DBContext.</param>
        /// <param name="headers">Representa os headers de acesso.</param>
        public MotivoDesoneracaoDomainService(string connectionString, Beltaro.Federado.BM.BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            // A context passed in here is used as is. The getter will not create one, so the
            // timeout and HasGpeconControl are not set for it.
            this._dbContext = dataContext;
        }
        #endregion
        
        #region Properties

        /// <summary>
        /// Property that allows to save info about the origin and destination keys of every saved entity.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// List of DataKeyMapping that have the origin and destination keys of every saved entity.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Attribute that controls the change operations of the current process
        /// </summary>
        private System.ServiceModel.DomainServices.Server.ChangeSet currentChangeSet = null;
        private TransactionScope transactionScope = null;

        #endregion

        #region Methods from DomainService

        /// <remarks>
        /// This properties and methods are used internally when the dataservice will be executed from the class AmplifierChangeSetProcessor, DataSaveExtension and BatchSaveExtension
        /// This method is used to save the DataChange gets from the SaveChanges of the Silverlight
        /// </remarks>
        /// <summary>
        /// Method that executes the save of all data changes
        /// </summary>
        /// <param name="changeSetEntries">Representa a lista de entidades que foram inseridas, modificadas ou removidas.</param>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }
        
        /// <summary>
        /// Method that executes the save of all data changes
        /// </summary>
        /// <param name="changeSetEntries">Representa a lista de entidades que foram inseridas, modificadas ou removidas.</param>
        /// <param name="ctrlKeyMapping">Representa se deve controlar o mapeamento de chaves temporárias para chaves mais finais.</param>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and the service is not
            // initialized in that case.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();

            // Mappings from a previous save on this instance are discarded, so the returned list
            // only describes this call.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));

            // The flag is reset after the save, so SubmitData and direct Submit calls do not
            // record mappings. It is not reset if Submit throws.
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Counting is delegated to the query provider, so the count runs in the database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Runs only once per instance. This matters because SaveEntities and SubmitData may
            // call Initialize again on an already initialized service. Proxy creation is turned
            // off on the context, so entities read through this service are plain objects.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The authorization context created here is what the query and change methods test
                // before deciding whether to run their attribute check manually.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }
        
        /// <summary>
        /// Representa o ChangeSet atual para salvar os dados.
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }
        
        /// <summary>
        /// Invoca o SaveChanges do contexto do banco de dados.
        /// </summary>
        [IgnoreAttribute()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Without a created context there is nothing to save, and the method still returns
                // true. A failure is rethrown as a DomainException with the full message chain.
                if (this._dbContext != null) this._dbContext.SaveChanges();
            }
            catch(Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Devolve o objeto com o contexto do BD do projeto.
        /// </summary>
        [IgnoreAttribute()]
        public Beltaro.Federado.BM.BeltaroFederado GetEDM()
        {
            return this.DbContext;
        }
        
        protected override void Dispose(bool disposing)
        {
            // Se o serviço está disposto, devemos colocar os objetos Dispose
            if(disposing)
            {
                // The context is disposed with the service, including a context that was passed
                // into the constructor.
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// method that add the Custom changes (the ones that do not have association in the EDM)
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The change is applied to this service's context, which is created if needed. It is
            // written only when SaveCustomChanges or a Submit saves the context.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Método responsável por retornar o IdBeltaro do usuário logado atual.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            // Without a security helper, the current id is 0.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }
        /// <summary>
        /// Método responsável por retornar o IdGrupoEmpresa do usuário logado atual.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            // Without a security helper, or when it returns null, the group id is 0.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        /// method that submit a data, this method is used with the extensions: Amplifier Batch Save (1.1) and Amplifier Data Save (1.1)
        /// <param name="context">Representa o contexto da operação.</param>
        /// <param name="changedEntity">Representa a entidade que foi modificada.</param>
        /// <param name="originalEntity">Representa a instância da entidade original.</param>
        /// <param name="operation">Representa a operação que está sendo executada (inserir, alterar ou remover).</param>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Enum.Parse maps by name, so every ChangeOperation name used here must exist in
            // DomainOperation, or the call throws. The single entry uses id 0.
            ChangeSetEntry[] changeSetEntries = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            // With no context, the parameterless Initialize overload is used. Initialization
            // happens only once per instance because of the _isInitialized guard.
            if (context == null) this.Initialize(); else Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// method that submit a data, this method is used by the extension: Amplifier Batch Save (2.0)
        /// <param name="context">Representa o contexto da operação.</param>
        /// <param name="entityChanges">Representa a coleção de alterações executadas.</param>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> changeEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The list index becomes the entry id, which keeps ids unique within this change
                // set.
                changeEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null) this.Initialize(); else Initialize(context);
            this.Submit(new ChangeSet(changeEntries));
        }
        
        /// <summary>
        /// method that save all custom changes
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        #endregion
        
        #region Optional Change Set Extensions

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Provides the chance to save modified data just before the save changes operation.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Partial methods plugin - Saving Changes Method Invocation
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LcfMotivoDesoneracao))
            {
                ((LcfMotivoDesoneracao)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
                
            }
        }

        /// <summary>
        /// Provides the chance to save data just after the save changes operation.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
            
        }
        
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            
        }

        private System.ServiceModel.DomainServices.Server.ChangeSet AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            return changeSet;
        }
        #endregion

        #region Methods for Saving data
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            Dictionary<object, object> keyRef;

            #region Global Transaction Management (in a compatible mode)
            // Preparing the DomainService ErrorHandling
            try
            {
                // The adjusted change set is kept in currentChangeSet, so GetChangeSet can return
                // it to entity hooks during the save.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                #region Chamada de Funções
                if (!this.OnValidatingChanges(changeSet)) return false;
                
                #region Armazenar chaves temporárias
                keyRef = new Dictionary<object, object>();
                // Temporary keys must be captured before base.Submit. After the save, inserted
                // entities carry their database-generated keys and the temporary values are gone.
                // Each entity is the dictionary key, so the same entity instance appearing twice
                // in one change set would make Add throw.
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
                        // Entities without declared key properties fall back to "EntityUniqueKey",
                        // so they can still be matched before and after the save.
                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");

                        // Composite keys are joined with ":::". For example, key values 3 and 7
                        // give "3:::7", and a single key of -1 gives "-1". Entities whose joined
                        // value is empty are not tracked and produce no mapping.
                        string res = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!res.IsNullOrEmpty()) keyRef.Add(entry.Entity, res);
                    }
                }
                #endregion

                #region Salvar
                // Entity OnSavingChanges hooks run before base.Submit. This lets them still modify
                // the entities that the domain operations will apply.
                this.OnSavingChanges(changeSet);
                result = base.Submit(changeSet);
                #endregion

                #region Salvar Mídia
                // Key refresh, mapping and the commit all run only when the change set has no
                // errors. Otherwise the transaction is left uncompleted and is rolled back on
                // dispose.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        #region if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        // Inserted entities reread their keys here, so the mapping below sees the
                        // generated values rather than the temporary ones.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)entry.Entity).RefreshKeys();
                        }
                        #endregion
                        
                        #region Loop it getting keys
                        // Only entities captured before the save produce a mapping. For an insert
                        // whose key went from -1 to 57, TempValue is "-1" and RealValue is "57".
                        // For an update both values are the current key. For a delete RealValue is
                        // null, so the client can drop the record.
                        if (_controlKeyMapping && keyRef.ContainsKey(entry.Entity))
                        {
                            Type objType = entry.Entity.GetType();
                            List<string> keyProperties = objType.GetKeyProperties();
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");

                            string res = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!res.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = objType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : res,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keyRef[entry.Entity] : res
                                });
                            }
                        }
                        #endregion
                    }
                    #region Commit TransactionScope
                    this.OnTransactedChanges(changeSet);
                    // Completing the scope is what commits. Nothing is committed before this
                    // point, even though SaveChanges already ran inside PersistChangeSet.
                    if (!this.transactionScope.IsNull()) this.transactionScope.Complete();
                    #endregion
                }
                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                #region System Exceptions
                // Any failure, including an error raised by the save itself, is rethrown as a
                // DomainException with the original message and inner exception. The finally block
                // still runs first.
                throw new DomainException(ex.Message, ex.InnerException);
                #endregion
            }
            finally
            {
                #region Dispose of Global Transaction
                // The scope is disposed and cleared on every path, so the next Submit on this
                // instance starts without a stale transaction. Disposing without Complete rolls
                // back.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
                #endregion
            }
            #endregion

            // These hooks run after the transaction is already committed or rolled back. They also
            // run when the change set has errors, because only an exception skips them.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            
            return result;
        }
        protected override bool PersistChangeSet()
        {
            // SQLite gets no TransactionScope. Every other provider enlists the save in an ambient
            // ReadCommitted transaction. That transaction commits only if Submit later calls
            // Complete, and it is disposed in Submit's finally block. If base.Submit reports
            // errors or throws, the scope is disposed uncompleted and the writes are rolled back.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);
            bool result = this.InvokeSaveChanges();
            return result;
        }
        #endregion

        #region Query Methods transformed to Functions

        /// <summary>
        /// Método que retorna todas as visões de Gpecon do tipo LookUpLcfImposto.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            return this.GetLookUpLcfImposto(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Método que retorna o conjunto de visões de Gpecon do tipo LookUpLcfImposto baseado na propriedade informada e sua valor.
        /// </summary>
        /// <param name="propertyName">Representa a propriedade de LookUpLcfImposto que será usada na pesquisa.</param>
        /// <param name="serializedEntitySearch">Representa o valor da propriedade que será usado na pesquisa.</param>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfImposto(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Método que retorna o conjunto de visões de Gpecon do tipo LookUpLcfImposto baseado nas informações de pesquisa.
        /// </summary>
        /// <param name="propertyName">Representa a propriedade de LookUpLcfImposto que será usada na pesquisa.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade que será usado na pesquisa.</param>
        /// <param name="serializedEntitySearch">Representa a lista de filtros codificada em JSON que será usada na pesquisa.</param>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImposto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, the search targets LCF_IMPOSTO with no expressions.
            // Whatever was deserialized, the entity name is forced to LookUpLcfImposto.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_IMPOSTO" };
            entitySearch.EntityName = "LookUpLcfImposto";

            #region Parameters
            // A single property filter is applied only when both the property name and its
            // serialized value are given.
            object parameterValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!parameterValue.IsNullOrEmpty())
            {
                #region Building
                // When expressions already exist, an "&&" condition is added first, so the new
                // filter is combined with them rather than replacing them.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" is compared with Like. Any other value uses
                // equality. For example, "IC%" matches by prefix, while "ICMS" must match exactly.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", parameterValue != null && parameterValue is string ? (((string)parameterValue).Contains("%") ? "Like" : "==") : "==" ));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", parameterValue));
                #endregion
            }
            #endregion

            #region Creating the expression
            string entitySql = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                List<EntitySearch> replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfImposto), true);

                DbContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref entitySql, objectParameters, "", "it", 0);
            }
            // With no expressions the predicate is "true", so GetAllLookUpLcfImposto returns every
            // tax.
            if (entitySql.IsNullOrEmpty()) entitySql = "true";
            #endregion

            // The lookup exposes only the code, description and id of each tax.
            var query = this.DbContext.LCF_IMPOSTO.Where(entitySql, objectParameters.ToArray()).Select(entity => new LookUpLcfImposto
            {
                CodImposto = entity.COD_IMPOSTO,
                DescImposto = entity.DESC_IMPOSTO,
                IdImposto = entity.ID_IMPOSTO
            });
            return query;
        }
        #endregion

        [IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        #region Query Methods for Client Metadata

        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
			var removeParentComposition = false;
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll, removeParentComposition));
        }
        
        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            // Metadata is returned only for the fully qualified LcfMotivoDesoneracao name. Any
            // other name gives an empty list.
            if (entityName.InList("Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao.LcfMotivoDesoneracao"))
            {
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LcfMotivoDesoneracao",
                    NameSpace = "Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LcfMotivoDesoneracao",
                    ClearMethodName = "ClearLcfMotivoDesoneracao",
                    QueryMethodName = "GetPagedLcfMotivoDesoneracao",
                    CountingMethodName = "GetLcfMotivoDesoneracaoCounting",
                    EdmEntityName = typeof(LcfMotivoDesoneracao).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LcfMotivoDesoneracao).GetFunctionalPoints(false, forceAll)
                });
            }
            return result;
        }
        
        [IgnoreAttribute()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                // The ERP client and the mobile client get different embedded resources. Each
                // resource is returned together with the name the client registers it under.
                return new string[] { "AdmRegraFederado_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            return new string[] { "AdmRegraFederado_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        [IgnoreAttribute()]
        public string[] GetClientService(bool erp)
        {

            if (erp)
            {
                return new string[] { "AdmRegraFederado_MotivoDesoneracaoClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.MotivoDesoneracaoClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            return new string[] { "AdmRegraFederado_motivoDesoneracaoService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.motivoDesoneracaoService.res", Assembly.GetExecutingAssembly()) };
        }
        
        [IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            List<string> result = new List<string>();
            if (erp)
            {
                return result.ToArray();
            }
            return result.ToArray();
        }
        
        [IgnoreAttribute()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            List<string> result = new List<string>();
            if (erp)
            {
                return result.ToArray();
            }
            return result.ToArray();
        }
        #endregion
        
        #region Query Methods for Entity Type: LcfMotivoDesoneracao
        /// <summary>
        /// Limpa a entidade LcfMotivoDesoneracao para ser substituída por uma entidade nova.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<LcfMotivoDesoneracao> ClearLcfMotivoDesoneracao()
        {
            // The list always holds exactly one new, empty entity.
            var entities = new List<LcfMotivoDesoneracao>();
            entities.Add(new LcfMotivoDesoneracao());
            return entities;
        }

        /// <summary>
        /// Retorna todos os tipos LcfMotivoDesoneracao.
        /// </summary>
        [LcfMotivoDesoneracaoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<LcfMotivoDesoneracao> GetLcfMotivoDesoneracao()
        {
            // The check is skipped when an earlier check already marked the service secure. It is
            // also skipped when the framework is invoking this exact operation with an
            // authorization context, because the framework evaluates the attribute itself in that
            // case. Any other caller gets the attribute's Authorize run here, and a denial throws
            // a DomainException with its message. Once allowed, IsSecure stays true for this
            // instance, so later nested calls are not checked again.
            if (!this.IsSecure &&
                (this.AuthorizationContext == null ||
                    !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfMotivoDesoneracao")))
            {
                AuthorizationResult denialResult = new LcfMotivoDesoneracaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (denialResult != AuthorizationResult.Allowed) throw new DomainException(denialResult.ErrorMessage);
                this.IsSecure = true;
            }

            #region Query
            // Each reason is projected together with its linked tax. CodImposto, DescImposto,
            // IdImposto and Inativo come from LCF_IMPOSTO, not from the reason row.
            var q =  this.DbContext.LCF_MOTIVO_DESONERACAO.Select(entity0 => new
            {
                entity0,
                 entity0Al1 = entity0.LCF_IMPOSTO
            }).Select(h__TransparentIdentifier0 => new LcfMotivoDesoneracao
            {
                 CodImposto = h__TransparentIdentifier0.entity0Al1.COD_IMPOSTO,
                 CodMotivoDesoneracao = h__TransparentIdentifier0.entity0.COD_MOTIVO_DESONERACAO,
                 DescImposto = h__TransparentIdentifier0.entity0Al1.DESC_IMPOSTO,
                 DescMotivoDesoneracao = h__TransparentIdentifier0.entity0.DESC_MOTIVO_DESONERACAO,
                 IdImposto = h__TransparentIdentifier0.entity0Al1.ID_IMPOSTO,
                 IdMotivoDesoneracao = h__TransparentIdentifier0.entity0.ID_MOTIVO_DESONERACAO,
                 Inativo = h__TransparentIdentifier0.entity0Al1.INATIVO
            });
            #endregion

            return q;
        }

        /// <summary>
        /// Retorna todos os tipos LcfMotivoDesoneracao.
        /// </summary>
        [LcfMotivoDesoneracaoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LcfMotivoDesoneracao> GetLcfMotivoDesoneracaoNoAssociations()
        {
            // Same authorization rule as GetLcfMotivoDesoneracao, keyed to this method's operation
            // name.
            if (!this.IsSecure &&
                (this.AuthorizationContext == null ||
                    !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfMotivoDesoneracaoNoAssociations")))
            {
                AuthorizationResult denialResult = new LcfMotivoDesoneracaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (denialResult != AuthorizationResult.Allowed) throw new DomainException(denialResult.ErrorMessage);
                this.IsSecure = true;
            }

            #region Query
            var q =  this.DbContext.LCF_MOTIVO_DESONERACAO.Select(entity0 => new
            {
                entity0,
                 entity0Al1 = entity0.LCF_IMPOSTO
            }).Select(h__TransparentIdentifier0 => new LcfMotivoDesoneracao
            {
                 CodImposto = h__TransparentIdentifier0.entity0Al1.COD_IMPOSTO,
                 CodMotivoDesoneracao = h__TransparentIdentifier0.entity0.COD_MOTIVO_DESONERACAO,
                 DescImposto = h__TransparentIdentifier0.entity0Al1.DESC_IMPOSTO,
                 DescMotivoDesoneracao = h__TransparentIdentifier0.entity0.DESC_MOTIVO_DESONERACAO,
                 IdImposto = h__TransparentIdentifier0.entity0Al1.ID_IMPOSTO,
                 IdMotivoDesoneracao = h__TransparentIdentifier0.entity0.ID_MOTIVO_DESONERACAO,
                 Inativo = h__TransparentIdentifier0.entity0Al1.INATIVO
            });
            #endregion

            return q;
        }

        /// <summary>
        /// Returns a list of restricted filter headers and properties
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> excludedFilters = new List<string>();
            // Each disabled column excludes two filter forms: the class property name and the
            // table-qualified column name. Columns not listed here are never excluded.
            string[] disabledFilters = this.GetEDM().GetFilteringDisabledList("LCF_MOTIVO_DESONERACAO");
            if (disabledFilters.Length > 0)
            {
                if (disabledFilters.Contains("LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO"))
                {
                    excludedFilters.Add("LcfMotivoDesoneracao|CodMotivoDesoneracao");
                    excludedFilters.Add("LcfMotivoDesoneracao|LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO");
                }
                if (disabledFilters.Contains("LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO"))
                {
                    excludedFilters.Add("LcfMotivoDesoneracao|DescMotivoDesoneracao");
                    excludedFilters.Add("LcfMotivoDesoneracao|LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO");
                }
                if (disabledFilters.Contains("LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO"))
                {
                    excludedFilters.Add("LcfMotivoDesoneracao|IdMotivoDesoneracao");
                    excludedFilters.Add("LcfMotivoDesoneracao|LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO");
                }
            }
            return excludedFilters;
        }

        /// <summary>
        /// Método responsável por realizar a adição o cache da Pesquisa utilizada na paginação.
        /// </summary>
        /// <param name="entitySearchId">Representa a chave de acesso no cache da entitySearch.</param>
        /// <param name="searchDefinition">Representa a codificação JSON da classe EntitySearch.</param>
        [IgnoreAttribute()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The serialized search is stored under the Guid text. A later
            // GetLcfMotivoDesoneracaoByEntitySearchId with the same Guid replays it.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        /// <summary>
        /// Método responsável por realizar a remoção do cache da Pesquisa utilizada na paginação.
        /// </summary>
        /// <param name="entitySearchId">Representa a chave de acesso no cache da entitySearch.</param>
        [IgnoreAttribute()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Método responsável por retornar um conjunto do tipo LcfMotivoDesoneracao baseado na pesquisa já constituída.
        /// </summary>
        /// <param name="entitySearchId">Representa a chave de acesso no cache da entitySearch.</param>
        [IgnoreAttribute()]
        public IQueryable<LcfMotivoDesoneracao> GetLcfMotivoDesoneracaoByEntitySearchId(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null. That is treated as an empty search and
            // returns every row.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLcfMotivoDesoneracaoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Método responsável por retornar um conjunto do tipo LcfMotivoDesoneracao baseado na pesquisa já constituída.
        /// </summary>
        /// <param name="entitySearchId">Representa a chave de acesso no cache da entitySearch.</param>
        [IgnoreAttribute()]
        public IQueryable<LcfMotivoDesoneracao> GetLcfMotivoDesoneracaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLcfMotivoDesoneracaoByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Método responsável por retornar um conjunto do tipo LcfMotivoDesoneracao baseado na pesquisa informada.
        /// </summary>
        /// <param name="entity">Representa a entidade de exemplo para a pesquisa.</param>
        [IgnoreAttribute()]
        public IQueryable<LcfMotivoDesoneracao> GetLcfMotivoDesoneracaoByExample(LcfMotivoDesoneracao entity)
        {
            // The example entity is turned into search expressions and sent through the normal
            // search path, so the same exclusions and authorization apply.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLcfMotivoDesoneracaoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Método responsável por retornar um conjunto do tipo LcfMotivoDesoneracao baseado na pesquisa informada.
        /// </summary>
        /// <param name="entity">Representa a entidade de exemplo para a pesquisa.</param>
        [IgnoreAttribute()]
        public IQueryable<LcfMotivoDesoneracao> GetLcfMotivoDesoneracaoByExampleNoAssociations(LcfMotivoDesoneracao entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLcfMotivoDesoneracaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Método responsável por retornar um elemento LcfMotivoDesoneracao, desde que informe a chave da entidade.
        /// </summary>
        /// <param name="idMotivoDesoneracao">Representa o valor da expressão.</param>
        [IgnoreAttribute()]
        public LcfMotivoDesoneracao GetLcfMotivoDesoneracaoByKey(int idMotivoDesoneracao)
        {
            #region EntitySearchExpression
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LcfMotivoDesoneracao");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMotivoDesoneracao"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMotivoDesoneracao));
            entitySearchList.Add(entitySearch);
            #endregion

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // Returns null when no reason has this id. The lookup goes through the NoAssociations
            // search, so it is subject to that method's authorization check.
            return this.GetLcfMotivoDesoneracaoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }
        /// <summary>
        /// Método responsável por retornar um conjunto do tipo LcfMotivoDesoneracao com paginação.
        /// </summary>
        /// <param name="serializedEntitySearch">Representa a lista de filtros codificada em JSON.</param>
        [LcfMotivoDesoneracaoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LcfMotivoDesoneracao> GetLcfMotivoDesoneracaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization rule, keyed to this method's operation name.
            // GetLcfMotivoDesoneracaoByExample and ByEntitySearchId reach this check through this
            // method.
            if (!this.IsSecure &&
                (this.AuthorizationContext == null ||
                    !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfMotivoDesoneracaoByEntitySearch")))
            {
                AuthorizationResult denialResult = new LcfMotivoDesoneracaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (denialResult != AuthorizationResult.Allowed) throw new DomainException(denialResult.ErrorMessage);
                this.IsSecure = true;
            }

            #region Creating the expression
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            #region Adjusting Filters
            // Filters on properties that the data model disables for this table are adjusted
            // before the expression is built.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

            // Field names are replaced with their filter keys for LcfMotivoDesoneracao before the
            // Entity SQL text and parameters are generated. Values travel as ObjectParameters
            // rather than being written into the text.
            List<EntitySearch> replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfMotivoDesoneracao), true);

            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref entitySql, objectParameters, "", "it", 0);
            #endregion

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string exprJ = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
                // The extra expression is joined with " And ". When there is no base filter, the
                // extra expression is used alone, so the text never starts with a dangling
                // operator.
                if (!exprJ.IsNullOrEmpty()) entitySql += (!entitySql.IsNullOrEmpty() ? " And " : "") + exprJ;
            }

            // With no filters at all, the Entity SQL predicate "true" is used, which returns every
            // row.
            if (entitySql.IsNullOrEmpty()) entitySql = "true";
            #endregion

            #region Query
            var q =  this.DbContext.LCF_MOTIVO_DESONERACAO.Where(entitySql, objectParameters.ToArray()).Select(entity0 => new
            {
                entity0,
                 entity0Al1 = entity0.LCF_IMPOSTO
            }).Select(h__TransparentIdentifier0 => new LcfMotivoDesoneracao
            {
                 CodImposto = h__TransparentIdentifier0.entity0Al1.COD_IMPOSTO,
                 CodMotivoDesoneracao = h__TransparentIdentifier0.entity0.COD_MOTIVO_DESONERACAO,
                 DescImposto = h__TransparentIdentifier0.entity0Al1.DESC_IMPOSTO,
                 DescMotivoDesoneracao = h__TransparentIdentifier0.entity0.DESC_MOTIVO_DESONERACAO,
                 IdImposto = h__TransparentIdentifier0.entity0Al1.ID_IMPOSTO,
                 IdMotivoDesoneracao = h__TransparentIdentifier0.entity0.ID_MOTIVO_DESONERACAO,
                 Inativo = h__TransparentIdentifier0.entity0Al1.INATIVO
            });
            #endregion

            return q;

        }
        /// <summary>
        /// Método responsável por retornar um conjunto do tipo LcfMotivoDesoneracao com paginação.
        /// </summary>
        /// <param name="serializedEntitySearch">Representa a lista de filtros codificada em JSON.</param>
        [LcfMotivoDesoneracaoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LcfMotivoDesoneracao> GetLcfMotivoDesoneracaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization rule, keyed to this method's operation name.
            // GetLcfMotivoDesoneracaoByKey reaches this check through this method.
            if (!this.IsSecure &&
                (this.AuthorizationContext == null ||
                    !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfMotivoDesoneracaoByEntitySearchNoAssociations")))
            {
                AuthorizationResult denialResult = new LcfMotivoDesoneracaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (denialResult != AuthorizationResult.Allowed) throw new DomainException(denialResult.ErrorMessage);
                this.IsSecure = true;
            }

            #region Creating the expression
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            #region Adjusting Filters
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

            List<EntitySearch> replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfMotivoDesoneracao), true);

            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref entitySql, objectParameters, "", "it", 0);
            #endregion

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string exprJ = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
                if (!exprJ.IsNullOrEmpty()) entitySql += (!entitySql.IsNullOrEmpty() ? " And " : "") + exprJ;
            }

            if (entitySql.IsNullOrEmpty()) entitySql = "true";
            #endregion

            #region Query
            var q =  this.DbContext.LCF_MOTIVO_DESONERACAO.Where(entitySql, objectParameters.ToArray()).Select(entity0 => new
            {
                entity0,
                 entity0Al1 = entity0.LCF_IMPOSTO
            }).Select(h__TransparentIdentifier0 => new LcfMotivoDesoneracao
            {
                 CodImposto = h__TransparentIdentifier0.entity0Al1.COD_IMPOSTO,
                 CodMotivoDesoneracao = h__TransparentIdentifier0.entity0.COD_MOTIVO_DESONERACAO,
                 DescImposto = h__TransparentIdentifier0.entity0Al1.DESC_IMPOSTO,
                 DescMotivoDesoneracao = h__TransparentIdentifier0.entity0.DESC_MOTIVO_DESONERACAO,
                 IdImposto = h__TransparentIdentifier0.entity0Al1.ID_IMPOSTO,
                 IdMotivoDesoneracao = h__TransparentIdentifier0.entity0.ID_MOTIVO_DESONERACAO,
                 Inativo = h__TransparentIdentifier0.entity0Al1.INATIVO
            });
            #endregion

            return q;

        }
        /// <summary>
        /// Método responsável por retornar um conjunto do tipo LcfMotivoDesoneracao com paginação.
        /// </summary>
        /// <param name="serializedEntitySearch">Representa a lista de filtros codificada em JSON.</param>
        [LcfMotivoDesoneracaoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LcfMotivoDesoneracao> GetPagedLcfMotivoDesoneracao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same authorization rule, keyed to this method's operation name.
            if (!this.IsSecure &&
                (this.AuthorizationContext == null ||
                    !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedLcfMotivoDesoneracao")))
            {
                AuthorizationResult denialResult = new LcfMotivoDesoneracaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (denialResult != AuthorizationResult.Allowed) throw new DomainException(denialResult.ErrorMessage);
                this.IsSecure = true;
            }

            #region Creating the expression
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            #region Adjusting Filters
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

            List<EntitySearch> replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfMotivoDesoneracao), true);

            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref entitySql, objectParameters, "", "it", 0);
            #endregion

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string exprJ = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
                if (!exprJ.IsNullOrEmpty()) entitySql += (!entitySql.IsNullOrEmpty() ? " And " : "") + exprJ;
            }

            if (entitySql.IsNullOrEmpty()) entitySql = "true";
            #endregion

            #region Query
            // The rows are ordered by ID_MOTIVO_DESONERACAO before Skip and Take. Entity Framework
            // needs an ordering to page, and a stable order keeps pages from overlapping. For
            // example, skip 20 and take 10 returns the 21st to 30th ids in ascending order.
            var q =  this.DbContext.LCF_MOTIVO_DESONERACAO.Where(entitySql, objectParameters.ToArray()).Select(entity0 => new
            {
                entity0,
                 entity0Al1 = entity0.LCF_IMPOSTO
            }).OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_MOTIVO_DESONERACAO).Select(h__TransparentIdentifier0 => new LcfMotivoDesoneracao
            {
                 CodImposto = h__TransparentIdentifier0.entity0Al1.COD_IMPOSTO,
                 CodMotivoDesoneracao = h__TransparentIdentifier0.entity0.COD_MOTIVO_DESONERACAO,
                 DescImposto = h__TransparentIdentifier0.entity0Al1.DESC_IMPOSTO,
                 DescMotivoDesoneracao = h__TransparentIdentifier0.entity0.DESC_MOTIVO_DESONERACAO,
                 IdImposto = h__TransparentIdentifier0.entity0Al1.ID_IMPOSTO,
                 IdMotivoDesoneracao = h__TransparentIdentifier0.entity0.ID_MOTIVO_DESONERACAO,
                 Inativo = h__TransparentIdentifier0.entity0Al1.INATIVO
            }).Skip(skip).Take(take);
            #endregion

            return q;

        }

        /// <summary>
        /// Método responsável por retornar um elemento inteiro com a contagem do número de tuplas retornadas de el de acordo com a pesquisa informada.
        /// </summary>
        /// <param name="serializedEntitySearch">Representa a lista de filtros codificada em JSON.</param>
        [IgnoreAttribute()]
        public int GetLcfMotivoDesoneracaoCounting(string serializedEntitySearch)
        {

            #region Creating the expression
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            #region Adjusting Filters
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

            List<EntitySearch> replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfMotivoDesoneracao), true);

            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref entitySql, objectParameters, "", "it", 0);
            #endregion

            // No filter means every row is counted.
            if (entitySql.IsNullOrEmpty()) entitySql = "true";
            #endregion

            #region Where
            var q = this.DbContext.LCF_MOTIVO_DESONERACAO.Where(entitySql, objectParameters.ToArray());
            #endregion

            // The count projects each row to 1 after the same tax navigation as the queries, so it
            // counts what the searches return for the same filter. The extra expression and the
            // authorization check of the query methods are not part of this count.
            return q.Select(entity => new
            {
                entity,
                 entityAl1 = entity.LCF_IMPOSTO
            }).Select(h__TransparentIdentifier0 => 1).Count();

        }
        #endregion

        #region Change Methods for Entity Type: LcfMotivoDesoneracao
        /// <summary>
        /// Atualiza uma entidade LcfMotivoDesoneracao.
        /// </summary>
        /// <param name="entity">Representa a entidade que será atualizada.</param>
        [LcfMotivoDesoneracaoUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLcfMotivoDesoneracao(LcfMotivoDesoneracao entity)
        {
            // Same rule as the queries, but it uses the update authorization attribute. A
            // successful check also sets IsSecure, so later operations on this instance are not
            // checked again.
            if (!this.IsSecure &&
                (this.AuthorizationContext == null ||
                    !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLcfMotivoDesoneracao")))
            {
                AuthorizationResult denialResult = new LcfMotivoDesoneracaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (denialResult != AuthorizationResult.Allowed) throw new DomainException(denialResult.ErrorMessage);
                this.IsSecure = true;
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Inclui uma entidade LcfMotivoDesoneracao.
        /// </summary>
        /// <param name="entity">Representa a entidade que será incluída.</param>
        [LcfMotivoDesoneracaoInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLcfMotivoDesoneracao(LcfMotivoDesoneracao entity)
        {
            // Same rule, using the insert authorization attribute.
            if (!this.IsSecure &&
                (this.AuthorizationContext == null ||
                    !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLcfMotivoDesoneracao")))
            {
                AuthorizationResult denialResult = new LcfMotivoDesoneracaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (denialResult != AuthorizationResult.Allowed) throw new DomainException(denialResult.ErrorMessage);
                this.IsSecure = true;
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Exclui uma entidade LcfMotivoDesoneracao.
        /// </summary>
        /// <param name="entity">Representa a entidade que será excluída.</param>
        [LcfMotivoDesoneracaoDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteLcfMotivoDesoneracao(LcfMotivoDesoneracao entity)
        {
            // Same rule, using the delete authorization attribute.
            if (!this.IsSecure &&
                (this.AuthorizationContext == null ||
                    !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLcfMotivoDesoneracao")))
            {
                AuthorizationResult denialResult = new LcfMotivoDesoneracaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (denialResult != AuthorizationResult.Allowed) throw new DomainException(denialResult.ErrorMessage);
                this.IsSecure = true;
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
        #endregion
    }
}

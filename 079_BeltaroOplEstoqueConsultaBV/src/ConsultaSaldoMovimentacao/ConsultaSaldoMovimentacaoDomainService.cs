namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Reflection;
    using Beltaro.Framework.BV;
    using Beltaro.Data;
    using System.Data.Entity;
    using System.Transactions;
    using Beltaro.Tools;

    
    /// <summary>
    /// Classe principal do Business View ConsultaSaldoMovimentacao
    /// </summary>
    [EnableClientAccessAttribute]
    [DomainIdentifierAttribute("ProcessorOverviewConsultaSaldoMovimentacaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaSaldoMovimentacaoDomainService : DomainService, IDataServiceContext
    {
        #region Campos
        private bool _isInitialized;
        private string connectionString;
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl = false;
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        #endregion;

        #region Propriedades
        /// <summary>
        /// Utilizado para informar se os métodos do serviço serão protegidos
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Utilizado para informar os headers poder parametrizar algumas funções
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // The helper is shared by all instances. A failed lookup leaves it null and is
                // retried on the next access.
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
        /// Utilizado para informar se o grupo econômico é controlado pelo banco do GPECON ou não.
        /// </summary>
        public bool HasGpeconControl 
        {
            get 
            {
                return _hasGpeconControl;
            }
        }

		/// <summary>
		/// Objeto DbContext
		/// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext 
        {
            get 
            {
                if (_dbContext == null)
                {

                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // This flag is computed only when the context is created here. With a context
                    // passed to the constructor, HasGpeconControl stays false. It also stays false
                    // until DbContext is first read.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

		/// <summary>
		/// Utilizado para retornar o Assembly do Modelo de dados ConsultaSaldoMovimentacao
		/// </summary>
		/// <returns>Return Modelo de Dados - ConsultaSaldoMovimentacao Assembly</returns>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

		/// <summary>
		/// Utilizado para ter acesso ao database do modelo de dados ConsultaSaldoMovimentacao
		/// </summary>
		/// <returns>Retorna o database do modelo de dados ConsultaSaldoMovimentacao</returns>
		public Database Database
		{
			get
			{
				return DbContext.Database;
			}
		}

			

        private bool[] _trueMetaCondition = new bool[] {true};
        private bool[] _falseMetaCondition = new bool[] {};
        #endregion;

        #region fields
        private bool _controlKeyMapping = false;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private ChangeSet currentChangeSet = null;
        private TransactionScope transactionScope = null;
        #endregion;

        #region constructor
        /// <summary>
        /// Construtor padrão para criar uma instância de ConsultaSaldoMovimentacaoDomainService
        /// </summary>
        public ConsultaSaldoMovimentacaoDomainService()
            : this(string.Empty, null, null)
        {
        }

        /// <summary>
        /// Construtor para criar uma instância de ConsultaSaldoMovimentacaoDomainService, informando a string de conexão
        /// </summary>
        /// <param name="connectionString">String de conexão do banco de dados para trabalhar com o DbContext</param>
        public ConsultaSaldoMovimentacaoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Construtor para criar uma instância de ConsultaSaldoMovimentacaoDomainService, informando os Headers parametrizáveis pelo front-end
        /// </summary>
        /// <param name="headers">Headers informados pelo front-end para auxiliar na utilização de funções específicas</param>
        public ConsultaSaldoMovimentacaoDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {
        }

        /// <summary>
        /// Construtor para criar uma instância de ConsultaSaldoMovimentacaoDomainService, informando um contexto do GestorOperacional existente, e parametrizando os Headers
        /// </summary>
        /// <param name="dataContext">Contexto do GestorOperacional já existente, que provavelmente está fazendo uma utilização genérica ou gerando Mock</param>
        /// <param name="headers">Headers informados pelo front-end para auxiliar na utilização de funções específicas</param>
        public ConsultaSaldoMovimentacaoDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {
        }

        /// <summary>
        /// Construtor para criar uma instância de ConsultaSaldoMovimentacaoDomainService, informando a string de conexão, um contexto do GestorOperacional e os Headers parametrizáveis pelo front-end
        /// </summary>
        /// <param name="connectionString">String de conexão do banco de dados para trabalhar com o DbContext</param>
        /// <param name="dataContext">Contexto do GestorOperacional já existente, que provavelmente está fazendo uma utilização genérica ou gerando Mock</param>
        /// <param name="headers">Headers informados pelo front-end para auxiliar na utilização de funções específicas</param>
        public ConsultaSaldoMovimentacaoDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;

            Headers = headers;
            _dbContext = dataContext;
        }
        #endregion;
                                    
        #region operations


		/// <summary>
        /// Método para salvar entidades 
        /// </summary>
	    /// <param name="changeSetEntries">
        /// Entidades a serem salvas.
		///	</param>
		/// <returns>Return mappings lists with HashCode and ID's</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

		/// <summary>
        /// Método para salvar entidades 
        /// </summary>
	    /// <param name="changeSetEntries">
        /// Entidades a serem salvas.
		///	</param>
        /// <param name="ctrlKeyMapping">
        /// Parâmetro responsável por habilitar o controle de de/para das entidades que serão salvas.
		///	</param>
		/// <returns>Return mappings lists with HashCode and ID's</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty batch returns null rather than an empty list, and Submit is never called.
            if (changeSetEntries.Count == 0)
                return null;

            ServiceExtensions.Initialize(this);
            _keyMappings.Clear();
            // Mapping is recorded only while this flag is set, so the SubmitData paths, which
            // leave it false, produce no mappings.
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // The returned list is the instance's own mapping list. The next SaveEntities call
            // clears it, emptying any list a caller still holds.
            return _keyMappings;
        }

        /// <summary>
        /// The count runs on the query's own provider.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

  		/// <summary>
		///     Método responsável pela inicialização do DataContext do Beltaro
		/// </summary>
	 	/// <param name="context">
		///     Contém informações do Business View para a configuração do DataContext.
		/// </param>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialization runs once per instance; later calls are ignored.
            if(!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)(object)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

		/// <summary>
		///     Método responsável por retornar o objeto ChangeSet do DataContext do Beltaro
		/// </summary>
		[Ignore]
        public ChangeSet GetChangeSet()
        {
            // This is null until the first Submit on this instance.
            return currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // When no context has been created there is nothing to save, and true is still
                // returned.
                if (_dbContext != null)
					_dbContext.SaveChanges();
            }
            catch (Exception exc)
            {
                // The full message chain from the failure is kept in the DomainException text.
                throw new DomainException(exc.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Método responsável por realizar o dispose do DataContext do Beltaro
        /// </summary>
        /// <param name="disposing">Parâmetro utilizado para fazer tratamentos quando o DbContext foi descartado</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context is disposed even when it was supplied to the constructor, so the
                // service owns it from then on.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

		/// <summary>
		///     Método responsável por retornar o objeto Database do DataContext do Beltaro
		/// </summary>
		[Ignore]
		public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
		{
            return DbContext;
		}

        /// <summary>
		/// Método que aplica as alterações de uma entidade no DataContext
		/// </summary>
		/// <param name="changedEntity">Entidade modificada</param>
		/// <param name="originalEntity">Entidade original</param>
		/// <param name="operation">Operação com os valores alterados (binário)</param>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Changes are applied to DbContext, which creates the context if it does not exist
            // yet.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Without a security helper, or when it returns no id, the current id is 0.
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

        #endregion;

        #region others

	    /// <summary>
		/// Método para submissão de dados
		/// </summary>
	    /// <param name="context">
	    /// Context.
		///	</param>
	    /// <param name="changedEntity">
	    /// Dados da entidade alterada.
		///	</param>
        /// <param name="originalEntity">
	    /// Dados da entidade original.
		///	</param>
	    /// <param name="operation">
	    /// Operação realizada pelo usuário (Inserção, Alteração ou Deleção).
		///	</param>
         [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            var changeSet = new ChangeSetEntry[]
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                {
                    HasMemberChanges = true
                                    }
            };

            // With no context, initialization goes through ServiceExtensions instead of the
            // DomainServiceContext overload.
            if (context == null)
                ServiceExtensions.Initialize(this);
            else
                Initialize(context);

            Submit(new ChangeSet(changeSet));
        }

	    /// <summary>
		/// Método para submissão de dados
		/// </summary>
	    /// <param name="context">
	    /// Context.
		///	</param>
	    /// <param name="entityChanges">
	    /// Dados das entidades alteradas.
		///	</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization and before any submit.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSet = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The list index serves as the entry id, so ids are unique within this change set.
                changeSet.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                                  {
                                      HasMemberChanges = true
                                  });
            }

            if (context == null)
                ServiceExtensions.Initialize(this);
            else
                Initialize(context);

            Submit(new ChangeSet(changeSet));
        }

	    /// <summary>
		/// Método para saveChanges
		/// </summary>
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
            foreach (var entry in changeSet.ChangeSetEntries) 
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
            bool adjustHierarchy = false;

            // Only entries whose runtime type name matches exactly are taken, so subclasses are
            // excluded. Each of these StkSaldoSku entries decides for itself whether the hierarchy
            // needs rebuilding.
            var changesetStkSaldoSkusDetailNewNone = changeSet.ChangeSetEntries.Where(e => e.Entity is StkSaldoSku && e.Entity.GetType().Name == "StkSaldoSku" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var changesetStkSaldoSkuDetail in changesetStkSaldoSkusDetailNewNone) {
                if (((StkSaldoSku)changesetStkSaldoSkuDetail.Entity).AdjustHierarchyForSaving(changesetStkSaldoSkuDetail, changeSet)) {
                    if (!adjustHierarchy) adjustHierarchy = true;
                }
            }

            // Standalone StkRomaneioItemPendente entries, with no associations on either side, are
            // demoted to None so they are dropped from the save.
            var changesetStkRomaneioItemsPendenteDetailToNone = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItemPendente && e.Entity.GetType().Name == "StkRomaneioItemPendente" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var changesetStkRomaneioItemPendente in changesetStkRomaneioItemsPendenteDetailToNone) { 
                changesetStkRomaneioItemPendente.Operation = DomainOperation.None;
                if (!adjustHierarchy) adjustHierarchy = true;
            }

            var changesetStkRomaneioItemsDataDetailToNone = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItemData && e.Entity.GetType().Name == "StkRomaneioItemData" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var changesetStkRomaneioItemData in changesetStkRomaneioItemsDataDetailToNone) { 
                changesetStkRomaneioItemData.Operation = DomainOperation.None;
                if (!adjustHierarchy) adjustHierarchy = true;
            }

            var changesetStkRomaneioItemsTipoDetailToNone = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItemTipo && e.Entity.GetType().Name == "StkRomaneioItemTipo" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var changesetStkRomaneioItemTipo in changesetStkRomaneioItemsTipoDetailToNone) { 
                changesetStkRomaneioItemTipo.Operation = DomainOperation.None;
                if (!adjustHierarchy) adjustHierarchy = true;
            }

            var changesetStkRomaneioItemsTipoDetalheDetailToNone = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItemTipoDetalhe && e.Entity.GetType().Name == "StkRomaneioItemTipoDetalhe" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var changesetStkRomaneioItemTipoDetalhe in changesetStkRomaneioItemsTipoDetalheDetailToNone) { 
                changesetStkRomaneioItemTipoDetalhe.Operation = DomainOperation.None;
                if (!adjustHierarchy) adjustHierarchy = true;
            }

            // The change set is rebuilt only if something changed above. Entries already marked
            // None are then removed as well, including ones that came in that way.
            if (adjustHierarchy)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

		/// <summary>
		/// Método que realiza a submissão das alterações dos dados para o DataContext do Beltaro
		/// </summary>
		/// <param name="changeSet">
		/// Dados a serem alterados.
		///	</param>
		/// <returns>Retorna verdadeiro caso a requisição seja realizada com sucesso</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;

            try
            {
                // The adjusted change set replaces the incoming one for the rest of the save.
                // GetChangeSet returns this adjusted set.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet)) {
                    return false;
                }

                // Key values are captured before base.Submit, while inserted entities still hold
                // their client-side keys. Entries are keyed by entity reference, so the same
                // entity instance may appear only once; Dictionary.Add throws for a repeat.
                Dictionary<object, string> hashs = new Dictionary<object, string>();
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keys = entry.Entity.GetType().GetKeyProperties();
                        if (keys.Count == 0)
                            keys.Add("EntityUniqueKey");

                        // Composite keys are joined in declared order, so key values 5 and 7 give
                        // "5:::7". Entities with no key properties fall back to the
                        // EntityUniqueKey property.
                        string keyValues = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));     
                        if (!keyValues.IsNullOrEmpty())
                            hashs.Add(entry.Entity, keyValues);
                    }
                }

                OnSavingChanges(changeSet);
                returnValue = base.Submit(changeSet);
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reread their keys so the mapping below sees the values
                        // assigned by the database, not the pre-save ones.
                        if(entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // Only entities captured before saving get a mapping. One whose pre-save
                        // key string was empty is skipped here too.
                        if (_controlKeyMapping && hashs.ContainsKey(entry.Entity))
                        {
                            Type entityType = (entry.Entity.GetType());
                            List<string> keys = entityType.GetKeyProperties();
                            if (keys.Count == 0)
                                keys.Add("EntityUniqueKey");

                            string keyValues = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));                                
                            if (!keyValues.IsNullOrEmpty())
                            {
                                // For an insert, TempValue is the key read before saving and
                                // RealValue the key after RefreshKeys, so a row keyed 0 before and
                                // 1042 after maps "0" to "1042". Updates get the same value in
                                // both. Deletes get a null RealValue.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) != ChangeOperation.Delete ? keyValues : null,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? hashs[entry.Entity] : keyValues
                                });
                            }
                        }
                    }

                    // The transaction is completed only when the change set has no errors.
                    // Otherwise the scope is disposed below without Complete, and the save is
                    // rolled back.
                    this.OnTransactedChanges(changeSet);
                    if (!transactionScope.IsNull())
                        this.transactionScope.Complete();
                }
            }
            catch (Exception exc)
            {
                // The new exception carries the caught exception's message and its inner
                // exception, not the caught exception itself.
                throw new DomainException(exc.Message, exc.InnerException);
            }
            finally
            {
                // The scope is created in PersistChangeSet during base.Submit. It is disposed and
                // cleared here on every path so the next Submit starts without one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run after the transaction scope is gone. They are skipped when an exception
            // was rethrown, or when validation returned false.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            return returnValue;
        }

		/// <summary>
		/// Método para persistência dos dados no salvamento
		/// </summary>
		/// <returns>Return true caso os dados sejam persistidos com sucesso</returns>
        protected override bool PersistChangeSet()
        {
            // The SQLite provider saves with no TransactionScope. Other providers join an ambient
            // transaction if one exists, or start one at ReadCommitted.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, 
                             new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            var result = InvokeSaveChanges();

            return result;
        }
#endregion;
    #region Queries
        /// <summary>
        /// Método de query para retornar Produto, buscando todas as Produtos sem nenhum tipo de filtro (usado pelo sistema)
        /// </summary>
        /// <returns>Retorna LookUpPrdSkuProduto</returns>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            // Empty arguments produce an unfiltered lookup.
            return GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Método de query para retornar Produto, buscando Produto por EntitySearch informado.
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch contendo os parâmetros para citar qual entidade e campo ela deverá filtrar, relacionado ao valor informado</param>
        /// <returns>Retorna LookUpPrdSkuProduto</returns>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // No property value is passed, so only the serialized search filters the result.
            return GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Método de query generelizada para o LookUp CodProdutoSKU, buscando Produto de acordo com os valores passados.
        /// </summary>
        /// <returns>Retorna LookUpPrdSkuProduto</returns>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            // A serialized search replaces the default one. Only without it does the search
            // default to the PRD_SKU_PRODUTO table.
            if (!string.IsNullOrEmpty(serializedEntitySearch))
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "PRD_SKU_PRODUTO";
            }
            // The entity name is always forced to the lookup type, even over a deserialized
            // search.
            entitySearch.EntityName = "LookUpPrdSkuProduto";

            // A direct value is used only when both the property name and its serialized value are
            // given.
            object propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue))
                                 ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                // The direct filter is ANDed onto any conditions already in the search.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % is matched with Like, everything else with ==, so "AB%"
                // uses Like and "AB" uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string queryExpressions = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchForEvaluate = new List<EntitySearch>();
                searchForEvaluate.Add(entitySearch);
                // Lookup field names are mapped to their data keys before the query text is built.
                searchForEvaluate = EntitySearch.ReplaceFieldToFilterDataKey(searchForEvaluate, typeof(LookUpPrdSkuProduto), true);
                DbContextExtensions.GetEntityQueryExpression(searchForEvaluate, ref queryExpressions, queryParameters);
            }

            // With no conditions the filter is the literal "true", which matches every row.
            if (queryExpressions.IsNullOrEmpty())
                queryExpressions = "true";


            // The query is deferred, and only the code, description and id columns are projected.
            return DbContext.PRD_SKU_PRODUTO
                            .Where(queryExpressions, queryParameters.ToArray())
                            .Select(entity => new LookUpPrdSkuProduto {CodSku=entity.COD_SKU, DescSku=entity.DESC_SKU, IdSku=entity.ID_SKU});
        }
        /// <summary>
        /// Método de query para retornar Depósito, buscando todas as Depósitos sem nenhum tipo de filtro (usado pelo sistema)
        /// </summary>
        /// <returns>Retorna LookUpStkDeposito</returns>
        [Ignore]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
        {
            // Empty arguments produce an unfiltered lookup.
            return GetLookUpStkDeposito(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Método de query para retornar Depósito, buscando Depósito por EntitySearch informado.
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch contendo os parâmetros para citar qual entidade e campo ela deverá filtrar, relacionado ao valor informado</param>
        /// <returns>Retorna LookUpStkDeposito</returns>
        [Ignore]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // No property value is passed, so only the serialized search filters the result.
            return GetLookUpStkDeposito(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Método de query generelizada para o LookUp CodDepOrigem e CodDepDestino, buscando Depósito de acordo com os valores passados.
        /// </summary>
        /// <returns>Retorna LookUpStkDeposito</returns>
        [Ignore]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDeposito(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            // A serialized search replaces the default one. Only without it does the search
            // default to the STK_DEPOSITO table.
            if (!string.IsNullOrEmpty(serializedEntitySearch))
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "STK_DEPOSITO";
            }
            entitySearch.EntityName = "LookUpStkDeposito";

            object propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue))
                                 ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                // The direct filter is ANDed onto any conditions already in the search.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % is matched with Like, everything else with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string queryExpressions = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchForEvaluate = new List<EntitySearch>();
                searchForEvaluate.Add(entitySearch);
                searchForEvaluate = EntitySearch.ReplaceFieldToFilterDataKey(searchForEvaluate, typeof(LookUpStkDeposito), true);
                DbContextExtensions.GetEntityQueryExpression(searchForEvaluate, ref queryExpressions, queryParameters);
            }

            // With no conditions the filter is the literal "true", which matches every row.
            if (queryExpressions.IsNullOrEmpty())
                queryExpressions = "true";


            // The query is deferred, and only the code, description and id columns are projected.
            return DbContext.STK_DEPOSITO
                            .Where(queryExpressions, queryParameters.ToArray())
                            .Select(entity => new LookUpStkDeposito {CodDeposito=entity.COD_DEPOSITO, DescDeposito=entity.DESC_DEPOSITO, IdStkDeposito=entity.ID_STK_DEPOSITO});
        }
        /// <summary>
        /// Método de query para retornar Grupo Econômico, buscando todas as Grupo Econômico sem nenhum tipo de filtro (usado pelo sistema)
        /// </summary>
        /// <returns>Retorna LookUpTbcGrupoEconomico</returns>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // Empty arguments ask for an unfiltered lookup.
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Método de query para retornar Grupo Econômico, buscando Grupo Econômico por EntitySearch informado.
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch contendo os parâmetros para citar qual entidade e campo ela deverá filtrar, relacionado ao valor informado</param>
        /// <returns>Retorna LookUpTbcGrupoEconomico</returns>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // No property value is passed, so only the serialized search filters the result.
            return GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }
    #endregion;

    }

}

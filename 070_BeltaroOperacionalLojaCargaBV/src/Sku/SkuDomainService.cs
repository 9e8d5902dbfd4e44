#region Diretivas

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.Tools;
using Beltaro.Data;

#endregion

namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{	
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewSkuDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class SkuDomainService : DomainService, IDataServiceContext
	{   
        #region Funcoes Customizadas

        private string connectionString;

        private static ISecurityHelper _securityHelper;
        
        private bool _hasGpeconControl;
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;

        public DataFilter DataFilter
        {
            get
            {
                if (_DataFilter == null)
                {
                    // The filter is cached after the first non-null read. A missing key or a value
                    // of another type gives null and is read again next time. This needs
                    // HttpContext.Current to be non-null.
                    _DataFilter = System.Web.HttpContext.Current.Items["SharedDataFilter"] as DataFilter;
                }
                return _DataFilter;
            }
        }

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // This is static and shared by all instances. When loading fails, it stays null
                // and is retried on the next access. The Current* helpers then return 0 or an
                // empty array.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                        // Silently ignore
                    }
                }

                return _securityHelper;
            }
        }

        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // This is true only when IdGpecon is positive and either the user is not
                    // multi-gpecon or IdGpecon differs from IdBeltaro. It is computed only when
                    // this getter builds the context, so a context passed to a constructor leaves
                    // it false.
                    _hasGpeconControl = (_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon != _dbContext.IdBeltaro || !_dbContext.IsUserMultiGpecon) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        public System.Data.Entity.Database Database
        {
            get { return DbContext.Database; }
        }

        #endregion

        #region Construtores personalizados

        public SkuDomainService() : this("", null, null)
        {
        }

        /// <summary>
        /// Construtor que define a string de conexão do serviço em modo de debug.
        /// </summary>
        /// <param name="connectionString"></param>
        public SkuDomainService(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Construtor que define os headers do serviço em modo de debug.
        /// </summary>
        /// <param name="headers"></param>
        public SkuDomainService(Dictionary<string, string> headers)
        {
            connectionString = "";
            Headers = headers;
        }

        /// <summary>
        /// Construtor que define a string de conexão e o contexto do serviço em modo de debug.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="dataContext"></param>
        public SkuDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Construtor que define o contexto do serviço em modo de debug.
        /// </summary>
        /// <param name="dataContext"></param>
        public SkuDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = "";
            Headers = headers;
            this._dbContext = dataContext;
        }

        #endregion

        #region Chamadas de Leitura

		[Ignore]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
		}

		private int CurrentIdBeltaro(string connection)
		{
			if (ObjectExtension.IsNull(SecurityHelper))
				return 0;

			int? retorno = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);

			// A null from the helper is treated as 0.
			return retorno ?? 0;
		}

		private int CurrentIdGpEcon()
		{
			if (ObjectExtension.IsNull(SecurityHelper))
				return 0;

			int? retorno = SecurityHelper.GetCurrentIdGpecon(Headers);

			return retorno ?? 0;
		}
        
		private int[] CurrentIdFiliais()
		{
			if (ObjectExtension.IsNull(SecurityHelper))
				return new int[0];

			int[] retorno = SecurityHelper.GetCurrentUserBrandInfo(Headers);

			// A null from the helper becomes an empty array, so callers never receive null.
			return retorno ?? new int[0];
		}

        /// <summary>
        /// Submete uma entidade única para ser inserida, alterada ou excluída.
        /// </summary>
        /// <param name="context">Contexto do serviço. Caso nulo, o contexto atual é utilizado.</param>
        /// <param name="changedEntity">Entidade a ser salva.</param>
        /// <param name="originalEntity">Entidade original (para atualizações).</param>
        /// <param name="operation">Tipo de operação que será realizada.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
			// Cria um changeset com apenas um item (a entidade desejada)
			ChangeSetEntry[] entries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);

			this.Submit(new ChangeSet(entries));
		}

        /// <summary>
        /// Submete uma lista de entidades para serem inseridas, alteradas ou excluídas.
        /// </summary>
        /// <param name="context">Contexto do serviço. Caso nulo, o contexto atual é utilizado.</param>
        /// <param name="entityChanges">Lista de alterações das entidades a serem salvas.</param>
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// Significa que é para ignorar o Submit, pois só possui foreign keys
			if (entityChanges.Count == 0)
				return;
			
			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
			
			for (int i = 0; i < entityChanges.Count; i++)
			{
				// The entry id is the list index, which keeps ids unique within the changeset. The
				// operation is converted by name, so every ChangeOperation name must exist in
				// DomainOperation, or Enum.Parse throws.
				entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
			}

			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);

			this.Submit(new ChangeSet(entries));
		}

        /// <summary>
        /// Salva as alterações realizadas.
        /// </summary>
		[Ignore]
		public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }
        
        /// <summary>
        /// Invocar o método 'SaveChanges()' e, caso ocorra, retornar um texto com a descrição da exceção.
        /// </summary>
        /// <returns>Registro das mensagens pertinentes, que serão veiculadas ao cliente.</returns>
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure reaches the client as a DomainException carrying the full
                // message chain.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }
        
        /// <summary>
        /// Liberar o contexto.
        /// </summary>
        /// <param name="disposing">
        /// true liberar recursos gerenciados e não gerenciados; false para liberar apenas os recursos não gerenciados.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dbContext != null)
                {
                    // The context is disposed even when it was supplied through a constructor, so
                    // the caller must not reuse it afterwards.
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Metodo somente para ser utilizado por classes derivadas ou override mesmo...
        /// Utilizar devidamente.
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        #endregion

        #region Salvamento

        #region Hooks
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        void OnSavingChanges(ChangeSet changeSet)
        {
        }

        void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        void OnSavedChanges(ChangeSet changeSet)
        {
        }

        void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        #endregion

        ChangeSet currentChangeSet = null;

        TransactionScope transactionScope = null;

        /// <summary>
        /// Funções a serem executadas antes do salvamento da entidade no BD.
        /// </summary>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
        
        /// <summary>
        /// Submissão de alterações à base de dados.
        /// </summary>
        /// <param name="changeSet">Conjunto de alterações a serem gravadas</param>
        /// <returns>true quando as alterações são submetidas com sucesso; senão, false</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool submitResult = false;

            try
            {
                // Temporary key values are captured here, before base.Submit saves and replaces
                // them. An entity listed twice in the changeset makes Dictionary.Add throw, which
                // surfaces as a DomainException.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // Returning false here still runs the finally block, but skips OnSavedChanges and
                // SaveMedia.
                if (!OnValidatingChanges(changeSet))
                    return false;

                Dictionary<object, string> _dicRelacaoEntidades = new Dictionary<object, string>();
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var keys = ObjectExtension.GetKeyProperties(entry.Entity.GetType());

                        // Types without declared key properties fall back to the EntityUniqueKey
                        // property.
                        if (keys.Count == 0)
                            keys.Add("EntityUniqueKey");
                        
                        var tempValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                        // If the joined key is empty (for example, a single null key), the entity
                        // is left out of the dictionary and gets no key mapping later.
                        if (!tempValue.IsNullOrEmpty())
                            _dicRelacaoEntidades.Add(entry.Entity, tempValue);
                    }
                }

                this.OnSavingChanges(changeSet);

                submitResult = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Para novas entidades, atualizar as chaves que foram modificadas no event Saving Changes
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)entry.Entity).RefreshKeys();
                        }

                        if (this._controlKeyMapping && _dicRelacaoEntidades.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var keys = ObjectExtension.GetKeyProperties(entityType);
                            if (keys.Count == 0)
                                keys.Add("EntityUniqueKey");

                            string realValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!realValue.IsNullOrEmpty())
                            {
                                // A mapping is recorded per entity. Inserts map the captured
                                // temporary value to the saved one, updates map the real value to
                                // itself, and deletes carry a null RealValue. For example, an
                                // insert with temp key "-1" saved as 57 gives TempValue "-1" and
                                // RealValue "57".
                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? _dicRelacaoEntidades[entry.Entity] : realValue
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // transactionScope is created by PersistChangeSet during base.Submit. It is
                    // completed only on a clean changeset; the finally block disposes it either
                    // way, and an uncompleted scope rolls back.
                    if (!ObjectExtension.IsNull(transactionScope))
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The rethrown exception carries the caught exception's message and inner
                // exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                if (!ObjectExtension.IsNull(transactionScope))
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These hooks run after the scope is disposed, so their work is outside the
            // transaction. They are skipped when Submit throws or returns early, but still run
            // when the changeset has errors.
            this.OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return submitResult;
        }

        /// <summary>
        /// Operação para salvar as alterações realizadas em um conjunto de alterações, na base de dados.
        /// </summary>
        /// <returns>true quando as alterações são salvas com sucesso; senão, false</returns>
        protected override bool PersistChangeSet()
        {
            // SQLite gets no TransactionScope, so its saves run without an ambient transaction.
            // Calling GetEDM here also creates the context, which guarantees the null check in
            // InvokeSaveChanges passes.
            transactionScope = this.GetEDM().ProviderName == "SQLite"
                ? null
                : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(base.ChangeSet);

            bool retorno = InvokeSaveChanges();

            return retorno;
        }

        #endregion

        #region VMD - Codigo Gerador

        #region Variaveis

        private DataFilter _DataFilter;
        private bool _isInitialized = false;

        #endregion

        #region SaveEntities

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };

        private bool _controlKeyMapping = false;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Salvar entidades sem retorno do changeset
        /// </summary>
        /// <param name="changeSetEntries">Lista de entidades para salvar</param>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Salvar entidades sem retorno do changeset
        /// </summary>
        /// <param name="changeSetEntries">Lista de entidades para salvar</param>
        /// <param name="ctrlKeyMapping">Indica se deve retornar o mapeamento de chave as entidades salvas
        ///                              (Melhor performance de geração de codigo com valor false)</param>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty input returns null, not an empty list.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            // The same list instance is returned on every call and cleared at the start of the
            // next one, so callers must copy it if they need to keep it.
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));

            // The flag is reset so that later SubmitData calls do not record key mappings.
            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        #endregion

        #region Funcoes auxiliares

        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Executes the initialization for this class, if not already initialized.
        /// </summary>
        /// <param name="context">The System.ServiceModel.DomainServices.Server.DomainServiceContext to use for initialization.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialization happens once per instance. A later call with a different context is
            // ignored.
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(object)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                _isInitialized = true;
            }
        }

        /// <summary>
        /// Retorna o atual changeset do domainservice
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }
        
        #endregion

        #region Login

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            var metadata = GetMetaDataObject(entityName, forceAll, false);

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metadata);
        }

        #endregion

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;


namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento
{
    // Implements application logic using the BeltaroOperacional context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConferenciaAtendimentoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConferenciaAtendimentoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        bool _isInitialized;
        string connectionString;

        [IgnoreAttribute()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // If loading fails, the exception is swallowed and the field stays null, so the
                // load is retried on the next access. Callers such as CurrentIdBeltaro then return
                // 0.
                if (_securityHelper.IsNull())
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                        // just continue
                    }
                }

                return ConferenciaAtendimentoDomainService._securityHelper;
            }
            
        }
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl = false;
        public bool IsSecure { get; set;}
        public Dictionary<string, string> Headers { get; set; }
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        private bool[] _trueMetaCondition = new bool[] { true };

        private bool[] _falseMetaCondition = new bool[0];

        protected BeltaroOperacional DbContext
        {
            get
            {
                // The context is created lazily on first access. HasGpeconControl is computed only
                // at that point, so it reads false until DbContext has been touched. If a context
                // was passed into the constructor, this branch never runs and HasGpeconControl
                // stays false.
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Examples of the result. A user who is not multi-Gpecon with IdGpecon 3 gives
                    // true. A multi-Gpecon user with IdGpecon equal to IdBeltaro gives false.
                    // IdGpecon 0 always gives false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }
        private BeltaroOperacional _dbContext;

        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }
        
        public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        bool _controlKeyMapping = false;
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        ChangeSet currentChangeSet = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConferenciaAtendimentoDomainService"/> class.
        /// </summary>
        public ConferenciaAtendimentoDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConferenciaAtendimentoDomainService"/> class.
        /// </summary>
        /// <param name="connectionString">The connectionString to be used when creating BeltaroOperacional instance.</param>
        public ConferenciaAtendimentoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConferenciaAtendimentoDomainService"/> class.
        /// </summary>
        /// <param name="headers">The current headers data.</param>
        public ConferenciaAtendimentoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public ConferenciaAtendimentoDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {

        }

        public ConferenciaAtendimentoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Metodo para persistir registros.
        /// </summary>
        /// <param name="changeSetEntries">Entries a serem persistidos.</param>
        /// <returns>Mapeamento de keys.</returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Metodo para persistir registros.
        /// </summary>
        /// <param name="changeSetEntries">Entries a serem persistidos.</param>
        /// <param name="ctrlKeyMapping">Indicador para gerar keymapping dos registros persistidos.</param>
        /// <returns>Mapeamento de keys.</returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty mapping list. Callers must handle both.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            // The same list instance is returned on every call and cleared at the start of the
            // next one. A caller that keeps the result across calls sees it change.
            _keyMappings.Clear();
            // Key mapping is switched on only for this one Submit and then reset, so Submit calls
            // made from other paths never fill _keyMappings.
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            return this._keyMappings;
        }

        /// <summary>
        /// Counts are run directly against the query.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Runs only once per instance, however many times Initialize is called.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                
                this.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                this._isInitialized = true;
            }
        }

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // When no context has been created yet, nothing is saved and the method still
                // returns true.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception exc)
            {
                // Any failure from SaveChanges is rethrown as a DomainException with the complete
                // message chain.
                throw new DomainException(exc.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // The context is disposed even when it was passed in through the constructor, so a
            // shared context is unusable after this service is disposed.
            if (disposing)
            {
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Retorna o contexto da aplicação.
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Método para adição manual ao ChangesSet das alterações do grafo de entidades.
        /// </summary>
        /// <param name="changedEntity">Entidade alterada.</param>
        /// <param name="originalEntity">Valores originais da entidade.</param>
        /// <param name="operation">Operação a ser executada.</param>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Retorna identificador do servidor Beltaro atual, baseado na conexão atual.
        /// </summary>
        /// <param name="connection">Conexão para identificar o servidor atual.</param>
        /// <returns>Identificador.</returns>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;

            // A null result from the helper is reported as 0.
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Retorna identificador da empresa Gpecon atual.
        /// </summary>
        /// <returns>Identificador.</returns>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        /// <summary>
        /// Método para persistir alterações de uma entidade.
        /// </summary>
        /// <param name="context">Contexto da operação.</param>
        /// <param name="changedEntity">Entidade alterada.</param>
        /// <param name="originalEntity">Valores originais da entidade.</param>
        /// <param name="operation">Operação a ser executada.</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Maps ChangeOperation to DomainOperation by member name. Enum.Parse throws if a name
            // has no counterpart.
            ChangeSetEntry[] changeSetEntry = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            // Without a context, the parameterless Initialize is used instead of a
            // DomainServiceContext.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntry));
        }

        /// <summary>
        /// Método para persistir varais alterações em entidades
        /// </summary>
        /// <param name="context">Contexto da operação.</param>
        /// <param name="entityChanges">Coleção de alterações em entidades.</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The list index becomes the entry id, so ids are unique within one change set.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Método chamado após a persistência da entidade mas antes de commitar os dados.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>
        ///  Clientes de domínio que herdam DomainService, acessíveis pelo Beltaro Framework são habilitados a adicionar sua própria lógica
        ///  de validação das entidades e dos seus relacionamentos.
        /// </summary>
        /// <param name="changeSet">Grafo de alterações a ser validado.</param>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        ///  Clientes de domínio que herdam DomainService, acessíveis pelo Beltaro Framework são habilitados a adicionar sua própria lógica
        ///  de pré-processamento das entidades e dos seus relacionamentos, como: definições de valore padrões, chaves estrageiras, etc...
        /// </summary>
        /// <param name="changeSet">Grafo de alterações a ser pré-processado.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Only LjvAtendimentoPgto entries are pre-processed. Each entity receives its own
            // change operation.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimentoPgto))
            {
                ((LjvAtendimentoPgto)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }

		}
        
		/// <summary>
        /// Método para realizar o armazenamento de mídias
        /// </summary>
        /// <param name="changeSet">Grafo de alterações</param>
		private void SaveMedia(ChangeSet changeSet)
		{
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {	
           	}
		}

        /// <summary>
        ///  Clientes do framework podem usar esse método para definir cláusulas de customização dos dados, após o commit das informações.
        /// </summary>
        /// <param name="changeSet">Grafo de alterações commitado.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Clientes do framework podem usar esse método para definir cláusulas de customização dos dados, antes da execução da transação.
        /// </summary>
        /// <param name="changeSet">Grafo de alterações a ser transacionado.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Clientes do framework podem usar esse método para definir cláusulas de customização dos dados, após a execução da transação.
        /// </summary>
        /// <param name="changeSet">Grafo de alterações transacionado.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método para ajuste do grafo de entidades a ser persistido.
        /// </summary>
        /// <param name="changeSet">Grafo de alterações a ser ajustado.</param>
        /// <returns>Grafo de alterações ajustado:em memória.</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        private TransactionScope transactionScope = null;

        /// <summary>
        /// Runs the whole save pipeline. The order is fixed: adjust, validate, snapshot the
        /// temporary keys, pre-process, persist, read back the real keys, then complete the
        /// transaction. Media storage and OnSavedChanges run only after the transaction scope has
        /// been disposed, so they sit outside it.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // The adjusted change set is also kept in currentChangeSet, so GetChangeSet
                // returns the set most recently submitted.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // Keyed by entity reference, not by key value, so two entities that share the same
                // temporary key still get separate entries.
                Dictionary<object, object> keyDictionary = new Dictionary<object, object>();

                if (this._controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
                        
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        // Captures the key values before saving, while an inserted entity still
                        // holds its client-side temporary key. Composite keys are joined with
                        // ":::", so keys 5 and 7 become "5:::7". Entities that declare no key
                        // properties fall back to EntityUniqueKey.
                        string tempKey = string.Join<object>(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        
                        if (!tempKey.IsNullOrEmpty())
                            keyDictionary.Add(entry.Entity, tempKey);
                    }
                }

                // Pre-processing runs before base.Submit, so values set on LjvAtendimentoPgto here
                // are persisted in the same save.
                this.OnSavingChanges(changeSet);
                
                result = base.Submit(changeSet);
                
                if (!changeSet.HasError)
                {
                    //atualiza as chaves se for inserçao
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys after the save, so the real key read
                        // below is the database-generated one.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        
                        // Only entities whose temporary key was non-empty before the save get a
                        // mapping entry.
                        if (this._controlKeyMapping && keyDictionary.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> keyProperties = entityType.GetKeyProperties();

                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            // Built the same way as the temporary key, so the two strings can be
                            // paired. For example, an insert may map a TempValue of "0" to a
                            // RealValue of "1234".
                            string realKey = string.Join<object>(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!realKey.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete) ? null : realKey,
                                    TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? keyDictionary[entry.Entity].ToString() : realKey
                                });
                            }
                        }
                    }
                }

                // Checked again on its own, so the transaction is completed only when no entry
                // failed. Otherwise the scope is disposed below without Complete and the save is
                // rolled back.
                if (!changeSet.HasError)
                {
                    OnTransactedChanges(changeSet);
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Every failure surfaces as a DomainException carrying the message and the inner
                // exception of the caught exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Cleared to null so the next Submit on this instance starts without a leftover
                // scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            return result;
        }

        protected override bool PersistChangeSet()
        {
            // base.Submit calls this method, and this is where the transaction scope is opened.
            // Submit then completes it only when the change set has no error, and disposes it in
            // its finally block. A scope disposed without Complete rolls back. SQLite gets no
            // scope at all, so every null check on transactionScope must stay.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required,
                                                                                                    new TransactionOptions
                                                                                                    {
                                                                                                        IsolationLevel = IsolationLevel.ReadCommitted
                                                                                                    });

            this.OnTransactingChanges(this.ChangeSet);
            
            bool result = InvokeSaveChanges();
            
            return result;
        }

        #region Query properties & Methods

        /// <summary>
        /// Query method for select LookUpLjvAdmCartao objects.
        /// </summary>
        /// <returns>Represents a queryable collection of LookUpLjvAdmCartao objects.</returns>
        [Ignore()]
        public IQueryable<LookUpLjvAdmCartao> GetAllLookUpLjvAdmCartao()
        {
            return this.GetLookUpLjvAdmCartao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Query method for select LookUpLjvAdmCartao objects, passing a query serialized as string for filter entities.
        /// </summary>
        /// <param name="serializedEntitySearch">Search expression definition in serialized String format.</param>
        /// <returns>Represents a queryable collection of LookUpLjvAdmCartao objects.</returns>
        [Ignore()]
        public IQueryable<LookUpLjvAdmCartao> GetLookUpLjvAdmCartaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvAdmCartao(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Query method for select LookUpLjvAdmCartao objects, passing a query serialized as string for filter entities.
        /// </summary>
        /// <param name="propertyName">Curr custom query</param>
        /// <param name="serializedPropertyValue">Query serialized as string</param>
        /// <returns>Represents a queryable collection of LookUpLjvAdmCartao objects.</returns>
        [Ignore()]
        public IQueryable<LookUpLjvAdmCartao> GetLookUpLjvAdmCartao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, the query starts from an empty search on
            // LJV_ADM_CARTAO. EntityName is always overwritten afterwards.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty()
                                            ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
                                            : new EntitySearch { EdmEntityName = "LJV_ADM_CARTAO" };

            entitySearch.EntityName = "LookUpLjvAdmCartao";

            // A property filter applies only when both propertyName and serializedPropertyValue
            // are non-empty. Otherwise propertyValue is null and no field condition is added.
            object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty())
                                    ? null
                                    : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // A new condition is joined to any existing expressions with "&&".
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string value containing "%" is matched with Like, for example "VISA%". Every
                // other value uses equality.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null
                                                                                                              && propertyValue is string
                                                                                                              && ((string)propertyValue).Contains("%")
                                                                                                              ? "Like"
                                                                                                              : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                // Maps the field names to their filter data keys for LookUpLjvAdmCartao before the
                // where clause is built.
                List<EntitySearch> preparedSearches = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLjvAdmCartao));

                this.DbContext.GetEntityQueryExpression(preparedSearches, ref whereClause, parameters);
            }

            // With no conditions, the where clause is "true", so every administrator row is
            // returned.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Projects to the lookup type, so only the code, description and id columns reach the
            // client.
            IQueryable<LookUpLjvAdmCartao> query = this.DbContext.LJV_ADM_CARTAO.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpLjvAdmCartao
            {
                CodAdmCartao = entity.COD_ADM_CARTAO,
                DescAdmCartao = entity.DESC_ADM_CARTAO,
                IdAdmCartao = entity.ID_ADM_CARTAO

            });

            return query;
        }

        #endregion

        #region MetaData

        /// <summary>
        /// Obtém a lista de metadados da entidade.
        /// </summary>
        /// <param name="entityName">Nome da entidade filtro da consulta.</param>
        /// <param name="parentDataPath">Caminho do relacionamento da entidade.</param>
        /// <returns>Lista de metadados.</returns>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Loads all class properties informations to be return to the client.
        /// </summary>
        /// <returns>A list of BeltaroEntityReferenceInfo instances.</returns>
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return Beltaro.Tools.SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }
		
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();
            // Metadata is returned only for the exact full name of LjvAtendimentoPgto. Any other
            // name gives an empty list.
            if (entityName.InList("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.LjvAtendimentoPgto"))
            {
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvAtendimentoPgto",
                    NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvAtendimentoPgto",
                    ClearMethodName = "ClearLjvAtendimentoPgto",
                    QueryMethodName = "GetPagedLjvAtendimentoPgto",
                    CountingMethodName = "GetLjvAtendimentoPgtoCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.LjvAtendimentoPgto).GetFunctionalPointOfType("EdmEntityName"),

                    Properties = typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.LjvAtendimentoPgto).GetFunctionalPoints(false, forceAll)

                });
            }
            return metaData;
        }

        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[] { "OperacionalLojaCaixa_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaCaixa_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] { "OperacionalLojaCaixa_ConferenciaAtendimentoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ConferenciaAtendimentoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaCaixa_conferenciaAtendimentoService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.conferenciaAtendimentoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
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
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }
        #endregion

        #region Clear Queries

        [Ignore()]
        public IEnumerable<LjvAtendimentoPgto> ClearLjvAtendimentoPgto()
        {
            List<LjvAtendimentoPgto> queryResult = new List<LjvAtendimentoPgto>();

            // Returns a single new, blank entity for the client to start from.
            queryResult.Add(new LjvAtendimentoPgto());

            return queryResult;
        }

        #endregion

        #region General Queries

        private List<string> GetExcludedFilters()
        {
            List<string> excludedFilters = new List<string>();

            // Each column disabled for filtering excludes two filter forms: the property name and
            // the table.column name.
            string[] excludedProperties = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO");
            if (excludedProperties.Length > 0)
            {
                if (excludedProperties.Contains("LJV_ATENDIMENTO_PGTO.AGENCIA"))
                {
                    excludedFilters.Add("LjvAtendimentoPgto|Agencia");
                    excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.AGENCIA");
                }
                if (excludedProperties.Contains("LJV_ATENDIMENTO_PGTO.BANCO"))
                {
                    excludedFilters.Add("LjvAtendimentoPgto|Banco");
                    excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.BANCO");
                }
                if (excludedProperties.Contains("LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO"))
                {
                    excludedFilters.Add("LjvAtendimentoPgto|ChequeCartao");
                    excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO");
                }
                if (excludedProperties.Contains("LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO"))
                {
                    excludedFilters.Add("LjvAtendimentoPgto|ChequeDigito");
                    excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO");
                }
                if (excludedProperties.Contains("LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE"))
                {
                    excludedFilters.Add("LjvAtendimentoPgto|ContaCorrente");
                    excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE");
                }
                if (excludedProperties.Contains("LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO"))
                {
                    excludedFilters.Add("LjvAtendimentoPgto|IdAtendimentoPgto");
                    excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO");
                }
                if (excludedProperties.Contains("LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF"))
                {
                    excludedFilters.Add("LjvAtendimentoPgto|IdBandeiraTef");
                    excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF");
                }
                if (excludedProperties.Contains("LJV_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA"))
                {
                    excludedFilters.Add("LjvAtendimentoPgto|IdRedeControladora");
                    excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA");
                }
                if (excludedProperties.Contains("LJV_ATENDIMENTO_PGTO.NSU_TEF"))
                {
                    excludedFilters.Add("LjvAtendimentoPgto|NsuTef");
                    excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.NSU_TEF");
                }
                if (excludedProperties.Contains("LJV_ATENDIMENTO_PGTO.NUMERO_TITULO"))
                {
                    excludedFilters.Add("LjvAtendimentoPgto|NumeroTitulo");
                    excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.NUMERO_TITULO");
                }
                if (excludedProperties.Contains("LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO"))
                {
                    excludedFilters.Add("LjvAtendimentoPgto|ParcelasCartao");
                    excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO");
                }
                if (excludedProperties.Contains("LJV_ATENDIMENTO_PGTO.VALOR"))
                {
                    excludedFilters.Add("LjvAtendimentoPgto|Valor");
                    excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.VALOR");
                }
                if (excludedProperties.Contains("LJV_ATENDIMENTO_PGTO.VENCIMENTO"))
                {
                    excludedFilters.Add("LjvAtendimentoPgto|Vencimento");
                    excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.VENCIMENTO");
                }
            }

            return excludedFilters;
        }

        #endregion

        #region Entity Search Ids
       
        /// <summary>
        /// Armazena uma entidade de pesquisa uma chave em WebCache, para ser utilizado durante a execuçăo de uma consulta.
        /// </summary>
        /// <param name="entitySearchId">A chave a ser armazenada.</param>
        /// <param name="searchDefinition">A entidade das definições da consulta a ser armazenada.</param>
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search definition is stored under the Guid text. The matching query methods read
            // it back by the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove uma entidade de pesquisa uma chave em WebCache, para ser utilizado durante a execuçăo de uma consulta.
        /// </summary>
        /// <param name="entitySearchId">A chave a ser removida.</param>
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        #endregion

        #region Entity queries

        /// <summary>
        /// Query method for select LjvAtendimentoPgto objects, passing a chache key to retrive the search.
        /// </summary>
        /// <param name="entitySearchId">A key o retrive the search.</param>
        /// <returns>Represents a queryable collection of LjvAtendimentoPgto objects.</returns>
        [Ignore()]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearchId(Guid entitySearchId)
        {
            // A missing or expired cache entry gives null. The null is passed on as the serialized
            // search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            
            return this.GetLjvAtendimentoPgtoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Query method for select LjvAtendimentoPgto objects, passing a chache key to retrive the search.
        /// </summary>
        /// <param name="entitySearchId">A key o retrive the search.</param>
        /// <returns>Represents a queryable collection of LjvAtendimentoPgto objects.</returns>
        [Ignore()]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            
            return this.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Query method for select LjvAtendimentoPgto objects, passing an LjvAtendimentoPgto object that will represent the query filter.
        /// </summary>
        /// <param name="entity">Dynamic query filter.</param>
        /// <returns>Represents a queryable collection of LjvAtendimentoPgto objects.</returns>
        [Ignore()]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByExample(LjvAtendimentoPgto entity)
        {
            // Builds the filter from the values set on the example entity.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
           
            return this.GetLjvAtendimentoPgtoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Query method for select LjvAtendimentoPgto objects, passing an LjvAtendimentoPgto object that will represent the query filter.
        /// </summary>
        /// <param name="entity">Dynamic query filter.</param>
        /// <returns>Represents a queryable collection of LjvAtendimentoPgto objects.</returns>
        [Ignore()]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByExampleNoAssociations(LjvAtendimentoPgto entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
           
            return this.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Query method to select by entity key values.
        /// </summary>
        /// <returns>The instance of LjvAtendimentoPgto.</returns>
        [Ignore()]
        public LjvAtendimentoPgto GetLjvAtendimentoPgtoByKey(Int64 idAtendimentoPgto)
        {
            List<EntitySearch> search = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvAtendimentoPgto");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimentoPgto"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAtendimentoPgto));
            search.Add(entitySearch);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(search);

            // Returns null when no row has this id.
            return GetLjvAtendimentoPgtoByEntitySearchNoAssociations(searchDefinition).Select(r => r).FirstOrDefault();
        }

        #endregion
        [LjvAtendimentoPgtoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvAtendimentoPgto(LjvAtendimentoPgto entity)
        {
            // Authorization is checked here only when the service is not already marked secure and
            // the call does not arrive as the RIA operation with this exact name. That RIA
            // operation is covered by the attribute on this method instead.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvAtendimentoPgto"))
            {
                AuthorizationResult authorizationResult = (new LjvAtendimentoPgtoUpdateCustomAuthorizationAutoAttribute()).Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Once authorization passes, the instance stays secure, and later Insert, Update
                // or Delete calls on it skip this check.
                this.IsSecure = true;
            }

            // Only attaches the change to the context. Nothing is written until PersistChangeSet
            // saves it inside the transaction.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        [LjvAtendimentoPgtoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvAtendimentoPgto(LjvAtendimentoPgto entity)
        {
            // The same rule applies as for update: the check is skipped for an already secure
            // instance or for the RIA operation named InsertLjvAtendimentoPgto.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvAtendimentoPgto"))
            {
                AuthorizationResult authorizationResult = (new LjvAtendimentoPgtoInsertCustomAuthorizationAutoAttribute()).Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        [LjvAtendimentoPgtoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvAtendimentoPgto(LjvAtendimentoPgto entity)
        {
            // The same rule applies as for update: the check is skipped for an already secure
            // instance or for the RIA operation named DeleteLjvAtendimentoPgto.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvAtendimentoPgto"))
            {
                AuthorizationResult authorizationResult = (new LjvAtendimentoPgtoDeleteCustomAuthorizationAutoAttribute()).Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
    }
}

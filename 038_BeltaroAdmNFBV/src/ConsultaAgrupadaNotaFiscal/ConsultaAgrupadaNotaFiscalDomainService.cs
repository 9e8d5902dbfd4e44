/*
 * Persists client change sets through an Entity Framework context and builds filtered lookup
 * queries over several tables. On the save path, SaveEntities or SubmitData wrap entities in a
 * ChangeSet, initialize the service and call Submit. The base Submit calls PersistChangeSet, which
 * opens the transaction scope and saves; Submit then refreshes inserted keys, records key mappings
 * and completes and disposes the scope. The lazily created context, the transaction scope, the
 * key-mapping flag and the mapping list are instance state shared by these steps. Each lookup
 * builds or deserializes an EntitySearch, turns it into a string condition with parameters,
 * filters its table and projects to a lookup type.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV;
using System.Linq.Expressions;

namespace Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaAgrupadaNotaFiscalDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaAgrupadaNotaFiscalDomainService: DomainService, IDataServiceContext
    {
        #region Inicialização

        /// <summary>
        /// Makes Initialize(context) run its body once per instance, even though SubmitData may
        /// call it on every submit.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Used only when DbContext creates the context lazily; a context passed to the constructor
        /// is used instead and this value is ignored.
        /// </summary>
        private string connectionString = "";
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service once a lookup
        /// succeeds.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }
        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // If GetInstance throws, the exception is swallowed and the field stays null. The
                // lookup is retried on the next access, and CurrentIdBeltaro and CurrentIdGpEcon
                // return 0 while it is null.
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
        /// Set only when the DbContext getter creates the context. It reads false before that first
        /// access, and it stays false when a context was passed to the constructor.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }
        private BeltaroAdministrativo _dbContext;
        protected BeltaroAdministrativo DbContext
        {
            get
            {
                // The timeout is in seconds. Gpecon control is on only when IdGpecon is positive
                // and either the user is not multi-Gpecon or IdGpecon differs from IdBeltaro. For
                // example, a multi-Gpecon user with both ids equal to 3 gets false.
                if (_dbContext == null)
                {
                    // The context is created on first access with the Headers in effect at that
                    // moment, so headers set later do not reach it.
                    _dbContext = new BeltaroAdministrativo(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    //Verifica o Gpecon para controlar se trabalha com Where
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }
        /// <summary>
        /// Gives callers the full name of the assembly that holds the model type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroAdministrativo).Assembly.FullName;
        }
        /// <summary>
        /// Reading this property goes through DbContext, so it creates the context if none exists
        /// yet.
        /// </summary>
        public  System.Data.Entity.Database Database
        {
            get
            {
                return ((DbContext)DbContext).Database;
            }
        }

        public ConsultaAgrupadaNotaFiscalDomainService() : this("", null, null) { }
        public ConsultaAgrupadaNotaFiscalDomainService(string connectionString) : this(connectionString, null, null) { }
        public ConsultaAgrupadaNotaFiscalDomainService(Dictionary<string, string> headers): this("", null, headers) { }
        public ConsultaAgrupadaNotaFiscalDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        /// <summary>
        /// Every other constructor funnels into this one. A non-null dataContext is kept as is, so
        /// the lazy setup in DbContext (command timeout and Gpecon flag) is skipped for it.
        /// </summary>
        public ConsultaAgrupadaNotaFiscalDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        #endregion

        #region Salvar dados

        private bool[] _trueMetaCondition = new bool[1] { true };
        private bool[] _falseMetaCondition = new bool[0];
        /// <summary>
        /// True only while SaveEntities runs its Submit call; Submit reads it to decide whether to
        /// build key mappings. SubmitData leaves it false.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call, and this same list instance is what the
        /// caller receives.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the change set of the latest Submit, after AdjustHierarchyForSaving; null until
        /// the first submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet during base.Submit, then completed and released by Submit.
        /// </summary>
        private TransactionScope transactionScope = null;

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default.
            return SaveEntities(changeSetEntries, true);
        }
        /// <summary>
        /// Este método realiza a persistência dos dados enviados pelo aplicativo cliente na base de dados do seu DataContext.
        /// </summary>
        /// <param name="changeSetEntries">Conjunto de entidades a serem analisadas para persistência na base de dados.</param>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty mapping list, so callers must handle null;
            // a null list throws at the Count access.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // Fortalece objeto atual quando este já existir, evitando que seja perdida
            //  a referência de instanciação de um subtipo
            this.Initialize();

            // Clearing first leaves only this call's mappings in the result. Resetting the flag
            // afterwards keeps later SubmitData calls from recording mappings.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            ChangeSet changeSet = new ChangeSet(changeSetEntries);
            Submit(changeSet);
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Runs the count directly on the query through LINQ Count.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// The guard makes repeated calls a no-op. The first call also sets the authorization
        /// context and forces context creation.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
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
                // Checks the field, not the property, so saving never creates a context. With no
                // context, nothing is saved and true is still returned.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                // Any save failure surfaces as a DomainException carrying the complete message
                // under a fixed prefix.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The service owns the context, including one passed to the constructor, so
                // callers must not use that context after disposing the service.
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        [Ignore()]
        public BeltaroAdministrativo GetEDM()
        {
            return DbContext;
        }

        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Only applies the entity's changes to the context; nothing reaches the database until
            // SaveCustomChanges runs.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the helper could not be resolved or reports no id.
            if (SecurityHelper.IsNull())
                return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }
        private int CurrentIdGpEcon()
        {
            // Same fallback to 0 as CurrentIdBeltaro, but without a connection argument.
            if (SecurityHelper.IsNull())
                return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is converted to a DomainOperation by member name, so both enums
            // must share names or Enum.Parse throws. The single entry gets id 0.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]
                {
                    new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
                };
            // Without a context, the parameterless Initialize overload is used instead of the
            // context-based one.
            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            ChangeSet changeSet = new ChangeSet(changeSetEntries);
            Submit(changeSet);
        }
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submit takes place.
            if (entityChanges.Count == 0)
                return;

            //Transforma em um change set entry
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // Entry ids follow list positions, so three changes get ids 0, 1 and 2, which keeps
            // them unique within the set.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(
                    new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                    { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            ChangeSet changeSet = new ChangeSet(changeSetEntries);
            Submit(changeSet);
        }
        [Ignore()]
        public void SaveCustomChanges()
        {
            // Pairs with AddCustomChanges. It saves directly, outside Submit, so no transaction
            // scope is opened by this class.
            InvokeSaveChanges();
        }

        #region OnChanges

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {

        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var changeSetEntry in changeSet.ChangeSetEntries)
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

        #endregion

        /// <summary>
        /// Persiste as alterações no EDM em um objeto de transação.
        /// </summary>
        /// <param name="changeSet">Conjunto de alterações a serem persistidas no objeto de transação.</param>
        /// <returns>Indica o status da persistência em memória.</returns>
        [Ignore()]
        public override bool Submit(ChangeSet changeSet)
        {
            bool returned = false;
            try
            {
                // The result is stored before validation so GetChangeSet returns it for the rest
                // of the submit.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false result returns before base.Submit, so no transaction is opened, and
                // OnSavedChanges and SaveMedia do not run.
                if (!OnValidatingChanges(changeSet))
                    return false;

                // Mapeamento das entidades antes da gravação
                Dictionary<object, object> controlMappings = new Dictionary<object, object>();
                // Before saving, each entity's key values are joined with ":::" to form a string,
                // falling back to EntityUniqueKey when its type has no key properties. For
                // example, key values 5 and "A" give "5:::A". The string is stored per entity
                // reference to serve later as the temporary key.
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        string keyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Entities whose key string is empty are left out, so they get no mapping
                        // after the save.
                        if (!keyValue.IsNullOrEmpty())
                            controlMappings.Add(entry.Entity, keyValue);
                    }
                }

                this.OnSavingChanges(changeSet);

                // The base Submit runs authorization, validation and execution, then calls
                // PersistChangeSet, which opens the scope and saves.
                returned = base.Submit(changeSet);

                // When the change set has errors, keys are not refreshed, no mappings are added
                // and the scope is not completed. Disposing it in finally then rolls back the
                // transaction.
                if (!changeSet.HasError)
                {
                    // Atualiza chave das entidades após gravação para considerar possíveis alterações
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys so store-generated values are
                        // visible before the mappings are built.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // Mapeamento das entidades após a gravação para retornar o valor alterado da PK
                        if (_controlKeyMapping && controlMappings.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            // The key is rebuilt after RefreshKeys. Deletes get a null RealValue;
                            // inserts pair the pre-save key with the new one, so temporary key "0"
                            // with identity 42 gives TempValue "0" and RealValue "42"; updates get
                            // the same value in both.
                            string keyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!keyValue.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)controlMappings[entry.Entity] : keyValue
                                });
                            }
                        }
                    }

                    // Altera o estado da variável de sucesso para indicar a finalização da transação com sucesso
                    this.OnTransactedChanges(changeSet);

                    // Indica a finalização da transação no banco de dados
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();

                }
            }
            catch (Exception e)
            {
                // Lança uma exceção nos casos de falha na gravação no banco de dados
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Libera o objeto de transação, em caso de persistência com sucesso
                //  ou falha na operação
                if (!transactionScope.IsNull())
                {
                    // Runs on success, on error and on exception. Clearing the field keeps a later
                    // Submit on this instance from touching a released scope.
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when the try block finished without an exception or an early return,
            // including change sets with errors.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            return returned;
        }

        protected override bool PersistChangeSet()
        {
            // With the SQLite provider no scope is created, so the save runs without an ambient
            // transaction. Other providers join any ambient transaction or start one with
            // ReadCommitted isolation.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null :
                new TransactionScope(TransactionScopeOption.Required,
                      new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            // Called after the scope exists and before anything is saved, with the change set held
            // by the base class.
            this.OnTransactingChanges(this.ChangeSet);

            // InvokeSaveChanges either returns true or throws a DomainException, so false never
            // comes from here.
            bool returned = this.InvokeSaveChanges();
            return returned;
        }
        #endregion

        #region Queries

		/// <summary>
		/// Consulta Look Up Tbc Filial
		/// </summary>
		[Ignore()]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // Empty arguments give the default search with no expressions, so the condition
            // becomes "true" and every branch row is returned.
            return GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }
        [Ignore()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // No property value is passed, so only the deserialized search filters the rows.
            return GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A supplied search is deserialized; otherwise a default one names the table.
            // EntityName is always overwritten with the lookup type name.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" };
            entitySearch.EntityName = "LookUpTbcFilial";

            // The value is deserialized only when both the property name and the serialized value
            // are present.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // A Field, Operator and Value triple is appended, joined to existing expressions
                // by "&&". The operator is Like for a string containing "%", so "AB%" gives Like
                // while 10 gives ==.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
               
                // Searches pass through ReplaceFieldToFilterDataKey for the lookup type.
                // GetEntityQueryExpression then writes the condition text and fills the parameter
                // list used by Where.
                List<EntitySearch> modifiedSearches = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpTbcFilial), true);
                DbContextExtensions.GetEntityQueryExpression(modifiedSearches, ref condition, parameters);
            }

            // Without expressions the condition stays empty, so "true" makes the dynamic Where
            // keep all rows.
            if (condition.IsNullOrEmpty())
                condition = "true";

			// Returns a deferred query. It runs only when enumerated, so the context must still be
			// alive at that point.
			IQueryable<LookUpTbcFilial> query = this.DbContext.TBC_FILIAL.Where(condition, parameters.ToArray()).Select(entity => new LookUpTbcFilial
            {
                
				CodigoFilial = entity.CODIGO_FILIAL, 
				NomeFilial = entity.NOME_FILIAL
            });

            return query;
        }
		/// <summary>
		/// Consulta Look Up Lcf Modelo Fiscal
		/// </summary>
		[Ignore()]
        public IQueryable<LookUpLcfModeloFiscal> GetAllLookUpLcfModeloFiscal()
        {
            // Follows the branch lookup's pattern, with the default search naming
            // LCF_MODELO_FISCAL.
            return GetLookUpLcfModeloFiscal(string.Empty, string.Empty, string.Empty);
        }
        [Ignore()]
        public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfModeloFiscal(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore()]
        public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_MODELO_FISCAL" };
            entitySearch.EntityName = "LookUpLcfModeloFiscal";

            // A property value applies only with a property name, even when a serialized value is
            // given.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
               
                List<EntitySearch> modifiedSearches = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpLcfModeloFiscal), true);
                DbContextExtensions.GetEntityQueryExpression(modifiedSearches, ref condition, parameters);
            }

            if (condition.IsNullOrEmpty())
                condition = "true";

			// Only COD_MODELO_FISCAL is projected, so searches on other lookup fields have nothing
			// to map to in the result.
			IQueryable<LookUpLcfModeloFiscal> query = this.DbContext.LCF_MODELO_FISCAL.Where(condition, parameters.ToArray()).Select(entity => new LookUpLcfModeloFiscal
            {
                
				CodModeloFiscal = entity.COD_MODELO_FISCAL
            });

            return query;
        }
		/// <summary>
		/// Consulta Look Up Lcf Operacao Finalidade
		/// </summary>
		[Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            // Empty arguments return every row of LCF_OPERACAO_FINALIDADE projected to its
            // description.
            return GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";

            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only string values containing "%" switch the operator to Like; other types
                // always compare with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
               
                List<EntitySearch> modifiedSearches = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpLcfOperacaoFinalidade), true);
                DbContextExtensions.GetEntityQueryExpression(modifiedSearches, ref condition, parameters);
            }

            if (condition.IsNullOrEmpty())
                condition = "true";

			// Projects only the description column into the lookup type.
			IQueryable<LookUpLcfOperacaoFinalidade> query = this.DbContext.LCF_OPERACAO_FINALIDADE.Where(condition, parameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidade
            {
                
				DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE
            });

            return query;
        }
		/// <summary>
		/// Consulta Look Up Tbc Pfj Destinatario
		/// </summary>
		[Ignore()]
        public IQueryable<LookUpTbcPfjDestinatario> GetAllLookUpTbcPfjDestinatario()
        {
            return GetLookUpTbcPfjDestinatario(string.Empty, string.Empty, string.Empty);
        }
        [Ignore()]
        public IQueryable<LookUpTbcPfjDestinatario> GetLookUpTbcPfjDestinatarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcPfjDestinatario(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore()]
        public IQueryable<LookUpTbcPfjDestinatario> GetLookUpTbcPfjDestinatario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets TBC_PFJ while the lookup type name differs, so field
            // replacement uses the lookup type's fields.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_PFJ" };
            entitySearch.EntityName = "LookUpTbcPfjDestinatario";

            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
               
                List<EntitySearch> modifiedSearches = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpTbcPfjDestinatario), true);
                DbContextExtensions.GetEntityQueryExpression(modifiedSearches, ref condition, parameters);
            }

            if (condition.IsNullOrEmpty())
                condition = "true";

			// CODIGO_PFJ and NOME_FANTASIA_APELIDO are projected under recipient-specific property
			// names.
			IQueryable<LookUpTbcPfjDestinatario> query = this.DbContext.TBC_PFJ.Where(condition, parameters.ToArray()).Select(entity => new LookUpTbcPfjDestinatario
            {
                
				CodigoPfjDestinatario = entity.CODIGO_PFJ, 
				NomeFantasiaApelidoDestinatario = entity.NOME_FANTASIA_APELIDO
            });

            return query;
        }
		/// <summary>
		/// Consulta Look Up Tbc Pfj Emissor
		/// </summary>
		[Ignore()]
        public IQueryable<LookUpTbcPfjEmissor> GetAllLookUpTbcPfjEmissor()
        {
            // Passes empty property name, value and search, which asks for the unfiltered issuer
            // lookup.
            return GetLookUpTbcPfjEmissor(string.Empty, string.Empty, string.Empty);
        }
        [Ignore()]
        public IQueryable<LookUpTbcPfjEmissor> GetLookUpTbcPfjEmissorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Forwards the serialized search with an empty property value, so only that search
            // filters the rows.
            return GetLookUpTbcPfjEmissor(propertyName, string.Empty, serializedEntitySearch);
        }

        #endregion
    }
}

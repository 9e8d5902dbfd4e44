namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Infrastructure;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Framework.BV;
    using Beltaro.LinqExtensions;
    
    /// <summary>
    /// Clase que implementa el Domain Service del overview
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewCondicaoPagtoCompraPorCondicaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class CondicaoPagtoCompraPorCondicaoDomainService : DomainService, IDataServiceContext
    {
        private bool _isInitialized;
        private string connectionString;
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        /// <summary>
        /// Obtiene o establece un valor de seguridad
        /// </summary>
		public bool IsSecure { get; set; }
         /// <summary>
        /// Obtiene o establece los headers
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // The helper is created lazily and shared by all instances. A failure is swallowed
                // and leaves it null, so creation is tried again on the next access.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }
                return _securityHelper;
            }
        }

        ///<summary>
        /// Retorna un indicativo se o usuario tem GPECON
        ///</summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Retorna el EntityContainer
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // A context passed to the constructor is used as-is. Otherwise one is created
                    // here from the connection string and headers, with a command timeout of 180
                    // seconds.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Computed once, when the context is first created. It is false when the user
                    // is multi-GPECON and IdGpecon equals IdBeltaro, or when IdGpecon is zero or
                    // negative; otherwise it is true. The && binds tighter than ||, so for example
                    // IsUserMultiGpecon = false and IdGpecon = 3 gives true. Read HasGpeconControl
                    // only after DbContext has been touched, because before that it still holds
                    // its default of false.
                    _hasGpeconControl = (_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon == _dbContext.IdBeltaro || _dbContext.IdGpecon <= 0) ? false : true;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Retorna el nombre del Assembly del EntityContainer
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }
        /// <summary>
        /// Retorna a base de datos
        /// </summary>
        public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CondicaoPagtoCompraPorCondicaoDomainService()
            : this("", null,null)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connectionString">Cadena de coneccion del Service</param>
        public CondicaoPagtoCompraPorCondicaoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="headers">cabezera</param>
        public CondicaoPagtoCompraPorCondicaoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dataContext">EntityContainer</param>
        /// <param name="headers">cabezera</param>
        public CondicaoPagtoCompraPorCondicaoDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// Token para controlar el guardado por lotes
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Lista de Mapeos Realizados, se utiliza si el parametro CtrlKeyMapping es True
        /// Indica que se realizo un mapeo de llave temporal en el cliente
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private ChangeSet currentChangeSet = null;
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connectionString">Cadena de coneccion del Service</param>
        /// <param name="dataContext">EntityContainer</param>
        /// <param name="headers">cabezera</param>
        public CondicaoPagtoCompraPorCondicaoDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }

        /// <summary>
        /// Guarda los cambios y a parece el mapeo de llaves.
        /// </summary>
        /// <param name="changeSetEntries">Lista de ChangeSetEntry</param>
        /// <returns>Retorna lista de DataKeyMapping</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Guarda los cambios y a parece el mapeo de llaves.
        /// </summary>
        /// <param name="changeSetEntries">Lista de ChangeSetEntry</param>
        /// <param name="ctrlKeyMapping">Indica se debe retornar el mapeo de llaves</param> 
        /// <returns>Retorna lista de DataKeyMapping</returns>  
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty mapping list, and nothing is initialized.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize<CondicaoPagtoCompraPorCondicaoDomainService>();
            _keyMappings.Clear();
            // Key mapping is switched on only for the length of this Submit. It is reset
            // afterwards, so SubmitData calls do not produce mappings.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Retorna total de registros de una query
        /// </summary>
        /// <typeparam name="T">Tipo</typeparam>
        /// <param name="query">Query</param>
		/// <returns>Cantidad de registros de la Query</returns>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Inicializa el servicio  
        /// </summary>
        /// <param name="context">ServiceContext</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialization runs only once per instance. Later calls, including those from
            // SaveEntities and SubmitData, do nothing.
            if (_isInitialized == false)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext<CondicaoPagtoCompraPorCondicaoDomainService>();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				_isInitialized = true;                
            }
        }

        /// <summary>
        /// Retorna charges
        /// </summary>
		/// <returns>Cambios del Servicio</returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Invoca el SaveChanges del EntityContainer
        /// </summary>
		/// <returns>Si se guardo por completo o no</returns>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
				// Save runs only if a context was already created. Without one there is nothing to
				// save, and the method still returns true.
				if(_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save error is rethrown as a DomainException with the full message chain,
                // prefixed by the given text.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }


        /// <summary>
        /// Metodo para liberar resursos
        /// </summary>
        /// <param name="disposing">Indica si se debe liberar del resourse</param> 
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context is disposed even when it was supplied through the constructor, so
                // the caller must not reuse it after this service is disposed.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();							
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Retorna el EntityContainer
        /// </summary>
        /// <returns>EntityContainer actual</returns>
        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Agraga un change customizado realizado fuera del Dominio
        /// </summary>
        /// <param name="changedEntity">Entidad modificada</param>
        /// <param name="originalEntity">Entidad Original</param>
        /// <param name="operation">Operacion del Change</param>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // With no security helper the current id is 0. The same holds when the helper returns
            // null.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        /// <summary>
        /// Invoca el SubmitChanges de Changes customizados realizados e incorpora dentro del Dominio Actual
        /// </summary>
        /// <param name="context">DomainServiceContext</param>
        /// <param name="changedEntity">Entidad modificada</param>
        /// <param name="originalEntity">Entidad Original</param>
        /// <param name="operation">Operacion del Change</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // A single entry with id 0. The ChangeOperation is mapped to DomainOperation by name,
            // so both enums must keep matching member names, or Enum.Parse throws.
            var entries = new ChangeSetEntry[]{
                new ChangeSetEntry
                (
                    0,
                    changedEntity,
                    originalEntity,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())
                ) { HasMemberChanges = true }
            };

            // Without a context, the generic initialization is used so that Submit has an
            // authorization context.
            if (context == null)
                this.Initialize<CondicaoPagtoCompraPorCondicaoDomainService>();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Invoca el SubmitChanges de una lista de Changes customizados realizados e incorpora dentro del Dominio Actual
        /// </summary>
        /// <param name="context">DomainServiceContext</param>
        /// <param name="entityChanges">Lista de cambios EntityChange</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list does nothing and initializes nothing.
            if (entityChanges.Count == 0) return;

            var entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions, 0 to Count - 1, which keeps them unique inside
                // the change set.
                entries.Add(new ChangeSetEntry
                (
                    i,
                    entityChanges[i].Entity,
                    entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())
                ) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize<CondicaoPagtoCompraPorCondicaoDomainService>();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Invoca el SubmitChanges actual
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
            // Only filter entities get the saving hook, and it receives this service and the
            // entry's operation.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfCondicaoPagamentoFiltro))
            {
                ((LnfCondicaoPagamentoFiltro)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
            // The saved hook runs after commit and only for filter entities.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfCondicaoPagamentoFiltro))
            {
                ((LnfCondicaoPagamentoFiltro)entry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
            
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        ///<summary>
        /// Ajusta la jerarquia de los objetos para cuando se esta guardando
        ///</summary>
        ///<remarks>Deletes the child if the father is new</remarks>
        ///<param name="changeSet">ChangeSet</param>
        ///<returns>ChangeSet que concidera la jerarquia de los objetos</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changed = false;
            // Only entries whose runtime type name is exactly LnfCondicaoPagamento are taken, so
            // derived types are skipped. Entries that carry association data are also skipped.
            List<ChangeSetEntry> addedEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfCondicaoPagamento && e.Entity.GetType().Name == "LnfCondicaoPagamento" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in addedEntities)
            {
                if (((LnfCondicaoPagamento)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    if (!changed) changed = true;
                }
            }
            // Filter entries without association data are set to None and then dropped. These
            // filters are saved only through their parent's hierarchy handling, not as standalone
            // entries.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfCondicaoPagamentoFiltro && e.Entity.GetType().Name == "LnfCondicaoPagamentoFiltro" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;
                if (!changed) changed = true;
            }

            // A new ChangeSet is built only when something was altered; otherwise the original
            // instance is returned unchanged.
            if (changed) changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e=>e.Operation != DomainOperation.None));
            return changeSet;
        }

        /// <summary>
        /// Guarda los cambios
        /// </summary>
        /// <param name="changeSet">Actuals cambios</param>
		/// <returns>Si se guardo por completo o no</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool retValue = false;

            try
            {
                // The hierarchy is adjusted before validation and before the temporary keys are
                // captured. Every later step, and GetChangeSet, therefore sees the reduced change
                // set and not the one the caller passed in.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                // Set the temporal values
                Dictionary<object, object> tempKeyMap = new Dictionary<object, object>();
                // Temporary keys are read before saving, because inserts get their real keys
                // assigned during save. If this ran after the save, the client-side temporary
                // value would be lost.
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var keyProps = entry.Entity.GetType().GetKeyProperties();
                        if (keyProps.Count == 0) keyProps.Add("EntityUniqueKey");
                        // Key values are joined with ":::". For example, two key properties
                        // holding 0 and 5 produce "0:::5". Entities that have no key properties
                        // fall back to the EntityUniqueKey property.
                        string entityKey = String.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Dictionary.Add throws if the same entity object appears twice in the
                        // change set. Entities whose joined key is null or empty are not mapped.
                        if (!entityKey.IsNullOrEmpty()) tempKeyMap.Add(entry.Entity, entityKey);
                    }
                }

                OnSavingChanges(changeSet);
                // The base Submit runs the Insert, Update and Delete methods below and then
                // PersistChangeSet, which opens the transaction scope.
                retValue = base.Submit(changeSet);
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // After an insert, the keys are copied back from the stored record into
                        // the entity, so the mapping below reads the real key.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        if (_controlKeyMapping && tempKeyMap.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var keyProps = entityType.GetKeyProperties();
                            if (keyProps.Count == 0) keyProps.Add("EntityUniqueKey");
                            string entityKey = String.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!entityKey.IsNullOrEmpty())
                            {
                                // On delete RealValue is null. On insert TempValue is the value
                                // captured before saving. For update and delete, both values hold
                                // the current key.
                                _keyMappings.Add(new DataKeyMapping {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityKey),
                                    TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tempKeyMap[entry.Entity] : entityKey)
                                });
                            }
                        }
                    }
                    OnTransactedChanges(changeSet);
                    // The transaction is committed only here, after the key mappings are built and
                    // only when the change set has no errors.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException carries the caught exception's message and its inner
                // exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is always disposed and cleared, so the next Submit on this instance
                // starts with no open scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // The saved-changes hooks and SaveMedia run after the transaction scope is gone, so
            // they run outside it. They are not reached when an exception was thrown above.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            return retValue;
        }
        /// <summary>
        /// Persiste los cambios a la BD
        /// </summary>
		/// <returns>Si se guardo por completo o no</returns>
        protected override bool PersistChangeSet()
        {
		// SQLite gets no TransactionScope. Every other provider opens a ReadCommitted scope around
		// SaveChanges. Submit completes the scope only when the change set has no errors, and
		// disposes it in its finally block. A scope disposed without Complete rolls the work back.
		transactionScope = (GetEDM().ProviderName == "SQLite"? null: new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }));
            OnTransactingChanges(this.ChangeSet);
            bool retValue = InvokeSaveChanges();
            return retValue;
        }

        /// <summary>
        /// Metodo de Query para retornar todos los LookUpLnfCondicaoPagamento  - Utilizado por LookUpEngine - Devuelve una query no paginada
        /// </summary>
        /// <returns>Consulta de LookUpLnfCondicaoPagamento</returns>
        [Ignore]
        public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
        {
            return GetLookUpLnfCondicaoPagamento(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Metodo de Query para retornar todos los LookUpLnfCondicaoPagamento -  Utilizado por el LookupEngine - Devuelve una query no Paginada, aplicando los filtros pasados por parametro
        /// </summary>
        /// <param name="propertyName">Nombre del campo por el cual se realizar· el filtro</param>
        /// <param name="serializedEntitySearch">Valor del filtro serializado</param>
        /// <returns>Consulta de LookUpLnfCondicaoPagamento</returns>
        [Ignore]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLnfCondicaoPagamento(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Metodo de Query para retornar todos los LookUpLnfCondicaoPagamento - Devuelve una query no Paginada, aplicando los filtros pasados por parametro
        /// </summary>
        /// <param name="propertyName">Nombre del campo por el cual se realizar· el filtro</param>
        /// <param name="serializedPropertyValue">Valor del filtro</param>
        /// <param name="serializedEntitySearch">Expresiones para realizar 'a b·squeda</param>
        /// <returns>Consulta de LookUpLnfCondicaoPagamento</returns>
        [Ignore]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = serializedEntitySearch.StringToObject<EntitySearch>();
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "LNF_CONDICAO_PAGAMENTO";
            }
            entitySearch.EntityName = "LookUpLnfCondicaoPagamento";
            // A property value is used only when both the property name and the serialized value
            // are non-empty.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? serializedPropertyValue.StringToObject<object>() : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // "&&" is added only when earlier expressions exist, so the first expression never
                // starts with a condition.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" is compared with Like; any other value uses
                // equality.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string esqlCondition = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var keyMappedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLnfCondicaoPagamento), true);
                DbContextExtensions.GetEntityQueryExpression(keyMappedEntitySearch, ref esqlCondition, parameterList);
            }
            // An empty condition becomes "true", so an unfiltered lookup returns all rows.
            if (esqlCondition.IsNullOrEmpty()) esqlCondition = "true";

            IQueryable<LookUpLnfCondicaoPagamento> retValue =  this.DbContext.LNF_CONDICAO_PAGAMENTO.Where(esqlCondition, parameterList.ToArray()).Select(entity => new LookUpLnfCondicaoPagamento
            {
                CodigoCondPagto = entity.CODIGO_COND_PAGTO,
                DescCondicaoPgto = entity.DESC_CONDICAO_PGTO,
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                LxCondPagtoStatus = entity.LX_COND_PAGTO_STATUS,
                UtilizaEmCompras = entity.UTILIZA_EM_COMPRAS,
            });
            // The entity hook may replace the query, which is why it is passed by ref.
            LnfCondicaoPagamento.OnLookingUpLookUpLnfCondicaoPagamento(ref retValue, propertyName, entitySearch);                
            return retValue;
        }

        /// <summary>
        /// Metodo de Query para retornar todos los LookUpLjvLoja  - Utilizado por LookUpEngine - Devuelve una query no paginada
        /// </summary>
        /// <returns>Consulta de LookUpLjvLoja</returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Metodo de Query para retornar todos los LookUpLjvLoja -  Utilizado por el LookupEngine - Devuelve una query no Paginada, aplicando los filtros pasados por parametro
        /// </summary>
        /// <param name="propertyName">Nombre del campo por el cual se realizar· el filtro</param>
        /// <param name="serializedEntitySearch">Valor del filtro serializado</param>
        /// <returns>Consulta de LookUpLjvLoja</returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Metodo de Query para retornar todos los LookUpLjvLoja - Devuelve una query no Paginada, aplicando los filtros pasados por parametro
        /// </summary>
        /// <param name="propertyName">Nombre del campo por el cual se realizar· el filtro</param>
        /// <param name="serializedPropertyValue">Valor del filtro</param>
        /// <param name="serializedEntitySearch">Expresiones para realizar 'a b·squeda</param>
        /// <returns>Consulta de LookUpLjvLoja</returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = serializedEntitySearch.StringToObject<EntitySearch>();
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "LJV_LOJA";
            }
            entitySearch.EntityName = "LookUpLjvLoja";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? serializedPropertyValue.StringToObject<object>() : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string esqlCondition = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var keyMappedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLjvLoja), true);
                DbContextExtensions.GetEntityQueryExpression(keyMappedEntitySearch, ref esqlCondition, parameterList);
            }
            if (esqlCondition.IsNullOrEmpty()) esqlCondition = "true";

            IQueryable<LookUpLjvLoja> retValue =  this.DbContext.LJV_LOJA.Where(esqlCondition, parameterList.ToArray()).Select(entity => new LookUpLjvLoja
            {
                CodLoja = entity.COD_LOJA,
                DescLoja = entity.DESC_LOJA,
                IdLoja = entity.ID_LOJA,
            });
            
            return retValue;
        }

        /// <summary>
        /// Overridear metodo para retornar las propiedades de una entidad, sera utilizado para la creacion de vistas adicionales via Patterns.
        /// </summary>
        /// <param name="entityName">Nombre de la entidad</param> 
        /// <param name="parentDataPath">Camino de datos en caso de ser una entidad hija.</param>
		/// <returns>Las propiedades de la entidad</returns>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }


        /// <summary>
        /// Retorna MetaData de la entidad solicitada
        /// </summary>
        /// <param name="entityName">Nombre de la entidad</param>
        /// <param name="forceAll">Indica si se debe retornar todas las propiedades de la entidad</param> 
		/// <returns>Metadata serializada de la entidad</returns>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return GetMetaDataObject(entityName, forceAll).ObjectToString();
        }

        /// <summary>
        /// Retorna MetaData de la entidad solicitada
        /// </summary>
        /// <param name="entityName">Nombre de la entidad</param>
        /// <param name="forceAll">Indica si se debe retornar todas las propiedades de la entidad</param> 
        /// <param name="removeParentComposition">Indica si se debe quitar la atributo que indica que es una Composition para el parent</param>
		/// <returns>Metadata serializada de la entidad</returns>
        [IgnoreAttribute]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> references = new List<BeltaroEntityReferenceInfo>();
            // Metadata for the parent is returned only when the parent's full type name is
            // requested.
            if (entityName.InList(new String[] { "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento" }))
            {
                references.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LnfCondicaoPagamento",
                    NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LnfCondicaoPagamento",
                    ClearMethodName = "ClearLnfCondicaoPagamento",
                    QueryMethodName = "GetPagedLnfCondicaoPagamento",
                    CountingMethodName = "GetLnfCondicaoPagamentoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento").GetFunctionalPoints(false, forceAll)
                });
            }
            // The child entry is returned both for the parent's name and for its own. Unless
            // removeParentComposition is set, the class, method and property-type names get the
            // "ParentComposition" suffix.
            if (entityName.InList(new String[] { "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento", "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltro" }))
            {
                references.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LnfCondicaoPagamentoFiltro" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao",
                    HasQuickSearch = false,
                    ParentClassName = "LnfCondicaoPagamento",
                    DisplayName = "LnfCondicaoPagamentoFiltro",
                    ClearMethodName = "ClearLnfCondicaoPagamentoFiltro" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName = "GetPagedLnfCondicaoPagamentoFiltro" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLnfCondicaoPagamentoFiltro" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltro").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltro" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                });
            }
            
            return references;
        }

        /// <summary>
        /// Retorna los tipos de servicios de acuerdo a la arquitectura.
        /// </summary>
        /// <param name="erp">Indica si el tipo de aplicacion es de erp (true)</param> 
        /// <returns>Tipos de servicios</returns>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                // The first element is the client domain name, and the second is the content of
                // the embedded resource, read from this assembly.
                return new String[] { "OperacionalLojaApoio_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new String[] { "OperacionalLojaApoio_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }
        /// <summary>
        /// Retorna los servicios declarativos de acuerdo a la arquitectura.
        /// </summary>
        /// <param name="erp">Indica si el tipo de aplicacion es de erp (true)</param> 
        /// <returns>Servicios declarativos</returns>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                // The resource name must match an embedded resource in this assembly for its
                // content to be returned.
                return new String[] { "OperacionalLojaApoio_CondicaoPagtoCompraPorCondicaoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.CondicaoPagtoCompraPorCondicaoClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new String[] { "OperacionalLojaApoio_condicaoPagtoCompraPorCondicaoService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.condicaoPagtoCompraPorCondicaoService.res", Assembly.GetExecutingAssembly()) };
            }
        }
        /// <summary>
        /// Retorna el codigo de un factory de una entidad de acuerdo a la arquitectura.
        /// </summary>
        /// <param name="entityName">Nombre de la entidad</param> 
        /// <param name="erp">Indica si el tipo de aplicacion es de erp (true)</param> 
        /// <returns>Factory de la entidad</returns>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                // No client factory exists for any entity, whether erp is true or false.
                return new String[] { };
            }
            else
            {
                return new String[] { };
            }
        }
        /// <summary>
        /// Retorna el codigo de los eventos client customizados del factory de la entidad.
        /// </summary>
        /// <param name="entityName">Nombre de la entidad</param> 
        /// <param name="erp">Indica si el tipo de aplicacion es de erp (true)</param> 
        /// <returns>Eventos client customizados del factory de la entidad</returns>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new String[] { };
            }
            else
            {
                return new String[] { };
            }
        }


        /// <summary>
        /// Metodo de Query para el metodo ClearLnfCondicaoPagamento, disponible para los BV
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LnfCondicaoPagamento> ClearLnfCondicaoPagamento()
        {
            var result = new List<LnfCondicaoPagamento>();
            // The cleared parent holds a single blank filter, so the client starts with one child
            // row.
            result.Add(new LnfCondicaoPagamento() { LnfCondicaoPagamentoFiltroList = new List<LnfCondicaoPagamentoFiltro>() { new LnfCondicaoPagamentoFiltro(false) } });
            return result;
        }


        /// <summary>
        /// Metodo de Query para el metodo ClearLnfCondicaoPagamentoFiltro, disponible para los BV
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LnfCondicaoPagamentoFiltro> ClearLnfCondicaoPagamentoFiltro()
        {
            var result = new List<LnfCondicaoPagamentoFiltro>();
            result.Add(new LnfCondicaoPagamentoFiltro(false));

            return result;
        }

        /// <summary>
        /// Query LnfCondicaoPagamento (Without Associations)
        /// </summary>
        /// <returns>Consulta de LnfCondicaoPagamento</returns>
        [LnfCondicaoPagamentoQueryCustomAuthorizationAutoAttribute]
        [Ignore]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoNoAssociations()
        {
            // This authorization pattern repeats across the service. The check is skipped once
            // IsSecure is true. It is also skipped when an authorization context exists and the
            // current operation is this very method, because the framework then applies the
            // attribute itself. Any other caller is authorized by hand. Success sets IsSecure,
            // which stays true for the rest of this instance's life.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfCondicaoPagamentoNoAssociations") == false))
            {
                var authorizationResult = new LnfCondicaoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            IQueryable<LnfCondicaoPagamento> retValue =  this.DbContext.LNF_CONDICAO_PAGAMENTO.Select(entity => new LnfCondicaoPagamento
            {
                    CodigoCondPagto = entity.CODIGO_COND_PAGTO,
                    DescCondicaoPgto = entity.DESC_CONDICAO_PGTO,
                    IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                    LxCondPagtoStatus = entity.LX_COND_PAGTO_STATUS,
                    LxCondPagtoStatusName = entity.LX_COND_PAGTO_STATUS == 4 ? "Aprovada" : (entity.LX_COND_PAGTO_STATUS == 3 ? "Em Aprovação Externa" : (entity.LX_COND_PAGTO_STATUS == 2 ? "Em Aprovação Interna" : (entity.LX_COND_PAGTO_STATUS == 1 ? "Em Elaboração" : (entity.LX_COND_PAGTO_STATUS == 5 ? "Reprovada" : "")))),
                    LxTipoCondPagto = entity.LX_TIPO_COND_PAGTO,
                    LxTipoCondPagtoName = entity.LX_TIPO_COND_PAGTO == 1 ? "À Vista" : (entity.LX_TIPO_COND_PAGTO == 2 ? "Parcela Fixa" : (entity.LX_TIPO_COND_PAGTO == 3 ? "Parcela Variável" : "")),
                    UtilizaEmCompras = entity.UTILIZA_EM_COMPRAS,
            });
            // Unlike the searches below, no search list is passed to the hook here.
            LnfCondicaoPagamento.OnSearching(ref retValue, true, null);
            return retValue;
        }

        /// <summary>
        /// Obtiene la lista de filtros excluidos de la hoja de atributos
        /// </summary>
        /// <returns>Lista de filtros</returns>
        private List<string> GetExcludedFilters()
        {
            var filters = new List<string>();
            // Each field disabled in the model is excluded under two names: the property form
            // "Entity|Property" and the column form "Entity|TABLE.COLUMN". Either spelling in a
            // search is then matched.
            string[] excludedFiltersLNF_CONDICAO_PAGAMENTO = GetEDM().GetFilteringDisabledList("LNF_CONDICAO_PAGAMENTO");
            if (excludedFiltersLNF_CONDICAO_PAGAMENTO.Length > 0)
            {
                if (excludedFiltersLNF_CONDICAO_PAGAMENTO.Contains("LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO"))
                {
                    filters.Add("LnfCondicaoPagamento|CodigoCondPagto");
                    filters.Add("LnfCondicaoPagamento|LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO");
                }
                if (excludedFiltersLNF_CONDICAO_PAGAMENTO.Contains("LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO"))
                {
                    filters.Add("LnfCondicaoPagamento|DescCondicaoPgto");
                    filters.Add("LnfCondicaoPagamento|LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO");
                }
                if (excludedFiltersLNF_CONDICAO_PAGAMENTO.Contains("LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO"))
                {
                    filters.Add("LnfCondicaoPagamento|IdCondicaoPagamento");
                    filters.Add("LnfCondicaoPagamento|LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO");
                }
                if (excludedFiltersLNF_CONDICAO_PAGAMENTO.Contains("LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS"))
                {
                    filters.Add("LnfCondicaoPagamento|LxCondPagtoStatus");
                    filters.Add("LnfCondicaoPagamento|LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS");
                }
                if (excludedFiltersLNF_CONDICAO_PAGAMENTO.Contains("LNF_CONDICAO_PAGAMENTO.LX_TIPO_COND_PAGTO"))
                {
                    filters.Add("LnfCondicaoPagamento|LxTipoCondPagto");
                    filters.Add("LnfCondicaoPagamento|LNF_CONDICAO_PAGAMENTO.LX_TIPO_COND_PAGTO");
                }
                if (excludedFiltersLNF_CONDICAO_PAGAMENTO.Contains("LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS"))
                {
                    filters.Add("LnfCondicaoPagamento|UtilizaEmCompras");
                    filters.Add("LnfCondicaoPagamento|LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS");
                }
            }
            string[] excludedFiltersLNF_CONDICAO_PAGAMENTO_FILTRO = GetEDM().GetFilteringDisabledList("LNF_CONDICAO_PAGAMENTO_FILTRO");
            if (excludedFiltersLNF_CONDICAO_PAGAMENTO_FILTRO.Length > 0)
            {
                if (excludedFiltersLNF_CONDICAO_PAGAMENTO_FILTRO.Contains("LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_ATIVAR"))
                {
                    filters.Add("LnfCondicaoPagamentoFiltro|DataAtivar");
                    filters.Add("LnfCondicaoPagamentoFiltro|LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_ATIVAR");
                }
                if (excludedFiltersLNF_CONDICAO_PAGAMENTO_FILTRO.Contains("LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_DESATIVAR"))
                {
                    filters.Add("LnfCondicaoPagamentoFiltro|DataDesativar");
                    filters.Add("LnfCondicaoPagamentoFiltro|LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_DESATIVAR");
                }
                if (excludedFiltersLNF_CONDICAO_PAGAMENTO_FILTRO.Contains("LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO"))
                {
                    filters.Add("LnfCondicaoPagamentoFiltro|IdCondicaoPagamentoFiltro");
                    filters.Add("LnfCondicaoPagamentoFiltro|LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO");
                }
                if (excludedFiltersLNF_CONDICAO_PAGAMENTO_FILTRO.Contains("LNF_CONDICAO_PAGAMENTO_FILTRO.INDICA_PADRAO"))
                {
                    filters.Add("LnfCondicaoPagamentoFiltro|IndicaPadrao");
                    filters.Add("LnfCondicaoPagamentoFiltro|LNF_CONDICAO_PAGAMENTO_FILTRO.INDICA_PADRAO");
                }
                if (excludedFiltersLNF_CONDICAO_PAGAMENTO_FILTRO.Contains("LNF_CONDICAO_PAGAMENTO_FILTRO.LX_COND_PAGTO_PADRAO_STATUS"))
                {
                    filters.Add("LnfCondicaoPagamentoFiltro|LxCondPagtoPadraoStatus");
                    filters.Add("LnfCondicaoPagamentoFiltro|LNF_CONDICAO_PAGAMENTO_FILTRO.LX_COND_PAGTO_PADRAO_STATUS");
                }
            }
            return filters;
        }

        /// <summary>
        /// Agrega un searchDefinition com su Id al webcache
        /// </summary>
        /// <param name="entitySearchId">Guid referente al searchDefinition</param>
        /// <param name="searchDefinition">Expresion</param>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search definition is stored under the GUID string, so the paged queries can
            // fetch it later by id.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
    
        /// <summary>
        /// Quitar un searchDefinition del webcache
        /// </summary>
        /// <param name="entitySearchId">Guid referente al searchDefinition</param>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }
    
        /// <summary>
        /// Query LnfCondicaoPagamento por searchDefinition serializado (Without Associations)  - Utilizado para server side paging
        /// </summary>
        /// <param name="entitySearchId">Guid referente al searchDefinition</param>
        /// <returns>Consulta de LnfCondicaoPagamento de acuerdo al searchDefinition serializado</returns>
        [Ignore]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoByEntitySearchId(Guid entitySearchId)
        {
            // If the id is missing or expired the cache yields null, and the search then returns
            // all rows.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLnfCondicaoPagamentoByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Query LnfCondicaoPagamentoFiltro por searchDefinition serializado (Without Associations)  - Utilizado para server side paging
        /// </summary>
        /// <param name="entitySearchId">Guid referente al searchDefinition</param>
        /// <returns>Consulta de LnfCondicaoPagamentoFiltro de acuerdo al searchDefinition serializado</returns>
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLnfCondicaoPagamentoFiltroByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Query LnfCondicaoPagamento por searchDefinition serializado (Without Associations)  - Utilizado para server side paging
        /// </summary>
        /// <param name="entitySearchId">Guid referente al searchDefinition</param>
        /// <returns>Consulta de LnfCondicaoPagamento de acuerdo al searchDefinition serializado</returns>
        [Ignore]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLnfCondicaoPagamentoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Query LnfCondicaoPagamentoFiltro por searchDefinition serializado (Without Associations)  - Utilizado para server side paging
        /// </summary>
        /// <param name="entitySearchId">Guid referente al searchDefinition</param>
        /// <returns>Consulta de LnfCondicaoPagamentoFiltro de acuerdo al searchDefinition serializado</returns>
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(serializedEntitySearch);
        }
    
        /// <summary>
        /// Query LnfCondicaoPagamento por ejemplo (Without Associations) - Filtros por todos los campos no nulos
        /// </summary>
        /// <param name="entity">Ejemplo</param>
        /// <returns>Consulta de LnfCondicaoPagamento de acuerdo al Example</returns>
        [Ignore]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoByExample(LnfCondicaoPagamento entity)
        {
            // The example entity becomes a search over its non-null fields. It is serialized and
            // then read back by the search method.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = entitySearch.ObjectToString();
            return GetLnfCondicaoPagamentoByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Query LnfCondicaoPagamentoFiltro por ejemplo (Without Associations) - Filtros por todos los campos no nulos
        /// </summary>
        /// <param name="entity">Ejemplo</param>
        /// <returns>Consulta de LnfCondicaoPagamentoFiltro de acuerdo al Example</returns>
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByExample(LnfCondicaoPagamentoFiltro entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = entitySearch.ObjectToString();
            return GetLnfCondicaoPagamentoFiltroByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Query LnfCondicaoPagamento por ejemplo (Without Associations) - Filtros por todos los campos no nulos
        /// </summary>
        /// <param name="entity">Ejemplo</param>
        /// <returns>Consulta de LnfCondicaoPagamento de acuerdo al Example</returns>
        [Ignore]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoByExampleNoAssociations(LnfCondicaoPagamento entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = entitySearch.ObjectToString();
            return GetLnfCondicaoPagamentoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Query LnfCondicaoPagamentoFiltro por ejemplo (Without Associations) - Filtros por todos los campos no nulos
        /// </summary>
        /// <param name="entity">Ejemplo</param>
        /// <returns>Consulta de LnfCondicaoPagamentoFiltro de acuerdo al Example</returns>
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByExampleNoAssociations(LnfCondicaoPagamentoFiltro entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = entitySearch.ObjectToString();
            return GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(serializedEntitySearch);
        }
            
        /// <summary>
        /// Query Individual LnfCondicaoPagamento
        /// </summary>
        /// <returns>Consulta de LnfCondicaoPagamento de acuerdo al filtro</returns>
        [Ignore]
        public LnfCondicaoPagamento GetLnfCondicaoPagamentoByKey(int idCondicaoPagamento)
        {
            var entites = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LnfCondicaoPagamento");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCondicaoPagamento"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The key is filtered with equality through the search path. That path also runs
            // authorization and the OnSearching hook.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCondicaoPagamento));
            entites.Add(entitySearch);
            var esSerialized = entites.ObjectToString();
            // Returns null when no row has this key.
            return GetLnfCondicaoPagamentoByEntitySearchNoAssociations(esSerialized).Select(r => r).FirstOrDefault();
        }
                
        /// <summary>
        /// Query Individual LnfCondicaoPagamentoFiltro
        /// </summary>
        /// <returns>Consulta de LnfCondicaoPagamentoFiltro de acuerdo al filtro</returns>
        [Ignore]
        public LnfCondicaoPagamentoFiltro GetLnfCondicaoPagamentoFiltroByKey(int idCondicaoPagamentoFiltro)
        {
            var entites = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LnfCondicaoPagamentoFiltro");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCondicaoPagamentoFiltro"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCondicaoPagamentoFiltro));
            entites.Add(entitySearch);
            var esSerialized = entites.ObjectToString();
            // Returns null when no filter has this key.
            return GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(esSerialized).Select(r => r).FirstOrDefault();
        }
                    
        /// <summary>
        /// Query LnfCondicaoPagamento desde la entidad  - Utilizado por customChildQueries (Without Associations)
        /// </summary>
        /// <returns>Consulta de LnfCondicaoPagamento de acuerdo a un searchExpression serializado</returns>
        [LnfCondicaoPagamentoQueryCustomAuthorizationAutoAttribute]
        [Ignore]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfCondicaoPagamentoByEntitySearchNoAssociations") == false))
            {
                var authorizationResult = new LnfCondicaoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            
            // A null or empty search deserializes to an empty list. The condition then falls back
            // to "true" and every row is returned.
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
            string esqlCondition = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // Filters that the model marks as disabled are adjusted before the Entity SQL is
            // built, using the names from GetExcludedFilters.
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            var keyMappedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LnfCondicaoPagamento), true);
            DbContextExtensions.GetEntityQueryExpression(keyMappedEntitySearch, ref esqlCondition, parameterList);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntityString = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameterList);
                // The JSON expression is appended with " And "; when there is no earlier condition
                // it is used alone. Its parameters go into the same parameterList.
                if (!jEntityString.IsNullOrEmpty()) esqlCondition += (esqlCondition.IsNullOrEmpty() ? "" : " And ") + jEntityString;
            }
            if (esqlCondition.IsNullOrEmpty()) esqlCondition = "true";
 
            IQueryable<LnfCondicaoPagamento> retValue =  this.DbContext.LNF_CONDICAO_PAGAMENTO.Where(esqlCondition, parameterList.ToArray()).Select(entity => new LnfCondicaoPagamento
            {
                    CodigoCondPagto = entity.CODIGO_COND_PAGTO,
                    DescCondicaoPgto = entity.DESC_CONDICAO_PGTO,
                    IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                    LxCondPagtoStatus = entity.LX_COND_PAGTO_STATUS,
                    LxCondPagtoStatusName = entity.LX_COND_PAGTO_STATUS == 4 ? "Aprovada" : (entity.LX_COND_PAGTO_STATUS == 3 ? "Em Aprovação Externa" : (entity.LX_COND_PAGTO_STATUS == 2 ? "Em Aprovação Interna" : (entity.LX_COND_PAGTO_STATUS == 1 ? "Em Elaboração" : (entity.LX_COND_PAGTO_STATUS == 5 ? "Reprovada" : "")))),
                    LxTipoCondPagto = entity.LX_TIPO_COND_PAGTO,
                    LxTipoCondPagtoName = entity.LX_TIPO_COND_PAGTO == 1 ? "À Vista" : (entity.LX_TIPO_COND_PAGTO == 2 ? "Parcela Fixa" : (entity.LX_TIPO_COND_PAGTO == 3 ? "Parcela Variável" : "")),
                    UtilizaEmCompras = entity.UTILIZA_EM_COMPRAS,
            });
            LnfCondicaoPagamento.OnSearching(ref retValue,true,entitySearches);                
            return retValue;
        }
        /// <summary>
        /// Query LnfCondicaoPagamento desde la entidad (Without Associations) - Utilizado por Server Side Paging
        /// </summary>
        /// <returns>Consulta de LnfCondicaoPagamento de acuerdo a un searchExpression serializado</returns>
        [LnfCondicaoPagamentoQueryCustomAuthorizationAutoAttribute]
        [Ignore]
        public IQueryable<LnfCondicaoPagamento> GetPagedLnfCondicaoPagamento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedLnfCondicaoPagamento") == false))
            {
                var authorizationResult = new LnfCondicaoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
            string esqlCondition = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            var keyMappedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LnfCondicaoPagamento), true);
            DbContextExtensions.GetEntityQueryExpression(keyMappedEntitySearch, ref esqlCondition, parameterList);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntityString = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameterList);
                if (!jEntityString.IsNullOrEmpty()) esqlCondition += (esqlCondition.IsNullOrEmpty() ? "" : " And ") + jEntityString;
            }
            if (esqlCondition.IsNullOrEmpty()) esqlCondition = "true";
 
            // The OrderBy on the key comes before Skip and Take. Entity Framework requires an
            // ordered query to page, and the fixed order keeps the pages stable.
            IQueryable<LnfCondicaoPagamento> retValue =  this.DbContext.LNF_CONDICAO_PAGAMENTO.Where(esqlCondition, parameterList.ToArray()).OrderBy(entity0 => entity0.ID_CONDICAO_PAGAMENTO).Select(entity => new LnfCondicaoPagamento
            {
                    CodigoCondPagto = entity.CODIGO_COND_PAGTO,
                    DescCondicaoPgto = entity.DESC_CONDICAO_PGTO,
                    IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                    LxCondPagtoStatus = entity.LX_COND_PAGTO_STATUS,
                    LxCondPagtoStatusName = entity.LX_COND_PAGTO_STATUS == 4 ? "Aprovada" : (entity.LX_COND_PAGTO_STATUS == 3 ? "Em Aprovação Externa" : (entity.LX_COND_PAGTO_STATUS == 2 ? "Em Aprovação Interna" : (entity.LX_COND_PAGTO_STATUS == 1 ? "Em Elaboração" : (entity.LX_COND_PAGTO_STATUS == 5 ? "Reprovada" : "")))),
                    LxTipoCondPagto = entity.LX_TIPO_COND_PAGTO,
                    LxTipoCondPagtoName = entity.LX_TIPO_COND_PAGTO == 1 ? "À Vista" : (entity.LX_TIPO_COND_PAGTO == 2 ? "Parcela Fixa" : (entity.LX_TIPO_COND_PAGTO == 3 ? "Parcela Variável" : "")),
                    UtilizaEmCompras = entity.UTILIZA_EM_COMPRAS,
            }).Skip(skip).Take(take);
            LnfCondicaoPagamento.OnSearching(ref retValue, true, entitySearches);
            return retValue;
        }
        /// <summary>
        /// Retorna conteo de query de LnfCondicaoPagamento segun un searchDefinition serializado - Utilizado para traer el tamaño de la query
        /// </summary>
        /// <returns>Cantidad total de registros de la consulta actual de LnfCondicaoPagamento.</returns>
        [Ignore]
        public int GetLnfCondicaoPagamentoCounting(string serializedEntitySearch)
        {
            // Same search construction as the queries above, without the JSON expression.
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
            string esqlCondition = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            var keyMappedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LnfCondicaoPagamento), true);
            DbContextExtensions.GetEntityQueryExpression(keyMappedEntitySearch, ref esqlCondition, parameterList);
                
            if (esqlCondition.IsNullOrEmpty()) esqlCondition = "true";
 
            // Counting applies no authorization, ignores jEntitySearch and skips OnSearching, so
            // its total can differ from what the paged query returns.
            return this.DbContext.LNF_CONDICAO_PAGAMENTO.Where(esqlCondition, parameterList.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Metodo de actualizacion de entidad LnfCondicaoPagamento (Update de la BD de acuerdo al Changes del Client)
        /// </summary>
        /// <param name="entity">LnfCondicaoPagamento que modifico en el client</param>
        [LnfCondicaoPagamentoUpdateCustomAuthorizationAutoAttribute]
        [UpdateAttribute]
        public void UpdateLnfCondicaoPagamento(LnfCondicaoPagamento entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLnfCondicaoPagamento") == false))
            {
                var authorizationResult = new LnfCondicaoPagamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // Parent entities are applied with no original entity. Entity Framework tracks them
            // until PersistChangeSet saves.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }
        /// <summary>
        /// Metodo de insercion de entidad LnfCondicaoPagamento (Insert en la BD de acuerdo al Changes del Client)
        /// </summary>
        /// <param name="entity">LnfCondicaoPagamento que agrego en el client</param>
        [LnfCondicaoPagamentoInsertCustomAuthorizationAutoAttribute]
        [InsertAttribute]
        public void InsertLnfCondicaoPagamento(LnfCondicaoPagamento entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLnfCondicaoPagamento") == false))
            {
                var authorizationResult = new LnfCondicaoPagamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }
        /// <summary>
        /// Metodo de eliminacion de entidad LnfCondicaoPagamento (Delete de la BD de acuerdo al Changes del Client)
        /// </summary>
        /// <param name="entity">LnfCondicaoPagamento que quito en el client</param>
        [LnfCondicaoPagamentoDeleteCustomAuthorizationAutoAttribute]
        [DeleteAttribute]
        public void DeleteLnfCondicaoPagamento(LnfCondicaoPagamento entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLnfCondicaoPagamento") == false))
            {
                var authorizationResult = new LnfCondicaoPagamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Metodo de actualizacion de entidad LnfCondicaoPagamentoFiltro (Update de la BD de acuerdo al Changes del Client)
        /// </summary>
        /// <param name="entity">LnfCondicaoPagamentoFiltro que modifico en el client</param>
        [LnfCondicaoPagamentoFiltroUpdateCustomAuthorizationAutoAttribute]
        [UpdateAttribute]
        public void UpdateLnfCondicaoPagamentoFiltro(LnfCondicaoPagamentoFiltro entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLnfCondicaoPagamentoFiltro") == false))
            {
                var authorizationResult = new LnfCondicaoPagamentoFiltroUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // A child filter whose parent is being deleted in the same change set is not applied.
            // The parent's delete governs it instead.
            if (!(!entity.LnfCondicaoPagamento.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LnfCondicaoPagamento) == ChangeOperation.Delete))
            {
                // The parent is passed so the filter is attached under it.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LnfCondicaoPagamento);
            }
        }
        /// <summary>
        /// Metodo de insercion de entidad LnfCondicaoPagamentoFiltro (Insert en la BD de acuerdo al Changes del Client)
        /// </summary>
        /// <param name="entity">LnfCondicaoPagamentoFiltro que agrego en el client</param>
        [LnfCondicaoPagamentoFiltroInsertCustomAuthorizationAutoAttribute]
        [InsertAttribute]
        public void InsertLnfCondicaoPagamentoFiltro(LnfCondicaoPagamentoFiltro entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLnfCondicaoPagamentoFiltro") == false))
            {
                var authorizationResult = new LnfCondicaoPagamentoFiltroInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // Same rule as the update: inserting a filter under a parent that this change set
            // deletes is ignored.
            if (!(!entity.LnfCondicaoPagamento.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LnfCondicaoPagamento) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LnfCondicaoPagamento);
            }
        }
        /// <summary>
        /// Metodo de eliminacion de entidad LnfCondicaoPagamentoFiltro (Delete de la BD de acuerdo al Changes del Client)
        /// </summary>
        /// <param name="entity">LnfCondicaoPagamentoFiltro que quito en el client</param>
        [LnfCondicaoPagamentoFiltroDeleteCustomAuthorizationAutoAttribute]
        [DeleteAttribute]
        public void DeleteLnfCondicaoPagamentoFiltro(LnfCondicaoPagamentoFiltro entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLnfCondicaoPagamentoFiltro") == false))
            {
                var authorizationResult = new LnfCondicaoPagamentoFiltroDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // Deleting a filter is skipped when its parent is deleted in the same change set.
            if (!(!entity.LnfCondicaoPagamento.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LnfCondicaoPagamento) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LnfCondicaoPagamento);
            }
        }    
    }
}

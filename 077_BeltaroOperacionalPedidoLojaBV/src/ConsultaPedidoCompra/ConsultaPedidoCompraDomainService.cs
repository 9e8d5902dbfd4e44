/*
 * Exposes purchase-order queries and saves over the operational Entity Framework model as a RIA
 * domain service. The EF context is built lazily from the connection string and headers, unless
 * one is passed to the constructor. Saves go through SaveEntities or SubmitData, which build a
 * ChangeSet, initialize the service and call Submit. Submit prunes order child entries, optionally
 * records each entity's key before saving, and lets base.Submit call PersistChangeSet, which opens
 * a transaction scope and saves through EF; Submit then completes and disposes that scope. The
 * lookup methods turn a serialized search into a dynamic where clause and project CRM_PFJ or
 * LJV_LOJA rows.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.Operacional;
using System.Transactions;
using System.Reflection;
using Beltaro.Data;
using Beltaro.Framework.BV;


namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra
{

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaPedidoCompraDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ConsultaPedidoCompraDomainService : DomainService, IDataServiceContext
    {
        #region DataServiceContext
        /// <summary>
        /// Makes Initialize(context) do its work once per instance, even though the host,
        /// SaveEntities and SubmitData may each initialize the same service.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Passed unchanged to the BeltaroOperacional constructor when DbContext builds the
        /// context; the constructors that take no connection string store an empty string here.
        /// </summary>
        private string connectionString = "";
        public bool IsSecure { get; set; }
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Static, so every instance of this service shares one helper once it has been resolved.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        // Resolution errors are swallowed and the field stays null, so the next
                        // access tries again; the CurrentId helpers below fall back to 0 or an
                        // empty array while it is null.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Set only inside the DbContext getter when that getter builds the context, so it stays
        /// false while no context exists or when one was supplied through the constructor.
        /// </summary>
        private bool _hasGpeconControl;
        public bool HasGpeconControl { get { return _hasGpeconControl; } }
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (null == _dbContext)
                {
                    // The 180-second command timeout and the Gpecon flag apply only to a context
                    // created here, not to one handed in through the constructor.
                    this._dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    // True when the user's Gpecon id is positive and either the user is not
                    // multi-Gpecon or that id differs from IdBeltaro; e.g. multi-Gpecon with
                    // IdGpecon 5 and IdBeltaro 5 gives false, IdBeltaro 3 gives true, and IdGpecon
                    // 0 always gives false.
                    _hasGpeconControl = (!this._dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Obtém o nome de montagem da especiicação do modelo.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property creates the context if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database { get { return DbContext.Database; } }

        /// <summary>
        /// Each shorter constructor forwards to the three-argument one, filling in an empty
        /// connection string or a null context or headers.
        /// </summary>
        public ConsultaPedidoCompraDomainService() : this("", null, null)
        {
        }

        public ConsultaPedidoCompraDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public ConsultaPedidoCompraDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public ConsultaPedidoCompraDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }
        #endregion

        #region SaveChanges

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// True only while SaveEntities runs Submit; it tells Submit to capture keys before and
        /// after saving.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned by reference, so a list a
        /// caller kept from an earlier call is emptied and refilled by the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving, so GetChangeSet reports what was
        /// actually submitted.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet during base.Submit, then completed or disposed by Submit; it
        /// only has a value between those two points.
        /// </summary>
        TransactionScope transactionScope = null;

        public ConsultaPedidoCompraDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null instead of an empty mapping list, and the service is not
            // initialized.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        #endregion

        /// <summary>
        /// Runs Count directly against the query, so the database does the counting.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Reading DbContext here creates the context if needed, so proxy creation is
                // turned off before any query or save runs.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(this.DbContext)).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        #region Métodos Estendidos da DataServiceContext

        /// <summary>
        /// Obtém o changeset gerado na alteração das entidades gerenciadas pela entidade de domínio.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Força o salvamento das entidades modificadas pelo contexto (Não recomendado utilizar esse método. Utilize o SaveChanges da EF para ter mais controle).
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // With no context yet there is nothing to save, and the method still returns true.
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                // Any EF error becomes a DomainException carrying the full message chain under a
                // fixed prefix.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            { 
                // A context given to the constructor is disposed here as well, so the service owns
                // whichever context it holds.
                if (_dbContext != null)
                { 
                    _dbContext.Dispose(); 
                } 
            } 
            base.Dispose(disposing); 
        }

        /// <summary>
        /// Obtém uma instância da entidade de modelo EDM em execução.
        /// </summary>
        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Hands the entity pair and the operation to the entity's own ApplyChanges against the
            // current context, so nothing is saved until SaveChanges runs.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the security helper could not be resolved or has no current id.
            if (SecurityHelper == null) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper == null) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            // An empty array, never null, is returned when the helper is missing or reports no
            // brand info.
            if (SecurityHelper == null) return new int[] { };
            var brandInfo = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return brandInfo ?? new int[] { };
        }

        /// <summary>
        /// Este método não é utilizado diretamente pelo framework, porém pode ser utilizado em validação de regra de negócio do processo de overview da view serverhandler.
        /// </summary>
        /// <param name="context">Indica o contexto da sessão de dados.</param>
        /// <param name="changedEntity">Indica a entidade para aplicar o valor alterado na operação.</param>
        /// <param name="originalEntity">Indica a entidade com valor original para aplicar na operação.</param>
        /// <param name="operation">Indica a operação de senvio de dados.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by its name, so every ChangeOperation value used must
            // have a DomainOperation value of the same name or Enum.Parse throws. The single entry
            // gets id 0 and is flagged as having member changes.
            var items = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }};

            // A null context uses the parameterless Initialize; otherwise the given context is
            // used, which only takes effect on the first initialization.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(items));
        }

        /// <summary>
        /// Este método não é utilizado diretamente pelo framework, porém pode ser utilizado em validação de regra de negócio do processo de overview da view serverhandler.
        /// </summary>
        /// <param name="context">Indica o contexto da sessão de dados.</param>
        /// <param name="entityChanges">Lista de entidades alteradas no processo de envio de dados.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // Returns without initializing or submitting when there are no changes.
            if (entityChanges.Count == 0) return;

            var items = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry id is its list index, so ids are 0 to Count-1 and unique within the
                // set.
                items.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(items));
        }

        /// <summary>
        /// Este método não é utilizado diretamente pelo framework, porém pode ser utilizado em validação de regra de negócio do processo de overview da view serverhandler.
        /// Invoca o método de salvar dados das modificações do contexto de dados realizadas pela EF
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

        /// <summary>
        /// Calls LjvPedido.AdjustHierarchyForSaving on order entries that carry no association
        /// data. Item, delivery, log and payment entries without association data are then marked
        /// None. If anything changed, a new ChangeSet is built from the remaining entries only.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool adjusted = false;

            // The exact type-name check leaves out subclasses, and the null association checks
            // skip entries that carry association data.
            var pedidos = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedido && e.Entity.GetType().Name == "LjvPedido" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in pedidos)
            {
                if (((LjvPedido)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    adjusted = true;
            }

            var itens = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedidoItem && e.Entity.GetType().Name == "LjvPedidoItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in itens)
            {
                // Child entries marked None here are removed from the set that is saved.
                entry.Operation = DomainOperation.None;
                adjusted = true;
            }

            var entregas = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedidoEntrega && e.Entity.GetType().Name == "LjvPedidoEntrega" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in entregas)
            {
                entry.Operation = DomainOperation.None;
                adjusted = true;
            }

            var logs = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedidoLog && e.Entity.GetType().Name == "LjvPedidoLog" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in logs)
            {
                entry.Operation = DomainOperation.None;
                adjusted = true;
            }

            var pagamentos = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedidoPgto && e.Entity.GetType().Name == "LjvPedidoPgto" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in pagamentos)
            {
                entry.Operation = DomainOperation.None;
                adjusted = true;
            }

            // The set is rebuilt only when something was adjusted, and the rebuilt set also drops
            // entries that were already None. E.g. one order update plus two item inserts with no
            // associations leaves only the order entry.
            if (adjusted)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;       
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false result returns before anything is saved, and the saved-changes hooks
                // below are skipped.
                if (!OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity object to its key string from before the save; the same entity
                // object twice in the set makes Add throw, which ends up as a DomainException.
                var objectTemps = new Dictionary<object, string>();
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var props = entry.Entity.GetType().GetKeyProperties();
                        // Entities with no key properties use EntityUniqueKey as their single key.
                        if (props.Count == 0)
                            props.Add("EntityUniqueKey");

                        // Key values are joined with ":::", e.g. IdPedido 0 and IdLoja 7 give
                        // "0:::7"; a key string that comes out empty is not recorded.
                        var realKey = string.Join(":::", props.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!realKey.IsNullOrEmpty())
                            objectTemps.Add(entry.Entity, realKey);
                    }
                }

                OnSavingChanges(changeSet);

                // base.Submit authorizes, validates and executes the set and, unless errors were
                // found, calls PersistChangeSet below.
                result = base.Submit(changeSet);

                // Key refresh, key mapping and transaction commit happen only when the change set
                // has no errors.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys so the key computed next is the
                        // value generated on save.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping && objectTemps.ContainsKey(entry.Entity))
                        {
                            var entType = entry.Entity.GetType();
                            var props = entType.GetKeyProperties();
                            if (props.Count == 0)
                                props.Add("EntityUniqueKey");

                            var realKey = string.Join(":::", props.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!realKey.IsNullOrEmpty())
                            {
                                // For an insert, TempValue is the key from before the save and
                                // RealValue the new one, e.g. "0" becomes "125". Deletes get a
                                // null RealValue, and any other operation maps the current key to
                                // itself.
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? objectTemps[entry.Entity] : realKey
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Completed only on success; when the set has errors the scope is disposed
                    // below without Complete, so its work is rolled back.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Any failure is rethrown as a DomainException with the original message and inner
                // exception.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // The scope is disposed and cleared whether the save succeeded, failed or threw,
                // so the next Submit starts without one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // These run after the transaction is closed and also when the set has errors, but not
            // when an exception was thrown.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return result;
        }

        protected override bool PersistChangeSet()
        {
                
                // SQLite providers get no scope; any other provider gets a Required scope at
                // ReadCommitted, which joins an ambient transaction if one exists.
                this.transactionScope = GetEDM().ProviderName == "SQLite" ? null : 
                new TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }); 
                this.OnTransactingChanges(this.ChangeSet);
                // InvokeSaveChanges returns true or throws, so this method never returns false.
                bool result = this.InvokeSaveChanges();

            return result;

        }

        #endregion

        #region Extensões entidades estendidas

        /// <summary>
        /// Utilizado para obter sugestão de código e nome do cliente .
        /// </summary>
        /// <remarks>
        /// Entidade utilizada para sugestões.
        /// </remarks> 
        [Ignore]
        public IQueryable<LookUpCrmPfj> GetAllLookUpCrmPfj()
        {
            // Empty arguments mean no filter expression is added, so the where clause falls back
            // to "true" and every CRM_PFJ row is returned.
            return this.GetLookUpCrmPfj(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Utilizado para obter sugestão de código e nome do cliente .
        /// </summary>
        /// <remarks>
        /// Entidade utilizada para sugestões.
        /// </remarks> 
        [Ignore]
        public IQueryable<LookUpCrmPfj> GetLookUpCrmPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpCrmPfj(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Utilizado para obter sugestão de código e nome do cliente .
        /// </summary>
        /// <remarks>
        /// Entidade utilizada para sugestões.
        /// </remarks>
        /// <param name="propertyName">Indica nome da propriedade do entidade onde aplicar a pesquisa.</param>
        /// <param name="serializedPropertyValue">Indica a valor da pesquisa serializada em string.</param>
        /// <param name="serializedEntitySearch">Indica um objeto serializado para string que deve ser aplicado como pesquisa na origem.</param>
        [Ignore]
        public IQueryable<LookUpCrmPfj> GetLookUpCrmPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search names CRM_PFJ only when no serialized search is given; a
            // deserialized search keeps its own EdmEntityName, but EntityName is always
            // overwritten.
            var entSearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "CRM_PFJ" };
            entSearch.EntityName = "LookUpCrmPfj";

            // A filter value is deserialized only when both the property name and the serialized
            // value are present.
            var value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                // New conditions are joined to any existing expressions with "&&".
                if (entSearch.Expressions.Count > 0)
                    entSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" is matched with Like and anything else with ==; e.g.
                // "SILVA%" uses Like, while 42 or "SILVA" use ==.
                entSearch.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entSearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string whereClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entSearch.Expressions.Count > 0)
            {
                var searches = new List<EntitySearch>();
                searches.Add(entSearch);

                // Maps the search fields for the LookUpCrmPfj type, and the next call fills
                // whereClause and the parameter list from the result.
                var filterKeys = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpCrmPfj), true);

                DbContextExtensions.GetEntityQueryExpression(filterKeys, ref whereClause, parameters);
            }

            // With no conditions the literal "true" keeps the dynamic Where valid and matches
            // every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The query is deferred and runs only when enumerated, so the context must not be
            // disposed before then; each row is projected to code and name.
            var result = DbContext.CRM_PFJ.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpCrmPfj

            {
                CodigoPfj = entity.CODIGO_PFJ,
                NomeCliente = entity.NOME_CLIENTE,
            });

            return result;
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Same flow as the CRM_PFJ lookup: empty arguments return every LJV_LOJA row.
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes an empty property value, so only the serialized search filters the result.
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // LJV_LOJA is the default EDM entity only when no serialized search is given.
            var entSearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            entSearch.EntityName = "LookUpLjvLoja";

            var value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (entSearch.Expressions.Count > 0)
                    entSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Same rule as above: "%" in a string value selects Like, otherwise ==.
                entSearch.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entSearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string whereClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entSearch.Expressions.Count > 0)
            {
                var searches = new List<EntitySearch>();
                searches.Add(entSearch);

                var filterKeys = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpLjvLoja), true);

                DbContextExtensions.GetEntityQueryExpression(filterKeys, ref whereClause, parameters);
            }

            // No conditions gives "true", which keeps every store row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Projects code, description and id of each store; like the CRM_PFJ lookup, it runs
            // only when enumerated.
            var result = DbContext.LJV_LOJA.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpLjvLoja
            {
                CodLoja = entity.COD_LOJA,
                DescLoja = entity.DESC_LOJA,
                IdLoja = entity.ID_LOJA
            });

            return result;
        }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // Passes empty strings for all three arguments to GetLookUpTbcGrupoEconomico.
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Forwards the property name and serialized search with an empty property value.
            return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }
        #endregion
    }
}

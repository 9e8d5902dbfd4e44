/*
 * Serves LcfAgrupadorRegraProduto records and GEO_PAIS country lookups to clients through a WCF
 * RIA domain service over the BeltaroFederado Entity Framework context, and saves client change
 * sets back to it. Queries turn serialized EntitySearch expressions, and optionally a JSON
 * expression, into a text filter, apply it to the table and project each row together with country
 * fields taken from its GEO_PAIS navigation. Writes go through Submit: hooks run, then base.Submit
 * invokes the Insert, Update or Delete method for each entry, and these stage changes on the
 * context. PersistChangeSet then saves them inside a transaction scope that Submit later completes
 * and disposes. One lazily created context is shared by all of these through DbContext. IsSecure,
 * once set by any passing authorization check, lets later calls on the same instance skip their
 * checks.
 */
namespace Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Federado.BM;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;
    #endregion

    // Implements application logic using the BeltaroFederado context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewAgrupadorProdutosRegrasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class AgrupadorProdutosRegrasDomainService : DomainService, IDataServiceContext
    {
            #region - SECURITY OVERRIDE METHODS - 

            /// <summary>
            /// Guards Initialize(DomainServiceContext) so the base initialization, creation of the
            /// authorization context and the proxy setting run only once per instance, even when
            /// SubmitData and the framework both initialize it.
            /// </summary>
            private bool _isInitialized;

            #region - PROPERTRIES -

            /// <summary>
            /// Passed to the BeltaroFederado constructor when DbContext creates the context lazily;
            /// the constructors that take no connection string store "" here.
            /// </summary>
            private string connectionString;

            /// <summary>
            /// Starts false and is set true by the first authorization check that passes in any
            /// query or write method below; from then on every such method on this instance skips
            /// its own check. A caller that sets it to true beforehand turns those checks off for
            /// the instance.
            /// </summary>
            public bool IsSecure { get; set; }

            /// <summary>
            /// Handed to the context constructor and to the security helper calls. It is null when
            /// a constructor without headers is used.
            /// </summary>
            public Dictionary<string, string> Headers { get; set; }

            /// <summary>
            /// Static, so it is shared by every instance of this service and filled on the first
            /// read of SecurityHelper that succeeds.
            /// </summary>
            private static ISecurityHelper _securityHelper;
            [Ignore]
            private static ISecurityHelper SecurityHelper
            {
                // If loading the implementation throws, the exception is swallowed and null is
                // returned. The lookup is then tried again on the next access, and
                // CurrentIdBeltaro and CurrentIdGpEcon fall back to 0.
                get
                {
                    if (_securityHelper == null)
                    {
                        try { _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools"); }
                        catch { }
                    }
                    return _securityHelper;
                }
            }

            private bool _hasGpeconControl = false;
            /// <summary>
            /// Computed only when DbContext creates the context itself. It reads false until then,
            /// and it stays false when a context was passed to the constructor.
            /// </summary>
            public bool HasGpeconControl
            {
                get
                {
                    return this._hasGpeconControl;
                }
            }

            #endregion

            private BeltaroFederado _dbContext;
            /// <summary>
            /// Creates the context on first access from the stored connection string and headers,
            /// sets a 180-second command timeout on the underlying ObjectContext and derives the
            /// group-control flag. A context supplied to the constructor is returned as it is, so
            /// none of these settings are applied to it.
            /// </summary>
            protected BeltaroFederado DbContext
            {
                get
                {
                    if (_dbContext == null)
                    {
                        _dbContext = new BeltaroFederado(this.connectionString, Headers);
                        ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                        // True when the id is positive and either the user is not multi-group or
                        // the group id differs from the Beltaro id. For example, IsUserMultiGpecon
                        // true, IdGpecon 5 and IdBeltaro 5 gives false; IdGpecon 5 and IdBeltaro 7
                        // gives true.
                        this._hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                    }
                    return _dbContext;
                }
            }
            /// <summary>
            /// Returns the full name of the assembly that holds BeltaroFederado, not the name of
            /// this service's own assembly.
            /// </summary>
            public string GetModelAssemblyName()
            {
                return typeof(BeltaroFederado).Assembly.FullName;
            }
            #endregion

            /// <summary>
            /// Reading this property creates the context if it does not exist yet, with the same
            /// side effects as DbContext.
            /// </summary>
            public Database Database
            {
                get
                {
                    return DbContext.Database;
                }
            }
            #region - CONSTURCTORS -

            /// <summary>
            /// All constructors chain to the three-argument one. Those without a connection string
            /// pass "", and those without a context leave it to be created on first use.
            /// </summary>
            public AgrupadorProdutosRegrasDomainService() : this("", null, null) { }
            public AgrupadorProdutosRegrasDomainService(string connectionString) : this(connectionString, null, null) { }
            public AgrupadorProdutosRegrasDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
            public AgrupadorProdutosRegrasDomainService(BeltaroFederado dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

            #endregion

        #region - PROPERTIES - 

        private bool[] _trueMetaCondition = { true };
        private bool[] _falseMetaCondition = { };

        /// <summary>
        /// True only while SaveEntities is running Submit. It makes Submit capture key text before
        /// saving and build DataKeyMapping entries afterwards.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned to the caller as this same
        /// list instance, so a later SaveEntities call on this service also clears the list an
        /// earlier caller holds.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Holds the change set that Submit last passed through AdjustHierarchyForSaving; null
        /// until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Holds the transaction object, this property must be used in your flow or function to flag if the save method must rollback
        /// </summary>
        private TransactionScope transactionScope = null;


        #endregion

        #region - CONTRUCTORS -

        /// <summary>
        /// Stores the arguments as given. A non-null dataContext is used directly and is disposed
        /// together with this service in Dispose.
        /// </summary>
        public AgrupadorProdutosRegrasDomainService(string connectionString, BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        #endregion

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // This overload always turns key mapping on.
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Submits a plain list of entries and returns the key mappings gathered during that
        /// Submit. An empty list returns null rather than an empty list. The mapping flag is set
        /// just for the duration of the Submit call.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0) return null;

            // Initialize is called without a service context here, before the change set is built.
            this.Initialize();
            _keyMappings.Clear();

            _controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Runs Count on the query itself, so the total for a query is fetched by a separate
        /// database round trip.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        // Called to initialize the domain service.
        public override void Initialize(DomainServiceContext context)
        {
            // Only the first call does any work. Reading DbContext inside creates the context if
            // needed, and turning off proxy creation means entities loaded afterwards are not
            // wrapped in Entity Framework proxy types.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                //INCLUSÃO DA INICIALIZAÇÃO DO DBCONTEXT
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Returns null until Submit has run at least once on this instance.
            return this.currentChangeSet;
        }

        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Saves only when a context exists. If none has been created, it does nothing and
                // still returns true.
                if (_dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any exception from SaveChanges is rethrown as a DomainException whose message is
                // built by GetCompleteMessage with the prefix "Fail by saving data:"; the caught
                // exception object itself is not attached.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Sobrecarga para o metodo Dispose da classe pai 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the context whether this service created it or received it through a
            // constructor.
            if (disposing)
            {
                if (_dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [Ignore()]
        public Beltaro.Federado.BM.BeltaroFederado GetEDM()
        {
            // Same instance as DbContext, exposed publicly; the first call creates the context.
            return this.DbContext;
        }

        /// <summary>
        /// Método utilizado para adicionar um item no changeSet do contexto do serviço. Isso para trabalhar com o contexto em origem.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change straight to the context without going through Submit, so no
            // hooks, authorization or transaction scope are involved. Nothing is written until
            // SaveCustomChanges calls InvokeSaveChanges.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the security helper could not be loaded or when it returns null for
            // this connection; otherwise it returns the helper's value.
            if (ObjectExtension.IsNull(SecurityHelper)) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }
        private int CurrentIdGpEcon()
        {
            // Same fallback to 0 for the group id, which the helper reads from the headers alone.
            if (ObjectExtension.IsNull(SecurityHelper)) return 0;
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        /// <summary>
        /// R1: Essa função adiciona uma entidade que chegará na função SubmitChanges. Isso para trabalhar com o contexto de desconexado
        /// Na maneira correta espera que seja adiciona em uma lista de entidades utilizando o AddCustomChanges.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps one entity in a single-entry change set with id 0. The operation is converted
            // by name with Enum.Parse, so a ChangeOperation value whose name has no
            // DomainOperation counterpart throws ArgumentException. HasMemberChanges is forced to
            // true.
            ChangeSetEntry[] entries = { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString())){
                    HasMemberChanges = true
                }
            };
            // A null service context uses Initialize() instead of Initialize(context); both happen
            // before Submit.
            if(context == null)
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(entries));

        }
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing or submitting anything.
            if (entityChanges.Count == 0) return;

            var changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions 0, 1, 2 and so on, and each operation is
                // converted by name exactly as in the single-entity overload.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// R1: Essa função chamar a InvokeSaveChanges para efetuar as chamadas finais de gravação
        /// Veja também R1: AddCustomChanges e R1: SubmitData.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always returns true, so Submit never stops at the validation step.
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Calls each LcfAgrupadorRegraProduto entry's own hook with its operation, then one
            // context-level hook with all such entries as an array; entries of any other type
            // reach neither hook. Submit runs this before base.Submit, so before the Insert,
            // Update and Delete methods stage the changes on the context.
            foreach (var canonicalEntEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is LcfAgrupadorRegraProduto))
            {

                ((LcfAgrupadorRegraProduto)canonicalEntEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(canonicalEntEntry.Entity));

            }

            LcfAgrupadorRegraProduto.OnSavingContextChanges(this, changeSet.ChangeSetEntries.Where(x=> x.Entity is LcfAgrupadorRegraProduto).ToArray());

        }


        /// <summary>
        /// R1: SaveMedia: Esta função foi criada para à salvar campos do tipo arquivo com a necessidade de determinados tratamento.
        /// </summary>
        /// <param name="changeSet"></param>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var canonicalEntEntry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        ///  R1: OnSavedChanges: Esta função foi criada para receber os eventos de operação após a gravação.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// R1: OnTransactingChanges: Esta função foi criada para implementar um override de transação, sendo necessário inclusive colocar a variavel transactionScope como declarada e dentro do codegen.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        ///  R1: OnTransactedChanges: Esta função foi criada para que caso tenha sido implementada anteriormente a OnTransactingChanges, que tem a funçao de implementar uma transaçao a gravação, o item tenha a confirmação de gravação.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        ///  R1: AdjustHierarchyForSaving: R1: Esta função foi criada para submeter alterações que implicariam em problemas de ordem de gravação por entidades que se comportam como filhas e realizam processamentos logicos à partir de um estado do pai.
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }


        /// <summary>
        /// DOC : Este Método reflete um push para o banco de dados de todas as alterações existentes no modelo. Por padrão este método você chama o AdjustHierarchyForSaving, OnValidatingChanges,OnSavingChanges, OnSavedChanges, SaveMedia e OnTransactingChanges e OnTransactedChanges.
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        public override bool Submit(ChangeSet changeSet)
        {

            bool success = false;

            try
            {
                // The returned set replaces both the local variable and currentChangeSet, so
                // GetChangeSet gives back what is actually submitted.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity object to its key text as captured before saving. After the
                // save, this is the only record of the temporary key an inserted entity had.
                Dictionary<Object, Object> changedKeys = (new Dictionary<Object, Object>());
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Key properties are found by reflection, and a type without any falls
                        // back to a property named EntityUniqueKey. Values are joined with ":::",
                        // so a composite key of 3 and "BR" gives "3:::BR" and a single key of 0
                        // gives "0".
                        List<string> keys = entry.Entity.GetType().GetKeyProperties();
                        if (keys.Count == 0) keys.Add("EntityUniqueKey");
                        string keyValue = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Entities whose key text is empty are not recorded, so they get no
                        // mapping after the save.
                        if (!keyValue.IsNullOrEmpty())
                            changedKeys.Add(entry.Entity, keyValue);
                    }
                }



                // Runs the pre-save hooks before base.Submit, so they see entities before they are
                // applied to the context.
                OnSavingChanges(changeSet);

                // base.Submit invokes the Insert, Update and Delete methods for the entries and
                // then PersistChangeSet, which opens the transaction scope that this method
                // completes or disposes further down.
                success = base.Submit(changeSet);
                // When the change set has errors, no keys are refreshed, no mappings are built and
                // the scope is never completed. Disposing it in finally then rolls the transaction
                // back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // RefreshKeys runs on inserted entities before their key text is read
                        // again below, so the key after the save can differ from the one captured
                        // before.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        //Realiza o DataKeyMapping das entities alteradas
                        if (_controlKeyMapping && changedKeys.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();

                            List<string> keys = entityType.GetKeyProperties();
                            if (keys.Count == 0) keys.Add("EntityUniqueKey");
                            string keyValue = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!keyValue.IsNullOrEmpty())
                            {
                                // Example: an insert captured as "0" whose key reads 42 after the
                                // save gives TempValue "0" and RealValue "42". An update gives
                                // "42" for both, and a delete gives RealValue null with TempValue
                                // set to the current key text.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)changedKeys[entry.Entity] : keyValue
                                });
                            }

                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // Completing the scope here, after the mappings are built, lets the commit
                    // happen when it is disposed in finally. With SQLite there is no scope and
                    // this step does nothing.
                    if (!ObjectExtension.IsNull(transactionScope)) transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Every exception is rethrown as a new DomainException that carries the message
                // and the inner exception of the one caught.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is disposed and the field cleared on every exit path, so the next
                // Submit starts without a scope left over.
                if (!ObjectExtension.IsNull(transactionScope))
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs only when no exception was thrown, after the scope has been disposed, and also
            // when the change set reported errors.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            return success;
        }

        /// <summary>
        /// Called from base.Submit. It opens a Required, ReadCommitted scope unless the provider
        /// name is exactly "SQLite". The scope is kept in the field rather than a using block
        /// because Submit completes and disposes it after building the mappings. Returns the result
        /// of InvokeSaveChanges, which is true unless it throws.
        /// </summary>
        protected override bool PersistChangeSet()
        {

            // Verifica se é sqLite. Se for sqLite, o SQLite dá deadlock na transaçao. Então, no caso dele, n usa transaçao.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required,
                                    new System.Transactions.TransactionOptions()
                                    {
                                        IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                                    });

            // Runs inside the new scope and receives the framework's ChangeSet property, not the
            // local one held by Submit.
            OnTransactingChanges(this.ChangeSet);

            var task = InvokeSaveChanges();

            return task;
        }

        #region - AGRUPADORPRODUTOSREGRAS DERIVATIVE METHODS - 

        #region - LookUpGeoPais MEMBERS -

        [Ignore()]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
        {
            // Empty arguments mean no property filter and no base search, so the filter becomes
            // "true" and every country row is returned.
            return this.GetLookUpGeoPais(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Uses only the serialized search; no single property value is added.
            return this.GetLookUpGeoPais(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPais(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Configure o entityExpression com a base do EntitySearch para começar a escrever a expressão.
            // Isso servira para verificar e auxiliar no caso de uso em que há a possibilidade de trazer mais resultados baseado na busca de outros campos da tabela.
            EntitySearch entityExpression = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "GEO_PAIS" };
            // A serialized search is deserialized as the base; without one, a new search naming
            // GEO_PAIS is used. In both cases EntityName is set to LookUpGeoPais.
            entityExpression.EntityName = "LookUpGeoPais";

            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()
                ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;

            // A property filter is added only when both propertyName and the serialized value are
            // given and the deserialized value is not empty.
            if (!value.IsNullOrEmpty())
            {
                // Verifica se já foram adicionados filtros. Se tiver, coloca o && para o próximo filtro.
                if (entityExpression.Expressions.Count > 0)
                    entityExpression.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                // Se não tem filtros ainda, apenas adiciona o novo filto
                entityExpression.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Example: propertyName "SiglaPais" with value "B%" gives Field SiglaPais,
                // Operator Like, Value "B%". The value "BR", or any value that is not a string,
                // uses ==.
                entityExpression.Expressions.Add(new EntitySearchExpression("Operator", value is String && ((String)value).Contains("%") ? "Like" : "=="));
                entityExpression.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            //Prepara o filtro
            string filter = String.Empty;
            // Filled by GetEntityQueryExpression with the parameters that the filter text refers
            // to; it is passed to Where together with that text.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Operação para converter os filtros da lista de expressões para linguagem SQL.
            if (entityExpression.Expressions.Count > 0)
            {
                List<EntitySearch> filterEntities = new List<EntitySearch>();
                filterEntities.Add(entityExpression);

                // The search is adjusted against the LookUpGeoPais type and then turned into
                // filter text and parameters.
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(filterEntities, typeof(LookUpGeoPais), true);
                DbContextExtensions.GetEntityQueryExpression(filters, ref filter, parameters);
            }

            // With no expressions, or with an empty result, the filter is the literal "true",
            // which matches every row.
            if (filter.IsNullOrEmpty()) filter = "true";

            // Projects three columns. The query is deferred and runs only when the caller
            // enumerates it.
            var query = this.DbContext.GEO_PAIS.Where(filter, parameters.ToArray()).Select(entity => new LookUpGeoPais()
            {
                SiglaPais = entity.SIGLA_PAIS,
                DescPais = entity.DESC_PAIS,
                IdPais = entity.ID_PAIS,
            });

            return query;
        }

        #endregion

        #region - ENTITY METADATA SUPPORT AND DYNAMIC PROPERTIES -

        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the context, passing both arguments unchanged.
            return this.GetEDM().GetBmEntityProperties(entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the result of GetMetaDataObject; removeParentComposition stays at its
            // default.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Only the full type name of LcfAgrupadorRegraProduto yields an entry; any other name
            // returns an empty list. removeParentComposition is not read. The entry names this
            // service's Clear, paged query and counting methods.
            List<BeltaroEntityReferenceInfo> references = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList(new string[]{@"Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras.LcfAgrupadorRegraProduto"}))                                                                                                                                                                                    references.Add(new BeltaroEntityReferenceInfo() { ClassName = "LcfAgrupadorRegraProduto", NameSpace = "Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras", HasQuickSearch = false, ParentClassName = null, DisplayName = "LcfAgrupadorRegraProduto", ClearMethodName = "ClearLcfAgrupadorRegraProduto", QueryMethodName = "GetPagedLcfAgrupadorRegraProduto", CountingMethodName = "GetLcfAgrupadorRegraProdutoCounting", EdmEntityName = typeof(LcfAgrupadorRegraProduto).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(LcfAgrupadorRegraProduto).GetFunctionalPoints(false, forceAll)});


            return references;
        }
        #endregion

        #region - DYNAMIC NAVIGATION CLIENT -

        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // Returns two elements: a fixed key and the text of an embedded resource read from
            // this assembly. erp picks which resource is read.
            if (erp)
            {
                return new string[] { "AdmRegraFederado_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };

            }
            else
            {
                return new string[] { "AdmRegraFederado_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };

            }
        }


        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            // Same two-element shape as GetClientDomains, for the client service resource.
            if (erp)
            {
                return new string[] { "AdmRegraFederado_AgrupadorProdutosRegrasClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.AgrupadorProdutosRegrasClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };

            }
            else
            {
                return new string[] { "AdmRegraFederado_agrupadorProdutosRegrasService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.agrupadorProdutosRegrasService.res", System.Reflection.Assembly.GetExecutingAssembly()) };

            }
        }


        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, whatever entityName is.
            if (erp)
            {
                return new string[] { };

            }
            else
            {
                return new string[] { };

            }
        }


        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };

            }
            else
            {
                return new string[] { };

            }
        }

        #endregion

        #region - LcfAgrupadorRegraProduto MEMBERS -

        [Ignore()]
        public IEnumerable<LcfAgrupadorRegraProduto> ClearLcfAgrupadorRegraProduto()
        {
            // Returns a list holding one new default instance.
            List<LcfAgrupadorRegraProduto> queryList= new List<LcfAgrupadorRegraProduto>();
        	queryList.Add(new LcfAgrupadorRegraProduto());
            return queryList;
        }

        [LcfAgrupadorRegraProdutoQueryCustomAuthorizationAutoAttribute]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfAgrupadorRegraProduto> GetLcfAgrupadorRegraProduto()
        {
            // The manual check is skipped when IsSecure is already true, or when an authorization
            // context exists and the framework is running this same operation by name. Otherwise,
            // for example when another method calls this one directly, the attribute's Authorize
            // runs here. A result other than Allowed throws DomainException with its message;
            // success sets IsSecure.
            if (!this.IsSecure && (AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name=="GetLcfAgrupadorRegraProduto")))
            {
                var authRes = (new LcfAgrupadorRegraProdutoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (!authRes.Equals(AuthorizationResult.Allowed)) throw new DomainException(authRes.ErrorMessage);
                IsSecure = true;
            }

            // Pairs each row with its GEO_PAIS navigation and copies six of the row's own columns
            // plus three country columns into a new LcfAgrupadorRegraProduto. IdPais is read from
            // the country, not from the row. The query is deferred.
            return  
				
				this.DbContext.LCF_AGRUPADOR_REGRA_PRODUTO.Select(entity0 => new{ entity0, entity0Al1 = entity0.GEO_PAIS}).Select(
					
					ent => new LcfAgrupadorRegraProduto
					
					
					{ 	CodAgrupadorRegra = ent.entity0.COD_AGRUPADOR_REGRA, 	DescAgrupadorRegra = ent.entity0.DESC_AGRUPADOR_REGRA, 	DescPais = ent.entity0Al1.DESC_PAIS, 	IdAgrupadorRegra = ent.entity0.ID_AGRUPADOR_REGRA, 	IdPais = ent.entity0Al1.ID_PAIS, 	Inativo = ent.entity0.INATIVO, 	IndicaPadraoBeltaro = ent.entity0.INDICA_PADRAO_BELTARO, 	ObsAgrupadorRegra = ent.entity0.OBS_AGRUPADOR_REGRA, 	SiglaPais = ent.entity0Al1.SIGLA_PAIS
					
				
					}
				);
			    
        
		}

        [LcfAgrupadorRegraProdutoQueryCustomAuthorizationAutoAttribute]
        [Ignore()]
        public IQueryable<LcfAgrupadorRegraProduto> GetLcfAgrupadorRegraProdutoNoAssociations()
        {
            // Returns exactly the same projection as GetLcfAgrupadorRegraProduto; only the
            // operation name compared in the check differs.
            if (!this.IsSecure && (AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name=="GetLcfAgrupadorRegraProdutoNoAssociations")))
            {
                var authRes = (new LcfAgrupadorRegraProdutoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (!authRes.Equals(AuthorizationResult.Allowed)) throw new DomainException(authRes.ErrorMessage);
                IsSecure = true;
            }

            return  
				
				this.DbContext.LCF_AGRUPADOR_REGRA_PRODUTO.Select(entity0 => new{ entity0, entity0Al1 = entity0.GEO_PAIS}).Select(
					
					ent => new LcfAgrupadorRegraProduto
					
					
					{ 	CodAgrupadorRegra = ent.entity0.COD_AGRUPADOR_REGRA, 	DescAgrupadorRegra = ent.entity0.DESC_AGRUPADOR_REGRA, 	DescPais = ent.entity0Al1.DESC_PAIS, 	IdAgrupadorRegra = ent.entity0.ID_AGRUPADOR_REGRA, 	IdPais = ent.entity0Al1.ID_PAIS, 	Inativo = ent.entity0.INATIVO, 	IndicaPadraoBeltaro = ent.entity0.INDICA_PADRAO_BELTARO, 	ObsAgrupadorRegra = ent.entity0.OBS_AGRUPADOR_REGRA, 	SiglaPais = ent.entity0Al1.SIGLA_PAIS
					
				
					}
				);
			    
        
		}

        private List<string> GetExcludedFilters()
        {
            List<string> excludedFilter = new List<string>();
            // Asks the context which columns of this table have filtering disabled.
            var itemsExcluded = this.GetEDM().GetFilteringDisabledList("LCF_AGRUPADOR_REGRA_PRODUTO");

            if (itemsExcluded.Length > 0)
            {
                // Each of the six listed columns adds two exact-match forms. For example,
                // "LCF_AGRUPADOR_REGRA_PRODUTO.INATIVO" adds "LcfAgrupadorRegraProduto|Inativo"
                // and "LcfAgrupadorRegraProduto|LCF_AGRUPADOR_REGRA_PRODUTO.INATIVO". Any other
                // column in the list adds nothing.
                if (itemsExcluded.Contains("LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA")) { excludedFilter.Add("LcfAgrupadorRegraProduto|CodAgrupadorRegra"); excludedFilter.Add("LcfAgrupadorRegraProduto|LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA"); }
                if (itemsExcluded.Contains("LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA")) { excludedFilter.Add("LcfAgrupadorRegraProduto|DescAgrupadorRegra"); excludedFilter.Add("LcfAgrupadorRegraProduto|LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA"); }
                if (itemsExcluded.Contains("LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA")) { excludedFilter.Add("LcfAgrupadorRegraProduto|IdAgrupadorRegra"); excludedFilter.Add("LcfAgrupadorRegraProduto|LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA"); }
                if (itemsExcluded.Contains("LCF_AGRUPADOR_REGRA_PRODUTO.INATIVO")) { excludedFilter.Add("LcfAgrupadorRegraProduto|Inativo"); excludedFilter.Add("LcfAgrupadorRegraProduto|LCF_AGRUPADOR_REGRA_PRODUTO.INATIVO"); }
                if (itemsExcluded.Contains("LCF_AGRUPADOR_REGRA_PRODUTO.INDICA_PADRAO_BELTARO")) { excludedFilter.Add("LcfAgrupadorRegraProduto|IndicaPadraoBeltaro"); excludedFilter.Add("LcfAgrupadorRegraProduto|LCF_AGRUPADOR_REGRA_PRODUTO.INDICA_PADRAO_BELTARO"); }
                if (itemsExcluded.Contains("LCF_AGRUPADOR_REGRA_PRODUTO.OBS_AGRUPADOR_REGRA")) { excludedFilter.Add("LcfAgrupadorRegraProduto|ObsAgrupadorRegra"); excludedFilter.Add("LcfAgrupadorRegraProduto|LCF_AGRUPADOR_REGRA_PRODUTO.OBS_AGRUPADOR_REGRA"); }
            }

            return excludedFilter;
        }

        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the definition under the id's string form, which the ById query methods use
            // to read it back.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore()]
        public IQueryable<LcfAgrupadorRegraProduto> GetLcfAgrupadorRegraProdutoByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry, or one that is not a string, gives null through the as cast, and
            // that null is passed on as the serialized search.
            String serializedEntity = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            
            return this.GetLcfAgrupadorRegraProdutoByEntitySearch(serializedEntity);
            
        }

        [Ignore()]
        public IQueryable<LcfAgrupadorRegraProduto> GetLcfAgrupadorRegraProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String serializedEntity = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            
            return this.GetLcfAgrupadorRegraProdutoByEntitySearchNoAssociations(serializedEntity);
            
        }

        [Ignore()]
        public IQueryable<LcfAgrupadorRegraProduto> GetLcfAgrupadorRegraProdutoByExample(LcfAgrupadorRegraProduto entity)
        {
            // Builds a search from the example entity's values and serializes it, so the
            // entity-search path deserializes it again.
            List<EntitySearch> queryEntity = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntity);
            
            return this.GetLcfAgrupadorRegraProdutoByEntitySearch(serializedEntity);
            
        }

        [Ignore()]
        public IQueryable<LcfAgrupadorRegraProduto> GetLcfAgrupadorRegraProdutoByExampleNoAssociations(LcfAgrupadorRegraProduto entity)
        {
            List<EntitySearch> queryEntity = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntity);
            
            return this.GetLcfAgrupadorRegraProdutoByEntitySearchNoAssociations(serializedEntity);
            
        }

        [Ignore()]
        public LcfAgrupadorRegraProduto GetLcfAgrupadorRegraProdutoByKey(int idAgrupadorRegra)
        {
            List<EntitySearch> queryEntity = new List<EntitySearch>();
            // Builds a single equality on IdAgrupadorRegra and runs the query at once through the
            // no-associations path. FirstOrDefault returns null when no row matches.
            EntitySearch entityExpression = new EntitySearch("LcfAgrupadorRegraProduto");

            entityExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAgrupadorRegra"));
            entityExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entityExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAgrupadorRegra));

            queryEntity.Add(entityExpression);

            String serializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntity);

            return this.GetLcfAgrupadorRegraProdutoByEntitySearchNoAssociations(serializedEntity).Select(p => p).FirstOrDefault();
        }

        [LcfAgrupadorRegraProdutoQueryCustomAuthorizationAutoAttribute]
        [Ignore()]
        public IQueryable<LcfAgrupadorRegraProduto> GetLcfAgrupadorRegraProdutoByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Verifica se a consulta já está autorizada;
            if (!this.IsSecure && (AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfAgrupadorRegraProdutoByEntitySearch")))
            {
                var authRes = (new LcfAgrupadorRegraProdutoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (!authRes.Equals(AuthorizationResult.Allowed)) throw new DomainException(authRes.ErrorMessage);
                IsSecure = true;
            }

            // Deserializa o objeto serializado do client para poder trabalhar no lado do server.
            List<EntitySearch> entityExpressions = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); ;
            //Prepara o filtro
            String filter = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Remove as expressões que já possuem filtros fixos no servidor.
            EntitySearch.AdjustExcludedFilters(entityExpressions, this.GetExcludedFilters());
            // Excluded fields are removed first, and the remaining search is adjusted against the
            // LcfAgrupadorRegraProduto type before GetEntityQueryExpression appends to filter and
            // parameters.
            var filters = EntitySearch.ReplaceFieldToFilterDataKey(entityExpressions, typeof(LcfAgrupadorRegraProduto), true);

            //Ajuste dos filtros
            DbContextExtensions.GetEntityQueryExpression(filters, ref filter, parameters);

            // Monta a base para a consulta do LINQ to Entity
            // Filtro do Json
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                // The JSON expression becomes Entity SQL text, adding its parameters to the same
                // list. It is joined with " And " only when a filter already exists: "A" plus "B"
                // gives "A And B", while an empty filter plus "B" gives "B".
                String filterJson = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!String.IsNullOrEmpty(filterJson)) filter = filter + (String.IsNullOrEmpty(filter) ? String.Empty : " And ") + filterJson;
            }

            if (filter.IsNullOrEmpty()) filter = "true";
            // Applies the text filter with its parameters; nothing is executed until the result is
            // enumerated.
            var filteredQuery = this.DbContext.LCF_AGRUPADOR_REGRA_PRODUTO.Where(filter, parameters.ToArray());

            // Projeta o resultado como IQueryable<LcfAgrupadorRegraProduto>.
            var query = 
				
				filteredQuery.Select(entity0 => new{ entity0, entity0Al1 = entity0.GEO_PAIS}).Select(
					
					ent => new LcfAgrupadorRegraProduto
					
					
					{ 	CodAgrupadorRegra = ent.entity0.COD_AGRUPADOR_REGRA, 	DescAgrupadorRegra = ent.entity0.DESC_AGRUPADOR_REGRA, 	DescPais = ent.entity0Al1.DESC_PAIS, 	IdAgrupadorRegra = ent.entity0.ID_AGRUPADOR_REGRA, 	IdPais = ent.entity0Al1.ID_PAIS, 	Inativo = ent.entity0.INATIVO, 	IndicaPadraoBeltaro = ent.entity0.INDICA_PADRAO_BELTARO, 	ObsAgrupadorRegra = ent.entity0.OBS_AGRUPADOR_REGRA, 	SiglaPais = ent.entity0Al1.SIGLA_PAIS
					
				
					}
				);	

            return query;
        }

        [LcfAgrupadorRegraProdutoQueryCustomAuthorizationAutoAttribute]
        [Ignore()]
        public IQueryable<LcfAgrupadorRegraProduto> GetLcfAgrupadorRegraProdutoByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Verifica se a consulta já está autorizada;
            if (!this.IsSecure && (AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfAgrupadorRegraProdutoByEntitySearchNoAssociations")))
            {
                var authRes = (new LcfAgrupadorRegraProdutoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (!authRes.Equals(AuthorizationResult.Allowed)) throw new DomainException(authRes.ErrorMessage);
                IsSecure = true;
            }

            // Deserializa o objeto serializado do client para poder trabalhar no lado do server.
            List<EntitySearch> entityExpressions = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); ;
            //Prepara o filtro
            String filter = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Remove as expressões que já possuem filtros fixos no servidor.
            EntitySearch.AdjustExcludedFilters(entityExpressions, this.GetExcludedFilters());
            var filters = EntitySearch.ReplaceFieldToFilterDataKey(entityExpressions, typeof(LcfAgrupadorRegraProduto), true);

            //Ajuste dos filtros
            DbContextExtensions.GetEntityQueryExpression(filters, ref filter, parameters);

            // Monta a base para a consulta do LINQ to Entity
            // Filtro do Json
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                // Same JSON combination rule as in GetLcfAgrupadorRegraProduto ByEntitySearch.
                String filterJson = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!String.IsNullOrEmpty(filterJson)) filter = filter + (String.IsNullOrEmpty(filter) ? String.Empty : " And ") + filterJson;
            }

            if (filter.IsNullOrEmpty()) filter = "true";
            var filteredQuery = this.DbContext.LCF_AGRUPADOR_REGRA_PRODUTO.Where(filter, parameters.ToArray());

            // Projeta o resultado como IQueryable<LcfAgrupadorRegraProduto>.
            var query = 
				
				filteredQuery.Select(entity0 => new{ entity0, entity0Al1 = entity0.GEO_PAIS}).Select(
					
					ent => new LcfAgrupadorRegraProduto
					
					
					{ 	CodAgrupadorRegra = ent.entity0.COD_AGRUPADOR_REGRA, 	DescAgrupadorRegra = ent.entity0.DESC_AGRUPADOR_REGRA, 	DescPais = ent.entity0Al1.DESC_PAIS, 	IdAgrupadorRegra = ent.entity0.ID_AGRUPADOR_REGRA, 	IdPais = ent.entity0Al1.ID_PAIS, 	Inativo = ent.entity0.INATIVO, 	IndicaPadraoBeltaro = ent.entity0.INDICA_PADRAO_BELTARO, 	ObsAgrupadorRegra = ent.entity0.OBS_AGRUPADOR_REGRA, 	SiglaPais = ent.entity0Al1.SIGLA_PAIS
					
				
					}
				);	

            return query;
        }

        [LcfAgrupadorRegraProdutoQueryCustomAuthorizationAutoAttribute]
        [Ignore()]
        public IQueryable<LcfAgrupadorRegraProduto> GetPagedLcfAgrupadorRegraProduto(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            // Verifica se a consulta já está autorizada;
            if (!this.IsSecure && (AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedLcfAgrupadorRegraProduto")))
            {
                var authRes = (new LcfAgrupadorRegraProdutoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (!authRes.Equals(AuthorizationResult.Allowed)) throw new DomainException(authRes.ErrorMessage);
                IsSecure = true;
            }

            // Deserializa o objeto serializado do client para poder trabalhar no lado do server.
            List<EntitySearch> entityExpressions = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); ;
            //Prepara o filtro
            String filter = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Remove as expressões que já possuem filtros fixos no servidor.
            EntitySearch.AdjustExcludedFilters(entityExpressions, this.GetExcludedFilters());
            var filters = EntitySearch.ReplaceFieldToFilterDataKey(entityExpressions, typeof(LcfAgrupadorRegraProduto), true);

            //Ajuste dos filtros
            DbContextExtensions.GetEntityQueryExpression(filters, ref filter, parameters);

            // Monta a base para a consulta do LINQ to Entity
            // Filtro do Json
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                String filterJson = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!String.IsNullOrEmpty(filterJson)) filter = filter + (String.IsNullOrEmpty(filter) ? String.Empty : " And ") + filterJson;
            }

            if (filter.IsNullOrEmpty()) filter = "true";
            // Builds the same filter as the unpaged entity-search query.
            var filteredQuery = this.DbContext.LCF_AGRUPADOR_REGRA_PRODUTO.Where(filter, parameters.ToArray());

            // Projeta o resultado como IQueryable<LcfAgrupadorRegraProduto>.
            var query = 
				
				filteredQuery.Select(entity0 => new{ entity0, entity0Al1 = entity0.GEO_PAIS}).OrderBy(ent => ent.entity0.ID_AGRUPADOR_REGRA).Select(
					
					ent => new LcfAgrupadorRegraProduto
					
					
					{ 	CodAgrupadorRegra = ent.entity0.COD_AGRUPADOR_REGRA, 	DescAgrupadorRegra = ent.entity0.DESC_AGRUPADOR_REGRA, 	DescPais = ent.entity0Al1.DESC_PAIS, 	IdAgrupadorRegra = ent.entity0.ID_AGRUPADOR_REGRA, 	IdPais = ent.entity0Al1.ID_PAIS, 	Inativo = ent.entity0.INATIVO, 	IndicaPadraoBeltaro = ent.entity0.INDICA_PADRAO_BELTARO, 	ObsAgrupadorRegra = ent.entity0.OBS_AGRUPADOR_REGRA, 	SiglaPais = ent.entity0Al1.SIGLA_PAIS
					
				
					}
				).Skip(skip).Take(take);	

            return query;
        }



        [Ignore()]
        public Int32 GetLcfAgrupadorRegraProdutoCounting(String serializedEntitySearch)
        {
            // Verifica se a consulta já está autorizada;
            if (!this.IsSecure && (AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfAgrupadorRegraProdutoCounting")))
            {
                var authRes = (new LcfAgrupadorRegraProdutoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (!authRes.Equals(AuthorizationResult.Allowed)) throw new DomainException(authRes.ErrorMessage);
                IsSecure = true;
            }

            //Prepara o filtro
            List<EntitySearch> entityExpressions = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); ;
            String filter = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Remove as expressões que já possuem filtros fixos no servidor.
            EntitySearch.AdjustExcludedFilters(entityExpressions, this.GetExcludedFilters());
            var filters = EntitySearch.ReplaceFieldToFilterDataKey(entityExpressions, typeof(LcfAgrupadorRegraProduto), true);
            //Ajuste dos filtros
            DbContextExtensions.GetEntityQueryExpression(filters, ref filter, parameters);

            if (filter.IsNullOrEmpty()) filter = "true";
            var filteredQuery = this.DbContext.LCF_AGRUPADOR_REGRA_PRODUTO.Where(filter, parameters.ToArray());


            // Projects each joined row to 1 and counts; unlike the queries, this runs immediately
            // and returns a number.
            return 
				filteredQuery.Select(entity0 => new{ entity0, entity0Al1 = entity0.GEO_PAIS}).Select(
					
					entity => 1
)
				.Count();
			    	
        
		}

        [LcfAgrupadorRegraProdutoUpdateCustomAuthorizationAutoAttribute]
        [Update()]
        public void UpdateLcfAgrupadorRegraProduto(LcfAgrupadorRegraProduto entity)
        {
			// Write methods follow the same pattern as the queries, each checking with its own
			// Update, Insert or Delete attribute type.
			if (!this.IsSecure && (AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name=="UpdateLcfAgrupadorRegraProduto")))
            {
                var authRes = (new LcfAgrupadorRegraProdutoUpdateCustomAuthorizationAutoAttribute()).Authorize(this);
                if (!authRes.Equals(AuthorizationResult.Allowed)) throw new DomainException(authRes.ErrorMessage);
                IsSecure = true;
            }

            // Only stages the entity on the context, with no original. The database write happens
            // later, when PersistChangeSet calls InvokeSaveChanges inside the transaction scope.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [LcfAgrupadorRegraProdutoInsertCustomAuthorizationAutoAttribute]
        [Insert()]
        public void InsertLcfAgrupadorRegraProduto(LcfAgrupadorRegraProduto entity)
        {
			if (!this.IsSecure && (AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name=="InsertLcfAgrupadorRegraProduto")))
            {
                var authRes = (new LcfAgrupadorRegraProdutoInsertCustomAuthorizationAutoAttribute()).Authorize(this);
                if (!authRes.Equals(AuthorizationResult.Allowed)) throw new DomainException(authRes.ErrorMessage);
                IsSecure = true;
            }

            // Stages the insert on the context. Its generated key is read after the save through
            // RefreshKeys in Submit.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [LcfAgrupadorRegraProdutoDeleteCustomAuthorizationAutoAttribute]
        [Delete()]
        public void DeleteLcfAgrupadorRegraProduto(LcfAgrupadorRegraProduto entity)
        {
			if (!this.IsSecure && (AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name=="DeleteLcfAgrupadorRegraProduto")))
            {
                var authRes = (new LcfAgrupadorRegraProdutoDeleteCustomAuthorizationAutoAttribute()).Authorize(this);
                if (!authRes.Equals(AuthorizationResult.Allowed)) throw new DomainException(authRes.ErrorMessage);
                IsSecure = true;
            }


            // Stages the delete on the context. A key mapping for it, if one is requested, carries
            // a null RealValue.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion

        #endregion


    }
}

/*
 * Serves two read models to clients: LjvUnidadeMedida, projected from TBC_UNIDADE_MEDIDA, and
 * LjvLoteBancoLoja, projected from LJV_LOTE_BANCO_LOJA. It offers plain, filtered, by-example,
 * by-key, paged and counted queries, plus insert, update and delete operations. Every filtered
 * read turns a serialized EntitySearch list and an optional J search into one string predicate
 * with parameters, applies it with Where, and then projects through the Select methods. Writes run
 * through Submit: base.Submit dispatches each entry to the Insert/Update/Delete methods and then
 * calls PersistChangeSet, which opens a transaction scope and saves the lazily created context.
 * Submit then refreshes keys, records key mappings and completes and disposes the scope. The
 * context, the scope, the current change set and the key-mapping list are instance state shared
 * across these calls.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida
{
    using System;
    using System.Linq;
    using System.Web.Configuration;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Operacional.BM;
    using System.Transactions;
    using System.Collections.Generic;
    using Beltaro.Data;
    using System.ComponentModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using Beltaro.Business.Tools;


    /// <summary>
    /// EnableClientAccess exposes the Query/Insert/Update/Delete members to clients; members marked
    /// Ignore stay server-side helpers.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewUnidadeMedidaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class UnidadeMedidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(context) so the base initialization, the authorization context and the
        /// proxy setting run once per instance; later contexts are ignored.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Handed to the BeltaroOperacional constructor only when DbContext builds the context
        /// lazily; it has no effect once a context was supplied to the constructor.
        /// </summary>
        private string connectionString = "";
        public bool IsSecure { get; set; }
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service.
        /// </summary>
        static ISecurityHelper _securityHelper;
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // If GetInstance throws, the empty catch leaves the field null, so the next access
                // tries again and callers receive null.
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
        /// Reads false until the DbContext getter has built a context itself; a context passed to
        /// the constructor never sets it.
        /// </summary>
        public bool HasGpeconControl => _hasGpeconControl;
        private bool _hasGpeconControl;
        private BeltaroOperacional _dbContext;
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // CommandTimeout is in seconds, so commands issued through this context may
                    // run up to 180 seconds.
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)(this._dbContext)).ObjectContext.CommandTimeout = 180;
                    // True when IdGpecon is positive and the user is not multi-gpecon or IdGpecon
                    // differs from IdBeltaro: multi user, IdGpecon 5 and IdBeltaro 5 gives false;
                    // IdBeltaro 3 gives true; IdGpecon 0 always gives false.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }
        /// <summary>
        /// Returns the full display name of the assembly that holds the BeltaroOperacional model
        /// type.
        /// </summary>
        public string GetModelAssemblyName ()
        {
           return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }
        /// <summary>
        /// Going through DbContext means reading Database creates the context if it does not exist
        /// yet.
        /// </summary>
        public Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }
        /// <summary>
        /// The four shorter constructors chain to the three-argument one, filling in an empty
        /// connection string or null for whatever they omit.
        /// </summary>
        public UnidadeMedidaDomainService(): this("")
        {
        }
        public UnidadeMedidaDomainService(string connectionString): this(connectionString, null, null)
        {
        }
        public UnidadeMedidaDomainService(Dictionary<string, string> headers): this("", null, headers)
        {
        }
        public UnidadeMedidaDomainService (BeltaroOperacional dataContext, Dictionary<string, string> headers): this("", dataContext, headers)
        {
        }
        bool[] _trueMetaCondition = new bool[] { true };
        bool[] _falseMetaCondition = new bool[0];
        /// <summary>
        /// True only while SaveEntities runs its Submit; Submit reads it to decide whether to
        /// snapshot keys and fill _keyMappings.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// One list reused for every SaveEntities call: it is cleared at the start of each call,
        /// and the same instance is returned to the caller.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        #region Save		
        /// <summary>
        /// Set by Submit and read by GetChangeSet; it keeps the last change set after the submit
        /// finishes.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened in PersistChangeSet and completed and disposed in Submit, so it stays open across
        /// the base.Submit call.
        /// </summary>
        private TransactionScope transactionScope = null;
        /// <summary>
        /// Only stores its arguments; no context is created until DbContext or GetEDM is first
        /// read.
        /// </summary>
        public UnidadeMedidaDomainService (string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default for this overload.
            return this.SaveEntities(changeSetEntries, true);
        }
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty mapping list, and does not initialize; a
            // null list throws on Count.
            if (changeSetEntries.Count == 0) return null;
			// The service is initialized before the key-mapping flag is set and the change set is
			// submitted.
			this.Initialize();
			_keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
			
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        #region Patching internal code
        protected override int Count<T>(IQueryable<T> query)
        {
            // Counts by running Count directly on the given queryable.
            return query.Count();
        }
        #endregion
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Builds the authorization context for this service type once, in the same
                // first-call branch.
                base.AuthorizationContext = this.CreateAuthorizationContext<UnidadeMedidaDomainService>();
            	((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }
		
		
        [Ignore()]
        public System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet ()
        {
             // Null until the first Submit.
             return currentChangeSet;
        }
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // When no context was ever created, nothing is saved and the method still returns
                // true.
                if (_dbContext != null) ((DbContext)_dbContext).SaveChanges();
                
            }
            catch (Exception e) { throw new DomainException(e.GetCompleteMessage("Fail by saving data:")); }
            return true;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context is disposed even when it was supplied through a constructor, so this
                // service takes ownership of it.
                if (_dbContext != null)
                {
                    ((DbContext)_dbContext).Dispose();
                }
            }
            base.Dispose(disposing);
        }
        [Ignore()]
        public BeltaroOperacional GetEDM ()
        {
            // Same lazily created context the query and write methods use.
            return this.DbContext;
        }
        [Ignore()]
        public void AddCustomChanges (Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies the changed entity to the context, passing its original for comparison; it
            // is saved only on a later SaveChanges.
            changedEntity.ApplyChanges ((DbContext)this.DbContext, originalEntity, operation, null);
        }
        private int CurrentIdBeltaro(string connection)
        {
            // Falls back to 0 when the helper could not be resolved or returns null.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers)?? 0;
        }
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }
        private int[] CurrentIdFiliais()
        {
            // Falls back to an empty array when the helper is missing or returns null.
            if (SecurityHelper.IsNull()) return new int[] { };
            return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[] { };
        }
        [Ignore()]
        public void SubmitData (DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            // Converts ChangeOperation to DomainOperation by enum member name, so Enum.Parse
            // throws if the name has no DomainOperation counterpart; HasMemberChanges is forced
            // true.
            var atualizacao = new ChangeSetEntry[]
			{ new ChangeSetEntry(0,changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
			// With no context the parameterless Initialize runs instead, so these entry points
			// work outside a hosted request.
			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);

            Submit(new ChangeSet(atualizacao));
        }
        [Ignore()]
        public void SubmitData (DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // Empty input returns at once without initializing; entry ids are the list indexes 0
            // to n-1.
            if (entityChanges.Count == 0) return;
            var atualizacao = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                atualizacao.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true});
            }
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(atualizacao));
        }
        [Ignore()]
        public void SaveCustomChanges (){
			// Saves pending context changes directly, outside Submit and without the transaction
			// scope that PersistChangeSet opens.
			this.InvokeSaveChanges();
		}
        /// <summary>
        /// Submit calls these hooks in a fixed order: AdjustHierarchyForSaving,
        /// OnValidatingChanges, OnSavingChanges, OnTransactingChanges (from PersistChangeSet),
        /// OnTransactedChanges, OnSavedChanges, then SaveMedia.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        void OnSavingChanges(ChangeSet changeSet)
        {
        }
		void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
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
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // Stored before anything else so GetChangeSet returns this set during the domain
                // operations and afterwards.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                // A false result stops the submit before any key snapshot or base processing.
                if (!OnValidatingChanges(changeSet)) return false;
                var listOriginalValue = new Dictionary<object, object>();
                // Before the save, each entity's key property values are joined with ":::", for
                // example IdUnidadeMedida 5 gives "5" and two keys 1 and 2 give "1:::2"; types
                // with no key properties use EntityUniqueKey.
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var listOfKeys = ObjectExtension.GetKeyProperties(entry.Entity.GetType());
                        if (listOfKeys.Count == 0) listOfKeys.Add("EntityUniqueKey");
                        var originalValue = string.Join(":::", listOfKeys.Select(p => entry.Entity.GetPropertyValue(p)));
                        // An empty joined value, such as a single null key, records nothing, so no
                        // mapping is produced for that entity later.
                        if (!originalValue.IsNullOrEmpty())
                            listOriginalValue.Add(entry.Entity, originalValue);
                    }
                }
                OnSavingChanges(changeSet);
                // base.Submit runs authorization, validation and the Insert/Update/Delete methods,
                // and then calls PersistChangeSet, which saves inside the new scope.
                result = base.Submit(changeSet);
                // Keys, mappings and the transaction commit are handled only when no entry
                // reported an error; otherwise the scope is disposed without Complete and rolls
                // back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities get RefreshKeys before their key values are read again
                        // for the mapping below.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)(object)entry.Entity).RefreshKeys();
                        }

                        // Only entities whose pre-save key was captured get a mapping; the key
                        // string is rebuilt the same way as before the save.
                        if (_controlKeyMapping && listOriginalValue.ContainsKey(entry.Entity))
                        {
                            var typeEntityName = entry.Entity.GetType();
                            var listOfKeys = ObjectExtension.GetKeyProperties(typeEntityName);
                            if (listOfKeys.Count == 0) listOfKeys.Add("EntityUniqueKey");
                            var finalValue = string.Join(":::", listOfKeys.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!finalValue.IsNullOrEmpty())
                            {
                                // Insert: TempValue is the pre-save key and RealValue the saved
                                // one, e.g. "-1" becomes "42". Update: both hold the saved key.
                                // Delete: RealValue is null.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = typeEntityName.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : finalValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? listOriginalValue[entry.Entity].ToString() : finalValue
                                });
                            }
                        }
                    }
                    OnTransactedChanges(changeSet);
                    // Scope is null on SQLite, so there is nothing to commit there.
                    if (!transactionScope.IsNull()) transactionScope.Complete();

                }
            }
            catch (Exception e) { throw new DomainException(e.Message, e.InnerException); }
            finally {
                // Runs on success, error or exception; disposing an uncompleted scope rolls the
                // transaction back, and resetting to null lets the next PersistChangeSet open a
                // fresh one.
                if (!transactionScope.IsNull()) { transactionScope.Dispose(); transactionScope = null; }
            }
            // Runs after the scope is disposed and even when the change set has errors, but is
            // skipped when an exception was rethrown above.
            OnSavedChanges(changeSet);
		
			SaveMedia(changeSet);
			return result;
        }
        protected override bool PersistChangeSet()
        {
            // SQLite gets no ambient transaction; other providers open a Required ReadCommitted
            // scope before SaveChanges so the save enlists in it.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);
            bool result = InvokeSaveChanges();
            return result;
        }
        #endregion

        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the shared helper with this service's context.
            return EntityFilterHelper.GetBmEntityProperties((DbContext)GetEDM(), entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the metadata list with removeParentComposition left false.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }

        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var result = new List<BeltaroEntityReferenceInfo>();
            // Only the two fully qualified names below match; any other name gives an empty list.
            if (StringExtension.InList(entityName, new string[] { "Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvUnidadeMedida" }))
            {
                // Type.GetType with a namespace-qualified name searches the executing assembly and
                // mscorlib only.
                var entityType = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvUnidadeMedida");
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvUnidadeMedida",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvUnidadeMedida",
                    ClearMethodName = "ClearLjvUnidadeMedida",
                    QueryMethodName = "GetPagedLjvUnidadeMedida",
                    CountingMethodName = "GetLjvUnidadeMedidaCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(entityType, "EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(entityType, false, forceAll)
                });
            }
            if (StringExtension.InList(entityName, new string[] { "Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvLoteBancoLoja" }))
            {
                var entityType = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvLoteBancoLoja");
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvLoteBancoLoja",
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvLoteBancoLoja",
                    ClearMethodName = "ClearLjvLoteBancoLoja",
                    QueryMethodName = "GetPagedLjvLoteBancoLoja",
                    CountingMethodName = "GetLjvLoteBancoLojaCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(entityType, "EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(entityType, false, forceAll)
                });
            }
            return result;
        }

        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair of a client name and the text of an embedded resource from this
            // assembly; erp chooses which resource.
            if (erp)
                return new string[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            return new string[] { "OperacionalLojaCarga_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
                return new string[] { "OperacionalLojaCarga_UnidadeMedidaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.UnidadeMedidaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            return new string[] { "OperacionalLojaCarga_unidadeMedidaService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.unidadeMedidaService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // No client factory is supplied for any entity.
            return new string[0];
        }

        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            return new string[0];
        }

        [Ignore()]
        public IEnumerable<LjvUnidadeMedida> ClearLjvUnidadeMedida()
        {
            // Returns a one-item list holding a new entity with default values.
            return new List<LjvUnidadeMedida> { new LjvUnidadeMedida() };
        }

        [Ignore()]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
            return new List<LjvLoteBancoLoja> { new LjvLoteBancoLoja() };
        }

        private static IQueryable<LjvUnidadeMedida> SelectLjvUnidadeMedida(IQueryable<TBC_UNIDADE_MEDIDA> source)
        {
            // The let reads the TBC_UNIDADE_MEDIDA1 navigation; casting its id to short? lets rows
            // with no related unit yield null for IdUnidadeDerivada.
            return from entity0 in source
                   let entity0Al1 = entity0.TBC_UNIDADE_MEDIDA1
                   select new LjvUnidadeMedida
                   {
                       IdUnidadeDerivada = (short?)entity0Al1.ID_UNIDADE_MEDIDA,
                       IdUnidadeMedida = entity0.ID_UNIDADE_MEDIDA,
                       LxGrandezaUnidade = entity0.LX_GRANDEZA_UNIDADE,
                       NomeUnidade = entity0.NOME_UNIDADE,
                       NomeUnidadePlural = entity0.NOME_UNIDADE_PLURAL,
                       SimboloUnidade = entity0.SIMBOLO_UNIDADE,
                       VendaAGranel = entity0.VENDA_A_GRANEL
                   };
        }

        private static IQueryable<LjvLoteBancoLoja> SelectLjvLoteBancoLoja(IQueryable<LJV_LOTE_BANCO_LOJA> source)
        {
            // Copies columns one to one into the read model, without navigations.
            return from entity0 in source
                   select new LjvLoteBancoLoja
                   {
                       DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                       FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                       FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                       FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                       FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                       FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                       FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                       IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                       LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                       NumeroLote = entity0.NUMERO_LOTE,
                       Tabela = entity0.TABELA
                   };
        }

        /// <summary>
        /// HasSideEffects false marks the query as read-only so clients may call it without side
        /// effects.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvUnidadeMedida> GetLjvUnidadeMedida()
        {
            return SelectLjvUnidadeMedida(DbContext.TBC_UNIDADE_MEDIDA);
        }

        [Ignore()]
        public IQueryable<LjvUnidadeMedida> GetLjvUnidadeMedidaNoAssociations()
        {
            // Returns exactly the same query as GetLjvUnidadeMedida.
            return SelectLjvUnidadeMedida(DbContext.TBC_UNIDADE_MEDIDA);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            return SelectLjvLoteBancoLoja(DbContext.LJV_LOTE_BANCO_LOJA);
        }

        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            return SelectLjvLoteBancoLoja(DbContext.LJV_LOTE_BANCO_LOJA);
        }

        /// <summary>
        /// columns is an n-by-2 array of column and property name. For a disabled
        /// "TBC_UNIDADE_MEDIDA.NOME_UNIDADE" it adds "LjvUnidadeMedida|NomeUnidade" and
        /// "LjvUnidadeMedida|TBC_UNIDADE_MEDIDA.NOME_UNIDADE".
        /// </summary>
        private void AddExcludedFilters(List<string> excluded, string tableName, string entityName, string[,] columns)
        {
            var disabled = GetEDM().GetFilteringDisabledList(tableName);
            // No disabled fields for the table means nothing is added and the column scan is
            // skipped.
            if (disabled.Length == 0) return;
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                var field = tableName + "." + columns[i, 0];
                if (disabled.Contains(field))
                {
                    excluded.Add(entityName + "|" + columns[i, 1]);
                    excluded.Add(entityName + "|" + field);
                }
            }
        }

        private List<string> GetExcludedFilters()
        {
            // Rebuilt on every filter call and covers both entities, whichever one is being
            // queried.
            var excluded = new List<string>();
            AddExcludedFilters(excluded, "TBC_UNIDADE_MEDIDA", "LjvUnidadeMedida", new string[,]
            {
                { "ID_UNIDADE_MEDIDA", "IdUnidadeMedida" },
                { "LX_GRANDEZA_UNIDADE", "LxGrandezaUnidade" },
                { "NOME_UNIDADE", "NomeUnidade" },
                { "NOME_UNIDADE_PLURAL", "NomeUnidadePlural" },
                { "SIMBOLO_UNIDADE", "SimboloUnidade" },
                { "VENDA_A_GRANEL", "VendaAGranel" }
            });
            AddExcludedFilters(excluded, "LJV_LOTE_BANCO_LOJA", "LjvLoteBancoLoja", new string[,]
            {
                { "DATA_HORA_REGISTRO", "DataHoraRegistro" },
                { "FILTRO_CHAVE_GUID1", "FiltroChaveGuid1" },
                { "FILTRO_CHAVE_GUID2", "FiltroChaveGuid2" },
                { "FILTRO_CHAVE_GUID3", "FiltroChaveGuid3" },
                { "FILTRO_CHAVE_INT1", "FiltroChaveInt1" },
                { "FILTRO_CHAVE_INT2", "FiltroChaveInt2" },
                { "FILTRO_CHAVE_INT3", "FiltroChaveInt3" },
                { "ID_LOTE_BANCO_LOJA", "IdLoteBancoLoja" },
                { "LX_TIPO_OPERACAO", "LxTipoOperacao" },
                { "NUMERO_LOTE", "NumeroLote" },
                { "TABELA", "Tabela" }
            });
            return excluded;
        }

        private string GetFilterExpression(string serializedEntitySearch, string jEntitySearch, Type entityType, List<ObjectParameter> parameters)
        {
            // A null or empty search string becomes an empty search list instead of being
            // deserialized.
            var searches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            // Excluded fields are removed before field names are mapped to data keys, so disabled
            // columns never reach the filter text.
            EntitySearch.AdjustExcludedFilters(searches, GetExcludedFilters());
            var adjustedSearches = EntitySearch.ReplaceFieldToFilterDataKey(searches, entityType, true);
            // Fills filter and appends to the caller's parameters list under the alias "it"; the
            // caller must pass that same list to Where with the filter.
            DbContextExtensions.GetEntityQueryExpression(adjustedSearches, ref filter, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jFilter = EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, parameters);
                // Both parts are joined with " And "; if only the J part exists it becomes the
                // whole filter.
                if (!jFilter.IsNullOrEmpty()) filter = string.Concat(filter, filter.IsNullOrEmpty() ? "" : " And ", jFilter);
            }
            // With no conditions at all the predicate "true" is used, so Where returns every row.
            if (filter.IsNullOrEmpty()) filter = "true";
            return filter;
        }

        [Ignore()]
        public IQueryable<LjvUnidadeMedida> GetLjvUnidadeMedidaByEntitySearchId(Guid entitySearchId)
        {
            // The cached entry is read as an array holding the serialized search at index 0 and
            // the J search at index 1.
            var search = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvUnidadeMedidaByEntitySearch(search[0], search[1]);
        }

        [Ignore()]
        public IQueryable<LjvUnidadeMedida> GetLjvUnidadeMedidaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var search = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvUnidadeMedidaByEntitySearchNoAssociations(search[0], search[1]);
        }

        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
        {
            var search = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearch(search[0], search[1]);
        }

        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var search = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(search[0], search[1]);
        }

        [Ignore()]
        public IQueryable<LjvUnidadeMedida> GetLjvUnidadeMedidaByExample(LjvUnidadeMedida entity)
        {
            // Builds the search from the example entity's values and sends it through the same
            // serialized path, with no J search.
            var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetLjvUnidadeMedidaByEntitySearch(serialized, "");
        }

        [Ignore()]
        public IQueryable<LjvUnidadeMedida> GetLjvUnidadeMedidaByExampleNoAssociations(LjvUnidadeMedida entity)
        {
            var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetLjvUnidadeMedidaByEntitySearchNoAssociations(serialized, "");
        }

        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
        {
            var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetLjvLoteBancoLojaByEntitySearch(serialized, "");
        }

        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
        {
            var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serialized, "");
        }

        /// <summary>
        /// Builds the single condition IdUnidadeMedida == key, serializes it and returns the first
        /// match, or null when none exists.
        /// </summary>
        [Ignore()]
        public LjvUnidadeMedida GetLjvUnidadeMedidaByKey(short idUnidadeMedida)
        {
            var searches = new List<EntitySearch>();
            var search = new EntitySearch("LjvUnidadeMedida");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdUnidadeMedida"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idUnidadeMedida));
            searches.Add(search);
            var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetLjvUnidadeMedidaByEntitySearchNoAssociations(serialized, "").FirstOrDefault();
        }

        [Ignore()]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
        {
            var searches = new List<EntitySearch>();
            var search = new EntitySearch("LjvLoteBancoLoja");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoteBancoLoja"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoteBancoLoja));
            searches.Add(search);
            var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serialized, "").FirstOrDefault();
        }

        [Ignore()]
        public IQueryable<LjvUnidadeMedida> GetLjvUnidadeMedidaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            var parameters = new List<ObjectParameter>();
            var filter = GetFilterExpression(serializedEntitySearch, jEntitySearch, typeof(LjvUnidadeMedida), parameters);
            // The filter is applied to the table rows before the projection, so it works on table
            // columns.
            return SelectLjvUnidadeMedida(DbContext.TBC_UNIDADE_MEDIDA.Where(filter, parameters.ToArray()));
        }

        [Ignore()]
        public IQueryable<LjvUnidadeMedida> GetLjvUnidadeMedidaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var parameters = new List<ObjectParameter>();
            var filter = GetFilterExpression(serializedEntitySearch, jEntitySearch, typeof(LjvUnidadeMedida), parameters);
            // Identical to GetLjvUnidadeMedidaByEntitySearch.
            return SelectLjvUnidadeMedida(DbContext.TBC_UNIDADE_MEDIDA.Where(filter, parameters.ToArray()));
        }

        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            var parameters = new List<ObjectParameter>();
            var filter = GetFilterExpression(serializedEntitySearch, jEntitySearch, typeof(LjvLoteBancoLoja), parameters);
            return SelectLjvLoteBancoLoja(DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, parameters.ToArray()));
        }

        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var parameters = new List<ObjectParameter>();
            var filter = GetFilterExpression(serializedEntitySearch, jEntitySearch, typeof(LjvLoteBancoLoja), parameters);
            return SelectLjvLoteBancoLoja(DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, parameters.ToArray()));
        }

        [Ignore()]
        public IQueryable<LjvUnidadeMedida> GetPagedLjvUnidadeMedida(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var parameters = new List<ObjectParameter>();
            var filter = GetFilterExpression(serializedEntitySearch, jEntitySearch, typeof(LjvUnidadeMedida), parameters);
            // LINQ to Entities needs an ordered source before Skip, so rows are sorted by id
            // first; skip 20 and take 10 return the 21st to 30th ids.
            var query = DbContext.TBC_UNIDADE_MEDIDA.Where(filter, parameters.ToArray()).OrderBy(entity0 => entity0.ID_UNIDADE_MEDIDA);
            return SelectLjvUnidadeMedida(query).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetLjvUnidadeMedidaCounting(string serializedEntitySearch)
        {
            var parameters = new List<ObjectParameter>();
            // Counting passes an empty J search, so with a J filter the count can be larger than
            // what the paged query returns.
            var filter = GetFilterExpression(serializedEntitySearch, "", typeof(LjvUnidadeMedida), parameters);
            var query = DbContext.TBC_UNIDADE_MEDIDA.Where(filter, parameters.ToArray());
            return (from entity in query
                    let entityAl1 = entity.TBC_UNIDADE_MEDIDA1
                    select 1).Count();
        }

        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var parameters = new List<ObjectParameter>();
            var filter = GetFilterExpression(serializedEntitySearch, jEntitySearch, typeof(LjvLoteBancoLoja), parameters);
            // Sorted by ID_LOTE_BANCO_LOJA before paging, for the same reason as the unit query.
            var query = DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA);
            return SelectLjvLoteBancoLoja(query).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
            var parameters = new List<ObjectParameter>();
            var filter = GetFilterExpression(serializedEntitySearch, "", typeof(LjvLoteBancoLoja), parameters);
            var query = DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, parameters.ToArray());
            // Counts rows that match the filter without projecting them.
            return (from entity in query select 1).Count();
        }

        [Update]
        public void UpdateLjvUnidadeMedida(LjvUnidadeMedida entity)
        {
            // base.Submit calls this for each update entry; no original is passed and nothing is
            // saved until PersistChangeSet calls SaveChanges.
            entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        public void InsertLjvUnidadeMedida(LjvUnidadeMedida entity)
        {
            // Insert only attaches the entity to the context; generated keys are read back after
            // the save in Submit.
            entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Insert, null);
        }

        [Delete]
        public void DeleteLjvUnidadeMedida(LjvUnidadeMedida entity)
        {
            // After a delete, the mapping Submit records for this entity has a null RealValue.
            entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Delete, null);
        }

        [Update]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Like the unit update, this only stages the change on the shared context.
            entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Staged on the same context, so these rows are saved by the same SaveChanges in the
            // same scope as the unit changes in the set.
            entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Insert, null);
        }

        [Delete]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Deletion is staged only; rollback still applies if the change set reports an error.
            entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Delete, null);
        }
    }
}

/*
 * Serves stock romaneios (StkRomaneio) and their two child lists, StkRomaneioItem and
 * StkRomaneioReferenciado, to clients through a RIA domain service, and runs the save pipeline for
 * changes to them. Each romaneio query turns a serialized EntitySearch filter, plus an optional
 * second filter string, into a string expression with parameters, then hands it to
 * StkRomaneio.OnSearchingReplacement. Each child query runs the parent query and returns the child
 * list of its first result. Saves go through Submit, which prunes the change set, lets the base
 * pipeline call the Insert/Update/Delete methods and PersistChangeSet, then refreshes generated
 * keys and can record temporary-to-real key pairs. One lazily created EF context is shared by
 * queries and saves, and the IsSecure flag, once set by any authorization check, lets later calls
 * on the same instance skip their checks.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro
{
    using Beltaro.Opl.Estoque.Consulta.BV;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;
    using System.Data.Entity.Core.Objects;
    using System.Transactions;
    using System.Reflection;

    /// <summary>
    /// Domain Service responsible for Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaEstoquePoderTerceiroDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class ConsultaEstoquePoderTerceiroDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {

        #region Fields

        /// <summary>
        /// Guards Initialize(context) so that base initialization, the authorization context and
        /// the proxy setting run once per instance, even when SaveEntities or SubmitData call
        /// Initialize again later.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Passed to the BeltaroOperacional constructor when DbContext first creates the context;
        /// the parameterless and header-only constructors leave it empty, and it is not used at all
        /// when a context is supplied to the constructor.
        /// </summary>
        private string connectionString = "";

        /// <summary>
        /// Shared by every instance of the service; filled lazily by the SecurityHelper property
        /// and left null when resolving the implementation fails.
        /// </summary>
        private static ISecurityHelper _securityHelper = null;
        /// <summary>
        /// Computed from the context's Gpecon identifiers only inside the creation branch of
        /// DbContext, so it stays false until then and also stays false when a context was passed
        /// into the constructor.
        /// </summary>
        private bool _hasGpeconControl = false;
        #endregion

        /// <summary>
        /// Once true, every authorization check in the query and change methods of this instance is
        /// skipped; each check sets it after its first successful manual authorization, and callers
        /// can also set it directly.
        /// </summary>
        public bool IsSecure { get; set; }

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// Set by SaveEntities around its Submit call; while true, Submit captures each entity's
        /// key text before saving and records DataKeyMapping pairs afterwards.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Receives the key pairs Submit records; SaveEntities clears it before each submit and
        /// returns this same list instance, so a later SaveEntities call on the same service
        /// empties a list a caller may still hold.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        #region Properties

        /// <summary>
        /// Resolves the ISecurityHelper implementation by name on first access; any exception is
        /// swallowed, so the property then returns null, and the lookup is tried again on the next
        /// access because the field stays null.
        /// </summary>
        [IgnoreAttribute()]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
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
        /// Define se o serviço atual está trabalhando com pessoa com acesso ao recurso de gestão pessoal
        /// </summary>
        public bool HasGpeconControl
        {
            // Reads the field only, so the value reflects the context's Gpecon data only after
            // DbContext has created the context.
            get { return _hasGpeconControl; }
        }


        #endregion

        #region Scalability

        /// <summary>
        /// Request headers handed to the context constructor and to the security helper calls; the
        /// parameterless and connection-string constructors leave it null.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Creates the context on first access and reuses it for the life of the service; GetEDM,
        /// Database, Initialize and all queries and change methods go through here, so whichever
        /// runs first pays for creation.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);

                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // Example: IsUserMultiGpecon false with IdGpecon 7 gives true;
                    // IsUserMultiGpecon true with IdGpecon and IdBeltaro both 7 gives false;
                    // IdGpecon 0 gives false in every case because of the final greater-than-zero
                    // term.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && (_dbContext.IdGpecon > 0));
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Either supplied through a constructor or created by DbContext; Dispose disposes it in
        /// both cases, so a context passed in is owned by this service from then on.
        /// </summary>
        private BeltaroOperacional _dbContext = null;

        /// <summary>
        /// Reads the assembly name from the BeltaroOperacional type itself, so no context is
        /// created by this call.
        /// </summary>
        public string GetModelAssemblyName() { return typeof(BeltaroOperacional).Assembly.FullName; }

        /// <summary>
        /// Reading Database forces the context to be created if it does not exist yet.
        /// </summary>
        public Database Database { get { return DbContext.Database; } }

        #endregion

        #region Constructors


        /// <summary>
        /// All constructors funnel into the three-argument one; none of them touches the database
        /// or runs Initialize.
        /// </summary>
        public ConsultaEstoquePoderTerceiroDomainService()
            : this("", null, null)
        {
        }


        public ConsultaEstoquePoderTerceiroDomainService(String connectionString)
            : this(connectionString, null, null)
        {
        }


        public ConsultaEstoquePoderTerceiroDomainService(Dictionary<string, string> headers)
            : this("", null, headers) { }


        /// <summary>
        /// A context supplied here skips the creation branch of DbContext, so this class sets
        /// neither the 180-second CommandTimeout nor the Gpecon flag for it.
        /// </summary>
        public ConsultaEstoquePoderTerceiroDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers) { }


        public ConsultaEstoquePoderTerceiroDomainService(String connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        #endregion
        #region Custom Submit

        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving pruned it; assigned at the start of
        /// Submit, returned by GetChangeSet and not cleared after the submit ends.
        /// </summary>
        System.ServiceModel.DomainServices.Server.ChangeSet currentChangeSet = null;

        /// <summary>
        /// Submits the entries with key mapping turned on.
        /// </summary>
        [IgnoreAttribute()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [IgnoreAttribute()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and neither Initialize
            // nor Submit is called.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            _keyMappings.Clear();
            // The flag is on only for the duration of this Submit, so submits that come through
            // SubmitData or the hosting pipeline record no key mappings.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Created by PersistChangeSet while base.Submit runs, then completed and disposed by
        /// Submit; it stays null for the SQLite provider and whenever the base pipeline ends before
        /// reaching PersistChangeSet.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Counts by calling Count on the query itself, so for a database-backed query the provider
        /// runs the count.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Runs its body only the first time; later calls with a different context are ignored, so
        /// the first context given stays in effect.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

                // Built after base.Initialize so it can use the service context set there; the
                // query and change methods test AuthorizationContext to decide whether to
                // authorize by hand. The next statement forces creation of the EF context through
                // DbContext and turns off proxy creation, so materialized entities are instances
                // of their own classes.
                this.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Set only after the context option is applied, so if creating the context throws,
                // the next call repeats the whole initialization.
                _isInitialized = true;
            }
        }

        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            // Null until the first Submit on this instance.
            return this.currentChangeSet;
        }

        /// <exception cref="DomainException"></exception>
        [IgnoreAttribute()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Saves through the field, not the DbContext property, so when no context was ever
                // created nothing is saved and true is still returned.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                // The new DomainException carries only the message built by GetCompleteMessage
                // with this prefix.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the context is released, and only when disposing is true; a context that was
            // never created is left alone.
            if (disposing)
            {
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Exposes the lazily created context to outside callers and to helpers in this class such
        /// as GetExcludedFilters, PersistChangeSet and the metadata methods.
        /// </summary>
        [IgnoreAttribute()]
        public BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Applies one change straight to the context, outside Submit and its transaction; nothing
        /// reaches the database until SaveCustomChanges or another SaveChanges runs.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        #endregion
        #region CurrentUser

        /// <summary>
        /// Retorna o identificador da entidade principal (LX) do usuário logado
        /// </summary>
        /// <returns>Retorna a chave IdBeltaro do usuário logado.
        /// <para></para>
        /// Retorna o valor ZERO, caso o usuário não tenha uma entidade principal.</returns>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;
            else
                return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Retorna o identificador da entidade gestão pessoal
        /// (GPECON) correspondente ao usuário logado.
        /// </summary>
        /// <returns>Retorna a chave IdGpecon correspondente ao usuário logado.
        /// <para></para>
        /// Retorna o valor ZERO, caso o pessoa não tenha gestão pessoa habilitado.</returns>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;
            else
                return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Retorna os identificadores das marcas (filiais, unidades) 
        /// do usuário logado
        /// </summary>
        /// <returns>Retora lista com as chaves de filial (IdFilialTrabalho)
        /// do usuário logado</returns>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[0];
            else
            {
                var currentUserBrandInfo = SecurityHelper.GetCurrentUserBrandInfo(Headers);
                return currentUserBrandInfo ?? new int[0];
            }
        }

        #endregion
        #region Save Methods

        /// <summary>
        /// Método utilizado para submeter alterações de uma entidade na base de dados
        /// </summary>
        /// <param name="changedEntity">Entidade alterada</param>
        /// <param name="originalEntity">Entidade original</param>
        /// <param name="operation">Operação de modificação: Insert, Update e Delete</param>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Wraps a single change as a ChangeSetEntry with id 0 and sends it through the same
            // Submit used for client saves, so hierarchy pruning, the transaction and key refresh
            // all apply.
            var changeSetEntries = new ChangeSetEntry[1];
            // ChangeOperation is converted to DomainOperation by member name; Enum.Parse throws
            // ArgumentException for a name that DomainOperation does not define.
            changeSetEntries[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            {
                // Informa que a entidade alterada possui mudança mesmo não existindo alterações em propriedades da entidade.
                HasMemberChanges = true
            };

            // Without a context the parameterless Initialize is used; with one,
            // Initialize(context), which does its work only on the first call for this instance.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            // No key mapping is recorded here, because _controlKeyMapping is only turned on inside
            // SaveEntities.
            this.Submit(new ChangeSet(changeSetEntries));

        }

        /// <summary>
        /// Método utilizado para submeter alterações em entidades na base de dados
        /// </summary>
        /// <param name="entityChanges">Lista de entidades que serão manipuladas</param>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns at once, before any initialization.
            if (entityChanges.Count == 0)
                return;

            var changeSetEntries = new List<ChangeSetEntry>();

            // Entry ids follow list positions, 0 to Count minus 1, so each entry in the change set
            // gets a distinct id.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                {
                    // Informa que a entidade alterada possui mudança mesmo não existindo alterações em propriedades da entidade.
                    HasMemberChanges = true
                });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Método utilizado para submeter as alterações processados na última
        /// operação de modificação de entidades.
        /// </summary>
        /// <example><b>Importante!</b> Operações de modificação indiretas 
        /// não podem ser submetidas diretamente pelo método <see cref="SubmitData(DomainServiceContext, Beltaro.Data.Entity, Beltaro.Data.Entity, ChangeOperation)"/></example>
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            // Saves whatever the context currently tracks, with no TransactionScope opened by this
            // class and none of the Submit hooks or key refresh; failures come back as
            // DomainException from InvokeSaveChanges.
            this.InvokeSaveChanges();
        }

        #endregion
        #region Save logic

        /// <summary>
        /// Valida as alterações de dados antes do método Submit
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns>Retorn falso para cancelar a operação de salvamento.</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returning true lets Submit continue; a false here makes Submit return false before
            // anything is saved.
            return true;
        }

        /// <summary>
        /// Processa as alterações de dados antes do método Submit
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries) { }
        }

        /// <summary>
        /// Processa as alterações de dados após o método Submit bem-sucedido
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Processa as alterações de dados após da alteração do status do transação
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Processa as alterações de dados após da conclusão do status do transação
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Remove alterações de entidades pai selecionadas acidentalmente
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Becomes true when any entry is altered, and only then is a new ChangeSet built at
            // the end.
            var itensChanged = false;

            // Only entries whose runtime type is exactly StkRomaneio, not a subclass with another
            // name, and which carry no association data on either side are handed to the entity's
            // own AdjustHierarchyForSaving, which also receives the whole change set and reports
            // whether it changed anything.
            var romaneioChangeSetEntryList = changeSet.ChangeSetEntries.Where(e => (((e.Entity is StkRomaneio) && (e.Entity.GetType().Name == "StkRomaneio")))
                                                                                   // Edit changes only
                                                                                   && (e.Associations == null) && (e.OriginalAssociations == null)).ToList();

            foreach (var changeSetEntry in romaneioChangeSetEntryList)
            {
                if (((StkRomaneio)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                    if (!itensChanged)
                        itensChanged = true;
            }

            // Item entries without association data are switched to DomainOperation.None whatever
            // their operation was, while entries with association data keep theirs; the matches
            // are copied with ToList before the loop changes them.
            foreach (var changeSetEntry in changeSet.ChangeSetEntries.Where(e => (((e.Entity is StkRomaneioItem) && (e.Entity.GetType().Name == "StkRomaneioItem"))
                                                                                   && (e.Operation != DomainOperation.None)
                                                                                   // Edit changes only
                                                                                   && (e.Associations == null) && (e.OriginalAssociations == null))).ToList())
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!itensChanged)
                    itensChanged = true;
            }

            // Same rule for referenced-romaneio entries: without association data they lose their
            // operation.
            foreach (var changeSetEntry in changeSet.ChangeSetEntries.Where(e => (((e.Entity is StkRomaneioReferenciado) && (e.Entity.GetType().Name == "StkRomaneioReferenciado"))
                                                                                   && (e.Operation != DomainOperation.None)
                                                                                   // Edit changes only
                                                                                   && (e.Associations == null) && (e.OriginalAssociations == null))).ToList())
            {
                changeSetEntry.Operation = DomainOperation.None;
                if (!itensChanged)
                    itensChanged = true;
            }

            // Example: one StkRomaneio update plus two StkRomaneioItem updates, none with
            // associations, leaves a new ChangeSet with just the romaneio entry, unless the
            // romaneio's own method also set it to None. When nothing changed, the original
            // ChangeSet object is returned as is.
            if (itensChanged)
            {
                changeSet = new ChangeSet(from e in changeSet.ChangeSetEntries
                                          where e.Operation != DomainOperation.None
                                          select e);
            }

            return changeSet;
        }

        /// <summary>
        /// Submete as alterações de entidades na base de dados
        /// </summary>
        /// <param name="changeSet">Contém um conjunto de alterações de entidades</param>
        /// <returns>Retorna verdadeiro caso as alterações não retornem erro.</returns>
        /// <exception cref="DomainException">
        /// Erros ocorridos nas operação de modificações de entidades na base de dados.
        /// </exception>
        public override bool Submit(ChangeSet changeSet)
        {
            // Holds the base.Submit result; stays false when validation stops the submit.
            var succedededSaveChagend = false;
            try
            {
                // The pruned set replaces the argument for every later step, including
                // base.Submit, and is kept for GetChangeSet.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity object to the key text captured before saving; filled only
                // while key mapping is on.
                Dictionary<object, object> tempIdMap = new Dictionary<object, object>();

                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Key properties of the entity type, or EntityUniqueKey when it has none,
                        // are read and joined with ':::'; example: keys 10 and 3 give '10:::3',
                        // and a single key of -1 gives '-1'.
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                        var propertyValues = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Entities whose joined text is empty, such as one with a single null key,
                        // get no entry and so no mapping later; an entity listed twice makes
                        // Dictionary.Add throw, which the catch turns into a DomainException.
                        if (!propertyValues.IsNullOrEmpty())
                            tempIdMap.Add(entry.Entity, propertyValues);
                    }
                }

                // Hook before saving; base.Submit then runs the framework pipeline, which calls
                // the Insert, Update and Delete methods below for each entry and afterwards
                // PersistChangeSet.
                OnSavingChanges(changeSet);
                succedededSaveChagend = base.Submit(changeSet);
                // Post-save work runs only when no entry reported an error; otherwise the scope is
                // disposed in the finally block without Complete, which rolls the transaction
                // back.
                if (!changeSet.HasError)
                {
                    // For each inserted Beltaro.Data.Entity, RefreshKeys updates the object with
                    // the keys set by the save before the key text is read again.
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Atualiza a propriedade da chave primária após a inclusão do dados.
                        if ((entry.Entity is Beltaro.Data.Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                            (entry.Entity as Beltaro.Data.Entity).RefreshKeys();

                        // Define as informações da geração de chave primária pós salvamento
                        if (_controlKeyMapping && tempIdMap.ContainsKey(entry.Entity))
                        {
                            // Key text is read again after RefreshKeys. Example: an inserted
                            // romaneio captured as '-1' and saved as 1234 gives TempValue '-1' and
                            // RealValue '1234'; an update gives the same text in both; a delete
                            // gives RealValue null and TempValue the current key text.
                            var entityType = entry.Entity.GetType();
                            var keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                            var propertyValues = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!propertyValues.IsNullOrEmpty())
                                _keyMappings.Add(new Beltaro.Data.DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : propertyValues,
                                    TempValue = (changeSet.GetChangeOperation(entry.Entity) != ChangeOperation.Insert ? (string)propertyValues : (string)tempIdMap[entry.Entity])
                                });
                        }
                    }

                    // Completing the scope here, inside the try, commits only after the key work
                    // succeeded; any exception before this line leaves the scope uncompleted.
                    OnTransactedChanges(changeSet);
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Any failure, including DomainExceptions from InvokeSaveChanges, is rethrown as a
                // new DomainException with the caught exception's message and that exception's
                // inner exception.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposes and clears the scope on every path, so the next Submit on this instance
                // starts without one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // These two steps run only when the try block finished without an exception and
            // without the validation early return, and only after the transaction has been
            // disposed.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return succedededSaveChagend;
        }

        protected override bool PersistChangeSet()
        {
            // Called from inside base.Submit. For any provider other than SQLite, a Required
            // TransactionScope opens or joins an ambient transaction at ReadCommitted; SaveChanges
            // below runs inside it, and Submit later completes and disposes it.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // The hook receives the base class's ChangeSet property, which is the pruned set
            // passed to base.Submit.
            this.OnTransactingChanges(this.ChangeSet);

            bool result = this.InvokeSaveChanges();


            return result;
        }

        #endregion
        #region Queries

        /// <summary>
        /// Retorna um consulta com a entidade paginada com um tupla com as colunas utilizadas em lookups, otimizando a carga de memória do cliente
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            // Empty property name, value and search leave no expression, which becomes 'true', so
            // the whole LCF_OPERACAO_FINALIDADE set is projected.
            return this.GetLookUpLcfOperacaoFinalidade(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Retorna um consulta com a entidade paginada com um tupla com as colunas utilizadas em lookups, otimizando a carga de memória do cliente, 
        /// aplicando o filtro dinâmico passado como parâmetro
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            // The empty serialized value means no extra field condition is added; only the given
            // search filters.
            return this.GetLookUpLcfOperacaoFinalidade(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna um consulta com a entidade paginada com um tupla com as colunas utilizadas em lookups, otimizando a carga de memória do cliente, 
        /// aplicando o filtro dinâmico criado a partir dos parâmetros passados
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // A serialized EntitySearch is used as given; otherwise a new one is created with the
            // EDM entity name set.
            EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                entitySearch = new EntitySearch() { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };

            entitySearch.EntityName = "LookUpLcfOperacaoFinalidade"; //Substituição da entidade original pela entidade de lookup

            // A value is deserialized only when both the property name and the serialized value
            // are present; otherwise value stays null and no field condition is added.
            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            //Define a propriedade, valor e tipo de operação utilizado na filtragem em tempo de execução
            if (!value.IsNullOrEmpty())
            {
                // Joins the new condition to any conditions already in the search with '&&'.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // Example: the string value 'AB%' gives Like, while 'AB' or the number 42 gives
                // ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ((value != null && ((value is String) && (((String)value).Contains("%"))) ? "Like" : "=="))));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, value));
            }

            //String que será utilizada para filtragem
            String expression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Conversion runs only when there is at least one expression;
            // ReplaceFieldToFilterDataKey maps field names against the lookup type before
            // GetEntityQueryExpression fills the expression and the parameters.
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);

                entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpLcfOperacaoFinalidade));

                DbContextExtensions.GetEntityQueryExpression(entitySearches, ref expression, parameters);
            }

            // An empty expression becomes 'true' so that Where receives a condition that keeps
            // every row.
            if (expression.IsNullOrEmpty())
                expression = "true";

            // The filtered set is projected onto the five lookup columns; the query stays deferred
            // and is returned unexecuted.
            IQueryable<LookUpLcfOperacaoFinalidade> query = DbContext.LCF_OPERACAO_FINALIDADE.Where(expression, parameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidade()
            {
                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
                LxFatorStkMovQtde = entity.LX_FATOR_STK_MOV_QTDE,
                LxTipoNfRelacao = entity.LX_TIPO_NF_RELACAO,
                LxPropriedadeStk = entity.LX_PROPRIEDADE_STK
            });

            // StkRomaneio may replace or extend the query through the ref parameter, using the
            // property name and the search that were applied.
            StkRomaneio.OnLookingUpLookUpLcfOperacaoFinalidade(ref query, propertyName, entitySearch);

            return query;
        }

        /// <summary>
        /// Same flow as the LCF_OPERACAO_FINALIDADE lookup, on TBC_PFJ, projecting code, id and
        /// display name as emitter fields.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpTbcPfjEmissor> GetAllLookUpTbcPfjEmissor()
        {
            return this.GetLookUpTbcPfjEmissor(String.Empty, String.Empty, String.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcPfjEmissor> GetLookUpTbcPfjEmissorByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return this.GetLookUpTbcPfjEmissor(propertyName, String.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcPfjEmissor> GetLookUpTbcPfjEmissor(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                entitySearch = new EntitySearch() { EdmEntityName = "TBC_PFJ" };

            entitySearch.EntityName = "LookUpTbcPfjEmissor"; //Substituição da entidade original pela entidade de lookup

            // Same rule as the first lookup: a value is deserialized only when both the name and
            // the serialized value are given.
            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            //Define a propriedade, valor e tipo de operação utilizado na filtragem em tempo de execução
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string containing '%' gives Like; anything else gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ((value != null && ((value is String) && (((String)value).Contains("%"))) ? "Like" : "=="))));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, value));
            }

            //String que será utilizada para filtragem
            String expression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);

                entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpTbcPfjEmissor));

                DbContextExtensions.GetEntityQueryExpression(entitySearches, ref expression, parameters);
            }

            if (expression.IsNullOrEmpty())
                expression = "true";

            // Unlike the LCF_OPERACAO_FINALIDADE lookup, no StkRomaneio hook runs before this
            // query is returned.
            IQueryable<LookUpTbcPfjEmissor> query = DbContext.TBC_PFJ.Where(expression, parameters.ToArray()).Select(entity => new LookUpTbcPfjEmissor()
            {
                CodigoEmissor = entity.CODIGO_PFJ,
                IdEmissor = entity.ID_PFJ,
                NomeEmissor = entity.NOME_FANTASIA_APELIDO
            });

            return query;
        }

        /// <summary>
        /// Reads the same TBC_PFJ set with the same columns as the emitter lookup, named as
        /// recipient fields.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpTbcPfjDestinatario> GetAllLookUpTbcPfjDestinatario()
        {
            return this.GetLookUpTbcPfjDestinatario(String.Empty, String.Empty, String.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcPfjDestinatario> GetLookUpTbcPfjDestinatarioByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return this.GetLookUpTbcPfjDestinatario(propertyName, String.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTbcPfjDestinatario> GetLookUpTbcPfjDestinatario(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                entitySearch = new EntitySearch() { EdmEntityName = "TBC_PFJ" };

            entitySearch.EntityName = "LookUpTbcPfjDestinatario"; //Substituição da entidade original pela entidade de lookup

            // No condition is added unless both the property name and a serialized value are
            // present.
            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            //Define a propriedade, valor e tipo de operação utilizado na filtragem em tempo de execução
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ((value != null && ((value is String) && (((String)value).Contains("%"))) ? "Like" : "=="))));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, value));
            }

            //String que será utilizada para filtragem
            String expression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);

                entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpTbcPfjDestinatario));

                DbContextExtensions.GetEntityQueryExpression(entitySearches, ref expression, parameters);
            }

            if (expression.IsNullOrEmpty())
                expression = "true";

            // Projects code, id and display name into the recipient lookup shape; the query stays
            // deferred.
            IQueryable<LookUpTbcPfjDestinatario> query = DbContext.TBC_PFJ.Where(expression, parameters.ToArray()).Select(entity => new LookUpTbcPfjDestinatario()
            {
                CodigoDestinatario = entity.CODIGO_PFJ,
                IdDestinatario = entity.ID_PFJ,
                NomeDestinatario = entity.NOME_FANTASIA_APELIDO
            });

            return query;
        }

        /// <summary>
        /// Lookup over STK_ROMANEIO_NF projecting emission date, NFe status, number and series,
        /// through the same filter steps as the other lookups.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpStkRomaneioNfLista> GetAllLookUpStkRomaneioNfLista()
        {
            return this.GetLookUpStkRomaneioNfLista(String.Empty, String.Empty, String.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpStkRomaneioNfLista> GetLookUpStkRomaneioNfListaByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return this.GetLookUpStkRomaneioNfLista(propertyName, String.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpStkRomaneioNfLista> GetLookUpStkRomaneioNfLista(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                entitySearch = new EntitySearch() { EdmEntityName = "STK_ROMANEIO_NF" };

            entitySearch.EntityName = "LookUpStkRomaneioNfLista"; //Substituição da entidade original pela entidade de lookup

            // The value is only deserialized when both the name and the serialized value are
            // given.
            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            //Define a propriedade, valor e tipo de operação utilizado na filtragem em tempo de execução
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ((value != null && ((value is String) && (((String)value).Contains("%"))) ? "Like" : "=="))));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, value));
            }

            //String que será utilizada para filtragem
            String expression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);

                entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpStkRomaneioNfLista));

                DbContextExtensions.GetEntityQueryExpression(entitySearches, ref expression, parameters);
            }

            if (expression.IsNullOrEmpty())
                expression = "true";

            // The filtered invoice set is projected onto four columns; no hook is called before
            // returning.
            IQueryable<LookUpStkRomaneioNfLista> query = DbContext.STK_ROMANEIO_NF.Where(expression, parameters.ToArray()).Select(entity => new LookUpStkRomaneioNfLista()
            {
                DataEmissao = entity.DATA_EMISSAO,
                LxStatusNfe = entity.LX_STATUS_NFE,
                NfNumero = entity.NF_NUMERO,
                NfSerie = entity.NF_SERIE
            });

            return query;
        }

        /// <summary>
        /// Delegates to EntityFilterHelper with the lazily created context.
        /// </summary>
        [IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the list built by GetMetaDataObject, with removeParentComposition left at
        /// false.
        /// </summary>
        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> serviceMetadata = new List<BeltaroEntityReferenceInfo>();
            // Example: the full StkRomaneio name returns three entries, the romaneio and both
            // child types with ParentClassName StkRomaneio; the full StkRomaneioItem name returns
            // just its own entry; any other name returns an empty list.
            if (entityName.InList("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio"))
            {
                // Type.GetType with a name that has no assembly part resolves only against the
                // calling assembly and mscorlib, so the entity types must live in this assembly;
                // an unresolved name gives null, which is passed on to ObjectExtension.
                var entityType = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio");
                // ClearMethodName and QueryMethodName name methods of this class, so renaming
                // ClearStkRomaneio or GetPagedStkRomaneio requires changing these strings too.
                serviceMetadata.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "StkRomaneio",
                    NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "StkRomaneio",
                    ClearMethodName = "ClearStkRomaneio",
                    QueryMethodName = "GetPagedStkRomaneio",
                    CountingMethodName = "GetStkRomaneioCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(entityType, "EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(entityType, false, forceAll)
                });
            }
            if (entityName.InList("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneioItem"))
            {
                // Included both for a request for the romaneio itself and for a request for the
                // item type alone.
                var entityType = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneioItem");
                serviceMetadata.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "StkRomaneioItem",
                    NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro",
                    HasQuickSearch = false,
                    ParentClassName = "StkRomaneio",
                    DisplayName = "Lista de Produtos dos Romaneios",
                    ClearMethodName = "ClearStkRomaneioItem",
                    QueryMethodName = "GetPagedStkRomaneioItem",
                    CountingMethodName = "GetStkRomaneioItemCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(entityType, "EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(entityType, false, forceAll)
                });
            }
            if (entityName.InList("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneioReferenciado"))
            {
                // Included both for a request for the romaneio itself and for a request for the
                // referenced type alone.
                var entityType = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneioReferenciado");
                serviceMetadata.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "StkRomaneioReferenciado",
                    NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro",
                    HasQuickSearch = false,
                    ParentClassName = "StkRomaneio",
                    DisplayName = "StkRomaneioReferenciado",
                    ClearMethodName = "ClearStkRomaneioReferenciado",
                    QueryMethodName = "GetPagedStkRomaneioReferenciado",
                    CountingMethodName = "GetStkRomaneioReferenciadoCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(entityType, "EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(entityType, false, forceAll)
                });
            }
            return serviceMetadata;
        }

        [IgnoreAttribute()]
        public String[] GetClientDomains(bool erp)
        {
            // Returns a pair made of a fixed key and the text of an embedded resource read from
            // this assembly; erp picks the ERP resource, otherwise the mobile one.
            if (erp)
            {
                return new String[]{"OplEstoqueConsulta_ClientErpDataDomainsFactory",
                                    AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
            }
            
            return new String[]{"OplEstoqueConsulta_MobileDataDomains",
                                    AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
        }

        [IgnoreAttribute()]
        public String[] GetClientService(bool erp)
        {
            // Same pair shape as GetClientDomains: a fixed key, then the embedded service resource
            // text for ERP or mobile.
            if (erp)
            {
                return new String[]{"OplEstoqueConsulta_ConsultaEstoquePoderTerceiroClientErpService",AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ConsultaEstoquePoderTerceiroClientErpService.res", Assembly.GetExecutingAssembly())};
            }
            
            return new String[]{"OplEstoqueConsulta_consultaEstoquePoderTerceiroService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.consultaEstoquePoderTerceiroService.res", Assembly.GetExecutingAssembly())};
        }

        /// <summary>
        /// Both branches return an empty array for any entity name.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            
            return new string[] { };
        }

        /// <summary>
        /// Both branches return an empty array for any entity name.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            
            return new string[] { };
        }
        [IgnoreAttribute]
        public IEnumerable<StkRomaneio> ClearStkRomaneio()
        {
            // Returns one blank romaneio whose item list and referenced list each hold one blank
            // child, a full template of the hierarchy; the casts succeed because the lists were
            // just assigned as List instances.
            List<StkRomaneio> serviceClearedEntities = new List<StkRomaneio>();
            serviceClearedEntities.Add(new StkRomaneio(false));
            serviceClearedEntities[0].StkRomaneioItemList = new List<StkRomaneioItem>();
            ((List<StkRomaneioItem>)serviceClearedEntities[0].StkRomaneioItemList).Add(new StkRomaneioItem());

            serviceClearedEntities[0].StkRomaneioReferenciadoList = new List<StkRomaneioReferenciado>();
            ((List<StkRomaneioReferenciado>)serviceClearedEntities[0].StkRomaneioReferenciadoList).Add(new StkRomaneioReferenciado());

            return serviceClearedEntities;
        }
        [IgnoreAttribute]
        public IEnumerable<StkRomaneioItem> ClearStkRomaneioItem()
        {
            // One blank item with no parent attached.
            List<StkRomaneioItem> serviceClearedEntities = new List<StkRomaneioItem>();
            serviceClearedEntities.Add(new StkRomaneioItem());
            return serviceClearedEntities;
        }
        [IgnoreAttribute]
        public IEnumerable<StkRomaneioReferenciado> ClearStkRomaneioReferenciado()
        {
            // One blank referenced romaneio with no parent attached.
            List<StkRomaneioReferenciado> serviceClearedEntities = new List<StkRomaneioReferenciado>();
            serviceClearedEntities.Add(new StkRomaneioReferenciado());
            return serviceClearedEntities;
        }
        #endregion
        /// <summary>
        /// The manual check runs unless IsSecure is set or the service is executing this very
        /// operation with an authorization context; a call from code or from inside another
        /// operation therefore has the attribute's Authorize run here. After a successful manual
        /// check IsSecure stays true, so later calls on this instance, for any entity or operation,
        /// skip their checks.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneio"))
            {
                var resultCustomAuthorization = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A result other than Allowed throws a DomainException with the result's message
                // before any query is built.
                if (resultCustomAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(resultCustomAuthorization.ErrorMessage);
                IsSecure = true;
            }
            // No filter is passed, so the entity's replacement hook alone shapes the query.
            var query = from entity0 in StkRomaneio.OnSearchingReplacement(DbContext, null, null, null)
                        select entity0;
            return query; ;
        }
        /// <summary>
        /// Executes the romaneio query with FirstOrDefault, which also runs the romaneio
        /// authorization, and returns the item list of that first romaneio as an in-memory
        /// queryable; null, not an empty query, when no romaneio exists. No ordering is applied, so
        /// the first romaneio is whichever the query yields first.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            IQueryable<StkRomaneioItem> query = null;
            var stkRomaneio = this.GetStkRomaneio().FirstOrDefault();
            if (stkRomaneio != null)
            {
                query = stkRomaneio.StkRomaneioItemList.AsQueryable();
            }
            return query;
        }
        /// <summary>
        /// Same pattern for the referenced list of the first romaneio, null when there is none.
        /// </summary>
        [StkRomaneioReferenciadoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciado()
        {
            IQueryable<StkRomaneioReferenciado> query = null;
            var stkRomaneio = this.GetStkRomaneio().FirstOrDefault();
            if (stkRomaneio != null)
            {
                query = stkRomaneio.StkRomaneioReferenciadoList.AsQueryable();
            }
            return query;
        }
        /// <summary>
        /// Same body as GetStkRomaneio except for the operation name tested in the authorization
        /// condition.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioNoAssociations"))
            {
                var resultCustomAuthorization = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultCustomAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(resultCustomAuthorization.ErrorMessage);
                IsSecure = true;
            }
            var query = from entity0 in StkRomaneio.OnSearchingReplacement(DbContext, null, null, null)
                        select entity0;
            return query; ;
        }
        /// <summary>
        /// Takes the first romaneio of the NoAssociations query and returns its items, or null when
        /// there is none.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            IQueryable<StkRomaneioItem> query = null;
            var stkRomaneio = this.GetStkRomaneioNoAssociations().FirstOrDefault();
            if (stkRomaneio != null)
            {
                query = stkRomaneio.StkRomaneioItemList.AsQueryable();
            }
            return query;
        }
        /// <summary>
        /// Takes the first romaneio of the NoAssociations query and returns its referenced list, or
        /// null when there is none.
        /// </summary>
        [StkRomaneioReferenciadoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoNoAssociations()
        {
            IQueryable<StkRomaneioReferenciado> query = null;
            var stkRomaneio = this.GetStkRomaneioNoAssociations().FirstOrDefault();
            if (stkRomaneio != null)
            {
                query = stkRomaneio.StkRomaneioReferenciadoList.AsQueryable();
            }
            return query;
        }
        /// <summary>
        /// Builds the 'Entity|Name' list that AdjustExcludedFilters applies to every romaneio
        /// search. The first block adds fixed entries in pairs, a property name followed by a
        /// literal token; the later blocks add property and column names for columns the context
        /// reports as filtering-disabled. It runs on every search, so the context lists are read on
        /// each call.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> excludeList = new List<string>();
                    excludeList.Add("StkRomaneio|CheckEmNossoPoder");
            excludeList.Add("StkRomaneio|0");
            excludeList.Add("StkRomaneio|CheckExibirFechados");
            excludeList.Add("StkRomaneio|0");
            excludeList.Add("StkRomaneio|CheckPoderTerceiro");
            excludeList.Add("StkRomaneio|0");
            excludeList.Add("StkRomaneio|CodigoDestinatario");
            excludeList.Add("StkRomaneio|''");
            excludeList.Add("StkRomaneio|CodigoEmissor");
            excludeList.Add("StkRomaneio|''");
            excludeList.Add("StkRomaneio|DataRetorno");
            excludeList.Add("StkRomaneio|null");
            excludeList.Add("StkRomaneio|DiasPoderTerceiro");
            excludeList.Add("StkRomaneio|0");
            excludeList.Add("StkRomaneio|IdDestinatario");
            excludeList.Add("StkRomaneio|0");
            excludeList.Add("StkRomaneio|IdEmissor");
            excludeList.Add("StkRomaneio|0");
            excludeList.Add("StkRomaneio|NomeDestinatario");
            excludeList.Add("StkRomaneio|''");
            excludeList.Add("StkRomaneio|NomeEmissor");
            excludeList.Add("StkRomaneio|''");
            excludeList.Add("StkRomaneio|PrazoRetorno");
            excludeList.Add("StkRomaneio|0");
            excludeList.Add("StkRomaneio|PrazoVencer");
            excludeList.Add("StkRomaneio|0");
            excludeList.Add("StkRomaneio|RomaneiroAVencer");
            excludeList.Add("StkRomaneio|0");
            excludeList.Add("StkRomaneio|SaldoProdutos");
            excludeList.Add("StkRomaneio|0");
            excludeList.Add("StkRomaneio|TipoNF");
            excludeList.Add("StkRomaneio|1");
            excludeList.Add("StkRomaneio|CheckRegistrosFiscais");
            excludeList.Add("StkRomaneio|0");


            // Example: if STK_ROMANEIO.DATA_ROMANEIO is reported, both 'StkRomaneio|DataRomaneio'
            // and 'StkRomaneio|STK_ROMANEIO.DATA_ROMANEIO' are added, so either spelling of the
            // field is covered.
            var metaColumns = GetEDM().GetFilteringDisabledList("STK_ROMANEIO");
            if (metaColumns.Length > 0)
            {
                if (metaColumns.Contains("STK_ROMANEIO.DATA_ROMANEIO"))
                {
                    excludeList.Add("StkRomaneio|DataRomaneio");
                    excludeList.Add("StkRomaneio|STK_ROMANEIO.DATA_ROMANEIO");
                }

                if (metaColumns.Contains("STK_ROMANEIO.ID_STK_ROMANEIO"))
                {
                    excludeList.Add("StkRomaneio|IdStkRomaneio");
                    excludeList.Add("StkRomaneio|STK_ROMANEIO.ID_STK_ROMANEIO");
                }

                if (metaColumns.Contains("STK_ROMANEIO.NUMERO_ROMANEIO"))
                {
                    excludeList.Add("StkRomaneio|NumeroRomaneio");
                    excludeList.Add("StkRomaneio|STK_ROMANEIO.NUMERO_ROMANEIO");
                }
            }
                    // Item entries follow the same pairing; the returned-quantity property and its
                    // column are listed on every call.
                    excludeList.Add("StkRomaneioItem|QtdeRomaneioItemRetornado");
            excludeList.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO");
            excludeList.Add("StkRomaneioItem|Saldo");
            excludeList.Add("StkRomaneioItem|0");


            // Checks the STK_ROMANEIO_ITEM columns for the item id and quantity, adding both the
            // property and the column spelling for each one reported.
            var itemMetaColumns = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if (itemMetaColumns.Length > 0)
            {
                if (itemMetaColumns.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"))
                {
                    excludeList.Add("StkRomaneioItem|IdStkRomaneioItem");
                    excludeList.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
                }

                if (itemMetaColumns.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM"))
                {
                    excludeList.Add("StkRomaneioItem|QtdeRomaneioItem");
                    excludeList.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
                }
            }
                    excludeList.Add("StkRomaneioReferenciado|Saldo");
            excludeList.Add("StkRomaneioReferenciado|0");


            // The referenced-romaneio entries are checked against the STK_ROMANEIO list again and
            // added under the StkRomaneioReferenciado prefix.
            var referenciadoMetaColumns = GetEDM().GetFilteringDisabledList("STK_ROMANEIO");
            if (referenciadoMetaColumns.Length > 0)
            {
                if (referenciadoMetaColumns.Contains("STK_ROMANEIO.ID_STK_ROMANEIO"))
                {
                    excludeList.Add("StkRomaneioReferenciado|IdStkRomaneio");
                    excludeList.Add("StkRomaneioReferenciado|STK_ROMANEIO.ID_STK_ROMANEIO");
                }

                if (referenciadoMetaColumns.Contains("STK_ROMANEIO.NUMERO_ROMANEIO"))
                {
                    excludeList.Add("StkRomaneioReferenciado|NumeroRomaneio");
                    excludeList.Add("StkRomaneioReferenciado|STK_ROMANEIO.NUMERO_ROMANEIO");
                }
            }

                return excludeList;
        }
        /// <summary>
        /// Adiciona dinamicamente a uma entidade identificada na definição de busca a ser utilizada na chamada do método 
        /// <see cref="GetStkRomaneioByEntitySearchId"/>
        /// </summary>
        /// <param name="entitySearchId">Chave única (Guid) que será identificadora da definição de busca (EntitySearch)</param>
        /// <param name="searchDefinition">Definição da busca (EntitySearch) que será adicionada em memória</param>
        [IgnoreAttribute()]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // Stores the serialized search in the web cache under the Guid text, passing 8 as the
            // helper's last argument; the ...ByEntitySearchId methods read it back until it is
            // removed.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove dinamicamente a uma entidade identificada na definição de busca a ser utilizada na chamada do método 
        /// <see cref="GetStkRomaneioByEntitySearchId"/>
        /// </summary>
        /// <param name="entitySearchId">Chave única (Guid) que será identificadora da definição de busca (EntitySearch) que será removida da memória</param>
        [IgnoreAttribute()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry under the same Guid text used by AddEntitySearchId.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [IgnoreAttribute()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchId(Guid entitySearchId)
        {
            // The cached entry is cast with 'as', so a missing entry or a non-string value becomes
            // null and is passed on as the serialized search.
            var serializedEntitySearchList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetStkRomaneioByEntitySearch(serializedEntitySearchList, "");
        }

        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchId(Guid entitySearchId)
        {
            // Reads the same cache entry format and goes through the item search, which returns
            // the first romaneio's items.
            var serializedEntitySearchList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetStkRomaneioItemByEntitySearch(serializedEntitySearchList, "");
        }

        [IgnoreAttribute()]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoByEntitySearchId(Guid entitySearchId)
        {
            // Reads the same cache entry format and goes through the referenced search, which
            // returns the first romaneio's referenced list.
            var serializedEntitySearchList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetStkRomaneioReferenciadoByEntitySearch(serializedEntitySearchList, "");
        }

        [IgnoreAttribute()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache read, then the NoAssociations romaneio search.
            var serializedEntitySearchList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearchList, "");
        }

        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache read, then the NoAssociations item search.
            var serializedEntitySearchList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearchList, "");
        }

        [IgnoreAttribute()]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache read, then the NoAssociations referenced search.
            var serializedEntitySearchList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetStkRomaneioReferenciadoByEntitySearchNoAssociations(serializedEntitySearchList, "");
        }

        [IgnoreAttribute()]
        public IQueryable<StkRomaneio> GetStkRomaneioByExample(StkRomaneio entity)
        {
            // Turns the example entity into a search list, serializes it and hands the text to the
            // string-based search, so example and client searches share one parsing path.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkRomaneioByEntitySearch(serializedEntitySearchList, "");
        }

        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExample(StkRomaneioItem entity)
        {
            // The item example is serialized and run through the item search, which reads from the
            // first matching romaneio.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkRomaneioItemByEntitySearch(serializedEntitySearchList, "");
        }

        [IgnoreAttribute()]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoByExample(StkRomaneioReferenciado entity)
        {
            // The referenced example is serialized and run through the referenced search, which
            // reads from the first matching romaneio.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkRomaneioReferenciadoByEntitySearch(serializedEntitySearchList, "");
        }

        [IgnoreAttribute()]
        public IQueryable<StkRomaneio> GetStkRomaneioByExampleNoAssociations(StkRomaneio entity)
        {
            // Same serialization path, ending in the NoAssociations romaneio search.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearchList, "");
        }

        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExampleNoAssociations(StkRomaneioItem entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearchList, "");
        }

        [IgnoreAttribute()]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoByExampleNoAssociations(StkRomaneioReferenciado entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkRomaneioReferenciadoByEntitySearchNoAssociations(serializedEntitySearchList, "");
        }

        [IgnoreAttribute()]
        public StkRomaneio GetStkRomaneioByKey(long idStkRomaneio)
        {
            // Builds the single condition Field IdStkRomaneio, Operator ==, Value id on
            // StkRomaneio, for example 1234, and takes the first match of the NoAssociations
            // search, or null when nothing matches.
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("StkRomaneio");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneio));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearchList, "").Select(r => r).FirstOrDefault();
        }

        [IgnoreAttribute()]
        public StkRomaneioItem GetStkRomaneioItemByKey(long idStkRomaneioItem)
        {
            // The condition is named for StkRomaneioItem but runs through the item search, which
            // reads the items of the first romaneio that search yields; the result is the first of
            // those items.
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("StkRomaneioItem");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioItem"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioItem));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearchList, "").Select(r => r).FirstOrDefault();
        }

        [IgnoreAttribute()]
        public StkRomaneioReferenciado GetStkRomaneioReferenciadoByKey(long idStkRomaneio)
        {
            // The condition uses IdStkRomaneio under StkRomaneioReferenciado and runs through the
            // referenced search; the result is the first element of the first romaneio's
            // referenced list.
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("StkRomaneioReferenciado");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneio));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkRomaneioReferenciadoByEntitySearchNoAssociations(serializedEntitySearchList, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Main filtered romaneio query; GetStkRomaneioByEntitySearchNoAssociations and
        /// GetPagedStkRomaneio repeat its body with their own operation names, so a change to the
        /// filter steps must be made in all three.
        /// </summary>
        [IgnoreAttribute()]
        [StkRomaneioQueryCustomAuthorizationAuto()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioByEntitySearch"))
            {
                var resultCustomAuthorization = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultCustomAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(resultCustomAuthorization.ErrorMessage);
                IsSecure = true;
            }
            // An empty serialized search gives an empty filter list; otherwise the text is
            // deserialized into a list of EntitySearch.
            var filter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            //Adequação em nomes de propriedades lookup (##) que não existem na entidade
            var propertiesName = EntitySearch.GetValidProperties(filter);
            var replacedProperties = new string[] { "LxFatorStkMovQtdeName", "LxPropriedadeStkName", "LxTipoNfRelacaoName", "TipoNFName", "LxStatusNfeName" };
            for (int i = 0; i < propertiesName.Length; i++)
            {
                if (replacedProperties.Contains(propertiesName[i]))
                    propertiesName[i] = (propertiesName[i] + "#").Left("Name#");
            }
            var param_StkRomaneio_CheckEmNossoPoder = propertiesName.Length != 0 && !propertiesName.Contains("CheckEmNossoPoder") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_CheckEmNossoPoder_Not = propertiesName.Length != 0 && !propertiesName.Contains("CheckEmNossoPoder") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_CheckExibirFechados = propertiesName.Length != 0 && !propertiesName.Contains("CheckExibirFechados") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_CheckExibirFechados_Not = propertiesName.Length != 0 && !propertiesName.Contains("CheckExibirFechados") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_CheckPoderTerceiro = propertiesName.Length != 0 && !propertiesName.Contains("CheckPoderTerceiro") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_CheckPoderTerceiro_Not = propertiesName.Length != 0 && !propertiesName.Contains("CheckPoderTerceiro") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_CodigoDestinatario = propertiesName.Length != 0 && !propertiesName.Contains("CodigoDestinatario") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_CodigoDestinatario_Not = propertiesName.Length != 0 && !propertiesName.Contains("CodigoDestinatario") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_CodigoEmissor = propertiesName.Length != 0 && !propertiesName.Contains("CodigoEmissor") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_CodigoEmissor_Not = propertiesName.Length != 0 && !propertiesName.Contains("CodigoEmissor") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_DataEmissao = propertiesName.Length != 0 && !propertiesName.Contains("DataEmissao") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_DataEmissao_Not = propertiesName.Length != 0 && !propertiesName.Contains("DataEmissao") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_DataRetorno = propertiesName.Length != 0 && !propertiesName.Contains("DataRetorno") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_DataRetorno_Not = propertiesName.Length != 0 && !propertiesName.Contains("DataRetorno") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_DataRomaneio = propertiesName.Length != 0 && !propertiesName.Contains("DataRomaneio") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_DataRomaneio_Not = propertiesName.Length != 0 && !propertiesName.Contains("DataRomaneio") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_DescOperacaoFinalidade = propertiesName.Length != 0 && !propertiesName.Contains("DescOperacaoFinalidade") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_DescOperacaoFinalidade_Not = propertiesName.Length != 0 && !propertiesName.Contains("DescOperacaoFinalidade") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_DiasPoderTerceiro = propertiesName.Length != 0 && !propertiesName.Contains("DiasPoderTerceiro") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_DiasPoderTerceiro_Not = propertiesName.Length != 0 && !propertiesName.Contains("DiasPoderTerceiro") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_IdDestinatario = propertiesName.Length != 0 && !propertiesName.Contains("IdDestinatario") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_IdDestinatario_Not = propertiesName.Length != 0 && !propertiesName.Contains("IdDestinatario") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_IdEmissor = propertiesName.Length != 0 && !propertiesName.Contains("IdEmissor") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_IdEmissor_Not = propertiesName.Length != 0 && !propertiesName.Contains("IdEmissor") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_IdOperacaoFinalidade = propertiesName.Length != 0 && !propertiesName.Contains("IdOperacaoFinalidade") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_IdOperacaoFinalidade_Not = propertiesName.Length != 0 && !propertiesName.Contains("IdOperacaoFinalidade") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_IdStkRomaneio = propertiesName.Length != 0 && !propertiesName.Contains("IdStkRomaneio") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_IdStkRomaneio_Not = propertiesName.Length != 0 && !propertiesName.Contains("IdStkRomaneio") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_LxFatorStkMovQtde = propertiesName.Length != 0 && !propertiesName.Contains("LxFatorStkMovQtde") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_LxFatorStkMovQtde_Not = propertiesName.Length != 0 && !propertiesName.Contains("LxFatorStkMovQtde") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_LxPropriedadeStk = propertiesName.Length != 0 && !propertiesName.Contains("LxPropriedadeStk") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_LxPropriedadeStk_Not = propertiesName.Length != 0 && !propertiesName.Contains("LxPropriedadeStk") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_LxTipoNfRelacao = propertiesName.Length != 0 && !propertiesName.Contains("LxTipoNfRelacao") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_LxTipoNfRelacao_Not = propertiesName.Length != 0 && !propertiesName.Contains("LxTipoNfRelacao") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_NfNumero = propertiesName.Length != 0 && !propertiesName.Contains("NfNumero") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_NfNumero_Not = propertiesName.Length != 0 && !propertiesName.Contains("NfNumero") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_NfSerie = propertiesName.Length != 0 && !propertiesName.Contains("NfSerie") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_NfSerie_Not = propertiesName.Length != 0 && !propertiesName.Contains("NfSerie") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_NomeDestinatario = propertiesName.Length != 0 && !propertiesName.Contains("NomeDestinatario") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_NomeDestinatario_Not = propertiesName.Length != 0 && !propertiesName.Contains("NomeDestinatario") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_NomeEmissor = propertiesName.Length != 0 && !propertiesName.Contains("NomeEmissor") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_NomeEmissor_Not = propertiesName.Length != 0 && !propertiesName.Contains("NomeEmissor") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_NumeroRomaneio = propertiesName.Length != 0 && !propertiesName.Contains("NumeroRomaneio") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_NumeroRomaneio_Not = propertiesName.Length != 0 && !propertiesName.Contains("NumeroRomaneio") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_PrazoRetorno = propertiesName.Length != 0 && !propertiesName.Contains("PrazoRetorno") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_PrazoRetorno_Not = propertiesName.Length != 0 && !propertiesName.Contains("PrazoRetorno") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_PrazoVencer = propertiesName.Length != 0 && !propertiesName.Contains("PrazoVencer") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_PrazoVencer_Not = propertiesName.Length != 0 && !propertiesName.Contains("PrazoVencer") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_RomaneiroAVencer = propertiesName.Length != 0 && !propertiesName.Contains("RomaneiroAVencer") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_RomaneiroAVencer_Not = propertiesName.Length != 0 && !propertiesName.Contains("RomaneiroAVencer") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_SaldoProdutos = propertiesName.Length != 0 && !propertiesName.Contains("SaldoProdutos") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_SaldoProdutos_Not = propertiesName.Length != 0 && !propertiesName.Contains("SaldoProdutos") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_TipoNF = propertiesName.Length != 0 && !propertiesName.Contains("TipoNF") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_TipoNF_Not = propertiesName.Length != 0 && !propertiesName.Contains("TipoNF") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_LxStatusNfe = propertiesName.Length != 0 && !propertiesName.Contains("LxStatusNfe") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_LxStatusNfe_Not = propertiesName.Length != 0 && !propertiesName.Contains("LxStatusNfe") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_CheckRegistrosFiscais = propertiesName.Length != 0 && !propertiesName.Contains("CheckRegistrosFiscais") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_CheckRegistrosFiscais_Not = propertiesName.Length != 0 && !propertiesName.Contains("CheckRegistrosFiscais") ? _falseMetaCondition : _trueMetaCondition;
            String expression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The exclusions reach the later steps only through the filter list handed to
            // AdjustExcludedFilters.
            EntitySearch.AdjustExcludedFilters(filter, GetExcludedFilters());
            // Field names are mapped against StkRomaneio; the returned list feeds the expression
            // builder, while the unmapped filter goes on to OnSearchingReplacement.
            List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(StkRomaneio));
            DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref expression, parameters);
            // The second filter is converted into the same parameters list, so its parameters join
            // those of the first. Example: expression A and converted text B give 'A And B'; with
            // no A the result is just 'B'.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                String jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // With neither filter, 'true' keeps every row.
            if (expression.IsNullOrEmpty())
                expression = "true";
            // StkRomaneio.OnSearchingReplacement builds the actual query from the context,
            // expression, parameters and filter list; the result stays deferred until enumerated.
            var query = from entity0 in StkRomaneio.OnSearchingReplacement(DbContext, expression, parameters, filter)
                        select entity0;
            return query; ;
        }
        /// <summary>
        /// Runs the filtered romaneio search with FirstOrDefault and returns that romaneio's item
        /// list, or null when the search matches nothing.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            IQueryable<StkRomaneioItem> query = null;
            var stkRomaneio = this.GetStkRomaneioByEntitySearch(serializedEntitySearch, jEntitySearch).FirstOrDefault();
            if (stkRomaneio != null)
            {
                query = stkRomaneio.StkRomaneioItemList.AsQueryable();
            }
            return query;
        }
        /// <summary>
        /// Runs the filtered romaneio search with FirstOrDefault and returns that romaneio's
        /// referenced list, or null when the search matches nothing.
        /// </summary>
        [StkRomaneioReferenciadoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            IQueryable<StkRomaneioReferenciado> query = null;
            var stkRomaneio = this.GetStkRomaneioByEntitySearch(serializedEntitySearch, jEntitySearch).FirstOrDefault();
            if (stkRomaneio != null)
            {
                query = stkRomaneio.StkRomaneioReferenciadoList.AsQueryable();
            }
            return query;
        }
        /// <summary>
        /// Copy of GetStkRomaneioByEntitySearch differing only in the operation name tested for
        /// authorization.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioByEntitySearchNoAssociations"))
            {
                var resultCustomAuthorization = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultCustomAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(resultCustomAuthorization.ErrorMessage);
                IsSecure = true;
            }
            // Empty text gives an empty filter list; otherwise the text is deserialized.
            var filter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            //Adequação em nomes de propriedades lookup (##) que não existem na entidade
            var propertiesName = EntitySearch.GetValidProperties(filter);
            var replacedProperties = new string[] { "LxFatorStkMovQtdeName", "LxPropriedadeStkName", "LxTipoNfRelacaoName", "TipoNFName", "LxStatusNfeName" };
            for (int i = 0; i < propertiesName.Length; i++)
            {
                if (replacedProperties.Contains(propertiesName[i]))
                    propertiesName[i] = (propertiesName[i] + "#").Left("Name#");
            }
            var param_StkRomaneio_CheckEmNossoPoder = propertiesName.Length != 0 && !propertiesName.Contains("CheckEmNossoPoder") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_CheckEmNossoPoder_Not = propertiesName.Length != 0 && !propertiesName.Contains("CheckEmNossoPoder") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_CheckExibirFechados = propertiesName.Length != 0 && !propertiesName.Contains("CheckExibirFechados") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_CheckExibirFechados_Not = propertiesName.Length != 0 && !propertiesName.Contains("CheckExibirFechados") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_CheckPoderTerceiro = propertiesName.Length != 0 && !propertiesName.Contains("CheckPoderTerceiro") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_CheckPoderTerceiro_Not = propertiesName.Length != 0 && !propertiesName.Contains("CheckPoderTerceiro") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_CodigoDestinatario = propertiesName.Length != 0 && !propertiesName.Contains("CodigoDestinatario") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_CodigoDestinatario_Not = propertiesName.Length != 0 && !propertiesName.Contains("CodigoDestinatario") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_CodigoEmissor = propertiesName.Length != 0 && !propertiesName.Contains("CodigoEmissor") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_CodigoEmissor_Not = propertiesName.Length != 0 && !propertiesName.Contains("CodigoEmissor") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_DataEmissao = propertiesName.Length != 0 && !propertiesName.Contains("DataEmissao") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_DataEmissao_Not = propertiesName.Length != 0 && !propertiesName.Contains("DataEmissao") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_DataRetorno = propertiesName.Length != 0 && !propertiesName.Contains("DataRetorno") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_DataRetorno_Not = propertiesName.Length != 0 && !propertiesName.Contains("DataRetorno") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_DataRomaneio = propertiesName.Length != 0 && !propertiesName.Contains("DataRomaneio") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_DataRomaneio_Not = propertiesName.Length != 0 && !propertiesName.Contains("DataRomaneio") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_DescOperacaoFinalidade = propertiesName.Length != 0 && !propertiesName.Contains("DescOperacaoFinalidade") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_DescOperacaoFinalidade_Not = propertiesName.Length != 0 && !propertiesName.Contains("DescOperacaoFinalidade") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_DiasPoderTerceiro = propertiesName.Length != 0 && !propertiesName.Contains("DiasPoderTerceiro") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_DiasPoderTerceiro_Not = propertiesName.Length != 0 && !propertiesName.Contains("DiasPoderTerceiro") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_IdDestinatario = propertiesName.Length != 0 && !propertiesName.Contains("IdDestinatario") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_IdDestinatario_Not = propertiesName.Length != 0 && !propertiesName.Contains("IdDestinatario") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_IdEmissor = propertiesName.Length != 0 && !propertiesName.Contains("IdEmissor") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_IdEmissor_Not = propertiesName.Length != 0 && !propertiesName.Contains("IdEmissor") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_IdOperacaoFinalidade = propertiesName.Length != 0 && !propertiesName.Contains("IdOperacaoFinalidade") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_IdOperacaoFinalidade_Not = propertiesName.Length != 0 && !propertiesName.Contains("IdOperacaoFinalidade") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_IdStkRomaneio = propertiesName.Length != 0 && !propertiesName.Contains("IdStkRomaneio") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_IdStkRomaneio_Not = propertiesName.Length != 0 && !propertiesName.Contains("IdStkRomaneio") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_LxFatorStkMovQtde = propertiesName.Length != 0 && !propertiesName.Contains("LxFatorStkMovQtde") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_LxFatorStkMovQtde_Not = propertiesName.Length != 0 && !propertiesName.Contains("LxFatorStkMovQtde") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_LxPropriedadeStk = propertiesName.Length != 0 && !propertiesName.Contains("LxPropriedadeStk") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_LxPropriedadeStk_Not = propertiesName.Length != 0 && !propertiesName.Contains("LxPropriedadeStk") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_LxTipoNfRelacao = propertiesName.Length != 0 && !propertiesName.Contains("LxTipoNfRelacao") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_LxTipoNfRelacao_Not = propertiesName.Length != 0 && !propertiesName.Contains("LxTipoNfRelacao") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_NfNumero = propertiesName.Length != 0 && !propertiesName.Contains("NfNumero") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_NfNumero_Not = propertiesName.Length != 0 && !propertiesName.Contains("NfNumero") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_NfSerie = propertiesName.Length != 0 && !propertiesName.Contains("NfSerie") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_NfSerie_Not = propertiesName.Length != 0 && !propertiesName.Contains("NfSerie") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_NomeDestinatario = propertiesName.Length != 0 && !propertiesName.Contains("NomeDestinatario") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_NomeDestinatario_Not = propertiesName.Length != 0 && !propertiesName.Contains("NomeDestinatario") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_NomeEmissor = propertiesName.Length != 0 && !propertiesName.Contains("NomeEmissor") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_NomeEmissor_Not = propertiesName.Length != 0 && !propertiesName.Contains("NomeEmissor") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_NumeroRomaneio = propertiesName.Length != 0 && !propertiesName.Contains("NumeroRomaneio") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_NumeroRomaneio_Not = propertiesName.Length != 0 && !propertiesName.Contains("NumeroRomaneio") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_PrazoRetorno = propertiesName.Length != 0 && !propertiesName.Contains("PrazoRetorno") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_PrazoRetorno_Not = propertiesName.Length != 0 && !propertiesName.Contains("PrazoRetorno") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_PrazoVencer = propertiesName.Length != 0 && !propertiesName.Contains("PrazoVencer") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_PrazoVencer_Not = propertiesName.Length != 0 && !propertiesName.Contains("PrazoVencer") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_RomaneiroAVencer = propertiesName.Length != 0 && !propertiesName.Contains("RomaneiroAVencer") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_RomaneiroAVencer_Not = propertiesName.Length != 0 && !propertiesName.Contains("RomaneiroAVencer") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_SaldoProdutos = propertiesName.Length != 0 && !propertiesName.Contains("SaldoProdutos") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_SaldoProdutos_Not = propertiesName.Length != 0 && !propertiesName.Contains("SaldoProdutos") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_TipoNF = propertiesName.Length != 0 && !propertiesName.Contains("TipoNF") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_TipoNF_Not = propertiesName.Length != 0 && !propertiesName.Contains("TipoNF") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_LxStatusNfe = propertiesName.Length != 0 && !propertiesName.Contains("LxStatusNfe") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_LxStatusNfe_Not = propertiesName.Length != 0 && !propertiesName.Contains("LxStatusNfe") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_CheckRegistrosFiscais = propertiesName.Length != 0 && !propertiesName.Contains("CheckRegistrosFiscais") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_CheckRegistrosFiscais_Not = propertiesName.Length != 0 && !propertiesName.Contains("CheckRegistrosFiscais") ? _falseMetaCondition : _trueMetaCondition;
            String expression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Exclusions act through the filter list passed in, before field names are mapped
            // against StkRomaneio.
            EntitySearch.AdjustExcludedFilters(filter, GetExcludedFilters());
            List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(StkRomaneio));
            DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref expression, parameters);
            // A second filter is appended with ' And ' and shares the parameters list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                String jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            if (expression.IsNullOrEmpty())
                expression = "true";
            // The entity's replacement hook builds the deferred query from the same four inputs as
            // the main search.
            var query = from entity0 in StkRomaneio.OnSearchingReplacement(DbContext, expression, parameters, filter)
                        select entity0;
            return query; ;
        }
        /// <summary>
        /// First romaneio of the NoAssociations search, then its items; null when nothing matches.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            IQueryable<StkRomaneioItem> query = null;
            var stkRomaneio = this.GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).FirstOrDefault();
            if (stkRomaneio != null)
            {
                query = stkRomaneio.StkRomaneioItemList.AsQueryable();
            }
            return query;
        }
        /// <summary>
        /// First romaneio of the NoAssociations search, then its referenced list; null when nothing
        /// matches.
        /// </summary>
        [StkRomaneioReferenciadoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            IQueryable<StkRomaneioReferenciado> query = null;
            var stkRomaneio = this.GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).FirstOrDefault();
            if (stkRomaneio != null)
            {
                query = stkRomaneio.StkRomaneioReferenciadoList.AsQueryable();
            }
            return query;
        }
        [IgnoreAttribute()]
        private void SetStkRomaneioBusinessFilter(ref IQueryable<StkRomaneio> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneio"))
                {
                    foreach (var entitySearchField in entitySearch.Expressions.Where(e =>
                        e.Name == Beltaro.Tools.EntitySearchExpressionName.Field.ToString() &&
                        (
                            (e.Value.ToString() == "CheckRegistrosFiscais" || e.Value.ToString() == "0")
                            
                         )
                    ))
                    {
                        var idxField = entitySearch.Expressions.IndexOf(entitySearchField);
                        if (idxField + 2 < entitySearch.Expressions.Count)
                        {
                            if ((entitySearch.Expressions[idxField + 1].Name == "Operator") &&
                                 (entitySearch.Expressions[idxField + 2].Name == "Value"))
                            {
                                var filterOperator = entitySearch.Expressions[idxField + 1].Value.ToString();
                                var filterValue = entitySearch.Expressions[idxField + 2].Value;
                                if (filterValue.IsNullOrEmpty())
                                    continue;
                                switch (filterOperator)
                                {
                                    case "==": { var tmpCheckRegistrosFiscais = (Boolean)filterValue; query = query.Where(r => r.CheckRegistrosFiscais == tmpCheckRegistrosFiscais); break; }
                                    case "!=": { var tmpCheckRegistrosFiscais = (Boolean)filterValue; query = query.Where(r => r.CheckRegistrosFiscais != tmpCheckRegistrosFiscais); break; }
                                                                    }
                            }
                        }
                    }

                }
            }
        }
        [IgnoreAttribute()]
        private void SetStkRomaneioItemBusinessFilter(ref IQueryable<StkRomaneioItem> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioItem"))
                {
                    foreach (var entitySearchField in entitySearch.Expressions.Where(e =>
                        e.Name == Beltaro.Tools.EntitySearchExpressionName.Field.ToString() &&
                        (
                            (e.Value.ToString() == "QtdeRomaneioItemRetornado" || e.Value.ToString() == "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO")
                            
                         )
                    ))
                    {
                        var idxField = entitySearch.Expressions.IndexOf(entitySearchField);
                        if (idxField + 2 < entitySearch.Expressions.Count)
                        {
                            if ((entitySearch.Expressions[idxField + 1].Name == "Operator") &&
                                 (entitySearch.Expressions[idxField + 2].Name == "Value"))
                            {
                                var filterOperator = entitySearch.Expressions[idxField + 1].Value.ToString();
                                var filterValue = entitySearch.Expressions[idxField + 2].Value;
                                if (filterValue.IsNullOrEmpty())
                                    continue;
                                switch (filterOperator)
                                {
                                    case "==": { var tmpQtdeRomaneioItemRetornado = (Decimal?)filterValue; query = query.Where(r => r.QtdeRomaneioItemRetornado == tmpQtdeRomaneioItemRetornado); break; }
                                    case "!=": { var tmpQtdeRomaneioItemRetornado = (Decimal?)filterValue; query = query.Where(r => r.QtdeRomaneioItemRetornado != tmpQtdeRomaneioItemRetornado); break; }
                                    case "<": { var tmpQtdeRomaneioItemRetornado = (Decimal?)filterValue; query = query.Where(r => r.QtdeRomaneioItemRetornado < tmpQtdeRomaneioItemRetornado); break; }
                                    case "<=": { var tmpQtdeRomaneioItemRetornado = (Decimal?)filterValue; query = query.Where(r => r.QtdeRomaneioItemRetornado <= tmpQtdeRomaneioItemRetornado); break; }
                                    case ">": { var tmpQtdeRomaneioItemRetornado = (Decimal?)filterValue; query = query.Where(r => r.QtdeRomaneioItemRetornado > tmpQtdeRomaneioItemRetornado); break; }
                                    case ">=": { var tmpQtdeRomaneioItemRetornado = (Decimal?)filterValue; query = query.Where(r => r.QtdeRomaneioItemRetornado >= tmpQtdeRomaneioItemRetornado); break; }
                                                                    }
                            }
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Same filter pipeline as GetStkRomaneioByEntitySearch, authorized under the operation
        /// name GetPagedStkRomaneio.
        /// </summary>
        [IgnoreAttribute()]
        [StkRomaneioQueryCustomAuthorizationAuto()]
        public IQueryable<StkRomaneio> GetPagedStkRomaneio(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedStkRomaneio"))
            {
                var resultCustomAuthorization = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultCustomAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(resultCustomAuthorization.ErrorMessage);
                IsSecure = true;
            }
            // Empty text gives an empty filter list; otherwise the text is deserialized.
            var filter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            //Adequação em nomes de propriedades lookup (##) que não existem na entidade
            var propertiesName = EntitySearch.GetValidProperties(filter);
            var replacedProperties = new string[] { "LxFatorStkMovQtdeName", "LxPropriedadeStkName", "LxTipoNfRelacaoName", "TipoNFName", "LxStatusNfeName" };
            for (int i = 0; i < propertiesName.Length; i++)
            {
                if (replacedProperties.Contains(propertiesName[i]))
                    propertiesName[i] = (propertiesName[i] + "#").Left("Name#");
            }
            var param_StkRomaneio_CheckEmNossoPoder = propertiesName.Length != 0 && !propertiesName.Contains("CheckEmNossoPoder") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_CheckEmNossoPoder_Not = propertiesName.Length != 0 && !propertiesName.Contains("CheckEmNossoPoder") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_CheckExibirFechados = propertiesName.Length != 0 && !propertiesName.Contains("CheckExibirFechados") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_CheckExibirFechados_Not = propertiesName.Length != 0 && !propertiesName.Contains("CheckExibirFechados") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_CheckPoderTerceiro = propertiesName.Length != 0 && !propertiesName.Contains("CheckPoderTerceiro") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_CheckPoderTerceiro_Not = propertiesName.Length != 0 && !propertiesName.Contains("CheckPoderTerceiro") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_CodigoDestinatario = propertiesName.Length != 0 && !propertiesName.Contains("CodigoDestinatario") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_CodigoDestinatario_Not = propertiesName.Length != 0 && !propertiesName.Contains("CodigoDestinatario") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_CodigoEmissor = propertiesName.Length != 0 && !propertiesName.Contains("CodigoEmissor") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_CodigoEmissor_Not = propertiesName.Length != 0 && !propertiesName.Contains("CodigoEmissor") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_DataEmissao = propertiesName.Length != 0 && !propertiesName.Contains("DataEmissao") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_DataEmissao_Not = propertiesName.Length != 0 && !propertiesName.Contains("DataEmissao") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_DataRetorno = propertiesName.Length != 0 && !propertiesName.Contains("DataRetorno") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_DataRetorno_Not = propertiesName.Length != 0 && !propertiesName.Contains("DataRetorno") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_DataRomaneio = propertiesName.Length != 0 && !propertiesName.Contains("DataRomaneio") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_DataRomaneio_Not = propertiesName.Length != 0 && !propertiesName.Contains("DataRomaneio") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_DescOperacaoFinalidade = propertiesName.Length != 0 && !propertiesName.Contains("DescOperacaoFinalidade") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_DescOperacaoFinalidade_Not = propertiesName.Length != 0 && !propertiesName.Contains("DescOperacaoFinalidade") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_DiasPoderTerceiro = propertiesName.Length != 0 && !propertiesName.Contains("DiasPoderTerceiro") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_DiasPoderTerceiro_Not = propertiesName.Length != 0 && !propertiesName.Contains("DiasPoderTerceiro") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_IdDestinatario = propertiesName.Length != 0 && !propertiesName.Contains("IdDestinatario") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_IdDestinatario_Not = propertiesName.Length != 0 && !propertiesName.Contains("IdDestinatario") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_IdEmissor = propertiesName.Length != 0 && !propertiesName.Contains("IdEmissor") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_IdEmissor_Not = propertiesName.Length != 0 && !propertiesName.Contains("IdEmissor") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_IdOperacaoFinalidade = propertiesName.Length != 0 && !propertiesName.Contains("IdOperacaoFinalidade") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_IdOperacaoFinalidade_Not = propertiesName.Length != 0 && !propertiesName.Contains("IdOperacaoFinalidade") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_IdStkRomaneio = propertiesName.Length != 0 && !propertiesName.Contains("IdStkRomaneio") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_IdStkRomaneio_Not = propertiesName.Length != 0 && !propertiesName.Contains("IdStkRomaneio") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_LxFatorStkMovQtde = propertiesName.Length != 0 && !propertiesName.Contains("LxFatorStkMovQtde") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_LxFatorStkMovQtde_Not = propertiesName.Length != 0 && !propertiesName.Contains("LxFatorStkMovQtde") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_LxPropriedadeStk = propertiesName.Length != 0 && !propertiesName.Contains("LxPropriedadeStk") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_LxPropriedadeStk_Not = propertiesName.Length != 0 && !propertiesName.Contains("LxPropriedadeStk") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_LxTipoNfRelacao = propertiesName.Length != 0 && !propertiesName.Contains("LxTipoNfRelacao") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_LxTipoNfRelacao_Not = propertiesName.Length != 0 && !propertiesName.Contains("LxTipoNfRelacao") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_NfNumero = propertiesName.Length != 0 && !propertiesName.Contains("NfNumero") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_NfNumero_Not = propertiesName.Length != 0 && !propertiesName.Contains("NfNumero") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_NfSerie = propertiesName.Length != 0 && !propertiesName.Contains("NfSerie") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_NfSerie_Not = propertiesName.Length != 0 && !propertiesName.Contains("NfSerie") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_NomeDestinatario = propertiesName.Length != 0 && !propertiesName.Contains("NomeDestinatario") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_NomeDestinatario_Not = propertiesName.Length != 0 && !propertiesName.Contains("NomeDestinatario") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_NomeEmissor = propertiesName.Length != 0 && !propertiesName.Contains("NomeEmissor") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_NomeEmissor_Not = propertiesName.Length != 0 && !propertiesName.Contains("NomeEmissor") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_NumeroRomaneio = propertiesName.Length != 0 && !propertiesName.Contains("NumeroRomaneio") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_NumeroRomaneio_Not = propertiesName.Length != 0 && !propertiesName.Contains("NumeroRomaneio") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_PrazoRetorno = propertiesName.Length != 0 && !propertiesName.Contains("PrazoRetorno") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_PrazoRetorno_Not = propertiesName.Length != 0 && !propertiesName.Contains("PrazoRetorno") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_PrazoVencer = propertiesName.Length != 0 && !propertiesName.Contains("PrazoVencer") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_PrazoVencer_Not = propertiesName.Length != 0 && !propertiesName.Contains("PrazoVencer") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_RomaneiroAVencer = propertiesName.Length != 0 && !propertiesName.Contains("RomaneiroAVencer") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_RomaneiroAVencer_Not = propertiesName.Length != 0 && !propertiesName.Contains("RomaneiroAVencer") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_SaldoProdutos = propertiesName.Length != 0 && !propertiesName.Contains("SaldoProdutos") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_SaldoProdutos_Not = propertiesName.Length != 0 && !propertiesName.Contains("SaldoProdutos") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_TipoNF = propertiesName.Length != 0 && !propertiesName.Contains("TipoNF") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_TipoNF_Not = propertiesName.Length != 0 && !propertiesName.Contains("TipoNF") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_LxStatusNfe = propertiesName.Length != 0 && !propertiesName.Contains("LxStatusNfe") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_LxStatusNfe_Not = propertiesName.Length != 0 && !propertiesName.Contains("LxStatusNfe") ? _falseMetaCondition : _trueMetaCondition;
            var param_StkRomaneio_CheckRegistrosFiscais = propertiesName.Length != 0 && !propertiesName.Contains("CheckRegistrosFiscais") ? _trueMetaCondition : _falseMetaCondition;
            var param_StkRomaneio_CheckRegistrosFiscais_Not = propertiesName.Length != 0 && !propertiesName.Contains("CheckRegistrosFiscais") ? _falseMetaCondition : _trueMetaCondition;
            String expression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Exclusions act through the filter list passed in, before field names are mapped
            // against StkRomaneio.
            EntitySearch.AdjustExcludedFilters(filter, GetExcludedFilters());
            List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(StkRomaneio));
            DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref expression, parameters);
            // A second filter is appended with ' And ' and shares the parameters list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                String jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            if (expression.IsNullOrEmpty())
                expression = "true";
            // The entity's replacement hook builds the deferred query from the expression,
            // parameters and filter list.
            var query = from entity0 in StkRomaneio.OnSearchingReplacement(DbContext, expression, parameters, filter)
                        select entity0;
            return query; ;
        }
        /// <summary>
        /// Calls GetPagedStkRomaneio with the same arguments and returns the first romaneio's
        /// items, or null when there is none.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItem> GetPagedStkRomaneioItem(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            IQueryable<StkRomaneioItem> query = null;
            var stkRomaneio = this.GetPagedStkRomaneio(serializedEntitySearch, skip, take, jEntitySearch).FirstOrDefault();
            if (stkRomaneio != null)
            {
                query = stkRomaneio.StkRomaneioItemList.AsQueryable();
            }
            return query;
        }
        /// <summary>
        /// Calls GetPagedStkRomaneio with the same arguments and returns the first romaneio's
        /// referenced list, or null when there is none.
        /// </summary>
        [StkRomaneioReferenciadoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioReferenciado> GetPagedStkRomaneioReferenciado(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            IQueryable<StkRomaneioReferenciado> query = null;
            var stkRomaneio = this.GetPagedStkRomaneio(serializedEntitySearch, skip, take, jEntitySearch).FirstOrDefault();
            if (stkRomaneio != null)
            {
                query = stkRomaneio.StkRomaneioReferenciadoList.AsQueryable();
            }
            return query;
        }

        #region Create
        /// <summary>
        /// Called by the base Submit pipeline for each romaneio entry marked Update; the change is
        /// applied to the context with no original entity, and the save itself happens later in
        /// PersistChangeSet.
        /// </summary>
        [StkRomaneioUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateStkRomaneio(StkRomaneio entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateStkRomaneio"))
            {
                var resultCustomAuthorization = new StkRomaneioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultCustomAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(resultCustomAuthorization.ErrorMessage);
                IsSecure = true;
            }
            // Only registers the update in the context; nothing is written until SaveChanges runs.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }
        /// <summary>
        /// Called by the base Submit pipeline for each romaneio entry marked Insert, after the same
        /// authorization rule as the queries.
        /// </summary>
        [StkRomaneioInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertStkRomaneio(StkRomaneio entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertStkRomaneio"))
            {
                var resultCustomAuthorization = new StkRomaneioInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultCustomAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(resultCustomAuthorization.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }
        /// <summary>
        /// Called by the base Submit pipeline for each romaneio entry marked Delete, after the same
        /// authorization rule as the queries.
        /// </summary>
        [StkRomaneioDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteStkRomaneio(StkRomaneio entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteStkRomaneio"))
            {
                var resultCustomAuthorization = new StkRomaneioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultCustomAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(resultCustomAuthorization.ErrorMessage);
                IsSecure = true;
            }

            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Child entries reach this method through the pipeline only when they carry association
        /// data, since AdjustHierarchyForSaving drops the others from the change set.
        /// </summary>
        [StkRomaneioItemUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateStkRomaneioItem(StkRomaneioItem entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateStkRomaneioItem"))
            {
                var resultCustomAuthorization = new StkRomaneioItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultCustomAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(resultCustomAuthorization.ErrorMessage);
                IsSecure = true;
            }

            // Skips the change when the parent romaneio is itself being deleted in this change
            // set. Cases: no parent or no change set applies it; a parent marked Update or Insert
            // applies it; a parent marked Delete skips it. The parent is passed on as entityPar.
            if (!(!entity.StkRomaneio.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entityPar: entity.StkRomaneio);

            }

        }
        /// <summary>
        /// Child insert, applied with the parent as entityPar under the same parent-delete rule.
        /// </summary>
        [StkRomaneioItemInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertStkRomaneioItem(StkRomaneioItem entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertStkRomaneioItem"))
            {
                var resultCustomAuthorization = new StkRomaneioItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultCustomAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(resultCustomAuthorization.ErrorMessage);
                IsSecure = true;
            }

            // A new item is not added when its parent romaneio is marked Delete in the current
            // change set.
            if (!(!entity.StkRomaneio.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entityPar: entity.StkRomaneio);

            }

        }
        /// <summary>
        /// Child delete, applied with the parent as entityPar under the same parent-delete rule.
        /// </summary>
        [StkRomaneioItemDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteStkRomaneioItem(StkRomaneioItem entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteStkRomaneioItem"))
            {
                var resultCustomAuthorization = new StkRomaneioItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultCustomAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(resultCustomAuthorization.ErrorMessage);
                IsSecure = true;
            }

            // When the parent romaneio is itself marked Delete, this item delete is skipped.
            if (!(!entity.StkRomaneio.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entityPar: entity.StkRomaneio);

            }

        }

        /// <summary>
        /// Referenced-romaneio update, reached only for entries with association data, with the
        /// same parent-delete rule as the item methods.
        /// </summary>
        [StkRomaneioReferenciadoUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateStkRomaneioReferenciado(StkRomaneioReferenciado entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateStkRomaneioReferenciado"))
            {
                var resultCustomAuthorization = new StkRomaneioReferenciadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultCustomAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(resultCustomAuthorization.ErrorMessage);
                IsSecure = true;
            }

            // Skipped when the parent romaneio is marked Delete; applied when there is no parent,
            // no change set, or any other parent operation.
            if (!(!entity.StkRomaneio.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entityPar: entity.StkRomaneio);

            }

        }
        /// <summary>
        /// Referenced-romaneio insert with the parent passed as entityPar.
        /// </summary>
        [StkRomaneioReferenciadoInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertStkRomaneioReferenciado(StkRomaneioReferenciado entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertStkRomaneioReferenciado"))
            {
                var resultCustomAuthorization = new StkRomaneioReferenciadoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultCustomAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(resultCustomAuthorization.ErrorMessage);
                IsSecure = true;
            }

            // A new referenced entry is not added when its parent romaneio is marked Delete in the
            // current change set.
            if (!(!entity.StkRomaneio.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entityPar: entity.StkRomaneio);

            }

        }
        /// <summary>
        /// Referenced-romaneio delete with the parent passed as entityPar.
        /// </summary>
        [StkRomaneioReferenciadoDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteStkRomaneioReferenciado(StkRomaneioReferenciado entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteStkRomaneioReferenciado"))
            {
                var resultCustomAuthorization = new StkRomaneioReferenciadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultCustomAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(resultCustomAuthorization.ErrorMessage);
                IsSecure = true;
            }

            // When the parent romaneio is itself marked Delete, this delete is skipped.
            if (!(!entity.StkRomaneio.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entityPar: entity.StkRomaneio);

            }

        }
        #endregion
    }
}

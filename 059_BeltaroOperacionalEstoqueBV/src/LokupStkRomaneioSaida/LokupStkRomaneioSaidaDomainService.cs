/*
 * Serves StkRomaneio records through a RIA domain service that owns one lazily created
 * BeltaroOperacional context, saves change sets inside a transaction, and narrows queries from
 * Field/Operator/Value search lists. Writes come in through SubmitData, SaveEntities or the
 * framework and reach the overridden Submit. There base.Submit runs the Insert, Update or Delete
 * method and then PersistChangeSet, which opens the transaction and saves, and Submit afterwards
 * completes or discards that transaction. When SaveEntities asks for key mapping, Submit records
 * each entity's key before and after the save so callers can pair temporary keys with stored ones.
 * Reads turn an example entity, a cached search id or a key into the same serialized search text,
 * and SetStkRomaneioBusinessFilter adds Where clauses for the property pairs that
 * GetExcludedFilters lists.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida
{
    // Implementa o contexto do DomainService, que engloba informações sobre o usuario autenticado, assim como
    // o contexto do banco de dados.
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewLokupStkRomaneioSaidaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LokupStkRomaneioSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Set once Initialize(DomainServiceContext) has run its body. Later calls to that overload
        /// return without touching the base context, the authorization context or the proxy setting
        /// again, even when they pass a different context.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Used only when the DbContext getter creates the context itself. The constructors that
        /// take no connection string store string.Empty here, and a context handed in through a
        /// constructor never reads it.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service in the
        /// process. It is filled on the first successful access through the SecurityHelper
        /// property.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;
        /// <summary>
        /// Either handed in by a constructor, for example when two services share one context, or
        /// created on the first DbContext read. Dispose disposes it in both cases, so whoever
        /// disposes this service also ends the context.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// Read by Submit to decide whether keys are captured before and after the save.
        /// SaveEntities sets it around its own Submit call and clears it afterwards; SubmitData and
        /// framework submits leave it as it is.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit with one DataKeyMapping per tracked entity. SaveEntities returns this
        /// same list instance, and its next call clears it, so a caller that keeps the old result
        /// sees it emptied.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();
        /// <summary>
        /// Holds the change set most recently passed through Submit, after AdjustHierarchyForSaving
        /// has run. GetChangeSet returns it, and it stays set after Submit ends, so it reflects the
        /// last save even outside a submit.
        /// </summary>
        private System.ServiceModel.DomainServices.Server.ChangeSet currentChangeSet = null;

        /// <summary>
        /// Flag que informa que o procedimento de inserção, atualização ou exclusão atual já passou
        /// por um procedimento de autorização de dados.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the BeltaroOperacional constructor when the getter creates a context, and to
        /// each SecurityHelper lookup in CurrentIdBeltaro, CurrentIdGpEcon and CurrentIdFiliais.
        /// Set it before the first DbContext read if the context needs it.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Lazily resolves the ISecurityHelper implementation registered under the name
        /// SecurityHelper in Beltaro.Business.Tools through ImplementationHelper. It may return
        /// null, and every caller in this class checks for that first.
        /// </summary>
        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // Resolution is attempted only while the static field is null. After a failed
                // attempt the field stays null, so the next access tries again instead of
                // remembering the failure.
                if (_securityHelper == null)
                {
                    try
                    {
                        // Any exception from the lookup is swallowed here, leaving the field null.
                        // The Current* helpers then fall back to 0 or an empty array instead of
                        // failing the request.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Reading this does not create the context. Unless DbContext has already been read by this
        /// instance, and that read created the context, it reports its initial false.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Every database access in this class goes through this getter. The first read creates the
        /// context when no constructor supplied one, and later reads return that same instance for
        /// the life of the service.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                // caso o construtor sem instancia do dbcontext seja usado, cria uma nova instância da dbcontext.
                if (_dbContext == null)
                {
                    // Built from connectionString and Headers. The 180-second command timeout on
                    // the underlying ObjectContext is set only for contexts created here; a
                    // context passed to a constructor keeps whatever timeout its creator gave it.
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // This is computed only when this getter creates the context. When the context
                    // came through a constructor, HasGpeconControl stays false. It is true when
                    // IdGpecon is positive and either IsUserMultiGpecon is false or IdGpecon
                    // differs from IdBeltaro. For example, IdGpecon 4 and IdBeltaro 4 with
                    // IsUserMultiGpecon true give false, and the same ids with IsUserMultiGpecon
                    // false give true. IdGpecon 0 gives false in every case.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly that defines BeltaroOperacional, which
        /// includes the version, culture and public key token parts, not just the simple name.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this creates the context through the DbContext getter if none exists yet, so it
        /// also runs the HasGpeconControl computation in that case.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Constructor Obrigatório para o processo de inicialização do objeto quando se utilizado nos processos de inversão de controle
        /// </summary>
        public LokupStkRomaneioSaidaDomainService() :
            this(string.Empty, null, null)
        {
        }

        /// <summary>
        /// Builds a service that creates its own context from this connection string on first use,
        /// with null headers.
        /// </summary>
        public LokupStkRomaneioSaidaDomainService(string connectionString) :
            this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Keeps the headers but stores string.Empty as the connection string for a context created
        /// later by the getter.
        /// </summary>
        public LokupStkRomaneioSaidaDomainService(Dictionary<string, string> headers) :
            this(string.Empty, null, headers)
        {
        }

        /// <summary>
        /// Shares an existing context. The connection string stays empty and matters only if
        /// dataContext is null, in which case the getter builds a new context from it.
        /// </summary>
        public LokupStkRomaneioSaidaDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) :
            this(string.Empty, dataContext, headers)
        {
        }

        /// <summary>
        /// Every other constructor chains here. Nothing touches the database at construction; the
        /// context, when not supplied, is created on the first DbContext read.
        /// </summary>
        public LokupStkRomaneioSaidaDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;

            // prepara o construtor com o dbcontext, normalmente usado no processo de um join entre dois domainservices, onde este 
            // dbcontext é compartilhado de um para outro.
            this._dbContext = dataContext;
        }

        #region Declarations

        /// <summary>
        /// Salva os objetos de negócio indicados substituindo seus pontos de dados temporarios por dados reais.
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns>Lista de chaves de entidades com valores temporarios/real </returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Delegates with key mapping turned on, so the returned list pairs temporary and
            // stored keys for the saved entities.
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Salva os objetos de negócio indicados substituindo seus pontos de dados temporarios por dados reais.
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <param name="ctrlKeyMapping">Indica se os dados temporarios serão controlados</param>
        /// <returns>Lista de chaves de entidades com valores temporarios/real </returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted. A null list throws on Count before any work is done.
            if (changeSetEntries.Count == 0)
                return null;

            // Prepares the service through the parameterless Initialize overload before any
            // entries are submitted, so the framework has a ready service when it executes them.
            this.Initialize();

            // Clearing the shared list also empties any list returned by an earlier SaveEntities
            // call, since the same instance is handed out each time.
            this._keyMappings.Clear();

            // The flag is true only for the duration of this Submit call, so the key capture
            // inside Submit applies to this save alone and not to later SubmitData calls.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            // With ctrlKeyMapping false the list comes back empty, because Submit adds mappings
            // only while the flag is set.
            return _keyMappings;
        }

        /// <summary>
        /// Obtem a Quantidade De Registros.
        /// </summary>
        /// <typeparam name="T">Tipo do registro.</typeparam>
        /// <param name="query">Registros a contar.</param>
        /// <returns>Quantidade de registros</returns>
        protected override int Count<T>(IQueryable<T> query)
        {
            // Runs Count on the query's provider, so for an Entity Framework query the count is
            // computed by the database rather than by loading the rows.
            return query.Count();
        }

        /// <summary>
        /// Método reescrito para usar o construtor do usuário no lugar do construtor automático
        /// </summary>
        /// <param name="context"></param>
        public override void Initialize(DomainServiceContext context)
        {
            // Guarded so repeated calls, including the ones SubmitData makes, keep the first
            // context and authorization setup instead of rebuilding them.
            if (!_isInitialized)
            {
                base.Initialize(context);

                // Update, Insert and Delete treat a null AuthorizationContext as a reason to
                // authorize by hand, so this assignment decides whether framework calls reach
                // their manual check.
                this.AuthorizationContext = this.CreateAuthorizationContext();

                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                // The proxy setting on the line above also creates the context if none exists, so
                // Entity Framework returns plain entity types rather than proxies. The flag is set
                // last, so a throw above leaves it false and a later call tries again.
                _isInitialized = true;
            }
        }

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Returns null until Submit has run on this instance, then the last adjusted change
            // set.
            return this.currentChangeSet;
        }

        [Ignore()]
        protected bool InvokeSaveChanges()
        {
			try
            {
                // When no context was ever created nothing can be tracked, so the method returns
                // true without saving anything.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure becomes a DomainException whose text GetCompleteMessage builds
                // with the given prefix. The original exception object is not attached as the
                // inner exception.
                throw new System.ServiceModel.DomainServices.Server.DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Disposes the object context.
        /// </summary>
        /// <param name="disposing">A <see cref="T:System.Boolean"/> value.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the managed path disposes the context. It is disposed whether this instance
            // created it or received it from a constructor.
            if (disposing)
            {
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [Ignore()]
        public BeltaroOperacional GetEDM()
        {
            // Exposes the same context as DbContext, creating it on first call, so work done
            // through the returned object is saved by this service's SaveChanges.
            return DbContext;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity,
                                    Entity originalEntity,
                                    ChangeOperation operation)
        {
            // Applies the change to this service's context by calling the entity's ApplyChanges
            // with the given original and operation. Nothing reaches the database until
            // SaveCustomChanges or a submit saves the context.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the helper could not be resolved, and also when it reports no id for
            // this connection and these Headers.
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            // Same fallback rule as CurrentIdBeltaro: a missing helper or a null result gives 0.
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            // Returns an empty array, never null, when the helper is missing or returns null.
            return SecurityHelper.IsNull() ? new int[0] : SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[0];
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps the single change as entry 0 and translates ChangeOperation to DomainOperation
            // by its name, so Insert maps to DomainOperation.Insert; a name absent from
            // DomainOperation makes Enum.Parse throw ArgumentException. HasMemberChanges is forced
            // true on the entry.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation),operation.ToString())){HasMemberChanges = true}
            };

            // A null context uses the parameterless Initialize overload. A supplied context takes
            // effect only if this instance has not been initialized yet, because the overload
            // below is guarded.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            // Goes through the overridden Submit, so its hooks, the transaction opened in
            // PersistChangeSet and the key refresh all apply to this single change.
            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization, so nothing is set up or saved. A null
            // list throws on Count.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            // Entry ids follow list order, 0 for the first change and 1 for the second, so each
            // entry in the change set gets a distinct id.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Uses the same name-based operation translation as the single-entity overload,
                // with HasMemberChanges forced true on every entry.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
			// Saves whatever has been applied to the context, for example through
			// AddCustomChanges. It runs outside Submit, so no transaction scope from
			// PersistChangeSet wraps it, and its true result is discarded.
			this.InvokeSaveChanges();
        }

        #region Métodos parciais para validação do ChangeSet
        // Execute validation on the pending changes. This is also a
        // good place to check security.
        private bool OnValidatingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            // Returns true, so Submit always continues past its validation check as written.
            return true;
        }

        /// <summary>
        /// Called by Submit after key capture and before base.Submit, with the adjusted change set.
        /// </summary>
        private void OnSavingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called last in Submit, after OnSavedChanges, outside the transaction scope and only when
        /// Submit did not throw.
        /// </summary>
        private void SaveMedia(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Called after the transaction scope has been disposed and only when Submit did not throw.
        /// It runs even when the change set reports errors.
        /// </summary>
        private void OnSavedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope is opened and before
        /// SaveChanges, so work done here would join that transaction.
        /// </summary>
        private void OnTransactingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called inside the try after keys are refreshed and mappings recorded, only when the
        /// change set has no errors, and before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Returns its argument unchanged. Submit stores whatever it returns as the change set for
        /// the rest of the save and for GetChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
        #endregion

        /// <summary>
        /// Wraps base.Submit with hooks, optional key capture and completion of the transaction
        /// that PersistChangeSet opens. The returned value is base.Submit's result.
        /// </summary>
        public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            var returnValue = false;

            try
            {
                // The adjusted change set replaces the parameter here, and it is the object that
                // GetChangeSet later returns.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false result returns before base.Submit and before any transaction exists, so
                // nothing is saved; the finally block then finds no scope.
                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity object to its key text as it was before saving.
                Dictionary<object, string> tempMappingKeys = new Dictionary<object, string>();

                //Verifica se o mapeamento de chaves do cliente esta abilitado
                if (_controlKeyMapping)
                {
                    // Entities with no key properties fall back to the EntityUniqueKey property.
                    // Key parts are joined with :::, so keys IdA 7 and IdB 3 give the text 7:::3.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keyNames = entry.Entity.GetType().GetKeyProperties();
                        if (keyNames.Count == 0)
                            keyNames.Add("EntityUniqueKey");

                        // A null key part joins as an empty string. A single null key therefore
                        // gives an empty text, and that entity is left out of the mapping
                        // entirely.
                        string keyValue = String.Join(":::", keyNames.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Adding the same entity twice makes the dictionary throw
                        // ArgumentException, which the catch below turns into a DomainException
                        // before anything is saved.
                        if (keyValue.IsNullOrEmpty() == false)
                            tempMappingKeys.Add(entry.Entity, keyValue);
                    }
                }

                // Runs after the keys are captured, so any key change made in OnSavingChanges is
                // not in the temporary values.
                this.OnSavingChanges(changeSet);

                // Inside this call the framework runs the Insert, Update or Delete methods and
                // then PersistChangeSet, so the transaction field is set by the time it returns
                // whenever persistence was reached.
                returnValue = base.Submit(changeSet);

                // With errors, keys are not refreshed, no mappings are added and the scope is not
                // completed, so the finally block that disposes it rolls the work back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Only inserted entities derived from Beltaro.Data.Entity are refreshed.
                        // The refresh comes before the key is read again below, so an insert's
                        // mapping pairs the key held before the save with the one held after
                        // RefreshKeys.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        //Verifica se o mapeamento de chaves do cliente esta abilitado
                        if (_controlKeyMapping && tempMappingKeys.ContainsKey(entry.Entity) == true)
                        {
                            // Reads the key again with the same rules as the capture above: key
                            // properties, or EntityUniqueKey, joined with :::.
                            Type entType = entry.Entity.GetType();
                            List<string> keyNames = entType.GetKeyProperties();

                            if (keyNames.Count == 0)
                                keyNames.Add("EntityUniqueKey");

                            string keyValue = String.Join(":::", keyNames.Select(p => entry.Entity.GetPropertyValue(p)));

                            // Example: an insert whose key was -1 before saving and 42 after gives
                            // TempValue -1 and RealValue 42. An update with key 42 gives 42 for
                            // both, and a delete gives TempValue 42 with RealValue null.
                            if (keyValue.IsNullOrEmpty() == false)
                            {
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue ,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? tempMappingKeys[entry.Entity] : keyValue
                                });
                            }
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Completing the scope marks its transaction to commit when it is disposed in
                    // finally. SQLite saves run with no scope, so this step is skipped for them.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including the DomainException from InvokeSaveChanges, is rethrown
                // as a new DomainException carrying the original message and the original's inner
                // exception.
                throw new System.ServiceModel.DomainServices.Server.DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on every exit, including the early return. Disposing a scope that was not
                // completed rolls it back, and clearing the field means the next Submit starts
                // without one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // OnSavedChanges and SaveMedia run only when nothing was thrown, after the transaction
            // has already been committed or rolled back.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            return returnValue;
        }

        /// <summary>
        /// Opened by PersistChangeSet and completed and disposed by Submit. It exists only between
        /// those two points within one Submit call.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;

        //Configura a persitência para fazer inserir/update/delete originais do Entityframework.	
        protected override bool PersistChangeSet()
        {
            // SQLite contexts save without a scope. Other providers get a Required scope at
            // ReadCommitted isolation, which joins an ambient transaction if one exists. GetEDM
            // creates the context here if needed.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? 
                null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required,
                                                    new System.Transactions.TransactionOptions
                                                    {
                                                        IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                                                    });

            // Runs after the scope opens, so any database work done in the hook joins the same
            // transaction as the save.
            this.OnTransactingChanges(this.ChangeSet);

            // Returns true when the save succeeds. A failed save throws a DomainException instead
            // of returning false.
            var returnValue = InvokeSaveChanges();

            return returnValue;
        }

        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the context, creating it if it does not exist yet.
            return GetEDM().GetBmEntityProperties(entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the metadata list with SerializationManager. An entity name other than
            // StkRomaneio's full name yields the serialized empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> queryMetadata = new List<BeltaroEntityReferenceInfo>();
            // Only the full name of StkRomaneio in this namespace produces an entry. Any other
            // name, including the short class name, leaves the list empty.
            if (entityName.InList("Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio"))
            {
                // ClearMethodName, QueryMethodName and CountingMethodName name service methods as
                // text. ClearStkRomaneio below is one of them, so renaming a method means changing
                // these strings too. forceAll is passed to GetFunctionalPoints.
                queryMetadata.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkRomaneio",
                    NameSpace = "Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "Romaneio",
                    ClearMethodName = "ClearStkRomaneio",
                    QueryMethodName = "GetPagedStkRomaneio",
                    CountingMethodName = "GetStkRomaneioCounting",
                    EdmEntityName = typeof(StkRomaneio).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(StkRomaneio).GetFunctionalPoints(false, forceAll)
                });
            }
            return queryMetadata;
        }

        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array: a client-side key name at index 0 and the text of the
            // matching embedded resource at index 1, chosen by erp.
            if (erp == true)
            {
                return new string[]{"OperacionalEstoque_ClientErpDataDomainsFactory",
	Beltaro.Tools.AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional" +
	  @".Estoque.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[]{"OperacionalEstoque_MobileDataDomains",
	Beltaro.Tools.AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional" +
	  @".Estoque.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
            }
        }

        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            // Same two-element shape as GetClientDomains, for the service resources. The names
            // must match the embedded resource names exactly, including the lowercase l in the
            // non-erp pair.
            if (erp == true)
            {
                return new string[]{"OperacionalEstoque_LokupStkRomaneioSaidaClientErpService",
	Beltaro.Tools.AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional" +
	  @".Estoque.BV.ClientResources.LokupStkRomaneioSaidaClientErpService.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[]{"OperacionalEstoque_lokupStkRomaneioSaidaService",
	Beltaro.Tools.AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional" +
	  @".Estoque.BV.ClientResources.lokupStkRomaneioSaidaService.res", Assembly.GetExecutingAssembly())};
            }
        }

        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, whatever entityName is.
            if (erp == true)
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
            // Same as GetClientFactory: an empty array for both values of erp.
            if (erp == true)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

        #endregion //End Declarations

        #region ClearMethods
        [Ignore()]
        public IEnumerable<StkRomaneio> ClearStkRomaneio()
        {
            // Returns a one-element list holding a StkRomaneio built with the false constructor
            // argument, giving callers one fresh instance.
            List<StkRomaneio> query = new List<StkRomaneio>();
            query.Add(new StkRomaneio(false));
            return query;
        }
        #endregion

        #region QueryMethods
        #region QueryMethod

        private List<String> GetExcludedFilters()
        {
            List<String> excludeList = new List<String>();
        // Entries come in pairs, each prefixed with StkRomaneio|: a property name, then the path
        // or literal paired with it. The same pairs are the two Field texts each loop in
        // SetStkRomaneioBusinessFilter accepts, so a property added there needs its pair here.
        excludeList.Add("StkRomaneio|BuscarClienteLoja");
// Paths like this one are kept verbatim, spacing included, because the filter loops compare the
// Field text by exact string equality.
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ <> null ? true : false");
excludeList.Add("StkRomaneio|CodSkuAdd");
// Some properties pair with a literal rather than a path, here two single quotes. The escaped \'
// in C# still produces a plain quote, so the entry reads StkRomaneio|''.
excludeList.Add("StkRomaneio|\'\'");
excludeList.Add("StkRomaneio|Destinatario_Bairro");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.BAIRRO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO");
excludeList.Add("StkRomaneio|Destinatario_Cep");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP");
excludeList.Add("StkRomaneio|Destinatario_CNPJ");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CNPJ_CPF :  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF");
excludeList.Add("StkRomaneio|Destinatario_Complemento");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.COMPLEMENTO :  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO");
excludeList.Add("StkRomaneio|Destinatario_DddFixo");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DDD:  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO");
excludeList.Add("StkRomaneio|Destinatario_Email");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ENDERECO_ELETRONICO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL");
excludeList.Add("StkRomaneio|Destinatario_FoneFixo");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO is null ?STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.TELEFONE : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO");
excludeList.Add("StkRomaneio|Destinatario_IdCep");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.ID_CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP");
excludeList.Add("StkRomaneio|Destinatario_IdIndicadorFiscalPfj");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ");
excludeList.Add("StkRomaneio|Destinatario_IdMunicipio");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO");
excludeList.Add("StkRomaneio|Destinatario_IdPais");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS");
excludeList.Add("StkRomaneio|Destinatario_IdRegimeTributario");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO");
excludeList.Add("StkRomaneio|Destinatario_IdUf");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF");
excludeList.Add("StkRomaneio|Destinatario_InscrEstadual");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL");
excludeList.Add("StkRomaneio|Destinatario_InscrMunicipal");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL");
excludeList.Add("StkRomaneio|Destinatario_Logradouro");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LOGRADOURO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO");
excludeList.Add("StkRomaneio|Destinatario_Municipio");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.DESC_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO");
excludeList.Add("StkRomaneio|Destinatario_Numero");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NUMERO: STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO");
excludeList.Add("StkRomaneio|Destinatario_UF");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF");
// DigitacaoQtde and DigitacaoQtdeCB both pair with the literal 0, so that entry appears more than
// once in the list.
excludeList.Add("StkRomaneio|DigitacaoQtde");
excludeList.Add("StkRomaneio|0");
excludeList.Add("StkRomaneio|DigitacaoQtdeCB");
excludeList.Add("StkRomaneio|0");
excludeList.Add("StkRomaneio|DigitacaoSKU");
excludeList.Add("StkRomaneio|\'\'");
excludeList.Add("StkRomaneio|DigitacaoSKUCB");
excludeList.Add("StkRomaneio|\'\'");
excludeList.Add("StkRomaneio|IdPfj");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ");
excludeList.Add("StkRomaneio|IdStkRomaneioEntrada");
excludeList.Add("StkRomaneio|0");
excludeList.Add("StkRomaneio|IndicaNotaEspelho");
excludeList.Add("StkRomaneio|false");
excludeList.Add("StkRomaneio|IndicaRelacionaNotasAutomaticamente");
excludeList.Add("StkRomaneio|false");
excludeList.Add("StkRomaneio|MensagemErro");
excludeList.Add("StkRomaneio|\'\'");
excludeList.Add("StkRomaneio|NfNumeroNotaRelacionar");
// NfNumeroNotaRelacionar pairs with the text null, a four-letter string, not a null reference.
excludeList.Add("StkRomaneio|null");
excludeList.Add("StkRomaneio|NfSerieNotaRelacionar");
excludeList.Add("StkRomaneio|\'\'");
excludeList.Add("StkRomaneio|Pais");
excludeList.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS");
// Asks the model which STK_ROMANEIO columns have filtering disabled. Each recognised column adds
// its property name and column path as another pair.
string[] filteringDisabled = GetEDM().GetFilteringDisabledList("STK_ROMANEIO");
// An empty array adds nothing, leaving only the fixed pairs above.
if (filteringDisabled.Length > 0)
{
// Seven columns are checked, each by exact array membership with its table prefix. Names the model
// reports that are not among these seven are ignored.
if (filteringDisabled.Contains("STK_ROMANEIO.DATA_ROMANEIO"))
{
excludeList.Add("StkRomaneio|DataRomaneio");
excludeList.Add("StkRomaneio|STK_ROMANEIO.DATA_ROMANEIO");
}
if (filteringDisabled.Contains("STK_ROMANEIO.DATA_STK_MOV"))
{
excludeList.Add("StkRomaneio|DataStkMov");
excludeList.Add("StkRomaneio|STK_ROMANEIO.DATA_STK_MOV");
}
if (filteringDisabled.Contains("STK_ROMANEIO.ID_STK_ROMANEIO"))
{
excludeList.Add("StkRomaneio|IdStkRomaneio");
excludeList.Add("StkRomaneio|STK_ROMANEIO.ID_STK_ROMANEIO");
}
if (filteringDisabled.Contains("STK_ROMANEIO.LX_STATUS_DOCUMENTO"))
{
excludeList.Add("StkRomaneio|LxStatusDocumento");
excludeList.Add("StkRomaneio|STK_ROMANEIO.LX_STATUS_DOCUMENTO");
}
if (filteringDisabled.Contains("STK_ROMANEIO.LX_STATUS_ROMANEIO"))
{
excludeList.Add("StkRomaneio|LxStatusRomaneio");
excludeList.Add("StkRomaneio|STK_ROMANEIO.LX_STATUS_ROMANEIO");
}
if (filteringDisabled.Contains("STK_ROMANEIO.LX_TABELA_VALORIZACAO_PADRAO"))
{
excludeList.Add("StkRomaneio|LxTabelaValorizacaoPadrao");
excludeList.Add("StkRomaneio|STK_ROMANEIO.LX_TABELA_VALORIZACAO_PADRAO");
}
if (filteringDisabled.Contains("STK_ROMANEIO.NUMERO_ROMANEIO"))
{
excludeList.Add("StkRomaneio|NumeroRomaneio");
excludeList.Add("StkRomaneio|STK_ROMANEIO.NUMERO_ROMANEIO");
}
}
            // A new list is built on each call, so callers may change it freely.
            return excludeList;
        }
        #endregion QueryMethod
        #region Get Query By Entity Search Id

        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // Stores the search definition in the web cache under the Guid's default string form,
            // the key the two ById readers below look up.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cache entry that AddEntitySearchId stored for this id.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null when the cache returns no string for the id, and that null
            // is passed on to the search.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetStkRomaneioByEntitySearch(searchDefinition, "");
        }

        /// <summary>
        /// Recupera dados de acordo com o resultado de uma pesquisa simples gravada em um EntitySearchId, este método não traz associações no resultado da pesquisa
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa simples</param>
        /// <returns>Resultado da pesquisa simples</returns>
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as above, but the result comes from the search that brings no
            // associations.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetStkRomaneioByEntitySearchNoAssociations(searchDefinition, "");
        }

        #endregion Get Query By Entity Search Id

        #region GetQueryByExample

        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByExample(StkRomaneio entity)
        {
            // Turns the values set on the example entity into a search list, serialized to the
            // same text form the cached searches use.
            List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);

            var searchDefinitionJson = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);

            return GetStkRomaneioByEntitySearch(searchDefinitionJson, "");
        }

        /// <summary>
        /// Recupera dados de acordo com os valores preenchidos no objeto cliente na instancia desta classe, este método não traz associações no resultado da pesquisa
        /// </summary>
        /// <param name="entity">Instancia d esta classe preenchida com os valores que se deseja filtrar os dados</param>
        /// <returns>Resultado da pesquisa simples</returns>
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByExampleNoAssociations(StkRomaneio entity)
        {
            // Same conversion as GetStkRomaneioByExample; only the search method called differs.
            List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);

            var searchDefinitionJson = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);

            return GetStkRomaneioByEntitySearchNoAssociations(searchDefinitionJson, "");
        }

        #endregion GetQueryByExample

        #region GetQueryByKey
        /// <summary>
        /// /// Recupera dados de acordo com uma determinada chave, apenas este método não traz associações no resultado da pesquisa
        /// </summary>
        [Ignore()]
        public StkRomaneio GetStkRomaneioByKey(long idStkRomaneio)
        {
            // Builds one StkRomaneio search whose expressions are the ordered triple Field
            // IdStkRomaneio, Operator ==, Value id, the same layout SetStkRomaneioBusinessFilter
            // reads.
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch search = new EntitySearch("StkRomaneio");
        search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
        search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneio));
            entitySearch.Add(search);
            // Serialized to text so it goes through the same entry point as cached and example
            // searches.
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // FirstOrDefault executes the query and returns null when no romaneio has that id. The
            // Select is an identity projection.
            return GetStkRomaneioByEntitySearchNoAssociations(searchDefinition, "").Select(r => r).FirstOrDefault();
        }
        #endregion GetQueryByKey
        #region GetQuery Business Filter

        /// <summary>
        /// Narrows the query with one Where per recognised Field/Operator/Value triple, so the
        /// clauses combine with AND, and replaces the caller's variable through ref. Each loop
        /// below owns one property, values are unboxed to that property's exact type, and operators
        /// outside its case list add nothing.
        /// </summary>
        [Ignore()]
        private void SetStkRomaneioBusinessFilter(ref IQueryable<StkRomaneio> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                // Scratch variables shared by every loop below; each loop assigns them before use.
                int fieldIndex;
                string operad;
                object searchParam;

                // Searches for other entity names are skipped here.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneio"))
                {
                    // Matches a Field whose text is BuscarClienteLoja or the expression paired
                    // with it in GetExcludedFilters. The comparison is exact and case-sensitive.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "BuscarClienteLoja" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ <> null ? true : false")))
				    {
					    // IndexOf gives the first position of this expression in the list. The
					    // Operator and Value are expected at the next two positions.
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    // Guards the reads below. With a Field at index 4 of a six-item list, 4 +
					    // 2 = 6 is not below 6, so the triple is skipped.
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    // Both neighbours must carry the expected names, so a Field followed
						    // by anything else is ignored rather than misread.
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                // When IsNullOrEmpty reports the value empty, continue moves on to
                                // the next matching Field, so an empty filter value adds no
                                // clause.
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
								// Only == and != apply to this nullable bool. A Value that is not
								// a boxed bool, such as the text true, makes the cast throw
								// InvalidCastException.
								switch(operad)
								{ 
									case "==" :							  
                                        bool? tmpBuscarClienteLoja1 = (bool?)searchParam;
										// The value is copied into a local first so the lambda
										// captures a fixed value, not the shared searchParam that
										// later loops reassign before the query runs.
										query = query.Where(r => r.BuscarClienteLoja == tmpBuscarClienteLoja1);
										break;
									case "!=" :
                                        bool? tmpBuscarClienteLoja2 = (bool?)searchParam;
										query = query.Where(r => r.BuscarClienteLoja != tmpBuscarClienteLoja2);
										break;
							    }
						    }
					    }
				    }
                    // CodSkuAdd is a string property whose paired Field text is two single quotes,
                    // so Like is accepted and rewritten below.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSkuAdd" || e.Value.ToString() == "''")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    // Like is rewritten from where % appears: %ab% becomes Contains
							    // ab, %ab becomes EndsWith ab, and ab% or plain ab becomes
							    // StartsWith ab.
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    // Replace strips every %, inner ones too, so only the
									    // first and last characters decide which operator is used.
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								// Supports ==, != and the three operators Like produces.
								// Comparisons such as < or > on this string match no case and add
								// nothing.
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpCodSkuAdd1 = (string)searchParam;
										query = query.Where(r => r.CodSkuAdd == tmpCodSkuAdd1);
										break;
									case "!=" :
                                        string tmpCodSkuAdd2 = (string)searchParam;
										query = query.Where(r => r.CodSkuAdd != tmpCodSkuAdd2);
										break;
									case "Contains" :
                                        string tmpCodSkuAdd7 = (string)searchParam;
										query = query.Where(r => r.CodSkuAdd.Contains (tmpCodSkuAdd7));
										break;
									case "StartsWith" :
                                        string tmpCodSkuAdd8 = (string)searchParam;
										query = query.Where(r => r.CodSkuAdd.StartsWith(tmpCodSkuAdd8));
										break;
									case "EndsWith" :
                                        string tmpCodSkuAdd9 = (string)searchParam;
										query = query.Where(r => r.CodSkuAdd.EndsWith(tmpCodSkuAdd9));
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_Bairro uses the string handling shown for CodSkuAdd. Its
                    // alternate Field text is the TBC_PFJ-then-CRM_PFJ path from
                    // GetExcludedFilters. Example: Like %Centro% filters with Contains Centro.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_Bairro" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.BAIRRO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    // The same Like rewrite as above. A value with % only at the end
							    // and one without % both end up as StartsWith.
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpDestinatario_Bairro1 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Bairro == tmpDestinatario_Bairro1);
										break;
									case "!=" :
                                        string tmpDestinatario_Bairro2 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Bairro != tmpDestinatario_Bairro2);
										break;
									case "Contains" :
                                        string tmpDestinatario_Bairro7 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Bairro.Contains (tmpDestinatario_Bairro7));
										break;
									case "StartsWith" :
                                        string tmpDestinatario_Bairro8 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Bairro.StartsWith(tmpDestinatario_Bairro8));
										break;
									case "EndsWith" :
                                        string tmpDestinatario_Bairro9 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Bairro.EndsWith(tmpDestinatario_Bairro9));
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_Cep is a string, so a Like value of 01% becomes StartsWith 01,
                    // and == compares the whole text exactly.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_Cep" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpDestinatario_Cep1 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Cep == tmpDestinatario_Cep1);
										break;
									case "!=" :
                                        string tmpDestinatario_Cep2 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Cep != tmpDestinatario_Cep2);
										break;
									case "Contains" :
                                        string tmpDestinatario_Cep7 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Cep.Contains (tmpDestinatario_Cep7));
										break;
									case "StartsWith" :
                                        string tmpDestinatario_Cep8 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Cep.StartsWith(tmpDestinatario_Cep8));
										break;
									case "EndsWith" :
                                        string tmpDestinatario_Cep9 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Cep.EndsWith(tmpDestinatario_Cep9));
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_CNPJ is a string. Its alternate Field text has two spaces after
                    // the colon, and that must be matched exactly. Example: Like %0001 becomes
                    // EndsWith 0001.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_CNPJ" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CNPJ_CPF :  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpDestinatario_CNPJ1 = (string)searchParam;
										query = query.Where(r => r.Destinatario_CNPJ == tmpDestinatario_CNPJ1);
										break;
									case "!=" :
                                        string tmpDestinatario_CNPJ2 = (string)searchParam;
										query = query.Where(r => r.Destinatario_CNPJ != tmpDestinatario_CNPJ2);
										break;
									case "Contains" :
                                        string tmpDestinatario_CNPJ7 = (string)searchParam;
										query = query.Where(r => r.Destinatario_CNPJ.Contains (tmpDestinatario_CNPJ7));
										break;
									case "StartsWith" :
                                        string tmpDestinatario_CNPJ8 = (string)searchParam;
										query = query.Where(r => r.Destinatario_CNPJ.StartsWith(tmpDestinatario_CNPJ8));
										break;
									case "EndsWith" :
                                        string tmpDestinatario_CNPJ9 = (string)searchParam;
										query = query.Where(r => r.Destinatario_CNPJ.EndsWith(tmpDestinatario_CNPJ9));
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_Complemento follows the string pattern. A Value of %% strips to
                    // an empty string and becomes Contains of empty text.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_Complemento" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.COMPLEMENTO :  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpDestinatario_Complemento1 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Complemento == tmpDestinatario_Complemento1);
										break;
									case "!=" :
                                        string tmpDestinatario_Complemento2 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Complemento != tmpDestinatario_Complemento2);
										break;
									case "Contains" :
                                        string tmpDestinatario_Complemento7 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Complemento.Contains (tmpDestinatario_Complemento7));
										break;
									case "StartsWith" :
                                        string tmpDestinatario_Complemento8 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Complemento.StartsWith(tmpDestinatario_Complemento8));
										break;
									case "EndsWith" :
                                        string tmpDestinatario_Complemento9 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Complemento.EndsWith(tmpDestinatario_Complemento9));
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_DddFixo is a string whose alternate text has a single space
                    // before is null and none before the colon, unlike most neighbours; the Field
                    // must match it character for character.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_DddFixo" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DDD:  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpDestinatario_DddFixo1 = (string)searchParam;
										query = query.Where(r => r.Destinatario_DddFixo == tmpDestinatario_DddFixo1);
										break;
									case "!=" :
                                        string tmpDestinatario_DddFixo2 = (string)searchParam;
										query = query.Where(r => r.Destinatario_DddFixo != tmpDestinatario_DddFixo2);
										break;
									case "Contains" :
                                        string tmpDestinatario_DddFixo7 = (string)searchParam;
										query = query.Where(r => r.Destinatario_DddFixo.Contains (tmpDestinatario_DddFixo7));
										break;
									case "StartsWith" :
                                        string tmpDestinatario_DddFixo8 = (string)searchParam;
										query = query.Where(r => r.Destinatario_DddFixo.StartsWith(tmpDestinatario_DddFixo8));
										break;
									case "EndsWith" :
                                        string tmpDestinatario_DddFixo9 = (string)searchParam;
										query = query.Where(r => r.Destinatario_DddFixo.EndsWith(tmpDestinatario_DddFixo9));
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_Email is a string. Its alternate path falls back to
                    // CRM_PFJ.ENDERECO_ELETRONICO rather than an EMAIL column.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_Email" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ENDERECO_ELETRONICO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpDestinatario_Email1 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Email == tmpDestinatario_Email1);
										break;
									case "!=" :
                                        string tmpDestinatario_Email2 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Email != tmpDestinatario_Email2);
										break;
									case "Contains" :
                                        string tmpDestinatario_Email7 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Email.Contains (tmpDestinatario_Email7));
										break;
									case "StartsWith" :
                                        string tmpDestinatario_Email8 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Email.StartsWith(tmpDestinatario_Email8));
										break;
									case "EndsWith" :
                                        string tmpDestinatario_Email9 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Email.EndsWith(tmpDestinatario_Email9));
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_FoneFixo is a string whose alternate text has no space between
                    // ? and STK_ROMANEIO; that text must match exactly.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_FoneFixo" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO is null ?STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.TELEFONE : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpDestinatario_FoneFixo1 = (string)searchParam;
										query = query.Where(r => r.Destinatario_FoneFixo == tmpDestinatario_FoneFixo1);
										break;
									case "!=" :
                                        string tmpDestinatario_FoneFixo2 = (string)searchParam;
										query = query.Where(r => r.Destinatario_FoneFixo != tmpDestinatario_FoneFixo2);
										break;
									case "Contains" :
                                        string tmpDestinatario_FoneFixo7 = (string)searchParam;
										query = query.Where(r => r.Destinatario_FoneFixo.Contains (tmpDestinatario_FoneFixo7));
										break;
									case "StartsWith" :
                                        string tmpDestinatario_FoneFixo8 = (string)searchParam;
										query = query.Where(r => r.Destinatario_FoneFixo.StartsWith(tmpDestinatario_FoneFixo8));
										break;
									case "EndsWith" :
                                        string tmpDestinatario_FoneFixo9 = (string)searchParam;
										query = query.Where(r => r.Destinatario_FoneFixo.EndsWith(tmpDestinatario_FoneFixo9));
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_IdCep is the first numeric property. The Value must be a boxed
                    // int for the int? cast. It supports == != < <= > >=, and Like is not
                    // rewritten here, so it adds nothing. Example: > with 500 keeps IdCep above
                    // 500.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_IdCep" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.ID_CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
								// A boxed long or a string holding digits fails the int? unboxing
								// cast with InvalidCastException, which leaves this method
								// unhandled.
								switch(operad)
								{ 
									case "==" :							  
                                        int? tmpDestinatario_IdCep1 = (int?)searchParam;
										query = query.Where(r => r.Destinatario_IdCep == tmpDestinatario_IdCep1);
										break;
									case "!=" :
                                        int? tmpDestinatario_IdCep2 = (int?)searchParam;
										query = query.Where(r => r.Destinatario_IdCep != tmpDestinatario_IdCep2);
										break;
									case "<" :
                                        int? tmpDestinatario_IdCep3 = (int?)searchParam;
										query = query.Where(r => r.Destinatario_IdCep < tmpDestinatario_IdCep3);
										break;
									case "<=" :
                                        int? tmpDestinatario_IdCep4 = (int?)searchParam;
										query = query.Where(r => r.Destinatario_IdCep <= tmpDestinatario_IdCep4);
										break;
									case ">" :
                                        int? tmpDestinatario_IdCep5 = (int?)searchParam;
										query = query.Where(r => r.Destinatario_IdCep > tmpDestinatario_IdCep5);
										break;
									case ">=" :
                                        int? tmpDestinatario_IdCep6 = (int?)searchParam;
										query = query.Where(r => r.Destinatario_IdCep >= tmpDestinatario_IdCep6);
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_IdIndicadorFiscalPfj is cast to short?, so a Value boxed as
                    // int, such as 1, fails the cast. It takes the six comparison operators.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_IdIndicadorFiscalPfj" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        short? tmpDestinatario_IdIndicadorFiscalPfj1 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdIndicadorFiscalPfj == tmpDestinatario_IdIndicadorFiscalPfj1);
										break;
									case "!=" :
                                        short? tmpDestinatario_IdIndicadorFiscalPfj2 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdIndicadorFiscalPfj != tmpDestinatario_IdIndicadorFiscalPfj2);
										break;
									case "<" :
                                        short? tmpDestinatario_IdIndicadorFiscalPfj3 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdIndicadorFiscalPfj < tmpDestinatario_IdIndicadorFiscalPfj3);
										break;
									case "<=" :
                                        short? tmpDestinatario_IdIndicadorFiscalPfj4 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdIndicadorFiscalPfj <= tmpDestinatario_IdIndicadorFiscalPfj4);
										break;
									case ">" :
                                        short? tmpDestinatario_IdIndicadorFiscalPfj5 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdIndicadorFiscalPfj > tmpDestinatario_IdIndicadorFiscalPfj5);
										break;
									case ">=" :
                                        short? tmpDestinatario_IdIndicadorFiscalPfj6 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdIndicadorFiscalPfj >= tmpDestinatario_IdIndicadorFiscalPfj6);
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_IdMunicipio is cast to int? and takes the six comparison
                    // operators. Its alternate path reaches CRM_PFJ through GEO_CEP.GEO_MUNICIPIO.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_IdMunicipio" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        int? tmpDestinatario_IdMunicipio1 = (int?)searchParam;
										query = query.Where(r => r.Destinatario_IdMunicipio == tmpDestinatario_IdMunicipio1);
										break;
									case "!=" :
                                        int? tmpDestinatario_IdMunicipio2 = (int?)searchParam;
										query = query.Where(r => r.Destinatario_IdMunicipio != tmpDestinatario_IdMunicipio2);
										break;
									case "<" :
                                        int? tmpDestinatario_IdMunicipio3 = (int?)searchParam;
										query = query.Where(r => r.Destinatario_IdMunicipio < tmpDestinatario_IdMunicipio3);
										break;
									case "<=" :
                                        int? tmpDestinatario_IdMunicipio4 = (int?)searchParam;
										query = query.Where(r => r.Destinatario_IdMunicipio <= tmpDestinatario_IdMunicipio4);
										break;
									case ">" :
                                        int? tmpDestinatario_IdMunicipio5 = (int?)searchParam;
										query = query.Where(r => r.Destinatario_IdMunicipio > tmpDestinatario_IdMunicipio5);
										break;
									case ">=" :
                                        int? tmpDestinatario_IdMunicipio6 = (int?)searchParam;
										query = query.Where(r => r.Destinatario_IdMunicipio >= tmpDestinatario_IdMunicipio6);
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_IdPais is cast to short?. Example: == with a boxed short 3
                    // keeps rows whose IdPais is 3; a boxed int 3 throws instead.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_IdPais" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        short? tmpDestinatario_IdPais1 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdPais == tmpDestinatario_IdPais1);
										break;
									case "!=" :
                                        short? tmpDestinatario_IdPais2 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdPais != tmpDestinatario_IdPais2);
										break;
									case "<" :
                                        short? tmpDestinatario_IdPais3 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdPais < tmpDestinatario_IdPais3);
										break;
									case "<=" :
                                        short? tmpDestinatario_IdPais4 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdPais <= tmpDestinatario_IdPais4);
										break;
									case ">" :
                                        short? tmpDestinatario_IdPais5 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdPais > tmpDestinatario_IdPais5);
										break;
									case ">=" :
                                        short? tmpDestinatario_IdPais6 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdPais >= tmpDestinatario_IdPais6);
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_IdRegimeTributario is cast to short? with the six comparison
                    // operators. Like and string operators add nothing.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_IdRegimeTributario" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        short? tmpDestinatario_IdRegimeTributario1 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdRegimeTributario == tmpDestinatario_IdRegimeTributario1);
										break;
									case "!=" :
                                        short? tmpDestinatario_IdRegimeTributario2 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdRegimeTributario != tmpDestinatario_IdRegimeTributario2);
										break;
									case "<" :
                                        short? tmpDestinatario_IdRegimeTributario3 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdRegimeTributario < tmpDestinatario_IdRegimeTributario3);
										break;
									case "<=" :
                                        short? tmpDestinatario_IdRegimeTributario4 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdRegimeTributario <= tmpDestinatario_IdRegimeTributario4);
										break;
									case ">" :
                                        short? tmpDestinatario_IdRegimeTributario5 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdRegimeTributario > tmpDestinatario_IdRegimeTributario5);
										break;
									case ">=" :
                                        short? tmpDestinatario_IdRegimeTributario6 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdRegimeTributario >= tmpDestinatario_IdRegimeTributario6);
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_IdUf is a short? id, separate from the string Destinatario_UF
                    // handled further down.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_IdUf" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        short? tmpDestinatario_IdUf1 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdUf == tmpDestinatario_IdUf1);
										break;
									case "!=" :
                                        short? tmpDestinatario_IdUf2 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdUf != tmpDestinatario_IdUf2);
										break;
									case "<" :
                                        short? tmpDestinatario_IdUf3 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdUf < tmpDestinatario_IdUf3);
										break;
									case "<=" :
                                        short? tmpDestinatario_IdUf4 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdUf <= tmpDestinatario_IdUf4);
										break;
									case ">" :
                                        short? tmpDestinatario_IdUf5 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdUf > tmpDestinatario_IdUf5);
										break;
									case ">=" :
                                        short? tmpDestinatario_IdUf6 = (short?)searchParam;
										query = query.Where(r => r.Destinatario_IdUf >= tmpDestinatario_IdUf6);
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_InscrEstadual is a string. Its alternate Field text is the
                    // plain TBC_PFJ column with no CRM_PFJ fallback.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_InscrEstadual" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    // Like is rewritten the same way as for the other string
							    // properties.
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpDestinatario_InscrEstadual1 = (string)searchParam;
										query = query.Where(r => r.Destinatario_InscrEstadual == tmpDestinatario_InscrEstadual1);
										break;
									case "!=" :
                                        string tmpDestinatario_InscrEstadual2 = (string)searchParam;
										query = query.Where(r => r.Destinatario_InscrEstadual != tmpDestinatario_InscrEstadual2);
										break;
									case "Contains" :
                                        string tmpDestinatario_InscrEstadual7 = (string)searchParam;
										query = query.Where(r => r.Destinatario_InscrEstadual.Contains (tmpDestinatario_InscrEstadual7));
										break;
									case "StartsWith" :
                                        string tmpDestinatario_InscrEstadual8 = (string)searchParam;
										query = query.Where(r => r.Destinatario_InscrEstadual.StartsWith(tmpDestinatario_InscrEstadual8));
										break;
									case "EndsWith" :
                                        string tmpDestinatario_InscrEstadual9 = (string)searchParam;
										query = query.Where(r => r.Destinatario_InscrEstadual.EndsWith(tmpDestinatario_InscrEstadual9));
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_InscrMunicipal is a string paired with the plain
                    // TBC_PFJ.INSCR_MUNICIPAL path.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_InscrMunicipal" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpDestinatario_InscrMunicipal1 = (string)searchParam;
										query = query.Where(r => r.Destinatario_InscrMunicipal == tmpDestinatario_InscrMunicipal1);
										break;
									case "!=" :
                                        string tmpDestinatario_InscrMunicipal2 = (string)searchParam;
										query = query.Where(r => r.Destinatario_InscrMunicipal != tmpDestinatario_InscrMunicipal2);
										break;
									case "Contains" :
                                        string tmpDestinatario_InscrMunicipal7 = (string)searchParam;
										query = query.Where(r => r.Destinatario_InscrMunicipal.Contains (tmpDestinatario_InscrMunicipal7));
										break;
									case "StartsWith" :
                                        string tmpDestinatario_InscrMunicipal8 = (string)searchParam;
										query = query.Where(r => r.Destinatario_InscrMunicipal.StartsWith(tmpDestinatario_InscrMunicipal8));
										break;
									case "EndsWith" :
                                        string tmpDestinatario_InscrMunicipal9 = (string)searchParam;
										query = query.Where(r => r.Destinatario_InscrMunicipal.EndsWith(tmpDestinatario_InscrMunicipal9));
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_Logradouro follows the string pattern. Example: Like Rua%
                    // becomes StartsWith Rua.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_Logradouro" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LOGRADOURO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpDestinatario_Logradouro1 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Logradouro == tmpDestinatario_Logradouro1);
										break;
									case "!=" :
                                        string tmpDestinatario_Logradouro2 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Logradouro != tmpDestinatario_Logradouro2);
										break;
									case "Contains" :
                                        string tmpDestinatario_Logradouro7 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Logradouro.Contains (tmpDestinatario_Logradouro7));
										break;
									case "StartsWith" :
                                        string tmpDestinatario_Logradouro8 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Logradouro.StartsWith(tmpDestinatario_Logradouro8));
										break;
									case "EndsWith" :
                                        string tmpDestinatario_Logradouro9 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Logradouro.EndsWith(tmpDestinatario_Logradouro9));
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_Municipio is a string. Its alternate text falls back to the
                    // municipality description reached through GEO_CEP.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_Municipio" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.DESC_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpDestinatario_Municipio1 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Municipio == tmpDestinatario_Municipio1);
										break;
									case "!=" :
                                        string tmpDestinatario_Municipio2 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Municipio != tmpDestinatario_Municipio2);
										break;
									case "Contains" :
                                        string tmpDestinatario_Municipio7 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Municipio.Contains (tmpDestinatario_Municipio7));
										break;
									case "StartsWith" :
                                        string tmpDestinatario_Municipio8 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Municipio.StartsWith(tmpDestinatario_Municipio8));
										break;
									case "EndsWith" :
                                        string tmpDestinatario_Municipio9 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Municipio.EndsWith(tmpDestinatario_Municipio9));
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_Numero is a string even though it holds numbers, so == 10
                    // matches only the exact text 10, and < or > add nothing.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_Numero" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NUMERO: STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpDestinatario_Numero1 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Numero == tmpDestinatario_Numero1);
										break;
									case "!=" :
                                        string tmpDestinatario_Numero2 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Numero != tmpDestinatario_Numero2);
										break;
									case "Contains" :
                                        string tmpDestinatario_Numero7 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Numero.Contains (tmpDestinatario_Numero7));
										break;
									case "StartsWith" :
                                        string tmpDestinatario_Numero8 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Numero.StartsWith(tmpDestinatario_Numero8));
										break;
									case "EndsWith" :
                                        string tmpDestinatario_Numero9 = (string)searchParam;
										query = query.Where(r => r.Destinatario_Numero.EndsWith(tmpDestinatario_Numero9));
										break;
							    }
						    }
					    }
				    }
                    // Destinatario_UF is the text state value. Its alternate path falls back to
                    // CRM_PFJ.DESC_UF.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Destinatario_UF" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpDestinatario_UF1 = (string)searchParam;
										query = query.Where(r => r.Destinatario_UF == tmpDestinatario_UF1);
										break;
									case "!=" :
                                        string tmpDestinatario_UF2 = (string)searchParam;
										query = query.Where(r => r.Destinatario_UF != tmpDestinatario_UF2);
										break;
									case "Contains" :
                                        string tmpDestinatario_UF7 = (string)searchParam;
										query = query.Where(r => r.Destinatario_UF.Contains (tmpDestinatario_UF7));
										break;
									case "StartsWith" :
                                        string tmpDestinatario_UF8 = (string)searchParam;
										query = query.Where(r => r.Destinatario_UF.StartsWith(tmpDestinatario_UF8));
										break;
									case "EndsWith" :
                                        string tmpDestinatario_UF9 = (string)searchParam;
										query = query.Where(r => r.Destinatario_UF.EndsWith(tmpDestinatario_UF9));
										break;
							    }
						    }
					    }
				    }
                    // DigitacaoQtde is cast to long? with the six comparison operators. Its paired
                    // Field text is the literal 0, so a Field of 0 is also handled by this loop.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DigitacaoQtde" || e.Value.ToString() == "0")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
								// The Value must be a boxed long; a boxed int such as 5 fails this
								// cast.
								switch(operad)
								{ 
									case "==" :							  
                                        long? tmpDigitacaoQtde1 = (long?)searchParam;
										query = query.Where(r => r.DigitacaoQtde == tmpDigitacaoQtde1);
										break;
									case "!=" :
                                        long? tmpDigitacaoQtde2 = (long?)searchParam;
										query = query.Where(r => r.DigitacaoQtde != tmpDigitacaoQtde2);
										break;
									case "<" :
                                        long? tmpDigitacaoQtde3 = (long?)searchParam;
										query = query.Where(r => r.DigitacaoQtde < tmpDigitacaoQtde3);
										break;
									case "<=" :
                                        long? tmpDigitacaoQtde4 = (long?)searchParam;
										query = query.Where(r => r.DigitacaoQtde <= tmpDigitacaoQtde4);
										break;
									case ">" :
                                        long? tmpDigitacaoQtde5 = (long?)searchParam;
										query = query.Where(r => r.DigitacaoQtde > tmpDigitacaoQtde5);
										break;
									case ">=" :
                                        long? tmpDigitacaoQtde6 = (long?)searchParam;
										query = query.Where(r => r.DigitacaoQtde >= tmpDigitacaoQtde6);
										break;
							    }
						    }
					    }
				    }
                    // DigitacaoQtdeCB is also long? and also pairs with the literal 0, so a Field
                    // of 0 is processed by this loop as well as the one above.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DigitacaoQtdeCB" || e.Value.ToString() == "0")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        long? tmpDigitacaoQtdeCB1 = (long?)searchParam;
										query = query.Where(r => r.DigitacaoQtdeCB == tmpDigitacaoQtdeCB1);
										break;
									case "!=" :
                                        long? tmpDigitacaoQtdeCB2 = (long?)searchParam;
										query = query.Where(r => r.DigitacaoQtdeCB != tmpDigitacaoQtdeCB2);
										break;
									case "<" :
                                        long? tmpDigitacaoQtdeCB3 = (long?)searchParam;
										query = query.Where(r => r.DigitacaoQtdeCB < tmpDigitacaoQtdeCB3);
										break;
									case "<=" :
                                        long? tmpDigitacaoQtdeCB4 = (long?)searchParam;
										query = query.Where(r => r.DigitacaoQtdeCB <= tmpDigitacaoQtdeCB4);
										break;
									case ">" :
                                        long? tmpDigitacaoQtdeCB5 = (long?)searchParam;
										query = query.Where(r => r.DigitacaoQtdeCB > tmpDigitacaoQtdeCB5);
										break;
									case ">=" :
                                        long? tmpDigitacaoQtdeCB6 = (long?)searchParam;
										query = query.Where(r => r.DigitacaoQtdeCB >= tmpDigitacaoQtdeCB6);
										break;
							    }
						    }
					    }
				    }
                    // DigitacaoSKU is a string paired with the two-quote literal, so a Field of ''
                    // is handled here as well as by the other loops sharing that pair.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DigitacaoSKU" || e.Value.ToString() == "''")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpDigitacaoSKU1 = (string)searchParam;
										query = query.Where(r => r.DigitacaoSKU == tmpDigitacaoSKU1);
										break;
									case "!=" :
                                        string tmpDigitacaoSKU2 = (string)searchParam;
										query = query.Where(r => r.DigitacaoSKU != tmpDigitacaoSKU2);
										break;
									case "Contains" :
                                        string tmpDigitacaoSKU7 = (string)searchParam;
										query = query.Where(r => r.DigitacaoSKU.Contains (tmpDigitacaoSKU7));
										break;
									case "StartsWith" :
                                        string tmpDigitacaoSKU8 = (string)searchParam;
										query = query.Where(r => r.DigitacaoSKU.StartsWith(tmpDigitacaoSKU8));
										break;
									case "EndsWith" :
                                        string tmpDigitacaoSKU9 = (string)searchParam;
										query = query.Where(r => r.DigitacaoSKU.EndsWith(tmpDigitacaoSKU9));
										break;
							    }
						    }
					    }
				    }
                    // DigitacaoSKUCB follows the same string pattern and the same two-quote
                    // pairing as DigitacaoSKU.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DigitacaoSKUCB" || e.Value.ToString() == "''")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpDigitacaoSKUCB1 = (string)searchParam;
										query = query.Where(r => r.DigitacaoSKUCB == tmpDigitacaoSKUCB1);
										break;
									case "!=" :
                                        string tmpDigitacaoSKUCB2 = (string)searchParam;
										query = query.Where(r => r.DigitacaoSKUCB != tmpDigitacaoSKUCB2);
										break;
									case "Contains" :
                                        string tmpDigitacaoSKUCB7 = (string)searchParam;
										query = query.Where(r => r.DigitacaoSKUCB.Contains (tmpDigitacaoSKUCB7));
										break;
									case "StartsWith" :
                                        string tmpDigitacaoSKUCB8 = (string)searchParam;
										query = query.Where(r => r.DigitacaoSKUCB.StartsWith(tmpDigitacaoSKUCB8));
										break;
									case "EndsWith" :
                                        string tmpDigitacaoSKUCB9 = (string)searchParam;
										query = query.Where(r => r.DigitacaoSKUCB.EndsWith(tmpDigitacaoSKUCB9));
										break;
							    }
						    }
					    }
				    }
                    // IdPfj is cast to int?. Its alternate text is the plain TBC_PFJ.ID_PFJ path,
                    // and it takes the six comparison operators.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPfj" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        int? tmpIdPfj1 = (int?)searchParam;
										query = query.Where(r => r.IdPfj == tmpIdPfj1);
										break;
									case "!=" :
                                        int? tmpIdPfj2 = (int?)searchParam;
										query = query.Where(r => r.IdPfj != tmpIdPfj2);
										break;
									case "<" :
                                        int? tmpIdPfj3 = (int?)searchParam;
										query = query.Where(r => r.IdPfj < tmpIdPfj3);
										break;
									case "<=" :
                                        int? tmpIdPfj4 = (int?)searchParam;
										query = query.Where(r => r.IdPfj <= tmpIdPfj4);
										break;
									case ">" :
                                        int? tmpIdPfj5 = (int?)searchParam;
										query = query.Where(r => r.IdPfj > tmpIdPfj5);
										break;
									case ">=" :
                                        int? tmpIdPfj6 = (int?)searchParam;
										query = query.Where(r => r.IdPfj >= tmpIdPfj6);
										break;
							    }
						    }
					    }
				    }
                    // IdStkRomaneioEntrada is cast to long? and pairs with the literal 0, like the
                    // DigitacaoQtde loops.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdStkRomaneioEntrada" || e.Value.ToString() == "0")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        long? tmpIdStkRomaneioEntrada1 = (long?)searchParam;
										query = query.Where(r => r.IdStkRomaneioEntrada == tmpIdStkRomaneioEntrada1);
										break;
									case "!=" :
                                        long? tmpIdStkRomaneioEntrada2 = (long?)searchParam;
										query = query.Where(r => r.IdStkRomaneioEntrada != tmpIdStkRomaneioEntrada2);
										break;
									case "<" :
                                        long? tmpIdStkRomaneioEntrada3 = (long?)searchParam;
										query = query.Where(r => r.IdStkRomaneioEntrada < tmpIdStkRomaneioEntrada3);
										break;
									case "<=" :
                                        long? tmpIdStkRomaneioEntrada4 = (long?)searchParam;
										query = query.Where(r => r.IdStkRomaneioEntrada <= tmpIdStkRomaneioEntrada4);
										break;
									case ">" :
                                        long? tmpIdStkRomaneioEntrada5 = (long?)searchParam;
										query = query.Where(r => r.IdStkRomaneioEntrada > tmpIdStkRomaneioEntrada5);
										break;
									case ">=" :
                                        long? tmpIdStkRomaneioEntrada6 = (long?)searchParam;
										query = query.Where(r => r.IdStkRomaneioEntrada >= tmpIdStkRomaneioEntrada6);
										break;
							    }
						    }
					    }
				    }
                    // IndicaNotaEspelho is a non-nullable bool, so only == and != apply. The Value
                    // must be a boxed bool, and the paired Field text is the literal false.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaNotaEspelho" || e.Value.ToString() == "false")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
								// Ordering operators match no case here and leave the query
								// unchanged.
								switch(operad)
								{ 
									case "==" :							  
                                        bool tmpIndicaNotaEspelho1 = (bool)searchParam;
										query = query.Where(r => r.IndicaNotaEspelho == tmpIndicaNotaEspelho1);
										break;
									case "!=" :
                                        bool tmpIndicaNotaEspelho2 = (bool)searchParam;
										query = query.Where(r => r.IndicaNotaEspelho != tmpIndicaNotaEspelho2);
										break;
							    }
						    }
					    }
				    }
                    // IndicaRelacionaNotasAutomaticamente works the same way: a boxed bool Value,
                    // == or != only, paired with the literal false.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaRelacionaNotasAutomaticamente" || e.Value.ToString() == "false")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        bool tmpIndicaRelacionaNotasAutomaticamente1 = (bool)searchParam;
										query = query.Where(r => r.IndicaRelacionaNotasAutomaticamente == tmpIndicaRelacionaNotasAutomaticamente1);
										break;
									case "!=" :
                                        bool tmpIndicaRelacionaNotasAutomaticamente2 = (bool)searchParam;
										query = query.Where(r => r.IndicaRelacionaNotasAutomaticamente != tmpIndicaRelacionaNotasAutomaticamente2);
										break;
							    }
						    }
					    }
				    }
                    // MensagemErro follows the string pattern with Like support and pairs with the
                    // two-quote literal.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "MensagemErro" || e.Value.ToString() == "''")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpMensagemErro1 = (string)searchParam;
										query = query.Where(r => r.MensagemErro == tmpMensagemErro1);
										break;
									case "!=" :
                                        string tmpMensagemErro2 = (string)searchParam;
										query = query.Where(r => r.MensagemErro != tmpMensagemErro2);
										break;
									case "Contains" :
                                        string tmpMensagemErro7 = (string)searchParam;
										query = query.Where(r => r.MensagemErro.Contains (tmpMensagemErro7));
										break;
									case "StartsWith" :
                                        string tmpMensagemErro8 = (string)searchParam;
										query = query.Where(r => r.MensagemErro.StartsWith(tmpMensagemErro8));
										break;
									case "EndsWith" :
                                        string tmpMensagemErro9 = (string)searchParam;
										query = query.Where(r => r.MensagemErro.EndsWith(tmpMensagemErro9));
										break;
							    }
						    }
					    }
				    }
                    // NfNumeroNotaRelacionar is cast to long?. Its paired Field text is the word
                    // null, compared as text.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfNumeroNotaRelacionar" || e.Value.ToString() == "null")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        long? tmpNfNumeroNotaRelacionar1 = (long?)searchParam;
										query = query.Where(r => r.NfNumeroNotaRelacionar == tmpNfNumeroNotaRelacionar1);
										break;
									case "!=" :
                                        long? tmpNfNumeroNotaRelacionar2 = (long?)searchParam;
										query = query.Where(r => r.NfNumeroNotaRelacionar != tmpNfNumeroNotaRelacionar2);
										break;
									case "<" :
                                        long? tmpNfNumeroNotaRelacionar3 = (long?)searchParam;
										query = query.Where(r => r.NfNumeroNotaRelacionar < tmpNfNumeroNotaRelacionar3);
										break;
									case "<=" :
                                        long? tmpNfNumeroNotaRelacionar4 = (long?)searchParam;
										query = query.Where(r => r.NfNumeroNotaRelacionar <= tmpNfNumeroNotaRelacionar4);
										break;
									case ">" :
                                        long? tmpNfNumeroNotaRelacionar5 = (long?)searchParam;
										query = query.Where(r => r.NfNumeroNotaRelacionar > tmpNfNumeroNotaRelacionar5);
										break;
									case ">=" :
                                        long? tmpNfNumeroNotaRelacionar6 = (long?)searchParam;
										query = query.Where(r => r.NfNumeroNotaRelacionar >= tmpNfNumeroNotaRelacionar6);
										break;
							    }
						    }
					    }
				    }
                    // NfSerieNotaRelacionar is a string with Like support, paired with the
                    // two-quote literal.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfSerieNotaRelacionar" || e.Value.ToString() == "''")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpNfSerieNotaRelacionar1 = (string)searchParam;
										query = query.Where(r => r.NfSerieNotaRelacionar == tmpNfSerieNotaRelacionar1);
										break;
									case "!=" :
                                        string tmpNfSerieNotaRelacionar2 = (string)searchParam;
										query = query.Where(r => r.NfSerieNotaRelacionar != tmpNfSerieNotaRelacionar2);
										break;
									case "Contains" :
                                        string tmpNfSerieNotaRelacionar7 = (string)searchParam;
										query = query.Where(r => r.NfSerieNotaRelacionar.Contains (tmpNfSerieNotaRelacionar7));
										break;
									case "StartsWith" :
                                        string tmpNfSerieNotaRelacionar8 = (string)searchParam;
										query = query.Where(r => r.NfSerieNotaRelacionar.StartsWith(tmpNfSerieNotaRelacionar8));
										break;
									case "EndsWith" :
                                        string tmpNfSerieNotaRelacionar9 = (string)searchParam;
										query = query.Where(r => r.NfSerieNotaRelacionar.EndsWith(tmpNfSerieNotaRelacionar9));
										break;
							    }
						    }
					    }
				    }
                    // Pais is the last property handled. It is a string whose alternate path falls
                    // back to CRM_PFJ.DESC_PAIS.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Pais" || e.Value.ToString() == "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS")))
				    {
					    fieldIndex = entitySearch.Expressions.IndexOf(expression);
					    if (fieldIndex + 2 < entitySearch.Expressions.Count)
					    {
						    if(entitySearch.Expressions[fieldIndex + 1].Name == "Operator" &&
							    entitySearch.Expressions[fieldIndex + 2].Name == "Value")
						    {
							    operad = entitySearch.Expressions[fieldIndex+1].Value.ToString();
							    searchParam = entitySearch.Expressions[fieldIndex + 2].Value;
                                if(searchParam.IsNullOrEmpty())
                                {
								    continue;
							    }
							    if(operad == "Like")
							    {
								    string newSearchParam = searchParam.ToString();
								    if(newSearchParam.Right(1) == "%" && newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "Contains";
								    }
								    else if(newSearchParam.Left(1) == "%")
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "EndsWith";
								    }
								    else
								    {
									    newSearchParam = newSearchParam.Replace("%","");
									    operad = "StartsWith";
								    }
								    searchParam = newSearchParam;
							    }
								switch(operad)
								{ 
									case "==" :							  
                                        string tmpPais1 = (string)searchParam;
										query = query.Where(r => r.Pais == tmpPais1);
										break;
									case "!=" :
                                        string tmpPais2 = (string)searchParam;
										query = query.Where(r => r.Pais != tmpPais2);
										break;
									case "Contains" :
                                        string tmpPais7 = (string)searchParam;
										query = query.Where(r => r.Pais.Contains (tmpPais7));
										break;
									case "StartsWith" :
                                        string tmpPais8 = (string)searchParam;
										query = query.Where(r => r.Pais.StartsWith(tmpPais8));
										break;
									case "EndsWith" :
                                        string tmpPais9 = (string)searchParam;
										query = query.Where(r => r.Pais.EndsWith(tmpPais9));
										break;
							    }
						    }
					    }
				    }
                }
            }
        }
        #endregion Get Query By Entity
        #endregion QueryMethods

        #region Update Methods
        /// <summary>
        /// Salva alterações de uma instancia da classe "Romaneio" em uma base de dados BELTARO
        /// </summary> 
        [StkRomaneioUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateStkRomaneio(StkRomaneio entity)
        {
            // The manual check runs when IsSecure is false and there is no AuthorizationContext,
            // no ServiceContext or Operation, or an operation named other than UpdateStkRomaneio.
            // Calls made through SubmitData or SaveEntities under another operation therefore
            // authorize here.
            if (this.IsSecure == false
                    && (this.AuthorizationContext == null
                        || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "UpdateStkRomaneio"))
            {
                // Creates the same attribute type that decorates this method and calls its
                // Authorize with this service.
                var auth = (new StkRomaneioUpdateCustomAuthorizationAutoAttribute().Authorize(this));

                // Any result other than Allowed throws a DomainException carrying that result's
                // message, so the entity is never applied.
                if (auth != AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(auth.ErrorMessage);

                // Nothing in this class clears the flag, so later Update, Insert and Delete calls
                // on this instance skip the manual check.
                this.IsSecure = true;
            }
            // Applies the entity to the context as an update with no original. The save happens
            // later, in PersistChangeSet or SaveCustomChanges.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        #endregion

        #region Insert Methods
        /// <summary>
        /// Adiciona uma instancia da classe "Romaneio" em uma base de dados BELTARO
        /// </summary> 
        [StkRomaneioInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertStkRomaneio(StkRomaneio entity)
        {
            // Same rule as UpdateStkRomaneio, keyed to the operation name InsertStkRomaneio.
            if (this.IsSecure == false
                    && (this.AuthorizationContext == null
                        || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "InsertStkRomaneio"))
            {
                // Uses the insert authorization attribute that decorates this method.
                var auth = (new StkRomaneioInsertCustomAuthorizationAutoAttribute().Authorize(this));

                // A denied insert throws before the entity reaches the context.
                if (auth != AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(auth.ErrorMessage);

                // Also lets later Update and Delete calls on this instance through without the
                // manual check.
                this.IsSecure = true;
            }
            // Adds the entity to the context as an insert. Submit refreshes its keys after the
            // save and, with key mapping on, records the temporary-to-stored pair.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        #endregion

        #region Delete Methods
        /// <summary>
        /// Exclui de uma base de dados BELTARO uma instancia da classe "Romaneio"
        /// </summary> 
        [StkRomaneioDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteStkRomaneio(StkRomaneio entity)
        {
            // Same rule again, keyed to the operation name DeleteStkRomaneio.
            if (this.IsSecure == false
                    && (this.AuthorizationContext == null
                        || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "DeleteStkRomaneio"))
            {
                // Uses the delete authorization attribute that decorates this method.
                var auth = (new StkRomaneioDeleteCustomAuthorizationAutoAttribute().Authorize(this));

                // A denied delete throws before the entity is marked for removal.
                if (auth != AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(auth.ErrorMessage);

                // Sets IsSecure for the rest of this instance's life.
                this.IsSecure = true;
            }
            // Marks the entity for deletion in the context. With key mapping on, Submit records it
            // with RealValue null.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion
    }
}

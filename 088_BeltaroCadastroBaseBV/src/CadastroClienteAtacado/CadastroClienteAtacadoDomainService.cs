/*
 * Exposes a WCF RIA domain service over an Entity Framework context that is created lazily, with a
 * 180-second command timeout, the first time DbContext is read. One group of methods serves
 * lookups: each turns an optional serialized EntitySearch and an optional autocomplete value into
 * a predicate string with ObjectParameters, applies it through a dynamic Where and projects the
 * rows to a lookup type without executing the query. A second group queries, inserts, updates and
 * deletes TbcPfj behind custom authorization attributes; the IsSecure flag, once set by any passed
 * check, skips the checks for later calls on the same instance. Saves go through Submit, which
 * calls TbcPfj hooks before and after base.Submit, refreshes keys of inserted entities and can
 * record temporary-to-real key pairs in _keyMappings. PersistChangeSet, reached from inside
 * base.Submit, opens a ReadCommitted TransactionScope (skipped for SQLite) that Submit completes
 * on success and disposes in its finally block.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.CadastroBase.BM;
using Beltaro.CadastroBase.BV.CadastroClienteAtacado;

namespace Beltaro.CadastroBase.BV.CadastroClienteAtacado
{
    // Implements application logic using the BeltaroCadastroBase context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCadastroClienteAtacadoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class CadastroClienteAtacadoDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Guards Initialize(DomainServiceContext) so the base initialization, the authorization
        /// context and the proxy setting are applied once per instance; in the shown code it is
        /// only ever set to true, never reset.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Handed, together with Headers, to the context constructor the first time DbContext
        /// builds a context; the parameterless and header-only constructors store an empty string
        /// here.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so once the SecurityHelper getter has created a helper, every instance of this
        /// service in the process shares it.
        /// </summary>
        private static ISecurityHelper _securityHelper;

        /// <summary>
        /// State indicating if the service is secure
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Headers where the security tokens are. 
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Gets the instance of the SecurityHelper
        /// </summary>
        [Ignore]
        static ISecurityHelper SecurityHelper
        {
            // Creates the helper on first read by resolving an implementation registered under the
            // name SecurityHelper in the named assembly, then keeps returning the cached instance.
            get
            {
                if (_securityHelper == null)
                {
                    // If resolution throws, the exception is swallowed and the field stays null,
                    // so the next read tries again and the CurrentId* helpers below fall back to 0
                    // or an empty array.
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                // Can return null; the helpers below test it with IsNull before calling into it.
                return _securityHelper;
            }
        }

        /// <summary>
        /// Computed only inside DbContext when it builds a new context; when a context is supplied
        /// through a constructor, DbContext never enters that branch, so this stays false for the
        /// whole life of the instance.
        /// </summary>
        private Boolean _hasGpeconControl;

        /// <summary>
        /// Indicates if the user needs to have the authorization for listing data from other Gpecons
        /// </summary>
        public Boolean HasGpeconControl
        {
            // Reads the cached field without touching DbContext, so it reports false until
            // something has read DbContext at least once on this instance.
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Either supplied by a constructor or created on first read of DbContext; Dispose disposes
        /// it in both cases, so a supplied context is no longer usable once this service is
        /// disposed.
        /// </summary>
        private BeltaroCadastroBase _dbContext;

        /// <summary>
        /// Builds the context lazily so that constructing the service does no database work until a
        /// query or a save needs it.
        /// </summary>
        protected BeltaroCadastroBase DbContext
        {
            get
        {
            // Only the first read creates a context; every later read returns the same instance,
            // so all queries and saves on one service instance share one change tracker and one
            // connection setting.
            if (_dbContext == null)
            	{
            		// The headers go to the context, which exposes the user's multi-Gpecon status
            		// and the ids compared on the lines below.
            		_dbContext = new BeltaroCadastroBase(this.connectionString, this.Headers);
       			    (_dbContext as System.Data.Entity.Infrastructure.IObjectContextAdapter).ObjectContext.CommandTimeout = 180;
            		// Gpecon control applies when the Gpecon id is positive and either the user is
            		// not multi-Gpecon or the Gpecon id differs from the Beltaro id. For example,
            		// with IdGpecon = 3, IdBeltaro = 3 and a multi-Gpecon user, the result is
            		// false.
            		_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
            	}

        		return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly that defines the context type (name,
        /// version, culture and public key token), read through reflection.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroCadastroBase).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property forces DbContext to create the context if none exists yet.
        /// </summary>
        public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        /// <summary>
        /// Chains to the full constructor with an empty connection string and no context or
        /// headers, so the context built later receives an empty connection string and null
        /// headers.
        /// </summary>
        public CadastroClienteAtacadoDomainService() : this(string.Empty, null, null)
        {
        }

        /// <summary>
        /// Chains to the full constructor with no context and no headers; the context built later
        /// receives null headers.
        /// </summary>
        public CadastroClienteAtacadoDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Chains to the full constructor with an empty connection string, so the lazily built
        /// context gets only the headers.
        /// </summary>
        public CadastroClienteAtacadoDomainService(Dictionary<string, string> headers) : this(string.Empty, null, headers)
        {
        }

        /// <summary>
        /// With an existing context the service uses it as it is: DbContext skips its creation
        /// branch, so no command timeout is set on it and HasGpeconControl is never computed.
        /// </summary>
        public CadastroClienteAtacadoDomainService(BeltaroCadastroBase dataContext, Dictionary<string, string> headers) : this(string.Empty, dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores the values; nothing is created or opened until DbContext is read.
        /// </summary>
        public CadastroClienteAtacadoDomainService(string connectionString, BeltaroCadastroBase dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            // Headers are read both when the context is built and by the CurrentId* helpers, so
            // changing them after the context exists only affects the helpers.
            this.Headers = headers;
            // A non-null context here bypasses the lazy creation in DbContext.
            this._dbContext = dataContext;
        }

        bool[] _trueMetaCondition = new bool[] { true };
        bool[] _falseMetaCondition = new bool[0];
        /// <summary>
        /// Set only for the duration of one SaveEntities call; Submit reads it to decide whether to
        /// capture keys before saving and record mappings after.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and then returned from it, so the caller
        /// receives this same list object, which a later SaveEntities call on the same instance
        /// will clear again.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the change set given to the most recent Submit, after AdjustHierarchyForSaving;
        /// GetChangeSet exposes it to code running during the save.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet while base.Submit runs and completed or disposed by Submit
        /// itself, so it is null whenever no save is in progress.
        /// </summary>
        TransactionScope transactionScope = null;

        /// <summary>
        /// Método de save centralizado
        /// </summary>
        /// <param name="changeSetEntries">ChangeSet</param>
        /// <returns>List de chave de/para</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Overload that always turns key mapping on, so the returned list holds a pair for
            // every saved entity with a non-empty key.
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Método de save centralizado
        /// </summary>
        /// <param name="changeSetEntries">ChangeSet</param>
        /// <returns>List de chave de/para</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null instead of an empty list and skips initialization and the
            // submit entirely, so callers must handle both null and a list.
            if (changeSetEntries.Count == 0) { return null; }
            this.Initialize();
            this._keyMappings.Clear();
            // Submit reads this flag; it is set to false again right after, so a direct Submit or
            // SubmitData call made later records no mappings.
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            // Returns the field itself, not a copy.
            return this._keyMappings;
        }

        /// <summary>
        /// Counts by running the query unchanged through LINQ Count, which an Entity Framework
        /// query turns into a single database count.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Runs the base initialization only once per instance; a second call, even with a
        /// different DomainServiceContext, is ignored because of _isInitialized.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The authorization context created here is what the query and CRUD methods test:
                // a null AuthorizationContext makes them evaluate their authorization attribute
                // themselves.
                this.AuthorizationContext = this.CreateAuthorizationContext();

                
                (this.DbContext as System.Data.Entity.Infrastructure.IObjectContextAdapter).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
            
                // Set last, so if anything above throws the flag stays false and a later call
                // tries the whole initialization again.
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Returns null until the first Submit on this instance, and afterwards the last submitted
        /// set, even after that save has finished.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Execute specific save operation to save all pending data in context. Call just if necessary to save pending data between processing methods.
        /// </summary>
        /// <returns>True on sucess otherwise false.</returns>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            // Any failure inside is rethrown as a DomainException, so the method either returns
            // true or throws; it never returns false.
            try
            {
                // Reads the field rather than DbContext, so no context is created just to save;
                // with no context nothing is tracked and the method still returns true.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // The message is built by GetCompleteMessage with the given prefix; only that text
                // is passed on, not the original exception object.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }


        /// <summary>
        /// Disposes the context even when it was supplied through a constructor; only the disposing
        /// path touches it, before the base class runs its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        /// Same as reading DbContext, so the first call creates the context.
        /// </summary>
        [Ignore]
        public BeltaroCadastroBase GetEDM()
        {
            return this.DbContext;
        }

        #region Interceptadores de Updates por Entity Type

        #region Código Declarado em outros arquivos DomainService

        /// <summary>
        /// Hands an entity to the entity's own ApplyChanges with this service's context and the
        /// given operation, so its changes are tracked by the same context that the next
        /// SaveChanges writes.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        #endregion

        #endregion




        /// <summary>
        /// Recuperar o ID Beltaro do usuário corrente
        /// </summary>
        int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when no helper could be created, and also when the helper returns null for
            // the given connection and headers.
            return (SecurityHelper.IsNull()) ? 0 : SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Recuperar o ID Gpecon do usuário corrente
        /// </summary>
        int CurrentIdGpEcon()
        {
            // Returns 0 when no helper could be created, and also when the helper returns null for
            // the current headers.
            return (SecurityHelper.IsNull()) ? 0 : SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Recuperar a filial do usuário corrente
        /// </summary>
        int[] CurrentIdFiliais()
        {
            // Returns an empty array, never null, in both fallback cases, so callers can enumerate
            // the result without a null check.
            return (SecurityHelper.IsNull()) ? new int[0] : SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[0];
        }


        /// <summary>
        /// Wraps one entity in a one-entry change set and sends it through Submit, so the same
        /// hooks, transaction scope and key refresh apply as for a change set sent by a client.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted between the two enums by its name, so the ChangeOperation
            // name must also exist in DomainOperation or Enum.Parse throws ArgumentException; the
            // entry gets id 0 and HasMemberChanges set to true.
            ChangeSetEntry[] entries = new ChangeSetEntry[1] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            // A null context uses the parameterless Initialize call; otherwise the given context
            // initializes the service, and only the first such call on an instance takes effect.
            if (context == null) this.Initialize(); else this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// An empty list returns at once, without initializing the service or calling Submit.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0) { return; }
            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            // Entry ids are the list positions 0, 1, 2 and so on, so every entry in the change set
            // has a distinct id, and the same name-based enum conversion as above applies to each
            // one.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null) this.Initialize(); else this.Initialize(context);
            // Initialization happens after the entries are built, so a bad operation name fails
            // before the service is initialized.
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Apenas submete as alterações contidas no contexto, sem adicionar entidades ao contexto. Para fazer o submit de uma entidade junto com outras no contexto.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves whatever the context already tracks without building a change set, so none of
            // Submit's hooks, key refresh, key mapping or transaction scope take part.
            this.InvokeSaveChanges();
        }

        #region Implementação de métodos da classe pai (generated by patch methods)

        /// <summary>
        /// Always returns true, so Submit never stops at the validation step.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs before base.Submit, so each TbcPfj entry sees its operation before the insert,
        /// update and delete methods and SaveChanges run; entries of other types are skipped.
        /// </summary>
        void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfj))
            {
                ((TbcPfj)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Called by Submit after the transaction scope has been disposed and outside the HasError
        /// check, so TbcPfj entries get this call even when the change set ended with errors.
        /// </summary>
        void OnSavedChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfj))
            {
                ((TbcPfj)entry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        /// <summary>
        /// Implementar lógica para executar em transações que ocorrem antes do SaveChanges e dos sinais dos eventos OnSaving, OnSaved
        /// </summary>
        void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Implementar lógica para executar em transações que ocorrem após o SaveChanges e dos sinais dos eventos OnSaving, OnSaved
        /// </summary>
        void OnTransactedChanges(ChangeSet changeSet)
        {
            // Submit calls this only when the change set has no errors and before it completes the
            // scope, so whatever TbcPfj does here runs while the transaction scope is still open.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfj))
            {
                ((TbcPfj)entry.Entity).OnTransactedChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        /// <summary>
        /// Ajusta as entidades do changeset para que elas sejam inseridas, alteradas ou excluídas na hierarquia correta,
        /// de acordo com a estrutura da tabela no banco de dados
        /// </summary>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Returns the set it was given, unchanged.
            return changeSet;
        }

        /// <summary>
        /// Order of one save: store the change set, validate, capture keys if mapping is on, run
        /// OnSavingChanges, run base.Submit (which calls the CRUD methods and then
        /// PersistChangeSet), then on success refresh inserted keys, record mappings, run
        /// OnTransactedChanges and complete the scope; the finally block disposes the scope, and
        /// OnSavedChanges and SaveMedia run last.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false if validation rejects the change set.
            bool result = false;
            Dictionary<object, object> entityMapKeys;

            try
            {
                // Stored before validation so that GetChangeSet already returns this set while the
                // hooks below run.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // On this early return the finally block still runs, but OnSavedChanges and
                // SaveMedia after the try block do not.
                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // Keys are read before saving, while inserted entities still carry the key values
                // they arrived with, so they can later be paired with the keys assigned by the
                // database.
                entityMapKeys = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // GetKeyProperties lists the key property names of the entity type; a type
                        // with none falls back to a property named EntityUniqueKey.
                        List<string> keys = entry.Entity.GetType().GetKeyProperties();
                        if (keys.Count == 0)
                            keys.Add("EntityUniqueKey");
                        // Key values are joined with ":::", so an entity with a two-part key
                        // holding 5 and "A" maps to "5:::A", and a single key 57 maps to "57".
                        string mapKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Empty keys are left out; Dictionary.Add throws on a duplicate, so one
                        // entity object appearing in two entries would throw here and surface as a
                        // DomainException from the catch below.
                        if (!mapKey.IsNullOrEmpty())
                            entityMapKeys.Add(entry.Entity, mapKey);
                    }
                }

                // The hooks run before base.Submit, so changes they make to TbcPfj entities are
                // part of what the CRUD methods and SaveChanges see.
                this.OnSavingChanges(changeSet);

                // base.Submit calls the Insert, Update and Delete methods below for each entry and
                // then PersistChangeSet, which opens the transaction scope and saves the context.
                result = base.Submit(changeSet);

                // On errors none of the steps below run, and the finally block disposes the scope
                // without completing it, which rolls back its work.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        //Erro na remontagem das chaves e colocar uma chave 100% indentificável de incremento número
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();


                        // Only entities captured before saving get a mapping, and the map is
                        // filled only while key mapping is on.
                        if (_controlKeyMapping && entityMapKeys.ContainsKey(entry.Entity))
                        {
                            // The key is rebuilt the same way as before saving, now from the saved
                            // values.
                            Type entityType = entry.Entity.GetType();
                            List<string> keys = entityType.GetKeyProperties();
                            if (keys.Count == 0)
                                keys.Add("EntityUniqueKey");

                            // For an insert whose key read before saving was 0 and whose saved key
                            // is 57, the pair below gets TempValue "0" and RealValue "57".
                            string mapKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!mapKey.IsNullOrEmpty())
                            {
                                // For a delete RealValue is null and TempValue is the current key;
                                // for an update both values hold the same current key.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : mapKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? entityMapKeys[entry.Entity] as string : mapKey
                                });
                            }
                        }
                    }

                    // Runs after keys are refreshed, so TbcPfj sees the keys assigned by the
                    // database.
                    this.OnTransactedChanges(changeSet);

                    // The scope is null when the provider is SQLite or when PersistChangeSet did
                    // not run.
                    if (!transactionScope.IsNull())
                        this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException carries the original message and the original's inner
                // exception, not the original exception object itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs after success, failure and the early return alike, so a scope never
                // outlives one Submit; disposing a scope that was not completed rolls back its
                // work.
                if (!transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    // Cleared so the next save starts without a leftover scope.
                    this.transactionScope = null;
                }
            }

            // Reached even when the change set has errors, because it sits outside the HasError
            // check.
            this.OnSavedChanges(changeSet);

            // Runs after OnSavedChanges, once per Submit that gets past validation.
            this.SaveMedia(changeSet);

            return result;
        }

        /// <summary>
        /// Called by base.Submit after the CRUD methods have run; it opens the transaction scope
        /// and saves everything the context tracks.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Any provider other than SQLite gets a Required, ReadCommitted scope; it becomes the
            // ambient transaction on the current thread, so the SaveChanges below enlists in it,
            // and Submit completes or disposes it.
            this.transactionScope = (GetEDM().ProviderName == "SQLite")
                ? null
                : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // Runs inside the new scope and before SaveChanges, with the base class's ChangeSet,
            // which is the set being submitted.
            this.OnTransactingChanges(this.ChangeSet);

            // InvokeSaveChanges throws on failure, so the value returned here is always true.
            var result = InvokeSaveChanges();
            return result;
        }

        #endregion
    
		#region Métodos de Look Up

		#region LookUpLcfAgrupadorRegraPfj


        #region Remote methods

        /// <summary>
        /// Empty property name, value and search give a search with no expressions, so the
        /// predicate becomes "true" and every row comes back, projected.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraPfj> GetAllLookUpLcfAgrupadorRegraPfj()
        {
            // Delegates to the full method with all three arguments empty.
            return this.GetLookUpLcfAgrupadorRegraPfj(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters only by a serialized search; the property name is passed on, but with an empty
        /// value no autocomplete condition is added.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraPfj> GetLookUpLcfAgrupadorRegraPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The empty value means searchValue stays null, so only the serialized search filters.
            return this.GetLookUpLcfAgrupadorRegraPfj(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// The query is only built here, not run: the search comes from the serialized EntitySearch
        /// or, without one, a new search named after the table; an autocomplete value adds a
        /// Field/Operator/Value triple; the expressions become a predicate string with parameters;
        /// and the rows are projected to the lookup type.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraPfj> GetLookUpLcfAgrupadorRegraPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Criando consulta dinâmica
            // ========================================================================================================
            // Recupera parâmetros de busca
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? 
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) 
                : new EntitySearch { EdmEntityName = "LCF_AGRUPADOR_REGRA_PFJ" };

            // Alterando o nome da entidade para recuperar a entidade do LookUp correspondente
            entitySearch.EntityName = "LookUpLcfAgrupadorRegraPfj";

            // Recuperando valor para pesquisa de Autocomplete
            object searchValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Definindo expressão de busca por propriedade conforme nome da propriedade e pesquisa de Autocomplete
            if (!searchValue.IsNullOrEmpty())
            {
                // When the search already holds expressions, "&&" joins the new triple so that
                // both the old conditions and the autocomplete value must match.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only a string value containing "%" uses Like: "AB%" gives Like, while "AB" or
                // the number 12 give ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "=="));
                // The value is stored as deserialized, so its type is whatever the serialized text
                // produced.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            // Recuperando parâmetros de pesquisa
            string sql = string.Empty;
            // Filled by GetEntityQueryExpression through the list reference; its order matches the
            // placeholders written into sql.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchList;
            // With no expressions both helpers are skipped and sql stays empty, which the check
            // below turns into "true".
            if (entitySearch.Expressions.Count > 0)
            {
                entitySearchList = new List<EntitySearch>() { entitySearch };

                // Field names are translated to data keys for the lookup type before the predicate
                // is built.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfAgrupadorRegraPfj), true);

                // Writes the predicate into sql through ref and appends the matching parameters to
                // the list.
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref sql, parameters);
            }

            // Verificando expressão nula, resetando para true
            if (sql.IsNullOrEmpty())
                sql = "true";
            // ========================================================================================================

            // Realizando consulta dinâmica
            var data = this.DbContext.LCF_AGRUPADOR_REGRA_PFJ
                .Where(sql, parameters.ToArray())

                    .Select(entity => new LookUpLcfAgrupadorRegraPfj { CodAgrupadorRegra = entity.COD_AGRUPADOR_REGRA, DescAgrupadorRegra = entity.DESC_AGRUPADOR_REGRA, IdAgrupadorRegra = entity.ID_AGRUPADOR_REGRA });

            // Retornando consulta dinâmica
            return data;
        }

        #endregion


		#endregion

		#region LookUpLcfIndicadorFiscalPfj


        #region Remote methods

        /// <summary>
        /// Returns every row of the indicator table, because all arguments are empty and the
        /// predicate falls back to "true".
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfIndicadorFiscalPfj> GetAllLookUpLcfIndicadorFiscalPfj()
        {
            // Delegates with empty property name, value and search.
            return this.GetLookUpLcfIndicadorFiscalPfj(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Uses the serialized search only; no autocomplete condition is added because the value
        /// passed on is empty.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes an empty value, so searchValue stays null in the full method.
            return this.GetLookUpLcfIndicadorFiscalPfj(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds the same dynamic query as the other lookups over the indicator table and projects
        /// only the description and id columns; the returned query is not executed here.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Criando consulta dinâmica
            // ========================================================================================================
            // Recupera parâmetros de busca
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? 
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) 
                : new EntitySearch { EdmEntityName = "LCF_INDICADOR_FISCAL_PFJ" };

            // Alterando o nome da entidade para recuperar a entidade do LookUp correspondente
            entitySearch.EntityName = "LookUpLcfIndicadorFiscalPfj";

            // Recuperando valor para pesquisa de Autocomplete
            object searchValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Definindo expressão de busca por propriedade conforme nome da propriedade e pesquisa de Autocomplete
            if (!searchValue.IsNullOrEmpty())
            {
                // An existing search gets "&&" before the autocomplete triple so that both must
                // hold.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A "%" inside a string value selects Like; any other value, including numbers,
                // uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            // Recuperando parâmetros de pesquisa
            string sql = string.Empty;
            // The parameter list is shared by the predicate builder; an empty list is passed when
            // there are no expressions.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchList;
            // No expressions means the predicate stays empty and becomes "true" below.
            if (entitySearch.Expressions.Count > 0)
            {
                entitySearchList = new List<EntitySearch>() { entitySearch };

                // Maps the field names in the search to data keys of this lookup type.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfIndicadorFiscalPfj), true);

                // Produces the predicate text and its parameters through the ref string and the
                // list.
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref sql, parameters);
            }

            // Verificando expressão nula, resetando para true
            if (sql.IsNullOrEmpty())
                sql = "true";
            // ========================================================================================================

            // Realizando consulta dinâmica
            var data = this.DbContext.LCF_INDICADOR_FISCAL_PFJ
                .Where(sql, parameters.ToArray())

                    .Select(entity => new LookUpLcfIndicadorFiscalPfj { DescIndicadorFiscalPfj = entity.DESC_INDICADOR_FISCAL_PFJ, IdIndicadorFiscalPfj = entity.ID_INDICADOR_FISCAL_PFJ });

            // Retornando consulta dinâmica
            return data;
        }

        #endregion


		#endregion

		#region LookUpLcfRegimeTributario


        #region Remote methods

        /// <summary>
        /// All arguments empty, so no condition is added and the whole table is returned,
        /// projected.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRegimeTributario> GetAllLookUpLcfRegimeTributario()
        {
            // Delegates with empty strings for all three arguments.
            return this.GetLookUpLcfRegimeTributario(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters only by the serialized search, since the empty value adds no autocomplete
        /// triple.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Forwards the property name with an empty value.
            return this.GetLookUpLcfRegimeTributario(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same dynamic query pattern over the tax regime table, projecting code, description and
        /// id.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Criando consulta dinâmica
            // ========================================================================================================
            // Recupera parâmetros de busca
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? 
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) 
                : new EntitySearch { EdmEntityName = "LCF_REGIME_TRIBUTARIO" };

            // Alterando o nome da entidade para recuperar a entidade do LookUp correspondente
            entitySearch.EntityName = "LookUpLcfRegimeTributario";

            // Recuperando valor para pesquisa de Autocomplete
            object searchValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Definindo expressão de busca por propriedade conforme nome da propriedade e pesquisa de Autocomplete
            if (!searchValue.IsNullOrEmpty())
            {
                // Joins the autocomplete triple to existing expressions with "&&".
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // For example the string "10%" is compared with Like, while the string "10" is
                // compared with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            // Recuperando parâmetros de pesquisa
            string sql = string.Empty;
            // Receives the parameters written by GetEntityQueryExpression.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchList;
            // Skipped when the search is empty, leaving sql empty until it is reset to "true".
            if (entitySearch.Expressions.Count > 0)
            {
                entitySearchList = new List<EntitySearch>() { entitySearch };

                // Translates field names to data keys for this lookup type.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfRegimeTributario), true);

                // Builds the predicate into sql by reference.
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref sql, parameters);
            }

            // Verificando expressão nula, resetando para true
            if (sql.IsNullOrEmpty())
                sql = "true";
            // ========================================================================================================

            // Realizando consulta dinâmica
            var data = this.DbContext.LCF_REGIME_TRIBUTARIO
                .Where(sql, parameters.ToArray())

                    .Select(entity => new LookUpLcfRegimeTributario { CodRegimeTributacao = entity.COD_REGIME_TRIBUTACAO, DescRegimeTributacao = entity.DESC_REGIME_TRIBUTACAO, IdRegimeTributario = entity.ID_REGIME_TRIBUTARIO });

            // Retornando consulta dinâmica
            return data;
        }

        #endregion


		#endregion

		#region LookUpTcsMoedaIndicador


        #region Remote methods

        /// <summary>
        /// Empty arguments return every currency indicator row, projected.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTcsMoedaIndicador> GetAllLookUpTcsMoedaIndicador()
        {
            // Delegates with all three arguments empty.
            return this.GetLookUpTcsMoedaIndicador(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Serialized-search-only variant; the empty value means no autocomplete condition.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTcsMoedaIndicador> GetLookUpTcsMoedaIndicadorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes an empty value through to the full method.
            return this.GetLookUpTcsMoedaIndicador(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same dynamic query pattern over the currency indicator table, projecting id, name and
        /// code columns.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTcsMoedaIndicador> GetLookUpTcsMoedaIndicador(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Criando consulta dinâmica
            // ========================================================================================================
            // Recupera parâmetros de busca
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? 
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) 
                : new EntitySearch { EdmEntityName = "TCS_MOEDA_INDICADOR" };

            // Alterando o nome da entidade para recuperar a entidade do LookUp correspondente
            entitySearch.EntityName = "LookUpTcsMoedaIndicador";

            // Recuperando valor para pesquisa de Autocomplete
            object searchValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Definindo expressão de busca por propriedade conforme nome da propriedade e pesquisa de Autocomplete
            if (!searchValue.IsNullOrEmpty())
            {
                // A non-empty search gets "&&" so the autocomplete condition narrows it rather
                // than replacing it.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is chosen only for string values containing "%"; everything else compares
                // with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            // Recuperando parâmetros de pesquisa
            string sql = string.Empty;
            // Collects the parameters that match the placeholders in sql.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchList;
            // An empty search leaves sql empty, and it becomes "true" below.
            if (entitySearch.Expressions.Count > 0)
            {
                entitySearchList = new List<EntitySearch>() { entitySearch };

                // Maps field names to data keys of this lookup type.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTcsMoedaIndicador), true);

                // Writes the predicate and parameters.
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref sql, parameters);
            }

            // Verificando expressão nula, resetando para true
            if (sql.IsNullOrEmpty())
                sql = "true";
            // ========================================================================================================

            // Realizando consulta dinâmica
            var data = this.DbContext.TCS_MOEDA_INDICADOR
                .Where(sql, parameters.ToArray())

                    .Select(entity => new LookUpTcsMoedaIndicador { IdMoedaIndicador = entity.ID_MOEDA_INDICADOR, NomeMoeda = entity.NOME_MOEDA, SiglaMoedaIndicador = entity.SIGLA_MOEDA_INDICADOR });

            // Retornando consulta dinâmica
            return data;
        }

        #endregion


		#endregion

		#region LookUpWGeoEndereco


        #region Remote methods

        /// <summary>
        /// Empty arguments return every address row; with an empty property name none of the
        /// distinct reductions below apply.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpWGeoEndereco> GetAllLookUpWGeoEndereco()
        {
            // Delegates with all arguments empty.
            return this.GetLookUpWGeoEndereco(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Serialized-search variant; the property name still chooses the distinct reduction in the
        /// full method even though no value is given.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpWGeoEndereco> GetLookUpWGeoEnderecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Forwards the property name, so a search for a city, state or country column still
            // gets the distinct reduction.
            return this.GetLookUpWGeoEndereco(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same dynamic query over the address view, followed by a reduction chosen by propertyName
        /// that keeps only city, state or country columns and removes duplicates.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpWGeoEndereco> GetLookUpWGeoEndereco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Criando consulta dinâmica
            // ========================================================================================================
            // Recupera parâmetros de busca
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? 
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) 
                : new EntitySearch { EdmEntityName = "W_GEO_ENDERECO" };

            // Alterando o nome da entidade para recuperar a entidade do LookUp correspondente
            entitySearch.EntityName = "LookUpWGeoEndereco";

            // Recuperando valor para pesquisa de Autocomplete
            object searchValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Definindo expressão de busca por propriedade conforme nome da propriedade e pesquisa de Autocomplete
            if (!searchValue.IsNullOrEmpty())
            {
                // Joins the autocomplete triple to an existing search with "&&".
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // "%" in a string value selects Like, otherwise ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            // Recuperando parâmetros de pesquisa
            string sql = string.Empty;
            // Parameters for the predicate, filled by the builder.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchList;
            // With no expressions, sql stays empty and becomes "true".
            if (entitySearch.Expressions.Count > 0)
            {
                entitySearchList = new List<EntitySearch>() { entitySearch };

                // Maps field names to data keys of this lookup type.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpWGeoEndereco), true);

                // Builds the predicate text and parameters.
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref sql, parameters);
            }

            // Verificando expressão nula, resetando para true
            if (sql.IsNullOrEmpty())
                sql = "true";
            // ========================================================================================================

            // Realizando consulta dinâmica
            var data = this.DbContext.W_GEO_ENDERECO
                .Where(sql, parameters.ToArray())

                    .Select(entity => new LookUpWGeoEndereco { Cep = entity.CEP, LxTipoLogradouro = entity.LX_TIPO_LOGRADOURO, Logradouro = entity.LOGRADOURO, Bairro = entity.BAIRRO, DescMunicipio = entity.DESC_MUNICIPIO, SiglaUf = entity.SIGLA_UF, DescUf = entity.DESC_UF, DescPais = entity.DESC_PAIS, CodMunicipioIbge = entity.COD_MUNICIPIO_IBGE, SiglaPais = entity.SIGLA_PAIS, IdCep = entity.ID_CEP, IdMunicipio = entity.ID_MUNICIPIO, IdPais = entity.ID_PAIS, IdUf = entity.ID_UF, InativoCep = entity.INATIVO_CEP, InativoMunicipio = entity.INATIVO_MUNICIPIO, InativoUf = entity.INATIVO_UF, InativoPais = entity.INATIVO_PAIS, Obs = entity.OBS });

            // Filtering happens first and the reduction afterwards: for "SiglaUf" every column
            // below state level is blanked or nulled, so many address rows from one state collapse
            // into one row per state; a city column keeps city, state and country columns; a
            // country column keeps only country columns.
            if (propertyName.InList(new string[] { "DescMunicipio", "CodMunicipioIbge", "IdMunicipio", "InativoMunicipio" }))
            {
                // Aplicando DISTINCT
                data = data.Select(r => new LookUpWGeoEndereco { Cep = string.Empty, LxTipoLogradouro = null, Logradouro = string.Empty, Bairro = string.Empty, DescMunicipio = r.DescMunicipio, SiglaUf = r.SiglaUf, DescUf = r.DescUf, DescPais = r.DescPais, CodMunicipioIbge = r.CodMunicipioIbge, SiglaPais = r.SiglaPais, IdCep = null, IdMunicipio = r.IdMunicipio, IdPais = r.IdPais, IdUf = r.IdUf, InativoCep = null, InativoMunicipio = r.InativoMunicipio, InativoUf = r.InativoUf, InativoPais = r.InativoPais, Obs = string.Empty }).Distinct();
            }
            else if (propertyName.InList(new string[] { "SiglaUf", "DescUf", "IdUf", "InativoUf" }))
            {
                // Aplicando DISTINCT
                data = data.Select(r => new LookUpWGeoEndereco { Cep = string.Empty, LxTipoLogradouro = null, Logradouro = string.Empty, Bairro = string.Empty, DescMunicipio = string.Empty, SiglaUf = r.SiglaUf, DescUf = r.DescUf, DescPais = r.DescPais, CodMunicipioIbge = string.Empty, SiglaPais = r.SiglaPais, IdCep = null, IdMunicipio = null, IdPais = r.IdPais, IdUf = r.IdUf, InativoCep = null, InativoMunicipio = null, InativoUf = r.InativoUf, InativoPais = r.InativoPais, Obs = string.Empty }).Distinct();
            }
            else if (propertyName.InList(new string[] { "DescPais", "SiglaPais", "IdPais", "InativoPais" }))
            {
                // Aplicando DISTINCT
                data = data.Select(r => new LookUpWGeoEndereco { Cep = string.Empty, LxTipoLogradouro = null, Logradouro = string.Empty, Bairro = string.Empty, DescMunicipio = string.Empty, SiglaUf = string.Empty, DescUf = string.Empty, DescPais = r.DescPais, CodMunicipioIbge = string.Empty, SiglaPais = r.SiglaPais, IdCep = null, IdMunicipio = null, IdPais = r.IdPais, IdUf = null, InativoCep = null, InativoMunicipio = null, InativoUf = null, InativoPais = r.InativoPais, Obs = string.Empty }).Distinct();
            }


            // Retornando consulta dinâmica
            return data;
        }

        #endregion


		#endregion

		#region LookUpGeoCep


        #region Remote methods

        /// <summary>
        /// Empty arguments return every row's id.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoCep> GetAllLookUpGeoCep()
        {
            // Delegates with all arguments empty.
            return this.GetLookUpGeoCep(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters only by the serialized search.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoCep> GetLookUpGeoCepByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes an empty value, so no autocomplete triple is added.
            return this.GetLookUpGeoCep(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same dynamic query pattern over this table, projecting only the id column.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoCep> GetLookUpGeoCep(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Criando consulta dinâmica
            // ========================================================================================================
            // Recupera parâmetros de busca
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? 
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) 
                : new EntitySearch { EdmEntityName = "GEO_CEP" };

            // Alterando o nome da entidade para recuperar a entidade do LookUp correspondente
            entitySearch.EntityName = "LookUpGeoCep";

            // Recuperando valor para pesquisa de Autocomplete
            object searchValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Definindo expressão de busca por propriedade conforme nome da propriedade e pesquisa de Autocomplete
            if (!searchValue.IsNullOrEmpty())
            {
                // Joins the autocomplete triple with "&&" when the search already has expressions.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Uses Like only for string values that contain "%".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            // Recuperando parâmetros de pesquisa
            string sql = string.Empty;
            // Holds the predicate parameters.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchList;
            // No expressions leaves the predicate empty, reset to "true" below.
            if (entitySearch.Expressions.Count > 0)
            {
                entitySearchList = new List<EntitySearch>() { entitySearch };

                // Maps field names to data keys of this lookup type.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoCep), true);

                // Builds the predicate by reference.
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref sql, parameters);
            }

            // Verificando expressão nula, resetando para true
            if (sql.IsNullOrEmpty())
                sql = "true";
            // ========================================================================================================

            // Realizando consulta dinâmica
            var data = this.DbContext.GEO_CEP
                .Where(sql, parameters.ToArray())

                    .Select(entity => new LookUpGeoCep { IdCep = entity.ID_CEP });

            // Retornando consulta dinâmica
            return data;
        }

        #endregion


		#endregion

		#region LookUpGeoMunicipio


        #region Remote methods

        /// <summary>
        /// Empty arguments return every row's id.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoMunicipio> GetAllLookUpGeoMunicipio()
        {
            // Delegates with all arguments empty.
            return this.GetLookUpGeoMunicipio(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Serialized-search-only variant.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Forwards an empty value, so only the search filters.
            return this.GetLookUpGeoMunicipio(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same dynamic query pattern over the city table, projecting only its id.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipio(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Criando consulta dinâmica
            // ========================================================================================================
            // Recupera parâmetros de busca
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? 
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) 
                : new EntitySearch { EdmEntityName = "GEO_MUNICIPIO" };

            // Alterando o nome da entidade para recuperar a entidade do LookUp correspondente
            entitySearch.EntityName = "LookUpGeoMunicipio";

            // Recuperando valor para pesquisa de Autocomplete
            object searchValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Definindo expressão de busca por propriedade conforme nome da propriedade e pesquisa de Autocomplete
            if (!searchValue.IsNullOrEmpty())
            {
                // Adds "&&" before the autocomplete triple when the search already has conditions.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value with "%" uses Like; other values use ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            // Recuperando parâmetros de pesquisa
            string sql = string.Empty;
            // Parameters for the predicate.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchList;
            // Skipped for an empty search.
            if (entitySearch.Expressions.Count > 0)
            {
                entitySearchList = new List<EntitySearch>() { entitySearch };

                // Maps field names to data keys of this lookup type.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoMunicipio), true);

                // Writes the predicate and its parameters.
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref sql, parameters);
            }

            // Verificando expressão nula, resetando para true
            if (sql.IsNullOrEmpty())
                sql = "true";
            // ========================================================================================================

            // Realizando consulta dinâmica
            var data = this.DbContext.GEO_MUNICIPIO
                .Where(sql, parameters.ToArray())

                    .Select(entity => new LookUpGeoMunicipio { IdMunicipio = entity.ID_MUNICIPIO });

            // Retornando consulta dinâmica
            return data;
        }

        #endregion


		#endregion

		#region LookUpGeoPais


        #region Remote methods

        /// <summary>
        /// Empty arguments return every row's id.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
        {
            // Delegates with all arguments empty.
            return this.GetLookUpGeoPais(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters by the serialized search alone.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes an empty value on.
            return this.GetLookUpGeoPais(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same dynamic query pattern over the country table, projecting only its id.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPais(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Criando consulta dinâmica
            // ========================================================================================================
            // Recupera parâmetros de busca
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? 
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) 
                : new EntitySearch { EdmEntityName = "GEO_PAIS" };

            // Alterando o nome da entidade para recuperar a entidade do LookUp correspondente
            entitySearch.EntityName = "LookUpGeoPais";

            // Recuperando valor para pesquisa de Autocomplete
            object searchValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Definindo expressão de busca por propriedade conforme nome da propriedade e pesquisa de Autocomplete
            if (!searchValue.IsNullOrEmpty())
            {
                // Joins an autocomplete triple to an existing search with "&&".
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Chooses Like for strings containing "%", == otherwise.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            // Recuperando parâmetros de pesquisa
            string sql = string.Empty;
            // Parameter list filled by the builder.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchList;
            // With nothing to filter the builder is skipped.
            if (entitySearch.Expressions.Count > 0)
            {
                entitySearchList = new List<EntitySearch>() { entitySearch };

                // Maps field names to data keys of this lookup type.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoPais), true);

                // Builds the predicate into sql.
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref sql, parameters);
            }

            // Verificando expressão nula, resetando para true
            if (sql.IsNullOrEmpty())
                sql = "true";
            // ========================================================================================================

            // Realizando consulta dinâmica
            var data = this.DbContext.GEO_PAIS
                .Where(sql, parameters.ToArray())

                    .Select(entity => new LookUpGeoPais { IdPais = entity.ID_PAIS });

            // Retornando consulta dinâmica
            return data;
        }

        #endregion


		#endregion

		#region LookUpGeoUnidadeFederacao


        #region Remote methods

        /// <summary>
        /// Empty arguments return every row's id.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            // Delegates with all arguments empty.
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Serialized-search-only variant.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Forwards an empty value.
            return this.GetLookUpGeoUnidadeFederacao(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same dynamic query pattern over the state table, projecting only its id.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Criando consulta dinâmica
            // ========================================================================================================
            // Recupera parâmetros de busca
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? 
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) 
                : new EntitySearch { EdmEntityName = "GEO_UNIDADE_FEDERACAO" };

            // Alterando o nome da entidade para recuperar a entidade do LookUp correspondente
            entitySearch.EntityName = "LookUpGeoUnidadeFederacao";

            // Recuperando valor para pesquisa de Autocomplete
            object searchValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Definindo expressão de busca por propriedade conforme nome da propriedade e pesquisa de Autocomplete
            if (!searchValue.IsNullOrEmpty())
            {
                // Joins with "&&" when there are earlier expressions.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like for strings containing "%", == for the rest.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            // Recuperando parâmetros de pesquisa
            string sql = string.Empty;
            // Parameters matching the predicate placeholders.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchList;
            // An empty search skips the builder.
            if (entitySearch.Expressions.Count > 0)
            {
                entitySearchList = new List<EntitySearch>() { entitySearch };

                // Maps field names to data keys of this lookup type.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoUnidadeFederacao), true);

                // Writes predicate and parameters.
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref sql, parameters);
            }

            // Verificando expressão nula, resetando para true
            if (sql.IsNullOrEmpty())
                sql = "true";
            // ========================================================================================================

            // Realizando consulta dinâmica
            var data = this.DbContext.GEO_UNIDADE_FEDERACAO
                .Where(sql, parameters.ToArray())

                    .Select(entity => new LookUpGeoUnidadeFederacao { IdUf = entity.ID_UF });

            // Retornando consulta dinâmica
            return data;
        }

        #endregion


		#endregion

		#region LookUpTbcFilialLista


        #region Remote methods

        /// <summary>
        /// Empty arguments return the whole branch list, projected.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilialLista> GetAllLookUpTbcFilialLista()
        {
            // Delegates with all arguments empty.
            return this.GetLookUpTbcFilialLista(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters only by the serialized search.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilialLista> GetLookUpTbcFilialListaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes an empty value, so no autocomplete condition.
            return this.GetLookUpTbcFilialLista(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same dynamic query pattern over the branch table, projecting code, id and name.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilialLista> GetLookUpTbcFilialLista(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Criando consulta dinâmica
            // ========================================================================================================
            // Recupera parâmetros de busca
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? 
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) 
                : new EntitySearch { EdmEntityName = "TBC_FILIAL" };

            // Alterando o nome da entidade para recuperar a entidade do LookUp correspondente
            entitySearch.EntityName = "LookUpTbcFilialLista";

            // Recuperando valor para pesquisa de Autocomplete
            object searchValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Definindo expressão de busca por propriedade conforme nome da propriedade e pesquisa de Autocomplete
            if (!searchValue.IsNullOrEmpty())
            {
                // An existing search gets "&&" before the new triple.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // For instance "Loja%" is compared with Like and "Loja" with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            // Recuperando parâmetros de pesquisa
            string sql = string.Empty;
            // Parameters for the predicate.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchList;
            // Skipped when there are no expressions.
            if (entitySearch.Expressions.Count > 0)
            {
                entitySearchList = new List<EntitySearch>() { entitySearch };

                // Maps field names to data keys of this lookup type.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcFilialLista), true);

                // Builds predicate and parameters.
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref sql, parameters);
            }

            // Verificando expressão nula, resetando para true
            if (sql.IsNullOrEmpty())
                sql = "true";
            // ========================================================================================================

            // Realizando consulta dinâmica
            var data = this.DbContext.TBC_FILIAL
                .Where(sql, parameters.ToArray())

                    .Select(entity => new LookUpTbcFilialLista { CodigoFilial = entity.CODIGO_FILIAL, IdFilialPfj = entity.ID_FILIAL_PFJ, NomeFilial = entity.NOME_FILIAL });

            // Retornando consulta dinâmica
            return data;
        }

        #endregion


		#endregion

		#region LookUpTbcFornecedorLista


        #region Remote methods

        /// <summary>
        /// Empty arguments return the whole supplier list, projected.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFornecedorLista> GetAllLookUpTbcFornecedorLista()
        {
            // Delegates with all arguments empty.
            return this.GetLookUpTbcFornecedorLista(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Serialized-search-only variant.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFornecedorLista> GetLookUpTbcFornecedorListaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Forwards an empty value.
            return this.GetLookUpTbcFornecedorLista(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same dynamic query pattern over the supplier table, projecting code, id and name.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFornecedorLista> GetLookUpTbcFornecedorLista(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Criando consulta dinâmica
            // ========================================================================================================
            // Recupera parâmetros de busca
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? 
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) 
                : new EntitySearch { EdmEntityName = "TBC_FORNECEDOR" };

            // Alterando o nome da entidade para recuperar a entidade do LookUp correspondente
            entitySearch.EntityName = "LookUpTbcFornecedorLista";

            // Recuperando valor para pesquisa de Autocomplete
            object searchValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Definindo expressão de busca por propriedade conforme nome da propriedade e pesquisa de Autocomplete
            if (!searchValue.IsNullOrEmpty())
            {
                // Joins with "&&" when the search already has conditions.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like only for string values containing "%".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            // Recuperando parâmetros de pesquisa
            string sql = string.Empty;
            // Parameters filled by the builder.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchList;
            // An empty search leaves sql empty.
            if (entitySearch.Expressions.Count > 0)
            {
                entitySearchList = new List<EntitySearch>() { entitySearch };

                // Maps field names to data keys of this lookup type.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcFornecedorLista), true);

                // Writes the predicate into sql.
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref sql, parameters);
            }

            // Verificando expressão nula, resetando para true
            if (sql.IsNullOrEmpty())
                sql = "true";
            // ========================================================================================================

            // Realizando consulta dinâmica
            var data = this.DbContext.TBC_FORNECEDOR
                .Where(sql, parameters.ToArray())

                    .Select(entity => new LookUpTbcFornecedorLista { CodigoFornecedor = entity.CODIGO_FORNECEDOR, IdFornecedor = entity.ID_FORNECEDOR, NomeFornecedor = entity.NOME_FORNECEDOR });

            // Retornando consulta dinâmica
            return data;
        }

        #endregion


		#endregion

		#region LookUpTbcTransportadoraLista


        #region Remote methods

        /// <summary>
        /// Empty arguments return the whole carrier list, projected.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcTransportadoraLista> GetAllLookUpTbcTransportadoraLista()
        {
            // Delegates with all arguments empty.
            return this.GetLookUpTbcTransportadoraLista(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters by the serialized search only.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcTransportadoraLista> GetLookUpTbcTransportadoraListaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes an empty value on.
            return this.GetLookUpTbcTransportadoraLista(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same dynamic query pattern over the carrier table, projecting code, id and name.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcTransportadoraLista> GetLookUpTbcTransportadoraLista(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Criando consulta dinâmica
            // ========================================================================================================
            // Recupera parâmetros de busca
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? 
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) 
                : new EntitySearch { EdmEntityName = "TBC_TRANSPORTADORA" };

            // Alterando o nome da entidade para recuperar a entidade do LookUp correspondente
            entitySearch.EntityName = "LookUpTbcTransportadoraLista";

            // Recuperando valor para pesquisa de Autocomplete
            object searchValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Definindo expressão de busca por propriedade conforme nome da propriedade e pesquisa de Autocomplete
            if (!searchValue.IsNullOrEmpty())
            {
                // Adds "&&" before the autocomplete triple when needed.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like for strings with "%", == otherwise.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            // Recuperando parâmetros de pesquisa
            string sql = string.Empty;
            // Parameters matching the placeholders in sql.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchList;
            // Skipped for an empty search.
            if (entitySearch.Expressions.Count > 0)
            {
                entitySearchList = new List<EntitySearch>() { entitySearch };

                // Maps field names to data keys of this lookup type.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcTransportadoraLista), true);

                // Builds the predicate and its parameters.
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref sql, parameters);
            }

            // Verificando expressão nula, resetando para true
            if (sql.IsNullOrEmpty())
                sql = "true";
            // ========================================================================================================

            // Realizando consulta dinâmica
            var data = this.DbContext.TBC_TRANSPORTADORA
                .Where(sql, parameters.ToArray())

                    .Select(entity => new LookUpTbcTransportadoraLista { CodigoTransportadora = entity.CODIGO_TRANSPORTADORA, IdTransportadora = entity.ID_TRANSPORTADORA, NomeTransportadora = entity.NOME_TRANSPORTADORA });

            // Retornando consulta dinâmica
            return data;
        }

        #endregion


		#endregion
		#endregion
    
        // Métodos para recuperar propriedades de domínio

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Reading GetEDM creates the context if needed; the entity name and parent path are
            // passed through unchanged.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }


        // Implements application logic using the BeltaroCadastroBase context.
    
        #region Method for returning MetaData

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list built by GetMetaDataObject; an unknown entity name gives the
            // serialized form of an empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }
        #endregion
    
    
        /// <summary>
        /// Recognizes exactly one full type name; any other name returns an empty list, so callers
        /// get either zero or one entry.
        /// </summary>
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> entityReferenceList = new List<BeltaroEntityReferenceInfo>();

            // InList with a single candidate is an exact comparison with that full type name.
            if (entityName.InList("Beltaro.CadastroBase.BV.CadastroClienteAtacado.TbcPfj"))
            {
                // Type.GetType with a namespace-qualified name and no assembly name resolves only
                // types in the calling assembly or the core library; forceAll is passed on to
                // GetFunctionalPoints.
                entityReferenceList.Add(new BeltaroEntityReferenceInfo() { ClassName = "TbcPfj", NameSpace = "Beltaro.CadastroBase.BV.CadastroClienteAtacado", HasQuickSearch = false, ParentClassName = null, DisplayName = "TbcPfj", ClearMethodName = "ClearTbcPfj", QueryMethodName = "GetPagedTbcPfj", CountingMethodName = "GetTbcPfjCounting", EdmEntityName = Type.GetType("Beltaro.CadastroBase.BV.CadastroClienteAtacado.TbcPfj").GetFunctionalPointOfType("EdmEntityName") as string, Properties = Type.GetType("Beltaro.CadastroBase.BV.CadastroClienteAtacado.TbcPfj").GetFunctionalPoints(false, forceAll) });
            }

            return entityReferenceList;
        }

        #region Client Dynamic Data

        /// <summary>
        /// Returns a two-element array: a fixed key name and the text of an embedded resource read
        /// from this assembly, with erp choosing which pair.
        /// </summary>
        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            string[] result;

            if (erp)
            {
                // The resource name must match an embedded resource of this assembly exactly,
                // including its namespace prefix.
                result = new string[] { "CadastroBase_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly() ) };
            }
            else
            {
                // Non-erp callers get the other key and resource.
                result = new string[] { "CadastroBase_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly() ) };
            }

            return result;
        }

        /// <summary>
        /// Same two-element shape as GetClientDomains: a key name and the embedded resource text,
        /// chosen by erp.
        /// </summary>
        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            string[] result = null;

            if (erp)
            {
                // Both branches assign, so the null initializer is never returned.
                result = new string[] { "CadastroBase_CadastroClienteAtacadoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.CadastroClienteAtacadoClientErpService.res", Assembly.GetExecutingAssembly() ) };
            }
            else
            {
                result = new string[] { "CadastroBase_cadastroClienteAtacadoService", AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.cadastroClienteAtacadoService.res", Assembly.GetExecutingAssembly() ) };
            }

            return result;
        }

        /// <summary>
        /// Both branches return an empty array, so callers get a non-null array with no items for
        /// either value of erp.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            string[] result = null;

            if (erp)
            {
                result = new string[]

                    {
                       
                    };
            }
            else
            {
                result = new string[]

                    {
                    };
            }

            return result;
        }
        
        /// <summary>
        /// Returns an empty, non-null array for either value of erp.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            string[] result = null;

            if (erp)
            {
                result = new string[]
                    {
                    
                    };
            }
            else
            {
                result = new string[]
                    {
                        };
            }

            return result;
        }

        #endregion


        /// <summary>
        /// Returns a one-element list holding a new TbcPfj built with the constructor argument
        /// false.
        /// </summary>
        [Ignore()]
        public IEnumerable<CadastroClienteAtacado.TbcPfj> ClearTbcPfj()
        {
            var list = new List<CadastroClienteAtacado.TbcPfj>();
            list.Add(new CadastroClienteAtacado.TbcPfj(false));
            return list;
        }

        /// <summary>
        ///     Returns the {Model.TbcPfj}
        ///     Field Descriptions:
        ///         <para />PreSale (bool Required) 
        ///         <para />EditingPreSale (bool Required) 
        ///         <para />IdPfj (int)  Chave Primaria
        ///         <para />CodigoPfj (string) 
        ///         <para />RazaoSocialNomeCompleto (string)  Size: 100 Campo Busca
        ///         <para />NomeFantasiaApelido (string) 
        ///         <para />CnpjCpf (string) 
        ///         <para />Numero (string) 
        ///         <para />Complemento (string) 
        ///         <para />Bairro (string) 
        ///         <para />Municipio (string) 
        ///         <para />Uf (string) 
        ///         <para />Cep (string) 
        ///         <para />Logradouro (string) 
        ///         <para />InscrEstadual (string) 
        ///         <para />DddCelular (string) 
        ///         <para />FoneCelular (string) 
        ///         <para />DdiCelular (string) 
        ///         <para />DdiFixo (string) 
        ///         <para />DdiIdCelular (int) 
        ///         <para />DdiIdFixo (int) 
        ///         <para />DddFixo (string) 
        ///         <para />FoneFixo (string) 
        ///         <para />Ramal (string) 
        ///         <para />Obs (string) 
        ///         <para />Email (string) 
        ///         <para />IdUsuario (int)  Inteiro; Não Nulo; 
        ///         <para />DataCadastro (DateTime?)  Data/Hora; Não Nulo; 
        ///         <para />DataAlteracao (DateTime?) 
        ///         <para />IndicaClienteLoja (string) 
        ///         <para />IndicaFornecedor (string) 
        ///         <para />IndicaTransportadora (string) 
        ///         <para />IndicaFilial (string) 
        ///         <para />LxPfjFisicaJuridica (string) 
        ///         <para />InscricaoSuframa (string) 
        ///         <para />InscrMunicipal (string) 
        ///         <para />IndicaEstrangeiro (string) 
        ///         <para />DescPais (string) 
        ///         <para />LxTipoLogradouro (int) 
        ///         <para />IdsEntitySearch (string) Lista de Search Ids
        ///     <para/>Entidades Relatadas ao Model: TbcFilial, TbcFornecedor, TbcTransportadora
        ///     <para/>Findily: {"Delete":{"Enabled":true,"DbVariable":"true","BmVariable":"true","EntityVariable":"true"},"Bindings":[{"Direction":"OneToMany","Property":"TbcFilials","TypeName":"Beltaro.CadastroBase.BM.TBC_FILIAL","QueryMethodName":"GetPagedTcbFilial","EntityView":"TbcPfjCliente","BmProperty":"TBC_FILIAL","DisplayName":"Filial","ShowInList":false,"BmSource":"Beltaro.CadastroBase.BM.TBC_PFJ","UseSetName":true,"Souce":"BeltaroCadastroBase","SetName":"TBC_PFJS"},{"Direction":"OneToMany","Property":"TbcFornecedors","TypeName":"Beltaro.CadastroBase.BM.TBC_FORNECEDOR","QueryMethodName":"GetPagedTbcFornecedor","EntityView":"TbcPfjCliente","BmProperty":"TBC_FORNECEDOR","DisplayName":"Fornecedor","ShowInList":false,"BmSource":"Beltaro.CadastroBase.BM.TBC_PFJ","UseSetName":true,"Souce":"BeltaroCadastroBase","SetName":"TBC_PFJS"},{"Direction":"OneToMany","Property":"TbcTransportadoras","TypeName":"Beltaro.CadastroBase.BM.TBC_TRANSPORTADORA","QueryMethodName":"GetPagedTbcTransportadora","EntityView":"TbcPfjCliente","BmProperty":"TBC_TRANSPORTADORA","DisplayName":"Transportadora","ShowInList":false,"BmSource":"Beltaro.CadastroBase.BM.TBC_PFJ","UseSetName":true,"Souce":"BeltaroCadastroBase","SetName":"TBC_PFJS"}],"Name":"TbcPfj","IsRootOfAggregate":true,"IsEntityAggregate":false,"Properties":{"PreSale":"bool","EditingPreSale":"bool","IdPfj":"System.Nullable`1[System.Int32]","CodigoPfj":"string","RazaoSocialNomeCompleto":"string","NomeFantasiaApelido":"string","CnpjCpf":"string","Numero":"string","Complemento":"string","Bairro":"string","Municipio":"string","Uf":"string","Cep":"string","Logradouro":"string","InscrEstadual":"string","DddCelular":"string","FoneCelular":"string","DdiCelular":"string","DdiFixo":"string","DdiIdCelular":"System.Nullable`1[System.Int32]","DdiIdFixo":"System.Nullable`1[System.Int32]","DddFixo":"string","FoneFixo":"string","Ramal":"string","Obs":"string","Email":"string","IdUsuario":"int","DataCadastro":"System.Nullable`1[System.DateTime]","DataAlteracao":"System.Nullable`1[System.DateTime]","IndicaClienteLoja":"string","IndicaFornecedor":"string","IndicaTransportadora":"string","IndicaFilial":"string","LxPfjFisicaJuridica":"string","InscricaoSuframa":"string","InscrMunicipal":"string","IndicaEstrangeiro":"string","DescPais":"string","LxTipoLogradouro":"System.Nullable`1[System.Int32]","IdsEntitySearch":"string"}}
        /// </summary>
        [TbcPfjQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<CadastroClienteAtacado.TbcPfj> GetTbcPfj()
        {
            // The manual check runs unless IsSecure is already set, or unless an authorization
            // context exists and the framework is invoking this very operation, in which case the
            // attribute on the method is evaluated by the framework; a call from server code with
            // a null AuthorizationContext is checked here.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetTbcPfj")))
            {
                // A fresh attribute instance is evaluated against this service.
                var ke = new TbcPfjQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the call with the attribute's error message.
                if(ke != AuthorizationResult.Allowed)
                    throw new DomainException(ke.ErrorMessage);

                // Once true, every later call on this instance skips the check, whichever query or
                // CRUD method it is.
                IsSecure = true;
            }
            // The base query comes from TbcPfj.OnSearchingReplacement; the identity Select only
            // produces an IQueryable of the declared type.
            IQueryable<CadastroClienteAtacado.TbcPfj> dataSource = TbcPfj.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
            // OnSearching receives the query by reference and may replace it before it is
            // returned.
            TbcPfj.OnSearching(ref dataSource);

            return dataSource;
        }

        /// <summary>
        ///     Returns the {Model.TbcPfj} without associations
        ///     Field Descriptions:
        ///         <para />PreSale (bool Required) 
        ///         <para />EditingPreSale (bool Required) 
        ///         <para />IdPfj (int)  Chave Primaria
        ///         <para />CodigoPfj (string) 
        ///         <para />RazaoSocialNomeCompleto (string)  Size: 100 Campo Busca
        ///         <para />NomeFantasiaApelido (string) 
        ///         <para />CnpjCpf (string) 
        ///         <para />Numero (string) 
        ///         <para />Complemento (string) 
        ///         <para />Bairro (string) 
        ///         <para />Municipio (string) 
        ///         <para />Uf (string) 
        ///         <para />Cep (string) 
        ///         <para />Logradouro (string) 
        ///         <para />InscrEstadual (string) 
        ///         <para />DddCelular (string) 
        ///         <para />FoneCelular (string) 
        ///         <para />DdiCelular (string) 
        ///         <para />DdiFixo (string) 
        ///         <para />DdiIdCelular (int) 
        ///         <para />DdiIdFixo (int) 
        ///         <para />DddFixo (string) 
        ///         <para />FoneFixo (string) 
        ///         <para />Ramal (string) 
        ///         <para />Obs (string) 
        ///         <para />Email (string) 
        ///         <para />IdUsuario (int)  Inteiro; Não Nulo; 
        ///         <para />DataCadastro (DateTime?)  Data/Hora; Não Nulo; 
        ///         <para />DataAlteracao (DateTime?) 
        ///         <para />IndicaClienteLoja (string) 
        ///         <para />IndicaFornecedor (string) 
        ///         <para />IndicaTransportadora (string) 
        ///         <para />IndicaFilial (string) 
        ///         <para />LxPfjFisicaJuridica (string) 
        ///         <para />InscricaoSuframa (string) 
        ///         <para />InscrMunicipal (string) 
        ///         <para />IndicaEstrangeiro (string) 
        ///         <para />DescPais (string) 
        ///         <para />LxTipoLogradouro (int) 
        ///         <para />IdsEntitySearch (string) Lista de Search Ids
        ///     <para/>Entidades Relatadas ao Model: TbcFilial, TbcFornecedor, TbcTransportadora
        ///     <para/>Findily: {"Delete":{"Enabled":true,"DbVariable":"true","BmVariable":"true","EntityVariable":"true"},"Bindings":[{"Direction":"OneToMany","Property":"TbcFilials","TypeName":"Beltaro.CadastroBase.BM.TBC_FILIAL","QueryMethodName":"GetPagedTcbFilial","EntityView":"TbcPfjCliente","BmProperty":"TBC_FILIAL","DisplayName":"Filial","ShowInList":false,"BmSource":"Beltaro.CadastroBase.BM.TBC_PFJ","UseSetName":true,"Souce":"BeltaroCadastroBase","SetName":"TBC_PFJS"},{"Direction":"OneToMany","Property":"TbcFornecedors","TypeName":"Beltaro.CadastroBase.BM.TBC_FORNECEDOR","QueryMethodName":"GetPagedTbcFornecedor","EntityView":"TbcPfjCliente","BmProperty":"TBC_FORNECEDOR","DisplayName":"Fornecedor","ShowInList":false,"BmSource":"Beltaro.CadastroBase.BM.TBC_PFJ","UseSetName":true,"Souce":"BeltaroCadastroBase","SetName":"TBC_PFJS"},{"Direction":"OneToMany","Property":"TbcTransportadoras","TypeName":"Beltaro.CadastroBase.BM.TBC_TRANSPORTADORA","QueryMethodName":"GetPagedTbcTransportadora","EntityView":"TbcPfjCliente","BmProperty":"TBC_TRANSPORTADORA","DisplayName":"Transportadora","ShowInList":false,"BmSource":"Beltaro.CadastroBase.BM.TBC_PFJ","UseSetName":true,"Souce":"BeltaroCadastroBase","SetName":"TBC_PFJS"}],"Name":"TbcPfj","IsRootOfAggregate":true,"IsEntityAggregate":false,"Properties":{"PreSale":"bool","EditingPreSale":"bool","IdPfj":"System.Nullable`1[System.Int32]","CodigoPfj":"string","RazaoSocialNomeCompleto":"string","NomeFantasiaApelido":"string","CnpjCpf":"string","Numero":"string","Complemento":"string","Bairro":"string","Municipio":"string","Uf":"string","Cep":"string","Logradouro":"string","InscrEstadual":"string","DddCelular":"string","FoneCelular":"string","DdiCelular":"string","DdiFixo":"string","DdiIdCelular":"System.Nullable`1[System.Int32]","DdiIdFixo":"System.Nullable`1[System.Int32]","DddFixo":"string","FoneFixo":"string","Ramal":"string","Obs":"string","Email":"string","IdUsuario":"int","DataCadastro":"System.Nullable`1[System.DateTime]","DataAlteracao":"System.Nullable`1[System.DateTime]","IndicaClienteLoja":"string","IndicaFornecedor":"string","IndicaTransportadora":"string","IndicaFilial":"string","LxPfjFisicaJuridica":"string","InscricaoSuframa":"string","InscrMunicipal":"string","IndicaEstrangeiro":"string","DescPais":"string","LxTipoLogradouro":"System.Nullable`1[System.Int32]","IdsEntitySearch":"string"}}
        /// </summary>
        [TbcPfjQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<CadastroClienteAtacado.TbcPfj> GetTbcPfjNoAssociations()
        {
            // Same authorization condition as GetTbcPfj, compared against this method's own
            // operation name.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetTbcPfjNoAssociations")))
            {
                var ke = new TbcPfjQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(ke != AuthorizationResult.Allowed)
                    throw new DomainException(ke.ErrorMessage);

                IsSecure = true;
            }
            IQueryable<CadastroClienteAtacado.TbcPfj> dataSource = TbcPfj.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
            // Passes true to OnSearching, unlike GetTbcPfj, which uses the default.
            TbcPfj.OnSearching(ref dataSource, true);
            return dataSource;
        }

        #region Campos trackeados para a entidade

        /// <summary>
        /// Builds the flat list of "TbcPfj|..." strings given to AdjustExcludedFilters: three fixed
        /// pairs first, then, for each column the database reports as disabled for filtering, its
        /// property name followed by its table-qualified column name.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> ret = new List<string>();

            // The three fixed pairs are added on every call, whatever the disabled-column list
            // holds.
            ret.Add("TbcPfj|ZenratixSuccess");
            ret.Add("TbcPfj|true");

            ret.Add("TbcPfj|IndicaParametroMascaramentoAtivo");
            ret.Add("TbcPfj|false");

            ret.Add("TbcPfj|IndicaAcessoViaTela");
            ret.Add("TbcPfj|false");

            // Read again on every call; GetEDM creates the context if needed.
            string[] disFields = GetEDM().GetFilteringDisabledList("TBC_PFJ");
            
            // An empty array skips all checks, leaving only the six fixed entries.
            if (disFields.Length > 0)
            {
                // LINQ Contains on the string array is an exact, case-sensitive match; if only
                // "TBC_PFJ.CEP" is listed, the result has eight entries: the six fixed ones plus
                // "TbcPfj|Cep" and "TbcPfj|TBC_PFJ.CEP".
                if (disFields.Contains("TBC_PFJ.BAIRRO"))
                {
                    ret.Add("TbcPfj|Bairro");
                    ret.Add("TbcPfj|TBC_PFJ.BAIRRO");
                }

                if (disFields.Contains("TBC_PFJ.CEP"))
                {
                    ret.Add("TbcPfj|Cep");
                    ret.Add("TbcPfj|TBC_PFJ.CEP");
                }

                if (disFields.Contains("TBC_PFJ.CNPJ_CPF"))
                {
                    ret.Add("TbcPfj|CnpjCpf");
                    ret.Add("TbcPfj|TBC_PFJ.CNPJ_CPF");
                }

                if (disFields.Contains("TBC_PFJ.CODIGO_PFJ"))
                {
                    ret.Add("TbcPfj|CodigoPfj");
                    ret.Add("TbcPfj|TBC_PFJ.CODIGO_PFJ");
                }

                if (disFields.Contains("TBC_PFJ.COMPLEMENTO"))
                {
                    ret.Add("TbcPfj|Complemento");
                    ret.Add("TbcPfj|TBC_PFJ.COMPLEMENTO");
                }

                if (disFields.Contains("TBC_PFJ.DATA_ALTERACAO"))
                {
                    ret.Add("TbcPfj|DataAlteracao");
                    ret.Add("TbcPfj|TBC_PFJ.DATA_ALTERACAO");
                }

                if (disFields.Contains("TBC_PFJ.DATA_CADASTRO"))
                {
                    ret.Add("TbcPfj|DataCadastro");
                    ret.Add("TbcPfj|TBC_PFJ.DATA_CADASTRO");
                }

                if (disFields.Contains("TBC_PFJ.DDD_CELULAR"))
                {
                    ret.Add("TbcPfj|DddCelular");
                    ret.Add("TbcPfj|TBC_PFJ.DDD_CELULAR");
                }

                if (disFields.Contains("TBC_PFJ.DDD_FIXO"))
                {
                    ret.Add("TbcPfj|DddFixo");
                    ret.Add("TbcPfj|TBC_PFJ.DDD_FIXO");
                }

                if (disFields.Contains("TBC_PFJ.DDI_CELULAR"))
                {
                    ret.Add("TbcPfj|DdiCelular");
                    ret.Add("TbcPfj|TBC_PFJ.DDI_CELULAR");
                }

                if (disFields.Contains("TBC_PFJ.DDI_FIXO"))
                {
                    ret.Add("TbcPfj|DdiFixo");
                    ret.Add("TbcPfj|TBC_PFJ.DDI_FIXO");
                }

                // The column is named PAIS while the property is DescPais, so the two entries do
                // not share a base name.
                if (disFields.Contains("TBC_PFJ.PAIS"))
                {
                    ret.Add("TbcPfj|DescPais");
                    ret.Add("TbcPfj|TBC_PFJ.PAIS");
                }

                if (disFields.Contains("TBC_PFJ.EMAIL"))
                {
                    ret.Add("TbcPfj|Email");
                    ret.Add("TbcPfj|TBC_PFJ.EMAIL");
                }

                if (disFields.Contains("TBC_PFJ.FONE_CELULAR"))
                {
                    ret.Add("TbcPfj|FoneCelular");
                    ret.Add("TbcPfj|TBC_PFJ.FONE_CELULAR");
                }

                if (disFields.Contains("TBC_PFJ.FONE_FIXO"))
                {
                    ret.Add("TbcPfj|FoneFixo");
                    ret.Add("TbcPfj|TBC_PFJ.FONE_FIXO");
                }

                // Even the key column is included when the database lists it as disabled.
                if (disFields.Contains("TBC_PFJ.ID_PFJ"))
                {
                    ret.Add("TbcPfj|IdPfj");
                    ret.Add("TbcPfj|TBC_PFJ.ID_PFJ");
                }

                if (disFields.Contains("TBC_PFJ.ID_USUARIO"))
                {
                    ret.Add("TbcPfj|IdUsuario");
                    ret.Add("TbcPfj|TBC_PFJ.ID_USUARIO");
                }

                if (disFields.Contains("TBC_PFJ.INDICA_CLIENTE_LOJA"))
                {
                    ret.Add("TbcPfj|IndicaClienteLoja");
                    ret.Add("TbcPfj|TBC_PFJ.INDICA_CLIENTE_LOJA");
                }

                if (disFields.Contains("TBC_PFJ.INDICA_ESTRANGEIRO"))
                {
                    ret.Add("TbcPfj|IndicaEstrangeiro");
                    ret.Add("TbcPfj|TBC_PFJ.INDICA_ESTRANGEIRO");
                }

                if (disFields.Contains("TBC_PFJ.INDICA_FILIAL"))
                {
                    ret.Add("TbcPfj|IndicaFilial");
                    ret.Add("TbcPfj|TBC_PFJ.INDICA_FILIAL");
                }

                if (disFields.Contains("TBC_PFJ.INDICA_FORNECEDOR"))
                {
                    ret.Add("TbcPfj|IndicaFornecedor");
                    ret.Add("TbcPfj|TBC_PFJ.INDICA_FORNECEDOR");
                }

                if (disFields.Contains("TBC_PFJ.INDICA_TRANSPORTADORA"))
                {
                    ret.Add("TbcPfj|IndicaTransportadora");
                    ret.Add("TbcPfj|TBC_PFJ.INDICA_TRANSPORTADORA");
                }

                if (disFields.Contains("TBC_PFJ.INSCR_ESTADUAL"))
                {
                    ret.Add("TbcPfj|InscrEstadual");
                    ret.Add("TbcPfj|TBC_PFJ.INSCR_ESTADUAL");
                }

                if (disFields.Contains("TBC_PFJ.INSCRICAO_SUFRAMA"))
                {
                    ret.Add("TbcPfj|InscricaoSuframa");
                    ret.Add("TbcPfj|TBC_PFJ.INSCRICAO_SUFRAMA");
                }

                if (disFields.Contains("TBC_PFJ.INSCR_MUNICIPAL"))
                {
                    ret.Add("TbcPfj|InscrMunicipal");
                    ret.Add("TbcPfj|TBC_PFJ.INSCR_MUNICIPAL");
                }

                if (disFields.Contains("TBC_PFJ.LOGRADOURO"))
                {
                    ret.Add("TbcPfj|Logradouro");
                    ret.Add("TbcPfj|TBC_PFJ.LOGRADOURO");
                }

                if (disFields.Contains("TBC_PFJ.LX_PFJ_FISICA_JURIDICA"))
                {
                    ret.Add("TbcPfj|LxPfjFisicaJuridica");
                    ret.Add("TbcPfj|TBC_PFJ.LX_PFJ_FISICA_JURIDICA");
                }

                if (disFields.Contains("TBC_PFJ.LX_TIPO_LOGRADOURO"))
                {
                    ret.Add("TbcPfj|LxTipoLogradouro");
                    ret.Add("TbcPfj|TBC_PFJ.LX_TIPO_LOGRADOURO");
                }

                if (disFields.Contains("TBC_PFJ.MUNICIPIO"))
                {
                    ret.Add("TbcPfj|Municipio");
                    ret.Add("TbcPfj|TBC_PFJ.MUNICIPIO");
                }

                if (disFields.Contains("TBC_PFJ.NOME_FANTASIA_APELIDO"))
                {
                    ret.Add("TbcPfj|NomeFantasiaApelido");
                    ret.Add("TbcPfj|TBC_PFJ.NOME_FANTASIA_APELIDO");
                }

                if (disFields.Contains("TBC_PFJ.NUMERO"))
                {
                    ret.Add("TbcPfj|Numero");
                    ret.Add("TbcPfj|TBC_PFJ.NUMERO");
                }

                // The column OBS_ENDERECO pairs with the property Obs.
                if (disFields.Contains("TBC_PFJ.OBS_ENDERECO"))
                {
                    ret.Add("TbcPfj|Obs");
                    ret.Add("TbcPfj|TBC_PFJ.OBS_ENDERECO");
                }

                if (disFields.Contains("TBC_PFJ.RAMAL"))
                {
                    ret.Add("TbcPfj|Ramal");
                    ret.Add("TbcPfj|TBC_PFJ.RAMAL");
                }

                if (disFields.Contains("TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO"))
                {
                    ret.Add("TbcPfj|RazaoSocialNomeCompleto");
                    ret.Add("TbcPfj|TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO");
                }

                // Last column checked; the order of the pairs follows the order of these checks,
                // not the database list.
                if (disFields.Contains("TBC_PFJ.UF"))
                {
                    ret.Add("TbcPfj|Uf");
                    ret.Add("TbcPfj|TBC_PFJ.UF");
                }
            }
            // The list is rebuilt on every search call.
            return ret;
        }

        #endregion

        /// <summary>
        /// Stores the search definition in the web cache under the GUID's default string form, so
        /// the ById methods below can read it back; 8 is passed unchanged to the cache helper.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The GUID string is the only key, so storing again under the same GUID goes to that
            // same cache key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition; later ById calls with this GUID then read nothing
            // from the cache.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore]
        public IQueryable<CadastroClienteAtacado.TbcPfj> GetTbcPfjByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry or a non-string value becomes null through the as-cast, and the
            // search method treats null like an empty search string.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());
            return this.GetTbcPfjByEntitySearch((serializedEntitySearch as string), "");
        }

        [Ignore]
        public IQueryable<CadastroClienteAtacado.TbcPfj> GetTbcPfjByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup as above, then the no-associations search.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());
            return this.GetTbcPfjByEntitySearchNoAssociations((serializedEntitySearch as string), "");
        }

        [Ignore]
        public IQueryable<CadastroClienteAtacado.TbcPfj> GetTbcPfjByExample(CadastroClienteAtacado.TbcPfj entity)
        {
            // ReadQueryFromEntityObject turns the example's values into search expressions; they
            // are serialized because the search methods accept only strings.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySeach = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetTbcPfjByEntitySearch(serializedEntitySeach, "");
        }

        [Ignore]
        public IQueryable<CadastroClienteAtacado.TbcPfj> GetTbcPfjByExampleNoAssociations(CadastroClienteAtacado.TbcPfj entity)
        {
            // Same example-based search, sent to the no-associations variant.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySeach = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetTbcPfjByEntitySearchNoAssociations(serializedEntitySeach, "");
        }

        /// <summary>
        /// Builds one Field/Operator/Value triple: idPfj 42 gives Field "IdPfj", Operator "==",
        /// Value 42, and the search runs through the no-associations variant.
        /// </summary>
        [Ignore]
        public CadastroClienteAtacado.TbcPfj GetTbcPfjByKey(int idPfj)
        {
            var queries = new List<EntitySearch>();

            var entitySearch = new EntitySearch("TbcPfj");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPfj"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPfj));

            queries.Add(entitySearch);

            string serializedselect = SerializationManager<List<EntitySearch>>.ObjectToString(queries);

            // FirstOrDefault runs the query and returns null when no row matches.
            return this.GetTbcPfjByEntitySearchNoAssociations(serializedselect, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Monta a query da entidade a partir da Search
        /// </summary>
        [TbcPfjQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<CadastroClienteAtacado.TbcPfj> GetTbcPfjByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization condition as GetTbcPfj, compared against this method's name.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetTbcPfjByEntitySearch")))
            {
                var ke = new TbcPfjQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(ke != AuthorizationResult.Allowed)
                    throw new DomainException(ke.ErrorMessage);

                IsSecure = true;
            }
            // A null or empty string gives an empty list instead of a deserialization attempt.
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                        
            string sql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            #region Adicionar Expressões para Campos desabilitados

            // The list is adjusted in place with the exclusion list built by GetExcludedFilters.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

            #endregion

            // The data-key version is a separate list used only for the predicate; the hooks below
            // still receive the original entitySearchList.
            var dataKeySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CadastroClienteAtacado.TbcPfj), true);
            // Writes the predicate into sql and the parameters into the shared list.
            DbContextExtensions.GetEntityQueryExpression(dataKeySearchList, ref sql, parameters);

            #region JQueryBuilder - Adicionar Expressão de pesquisas personalizadas
            // The custom expression is converted with the same parameters list, so its parameters
            // are added to those of the search.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string customSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // If sql is "X" and customSql is "Y", the result is "X And Y"; with an empty sql
                // it is just "Y".
                if (!customSql.IsNullOrEmpty())
                    sql = sql + (sql.IsNullOrEmpty() ? "" : " And ") + customSql;
            }

            #endregion

            // A search with no conditions at all becomes the predicate "true", which matches every
            // row.
            if (sql.IsNullOrEmpty())
                sql = "true";

            // OnSearchingReplacement receives the predicate, its parameters and the original
            // search list, and supplies the base query.
            IQueryable<CadastroClienteAtacado.TbcPfj> dataSource = TbcPfj.OnSearchingReplacement(DbContext, sql, parameters, entitySearchList).Select(entity0 => entity0);

            // Passes false, where the no-associations variant passes true.
            TbcPfj.OnSearching(ref dataSource, false, entitySearchList);

            return dataSource;
        }

        /// <summary>
        /// Monta a query da entidade a partir da Search sem fazer include nas entidades associadas
        /// </summary>
        [TbcPfjQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<CadastroClienteAtacado.TbcPfj> GetTbcPfjByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization condition, compared against this method's name.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetTbcPfjByEntitySearchNoAssociations")))
            {
                var ke = new TbcPfjQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(ke != AuthorizationResult.Allowed)
                    throw new DomainException(ke.ErrorMessage);

                IsSecure = true;
            }
            // Null or empty input gives an empty search list.
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string sql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            #region Adicionar Expressões para Campos desabilitados

            // Applies the same exclusion list as the other search methods.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

            #endregion

            // Translates field names to data keys in a separate list for the predicate.
            var dataKeySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CadastroClienteAtacado.TbcPfj), true);
            // Builds the predicate and parameters from the translated list.
            DbContextExtensions.GetEntityQueryExpression(dataKeySearchList, ref sql, parameters);

            #region JQueryBuilder - Adicionar Expressão de pesquisas personalizadas
            // Appends the custom expression, if any, with " And ".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string customSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // An empty conversion result leaves sql unchanged.
                if (!customSql.IsNullOrEmpty())
                    sql = sql + (sql.IsNullOrEmpty() ? "" : " And ") + customSql;
            }

            #endregion

            // An empty predicate becomes "true".
            if (sql.IsNullOrEmpty())
                sql = "true";

            // Same base query construction as GetTbcPfjByEntitySearch.
            IQueryable<CadastroClienteAtacado.TbcPfj> dataSource = TbcPfj.OnSearchingReplacement(DbContext, sql, parameters, entitySearchList).Select(entity0 => entity0);

            // Passes true, unlike the associated variant, which passes false.
            TbcPfj.OnSearching(ref dataSource, true, entitySearchList);

            return dataSource;
        }

        /// <summary>
        /// Verifica filtro de registros pelo negócio antes da query ser aplicada
        /// </summary>
        [Ignore()]
        private void SetTbcPfjBusinessFilter(ref IQueryable<CadastroClienteAtacado.TbcPfj> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                int index;
                string signal;
                object value;
                // Only searches whose EntityName is TbcPfj are scanned; the Field entries matched
                // are those whose value is either the flag property's name or the text "true".
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "TbcPfj"))
                {
                    // The filter on ZenratixSuccess is applied in memory as LINQ because it is not a
                    // database column. It expects the Field, Operator and Value expressions to
                    // come in that order.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ZenratixSuccess" || e.Value.ToString() == "true")).ToList())
                    {
                        // IndexOf finds the first position of that expression object in the list.
                        index = entitySearch.Expressions.IndexOf(expression);
                        // A Field at index 4 needs at least 7 expressions so that index 6 exists;
                        // with only 6, the triple is skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The next two entries must be an Operator and a Value in that order,
                            // otherwise the Field is ignored.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                signal = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;

                                // A null or empty value adds no condition.
                                if (value.IsNullOrEmpty()) { continue; }

                                // Only == and != add a filter; any other operator is ignored.
                                switch (signal)
                                {
                                    case "==":
                                        // The cast needs a boxed bool; a value of another type,
                                        // such as the string "true", throws InvalidCastException.
                                        bool tmpZenratixSuccess1 = (bool)value;
                                        // Each matching triple adds its own Where, so two triples
                                        // must both hold.
                                        query = query.Where(r => r.ZenratixSuccess == tmpZenratixSuccess1);
                                        break;

                                    case "!=":
                                        bool tmpZenratixSuccess2 = (bool)value;
                                        query = query.Where(r => r.ZenratixSuccess != tmpZenratixSuccess2);
                                        break;
                                }

                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Monta a query da entidade a partir da Search, paginada
        /// </summary>
        [TbcPfjQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<CadastroClienteAtacado.TbcPfj> GetPagedTbcPfj(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same authorization condition, compared against this method's name.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedTbcPfj")))
            {
                var ke = new TbcPfjQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(ke != AuthorizationResult.Allowed)
                    throw new DomainException(ke.ErrorMessage);

                IsSecure = true;
            }
            // Null or empty input gives an empty search list.
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                        
            string sql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            #region Adicionar Expressões para Campos desabilitados

            // Applies the exclusion list before the predicate is built.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

            #endregion

            // Translates field names to data keys for the predicate only.
            var dataKeySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CadastroClienteAtacado.TbcPfj), true);
            // Builds the predicate and parameters.
            DbContextExtensions.GetEntityQueryExpression(dataKeySearchList, ref sql, parameters);

            #region JQueryBuilder - Adicionar Expressão de pesquisas personalizadas
            // Appends a custom expression with " And " when one is given.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string customSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!customSql.IsNullOrEmpty())
                    sql = sql + (sql.IsNullOrEmpty() ? "" : " And ") + customSql;
            }

            #endregion

            // An empty predicate becomes "true".
            if (sql.IsNullOrEmpty())
                sql = "true";

            // Builds the base query from the predicate, parameters and original search list.
            IQueryable<CadastroClienteAtacado.TbcPfj> dataSource = TbcPfj.OnSearchingReplacement(DbContext, sql, parameters, entitySearchList).Select(entity0 => entity0);
            // Uses the no-associations flag true, like GetTbcPfjByEntitySearchNoAssociations.
            TbcPfj.OnSearching(ref dataSource, true, entitySearchList);
            // Ordering by IdPfj before Skip is needed because LINQ to Entities rejects Skip on an
            // unordered query, and it keeps pages stable; skip 20 and take 10 return the 21st to
            // 30th rows by IdPfj.
            return dataSource.OrderBy(entity0 => entity0.IdPfj).Skip(skip).Take(take);
        }
        /// <summary>
        ///     Updates the {Model.TbcPfj} (Return type not defined because the entity has properties of different aggregations or entity is defined as with no return).
        ///     Parameters Description:
        ///         <para />PreSale (bool Required) 
        ///         <para />EditingPreSale (bool Required) 
        ///         <para />IdPfj (int)  Chave Primaria
        ///         <para />CodigoPfj (string) 
        ///         <para />RazaoSocialNomeCompleto (string)  Size: 100 Campo Busca
        ///         <para />NomeFantasiaApelido (string) 
        ///         <para />CnpjCpf (string) 
        ///         <para />Numero (string) 
        ///         <para />Complemento (string) 
        ///         <para />Bairro (string) 
        ///         <para />Municipio (string) 
        ///         <para />Uf (string) 
        ///         <para />Cep (string) 
        ///         <para />Logradouro (string) 
        ///         <para />InscrEstadual (string) 
        ///         <para />DddCelular (string) 
        ///         <para />FoneCelular (string) 
        ///         <para />DdiCelular (string) 
        ///         <para />DdiFixo (string) 
        ///         <para />DdiIdCelular (int) 
        ///         <para />DdiIdFixo (int) 
        ///         <para />DddFixo (string) 
        ///         <para />FoneFixo (string) 
        ///         <para />Ramal (string) 
        ///         <para />Obs (string) 
        ///         <para />Email (string) 
        ///         <para />IdUsuario (int)  Inteiro; Não Nulo; 
        ///         <para />DataCadastro (DateTime?)  Data/Hora; Não Nulo; 
        ///         <para />DataAlteracao (DateTime?) 
        ///         <para />IndicaClienteLoja (string) 
        ///         <para />IndicaFornecedor (string) 
        ///         <para />IndicaTransportadora (string) 
        ///         <para />IndicaFilial (string) 
        ///         <para />LxPfjFisicaJuridica (string) 
        ///         <para />InscricaoSuframa (string) 
        ///         <para />InscrMunicipal (string) 
        ///         <para />IndicaEstrangeiro (string) 
        ///         <para />DescPais (string) 
        ///         <para />LxTipoLogradouro (int) 
        ///         <para />IdsEntitySearch (string) Lista de Search Ids
        ///     <para/>Entidades Relatadas ao Model: TbcFilial, TbcFornecedor, TbcTransportadora
        ///     <para/>Findily: {"Delete":{"Enabled":true,"DbVariable":"true","BmVariable":"true","EntityVariable":"true"},"Bindings":[{"Direction":"OneToMany","Property":"TbcFilials","TypeName":"Beltaro.CadastroBase.BM.TBC_FILIAL","QueryMethodName":"GetPagedTcbFilial","EntityView":"TbcPfjCliente","BmProperty":"TBC_FILIAL","DisplayName":"Filial","ShowInList":false,"BmSource":"Beltaro.CadastroBase.BM.TBC_PFJ","UseSetName":true,"Souce":"BeltaroCadastroBase","SetName":"TBC_PFJS"},{"Direction":"OneToMany","Property":"TbcFornecedors","TypeName":"Beltaro.CadastroBase.BM.TBC_FORNECEDOR","QueryMethodName":"GetPagedTbcFornecedor","EntityView":"TbcPfjCliente","BmProperty":"TBC_FORNECEDOR","DisplayName":"Fornecedor","ShowInList":false,"BmSource":"Beltaro.CadastroBase.BM.TBC_PFJ","UseSetName":true,"Souce":"BeltaroCadastroBase","SetName":"TBC_PFJS"},{"Direction":"OneToMany","Property":"TbcTransportadoras","TypeName":"Beltaro.CadastroBase.BM.TBC_TRANSPORTADORA","QueryMethodName":"GetPagedTbcTransportadora","EntityView":"TbcPfjCliente","BmProperty":"TBC_TRANSPORTADORA","DisplayName":"Transportadora","ShowInList":false,"BmSource":"Beltaro.CadastroBase.BM.TBC_PFJ","UseSetName":true,"Souce":"BeltaroCadastroBase","SetName":"TBC_PFJS"}],"Name":"TbcPfj","IsRootOfAggregate":true,"IsEntityAggregate":false,"Properties":{"PreSale":"bool","EditingPreSale":"bool","IdPfj":"System.Nullable`1[System.Int32]","CodigoPfj":"string","RazaoSocialNomeCompleto":"string","NomeFantasiaApelido":"string","CnpjCpf":"string","Numero":"string","Complemento":"string","Bairro":"string","Municipio":"string","Uf":"string","Cep":"string","Logradouro":"string","InscrEstadual":"string","DddCelular":"string","FoneCelular":"string","DdiCelular":"string","DdiFixo":"string","DdiIdCelular":"System.Nullable`1[System.Int32]","DdiIdFixo":"System.Nullable`1[System.Int32]","DddFixo":"string","FoneFixo":"string","Ramal":"string","Obs":"string","Email":"string","IdUsuario":"int","DataCadastro":"System.Nullable`1[System.DateTime]","DataAlteracao":"System.Nullable`1[System.DateTime]","IndicaClienteLoja":"string","IndicaFornecedor":"string","IndicaTransportadora":"string","IndicaFilial":"string","LxPfjFisicaJuridica":"string","InscricaoSuframa":"string","InscrMunicipal":"string","IndicaEstrangeiro":"string","DescPais":"string","LxTipoLogradouro":"System.Nullable`1[System.Int32]","IdsEntitySearch":"string"}}
        /// </summary>
        [TbcPfjUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateTbcPfj(CadastroClienteAtacado.TbcPfj entity)
        {
            // Same authorization condition, using the update attribute and this method's name.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateTbcPfj")))
            {
                var ke = new TbcPfjUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if(ke != AuthorizationResult.Allowed)
                    throw new DomainException(ke.ErrorMessage);

                IsSecure = true;
            }
            // base.Submit calls this for each update entry; ApplyChanges receives no original, and
            // the save happens later in PersistChangeSet.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        ///     Inserts the {Model.TbcPfj} (Return type not defined because the entity has properties of different aggregations or entity is defined as with no return).
        ///     Parameters Description:
        ///         <para />PreSale (bool Required) 
        ///         <para />EditingPreSale (bool Required) 
        ///         <para />IdPfj (int)  Chave Primaria
        ///         <para />CodigoPfj (string) 
        ///         <para />RazaoSocialNomeCompleto (string)  Size: 100 Campo Busca
        ///         <para />NomeFantasiaApelido (string) 
        ///         <para />CnpjCpf (string) 
        ///         <para />Numero (string) 
        ///         <para />Complemento (string) 
        ///         <para />Bairro (string) 
        ///         <para />Municipio (string) 
        ///         <para />Uf (string) 
        ///         <para />Cep (string) 
        ///         <para />Logradouro (string) 
        ///         <para />InscrEstadual (string) 
        ///         <para />DddCelular (string) 
        ///         <para />FoneCelular (string) 
        ///         <para />DdiCelular (string) 
        ///         <para />DdiFixo (string) 
        ///         <para />DdiIdCelular (int) 
        ///         <para />DdiIdFixo (int) 
        ///         <para />DddFixo (string) 
        ///         <para />FoneFixo (string) 
        ///         <para />Ramal (string) 
        ///         <para />Obs (string) 
        ///         <para />Email (string) 
        ///         <para />IdUsuario (int)  Inteiro; Não Nulo; 
        ///         <para />DataCadastro (DateTime?)  Data/Hora; Não Nulo; 
        ///         <para />DataAlteracao (DateTime?) 
        ///         <para />IndicaClienteLoja (string) 
        ///         <para />IndicaFornecedor (string) 
        ///         <para />IndicaTransportadora (string) 
        ///         <para />IndicaFilial (string) 
        ///         <para />LxPfjFisicaJuridica (string) 
        ///         <para />InscricaoSuframa (string) 
        ///         <para />InscrMunicipal (string) 
        ///         <para />IndicaEstrangeiro (string) 
        ///         <para />DescPais (string) 
        ///         <para />LxTipoLogradouro (int) 
        ///         <para />IdsEntitySearch (string) Lista de Search Ids
        ///     <para/>Entidades Relatadas ao Model: TbcFilial, TbcFornecedor, TbcTransportadora
        ///     <para/>Findily: {"Delete":{"Enabled":true,"DbVariable":"true","BmVariable":"true","EntityVariable":"true"},"Bindings":[{"Direction":"OneToMany","Property":"TbcFilials","TypeName":"Beltaro.CadastroBase.BM.TBC_FILIAL","QueryMethodName":"GetPagedTcbFilial","EntityView":"TbcPfjCliente","BmProperty":"TBC_FILIAL","DisplayName":"Filial","ShowInList":false,"BmSource":"Beltaro.CadastroBase.BM.TBC_PFJ","UseSetName":true,"Souce":"BeltaroCadastroBase","SetName":"TBC_PFJS"},{"Direction":"OneToMany","Property":"TbcFornecedors","TypeName":"Beltaro.CadastroBase.BM.TBC_FORNECEDOR","QueryMethodName":"GetPagedTbcFornecedor","EntityView":"TbcPfjCliente","BmProperty":"TBC_FORNECEDOR","DisplayName":"Fornecedor","ShowInList":false,"BmSource":"Beltaro.CadastroBase.BM.TBC_PFJ","UseSetName":true,"Souce":"BeltaroCadastroBase","SetName":"TBC_PFJS"},{"Direction":"OneToMany","Property":"TbcTransportadoras","TypeName":"Beltaro.CadastroBase.BM.TBC_TRANSPORTADORA","QueryMethodName":"GetPagedTbcTransportadora","EntityView":"TbcPfjCliente","BmProperty":"TBC_TRANSPORTADORA","DisplayName":"Transportadora","ShowInList":false,"BmSource":"Beltaro.CadastroBase.BM.TBC_PFJ","UseSetName":true,"Souce":"BeltaroCadastroBase","SetName":"TBC_PFJS"}],"Name":"TbcPfj","IsRootOfAggregate":true,"IsEntityAggregate":false,"Properties":{"PreSale":"bool","EditingPreSale":"bool","IdPfj":"System.Nullable`1[System.Int32]","CodigoPfj":"string","RazaoSocialNomeCompleto":"string","NomeFantasiaApelido":"string","CnpjCpf":"string","Numero":"string","Complemento":"string","Bairro":"string","Municipio":"string","Uf":"string","Cep":"string","Logradouro":"string","InscrEstadual":"string","DddCelular":"string","FoneCelular":"string","DdiCelular":"string","DdiFixo":"string","DdiIdCelular":"System.Nullable`1[System.Int32]","DdiIdFixo":"System.Nullable`1[System.Int32]","DddFixo":"string","FoneFixo":"string","Ramal":"string","Obs":"string","Email":"string","IdUsuario":"int","DataCadastro":"System.Nullable`1[System.DateTime]","DataAlteracao":"System.Nullable`1[System.DateTime]","IndicaClienteLoja":"string","IndicaFornecedor":"string","IndicaTransportadora":"string","IndicaFilial":"string","LxPfjFisicaJuridica":"string","InscricaoSuframa":"string","InscrMunicipal":"string","IndicaEstrangeiro":"string","DescPais":"string","LxTipoLogradouro":"System.Nullable`1[System.Int32]","IdsEntitySearch":"string"}}
        /// </summary>
        [TbcPfjInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertTbcPfj(CadastroClienteAtacado.TbcPfj entity)
        {
            // Same authorization condition, using the insert attribute and this method's name.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertTbcPfj")))
            {
                var ke = new TbcPfjInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if(ke != AuthorizationResult.Allowed)
                    throw new DomainException(ke.ErrorMessage);

                IsSecure = true;
            }
            // Only attaches the insert to the context; the row and its key are written when
            // PersistChangeSet saves, after which Submit refreshes the keys.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        ///     Deletes the {Model.TbcPfj} (Return type not defined because the entity has properties of different aggregations or entity is defined as with no return).
        ///     Parameters Description:
        ///         <para />PreSale (bool Required) 
        ///         <para />EditingPreSale (bool Required) 
        ///         <para />IdPfj (int)  Chave Primaria
        ///         <para />CodigoPfj (string) 
        ///         <para />RazaoSocialNomeCompleto (string)  Size: 100 Campo Busca
        ///         <para />NomeFantasiaApelido (string) 
        ///         <para />CnpjCpf (string) 
        ///         <para />Numero (string) 
        ///         <para />Complemento (string) 
        ///         <para />Bairro (string) 
        ///         <para />Municipio (string) 
        ///         <para />Uf (string) 
        ///         <para />Cep (string) 
        ///         <para />Logradouro (string) 
        ///         <para />InscrEstadual (string) 
        ///         <para />DddCelular (string) 
        ///         <para />FoneCelular (string) 
        ///         <para />DdiCelular (string) 
        ///         <para />DdiFixo (string) 
        ///         <para />DdiIdCelular (int) 
        ///         <para />DdiIdFixo (int) 
        ///         <para />DddFixo (string) 
        ///         <para />FoneFixo (string) 
        ///         <para />Ramal (string) 
        ///         <para />Obs (string) 
        ///         <para />Email (string) 
        ///         <para />IdUsuario (int)  Inteiro; Não Nulo; 
        ///         <para />DataCadastro (DateTime?)  Data/Hora; Não Nulo; 
        ///         <para />DataAlteracao (DateTime?) 
        ///         <para />IndicaClienteLoja (string) 
        ///         <para />IndicaFornecedor (string) 
        ///         <para />IndicaTransportadora (string) 
        ///         <para />IndicaFilial (string) 
        ///         <para />LxPfjFisicaJuridica (string) 
        ///         <para />InscricaoSuframa (string) 
        ///         <para />InscrMunicipal (string) 
        ///         <para />IndicaEstrangeiro (string) 
        ///         <para />DescPais (string) 
        ///         <para />LxTipoLogradouro (int) 
        ///         <para />IdsEntitySearch (string) Lista de Search Ids
        ///     <para/>Entidades Relatadas ao Model: TbcFilial, TbcFornecedor, TbcTransportadora
        ///     <para/>Findily: {"Delete":{"Enabled":true,"DbVariable":"true","BmVariable":"true","EntityVariable":"true"},"Bindings":[{"Direction":"OneToMany","Property":"TbcFilials","TypeName":"Beltaro.CadastroBase.BM.TBC_FILIAL","QueryMethodName":"GetPagedTcbFilial","EntityView":"TbcPfjCliente","BmProperty":"TBC_FILIAL","DisplayName":"Filial","ShowInList":false,"BmSource":"Beltaro.CadastroBase.BM.TBC_PFJ","UseSetName":true,"Souce":"BeltaroCadastroBase","SetName":"TBC_PFJS"},{"Direction":"OneToMany","Property":"TbcFornecedors","TypeName":"Beltaro.CadastroBase.BM.TBC_FORNECEDOR","QueryMethodName":"GetPagedTbcFornecedor","EntityView":"TbcPfjCliente","BmProperty":"TBC_FORNECEDOR","DisplayName":"Fornecedor","ShowInList":false,"BmSource":"Beltaro.CadastroBase.BM.TBC_PFJ","UseSetName":true,"Souce":"BeltaroCadastroBase","SetName":"TBC_PFJS"},{"Direction":"OneToMany","Property":"TbcTransportadoras","TypeName":"Beltaro.CadastroBase.BM.TBC_TRANSPORTADORA","QueryMethodName":"GetPagedTbcTransportadora","EntityView":"TbcPfjCliente","BmProperty":"TBC_TRANSPORTADORA","DisplayName":"Transportadora","ShowInList":false,"BmSource":"Beltaro.CadastroBase.BM.TBC_PFJ","UseSetName":true,"Souce":"BeltaroCadastroBase","SetName":"TBC_PFJS"}],"Name":"TbcPfj","IsRootOfAggregate":true,"IsEntityAggregate":false,"Properties":{"PreSale":"bool","EditingPreSale":"bool","IdPfj":"System.Nullable`1[System.Int32]","CodigoPfj":"string","RazaoSocialNomeCompleto":"string","NomeFantasiaApelido":"string","CnpjCpf":"string","Numero":"string","Complemento":"string","Bairro":"string","Municipio":"string","Uf":"string","Cep":"string","Logradouro":"string","InscrEstadual":"string","DddCelular":"string","FoneCelular":"string","DdiCelular":"string","DdiFixo":"string","DdiIdCelular":"System.Nullable`1[System.Int32]","DdiIdFixo":"System.Nullable`1[System.Int32]","DddFixo":"string","FoneFixo":"string","Ramal":"string","Obs":"string","Email":"string","IdUsuario":"int","DataCadastro":"System.Nullable`1[System.DateTime]","DataAlteracao":"System.Nullable`1[System.DateTime]","IndicaClienteLoja":"string","IndicaFornecedor":"string","IndicaTransportadora":"string","IndicaFilial":"string","LxPfjFisicaJuridica":"string","InscricaoSuframa":"string","InscrMunicipal":"string","IndicaEstrangeiro":"string","DescPais":"string","LxTipoLogradouro":"System.Nullable`1[System.Int32]","IdsEntitySearch":"string"}}
        /// </summary>
        [TbcPfjDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteTbcPfj(CadastroClienteAtacado.TbcPfj entity)
        {
            // Same authorization condition, using the delete attribute and this method's name.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteTbcPfj")))
            {
                var ke = new TbcPfjDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if(ke != AuthorizationResult.Allowed)
                    throw new DomainException(ke.ErrorMessage);

                IsSecure = true;
            }
            // Marks the delete through ApplyChanges; the row is removed when PersistChangeSet
            // saves, and any key mapping for it gets a null RealValue.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }
    }
}

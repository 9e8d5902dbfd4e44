/*
 * Exposes a WCF RIA DomainService over the BeltaroAdministrativo Entity Framework context. It
 * offers read-only lookups over reference tables, LcfImpostoRegra searches built from serialized
 * EntitySearch definitions, entity metadata, embedded client resources, and a save pipeline.
 * Queries turn a deserialized search into a filter string plus an ObjectParameter list and return
 * deferred queryables. Writes go from SaveEntities or SubmitData into Submit, which reorders the
 * change set and lets the framework call the Insert, Update and Delete methods to apply changes to
 * the lazily built context. PersistChangeSet then opens a TransactionScope (none on SQLite) and
 * saves, and after an error-free save Submit refreshes inserted keys, records key mappings if
 * asked, and completes and disposes the scope. The context, IsSecure flag, current change set,
 * scope and mapping list are shared per instance, so Initialize must run before any submit.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewRegraImpostoLocalImportacaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class RegraImpostoLocalImportacaoDomainService : DomainService, IDataServiceContext
    {
        #region Declarações
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so that base initialization, the authorization
        /// context and the proxy setting run once per instance. Later calls, including the ones
        /// SubmitData makes on every submit, return without doing anything.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Passed as-is to the BeltaroAdministrativo constructor when DbContext first builds the
        /// context. The parameterless, headers-only and context-only constructors store an empty
        /// string here, and how that string is read is up to the context type.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one helper instance is shared by every service instance in the process once
        /// it has been created. It is filled lazily by the SecurityHelper property below.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        private bool _hasGpeconControl = false;

        [IgnoreAttribute()]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                // The null test runs on every read, so if an earlier creation attempt failed, the
                // next read tries again instead of caching the failure.
                if (_securityHelper == null)
                {
                    // Any exception from ImplementationHelper is swallowed. The getter then
                    // returns null, and CurrentIdBeltaro and CurrentIdGpEcon check for this and
                    // fall back to 0.
                    try
                    {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Reading this does not build the context. It only reports the value that the DbContext
        /// getter computed, so it stays false until DbContext, Database, GetEDM or Initialize has
        /// created the context through that getter.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return this._hasGpeconControl; }
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Backing field for the lazy context. Either the four-argument constructor sets it, or the
        /// DbContext getter fills it on first access. Dispose disposes it in both cases, so the
        /// service owns a context that was handed to it.
        /// </summary>
        private Beltaro.Administrativo.BM.BeltaroAdministrativo _dbContext;

        protected Beltaro.Administrativo.BM.BeltaroAdministrativo DbContext
        {
            get
            {
                // The context is built only once per service instance. Every query, ApplyChanges
                // call and save on this instance then works against that one change tracker.
                if (_dbContext == null)
                {
                    // Request headers go into the context together with the connection string, so
                    // a context built before Headers is assigned gets a null header dictionary.
                    _dbContext = new Beltaro.Administrativo.BM.BeltaroAdministrativo(this.connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180; // 3 minutos
                    // Computed only when this property builds the context. A context handed to the
                    // constructor leaves the flag false. Worked example: not multi-company with
                    // IdGpecon 5 gives true; multi-company with IdGpecon 5 and IdBeltaro 5 gives
                    // false; IdGpecon 0 always gives false.
                    this._hasGpeconControl = (!this._dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0;
                }
                return this._dbContext;
            }
        }
        /// <summary>
        /// When true, every authorization gate in the query and write methods is skipped. Each gate
        /// sets it after a successful check, so one passed check covers all later calls on the same
        /// instance, whatever entity type they touch.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Propriedade que guarda os headers da requisição.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Nome do assembly do modelo atual.
        /// </summary>
        /// <returns>Retorna o nome do assembly.</returns>
        public string GetModelAssemblyName()
        {
            // Returns the assembly display name, which includes name, version, culture and public
            // key token, of the assembly that holds the model context type. It does not need a
            // context instance.
            return typeof(Beltaro.Administrativo.BM.BeltaroAdministrativo).Assembly.FullName;
        }

        /// <summary>
        /// Fornece acesso ao banco de dados subjacente para os contextos. 
        /// </summary>
        public Database Database
        {
            // Reading Database builds the context if it does not exist yet, with the same side
            // effects as the DbContext getter.
            get { return this.DbContext.Database; }
        }

        #endregion

        #region Construtor
        /// <summary>
        /// All constructors chain to the three-argument one. This one leaves the context to be
        /// built lazily from an empty connection string, with no headers.
        /// </summary>
        public RegraImpostoLocalImportacaoDomainService()
            : this("", null, null)
        {
        }

        public RegraImpostoLocalImportacaoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Headers are stored so that the lazily built context receives them. The connection string
        /// stays empty.
        /// </summary>
        public RegraImpostoLocalImportacaoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Uses the given context instead of building one. Because _dbContext is then not null, the
        /// DbContext getter never runs its setup, so the command timeout and HasGpeconControl are
        /// left as they are.
        /// </summary>
        public RegraImpostoLocalImportacaoDomainService(Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores its arguments and does no work. The context, if not supplied, is created on
        /// first use of DbContext.
        /// </summary>
        public RegraImpostoLocalImportacaoDomainService(string connectionString, Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            // A non-null dataContext becomes the context for the life of this service and is
            // disposed together with it.
            this._dbContext = dataContext;
        }
        #endregion

        #region Variaveis
        private bool[] _trueMetaCondition = new bool[] {
            true
        };

        private bool[] _falseMetaCondition = new bool[] {
        };
        #endregion

        #region Mapeamento de chave

        /// <summary>
        /// True only while SaveEntities has a Submit in progress with key mapping requested. Submit
        /// reads it to decide whether to capture temporary keys before the save and to write
        /// DataKeyMapping entries after it.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// One list reused across calls. SaveEntities clears it at the start of each call and
        /// returns this same instance, so a caller that keeps an earlier result sees it emptied by
        /// the next SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default, so callers of this overload always get a mapping list
            // back when there are entries.
            return SaveEntities(changeSetEntries, true);
        }

        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty entry list returns null, not an empty list, and skips initialization and
            // Submit entirely. Callers must handle both null and an empty list.
            if (changeSetEntries.Count == 0) return null;

            // Initialization must come before Submit so that the authorization context exists and
            // proxy creation is off before any entity is attached.
            this.Initialize();

            // Clears mappings left over from the previous call before Submit adds new ones.
            this._keyMappings.Clear();
            // The flag has to be set before Submit, because Submit reads the temporary key values
            // before the save changes them.
            this._controlKeyMapping = ctrlKeyMapping;

            // Wraps the entries in a ChangeSet and runs the full pipeline. Inserted keys are
            // refreshed and mappings are appended inside Submit.
            this.Submit(new ChangeSet(changeSetEntries));

            // Turns mapping off again after Submit returns, so later submits made through
            // SubmitData or the framework do not write into _keyMappings.
            this._controlKeyMapping = false;

            // Returns the shared list. For each entry whose joined key was not empty, it holds the
            // entity type name, the key before the save (TempValue) and the key after it
            // (RealValue, null for deletes).
            return this._keyMappings;
        }
        #endregion

        #region DomainService Implementation.

        /// <summary>
        /// Set at the start of every Submit to the change set after AdjustHierarchyForSaving, so
        /// GetChangeSet returns the reordered set, not the one the caller passed in. It stays null
        /// until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        protected override int Count<T>(IQueryable<T> query)
        {
            // Uses the provider's Count, so counting runs as a database query instead of
            // materializing rows.
            return Queryable.Count(query);
        }

        /// <summary>
        /// Chamado imediatamente depois do DomainService ser construído para inicializar o serviço antes de executar qualquer consulta ou modificação de dados.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes repeated calls cheap and prevents base.Initialize and the
            // authorization context from being set up a second time.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The authorization context must exist before any gated method runs. Gates see a
                // null AuthorizationContext as a reason to run their own check.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // The proxy setting on the line above goes through the DbContext property, so
                // initialization also builds the context and computes HasGpeconControl. With
                // proxies off, entities load as their plain types.
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Fornece mecanismo para recuperar o IQueryable que está sendo processada.
        /// </summary>
        /// <returns>Retorna o change set atual.</returns>
        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            // Returns null before any Submit. After one, it returns the reordered set, which may
            // have fewer entries than the submitted set because AdjustHierarchyForSaving drops
            // entries left with no operation.
            return this.currentChangeSet;
        }

        /// <summary>
        /// Created by PersistChangeSet while base.Submit runs, then completed and disposed by
        /// Submit. It stays null between submits and whenever the provider is SQLite.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;

        [IgnoreAttribute]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Saves only when the context already exists. If nothing has built it, no changes
                // can be pending, and the method returns true without touching the database.
                if (this._dbContext != null) this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Every save failure becomes a DomainException whose text comes from
                // GetCompleteMessage with a fixed prefix, so the client gets one message built
                // from the exception.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            // Returns true on every path that does not throw. The only failure signal is the
            // exception.
            return true;
        }

        /// <summary>
        /// Descarta a instância atual e lança outros recursos.
        /// </summary>
        /// <param name="disposing">O verdadeiro descarte gerenciado libera recursos não gerenciados; falso apenas os não gerenciados.</param>
        protected override void Dispose(bool disposing)
        {
            // The context is disposed only on managed disposal. Finalizer-driven calls leave it to
            // its own cleanup.
            if (disposing)
            {
                if (this._dbContext != null)
                {
                    // Disposes even a context supplied by the caller through the constructor, so
                    // that context must not be used after this service is disposed.
                    this._dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Devolve DbContext atual.
        /// </summary>
        /// <returns>Retorna o DbContext atual.</returns>
        [IgnoreAttribute()]
        public Beltaro.Administrativo.BM.BeltaroAdministrativo GetEDM()
        {
            // Returns the lazily built context. Calling this before Initialize creates the context
            // without proxy creation turned off.
            return this.DbContext;
        }

        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Delegates to the entity's own ApplyChanges with its original copy. This only stages
            // changes in the context, and nothing reaches the database until SaveCustomChanges or
            // a Submit saves.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the helper could not be created. Otherwise it asks the helper for the
            // id using the given connection and the request headers.
            if (SecurityHelper.IsNull()) return 0;

            // A null answer from the helper also becomes 0, so callers cannot tell a missing
            // helper from a missing id.
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }
        private int CurrentIdGpEcon()
        {
            // Same fallback as CurrentIdBeltaro: a missing helper or a null answer gives 0.
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Builds a single entry with id 0 and marks it as having member changes. The
            // DomainOperation is found by parsing the ChangeOperation name, so
            // ChangeOperation.Update becomes DomainOperation.Update. A name with no matching
            // member makes Enum.Parse throw ArgumentException.
            var changeSetEntry = new System.ServiceModel.DomainServices.Server.ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true };
            var entries = new ChangeSetEntry[] { changeSetEntry };

            // With no context the parameterless Initialize is used. Either way initialization must
            // happen before Submit attaches entities.
            if (context == null) this.Initialize();
            else this.Initialize(context);
            // Goes through the same Submit pipeline as framework calls. Key mapping stays off here
            // because only SaveEntities sets _controlKeyMapping.
            this.Submit(new ChangeSet(entries));
        }
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing or submitting.
            if (entityChanges.Count == 0) return;

            var changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions starting at 0, so three changes get ids 0, 1 and
                // 2. Each operation is parsed from its ChangeOperation name as in the
                // single-entity overload.
                changeSetEntries.Add(
                    new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                    { HasMemberChanges = true }
                );
            }

            // Initialization comes after building the entries but before Submit, so entities are
            // only attached once the service is ready.
            if (context == null) this.Initialize();
            else this.Initialize(context);
            // One ChangeSet holds all entries, so they are saved by the one SaveChanges call made
            // in PersistChangeSet.
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges or other callers staged. This path does not open the
            // TransactionScope that PersistChangeSet creates, so it relies only on the SaveChanges
            // call.
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Negocie qualquer ação de validação adicional.
        /// </summary>
        /// <param name="changeSet">O change set que está sendo submetido.</param>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returning true lets Submit go on. A false here makes Submit return false before any
            // key capture or save.
            return true;
        }


        /// <summary>
        /// Negocie qualquer ação de transação adicional.
        /// </summary>
        /// <param name="changeSet">O change set que está sendo submetido.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Negocie qualquer ação de gravação de arquiovs adicional.
        /// </summary>
        /// <param name="changeSet">O change set que está sendo submetido</param>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach(var change in changeSet.ChangeSetEntries)
            { 

            }
        }

        /// <summary>
        /// Chamado depois que o DomainService grava uma requisição.
        /// </summary>
        /// <param name="changeSet">O change set que foi submetido.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }


        /// <summary>
        /// Chamado quando as alterações estão sendo persistidas.
        /// </summary>
        /// <param name="changeSet">O change set que está sendo submetido.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Chamado depois que as alterações são persistidas.
        /// </summary>
        /// <param name="changeSet">O change set que foi persistido.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Reordena o changeset se necessário.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Set when any entry is changed below. Only then is the change set rebuilt, so an
            // untouched set is returned as the same instance.
            var adjusted = false;

            /*Début - Memoria - Regra_LISTA*/
            var Regra_LISTAEntries = changeSet.ChangeSetEntries.Where(e => (e.Entity is Regra_LISTA) && (e.Entity.GetType().Name == "Regra_LISTA") && e.Associations == null && e.OriginalAssociations == null).ToList();
            // Only entries whose runtime type is exactly Regra_LISTA (the name test excludes
            // subclasses) and that carry no association data are handed to the entity's own
            // AdjustHierarchyForSaving, together with the whole change set. The candidates were
            // collected into a list beforehand, so changes made during the calls do not affect
            // which entries are visited.
            foreach (var entry in Regra_LISTAEntries)
                if ((entry.Entity as Regra_LISTA).AdjustHierarchyForSaving(entry, changeSet))
                { if (!adjusted) adjusted = true; }

            /*Debut - List - DadosImport*/
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => (e.Entity is DadosImport) && (e.Entity.GetType().Name == "DadosImport") && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                //operação será null, apenas para definir ordenação de gravação.
                entry.Operation = System.ServiceModel.DomainServices.Server.DomainOperation.None;
                // Every exact-type DadosImport entry without association data that still had an
                // operation has just been set to None. These entries exist only to order the save,
                // and the rebuild below drops them.
                if (!adjusted) adjusted = true;
            }

            // Rebuilds the set without None entries. For example, one Regra_LISTA update plus two
            // DadosImport inserts becomes a one-entry set holding only the Regra_LISTA entry,
            // unless its own adjustment changed that.
            if (adjusted) changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            // Returns either the original instance or the rebuilt one. Submit stores the result in
            // currentChangeSet and uses it for every later step.
            return changeSet;
        }

        /// <summary>
        /// Persista o change set.
        /// </summary>
        /// <param name="changeSet">O change set que está sendo submetido.</param>
        public override bool Submit(ChangeSet changeSet)
        {
            // Holds base.Submit's result. It stays false if validation stops the submit, and the
            // method returns it after the post-save hooks.
            bool validate = false;
            try
            {
                // Reordering has to come first, because the key capture, base.Submit and the
                // mapping loop must all work on the same filtered entries.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // A false from the validation hook returns false at once. The finally block still
                // runs, but no scope exists yet at this point.
                if (this.OnValidatingChanges(changeSet) == false)
                    return false;

                // Maps each entity object to its key string as read before the save. It is local
                // to this Submit call and is filled only when key mapping is on.
                Dictionary<object, object> tempKeyMapping = new Dictionary<object, object>();
                //////////////////////////////////////////////////////////
                // Guarda o identificador temporário

                if (this._controlKeyMapping)
                {
                    // Visits each entry, including deletes and updates, so every entity whose key
                    // can be read gets a before-save value.
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Reads the key property names from the entity's runtime type.
                        var entryKeys = entry.Entity.GetType().GetKeyProperties();

                        // Types with no declared key fall back to a property named
                        // EntityUniqueKey, and the same fallback is applied after the save, so
                        // both sides read the same property.
                        if (entryKeys.Count == 0) entryKeys.Add("EntityUniqueKey");

                        // Joins the key values with ":::". For example, key values 0 and 7 give
                        // "0:::7", and a single key of 12 gives "12".
                        var tempValue = String.Join(":::", entryKeys.Select(p => entry.Entity.GetPropertyValue(p)));
                        // An empty join, as from one key whose value is null, is not recorded, so
                        // that entity gets no mapping later. Adding the same entity object twice
                        // would make Dictionary.Add throw, and the catch would turn that into a
                        // DomainException.
                        if (!tempValue.IsNullOrEmpty()) tempKeyMapping.Add(entry.Entity, tempValue);
                    }
                }
               
                //Preparando alterações na base
                this.OnSavingChanges(changeSet);

                //Processando alterações na base
                validate = base.Submit(changeSet);

                // Post-processing runs only when no entry has errors. In that case keys are
                // refreshed, mappings are written, the transacted hook runs and the scope is
                // completed. If there are errors, the scope is disposed without Complete and its
                // work is rolled back.
                if (!changeSet.HasError)
                {
                    //////////////////////////////////////////////////////////
                    // Atualiza informações de identificação das entidades
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Only inserted Entity instances refresh their keys, so the mapping loop
                        // below reads the values set by the database, not the temporary ones.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity).Equals(ChangeOperation.Insert))
                            ((Entity)entry.Entity).RefreshKeys();

                        // Only entities captured before the save get a mapping, so an entity whose
                        // key joined to an empty string before the save is skipped even if it has
                        // a key now.
                        if (this._controlKeyMapping && tempKeyMapping.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var entityKeys = entityType.GetKeyProperties();

                            if (entityKeys.Count == 0) entityKeys.Add("EntityUniqueKey");

                            // Joins the current key values in the same way as before the save, so
                            // the temporary and real strings can be compared directly.
                            var realValue = String.Join(":::", entityKeys.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!realValue.IsNullOrEmpty())
                            {
                                // For an insert that went from "0:::7" to "15:::7", TempValue is
                                // "0:::7" and RealValue is "15:::7". For a delete, RealValue is
                                // null and TempValue is the current key. For an update, both are
                                // the current key.
                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = (changeSet.GetChangeOperation(entry.Entity).Equals(ChangeOperation.Delete) ? null : realValue),
                                    TempValue = (changeSet.GetChangeOperation(entry.Entity).Equals(ChangeOperation.Insert) ? (string)tempKeyMapping[entry.Entity] : realValue),
                                });
                            }
                        }                       
                    }
                    
                    //Pós Processamento
                    this.OnTransactedChanges(changeSet);

                    //Aceita transações
                    if (transactionScope.IsNotNull()) transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above, including one from key capture or base.Submit,
                // comes back as a DomainException built from the caught exception's message and
                // its inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                //Verifica se transação existe, e destroi a variavel
                if (transactionScope.IsNotNull())
                {
                    // Disposing a scope that was not completed rolls back its transaction, so a
                    // failed or erroring submit leaves no partial writes behind the scope.
                    transactionScope.Dispose();
                    // Clears the field so the next PersistChangeSet starts with a fresh scope and
                    // this Submit cannot complete a disposed one.
                    transactionScope = null;
                }
            }

            //Atualiza as Files do repositório
            this.OnSavedChanges(changeSet);
            //Atualiza as Files do banco
            this.SaveMedia(changeSet);

            // Reached only when no exception escaped. The saved-changes and media hooks above run
            // after the scope is closed, and they run even when changeSet.HasError is true.
            return validate;
        }


        /// <summary>
        /// Trata a iteração a través do conjunto de alterações que foram recebidos.
        /// </summary>
        /// <returns>Verdade se for bem sucedido; do contrário, false.</returns>
        protected override bool PersistChangeSet()
        {
            // Called by base.Submit after the operation methods have staged their changes. The
            // exact provider name "SQLite" gets no scope. Every other provider gets a Required
            // scope at ReadCommitted, created before SaveChanges so that the save joins it.
            if (GetEDM().ProviderName == "SQLite") // SQLite não suporta TransactionScope
                transactionScope = null;
            else
                transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            /////////////////
            this.OnTransactingChanges(this.ChangeSet);
            /////////////////
            bool result = this.InvokeSaveChanges();
            // Returns the result of InvokeSaveChanges, which is true unless it throws. Completing
            // the scope is left to Submit, after the inserted keys have been refreshed.
            return result;
        }

        #endregion

        #region Queries

        #region LookUp

        #region LookUpGeoMunicipio

        /// <summary>
        /// Executa a consulta LookUpGeoMunicipio.
        /// </summary>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpGeoMunicipio> GetAllLookUpGeoMunicipio()
        {
            // Three empty strings mean the default search on GEO_MUNICIPIO with no property
            // filter, so the expression becomes "true" and every row is projected.
            return this.GetLookUpGeoMunicipio(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Executa a consulta LookUpGeoMunicipio.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property value is passed as empty, so propertyName alone adds no condition and
            // only the deserialized search filters the rows.
            return this.GetLookUpGeoMunicipio(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Executa a consulta LookUpGeoMunicipio.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedPropertyValue">Valor da proriedade serializado.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipio(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, it starts from an empty search on the EDM entity
            // GEO_MUNICIPIO. Otherwise the caller's search is used as given.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "GEO_MUNICIPIO" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is overwritten with the projection name whatever the deserialized search
            // held.
            entitySearch.EntityName = "LookUpGeoMunicipio";
            //Apenas Tratativa de Lookup, monta uma expressão onde propery=value
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // The property filter is added only when both the name and the serialized value were
            // given and the value deserialized to something that is not null or empty.
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" connector is added only when earlier expressions exist. A lone property
                // filter starts directly with its Field expression.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                // The filter is added as a Field, Operator, Value sequence, in that order, and
                // GetEntityQueryExpression reads it in that form.
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" picks Like, so "SP%" gives Like. Strings without
                // "%" and all non-string values, such as the number 35, give "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                // The deserialized value itself, not its string form, is stored, so its runtime
                // type goes on into the parameter that is built from it.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Stays empty when there are no expressions. The fallback further down then turns it
            // into "true".
            string entityQueryExpression = string.Empty;
            // Filled by GetEntityQueryExpression together with the expression string, and passed
            // to Where as an array in the same order.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // The translation is skipped entirely when there are no expressions, which leaves the
            // empty string for the fallback.
            if (entitySearch.Expressions.Count > 0)
            {
                // The helper works on lists, so the single search is wrapped in a one-element
                // list.
                var tempList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
                tempList.Add(entitySearch);
                // The projection type is passed in, and the list returned by
                // ReplaceFieldToFilterDataKey, not the original, is what gets translated.
                List<Beltaro.Tools.EntitySearch> changedSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpGeoMunicipio));
                // Writes the filter string through the ref argument and appends the matching
                // parameters to the list.
                changedSearch.GetEntityQueryExpression(ref entityQueryExpression, parameters, "");
            }

            // "true" keeps every row when no filter was produced, so the Where call always gets a
            // valid expression.
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // The filter is applied to the GEO_MUNICIPIO set before the projection, so it refers
            // to source members, and only SiglaMunicipio is carried into each LookUpGeoMunicipio.
            var result = DbContext.GEO_MUNICIPIO.Where(entityQueryExpression, parameters.ToArray()).Select(entity => new LookUpGeoMunicipio()
            {
                SiglaMunicipio = entity.SIGLA_MUNICIPIO,

            }
                );
            // The queryable is returned without running. The database is only queried when the
            // caller enumerates it.
            return result;
        }
        #endregion

        #region LookUpGeoPais

        /// <summary>
        /// Executa a consulta LookUpGeoPais.
        /// </summary>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
        {
            // Empty arguments return every GEO_PAIS row, projected to its description.
            return this.GetLookUpGeoPais(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Executa a consulta LookUpGeoPais.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Filters only by the caller's serialized search. The property-value path stays unused
            // because the value is passed as empty.
            return this.GetLookUpGeoPais(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Executa a consulta LookUpGeoPais.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedPropertyValue">Valor da proriedade serializado.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPais(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Follows the same build as the municipality lookup, with GEO_PAIS as the default EDM
            // entity when no search was passed.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "GEO_PAIS" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpGeoPais";
            //Apenas Tratativa de Lookup, monta uma expressão onde propery=value
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // A "%" in a string value switches the operator to Like, for example "BRA%". Any other
            // value compares with "==".
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // The expression string is built only when the search or the property filter produced
            // expressions.
            if (entitySearch.Expressions.Count > 0)
            {
                var tempList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
                tempList.Add(entitySearch);
                // The LookUpGeoPais type is passed to ReplaceFieldToFilterDataKey for this lookup.
                List<Beltaro.Tools.EntitySearch> changedSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpGeoPais));
                changedSearch.GetEntityQueryExpression(ref entityQueryExpression, parameters, "");
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // Each matching GEO_PAIS row is projected to a LookUpGeoPais with only DescPais
            // filled.
            var result = DbContext.GEO_PAIS.Where(entityQueryExpression, parameters.ToArray()).Select(entity => new LookUpGeoPais()
            {
                DescPais = entity.DESC_PAIS,

            }
                );
            return result;
        }
        #endregion

        #region LookUpGeoUnidadeFederacao

        /// <summary>
        /// Executa a consulta LookUpGeoUnidadeFederacao.
        /// </summary>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            // Returns all GEO_UNIDADE_FEDERACAO rows, projected to their SiglaUf value.
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Executa a consulta LookUpGeoUnidadeFederacao.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Forwards the property name with an empty value, so only the serialized search
            // applies.
            return this.GetLookUpGeoUnidadeFederacao(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Executa a consulta LookUpGeoUnidadeFederacao.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedPropertyValue">Valor da proriedade serializado.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Starts from an empty search on GEO_UNIDADE_FEDERACAO unless a serialized one is
            // given.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "GEO_UNIDADE_FEDERACAO" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpGeoUnidadeFederacao";
            //Apenas Tratativa de Lookup, monta uma expressão onde propery=value
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" connector joins the property filter to an existing search. Without a
                // prior search, none is added.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var tempList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
                tempList.Add(entitySearch);
                // Translates the search with LookUpGeoUnidadeFederacao as the target type before
                // the filter string is built.
                List<Beltaro.Tools.EntitySearch> changedSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpGeoUnidadeFederacao));
                changedSearch.GetEntityQueryExpression(ref entityQueryExpression, parameters, "");
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // The projection keeps only SiglaUf from each row. The filter itself works on the
            // source entity's members.
            var result = DbContext.GEO_UNIDADE_FEDERACAO.Where(entityQueryExpression, parameters.ToArray()).Select(entity => new LookUpGeoUnidadeFederacao()
            {
                SiglaUf = entity.SIGLA_UF,

            }
                );
            return result;
        }
        #endregion

        #region LookUpLcfCodigoFiscalOperacao

        /// <summary>
        /// Executa a consulta LookUpLcfCodigoFiscalOperacao.
        /// </summary>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetAllLookUpLcfCodigoFiscalOperacao()
        {
            // Empty arguments give every LCF_CODIGO_FISCAL_OPERACAO row.
            return this.GetLookUpLcfCodigoFiscalOperacao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Executa a consulta LookUpLcfCodigoFiscalOperacao.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Uses only the serialized search. The property name has no effect without a value.
            return this.GetLookUpLcfCodigoFiscalOperacao(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Executa a consulta LookUpLcfCodigoFiscalOperacao.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedPropertyValue">Valor da proriedade serializado.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Defaults to a fresh search on LCF_CODIGO_FISCAL_OPERACAO.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "LCF_CODIGO_FISCAL_OPERACAO" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfCodigoFiscalOperacao";
            //Apenas Tratativa de Lookup, monta uma expressão onde propery=value
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The Like or "==" choice follows the same "%" test as the other lookups.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var tempList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
                tempList.Add(entitySearch);
                // LookUpLcfCodigoFiscalOperacao is the target type for the field rewriting.
                List<Beltaro.Tools.EntitySearch> changedSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpLcfCodigoFiscalOperacao));
                changedSearch.GetEntityQueryExpression(ref entityQueryExpression, parameters, "");
            }

            // Falls back to "true" when no filter was produced.
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";
            // Projects two members, CodCfop and IdCfop, so callers get both the code and its id
            // from one lookup.
            var result = DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(entityQueryExpression, parameters.ToArray()).Select(entity => new LookUpLcfCodigoFiscalOperacao()
            {
                CodCfop = entity.COD_CFOP,
                IdCfop = entity.ID_CFOP,

            }
                );
            return result;
        }
        #endregion

        #region LookUpLcfFinalidade

        /// <summary>
        /// Executa a consulta LookUpLcfFinalidade.
        /// </summary>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfFinalidade> GetAllLookUpLcfFinalidade()
        {
            // Empty arguments give every LCF_FINALIDADE row.
            return this.GetLookUpLcfFinalidade(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Executa a consulta LookUpLcfFinalidade.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters the rows. The property value is empty.
            return this.GetLookUpLcfFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Executa a consulta LookUpLcfFinalidade.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedPropertyValue">Valor da proriedade serializado.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Starts from an empty search on LCF_FINALIDADE when no serialized search is supplied.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "LCF_FINALIDADE" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfFinalidade";
            //Apenas Tratativa de Lookup, monta uma expressão onde propery=value
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                // The Value expression follows the Operator, keeping the Field, Operator, Value
                // order.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var tempList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
                tempList.Add(entitySearch);
                // LookUpLcfFinalidade is the type passed to the rewriting helper.
                List<Beltaro.Tools.EntitySearch> changedSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpLcfFinalidade));
                changedSearch.GetEntityQueryExpression(ref entityQueryExpression, parameters, "");
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";
            // Only DescFinalidade is projected from each matching row.
            var result = DbContext.LCF_FINALIDADE.Where(entityQueryExpression, parameters.ToArray()).Select(entity => new LookUpLcfFinalidade()
            {
                DescFinalidade = entity.DESC_FINALIDADE,

            }
                );
            return result;
        }
        #endregion

        #region LookUpLcfFormula

        /// <summary>
        /// Executa a consulta LookUpLcfFormula.
        /// </summary>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfFormula> GetAllLookUpLcfFormula()
        {
            // Empty arguments give every LCF_FORMULA row.
            return this.GetLookUpLcfFormula(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Executa a consulta LookUpLcfFormula.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfFormula> GetLookUpLcfFormulaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Filters by the serialized search only.
            return this.GetLookUpLcfFormula(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Executa a consulta LookUpLcfFormula.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedPropertyValue">Valor da proriedade serializado.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfFormula> GetLookUpLcfFormula(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Starts from an empty search on LCF_FORMULA unless a serialized one is given.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "LCF_FORMULA" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfFormula";
            //Apenas Tratativa de Lookup, monta uma expressão onde propery=value
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string such as "%TAX%" gives Like. Any value without "%" is compared with
                // "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var tempList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
                tempList.Add(entitySearch);
                // Rewrites fields with LookUpLcfFormula as the target type.
                List<Beltaro.Tools.EntitySearch> changedSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpLcfFormula));
                changedSearch.GetEntityQueryExpression(ref entityQueryExpression, parameters, "");
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";
            // Projects both DescFormula and IdFormula, so a selection can carry the id back.
            var result = DbContext.LCF_FORMULA.Where(entityQueryExpression, parameters.ToArray()).Select(entity => new LookUpLcfFormula()
            {
                DescFormula = entity.DESC_FORMULA,
                IdFormula = entity.ID_FORMULA,

            }
                );
            return result;
        }
        #endregion

        #region LookUpLcfImposto

        /// <summary>
        /// Executa a consulta LookUpLcfImposto.
        /// </summary>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            // Empty arguments give every LCF_IMPOSTO row.
            return this.GetLookUpLcfImposto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Executa a consulta LookUpLcfImposto.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Applies only the serialized search.
            return this.GetLookUpLcfImposto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Executa a consulta LookUpLcfImposto.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedPropertyValue">Valor da proriedade serializado.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImposto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Starts from an empty search on LCF_IMPOSTO when none is given.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "LCF_IMPOSTO" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfImposto";
            //Apenas Tratativa de Lookup, monta uma expressão onde propery=value
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Same operator rule as the other lookups: "%" inside a string gives Like.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var tempList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
                tempList.Add(entitySearch);
                // LookUpLcfImposto is passed to the rewriting helper.
                List<Beltaro.Tools.EntitySearch> changedSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpLcfImposto));
                changedSearch.GetEntityQueryExpression(ref entityQueryExpression, parameters, "");
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";
            // Projects only CodImposto.
            var result = DbContext.LCF_IMPOSTO.Where(entityQueryExpression, parameters.ToArray()).Select(entity => new LookUpLcfImposto()
            {
                CodImposto = entity.COD_IMPOSTO,

            }
                );
            return result;
        }
        #endregion

        #region LookUpLcfOperacao

        /// <summary>
        /// Executa a consulta LookUpLcfOperacao.
        /// </summary>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
        {
            // Empty arguments give every LCF_OPERACAO row.
            return this.GetLookUpLcfOperacao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Executa a consulta LookUpLcfOperacao.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Applies only the serialized search.
            return this.GetLookUpLcfOperacao(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Executa a consulta LookUpLcfOperacao.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedPropertyValue">Valor da proriedade serializado.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Starts from an empty search on LCF_OPERACAO when none is given.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "LCF_OPERACAO" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfOperacao";
            //Apenas Tratativa de Lookup, monta uma expressão onde propery=value
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The operator depends only on whether the value is a string containing "%".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var tempList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
                tempList.Add(entitySearch);
                // LookUpLcfOperacao is the target type for field rewriting.
                List<Beltaro.Tools.EntitySearch> changedSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpLcfOperacao));
                changedSearch.GetEntityQueryExpression(ref entityQueryExpression, parameters, "");
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";
            // Projects only DescOperacao.
            var result = DbContext.LCF_OPERACAO.Where(entityQueryExpression, parameters.ToArray()).Select(entity => new LookUpLcfOperacao()
            {
                DescOperacao = entity.DESC_OPERACAO,

            }
                );
            return result;
        }
        #endregion

        #region LookUpLcfOrigemMercadoria

        /// <summary>
        /// Executa a consulta LookUpLcfOrigemMercadoria.
        /// </summary>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfOrigemMercadoria> GetAllLookUpLcfOrigemMercadoria()
        {
            // Empty arguments give every LCF_ORIGEM_MERCADORIA row.
            return this.GetLookUpLcfOrigemMercadoria(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Executa a consulta LookUpLcfOrigemMercadoria.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoriaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Applies only the serialized search.
            return this.GetLookUpLcfOrigemMercadoria(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Executa a consulta LookUpLcfOrigemMercadoria.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedPropertyValue">Valor da proriedade serializado.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoria(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Starts from an empty search on LCF_ORIGEM_MERCADORIA when none is given.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "LCF_ORIGEM_MERCADORIA" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfOrigemMercadoria";
            //Apenas Tratativa de Lookup, monta uma expressão onde propery=value
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // "%" in a string value means Like. Anything else means "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var tempList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
                tempList.Add(entitySearch);
                // LookUpLcfOrigemMercadoria is the target type for field rewriting.
                List<Beltaro.Tools.EntitySearch> changedSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpLcfOrigemMercadoria));
                changedSearch.GetEntityQueryExpression(ref entityQueryExpression, parameters, "");
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";
            // Projects only CodOrigemMercadoria.
            var result = DbContext.LCF_ORIGEM_MERCADORIA.Where(entityQueryExpression, parameters.ToArray()).Select(entity => new LookUpLcfOrigemMercadoria()
            {
                CodOrigemMercadoria = entity.COD_ORIGEM_MERCADORIA,

            }
                );
            return result;
        }
        #endregion

        #region LookUpLcfRegimeTributario

        /// <summary>
        /// Executa a consulta LookUpLcfRegimeTributario.
        /// </summary>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfRegimeTributario> GetAllLookUpLcfRegimeTributario()
        {
            // Empty arguments give every LCF_REGIME_TRIBUTARIO row.
            return this.GetLookUpLcfRegimeTributario(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Executa a consulta LookUpLcfRegimeTributario.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Applies only the serialized search.
            return this.GetLookUpLcfRegimeTributario(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Executa a consulta LookUpLcfRegimeTributario.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedPropertyValue">Valor da proriedade serializado.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Starts from an empty search on LCF_REGIME_TRIBUTARIO when none is given.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "LCF_REGIME_TRIBUTARIO" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfRegimeTributario";
            //Apenas Tratativa de Lookup, monta uma expressão onde propery=value
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Same Like or "==" rule, decided by a "%" in a string value.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var tempList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
                tempList.Add(entitySearch);
                // LookUpLcfRegimeTributario is the target type for field rewriting.
                List<Beltaro.Tools.EntitySearch> changedSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpLcfRegimeTributario));
                changedSearch.GetEntityQueryExpression(ref entityQueryExpression, parameters, "");
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";
            // Projects both COD_REG_TRIB_NFE and COD_REGIME_TRIBUTACAO into the lookup.
            var result = DbContext.LCF_REGIME_TRIBUTARIO.Where(entityQueryExpression, parameters.ToArray()).Select(entity => new LookUpLcfRegimeTributario()
            {
                CodRegTribNfe = entity.COD_REG_TRIB_NFE,
                CodRegimeTributacao = entity.COD_REGIME_TRIBUTACAO,

            }
                );
            return result;
        }
        #endregion

        #region LookUpTbcGrupoEconomico

        /// <summary>
        /// Executa a consulta LookUpTbcGrupoEconomico.
        /// </summary>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // Empty arguments give every TBC_GRUPO_ECONOMICO row.
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Executa a consulta LookUpTbcGrupoEconomico.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Applies only the serialized search.
            return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Executa a consulta LookUpTbcGrupoEconomico.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedPropertyValue">Valor da proriedade serializado.</param>
        /// <param name="serializedEntitySearch">entity search serializado.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Starts from an empty search on TBC_GRUPO_ECONOMICO when none is given.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            //Apenas Tratativa de Lookup, monta uma expressão onde propery=value
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The operator rule matches the other lookups.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var tempList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
                tempList.Add(entitySearch);
                // LookUpTbcGrupoEconomico is the target type for field rewriting.
                List<Beltaro.Tools.EntitySearch> changedSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpTbcGrupoEconomico));
                changedSearch.GetEntityQueryExpression(ref entityQueryExpression, parameters, "");
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // The source ID_GPECON is projected as IdGpeconFrom, the same name the LcfImpostoRegra
            // filter handling below matches, together with DescGrupoEconomico.
            var result = DbContext.TBC_GRUPO_ECONOMICO.Where(entityQueryExpression, parameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico()
            {
                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
                IdGpeconFrom = entity.ID_GPECON,
            }
                );

            return result;
        }
        #endregion

        #endregion

        #region Metodos
        /// <summary>
        /// Busca as informações da classe no ambiente de BM
        /// </summary>
        /// <param name="entityName">Nome da entidade a ser buscada.</param>
        /// <param name="parentDataPath">Entity path parent.</param>
        /// <returns>Retorna lista de propriedades da entidade.</returns>
        [IgnoreAttribute()]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Reads the property list from the current context through EntityFilterHelper, so
            // calling this builds the context if needed.
            List<Beltaro.Data.BmMetaDataProperty> contents = Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);

            return contents;
        }

        /// <summary>
        /// Busca as informações da classe
        /// </summary>
        /// <param name="entityName">Nome da entidade a ser buscada.</param>
        /// <param name="forceAll">Indica se força retornar todas as informações das entidade.</param>
        /// <returns>Retorna as informações das propriades da entidade.</returns>
        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Passes false for removeParentComposition, so the serialized result is built the same
            // way GetMetaDataObject builds it by default.
            List<BeltaroEntityReferenceInfo> entityList = GetMetaDataObject(entityName, forceAll, false);
            // The result is the serialized list. An unknown entity name serializes an empty list.
            string result = Beltaro.Tools.SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityList);
            return result;
        }

        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Starts empty. Each block below adds one entry when the name matches, so the result
            // can hold zero, one or two entries.
            List<BeltaroEntityReferenceInfo> entityList = new List<BeltaroEntityReferenceInfo>();
            // The empty-then-else form adds the LcfImpostoRegra entry only when entityName is
            // exactly its full type name.
            if (!entityName.InList(new[] { "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.LcfImpostoRegra", })) {}
            else 
                {
                    // The type is found with Type.GetType on a namespace-qualified name, which
                    // resolves only within the calling assembly or mscorlib. The type must
                    // therefore live in this assembly, or the reflection calls get a null type.
                    entityList.Add(new BeltaroEntityReferenceInfo() 
                    { 
                        ClassName = "LcfImpostoRegra",
                        NameSpace = "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao",
                        HasQuickSearch = false,
                        ParentClassName = null,
                        DisplayName = "LcfImpostoRegra",
                        ClearMethodName = "ClearLcfImpostoRegra",
                        QueryMethodName = "GetPagedLcfImpostoRegra",
                        CountingMethodName = "GetLcfImpostoRegraCounting",
                        EdmEntityName = Type.GetType(@"Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.LcfImpostoRegra").GetFunctionalPointOfType("EdmEntityName"),
                        Properties = Type.GetType(@"Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.LcfImpostoRegra").GetFunctionalPoints(false, forceAll),                        
                    });
                }
            // Matches only the full Regra_LISTA name and adds its entry with no parent.
            if (!entityName.InList(new[] {"Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.Regra_LISTA", })) {}
            else 
                {
                    entityList.Add(new BeltaroEntityReferenceInfo() 
                    { 
                        ClassName = "Regra_LISTA",
                        NameSpace = "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao",
                        HasQuickSearch = false,
                        ParentClassName = null,
                        DisplayName = "Regra_LISTA",
                        ClearMethodName = "ClearRegra_LISTA",
                        QueryMethodName = "GetPagedRegra_LISTA",
                        CountingMethodName = "GetRegra_LISTACounting",
                        EdmEntityName = Type.GetType(@"Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.Regra_LISTA").GetFunctionalPointOfType("EdmEntityName"),
                        Properties = Type.GetType(@"Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.Regra_LISTA").GetFunctionalPoints(false, forceAll),                        
                    });
                }
            // The DadosImport entry is added for either name. Asking for Regra_LISTA therefore
            // returns two entries, Regra_LISTA first and then DadosImport with ParentClassName
            // "Regra_LISTA", while asking for DadosImport returns only the child.
            if (!entityName.InList(new[] {"Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.Regra_LISTA","Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.DadosImport", })) {}
            else 
                {
                    entityList.Add(new BeltaroEntityReferenceInfo() 
                    { 
                        ClassName = "DadosImport",
                        NameSpace = "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao",
                        HasQuickSearch = false,
                        ParentClassName = "Regra_LISTA",
                        DisplayName = "DadosImport",
                        ClearMethodName = "ClearDadosImport",
                        QueryMethodName = "GetPagedDadosImport",
                        CountingMethodName = "GetDadosImportCounting",
                        EdmEntityName = Type.GetType(@"Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.DadosImport").GetFunctionalPointOfType("EdmEntityName"),
                        Properties = Type.GetType(@"Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.DadosImport").GetFunctionalPoints(false, forceAll),                        
                    });
                }
            // Entries come back in block order: LcfImpostoRegra, Regra_LISTA, DadosImport.
            return entityList;
        }

        [IgnoreAttribute()]
        public string[] GetClientDomains(bool erp)
        {
            string dataDomains = null;


            if (erp)
            {
                // Reads an embedded resource from the assembly that holds this service. The erp
                // flag only decides which resource and key are used.
                dataDomains = AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly());
                // Returns a two-element array: the key name first, then the resource content.
                return new string[] { "AdmCadastroBase_ClientErpDataDomainsFactory", dataDomains };

            }
            else
            {
                // The non-ERP branch uses the mobile data domains resource and its own key, still
                // in the order key then content.
                dataDomains = AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly());
                return new string[] { "AdmCadastroBase_MobileDataDomains", dataDomains };

            }

        }

        [IgnoreAttribute()]
        public string[] GetClientService(bool erp)
        {
            string clientService = null;

            if (erp)
            {
                // Same two-element key and content shape as GetClientDomains. The resource is
                // picked by the erp flag.
                clientService = AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.RegraImpostoLocalImportacaoClientErpService.res", Assembly.GetExecutingAssembly());
                return new string[] { "AdmCadastroBase_RegraImpostoLocalImportacaoClientErpService", clientService };
            }
            else
            {
                clientService = AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.regraImpostoLocalImportacaoService.res", Assembly.GetExecutingAssembly());
                return new string[] { "AdmCadastroBase_regraImpostoLocalImportacaoService", clientService };
            }
        }


        /// <summary>
        /// Retorna factory para integração com ClientServices
        /// </summary>
        /// <param name="entityName">Nome da entidade.</param>
        /// <returns>Retorna factory para integração com ClientServices.</returns>
        [IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp)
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


        /// <summary>
        /// Retorna factory com os eventos customizados para integração com ClientServices
        /// </summary>
        /// <param name="entityName">Nome da entidade.</param>
        /// <returns>Retorna factory para integração com ClientServices.</returns>
        [IgnoreAttribute()]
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




        /// <summary>
        /// Retorna instancia de LcfImpostoRegra vazia.
        /// </summary>
        /// <returns>Retorna instancia de LcfImpostoRegra vazia.</returns>
        [IgnoreAttribute()]
        public IEnumerable<LcfImpostoRegra> ClearLcfImpostoRegra()
        {
            var entityList = new List<LcfImpostoRegra>();
            // One new instance built with the constructor that takes a bool, returned in a list so
            // callers get a uniform enumerable.
            entityList.Add(new LcfImpostoRegra(false));
            return entityList;
        }

        /// <summary>
        /// Retorna instancia de Regra_LISTA vazia.
        /// </summary>
        /// <returns>Retorna instancia de Regra_LISTA vazia.</returns>
        [IgnoreAttribute()]
        public IEnumerable<Regra_LISTA> ClearRegra_LISTA()
        {
            // Returns one Regra_LISTA template.
            var entityList = new List<Regra_LISTA>();
            entityList.Add(new Regra_LISTA());
            // Gives the template a child list holding one empty DadosImport. The cast is needed to
            // call List.Add through the property that was just assigned.
            entityList[0].DadosImportList = new System.Collections.Generic.List<DadosImport>();
            ((System.Collections.Generic.List<DadosImport>)entityList[0].DadosImportList).Add(new DadosImport());
            return entityList;
        }

        /// <summary>
        /// Retorna instancia de DadosImport vazia.
        /// </summary>
        /// <returns>Retorna instancia de DadosImport vazia.</returns>
        [IgnoreAttribute()]
        public IEnumerable<DadosImport> ClearDadosImport()
        {
            // Returns one empty DadosImport in a list.
            var entityList = new List<DadosImport>();
            entityList.Add(new DadosImport());
            return entityList;
        }

        /// <summary>
        /// Busca paginada de LcfImpostoRegra
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [LcfImpostoRegraQueryCustomAuthorizationAuto]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegra()
        {
            // The check runs only when IsSecure is false and either there is no
            // AuthorizationContext or the running framework operation is not this method. For
            // example, a direct client call to GetLcfImpostoRegra leaves it to the attribute,
            // while a call from other code runs Authorize here. Success sets IsSecure, and failure
            // throws a DomainException with the result's message.
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfImpostoRegra")))
            {
                var authorizationResult = new LcfImpostoRegraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            // Passing nulls for the expression, parameters and search list asks
            // OnSearchingReplacement for its base query. The identity Select keeps the result as
            // an IQueryable.
            var result = LcfImpostoRegra.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);

            return result;
        }

        /// <summary>
        /// Busca paginada de LcfImpostoRegra
        /// </summary>
        [IgnoreAttribute()]
        [LcfImpostoRegraQueryCustomAuthorizationAuto]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraNoAssociations()
        {
            // Same gate as above, keyed on this method's own operation name.
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfImpostoRegraNoAssociations")))
            {
                var authorizationResult = new LcfImpostoRegraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            // Builds the same base query as GetLcfImpostoRegra.
            var result = LcfImpostoRegra.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);

            return result;
        }

        /// <summary>
        /// Busca paginada de Regra_LISTA
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [Regra_LISTAQueryCustomAuthorizationAuto]
        public IEnumerable<Regra_LISTA> GetRegra_LISTA()
        {
            // Same gate, using the Regra_LISTA query authorization attribute.
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetRegra_LISTA")))
            {
                var authorizationResult = new Regra_LISTAQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            IEnumerable<Regra_LISTA> result = new List<Regra_LISTA>();
            return result;
        }

        /// <summary>
        /// Busca paginada de DadosImport
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [DadosImportQueryCustomAuthorizationAuto]
        public IEnumerable<DadosImport> GetDadosImport()
        {
            // Same gate, using the DadosImport query authorization attribute.
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetDadosImport")))
            {
                var authorizationResult = new DadosImportQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            IEnumerable<DadosImport> result = new List<DadosImport>();
            return result;
        }

        /// <summary>
        /// Busca paginada de Regra_LISTA
        /// </summary>
        [IgnoreAttribute()]
        [Regra_LISTAQueryCustomAuthorizationAuto]
        public IEnumerable<Regra_LISTA> GetRegra_LISTANoAssociations()
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetRegra_LISTANoAssociations")))
            {
                var authorizationResult = new Regra_LISTAQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            IEnumerable<Regra_LISTA> result = new List<Regra_LISTA>();
            return result;
        }

        /// <summary>
        /// Busca paginada de DadosImport
        /// </summary>
        [IgnoreAttribute()]
        [DadosImportQueryCustomAuthorizationAuto]
        public IEnumerable<DadosImport> GetDadosImportNoAssociations()
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetDadosImportNoAssociations")))
            {
                var authorizationResult = new DadosImportQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            IEnumerable<DadosImport> result = new List<DadosImport>();
            return result;
        }

        private List<string> GetExcludedFilters()
        {
            // Each entry has the form "EntityName|Field". AdjustExcludedFilters receives the full
            // list before any LcfImpostoRegra search is translated.
            List<string> excludedGetExcludedFilters = new List<string>();
            // The first six entries come in pairs of a property name and a literal ("0",
            // "String.Empty", "false"). The same pairs are the field values
            // SetLcfImpostoRegraBusinessFilter matches.
            excludedGetExcludedFilters.Add("LcfImpostoRegra|IdGpeconFrom");
            excludedGetExcludedFilters.Add("LcfImpostoRegra|0");
            excludedGetExcludedFilters.Add("LcfImpostoRegra|DescGrupoEconomico");
            excludedGetExcludedFilters.Add("LcfImpostoRegra|String.Empty");
            excludedGetExcludedFilters.Add("LcfImpostoRegra|Importar");
            excludedGetExcludedFilters.Add("LcfImpostoRegra|false");

            // Asks the context which LCF_IMPOSTO_REGRA columns have filtering disabled. The answer
            // is an array of "TABLE.COLUMN" names.
            var entityListFilterDisabled = this.GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_REGRA");
            // With no disabled columns, only the six fixed entries are returned.
            if (entityListFilterDisabled.Length > 0)
            {
                // Each disabled column adds two entries: the property name and the column name.
                // For example, "LCF_IMPOSTO_REGRA.PONTUACAO" adds "LcfImpostoRegra|Pontuacao" and
                // "LcfImpostoRegra|LCF_IMPOSTO_REGRA.PONTUACAO". Matching is exact, so case or
                // spacing differences add nothing.
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|AliquotaImposto");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|CodClassifFiscalFinal");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|CodClassifFiscalInicial");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|DescImpostoRegra");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|IdImpostoRegra");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|IdBeltaroLocal");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|IndicaConsumoFinal");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|IndicaListaNcm");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|IndicaOperacaoInterestadual");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.LX_FORMULA_IMPOSTO"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LxFormulaImposto");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.LX_FORMULA_IMPOSTO");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.LX_INCIDENCIA"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LxIncidencia");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.LX_INCIDENCIA");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LxIndicadorPresenca");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.PONTUACAO"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|Pontuacao");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PONTUACAO");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|PorcDiferimento");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|PorcMargemAgregada");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.PORC_PAGAMENTO"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|PorcPagamento");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_PAGAMENTO");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.PORC_RECUPERACAO"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|PorcRecuperacao");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_RECUPERACAO");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|PorcReducaoBase");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.PORC_RETENCAO"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|PorcRetencao");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_RETENCAO");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|ValorAliquota");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.VIGENCIA_ATE"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|VigenciaAte");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.VIGENCIA_ATE");
                }
                if (entityListFilterDisabled.Contains("LCF_IMPOSTO_REGRA.VIGENCIA_DE"))
                {
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|VigenciaDe");
                    excludedGetExcludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.VIGENCIA_DE");
                }
            }

            // The list is rebuilt on every call, so changes to the disabled-column settings show
            // up in the next search.
            return excludedGetExcludedFilters;
        }

        /// <summary>
        /// Adiciona um entity search id no cache.
        /// </summary>
        /// <param name="entitySearchId">Id do entity search.</param>
        /// <param name="searchDefinition">Definição do search.</param>
        [IgnoreAttribute()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the definition under the Guid's string form, which the ByEntitySearchId
            // methods read back.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// Remove um entity search id do cache.
        /// </summary>
        /// <param name="entitySearchId">Id do entity search.</param>
        [IgnoreAttribute()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition. Later ByEntitySearchId calls with this id then find
            // nothing.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Consulta paginada de LcfImpostoRegra a partir do Id do WebCache.
        /// </summary>
        /// <param name="entitySearchId">Id do entity search.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast gives null when the id is not cached or holds something else. A
            // null definition deserializes to an empty search list, so the result is unfiltered.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Delegates to the full search method, which includes its authorization gate.
            return this.GetLcfImpostoRegraByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Consulta paginada de LcfImpostoRegra a partir do Id do WebCache.
        /// </summary>
        /// <param name="entitySearchId">Id do entity search.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache read as above, sent to the NoAssociations search.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLcfImpostoRegraByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Consulta paginada de Regra_LISTA a partir do Id do WebCache.
        /// </summary>
        /// <param name="entitySearchId">Id do entity search.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IEnumerable<Regra_LISTA> GetRegra_LISTAByEntitySearchId(Guid entitySearchId)
        {
            // Reads the cached definition in the same way and passes it to the Regra_LISTA search.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetRegra_LISTAByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Consulta paginada de DadosImport a partir do Id do WebCache.
        /// </summary>
        /// <param name="entitySearchId">Id do entity search.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IEnumerable<DadosImport> GetDadosImportByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosImportByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Consulta paginada de Regra_LISTA a partir do Id do WebCache.
        /// </summary>
        /// <param name="entitySearchId">Id do entity search.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IEnumerable<Regra_LISTA> GetRegra_LISTAByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetRegra_LISTAByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Consulta paginada de DadosImport a partir do Id do WebCache.
        /// </summary>
        /// <param name="entitySearchId">Id do entity search.</param>
        /// <returns>Retorna um queryable.</returns>
        [IgnoreAttribute()]
        public IEnumerable<DadosImport> GetDadosImportByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosImportByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Consulta paginada de LcfImpostoRegra por exemplo 
        /// </summary>
        /// <param name="entity">Exemplo de entidade LcfImpostoRegra que será usando para busca</param>
        [IgnoreAttribute()]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByExample(LcfImpostoRegra entity)
        {
            // Builds the search list from the example entity's values.
            var entityFilterList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializes the list so that it enters through the same string-based path as client
            // searches, along with exclusion and rewriting.
            var serializedEntityFilterList = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityFilterList);
            // The round trip means the example search and a serialized search always run the same
            // filter-building code.
            return this.GetLcfImpostoRegraByEntitySearch(serializedEntityFilterList);
        }

        /// <summary>
        /// Consulta paginada de LcfImpostoRegra por exemplo 
        /// </summary>
        /// <param name="entity">Exemplo de entidade LcfImpostoRegra que será usando para busca</param>
        [IgnoreAttribute()]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByExampleNoAssociations(LcfImpostoRegra entity)
        {
            // Same example-to-search conversion, sent to the NoAssociations variant.
            var entityFilterList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntityFilterList = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityFilterList);
            return this.GetLcfImpostoRegraByEntitySearchNoAssociations(serializedEntityFilterList);
        }

        /// <summary>
        /// Consulta paginada de Regra_LISTA por exemplo 
        /// </summary>
        /// <param name="entity">Exemplo de entidade Regra_LISTA que será usando para busca</param>
        [IgnoreAttribute()]
        public IEnumerable<Regra_LISTA> GetRegra_LISTAByExample(Regra_LISTA entity)
        {
            var entityFilterList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntityFilterList = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityFilterList);
            return this.GetRegra_LISTAByEntitySearch(serializedEntityFilterList);
        }

        /// <summary>
        /// Consulta paginada de DadosImport por exemplo 
        /// </summary>
        /// <param name="entity">Exemplo de entidade DadosImport que será usando para busca</param>
        [IgnoreAttribute()]
        public IEnumerable<DadosImport> GetDadosImportByExample(DadosImport entity)
        {
            var entityFilterList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntityFilterList = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityFilterList);
            return this.GetDadosImportByEntitySearch(serializedEntityFilterList);
        }

        /// <summary>
        /// Consulta paginada de Regra_LISTA por exemplo 
        /// </summary>
        /// <param name="entity">Exemplo de entidade Regra_LISTA que será usando para busca</param>
        [IgnoreAttribute()]
        public IEnumerable<Regra_LISTA> GetRegra_LISTAByExampleNoAssociations(Regra_LISTA entity)
        {
            var entityFilterList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntityFilterList = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityFilterList);
            return this.GetRegra_LISTAByEntitySearchNoAssociations(serializedEntityFilterList);
        }

        /// <summary>
        /// Consulta paginada de DadosImport por exemplo 
        /// </summary>
        /// <param name="entity">Exemplo de entidade DadosImport que será usando para busca</param>
        [IgnoreAttribute()]
        public IEnumerable<DadosImport> GetDadosImportByExampleNoAssociations(DadosImport entity)
        {
            var entityFilterList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntityFilterList = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityFilterList);
            return this.GetDadosImportByEntitySearchNoAssociations(serializedEntityFilterList);
        }

        /// <summary>
        /// Busca especifica de LcfImpostoRegra por chave
        /// </summary>
        [IgnoreAttribute()]
        public LcfImpostoRegra GetLcfImpostoRegraByKey(Int64 idImpostoRegra)
        {
            // Builds a one-search list that compares IdImpostoRegra with "==".
            var searchExpressionList = new List<Beltaro.Tools.EntitySearch>();
            var expression = new Beltaro.Tools.EntitySearch("LcfImpostoRegra");
            expression.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Field, "IdImpostoRegra"));
            expression.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The Int64 key is stored as the value. For example, 42 gives the triple
            // IdImpostoRegra, "==", 42.
            expression.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Value, idImpostoRegra));
            searchExpressionList.Add(expression);
            // Serialized so that the key lookup goes through the normal search path, including
            // excluded filters and authorization.
            var serializedEntityFilterList = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchExpressionList);
            // FirstOrDefault runs the query at once and returns null when no row has that key.
            return this.GetLcfImpostoRegraByEntitySearchNoAssociations(serializedEntityFilterList).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Busca especifica de DadosImport por chave
        /// </summary>
        [IgnoreAttribute()]
        public DadosImport GetDadosImportByKey(Int32 iD_BeltaroFrom)
        {
            // The key search for DadosImport is built on the field ID_BeltaroFrom.
            var searchExpressionList = new List<Beltaro.Tools.EntitySearch>();
            var expression = new Beltaro.Tools.EntitySearch("DadosImport");
            expression.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Field, "ID_BeltaroFrom"));
            expression.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            expression.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Value, iD_BeltaroFrom));
            searchExpressionList.Add(expression);
            var serializedEntityFilterList = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchExpressionList);
            // Returns the first match or null. The result depends on what
            // GetDadosImportByEntitySearchNoAssociations returns.
            return this.GetDadosImportByEntitySearchNoAssociations(serializedEntityFilterList).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Busca especifica de Regra_LISTA por chave
        /// </summary>
        [IgnoreAttribute()]
        public Regra_LISTA GetRegra_LISTAByKey(Int32 iD_ImpostoRegra)
        {
            // The key search for Regra_LISTA is built on the field ID_ImpostoRegra.
            var searchExpressionList = new List<Beltaro.Tools.EntitySearch>();
            var expression = new Beltaro.Tools.EntitySearch("Regra_LISTA");
            expression.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Field, "ID_ImpostoRegra"));
            expression.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            expression.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Value, iD_ImpostoRegra));
            searchExpressionList.Add(expression);
            var serializedEntityFilterList = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchExpressionList);
            // Returns the first match or null, from the Regra_LISTA NoAssociations search.
            return this.GetRegra_LISTAByEntitySearchNoAssociations(serializedEntityFilterList).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Busca paginada de LcfImpostoRegra baseada em EntitySearch 
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização de um conjunto do entity search que será usando para busca</param>
        [IgnoreAttribute()]
        [LcfImpostoRegraQueryCustomAuthorizationAuto]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearch(String serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization gate, keyed on GetLcfImpostoRegraByEntitySearch.
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfImpostoRegraByEntitySearch")))
            {
                var authorizationResult = new LcfImpostoRegraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            // An empty or null string gives an empty search list, so the result is unfiltered
            // unless jEntitySearch adds a condition.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Applies the excluded-filter list to the search before translation, so excluded
            // fields do not reach the filter string.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList,GetExcludedFilters());

            // The rewritten copy is translated. The original list is still passed to
            // OnSearchingReplacement below.
            List<Beltaro.Tools.EntitySearch> changedSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfImpostoRegra));
            // Fills the filter string and the parameter list from the rewritten searches.
            changedSearch.GetEntityQueryExpression(ref entityQueryExpression, parameters, "");

            // An optional JSON search is translated separately and ANDed with the result above.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Gets the same parameter list, so its parameters sit next to the ones already
                // built.
                var entityQueryExpressionFromJson =  EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                // For example, "it.A == @p0" and "it.B > @p1" become "it.A == @p0 And it.B > @p1".
                // If the first part is empty, only the JSON part is used.
                if (!entityQueryExpressionFromJson.IsNullOrEmpty()) entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + entityQueryExpressionFromJson;
            }

            // "true" is used when neither source produced a condition.
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            #region Outras buscas
            // OnSearchingReplacement gets the expression, parameters and original search list and
            // builds the query. The identity Select keeps it an IQueryable.
            var result = LcfImpostoRegra.OnSearchingReplacement(this.DbContext, entityQueryExpression, parameters, entitySearchList).Select(entity0 => entity0);
            #endregion

            // Returns a deferred query. Filtering runs when the caller enumerates it.
            return result;
        }

        /// <summary>
        /// Busca paginada de LcfImpostoRegra baseada em EntitySearch 
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização de um conjunto do entity search que será usando para busca</param>
        [IgnoreAttribute()]
        [LcfImpostoRegraQueryCustomAuthorizationAuto]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearchNoAssociations(String serializedEntitySearch, string jEntitySearch = "")
        {
            // Same gate, keyed on this method's name.
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfImpostoRegraByEntitySearchNoAssociations")))
            {
                var authorizationResult = new LcfImpostoRegraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            // An empty search string gives an unfiltered search list.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Applies the excluded filters here as well, so both variants drop the same fields.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            List<Beltaro.Tools.EntitySearch> changedSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfImpostoRegra));
            changedSearch.GetEntityQueryExpression(ref entityQueryExpression, parameters, "");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var entityQueryExpressionFromJson = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                // ANDs the JSON condition in the same way as the variant with associations.
                if (!entityQueryExpressionFromJson.IsNullOrEmpty()) entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + entityQueryExpressionFromJson;
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            #region Outras buscas
            // Builds the query through the same OnSearchingReplacement call as the variant with
            // associations.
            var result = LcfImpostoRegra.OnSearchingReplacement(this.DbContext, entityQueryExpression, parameters, entitySearchList).Select(entity0 => entity0);
            #endregion

            return result;
        }

        /// <summary>
        /// Alteração de negócio possibilitando alteração dos campos das expressões de pesquisa
        /// </summary>
        /// <param name="query">O queryable sendo alterado</param>
        /// <param name="entitySearchList">Lista de entity search</param>
        [IgnoreAttribute()]
        private void SetLcfImpostoRegraBusinessFilter (ref IQueryable<LcfImpostoRegra> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            #region MemoryDependency
            // Only searches named LcfImpostoRegra are looked at, and each one can add several
            // Where calls to the query passed by reference.
            foreach (var li in entitySearchList.Where(e => e.EntityName == "LcfImpostoRegra"))
            {
                // Matches Field expressions naming IdGpeconFrom or the literal "0", the same pair
                // listed in GetExcludedFilters.
                foreach (var field in li.Expressions.Where(e=>e.Name == "Field" && (e.Value.ToString() == "IdGpeconFrom" || e.Value.ToString() == "0")))
                {
                    // procura um eventual filtro de "==" para usar para o filtro onde haja necessidade de busca de id separado
                    int fieldIndex = li.Expressions.IndexOf(field);
                    // Needs two more expressions after the field for an Operator and a Value. A
                    // field at the end of the list is ignored.
                    if (fieldIndex + 2 < li.Expressions.Count)
                    {
                        // Only the exact Field, Operator, Value order is used. Any other order
                        // leaves the query unchanged for this field.
                        if (li.Expressions[fieldIndex+1].Name == "Operator" && li.Expressions[fieldIndex+2].Name == "Value")
                        {
                            // The operator comes from the expression right after the field, and
                            // the value from the one after that.
                            string operatorName = li.Expressions[fieldIndex+1].Value.ToString();
                            object valueToSearch = li.Expressions[fieldIndex+2].Value;
                            // An empty value skips this field without adding a condition.
                            if (valueToSearch.IsNullOrEmpty())
                                continue;

                            // Six comparison operators each add one typed Where. Any other
                            // operator adds nothing.
                            switch (operatorName)
                            {
                                // The value is unboxed to int and copied into a local, so the
                                // lambda captures a fixed value. For example, "==" with 5 keeps
                                // rows with IdGpeconFrom 5.
                                case "==": { int tmpIdGpeconFrom1 = (int)valueToSearch; query = query.Where(r => r.IdGpeconFrom == tmpIdGpeconFrom1); break; }
                                case "!=": { int tmpIdGpeconFrom2 = (int)valueToSearch; query = query.Where(r => r.IdGpeconFrom != tmpIdGpeconFrom2); break; }
                                case "<": { int tmpIdGpeconFrom3 = (int)valueToSearch; query = query.Where(r => r.IdGpeconFrom < tmpIdGpeconFrom3); break; }
                                case "<=": { int tmpIdGpeconFrom4 = (int)valueToSearch; query = query.Where(r => r.IdGpeconFrom <= tmpIdGpeconFrom4); break; }
                                case ">": { int tmpIdGpeconFrom5 = (int)valueToSearch; query = query.Where(r => r.IdGpeconFrom > tmpIdGpeconFrom5); break; }
                                case ">=": { int tmpIdGpeconFrom6 = (int)valueToSearch; query = query.Where(r => r.IdGpeconFrom >= tmpIdGpeconFrom6); break; }
                            }
                        }
                    }
                }
                // Matches DescGrupoEconomico or the literal "String.Empty", as paired in
                // GetExcludedFilters.
                foreach (var field in li.Expressions.Where(e=>e.Name == "Field" && (e.Value.ToString() == "DescGrupoEconomico" || e.Value.ToString() == "String.Empty")))
                {
                    // procura um eventual filtro de "==" para usar para o filtro onde haja necessidade de busca de id separado
                    int fieldIndex = li.Expressions.IndexOf(field);
                    if (fieldIndex + 2 < li.Expressions.Count)
                    {
                        if (li.Expressions[fieldIndex+1].Name == "Operator" && li.Expressions[fieldIndex+2].Name == "Value")
                        {
                            string operatorName = li.Expressions[fieldIndex+1].Value.ToString();
                            object valueToSearch = li.Expressions[fieldIndex+2].Value;
                            if (valueToSearch.IsNullOrEmpty())
                                continue;

                            /***Tratamento de like por Entity framework***/
                            if (operatorName == "Like")
                            {
                                // Like is turned into string methods, because the query here is
                                // built from typed Where calls.
                                var searchOn = valueToSearch.ToString();
                                // A value starting and ending with "%" becomes Contains. For
                                // example, "%ABC%" searches for "ABC".
                                if (searchOn.Right(1) == "%" && searchOn.Left(1) == "%")
                                {
                                    searchOn = searchOn.Replace("%", "");
                                    operatorName = "Contains";
                                }
                                else if (searchOn.Left(1) == "%")
                                {
                                    // A leading "%" only becomes EndsWith, so "%ABC" means
                                    // EndsWith "ABC".
                                    searchOn = searchOn.Replace("%", "");
                                    operatorName = "EndsWith";
                                }
                                else
                                {
                                    // Any other Like value becomes StartsWith after every "%" is
                                    // removed, including ones inside the text. For example, "A%B%"
                                    // means StartsWith "AB".
                                    searchOn = searchOn.Replace("%", "");
                                    operatorName = "StartsWith";
                                }
                                // The cleaned text replaces the value, so the switch below sees a
                                // string without "%".
                                valueToSearch = searchOn;
                            }

                            // Handles equality, inequality and the three string methods. Other
                            // operators add no condition.
                            switch (operatorName)
                            {
                                // The value is cast to string and captured in a local for the
                                // lambda.
                                case "==": { string tmpDescGrupoEconomico1 = (string)valueToSearch; query = query.Where(r => r.DescGrupoEconomico == tmpDescGrupoEconomico1); break; }
                                case "!=": { string tmpDescGrupoEconomico2 = (string)valueToSearch; query = query.Where(r => r.DescGrupoEconomico != tmpDescGrupoEconomico2); break; }
                                case "Contains": { string tmpDescGrupoEconomico7 = (string)valueToSearch; query = query.Where(r => r.DescGrupoEconomico.Contains(tmpDescGrupoEconomico7)); break; }
                                case "StartsWith": { string tmpDescGrupoEconomico8 = (string)valueToSearch; query = query.Where(r => r.DescGrupoEconomico.StartsWith(tmpDescGrupoEconomico8)); break; }
                                case "EndsWith": { string tmpDescGrupoEconomico9 = (string)valueToSearch; query = query.Where(r => r.DescGrupoEconomico.EndsWith(tmpDescGrupoEconomico9)); break; }
                            }
                        }
                    }
                }
                // Matches Importar or the literal "false", the last pair in GetExcludedFilters.
                foreach (var field in li.Expressions.Where(e=>e.Name == "Field" && (e.Value.ToString() == "Importar" || e.Value.ToString() == "false")))
                {
                    // procura um eventual filtro de "==" para usar para o filtro onde haja necessidade de busca de id separado
                    int fieldIndex = li.Expressions.IndexOf(field);
                    if (fieldIndex + 2 < li.Expressions.Count)
                    {
                        if (li.Expressions[fieldIndex+1].Name == "Operator" && li.Expressions[fieldIndex+2].Name == "Value")
                        {
                            string operatorName = li.Expressions[fieldIndex+1].Value.ToString();
                            object valueToSearch = li.Expressions[fieldIndex+2].Value;
                            if (valueToSearch.IsNullOrEmpty())
                                continue;

                            // Only equality and inequality apply to this bool field. Other
                            // operators add nothing.
                            switch (operatorName)
                            {
                                // The value is unboxed to bool. For example, "==" with true keeps
                                // rows with Importar true.
                                case "==": { bool tmpImportar1 = (bool)valueToSearch; query = query.Where(r => r.Importar == tmpImportar1); break; }
                                case "!=": { bool tmpImportar2 = (bool)valueToSearch; query = query.Where(r => r.Importar != tmpImportar2); break; }
                            }
                        }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Busca paginada de Regra_LISTA baseada em EntitySearch 
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização de um conjunto do entity search que será usando para busca</param>
        [IgnoreAttribute()]
        [Regra_LISTAQueryCustomAuthorizationAuto]
        public IEnumerable<Regra_LISTA> GetRegra_LISTAByEntitySearch(String serializedEntitySearch, string jEntitySearch = "")
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetRegra_LISTAByEntitySearch")))
            {
                var authorizationResult = new Regra_LISTAQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<Regra_LISTA> result = new List<Regra_LISTA>();

            return result;
        }

        /// <summary>
        /// Busca paginada de DadosImport baseada em EntitySearch 
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização de um conjunto do entity search que será usando para busca</param>
        [IgnoreAttribute()]
        [DadosImportQueryCustomAuthorizationAuto]
        public IEnumerable<DadosImport> GetDadosImportByEntitySearch(String serializedEntitySearch, string jEntitySearch = "")
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetDadosImportByEntitySearch")))
            {
                var authorizationResult = new DadosImportQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<DadosImport> result = new List<DadosImport>();

            return result;
        }

        /// <summary>
        /// Busca paginada de Regra_LISTA baseada em EntitySearch 
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização de um conjunto do entity search que será usando para busca</param>
        [IgnoreAttribute()]
        [Regra_LISTAQueryCustomAuthorizationAuto]
        public IEnumerable<Regra_LISTA> GetRegra_LISTAByEntitySearchNoAssociations(String serializedEntitySearch, string jEntitySearch = "")
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetRegra_LISTAByEntitySearchNoAssociations")))
            {
                var authorizationResult = new Regra_LISTAQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<Regra_LISTA> result = new List<Regra_LISTA>();

            return result;
        }

        /// <summary>
        /// Busca paginada de DadosImport baseada em EntitySearch 
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização de um conjunto do entity search que será usando para busca</param>
        [IgnoreAttribute()]
        [DadosImportQueryCustomAuthorizationAuto]
        public IEnumerable<DadosImport> GetDadosImportByEntitySearchNoAssociations(String serializedEntitySearch, string jEntitySearch = "")
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetDadosImportByEntitySearchNoAssociations")))
            {
                var authorizationResult = new DadosImportQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<DadosImport> result = new List<DadosImport>();

            return result;
        }

        /// <summary>
        /// Busca paginada de LcfImpostoRegra baseada em EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização de um conjunto do entity search que será usando para busca</param>
        /// <param name="skip">Quantidade de registros para desprezar na busca</param>
        /// <param name="take">Quantidade de registros para pegar na busca</param>
        [IgnoreAttribute()]
        [LcfImpostoRegraQueryCustomAuthorizationAuto]
        public IQueryable<LcfImpostoRegra> GetPagedLcfImpostoRegra(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // Same gate, keyed on GetPagedLcfImpostoRegra.
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedLcfImpostoRegra")))
            {
                var authorizationResult = new LcfImpostoRegraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            // An empty string gives an empty search list, so only jEntitySearch can filter.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            List<Beltaro.Tools.EntitySearch> changedSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfImpostoRegra));
            changedSearch.GetEntityQueryExpression(ref entityQueryExpression, parameters, "");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var entityQueryExpressionFromJson = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                if (!entityQueryExpressionFromJson.IsNullOrEmpty()) entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + entityQueryExpressionFromJson;
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            #region Outras buscas
            // Builds the query the same way as GetLcfImpostoRegraByEntitySearch, with excluded
            // filters and rewriting applied above.
            var result = LcfImpostoRegra.OnSearchingReplacement(this.DbContext, entityQueryExpression, parameters, entitySearchList).Select(entity0 => entity0);
            #endregion

            return result;
        }

        /// <summary>
        /// Busca paginada de Regra_LISTA baseada em EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização de um conjunto do entity search que será usando para busca</param>
        /// <param name="skip">Quantidade de registros para desprezar na busca</param>
        /// <param name="take">Quantidade de registros para pegar na busca</param>
        [IgnoreAttribute()]
        [Regra_LISTAQueryCustomAuthorizationAuto]
        public IEnumerable<Regra_LISTA> GetPagedRegra_LISTA(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedRegra_LISTA")))
            {
                var authorizationResult = new Regra_LISTAQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<Regra_LISTA> result = new List<Regra_LISTA>();

            return result;
        }

        /// <summary>
        /// Busca paginada de DadosImport baseada em EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização de um conjunto do entity search que será usando para busca</param>
        /// <param name="skip">Quantidade de registros para desprezar na busca</param>
        /// <param name="take">Quantidade de registros para pegar na busca</param>
        [IgnoreAttribute()]
        [DadosImportQueryCustomAuthorizationAuto]
        public IEnumerable<DadosImport> GetPagedDadosImport(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedDadosImport")))
            {
                var authorizationResult = new DadosImportQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<DadosImport> result = new List<DadosImport>();

            return result;
        }

        /// <summary>
        /// Retorna a contagem de registros de Regra_LISTA.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização de um conjunto do entity search que será usando para busca</param>
        [IgnoreAttribute()]
        public int GetRegra_LISTACounting(string serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Retorna a contagem de registros de DadosImport.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização de um conjunto do entity search que será usando para busca</param>
        [IgnoreAttribute()]
        public int GetDadosImportCounting(string serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Insere e Atualiza LcfImpostoRegra.
        /// </summary>
        /// <param name="entity">Objeto LcfImpostoRegra que será gravado</param>
        [UpdateAttribute()]
        [LcfImpostoRegraUpdateCustomAuthorizationAuto]
        public void UpdateLcfImpostoRegra(LcfImpostoRegra entity)
        {
            // Same gate, using the update authorization attribute and this method's operation
            // name.
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLcfImpostoRegra")))
            {
                var authorizationResult = new LcfImpostoRegraUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            // Only stages the update in the shared context. The database write happens later, in
            // PersistChangeSet's SaveChanges inside the transaction scope.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insere LcfImpostoRegra.
        /// </summary>
        /// <param name="entity">Objeto LcfImpostoRegra que será gravado</param>
        [InsertAttribute()]
        [LcfImpostoRegraInsertCustomAuthorizationAuto]
        public void InsertLcfImpostoRegra(LcfImpostoRegra entity)
        {
            // Same gate, using the insert authorization attribute.
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLcfImpostoRegra")))
            {
                var authorizationResult = new LcfImpostoRegraInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            // Stages the insert. After the save, Submit refreshes this entity's keys and, when
            // mapping is on, records the temporary and real key.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Exclui LcfImpostoRegra.
        /// </summary>
        /// <param name="entity">Objeto LcfImpostoRegra que será excluída</param>
        [DeleteAttribute()]
        [LcfImpostoRegraDeleteCustomAuthorizationAuto]
        public void DeleteLcfImpostoRegra(LcfImpostoRegra entity)
        {
            // Same gate, using the delete authorization attribute.
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLcfImpostoRegra")))
            {
                var authorizationResult = new LcfImpostoRegraDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            // Stages the delete. Its key mapping, if recorded, has a null RealValue.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Insere e Atualiza Regra_LISTA.
        /// </summary>
        /// <param name="entity">Objeto Regra_LISTA que será gravado</param>
        [UpdateAttribute()]
        [Regra_LISTAUpdateCustomAuthorizationAuto]
        public void UpdateRegra_LISTA(Regra_LISTA entity)
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateRegra_LISTA")))
            {
                var authorizationResult = new Regra_LISTAUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

        }

        /// <summary>
        /// Insere Regra_LISTA.
        /// </summary>
        /// <param name="entity">Objeto Regra_LISTA que será gravado</param>
        [InsertAttribute()]
        [Regra_LISTAInsertCustomAuthorizationAuto]
        public void InsertRegra_LISTA(Regra_LISTA entity)
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertRegra_LISTA")))
            {
                var authorizationResult = new Regra_LISTAInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

        }

        /// <summary>
        /// Exclui Regra_LISTA.
        /// </summary>
        /// <param name="entity">Objeto Regra_LISTA que será excluída</param>
        [DeleteAttribute()]
        [Regra_LISTADeleteCustomAuthorizationAuto]
        public void DeleteRegra_LISTA(Regra_LISTA entity)
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteRegra_LISTA")))
            {
                var authorizationResult = new Regra_LISTADeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

        }

        /// <summary>
        /// Insere e Atualiza DadosImport.
        /// </summary>
        /// <param name="entity">Objeto DadosImport que será gravado</param>
        [UpdateAttribute()]
        [DadosImportUpdateCustomAuthorizationAuto]
        public void UpdateDadosImport(DadosImport entity)
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateDadosImport")))
            {
                var authorizationResult = new DadosImportUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

        }

        /// <summary>
        /// Insere DadosImport.
        /// </summary>
        /// <param name="entity">Objeto DadosImport que será gravado</param>
        [InsertAttribute()]
        [DadosImportInsertCustomAuthorizationAuto]
        public void InsertDadosImport(DadosImport entity)
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertDadosImport")))
            {
                var authorizationResult = new DadosImportInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

        }

        /// <summary>
        /// Exclui DadosImport.
        /// </summary>
        /// <param name="entity">Objeto DadosImport que será excluída</param>
        [DeleteAttribute()]
        [DadosImportDeleteCustomAuthorizationAuto]
        public void DeleteDadosImport(DadosImport entity)
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteDadosImport")))
            {
                var authorizationResult = new DadosImportDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

        }

        #endregion

        #endregion

    }
}

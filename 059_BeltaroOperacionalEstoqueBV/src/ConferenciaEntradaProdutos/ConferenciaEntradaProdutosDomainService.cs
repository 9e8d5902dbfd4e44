/*
 * Exposes a RIA Services domain service over an Entity Framework context for StkRomaneio records
 * and their StkRomaneioConferencia children, plus read-only lookup queries, entity metadata and
 * client script resources. Every query turns serialized EntitySearch filters into a condition
 * string with parameters, then hands it to the entity's OnSearchingReplacement or to a table's
 * string-based Where. Writes flow through Submit: AdjustHierarchyForSaving prunes the change set,
 * base.Submit dispatches each entry to the Insert, Update or Delete methods, which call
 * ApplyChanges, and PersistChangeSet opens a TransactionScope that Submit later completes and
 * disposes. The context is created lazily and shared by all members. Once any authorization check
 * passes, IsSecure skips every later check on that instance.
 */
namespace Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos
{
    using System;
    using System.Linq;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;
    using Beltaro.Documento.BM;
    using ConferenciaEntradaProdutos;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Reflection;
    using System.Transactions;
    using Beltaro.LinqExtensions;
    using Beltaro.Business.Tools;
    
    /// <summary>
    /// Classe de domínio: ConferenciaEntradaProdutosDomainService
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConferenciaEntradaProdutosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class ConferenciaEntradaProdutosDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(context) so that base initialization, creation of the authorization
        /// context and the proxy setting run once per instance; a second call with a different
        /// context is ignored while the flag is set.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Read only when the DbContext getter creates the context itself; if a context was handed
        /// to the constructor, this value is never used.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Indicador de segurança.
        /// </summary>
        /// <value>
        /// Booleano informando se a segurança é executada ou não.
        /// </value>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Cabeçalhos http.
        /// </summary>
        /// <value>
        /// Coleção de cabeçalhos.
        /// </value>
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Static cache shared by every instance of the service. It stays null while resolution
        /// keeps failing, so the getter tries again on each access until it succeeds.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        /// <summary>
        /// Interface que efetua operações de segurança.
        /// </summary>
        /// <value>
        /// Implementação de <see cref="Beltaro.Tools.ISecurityHelper"/>.
        /// </value>
        [Ignore()]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            // Resolves the implementation named "SecurityHelper" from the "Beltaro.Business.Tools"
            // assembly on first use and keeps it. Any exception during resolution is swallowed, so
            // callers can receive null; the Current* helpers below test for that and fall back to
            // 0 or an empty array.
            get
            {
                if ((_securityHelper == null))
                {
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
        /// Backing field for HasGpeconControl; it is written only in the DbContext getter's
        /// creation branch.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Grupo econômico está preparado ou não.
        /// </summary>
        /// <value>
        /// Booleano informando quando GPECON estiver configurado corretamente.
        /// </value>
        public bool HasGpeconControl
        {
            // Reading this does not create the context, so it returns false until something has
            // touched DbContext (for example Initialize, a query or GetEDM).
            get
            {
                return _hasGpeconControl;
            }
        }
        /// <summary>
        /// Holds either the context passed to a constructor or the one the DbContext getter
        /// creates. InvokeSaveChanges and Dispose read this field directly, so they never cause a
        /// context to be created just to save or dispose it.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext
;
        /// <summary>
        /// Contexto da base de dados da Classe de Domínio.
        /// </summary>
        /// <value>
        /// Entidades que podem trabalhar. Definido o tipo DbContext pelo Framework (herdado de BeltaroDataContext), já que agora tem compatibilidade com Entity Framework.
        /// </value>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            // Every member that needs the database goes through this getter, so the first such
            // access decides which connection string and which Headers the context is built with;
            // later changes to Headers do not reach an existing context.
            get
            {
                if ((_dbContext == null))
                {
                    // The command timeout of 180 seconds is set only on contexts created here; a
                    // context supplied through a constructor keeps whatever timeout it already
                    // has.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(this.connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // This is evaluated only when this getter creates the context. A context
                    // passed to the constructor skips the evaluation, so HasGpeconControl stays
                    // false in that case. When it is evaluated, it is true only if IdGpecon is
                    // positive and either the user is not multi-group or IdGpecon differs from
                    // IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                // Later calls return the same instance until Dispose.
                return _dbContext;
            }
        }
        /// <summary>
        /// Retorna o nome do Assembly do modelo de dados desse Domínio.
        /// </summary>
        /// <returns>string.</returns>
        public string GetModelAssemblyName()
        {
            // Returns the full display name (name, version, culture, public key token) of the
            // assembly that defines the BeltaroOperacional context type.
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }
        /// <summary>
        /// Gets the database.
        /// </summary>
        /// <value>
        /// The database.
        /// </value>
        public Database Database
        {
            // Touching this property creates the context if it does not exist yet.
            get { return DbContext.Database; }
        }
        /// <summary>
        /// Construtor da classe de domínio.
        /// </summary>
        public ConferenciaEntradaProdutosDomainService() : 
                this(connectionString: "", dataContext: null, headers: null)
        {
        }
        /// <summary>
        /// Construtor da classe de domínio.
        /// </summary>
        /// <param name="connectionString"></param>
        public ConferenciaEntradaProdutosDomainService(string connectionString) : 
                this(connectionString: connectionString, dataContext: null, headers: null)
        {
        }

        /// <summary>
        /// Construtor da classe de domínio.
        /// </summary>
        /// <param name="headers"></param>
        public ConferenciaEntradaProdutosDomainService(System.Collections.Generic.Dictionary<string, string> headers) : 
                this(connectionString: "", dataContext: null, headers: headers)
        {
        }
        /// <summary>
        /// Construtor da classe de domínio.
        /// </summary>
        /// <param name="dataContext"></param>
        /// <param name="headers"></param>
        public ConferenciaEntradaProdutosDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, System.Collections.Generic.Dictionary<string, string> headers) :
            this("", dataContext, headers)
        {}
        
        /// <summary>
        /// Construtor da classe de domínio.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="dataContext"></param>
        /// <param name="headers"></param>
        public ConferenciaEntradaProdutosDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, System.Collections.Generic.Dictionary<string, string> headers)
        {
            // All constructors end here. Nothing is created or initialized at this point; the
            // context is built lazily and Initialize must still be called before submitting
            // changes through the RIA pipeline.
            this.connectionString = connectionString;
            this.Headers = headers;
            // When a non-null context is passed, the DbContext getter never takes its creation
            // branch, so neither the timeout nor the group flag is set for it; Dispose will still
            // dispose it, so the service takes ownership.
            this._dbContext = dataContext;
        }
        
        /// <summary>
        /// Salva as entidades.
        /// </summary>
        /// <param name="changeSetEntries">Entidades.</param>
        /// <returns>Mapeamento de chaves, especialmente quando se trabalha com chaves temporárias.</returns>
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Asks for temporary-to-real key mappings, which the two-argument overload collects
            // during Submit.
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Salva as entidades.
        /// </summary>
        /// <param name="changeSetEntries">Entidades.</param>
        /// <param name="ctrlKeyMapping">Controlar o retorno do mapeamento de chave temporária.</param>
        /// <returns>Mapeamento de chaves, especialmente quando se trabalha com chaves temporárias.</returns>
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and no initialization
            // happens; a null list throws NullReferenceException on Count.
            if (changeSetEntries.Count == 0)
                return null;

            // Initialization is done before the change set is built so that the authorization
            // context and the proxy setting are in place when Submit runs.
            this.Initialize();
            // The same list instance is returned to every caller, so clearing it here also empties
            // any list a caller kept from an earlier SaveEntities call on this instance.
            _keyMappings.Clear();
            // Submit reads this flag to decide whether to record keys before saving and build
            // mappings afterwards.
            _controlKeyMapping = ctrlKeyMapping;

            Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
            // Switched off again so that Submit calls coming from SubmitData or the RIA pipeline
            // do not collect mappings.
            _controlKeyMapping = false;
            // Each mapping carries the entity type's full name, the key as it was before saving
            // and the key after saving; see Submit for how inserts, updates and deletes fill them.
            return _keyMappings;
        }
         
        /// <summary>
        /// Contar a quantidade de registros de uma consulta. 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="query"></param>
        /// <returns></returns>
        protected override int Count<T>(IQueryable<T> query)
        {
            // Runs a synchronous COUNT against the database for the given query, which the
            // framework uses when a client asks for a total count.
            return query.Count();
        }
        
        /// <summary>
        /// Inicializa e cria o DataContext da classe de domínio.
        /// </summary>
        /// <param name="context"></param>
        public override void Initialize(DomainServiceContext context)
        {
            // The check makes repeated calls harmless; SubmitData calls Initialize before each
            // submit, relying on this.
            if (false == _isInitialized)
            {
                base.Initialize(context);
                // Query and change methods treat a null AuthorizationContext as a sign that they
                // were called directly, not by the framework, and then run their attribute's
                // Authorize themselves; setting it here changes that decision.
                this.AuthorizationContext = this.CreateAuthorizationContext();

                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Set only after every step succeeds, so an exception in any step leaves the flag
                // false and the next call tries again.
                _isInitialized = true;
            }
        }
        
        /// <summary>
        /// True only while SaveEntities is running its Submit; it switches on key recording in
        /// Submit.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit when key mapping is on and returned by SaveEntities; cleared at the
        /// start of each SaveEntities call.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();
        /// <summary>
        /// Set by Submit to the change set left after AdjustHierarchyForSaving; it is null until
        /// the first Submit and keeps the last change set afterwards.
        /// </summary>
        private System.ServiceModel.DomainServices.Server.ChangeSet currentChangeSet = null;
        /// <summary>
        /// Retorna um ChangeSet definido atualmente.
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet()
        {
            // Returns the pruned change set, which may be a different object from the one the
            // caller passed to Submit.
            return this.currentChangeSet;
        }
        
        /// <summary>
        /// Invoca uma operação de persistência na base de dados.
        /// </summary>
        /// <returns></returns>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            // Saving is skipped when no context has been created yet, and the method still reports
            // success.
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Only the message text built by GetCompleteMessage, prefixed with the given text,
                // travels into the DomainException; the caught exception is not attached as its
                // inner exception.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            // The method returns true in every case that does not throw.
            return true;
        }

        /// <summary>
        /// Faz o dispose do objeto.
        /// </summary>
        /// <param name="disposing">Realmente faz o dispose.</param>
        protected override void Dispose(bool disposing)
        {
            // The context is disposed whether it was created here or supplied to a constructor.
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
        /// Retorna o contexto de banco de dados.
        /// </summary>
        /// <returns>DbContext.</returns>
        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            // Same lazily created instance as DbContext; PersistChangeSet and GetExcludedFilters
            // use it, so calling them creates the context if needed.
            return DbContext;
        }

        /// <summary>
        /// Detecta qual foi alteração efetuada por uma entidade cliente.
        /// </summary>
        /// <param name="changedEntity">Entidade Modificada.</param>
        /// <param name="originalEntity">Entidade Original.</param>
        /// <param name="operation">Operação : Update / Insert / Delete.</param>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change straight to the context with no parent entity and no
            // authorization check; the data reaches the database only when SaveCustomChanges or a
            // later SaveChanges runs.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Retorna o Id da Beltaro do usuário logado na aplicação.
        /// </summary>
        /// <param name="connection">Connection.</param>
        /// <returns>IdBeltaro.</returns>
        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 both when no security helper could be resolved and when the helper returns
            // null for the given connection and the current Headers.
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }
        
        /// <summary>
        /// Retorna o Id do grupo econômico do usuário logado na aplicação.
        /// </summary>
        /// <returns>IdGpEcon.</returns>
        private int CurrentIdGpEcon()
        {
            // As with CurrentIdBeltaro, a missing helper or a null result both give 0.
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }    
        
        /// <summary>
        /// Retorna as filiais as quais o usuário logado tem acesso.
        /// </summary>
        /// <returns>IdFiliais.</returns>
        private int[] CurrentIdFiliais()
        {
            // No helper gives an empty array, never null, so callers can use Contains or Length
            // without a null check.
            if (SecurityHelper.IsNull())
                return new int[0];

            var idFiliais = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            // A null result from the helper is also turned into an empty array.
            return idFiliais ?? new int[0];
        }
        
        /// <summary>
        /// Salva entidades do WCF RIA Services.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Builds a change set with one entry whose id is 0. The operation is converted by
            // name: ChangeOperation.Update becomes the string "Update" and Enum.Parse gives
            // DomainOperation.Update; a name with no matching DomainOperation member throws
            // ArgumentException.
            var changeset = new ChangeSetEntry[] 
            { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                { 
                    // Marks the entry as carrying member changes whatever was actually changed on
                    // the entity.
                    HasMemberChanges = true
                } 
            };

            // A null context uses the parameterless Initialize; otherwise Initialize(context)
            // runs, which does nothing after the first successful call on this instance.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            // Key mapping is not collected here because _controlKeyMapping is only set inside
            // SaveEntities.
            Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeset));
        }
            
        /// <summary>
        /// Salva entidades do WCF RIA Services.
        /// </summary>
        /// <param name="context">Contexto da requisição.</param>
        /// <param name="entityChanges">Entidades modificadas.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization; a null list throws
            // NullReferenceException on Count.
            if(entityChanges.Count == 0)
                return;

            var changeset = new List<ChangeSetEntry>();

            // Entry ids are the list positions, so three changes get ids 0, 1 and 2, which keeps
            // them unique within the change set.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each operation is converted by name the same way as in the single-entity
                // overload, with the same ArgumentException for a name DomainOperation lacks.
                changeset.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                {
                    HasMemberChanges = true
               });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeset));
        }

        /// <summary>
        /// Salva alterações sem ser pelo padrão WCF RIA Services.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // Bypasses the change set pipeline: no AdjustHierarchyForSaving, no authorization, no
            // hooks and no TransactionScope, just SaveChanges on an existing context. It pairs
            // with AddCustomChanges.
            InvokeSaveChanges();
        }
            
        /// <summary>
        /// Submit stops and returns false without saving if this returns false; as written it
        /// returns true for every change set.
        /// </summary>
        private bool OnValidatingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            return true;
        }
        
        /// <summary>
        /// Called by Submit after pruning and before base.Submit, so each conference entity sees
        /// its own operation before the Insert, Update or Delete methods below apply it.
        /// StkRomaneio entries are not given this hook here.
        /// </summary>
        private void OnSavingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            // GetChangeOperation is asked for the operation of each entity in the pruned change
            // set.
            foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioConferencia))
                ((StkRomaneioConferencia)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
        }

        /// <summary>
        /// Called by Submit last, after OnSavedChanges and only when Submit did not throw or return
        /// early.
        /// </summary>
        private void SaveMedia(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries)
            { }
        }
            
        /// <summary>
        /// Called by Submit after the transaction scope has been disposed, whether or not the
        /// change set had errors.
        /// </summary>
        private void OnSavedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        { }

        /// <summary>
        /// Called by PersistChangeSet after the transaction scope is opened and before SaveChanges,
        /// so work done here runs inside the same transaction.
        /// </summary>
        private void OnTransactingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        { }
            
        /// <summary>
        /// Called by Submit only when the change set has no errors, after keys are refreshed and
        /// mapped and before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        { }
        
        /// <summary>
        /// Prunes the change set before it is processed. Plain StkRomaneio entries without
        /// association data are handed to the entity's own AdjustHierarchyForSaving, which reports
        /// whether it changed anything. StkRomaneioConferencia entries without association data
        /// that carry an operation are switched to None. If anything changed, a new change set is
        /// built from the entries whose operation is not None; otherwise the original object is
        /// returned.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool modified = false;

            // The runtime type name check means only entities whose exact class is named
            // StkRomaneio are taken, not derived classes. ToList takes a snapshot, so changes the
            // callee makes to the change set's entries do not alter which entries this loop
            // visits.
            var stkromaneioEntryListDEL = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneio && e.Entity.GetType().Name == "StkRomaneio" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach(var entry in stkromaneioEntryListDEL)
                if (((StkRomaneio)(entry.Entity)).AdjustHierarchyForSaving(entry, changeSet))
                    if(!modified) modified = true;
            
            // Example: a change set holding one StkRomaneio Update and two StkRomaneioConferencia
            // Inserts, all without associations, has both conference entries set to None here and
            // filtered out below, leaving only the entries still carrying an operation.
            var stkromaneioconferenciaEntryListDEL = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioConferencia && e.Entity.GetType().Name == "StkRomaneioConferencia" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach(var entry in stkromaneioconferenciaEntryListDEL)
            {
                entry.Operation = DomainOperation.None;
                if(!modified) modified = true;
            }
            
            // When nothing was marked, even entries that arrived with operation None stay in the
            // returned change set.
            if(modified)
                changeSet = new System.ServiceModel.DomainServices.Server.ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// Persiste as alterações no banco de dados.
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            // Stays false when validation fails, and is otherwise the result of base.Submit.
            bool success = false;
            System.Collections.Generic.Dictionary<object, object> origKeyList;

            try
            {
                // The pruned change set is what every later step and GetChangeSet see; the
                // caller's original object is not used after this.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                {
                    // Returning here skips base.Submit, OnSavedChanges and SaveMedia; the finally
                    // block still runs.
                    return false;
                }

                // Holds each entity's key text as it was before saving, keyed by the entity
                // object, so it can be compared with the key after saving.
                origKeyList = new System.Collections.Generic.Dictionary<object, object>();
                
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Key properties are read through reflection on the entity's runtime type;
                        // a type without key properties falls back to its "EntityUniqueKey"
                        // property.
                        var keyProps = entry.Entity.GetType().GetKeyProperties();
                        if (keyProps.Count == 0)
                            keyProps.Add("EntityUniqueKey");
                        
                        // Key values are joined with ":::", so keys 5 and 7 give "5:::7" and a
                        // single key -1 gives "-1". A null element becomes empty text, so one null
                        // key gives "" and is skipped below, while two null keys give ":::" and
                        // are kept.
                        var tempKeyValue = string.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Dictionary.Add throws if the same entity object appears in two entries;
                        // the catch below turns that into a DomainException.
                        if (!tempKeyValue.IsNullOrEmpty())
                            origKeyList.Add(entry.Entity, tempKeyValue);
                    }   
                }

                // Runs before base.Submit so entity hooks act before the domain operation methods
                // apply changes to the context.
                this.OnSavingChanges(changeSet);
                // The framework authorizes and validates the change set, calls the Insert, Update
                // and Delete methods below for each entry, then calls PersistChangeSet, which
                // opens the transaction scope and saves.
                success = base.Submit(changeSet);
                
                // When any entry has an error, the block is skipped, Complete is never called, and
                // disposing the scope in finally rolls the transaction back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // RefreshKeys runs for inserted entities before the key is read again
                        // below, so whatever key it sets is what the mapping reports.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // Entities whose pre-save key text was empty are not in origKeyList and
                        // get no mapping.
                        if (_controlKeyMapping && origKeyList.ContainsKey(entry.Entity))
                        {
                            var t = entry.Entity.GetType();
                            var keyProps = t.GetKeyProperties();
                            if (keyProps.Count == 0)
                                keyProps.Add("EntityUniqueKey");
                            
                            // Built the same way as the pre-save key, with the same ":::"
                            // separator and "EntityUniqueKey" fallback, so the two texts are
                            // comparable.
                            var realKeyValue = string.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));
                            if(!realKeyValue.IsNullOrEmpty())
                            {
                                // Example: an insert saved with temporary key "-1" that becomes
                                // 1234 gives TempValue "-1" and RealValue "1234"; an update of key
                                // 55 gives "55" for both; a delete of key 55 gives TempValue "55"
                                // and RealValue null.
                                _keyMappings.Add(new DataKeyMapping 
                                { 
                                    EntityTypeName = t.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKeyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? origKeyList[entry.Entity].ToString() : realKeyValue
                                });
                            }
                        }
                    }

                    // Runs inside the still-open transaction, before it is completed.
                    this.OnTransactedChanges(changeSet);
    
                    // The scope is null on SQLite, or when PersistChangeSet was never reached;
                    // Complete marks the transaction to commit when the scope is disposed.
                    if (transactionScope.NotIsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a DomainException from InvokeSaveChanges, is rethrown
                // as a new DomainException carrying the caught exception's message and the caught
                // exception's own inner exception rather than the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing commits the transaction if Complete was called and rolls it back
                // otherwise.
                if ((transactionScope.NotIsNull()))
                {
                    transactionScope.Dispose();
                    // Cleared so that the next Submit on this instance starts without a scope left
                    // over from this one.
                    transactionScope = null;
                }
            }

            // These run after the transaction has ended and only when nothing was thrown; they
            // also run when the change set had errors.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
       
            // false when the framework reported errors in the change set.
            return success;
        }

        /// <summary>
        /// Shared between PersistChangeSet, which creates it, and Submit, which completes and
        /// disposes it; PersistChangeSet therefore has to run inside Submit for the scope to be
        /// closed.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;
        /// <summary>
        /// Persiste as modificações no DataContext da classe de domínio.
        /// </summary>
        /// <returns></returns>
        protected override bool PersistChangeSet()
        {
            // The SQLite provider gets no scope. Any other provider gets a Required scope, which
            // joins an ambient transaction if one exists, at ReadCommitted isolation, so
            // SaveChanges and OnTransactingChanges run inside it.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // this.ChangeSet is the framework's current change set, the same one Submit passed to
            // base.Submit.
            this.OnTransactingChanges(this.ChangeSet);
            // InvokeSaveChanges either returns true or throws, so this result is true whenever the
            // method returns.
            bool success = this.InvokeSaveChanges();

            return success;
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpStkRomaneioNfLista"/> que atendam aos filtros especificados.
        /// </summary>
        /// <returns>Todos os registros de <see cref="LookUpStkRomaneioNfLista"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpStkRomaneioNfLista> GetAllLookUpStkRomaneioNfLista()
        {
            // Passing empty strings means no filter is added and the condition becomes "true", so
            // every STK_ROMANEIO_NF row is projected.
            return this.GetLookUpStkRomaneioNfLista(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpStkRomaneioNfLista"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpStkRomaneioNfLista"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpStkRomaneioNfLista> GetLookUpStkRomaneioNfListaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // No property value is passed, so propertyName only selects the distinct projection at
            // the end; for example "CodigoPfj" with no search gives one row per distinct partner.
            return this.GetLookUpStkRomaneioNfLista(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpStkRomaneioNfLista"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpStkRomaneioNfLista"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpStkRomaneioNfLista> GetLookUpStkRomaneioNfLista(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // An empty or null search starts a new one aimed at the STK_ROMANEIO_NF entity set; a
            // supplied one is deserialized. EntityName is overwritten either way so the search is
            // read against the lookup type.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch {EdmEntityName = "STK_ROMANEIO_NF"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpStkRomaneioNfLista";

            // A value is deserialized only when both the property name and the serialized value
            // are present; otherwise no extra filter is added.
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // Expressions form a flat sequence of Field, Operator and Value entries joined by
                // Condition entries. With an existing filter on NfSerie equal to "1" and a new
                // value 10 for NfNumero, the result is NfSerie == "1", Condition &&, NfNumero ==
                // 10.
                if(entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // Only a string containing "%" uses Like: "ABC%" gives Like, while "ABC" and the
                // number 10 give ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var query = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            // With no expressions the condition stays empty and falls through to "true" below.
            if (entitySearch.Expressions.Count > 0)
            {
                var esList = new List<EntitySearch>();
                esList.Add(entitySearch); 
                // The search is wrapped in a one-item list because both calls work on lists;
                // GetEntityQueryExpression fills the condition text and adds the parameters it
                // refers to.
                var esListPresentation = EntitySearch.ReplaceFieldToFilterDataKey(esList, typeof(LookUpStkRomaneioNfLista), true);
                esListPresentation.GetEntityQueryExpression(ref query, parameters);
            }

            // An empty condition becomes "true", so the Where below keeps every row instead of
            // receiving an empty predicate.
            if (query.IsNullOrEmpty())
                query = "true";

            // The condition text and its parameters are applied to the table; the query is
            // deferred and nothing runs against the database until the result is enumerated.
            IQueryable<STK_ROMANEIO_NF> resultPresentation = DbContext.STK_ROMANEIO_NF.Where(query, parameters.ToArray());
            
            // Partner columns come from the TBC_PFJ navigation of each note, while the note
            // columns come from the note itself.
            var result = from entity in resultPresentation
                         let entityAl1 = entity.TBC_PFJ
                         select new LookUpStkRomaneioNfLista { NfDanfeChave = entity.NF_DANFE_CHAVE, NfNumero = entity.NF_NUMERO, NfSerie = entity.NF_SERIE, CodigoPfj = entityAl1.CODIGO_PFJ, RazaoSocialNomeCompleto = entityAl1.RAZAO_SOCIAL_NOME_COMPLETO, IdPfj = entityAl1.ID_PFJ };

            // For a partner column, the note columns are blanked and Distinct collapses the rows,
            // so three notes from one partner yield a single row.
            if (propertyName.InList("CodigoPfj", "RazaoSocialNomeCompleto", "IdPfj"))
            {
                result = result.Select(r => new LookUpStkRomaneioNfLista { NfDanfeChave = "",NfNumero = null,NfSerie = "",CodigoPfj = r.CodigoPfj,RazaoSocialNomeCompleto = r.RazaoSocialNomeCompleto,IdPfj = r.IdPfj }).Distinct();
            }

            return result;
        }

        
        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpTbcFilial"/> que atendam aos filtros especificados.
        /// </summary>
        /// <returns>Todos os registros de <see cref="LookUpTbcFilial"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // No filter is added, so every TBC_FILIAL row is returned.
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpTbcFilial"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpTbcFilial"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // propertyName is passed along but, without a value, it adds no filter and this lookup
            // has no distinct projection to select.
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpTbcFilial"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpTbcFilial"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter-building steps as the note lookup, aimed at the TBC_FILIAL entity set
            // and read as LookUpTbcFilial.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch {EdmEntityName = "TBC_FILIAL"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTbcFilial";

            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if(entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var query = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            if (entitySearch.Expressions.Count > 0)
            {
                var esList = new List<EntitySearch>();
                esList.Add(entitySearch); 
                var esListPresentation = EntitySearch.ReplaceFieldToFilterDataKey(esList, typeof(LookUpTbcFilial), true);
                esListPresentation.GetEntityQueryExpression(ref query, parameters);
            }

            if (query.IsNullOrEmpty())
                query = "true";

            // The condition is applied to TBC_FILIAL with its parameters; the query stays
            // deferred.
            IQueryable<TBC_FILIAL> resultPresentation = DbContext.TBC_FILIAL.Where(query, parameters.ToArray());

            // Each branch row maps directly to one lookup row; no distinct step is applied for any
            // property name.
            var result = resultPresentation.Select(entity => new LookUpTbcFilial { CodigoFilial = entity.CODIGO_FILIAL, NomeFilial = entity.NOME_FILIAL, IdFilialPfj = entity.ID_FILIAL_PFJ });

            return result;
        }

        
        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpLjvLoja"/> que atendam aos filtros especificados.
        /// </summary>
        /// <returns>Todos os registros de <see cref="LookUpLjvLoja"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // No filter is added, so every LJV_LOJA row is returned.
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpLjvLoja"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpLjvLoja"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpLjvLoja"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpLjvLoja"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter-building steps, aimed at the LJV_LOJA entity set and read as
            // LookUpLjvLoja.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch {EdmEntityName = "LJV_LOJA"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLjvLoja";

            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if(entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var query = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            if (entitySearch.Expressions.Count > 0)
            {
                var esList = new List<EntitySearch>();
                esList.Add(entitySearch); 
                var esListPresentation = EntitySearch.ReplaceFieldToFilterDataKey(esList, typeof(LookUpLjvLoja), true);
                esListPresentation.GetEntityQueryExpression(ref query, parameters);
            }

            if (query.IsNullOrEmpty())
                query = "true";

            IQueryable<LJV_LOJA> resultPresentation = DbContext.LJV_LOJA.Where(query, parameters.ToArray());
            
            // The network flag id comes from the TBC_BANDEIRA_REDE navigation of each store.
            var result = from entity in resultPresentation
                         let entityAl1 = entity.TBC_BANDEIRA_REDE
                         select new LookUpLjvLoja { IdBandeiraRede = entityAl1.ID_BANDEIRA_REDE, IdLoja = entity.ID_LOJA };

            // When the lookup is for IdBandeiraRede, the store id is set to null and Distinct
            // leaves one row per network flag, for example five stores under two flags give two
            // rows.
            if (propertyName.InList("IdBandeiraRede"))
            {
                result = result.Select(r => new LookUpLjvLoja { IdBandeiraRede = r.IdBandeiraRede,IdLoja = null }).Distinct();
            }

            return result;
        }

        
        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpLcfOperacaoFinalidade"/> que atendam aos filtros especificados.
        /// </summary>
        /// <returns>Todos os registros de <see cref="LookUpLcfOperacaoFinalidade"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            // No filter is added, so every LCF_OPERACAO_FINALIDADE row is returned.
            return this.GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpLcfOperacaoFinalidade"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpLcfOperacaoFinalidade"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpLcfOperacaoFinalidade"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpLcfOperacaoFinalidade"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter-building steps, aimed at the LCF_OPERACAO_FINALIDADE entity set and read
            // as LookUpLcfOperacaoFinalidade.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch {EdmEntityName = "LCF_OPERACAO_FINALIDADE"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";

            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if(entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var query = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            if (entitySearch.Expressions.Count > 0)
            {
                var esList = new List<EntitySearch>();
                esList.Add(entitySearch); 
                var esListPresentation = EntitySearch.ReplaceFieldToFilterDataKey(esList, typeof(LookUpLcfOperacaoFinalidade), true);
                esListPresentation.GetEntityQueryExpression(ref query, parameters);
            }

            if (query.IsNullOrEmpty())
                query = "true";

            IQueryable<LCF_OPERACAO_FINALIDADE> resultPresentation = DbContext.LCF_OPERACAO_FINALIDADE.Where(query, parameters.ToArray());

            // Only the id column is projected and no Distinct is applied, so the result has one
            // row per table row.
            var result = resultPresentation.Select(entity => new LookUpLcfOperacaoFinalidade { IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE });

            return result;
        }

        
        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpMvdDocumentoTipo"/> que atendam aos filtros especificados.
        /// </summary>
        /// <returns>Todos os registros de <see cref="LookUpMvdDocumentoTipo"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            // No filter is added, so every MVD_DOCUMENTO_TIPO row is returned.
            return this.GetLookUpMvdDocumentoTipo(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpMvdDocumentoTipo"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpMvdDocumentoTipo"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpMvdDocumentoTipo(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpMvdDocumentoTipo"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpMvdDocumentoTipo"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter-building steps, aimed at the MVD_DOCUMENTO_TIPO entity set and read as
            // LookUpMvdDocumentoTipo.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch {EdmEntityName = "MVD_DOCUMENTO_TIPO"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMvdDocumentoTipo";

            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if(entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var query = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            if (entitySearch.Expressions.Count > 0)
            {
                var esList = new List<EntitySearch>();
                esList.Add(entitySearch); 
                var esListPresentation = EntitySearch.ReplaceFieldToFilterDataKey(esList, typeof(LookUpMvdDocumentoTipo), true);
                esListPresentation.GetEntityQueryExpression(ref query, parameters);
            }

            if (query.IsNullOrEmpty())
                query = "true";

            IQueryable<MVD_DOCUMENTO_TIPO> resultPresentation = DbContext.MVD_DOCUMENTO_TIPO.Where(query, parameters.ToArray());

            // Projects only the document type id, one row per table row.
            var result = resultPresentation.Select(entity => new LookUpMvdDocumentoTipo { IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO });

            return result;
        }

        
        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpTbcGrupoEconomico"/> que atendam aos filtros especificados.
        /// </summary>
        /// <returns>Todos os registros de <see cref="LookUpTbcGrupoEconomico"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // No filter is added, so every TBC_GRUPO_ECONOMICO row is returned.
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpTbcGrupoEconomico"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpTbcGrupoEconomico"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpTbcGrupoEconomico"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpTbcGrupoEconomico"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter-building steps, aimed at the TBC_GRUPO_ECONOMICO entity set and read as
            // LookUpTbcGrupoEconomico.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch {EdmEntityName = "TBC_GRUPO_ECONOMICO"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";

            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if(entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var query = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            if (entitySearch.Expressions.Count > 0)
            {
                var esList = new List<EntitySearch>();
                esList.Add(entitySearch); 
                var esListPresentation = EntitySearch.ReplaceFieldToFilterDataKey(esList, typeof(LookUpTbcGrupoEconomico), true);
                esListPresentation.GetEntityQueryExpression(ref query, parameters);
            }

            if (query.IsNullOrEmpty())
                query = "true";

            IQueryable<TBC_GRUPO_ECONOMICO> resultPresentation = DbContext.TBC_GRUPO_ECONOMICO.Where(query, parameters.ToArray());

            // Projects only the economic group id, one row per table row.
            var result = resultPresentation.Select(entity => new LookUpTbcGrupoEconomico { IdGpecon = entity.ID_GPECON });

            return result;
        }

        
        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpPrdTabelaPreco"/> que atendam aos filtros especificados.
        /// </summary>
        /// <returns>Todos os registros de <see cref="LookUpPrdTabelaPreco"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            // No filter is added, so every PRD_TABELA_PRECO row is returned.
            return this.GetLookUpPrdTabelaPreco(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpPrdTabelaPreco"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpPrdTabelaPreco"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdTabelaPreco(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpPrdTabelaPreco"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpPrdTabelaPreco"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter-building steps, aimed at the PRD_TABELA_PRECO entity set and read as
            // LookUpPrdTabelaPreco.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch {EdmEntityName = "PRD_TABELA_PRECO"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpPrdTabelaPreco";

            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if(entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var query = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            if (entitySearch.Expressions.Count > 0)
            {
                var esList = new List<EntitySearch>();
                esList.Add(entitySearch); 
                var esListPresentation = EntitySearch.ReplaceFieldToFilterDataKey(esList, typeof(LookUpPrdTabelaPreco), true);
                esListPresentation.GetEntityQueryExpression(ref query, parameters);
            }

            if (query.IsNullOrEmpty())
                query = "true";

            IQueryable<PRD_TABELA_PRECO> resultPresentation = DbContext.PRD_TABELA_PRECO.Where(query, parameters.ToArray());

            // Projects only the price table id, one row per table row.
            var result = resultPresentation.Select(entity => new LookUpPrdTabelaPreco { IdTabPreco = entity.ID_TAB_PRECO });

            return result;
        }

        
        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpPrdSkuCodigoBarra"/> que atendam aos filtros especificados.
        /// </summary>
        /// <returns>Todos os registros de <see cref="LookUpPrdSkuCodigoBarra"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetAllLookUpPrdSkuCodigoBarra()
        {
            // No filter is added, so every PRD_SKU_CODIGO_BARRA row is returned.
            return this.GetLookUpPrdSkuCodigoBarra(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpPrdSkuCodigoBarra"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpPrdSkuCodigoBarra"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarraByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuCodigoBarra(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpPrdSkuCodigoBarra"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpPrdSkuCodigoBarra"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarra(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter-building steps, aimed at the PRD_SKU_CODIGO_BARRA entity set and read as
            // LookUpPrdSkuCodigoBarra.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch {EdmEntityName = "PRD_SKU_CODIGO_BARRA"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpPrdSkuCodigoBarra";

            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if(entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var query = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            if (entitySearch.Expressions.Count > 0)
            {
                var esList = new List<EntitySearch>();
                esList.Add(entitySearch); 
                var esListPresentation = EntitySearch.ReplaceFieldToFilterDataKey(esList, typeof(LookUpPrdSkuCodigoBarra), true);
                esListPresentation.GetEntityQueryExpression(ref query, parameters);
            }

            if (query.IsNullOrEmpty())
                query = "true";

            IQueryable<PRD_SKU_CODIGO_BARRA> resultPresentation = DbContext.PRD_SKU_CODIGO_BARRA.Where(query, parameters.ToArray());
            // Each barcode row pulls its SKU fields through PRD_SKU_PRODUTO, its article fields
            // through PRD_ARTIGO and its status through PRD_STATUS, so one row is produced per
            // barcode.
            var result = resultPresentation.Select(entity => new LookUpPrdSkuCodigoBarra { CodSku = entity.PRD_SKU_PRODUTO.COD_SKU, DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU, IdSku = entity.PRD_SKU_PRODUTO.ID_SKU, CodigoBarra = entity.CODIGO_BARRA, IdArtigo = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO, InativoArtigo = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO, Inativo = entity.PRD_SKU_PRODUTO.INATIVO, IdStatus = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS, LxStatus = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS });

            // Three levels of collapsing: a SKU column blanks the barcode and keeps one row per
            // SKU; an article column also blanks SKU fields; a status column keeps only the status
            // pair. Example: a SKU with two barcodes gives two rows normally but one row for
            // "CodSku".
            if (propertyName.InList("CodSku", "DescSku", "IdSku", "Inativo"))
            {
                result = result.Select(r => new LookUpPrdSkuCodigoBarra { CodSku = r.CodSku,DescSku = r.DescSku,IdSku = r.IdSku,CodigoBarra = "",IdArtigo = r.IdArtigo,InativoArtigo = r.InativoArtigo,Inativo = r.Inativo,IdStatus = r.IdStatus,LxStatus = r.LxStatus }).Distinct();
            }
            else if (propertyName.InList("IdArtigo", "InativoArtigo"))
            {
                result = result.Select(r => new LookUpPrdSkuCodigoBarra { CodSku = "",DescSku = "",IdSku = 0,CodigoBarra = "",IdArtigo = r.IdArtigo,InativoArtigo = r.InativoArtigo,Inativo = false,IdStatus = r.IdStatus,LxStatus = r.LxStatus }).Distinct();
            }
            else if (propertyName.InList("IdStatus", "LxStatus"))
            {
                result = result.Select(r => new LookUpPrdSkuCodigoBarra { CodSku = "",DescSku = "",IdSku = 0,CodigoBarra = "",IdArtigo = 0,InativoArtigo = false,Inativo = false,IdStatus = r.IdStatus,LxStatus = r.LxStatus }).Distinct();
            }

            return result;
        }

        
        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpPrdSkuProdutoCD"/> que atendam aos filtros especificados.
        /// </summary>
        /// <returns>Todos os registros de <see cref="LookUpPrdSkuProdutoCD"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProdutoCD> GetAllLookUpPrdSkuProdutoCD()
        {
            return this.GetLookUpPrdSkuProdutoCD(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpPrdSkuProdutoCD"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpPrdSkuProdutoCD"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProdutoCD> GetLookUpPrdSkuProdutoCDByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuProdutoCD(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpPrdSkuProdutoCD"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpPrdSkuProdutoCD"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProdutoCD> GetLookUpPrdSkuProdutoCD(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same filter-building steps, aimed at the PRD_SKU_PRODUTO entity set and read as
            // LookUpPrdSkuProdutoCD.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch {EdmEntityName = "PRD_SKU_PRODUTO"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpPrdSkuProdutoCD";

            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if(entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var query = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            if (entitySearch.Expressions.Count > 0)
            {
                var esList = new List<EntitySearch>();
                esList.Add(entitySearch); 
                var esListPresentation = EntitySearch.ReplaceFieldToFilterDataKey(esList, typeof(LookUpPrdSkuProdutoCD), true);
                esListPresentation.GetEntityQueryExpression(ref query, parameters);
            }

            if (query.IsNullOrEmpty())
                query = "true";

            IQueryable<PRD_SKU_PRODUTO> resultPresentation = DbContext.PRD_SKU_PRODUTO.Where(query, parameters.ToArray());
            // Article and status fields are reached through PRD_ARTIGO and PRD_STATUS, one row per
            // SKU.
            var result = resultPresentation.Select(entity => new LookUpPrdSkuProdutoCD { CodSku = entity.COD_SKU, DescSku = entity.DESC_SKU, IdSku = entity.ID_SKU, InativoArtigo = entity.PRD_ARTIGO.INATIVO, Inativo = entity.INATIVO, IdStatus = entity.PRD_ARTIGO.PRD_STATUS.ID_STATUS, LxStatus = entity.PRD_ARTIGO.PRD_STATUS.LX_STATUS });

            // For InativoArtigo the SKU fields are blanked and Distinct leaves one row per article
            // flag and status combination; for a status column only the status pair is kept.
            if (propertyName.InList("InativoArtigo"))
            {
                result = result.Select(r => new LookUpPrdSkuProdutoCD { CodSku = "",DescSku = "",IdSku = 0,InativoArtigo = r.InativoArtigo,Inativo = false,IdStatus = r.IdStatus,LxStatus = r.LxStatus }).Distinct();
            }
            else if (propertyName.InList("IdStatus", "LxStatus"))
            {
                result = result.Select(r => new LookUpPrdSkuProdutoCD { CodSku = "",DescSku = "",IdSku = 0,InativoArtigo = false,Inativo = false,IdStatus = r.IdStatus,LxStatus = r.LxStatus }).Distinct();
            }

            return result;
        }

        
        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpPrdSkuProduto"/> que atendam aos filtros especificados.
        /// </summary>
        /// <returns>Todos os registros de <see cref="LookUpPrdSkuProduto"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpPrdSkuProduto"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpPrdSkuProduto"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todos os registros de <see cref="LookUpPrdSkuProduto"/> que atendam aos filtros especificados pelo parâmetro <see cref="entitySearch"/>.
        /// </summary>
        /// <param name="entitySearch">Serialização da estrutura de filtragem, definida pela classe <see cref="EntitySearch"/>.</param>
        /// <returns>Registros de <see cref="LookUpPrdSkuProduto"/>.</returns>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps as LookUpPrdSkuProdutoCD over the same PRD_SKU_PRODUTO set, but read as
            // LookUpPrdSkuProduto.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch {EdmEntityName = "PRD_SKU_PRODUTO"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpPrdSkuProduto";

            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if(entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            var query = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            if (entitySearch.Expressions.Count > 0)
            {
                var esList = new List<EntitySearch>();
                esList.Add(entitySearch); 
                var esListPresentation = EntitySearch.ReplaceFieldToFilterDataKey(esList, typeof(LookUpPrdSkuProduto), true);
                esListPresentation.GetEntityQueryExpression(ref query, parameters);
            }

            if (query.IsNullOrEmpty())
                query = "true";

            IQueryable<PRD_SKU_PRODUTO> resultPresentation = DbContext.PRD_SKU_PRODUTO.Where(query, parameters.ToArray());
            var result = resultPresentation.Select(entity => new LookUpPrdSkuProduto { CodSku = entity.COD_SKU, DescSku = entity.DESC_SKU, IdSku = entity.ID_SKU, InativoArtigo = entity.PRD_ARTIGO.INATIVO, Inativo = entity.INATIVO, IdStatus = entity.PRD_ARTIGO.PRD_STATUS.ID_STATUS, LxStatus = entity.PRD_ARTIGO.PRD_STATUS.LX_STATUS });

            // Same collapsing rules as the CD variant: the article flag keeps flag and status, a
            // status column keeps only the status pair.
            if (propertyName.InList("InativoArtigo"))
            {
                result = result.Select(r => new LookUpPrdSkuProduto { CodSku = "",DescSku = "",IdSku = 0,InativoArtigo = r.InativoArtigo,Inativo = false,IdStatus = r.IdStatus,LxStatus = r.LxStatus }).Distinct();
            }
            else if (propertyName.InList("IdStatus", "LxStatus"))
            {
                result = result.Select(r => new LookUpPrdSkuProduto { CodSku = "",DescSku = "",IdSku = 0,InativoArtigo = false,Inativo = false,IdStatus = r.IdStatus,LxStatus = r.LxStatus }).Distinct();
            }

            return result;
        }

        /// <summary>
        /// Delegates to EntityFilterHelper with the shared context, which is created if needed.
        /// </summary>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the list built by GetMetaDataObject into its string form.
        /// </summary>
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }
        
        /// <summary>
        /// For the StkRomaneio name the list holds the parent entry followed by the
        /// StkRomaneioConferencia entry; for the StkRomaneioConferencia name it holds only the
        /// child entry; any other name gives an empty list.
        /// </summary>
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var metaData = new List<BeltaroEntityReferenceInfo>();

            if(entityName.InList("Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneio"))
            {
                metaData.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkRomaneio",
                    NameSpace = "Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "StkRomaneio",
                    ClearMethodName = "ClearStkRomaneio",
                    QueryMethodName = "GetPagedStkRomaneio",
                    CountingMethodName = "GetStkRomaneioCounting",
                    EdmEntityName = typeof(StkRomaneio).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(StkRomaneio).GetFunctionalPoints(false, forceAll),
                });
            }

            // The child entry names StkRomaneio as its parent and points the client at the paging,
            // counting and clear methods of this service by name.
            if(entityName.InList("Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneio", "Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneioConferencia"))
            {
                metaData.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkRomaneioConferencia",
                    NameSpace = "Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos",
                    HasQuickSearch = false,
                    ParentClassName = "StkRomaneio",
                    DisplayName = "Conferência de Itens do Romaneio/Nota Fiscal",
                    ClearMethodName = "ClearStkRomaneioConferencia",
                    QueryMethodName = "GetPagedStkRomaneioConferencia",
                    CountingMethodName = "GetStkRomaneioConferenciaCounting",
                    EdmEntityName = typeof(StkRomaneioConferencia).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(StkRomaneioConferencia).GetFunctionalPoints(false, forceAll),
                });
            }

            return metaData;
        }
        
        /// <summary>
        /// Retorna os arquivos de scripts cliente de definição de entidades.
        /// </summary>
        /// <returns>Os arquivos de scripts cliente de definição de entidades.</returns>
        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-item array: the client-side name and the content of the matching
            // embedded resource read from the executing assembly; erp chooses the ERP resource,
            // otherwise the mobile one.
            if (erp)
            {
                return new string[] {
                    "OperacionalEstoque_ClientErpDataDomainsFactory",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                return new string[] {
                    "OperacionalEstoque_MobileDataDomains",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
        }

        /// <summary>
        /// Retorna os arquivos de scripts do serviço cliente.
        /// </summary>
        /// <returns>Os arquivos de scripts do serviço cliente.</returns>
        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            // Same pair shape as GetClientDomains, choosing between the ERP service script and the
            // mobile service script.
            if (erp)
            {
                return new string[] {
                    "OperacionalEstoque_ConferenciaEntradaProdutosClientErpService",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.ConferenciaEntradaProdutosClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
            else
            {
                return new string[] {
                    "OperacionalEstoque_conferenciaEntradaProdutosService",
                    AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.conferenciaEntradaProdutosService.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
        }
        
        /// <summary>
        /// Returns an empty array for every entity name and either flag.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] {};
            }
            else
            {
                return new string[] {};
            }
        }
        
        /// <summary>
        /// Returns an empty array for every entity name and either flag.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] {};
            }
            else
            {
                return new string[] {};
            }
        }

        /// <summary>
        /// Returns one blank StkRomaneio, built without default values, whose conference list
        /// already holds one blank StkRomaneioConferencia, so a client gets the parent and child
        /// shapes in one call.
        /// </summary>
        [Ignore()]
        public IEnumerable<StkRomaneio> ClearStkRomaneio()
        {
            var result = new List<StkRomaneio>();
            result.Add(new StkRomaneio(withDefaultValues: false));
            result[0].StkRomaneioConferenciaList = new List<StkRomaneioConferencia>();result[0].StkRomaneioConferenciaList.Add(new StkRomaneioConferencia(withDefaultValues: false));
            return result;
        }
        
        /// <summary>
        /// Returns a list with a single blank StkRomaneioConferencia built without default values.
        /// </summary>
        [Ignore()]
        public IEnumerable<StkRomaneioConferencia> ClearStkRomaneioConferencia()
        {
            var result = new List<StkRomaneioConferencia>();
            result.Add(new StkRomaneioConferencia(withDefaultValues: false));
            return result;
        }
        
        /// <summary>
        /// The check below runs the attribute's Authorize only when nothing has passed a check yet
        /// and either there is no authorization context or the current operation is not this one.
        /// When the framework itself invokes this operation, it is expected to have applied the
        /// attribute already.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAutoAttribute()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            // Once any check passes, IsSecure stays true for the instance, so later query and
            // change methods of every kind skip their checks.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneio")))
            {
                var result = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            // The entity's OnSearchingReplacement receives only the context here, with no
            // condition; the identity Select returns its query unchanged.
            IQueryable<StkRomaneio> queryStkRomaneio = StkRomaneio.OnSearchingReplacement(DbContext).Select(entity => entity);

            return queryStkRomaneio;
        }
            
        [StkRomaneioConferenciaQueryCustomAuthorizationAutoAttribute()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioConferencia> GetStkRomaneioConferencia()
        {
            // Same authorization pattern as GetStkRomaneio, keyed on this method's operation name
            // and the conference query attribute.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioConferencia")))
            {
                var result = new StkRomaneioConferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            // Unfiltered conference query from the entity's OnSearchingReplacement.
            IQueryable<StkRomaneioConferencia> queryStkRomaneioConferencia = StkRomaneioConferencia.OnSearchingReplacement(DbContext).Select(entity => entity);

            return queryStkRomaneioConferencia;
        }
        
        [StkRomaneioQueryCustomAuthorizationAutoAttribute()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
        {
            // Body matches GetStkRomaneio; only the operation name used in the authorization check
            // differs.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioNoAssociations")))
            {
                var result = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            IQueryable<StkRomaneio> queryStkRomaneio = StkRomaneio.OnSearchingReplacement(DbContext).Select(entity => entity);

            return queryStkRomaneio;
        }
            
        [StkRomaneioConferenciaQueryCustomAuthorizationAutoAttribute()]
        [Ignore()]
        public IQueryable<StkRomaneioConferencia> GetStkRomaneioConferenciaNoAssociations()
        {
            // Body matches GetStkRomaneioConferencia; only the operation name used in the
            // authorization check differs.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioConferenciaNoAssociations")))
            {
                var result = new StkRomaneioConferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            IQueryable<StkRomaneioConferencia> queryStkRomaneioConferencia = StkRomaneioConferencia.OnSearchingReplacement(DbContext).Select(entity => entity);

            return queryStkRomaneioConferencia;
        }

        /// <summary>
        /// Builds the list given to AdjustExcludedFilters in every search, as "EntityName|Name"
        /// entries. The fixed entries are always added; each column reported by
        /// GetFilteringDisabledList adds two entries, one with the property name and one with the
        /// column name.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var result = new List<string>();
            result.Add("StkRomaneio|CodSkuAdd");
            result.Add("StkRomaneio|''");
            result.Add("StkRomaneio|IndicaConferencia");
            result.Add("StkRomaneio|false");
            result.Add("StkRomaneio|FiltrarSituacaoConferencia");
            result.Add("StkRomaneio|0");
            // Queries the context on every call, so each search reflects the current
            // disabled-filter list.
            var disabledFilteringNamesStkRomaneio = GetEDM().GetFilteringDisabledList("STK_ROMANEIO");
            if (disabledFilteringNamesStkRomaneio.Length > 0)
            {
                // Example: if the list contains "STK_ROMANEIO.DATA_ROMANEIO", both
                // "StkRomaneio|DataRomaneio" and "StkRomaneio|STK_ROMANEIO.DATA_ROMANEIO" are
                // excluded.
                if (disabledFilteringNamesStkRomaneio.Contains("STK_ROMANEIO.DATA_ROMANEIO"))
                { 
                    result.Add("StkRomaneio|DataRomaneio");
                    result.Add("StkRomaneio|STK_ROMANEIO.DATA_ROMANEIO");
                }
                if (disabledFilteringNamesStkRomaneio.Contains("STK_ROMANEIO.ID_STK_ROMANEIO"))
                { 
                    result.Add("StkRomaneio|IdStkRomaneio");
                    result.Add("StkRomaneio|STK_ROMANEIO.ID_STK_ROMANEIO");
                }
                if (disabledFilteringNamesStkRomaneio.Contains("STK_ROMANEIO.LX_STATUS_ROMANEIO"))
                { 
                    result.Add("StkRomaneio|LxStatusRomaneio");
                    result.Add("StkRomaneio|STK_ROMANEIO.LX_STATUS_ROMANEIO");
                }
                if (disabledFilteringNamesStkRomaneio.Contains("STK_ROMANEIO.NUMERO_ROMANEIO"))
                { 
                    result.Add("StkRomaneio|NumeroRomaneio");
                    result.Add("StkRomaneio|STK_ROMANEIO.NUMERO_ROMANEIO");
                }
            }
            result.Add("StkRomaneioConferencia|Diferenca");
            result.Add("StkRomaneioConferencia|0");
            result.Add("StkRomaneioConferencia|IndicaConferencia");
            result.Add("StkRomaneioConferencia|false");
            result.Add("StkRomaneioConferencia|QuantidadeRomaneio");
            result.Add("StkRomaneioConferencia|0");
            result.Add("StkRomaneioConferencia|FiltrarSituacaoConferencia");
            result.Add("StkRomaneioConferencia|0");
            // The conference columns are handled the same way, each disabled column adding both
            // its property and column name.
            var disabledFilteringNamesStkRomaneioConferencia = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_CONFERENCIA");
            if (disabledFilteringNamesStkRomaneioConferencia.Length > 0)
            {
                if (disabledFilteringNamesStkRomaneioConferencia.Contains("STK_ROMANEIO_CONFERENCIA.DATA_CONFERENCIA"))
                { 
                    result.Add("StkRomaneioConferencia|DataConferencia");
                    result.Add("StkRomaneioConferencia|STK_ROMANEIO_CONFERENCIA.DATA_CONFERENCIA");
                }
                if (disabledFilteringNamesStkRomaneioConferencia.Contains("STK_ROMANEIO_CONFERENCIA.ID_STK_ROMANEIO_CONFERENCIA"))
                { 
                    result.Add("StkRomaneioConferencia|IdStkRomaneioConferencia");
                    result.Add("StkRomaneioConferencia|STK_ROMANEIO_CONFERENCIA.ID_STK_ROMANEIO_CONFERENCIA");
                }
                if (disabledFilteringNamesStkRomaneioConferencia.Contains("STK_ROMANEIO_CONFERENCIA.LX_STATUS_CONFERENCIA"))
                { 
                    result.Add("StkRomaneioConferencia|LxStatusConferencia");
                    result.Add("StkRomaneioConferencia|STK_ROMANEIO_CONFERENCIA.LX_STATUS_CONFERENCIA");
                }
                if (disabledFilteringNamesStkRomaneioConferencia.Contains("STK_ROMANEIO_CONFERENCIA.LX_STATUS_CONFRONTO"))
                { 
                    result.Add("StkRomaneioConferencia|LxStatusConfronto");
                    result.Add("StkRomaneioConferencia|STK_ROMANEIO_CONFERENCIA.LX_STATUS_CONFRONTO");
                }
                if (disabledFilteringNamesStkRomaneioConferencia.Contains("STK_ROMANEIO_CONFERENCIA.NOME_CONFERENTE"))
                { 
                    result.Add("StkRomaneioConferencia|NomeConferente");
                    result.Add("StkRomaneioConferencia|STK_ROMANEIO_CONFERENCIA.NOME_CONFERENTE");
                }
                if (disabledFilteringNamesStkRomaneioConferencia.Contains("STK_ROMANEIO_CONFERENCIA.QTDE_CONFERENCIA"))
                { 
                    result.Add("StkRomaneioConferencia|QtdeConferencia");
                    result.Add("StkRomaneioConferencia|STK_ROMANEIO_CONFERENCIA.QTDE_CONFERENCIA");
                }
                if (disabledFilteringNamesStkRomaneioConferencia.Contains("STK_ROMANEIO_CONFERENCIA.ID_STK_ROMANEIO_ITEM"))
                { 
                    result.Add("StkRomaneioConferencia|IdStkRomaneioItem");
                    result.Add("StkRomaneioConferencia|STK_ROMANEIO_CONFERENCIA.ID_STK_ROMANEIO_ITEM");
                }
                if (disabledFilteringNamesStkRomaneioConferencia.Contains("STK_ROMANEIO_CONFERENCIA.VALOR_ROMANEIO_ITEM"))
                { 
                    result.Add("StkRomaneioConferencia|ValorRomaneioItem");
                    result.Add("StkRomaneioConferencia|STK_ROMANEIO_CONFERENCIA.VALOR_ROMANEIO_ITEM");
                }
            }

            return result;
        }

        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the Guid's string form, so later
            // ...ByEntitySearchId calls can fetch it by id.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition; later lookups by this id find nothing.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast gives null when the id is missing or the cached value is not a
            // string, and a null search means no filter, so the query returns all rows the
            // entity's search allows.
            var serializedWCES = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            
            return GetStkRomaneioByEntitySearch(serializedWCES);
        }
        
        [Ignore()]
        public IQueryable<StkRomaneioConferencia> GetStkRomaneioConferenciaByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup and null fallback, for conference searches.
            var serializedWCES = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            
            return GetStkRomaneioConferenciaByEntitySearch(serializedWCES);
        }
        
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Cached search run through the no-associations variant.
            var serializedWCES = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            
            return GetStkRomaneioByEntitySearchNoAssociations(serializedWCES);
        }
        
        [Ignore()]
        public IQueryable<StkRomaneioConferencia> GetStkRomaneioConferenciaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Cached search run through the conference no-associations variant.
            var serializedWCES = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            
            return GetStkRomaneioConferenciaByEntitySearchNoAssociations(serializedWCES);
        }
        
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByExample(StkRomaneio entity)
        {
            // Filters are read from the example entity, serialized and then deserialized again by
            // GetStkRomaneioByEntitySearch, which only takes the string form.
            var esList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            return GetStkRomaneioByEntitySearch(serializedEntitySearch);
        }
        
        [Ignore()]
        public IQueryable<StkRomaneioConferencia> GetStkRomaneioConferenciaByExample(StkRomaneioConferencia entity)
        {
            // Same round trip for a conference example.
            var esList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            return GetStkRomaneioConferenciaByEntitySearch(serializedEntitySearch);
        }
        
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByExampleNoAssociations(StkRomaneio entity)
        {
            // Same as GetStkRomaneioByExample but through the no-associations variant.
            var esList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            return GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Ignore()]
        public IQueryable<StkRomaneioConferencia> GetStkRomaneioConferenciaByExampleNoAssociations(StkRomaneioConferencia entity)
        {
            // Same as GetStkRomaneioConferenciaByExample but through the no-associations variant.
            var esList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            return GetStkRomaneioConferenciaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Ignore()]
        public StkRomaneio GetStkRomaneioByKey(long idStkRomaneio)
        {
            // Builds a single Field, Operator, Value triple, IdStkRomaneio == the given id, and
            // serializes it for the no-associations search.
            var esList = new List<EntitySearch>();
            var esStkRomaneio = new EntitySearch("StkRomaneio");
            esStkRomaneio.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
            esStkRomaneio.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            esStkRomaneio.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneio));
            esList.Add(esStkRomaneio);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            // FirstOrDefault returns null when no row matches; the identity Select does not change
            // the query.
            return GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }
        
        [Ignore()]
        public StkRomaneioConferencia GetStkRomaneioConferenciaByKey(long idStkRomaneioConferencia)
        {
            // Same single-triple key search on IdStkRomaneioConferencia.
            var esList = new List<EntitySearch>();
            var esStkRomaneioConferencia = new EntitySearch("StkRomaneioConferencia");
            esStkRomaneioConferencia.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioConferencia"));
            esStkRomaneioConferencia.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            esStkRomaneioConferencia.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioConferencia));
            esList.Add(esStkRomaneioConferencia);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            // Returns null when no conference matches the key.
            return GetStkRomaneioConferenciaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        [Ignore()]
        [StkRomaneioQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization pattern as the plain query methods, keyed on this method's name.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioByEntitySearch")))
            {
                var result = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            // A null or empty string gives an empty list, which leads to the "true" condition and
            // no filtering here.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);            
            var condition = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Excluded filters are adjusted before translation, so they never reach the condition
            // text.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // Property names are mapped for StkRomaneio before GetEntityQueryExpression writes the
            // condition and its parameters.
            List<EntitySearch> esListPresentation = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneio), true);
            esListPresentation.GetEntityQueryExpression(ref condition, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra JSON-style search is converted to a condition that shares the same
                // parameter list, so parameter names stay consistent across both parts.
                var postConditionasd892374 = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Joined with " And ": condition "A" and post-condition "B" give "A And B"; an
                // empty condition gives just "B".
                if (!postConditionasd892374.IsNullOrEmpty())
                    condition += (condition.IsNullOrEmpty() ? "" : " And ") + postConditionasd892374;
            }

            // No condition from either source means "true", so every row the entity's search
            // allows is returned.
            if (condition.IsNullOrEmpty())
                    condition = "true";

            // The entity receives the condition, its parameters and the deserialized search list,
            // not the translated list.
            var queryStkRomaneio = StkRomaneio.OnSearchingReplacement(DbContext, condition, parameters, entitySearchList).Select(entity0 => entity0);

            return queryStkRomaneio;
        }
        
        [Ignore()]
        [StkRomaneioConferenciaQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<StkRomaneioConferencia> GetStkRomaneioConferenciaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization pattern, keyed on this method's name and the conference query
            // attribute.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioConferenciaByEntitySearch")))
            {
                var result = new StkRomaneioConferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            // Same steps as the StkRomaneio search, translated against StkRomaneioConferencia.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);            
            var condition = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> esListPresentation = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioConferencia), true);
            esListPresentation.GetEntityQueryExpression(ref condition, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Extra search converted and joined with " And " as in the StkRomaneio variant.
                var postConditionasd892374 = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!postConditionasd892374.IsNullOrEmpty())
                    condition += (condition.IsNullOrEmpty() ? "" : " And ") + postConditionasd892374;
            }

            if (condition.IsNullOrEmpty())
                    condition = "true";

            // Filtered conference query from the entity's OnSearchingReplacement.
            var queryStkRomaneioConferencia = StkRomaneioConferencia.OnSearchingReplacement(DbContext, condition, parameters, entitySearchList).Select(entity0 => entity0);

            return queryStkRomaneioConferencia;
        }

        [Ignore()]
        [StkRomaneioQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Body matches GetStkRomaneioByEntitySearch; only the operation name in the
            // authorization check differs.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioByEntitySearchNoAssociations")))
            {
                var result = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);            
            var condition = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> esListPresentation = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneio), true);
            esListPresentation.GetEntityQueryExpression(ref condition, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var postConditionasd892374 = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!postConditionasd892374.IsNullOrEmpty())
                    condition += (condition.IsNullOrEmpty() ? "" : " And ") + postConditionasd892374;
            }

            if (condition.IsNullOrEmpty())
                    condition = "true";

            // Same filtered query as the associated variant.
            var queryStkRomaneio = StkRomaneio.OnSearchingReplacement(DbContext, condition, parameters, entitySearchList).Select(entity0 => entity0);

            return queryStkRomaneio;
        }
        
        [Ignore()]
        [StkRomaneioConferenciaQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<StkRomaneioConferencia> GetStkRomaneioConferenciaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Body matches GetStkRomaneioConferenciaByEntitySearch; only the operation name in the
            // authorization check differs.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioConferenciaByEntitySearchNoAssociations")))
            {
                var result = new StkRomaneioConferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);            
            var condition = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> esListPresentation = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioConferencia), true);
            esListPresentation.GetEntityQueryExpression(ref condition, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var postConditionasd892374 = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!postConditionasd892374.IsNullOrEmpty())
                    condition += (condition.IsNullOrEmpty() ? "" : " And ") + postConditionasd892374;
            }

            if (condition.IsNullOrEmpty())
                    condition = "true";

            // Same filtered conference query as the associated variant.
            var queryStkRomaneioConferencia = StkRomaneioConferencia.OnSearchingReplacement(DbContext, condition, parameters, entitySearchList).Select(entity0 => entity0);

            return queryStkRomaneioConferencia;
        }

        /// <summary>
        /// Adds LINQ filters on CodSkuAdd for each StkRomaneio search whose Field expression names
        /// it or "''", using the Operator and Value entries that must follow it directly.
        /// </summary>
        [Ignore()]
        private void SetStkRomaneioBusinessFilter(ref IQueryable<StkRomaneio> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (var es in entitySearchList.Where(e => e.EntityName == "StkRomaneio"))
                {
                    foreach(var item in es.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field.ToString() && (e.Value.ToString() == "CodSkuAdd" || e.Value.ToString() == "''")))
                    {
                        var index = es.Expressions.IndexOf(item);
                        // The Field needs two more entries after it: with three expressions and
                        // the Field first, 0 + 2 < 3 holds.
                        if (index + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[index + 1].Name == EntitySearchExpressionName.Operator.ToString() && es.Expressions[index + 2].Name == EntitySearchExpressionName.Value.ToString())
                            {
                                var opasd = (es.Expressions[index + 1].Value).ToString();
                                var valueasd = es.Expressions[index + 2].Value;
                                // An empty value skips this Field and moves to the next match
                                // without filtering.
                                if(valueasd.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Like patterns are turned into string methods: "%abc%" gives
                                // Contains "abc", "%abc" gives EndsWith "abc", and anything else
                                // gives StartsWith with every "%" removed, so "abc%" gives
                                // StartsWith "abc".
                                if (opasd == "Like")
                                {
                                    var inputasd = valueasd.ToString();
                                    if(inputasd.Right(1) == "%" && inputasd.Left(1) == "%")
                                    {
                                        inputasd = inputasd.Replace("%", "");
                                        opasd = "Contains";
                                    }
                                    else if(inputasd.Left(1) == "%")
                                    {
                                        inputasd = inputasd.Replace("%", "");
                                        opasd = "EndsWith";
                                    }
                                    else
                                    {
                                        inputasd = inputasd.Replace("%", "");
                                        opasd = "StartsWith";
                                    }
                                    valueasd = inputasd;
                                }
                                // Operators outside the listed cases leave the query unchanged;
                                // the (string) casts throw InvalidCastException if the value is
                                // not a string.
                                switch (opasd)
                                {
                                    case "==": 
                                        string tmpCodSkuAdd1 = (string)valueasd;
                                        query = query.Where(r => r.CodSkuAdd == tmpCodSkuAdd1);
                                        break; 
                                    case "!=": 
                                        string tmpCodSkuAdd2 = (string)valueasd;
                                        query = query.Where(r => r.CodSkuAdd != tmpCodSkuAdd2);
                                        break;
                                    case "Contains": 
                                        string tmpCodSkuAdd7 = (string)valueasd;
                                        query = query.Where(r => r.CodSkuAdd.Contains(tmpCodSkuAdd7));
                                        break; 
                                    case "StartsWith":  
                                        string tmpCodSkuAdd8 = (string)valueasd;
                                        query = query.Where(r => r.CodSkuAdd.StartsWith(tmpCodSkuAdd8));
                                        break; 
                                    case "EndsWith": 
                                        string tmpCodSkuAdd9 = (string)valueasd;
                                        query = query.Where(r => r.CodSkuAdd.EndsWith(tmpCodSkuAdd9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
            
        /// <summary>
        /// Adds numeric LINQ filters on Diferenca and QuantidadeRomaneio for each conference
        /// search, reading the Operator and Value entries that follow a matching Field.
        /// </summary>
        [Ignore()]
        private void SetStkRomaneioConferenciaBusinessFilter(ref IQueryable<StkRomaneioConferencia> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (var es in entitySearchList.Where(e => e.EntityName == "StkRomaneioConferencia"))
                {
                    foreach(var item in es.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field.ToString() && (e.Value.ToString() == "Diferenca" || e.Value.ToString() == "0")))
                    {
                        var index = es.Expressions.IndexOf(item);
                        if (index + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[index + 1].Name == EntitySearchExpressionName.Operator.ToString() && es.Expressions[index + 2].Name == EntitySearchExpressionName.Value.ToString())
                            {
                                var opasd = (es.Expressions[index + 1].Value).ToString();
                                var valueasd = es.Expressions[index + 2].Value;
                                if(valueasd.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Supports ==, !=, <, <=, > and >=; other operators leave the
                                // query unchanged. The unboxing cast needs a boxed decimal, so a
                                // boxed int value throws InvalidCastException.
                                switch (opasd)
                                {
                                    case "==": 
                                        Nullable<decimal> tmpDiferenca1 = (Nullable<decimal>)valueasd;
                                        query = query.Where(r => r.Diferenca == tmpDiferenca1);
                                        break; 
                                    case "!=": 
                                        Nullable<decimal> tmpDiferenca2 = (Nullable<decimal>)valueasd;
                                        query = query.Where(r => r.Diferenca != tmpDiferenca2);
                                        break;
                                    case "<": 
                                        Nullable<decimal> tmpDiferenca3 = (Nullable<decimal>)valueasd;
                                        query = query.Where(r => r.Diferenca < tmpDiferenca3);
                                        break; 
                                    case "<=": 
                                        Nullable<decimal> tmpDiferenca4 = (Nullable<decimal>)valueasd;
                                        query = query.Where(r => r.Diferenca <= tmpDiferenca4);
                                        break; 
                                    case ">": 
                                        Nullable<decimal> tmpDiferenca5 = (Nullable<decimal>)valueasd;
                                        query = query.Where(r => r.Diferenca > tmpDiferenca5);
                                        break; 
                                    case ">=": 
                                        Nullable<decimal> tmpDiferenca6 = (Nullable<decimal>)valueasd;
                                        query = query.Where(r => r.Diferenca >= tmpDiferenca6);
                                        break;
                                }
                            }
                        }
                    }
                    // Same scan and operator handling as for Diferenca, applied to
                    // QuantidadeRomaneio.
                    foreach(var item in es.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field.ToString() && (e.Value.ToString() == "QuantidadeRomaneio" || e.Value.ToString() == "0")))
                    {
                        var index = es.Expressions.IndexOf(item);
                        if (index + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[index + 1].Name == EntitySearchExpressionName.Operator.ToString() && es.Expressions[index + 2].Name == EntitySearchExpressionName.Value.ToString())
                            {
                                var opasd = (es.Expressions[index + 1].Value).ToString();
                                var valueasd = es.Expressions[index + 2].Value;
                                if(valueasd.IsNullOrEmpty())
                                {
                                    continue;
                                }
                                // Example: Operator ">=" with the decimal value 10 keeps
                                // conferences whose QuantidadeRomaneio is 10 or more.
                                switch (opasd)
                                {
                                    case "==": 
                                        Nullable<decimal> tmpQuantidadeRomaneio1 = (Nullable<decimal>)valueasd;
                                        query = query.Where(r => r.QuantidadeRomaneio == tmpQuantidadeRomaneio1);
                                        break; 
                                    case "!=": 
                                        Nullable<decimal> tmpQuantidadeRomaneio2 = (Nullable<decimal>)valueasd;
                                        query = query.Where(r => r.QuantidadeRomaneio != tmpQuantidadeRomaneio2);
                                        break;
                                    case "<": 
                                        Nullable<decimal> tmpQuantidadeRomaneio3 = (Nullable<decimal>)valueasd;
                                        query = query.Where(r => r.QuantidadeRomaneio < tmpQuantidadeRomaneio3);
                                        break; 
                                    case "<=": 
                                        Nullable<decimal> tmpQuantidadeRomaneio4 = (Nullable<decimal>)valueasd;
                                        query = query.Where(r => r.QuantidadeRomaneio <= tmpQuantidadeRomaneio4);
                                        break; 
                                    case ">": 
                                        Nullable<decimal> tmpQuantidadeRomaneio5 = (Nullable<decimal>)valueasd;
                                        query = query.Where(r => r.QuantidadeRomaneio > tmpQuantidadeRomaneio5);
                                        break; 
                                    case ">=": 
                                        Nullable<decimal> tmpQuantidadeRomaneio6 = (Nullable<decimal>)valueasd;
                                        query = query.Where(r => r.QuantidadeRomaneio >= tmpQuantidadeRomaneio6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        [StkRomaneioQueryCustomAuthorizationAutoAttribute()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetPagedStkRomaneio(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Authorization keyed on "GetPagedStkRomaneio", the method named as QueryMethodName in
            // the metadata.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedStkRomaneio")))
            {
                var result = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);            
            var condition = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> esListPresentation = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneio), true);
            esListPresentation.GetEntityQueryExpression(ref condition, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var postConditionasd892374 = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!postConditionasd892374.IsNullOrEmpty())
                    condition += (condition.IsNullOrEmpty() ? "" : " And ") + postConditionasd892374;
            }

            if (condition.IsNullOrEmpty())
                    condition = "true";

            // Builds the same filtered query as GetStkRomaneioByEntitySearch.
            var queryStkRomaneio = StkRomaneio.OnSearchingReplacement(DbContext, condition, parameters, entitySearchList).Select(entity0 => entity0);

            return queryStkRomaneio;
        }
            
        [Ignore()]
        [StkRomaneioConferenciaQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<StkRomaneioConferencia> GetPagedStkRomaneioConferencia(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Authorization keyed on "GetPagedStkRomaneioConferencia", the QueryMethodName of the
            // conference metadata.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedStkRomaneioConferencia")))
            {
                var result = new StkRomaneioConferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);            
            var condition = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> esListPresentation = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioConferencia), true);
            esListPresentation.GetEntityQueryExpression(ref condition, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var postConditionasd892374 = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!postConditionasd892374.IsNullOrEmpty())
                    condition += (condition.IsNullOrEmpty() ? "" : " And ") + postConditionasd892374;
            }

            if (condition.IsNullOrEmpty())
                    condition = "true";

            // Builds the same filtered query as GetStkRomaneioConferenciaByEntitySearch.
            var queryStkRomaneioConferencia = StkRomaneioConferencia.OnSearchingReplacement(DbContext, condition, parameters, entitySearchList).Select(entity0 => entity0);

            return queryStkRomaneioConferencia;
        }
        
        
        [StkRomaneioUpdateCustomAuthorizationAutoAttribute()]
        [Update()]
        public void UpdateStkRomaneio(StkRomaneio entity)
        {
            // Called by base.Submit for each StkRomaneio update entry; the usual authorization
            // pattern runs first, keyed on this method's name.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateStkRomaneio")))
            {
                var result = new StkRomaneioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
    
    		// Applies the update to the context with no parent entity; nothing is written until
    		// PersistChangeSet calls SaveChanges.
    		entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }
        
        [StkRomaneioInsertCustomAuthorizationAutoAttribute()]
        [Insert()]
        public void InsertStkRomaneio(StkRomaneio entity)
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertStkRomaneio")))
            {
                var result = new StkRomaneioInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
    
    		// Applies the insert to the context with no parent; keys are refreshed in Submit after
    		// saving.
    		entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        [StkRomaneioDeleteCustomAuthorizationAutoAttribute()]
        [Delete()]
        public void DeleteStkRomaneio(StkRomaneio entity)
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteStkRomaneio")))
            {
                var result = new StkRomaneioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
    
    		// Applies the delete to the context with no parent entity.
    		entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }
            
        
        [StkRomaneioConferenciaUpdateCustomAuthorizationAutoAttribute()]
        [Update()]
        public void UpdateStkRomaneioConferencia(StkRomaneioConferencia entity)
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateStkRomaneioConferencia")))
            {
                var result = new StkRomaneioConferenciaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
			
            // The change is applied when the conference has no parent, when there is no current
            // change set (a direct call), or when the parent is not being deleted in this change
            // set; for example, a change set deleting a StkRomaneio and updating one of its
            // conferences skips the conference update.
            if (entity.StkRomaneio.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkRomaneio) != ChangeOperation.Delete)
            {                
                // The parent StkRomaneio is passed as the fourth argument so the change is applied
                // in relation to it.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.StkRomaneio);
            }
        }
        
        [StkRomaneioConferenciaInsertCustomAuthorizationAutoAttribute()]
        [Insert()]
        public void InsertStkRomaneioConferencia(StkRomaneioConferencia entity)
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertStkRomaneioConferencia")))
            {
                var result = new StkRomaneioConferenciaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
			
            // Same parent-deletion rule as the update: an insert under a parent being deleted in
            // this change set is not applied.
            if (entity.StkRomaneio.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkRomaneio) != ChangeOperation.Delete)
            {                
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.StkRomaneio);
            }
        }

        [StkRomaneioConferenciaDeleteCustomAuthorizationAutoAttribute()]
        [Delete()]
        public void DeleteStkRomaneioConferencia(StkRomaneioConferencia entity)
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteStkRomaneioConferencia")))
            {
                var result = new StkRomaneioConferenciaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
			
            // A conference delete is skipped when its parent StkRomaneio is itself being deleted
            // in this change set; otherwise it is applied with the parent passed along.
            if (entity.StkRomaneio.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkRomaneio) != ChangeOperation.Delete)
            {                
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.StkRomaneio);
            }
        }
    }
}

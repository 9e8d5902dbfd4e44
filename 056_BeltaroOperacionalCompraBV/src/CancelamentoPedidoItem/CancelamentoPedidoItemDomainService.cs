/*
 * Serves GalralioPedidoItem records through a RIA Services domain service over an Entity Framework
 * context, plus read-only lookups over reference tables. Item queries turn serialized EntitySearch
 * filters into parameterized Entity SQL, pass it to GalralioPedidoItem.OnSearchingReplacement and
 * let an optional MEF-loaded extension reshape the result. Saves enter Submit, directly or via
 * SaveEntities and SubmitData. Saving hooks run first, then the base class dispatches the Insert,
 * Update and Delete methods and calls PersistChangeSet, which opens a transaction scope and saves.
 * The lazily created context, the scope and the current change set are instance state shared
 * across these steps.
 */
namespace Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Data;
	using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Reflection;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.Linq.Expressions;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Web;
    using System.Data.Entity.Validation;
    using System.Net.Mail;
    using System.Net.Mime;
    using System.ComponentModel.DataAnnotations;
    using System.Transactions;
    using System.Net.Http;
    using Newtonsoft.Json;


#pragma warning disable 1591

[EnableClientAccess()]
[DomainIdentifier("ProcessorOverviewCancelamentoPedidoItemDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	
	
public partial class CancelamentoPedidoItemDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// Implementação da customização de comportamento do DomainService.
        /// </summary>
        [System.ComponentModel.Composition.Import(typeof(ICancelamentoPedidoItem))]
        public ICancelamentoPedidoItem DomainServiceExtension;
    
/// <summary>
/// Set by Initialize(DomainServiceContext) after its first run. This makes base initialization,
/// authorization context creation and proxy disabling happen once per instance, even when
/// SubmitData calls Initialize again with another context.
/// </summary>
private bool _isInitialized = false;
        
        /// <summary>
        /// String de Conexão.
        /// </summary>
        private string connectionString = "";

        /// <summary>
        /// Propriedade que Indica/Altera se a aplicação
        /// Verificou que o usuatio possui acesso a esta operação.
        /// </summary>
        /// <value>Boleano true => Secure</value>
        public bool IsSecure {
            // Each authorization-checked query and each Insert, Update and Delete method sets this
            // to true once its attribute allows the call, so later calls on the same instance skip
            // the check. A caller that sets it to true up front skips those checks entirely.
            get;
            set;
        }

        /// <summary>
        /// Header da requisição.
        /// </summary>
        /// <value>Informações do Header</value>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Serviço de verificação de segurança.
        /// </summary>
        /// <value>Componente de segurança.</value>
        [IgnoreAttribute()]
        private static ISecurityHelper SecurityHelper {
            get {
                // Looked up once and cached in a static field shared by all instances. If the
                // lookup throws, the exception is swallowed and the field stays null, so the next
                // read retries. The CurrentId helpers test for null and fall back to 0 or an empty
                // array.
                if (_securityHelper == null) {
                    try {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    } catch{}
                }

                return _securityHelper;
            }
        }
        private static ISecurityHelper _securityHelper;

        /// <summary>
        /// Only assigned inside the lazy branch of DbContext. It stays false when a context is
        /// passed to the constructor, because that branch then never runs.
        /// </summary>
        private bool _hasGpeconControl = false;
        /// <summary>
        /// Indicador de controle Gpecon.
        /// </summary>
        /// <value>True: Se Controla o GPECON corrente, False caso contrário.</value>
        public bool HasGpeconControl {
            // Reads false until DbContext has created its own context at least once, so read
            // DbContext or GetEDM first if the flag matters.
            get {return _hasGpeconControl;}
        }

        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        
        /// <summary>
        /// Contexto da aplicação.
        /// </summary>
        /// <value>Contexto do BM.</value>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext {
            get {
                // The context is built on first read with the stored connection string and
                // headers, then given a 180-second command timeout. Later reads return the same
                // instance, which Dispose releases.
                if (_dbContext == null) {
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control holds when the current Gpecon is positive and either the user
                    // is not multi-Gpecon or the Gpecon differs from IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }
        
        public string GetModelAssemblyName() {
            // Returns the full display name of the assembly holding the context type, including
            // version, culture and public key token, without creating a context.
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Banco de dados.
        /// </summary>
        /// <value>Banco de dados do contexto.</value>
        public System.Data.Entity.Database Database {
            get {
                // Reading this creates the context if it does not exist yet, with the same side
                // effects as reading DbContext.
                return this.DbContext.Database;
            }
        }

        /// <summary>
		/// Construtor.
		/// </summary>
        public CancelamentoPedidoItemDomainService() : this("", null, null) {
            
        }

        /// <summary>
		/// Contrutor para ser usado na camada BF
		/// </summary>
		/// <param name="connectionString">String de conexão</param>
        public CancelamentoPedidoItemDomainService(string connectionString) : this(connectionString, null, null) {

        }

        /// <summary>
		/// Contrutor para ser usado na camada BF
		/// </summary>
		/// <param name="headers">Dicionário com a informações do Header da requisição.</param>
        public CancelamentoPedidoItemDomainService(Dictionary<string, string> headers) : this("", null, headers) {
            
        }

        /// <summary>
		/// Contrutor para ser usado na camada BF
		/// </summary>
		/// <param name="dataContext">Contexto de dados</param>
		/// <param name="headers">Dicionário com a informações do Header da requisição.</param>
        public CancelamentoPedidoItemDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) {

		}

        /// <summary>
		/// Contrutor para ser usado na camada BF
		/// </summary>
		/// <param name="connectionString">String de conexão</param>
		/// <param name="dataContext">Contexto de dados</param>
		/// <param name="headers">Dicionário com a informações do Header da requisição.</param>
        public CancelamentoPedidoItemDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) {
            // Every other constructor chains here. A passed context is kept as is, skips lazy
            // creation and is disposed together with this service.
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;

            // Looks for an extension assembly by file name, and when its catalog has any parts,
            // MEF composition fills DomainServiceExtension. A composition failure is swallowed and
            // leaves the field null; every hook then checks IsNull and falls back to default
            // behavior.
            var catalog = Beltaro.Business.Tools.ExtensionLoader.LoadUserExtension(Assembly.GetExecutingAssembly(), "Beltaro.Operacional.Compra.BV.Extension.dll");
            if (catalog.Count() > 0)  {
                try {
                    var container = new CompositionContainer(catalog);
                    container.ComposeParts(this);
                } catch {
                }
            }
        }

		#region Metadata

		private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };

		#endregion Metadata

        /// <summary>
        /// True only while SaveEntities is inside Submit. It makes Submit record each entity's key
        /// before saving and add a DataKeyMapping afterwards.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// A single list reused by the instance. SaveEntities clears it before each submit and
        /// returns this same object, so a list returned earlier is emptied and refilled by the next
        /// call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
		/// Salva as entidades modificadas via Web API.
		/// </summary>
		/// <param name="changeSetEntries">Lista com as entidades que serão alteradas na operação.</param>
		/// <returns>Mapeamento de Chaves.</returns>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {

            // Key mapping is on by default, so the returned list pairs each submitted entity's key
            // before and after saving.
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
		/// Salva as entidades modificadas via Web API.
		/// </summary>
		/// <param name="changeSetEntries">Lista com as entidades que serão alteradas na operação.</param>
		///  <param name="ctrlKeyMapping">Indicador de controle do mapeamento de chaves.</param>
		/// <returns>Mapeamento de Chaves.</returns>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {

            // An empty list returns null rather than an empty mapping, and nothing is initialized
            // or submitted.
            if (changeSetEntries.Count == 0)
                return null;
            
            this.Initialize();

            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

			// Submit fills _keyMappings while the flag is set. The flag is cleared afterwards so
			// that direct calls to Submit do not collect mappings.
			Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

			return _keyMappings;
        }

		/// <summary>
		/// Realiza a contagem de registro com base na query passada como parâmetro.
		/// </summary>
		/// <param name="query">Query que será validada</param>
		/// <returns>Quantidade de registros</returns>
		protected override int Count<T>(IQueryable<T> query) {
			// Counts by executing the given query. For an Entity Framework source this becomes a
			// COUNT in the database rather than a load of the rows.
			return query.Count();
		}      

        /// <summary>
		/// Inicializa o DomainService.
		/// </summary>
		/// <param name="context">Requisição.</param>
		public override void Initialize(DomainServiceContext context) {
            // Only the first call does anything. A later call with a different context is ignored,
            // so the authorization context from the first call stays in effect.
            if( ! _isInitialized ) {
                base.Initialize(context);
                // The authorization context is built from this service. Reading DbContext on the
                // next line creates the context if needed, and turning off proxy creation makes
                // queries return the plain entity types rather than runtime-generated proxy
                // subclasses.
                this.AuthorizationContext = Beltaro.Data.ServiceExtensions.CreateAuthorizationContext(this);
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Retorna a notificação corrente.
        /// </summary>
        /// <returns>Notificação a ser persistida.</returns>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet() {
			// Returns the change set stored at the start of the latest Submit, or null if Submit
			// has not run on this instance.
			return currentChangeSet;
        }

        /// <summary>
        /// Chama a persistência do DbContext (SaveChanges())
        /// </summary>
        [IgnoreAttribute()]
        protected bool InvokeSaveChanges() {
            // Saves only when a context already exists; with no context it returns true without
            // saving and without creating one. Any exception from SaveChanges is rethrown as a
            // DomainException whose message comes from GetCompleteMessage with the given prefix,
            // and the original exception is not attached.
            bool result = false;
            try {
                if (_dbContext != null)
                    this.DbContext.SaveChanges();

                result = true;
            } catch (Exception ex) {
                string message = ObjectExtension.GetCompleteMessage(ex, "Fail by saving data:");

                throw new DomainException(message);
            }

            return result;
        }

        protected override void Dispose(bool disposing) {
            // Disposes the context whether it was created here or passed to the constructor. A
            // caller that shares its context with this service loses it when the service is
            // disposed.
            if (disposing) {
                if (_dbContext != null) {
                    this._dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        [IgnoreAttribute()]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM() {
            // Returns the shared context, creating it on first use. Extensions and hooks receive
            // this so they work against the same context as the service.
            return DbContext;
        }

        [IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            // Applies the entity's state to the shared context as the given operation without
            // saving. SaveCustomChanges or a later Submit persists it.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Returns the security helper's id for the given connection and headers, or 0 when the
        /// helper could not be loaded or returns null.
        /// </summary>
        private int CurrentIdBeltaro(string connection) {
            if (SecurityHelper.IsNull())
                return 0;

            int? result = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);
            return (result == null ? 0 : (int)result);
        }

        /// <summary>
        /// Follows the same fallback rule: 0 when the helper is missing or returns null.
        /// </summary>
        private int CurrentIdGpEcon() {
            if (SecurityHelper.IsNull())
                return 0;

            int? result = SecurityHelper.GetCurrentIdGpecon(Headers);
            return (result == null ? 0 : (int)result);
        }

        /// <summary>
        /// Returns the helper's id array for the current headers, or an empty array when the helper
        /// is missing or returns null, so callers can enumerate without a null check.
        /// </summary>
        private int[] CurrentIdFiliais() {
            if (SecurityHelper.IsNull())
                return new int[]{};

            int[] result = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return (result ?? new int[]{});
        }

        #region Métodos pertinentes a processadora.

        /// <summary>
        /// Altera uma entidade.
        /// </summary>
        /// <param name="context">Contexto da operção que originou a chamada. Caso não tenha o contexto é "null".</param>
        /// <param name="changedEntity">Valores novos da entidade.</param>
        /// <param name="originalEntity">Valores originais da entidade.</param>
        /// <param name="operation">Operação à ser executada.</param>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            // Wraps one entity in a change set entry with id 0. The operation is converted by
            // name: ChangeOperation.Update becomes the string "Update" and then
            // DomainOperation.Update, and a member without a same-named counterpart makes
            // Enum.Parse throw. HasMemberChanges is set so the base class treats the entry as
            // changed.
            var entries = new ChangeSetEntry[] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } 
            };

            // With no context the parameterless Initialize is used. With a context the guarded
            // override runs, which does nothing if this instance was already initialized.
            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Altera uma entidade.
        /// </summary>
        /// <param name="context">Contexto da operção que originou a chamada. Caso não tenha o contexto é "null".</param>
        /// <param name="entityChanges">Lista de entidades que serão alteradas.</param>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            // An empty list returns before initialization, so no context is touched and no hooks
            // run.
            if (entityChanges.Count == 0)
                return;

            var entries = new List<ChangeSetEntry>();
            for (int index = 0; index < entityChanges.Count; index++) {
                // Entry ids are the list positions 0, 1, 2 and so on, which keeps them unique
                // within the change set. Each operation is converted by name as in the
                // single-entity overload.
                entries.Add(new ChangeSetEntry(index, entityChanges[index].Entity, entityChanges[index].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[index].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            Submit(new ChangeSet(entries));
        }

        [IgnoreAttribute()]
        public void SaveCustomChanges() {
            // Saves whatever is pending in the context with no transaction scope and no saving or
            // saved hooks. Failures are wrapped as InvokeSaveChanges does.
            InvokeSaveChanges();
        }

        #endregion Métodos pertinentes a processadora.

        #region Extensibility Method

        /// <summary>
        /// Returns true for any change set. If it returned false, Submit would return false before
        /// any hook or save runs.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {

            return true;
        }

        /// <summary>
        /// Runs before base.Submit, so the entries still hold the client values and no Insert,
        /// Update or Delete method has applied them to the context yet.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {

            // Entity-level hooks run first, then per-entity extension hooks, then the extension
            // hook that receives all GalralioPedidoItem entries at once.
            foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem)) {
                ((GalralioPedidoItem)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }

            // The extension is checked for null and for its own flag before each hook, so a
            // missing or partial extension skips the hook silently.
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSavingChangesGalralioPedidoItemUser) {
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem)) {
                    DomainServiceExtension.OnSavingChangesGalralioPedidoItemUser(this, (GalralioPedidoItem)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSavingContextChangesGalralioPedidoItemUser) {
                // The extension receives a new array of the matching entries. Changing that array
                // does not alter the change set's list, but the entities themselves are the same
                // objects.
                DomainServiceExtension.OnSavingContextChangesGalralioPedidoItemUser(this, changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem).ToArray());
            }

        }

        private void SaveMedia(ChangeSet changeSet){

            foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries){}

        }

        /// <summary>
        /// Called by Submit after the transaction scope is disposed and outside its try block. The
        /// data is already saved, and an exception here reaches the caller without being wrapped as
        /// a DomainException. It also runs when the change set has errors, unless Submit returned
        /// early or threw.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet) {

            foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem)) {
                ((GalralioPedidoItem)entry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }

            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSavedChangesGalralioPedidoItemUser) {
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem)) {
                    DomainServiceExtension.OnSavedChangesGalralioPedidoItemUser(this, (GalralioPedidoItem)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSavedContextChangesGalralioPedidoItemUser) {
                DomainServiceExtension.OnSavedContextChangesGalralioPedidoItemUser(this, changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem).ToArray());
            }

        }

        /// <summary>
        /// Called from PersistChangeSet after the scope is created and before SaveChanges. Database
        /// work an extension does here, through connections that enlist in the ambient transaction,
        /// commits or rolls back together with the save.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet) {

			if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnTransactingChangesGalralioPedidoItemUser) {
				foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem)) {
					DomainServiceExtension.OnTransactingChangesGalralioPedidoItemUser(this, (GalralioPedidoItem)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
				}
			}

			if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnTransactingContextChangesGalralioPedidoItemUser) {
				DomainServiceExtension.OnTransactingContextChangesGalralioPedidoItemUser(this, changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem).ToArray());
			}

        }

        /// <summary>
        /// Called after the save and the key refresh but before the scope completes. An exception
        /// here skips Complete, so disposing the scope rolls the save back.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet) {

			if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnTransactedChangesGalralioPedidoItemUser) {
				foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem)) {
					DomainServiceExtension.OnTransactedChangesGalralioPedidoItemUser(this, (GalralioPedidoItem)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
				}
			}

			if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnTransactedContextChangesGalralioPedidoItemUser) {
				DomainServiceExtension.OnTransactedContextChangesGalralioPedidoItemUser(this, changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem).ToArray());
			}

        }

        #endregion Extensibility Method

        #region Suporte disconnected objects.
        
        /// <summary>
        /// Set at the start of each Submit and read by GetChangeSet. It still holds the last change
        /// set after Submit returns.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Created by PersistChangeSet, which base.Submit calls, then completed and cleared by
        /// Submit. It stays null for SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Returns the change set unchanged, and Submit stores that result as the current change
        /// set.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {

			return changeSet;
        }

        /// <summary>
        /// The steps run in this order. Store the change set, validate, capture keys if mapping is
        /// on and run the saving hooks. Then base.Submit runs the operation methods and
        /// PersistChangeSet. On success, refresh keys, build mappings, run the transacted hooks and
        /// complete the scope. The finally block disposes the scope, and the saved hooks run after
        /// it, outside the scope.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            bool result = false;

            try {

                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;
                
                Dictionary<object, object> originalKeysList = new Dictionary<object, object>();

				// Each entity's key is captured before saving by joining its key property values
				// with ":::". A single key IdGalralioPedidoItem of 0 gives "0", and a two-part key
				// of 12 and 3 gives "12:::3". Types with no key properties use EntityUniqueKey. A
				// single null value joins to an empty string, which is skipped. The dictionary is
				// keyed by the entity object, so the same object twice in one change set makes Add
				// throw.
				if (_controlKeyMapping) {
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
						List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
						if (keyProperties.Count == 0)
							keyProperties.Add("EntityUniqueKey");

						string originalKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
						if (!originalKey.IsNullOrEmpty()) 
							originalKeysList.Add(entry.Entity, originalKey);
					}
				}

                OnSavingChanges(changeSet);
                // base.Submit runs the matching Insert, Update or Delete method for each entry and
                // then PersistChangeSet, which creates the scope and saves. Its return value is
                // what Submit returns.
                result = base.Submit(changeSet);

                // If any entry has errors, keys are not refreshed, no mappings are added and the
                // transacted hooks are skipped. The scope is then disposed without Complete, which
                // rolls the save back.
                if (!changeSet.HasError) {
                    // Recalcula a chave das entidades que foram inseridas na operação e mapear a chave original para atualizar o contexto do cliente.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // A mapping is added only for entities whose key was captured before
                        // saving. For an insert whose key went from "0" to "57", TempValue is "0"
                        // and RealValue is "57". For an update both hold the current key. For a
                        // delete RealValue is null and TempValue is the current key.
                        if (_controlKeyMapping && originalKeysList.ContainsKey(entry.Entity)) {
                            var originalKeyType = entry.Entity.GetType();
							
                            List<string> keyProperties = originalKeyType.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add ("EntityUniqueKey");
							
                            string newKey = string.Join(":::", keyProperties.Select (p => entry.Entity.GetPropertyValue(p)));
                            if (! newKey.IsNullOrEmpty ()) {
                                _keyMappings.Add(new DataKeyMapping{ EntityTypeName = originalKeyType.FullName, RealValue = (changeSet.GetChangeOperation (entry.Entity) == ChangeOperation.Delete ? null : newKey), TempValue = (changeSet.GetChangeOperation (entry.Entity) == ChangeOperation.Insert ? originalKeysList[entry.Entity].ToString() : newKey) });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Completing here commits only after the transacted hooks succeed. Under
                    // SQLite there is no scope, so the save is not held back for the hooks.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }

            } catch (Exception ex) {
                // The new DomainException keeps the caught exception's message. Its inner
                // exception is the caught exception's InnerException, not the caught exception
                // itself, so the caught exception's type and stack trace are not carried.
                throw new DomainException(ex.Message, ex.InnerException);
            } finally {
                // Runs on every path, including the early false return after validation. Resetting
                // the field to null lets the next PersistChangeSet create a fresh scope.
                if (!transactionScope.IsNull()) { 
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when the try block neither returned early nor threw, and it is also
            // reached when the change set has errors.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return result;
        }

        protected override bool PersistChangeSet() {

            // Uses the context's provider name. An exact "SQLite" gets no scope. Any other
            // provider gets a Required scope at ReadCommitted, which joins an ambient transaction
            // if the caller has one or starts a new one.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(TransactionScopeOption.Required, new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // Passes the base class's ChangeSet, the set base.Submit is processing, to the
            // transacting hooks before the save.
            OnTransactingChanges(ChangeSet);
            bool result = InvokeSaveChanges();

            return result;
        }

        #endregion Suporte disconnected objects.

        #region LookUpLnfCondicaoPagamento

        [IgnoreAttribute()]
        public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento() {
            // Empty property, value and search strings mean no filter. The query ends up as Where
            // "true" and returns every row projected into the lookup type.
            return this.GetLookUpLnfCondicaoPagamento(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string serializedEntitySearch) {
            // Passes the search but no single value, so only the deserialized search conditions
            // filter the rows.
            return this.GetLookUpLnfCondicaoPagamento(propertyName, string.Empty, serializedEntitySearch);
        }
       
        [IgnoreAttribute()]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Without a serialized search, a new search bound to the table's model name is used.
            // In both cases the entity name is overwritten with the lookup type name before the
            // query is built.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LNF_CONDICAO_PAGAMENTO" };
            entitySearch.EntityName = "LookUpLnfCondicaoPagamento";

			// A single value is deserialized only when both the property name and the value are
			// given. It is then appended as Field, Operator and Value expressions, joined to any
			// existing expressions with an "&&" Condition.
			object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if (!propertyValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % selects Like and anything else selects ==, so "AB%" gives
                // Like and 15 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entitySql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0) {
				var entitySearchList = new List<EntitySearch> { entitySearch };
				// The search list is rewritten against the lookup type, then turned into Entity
				// SQL over the alias "it". Values are added to parameters rather than written into
				// the text.
				var adjustList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLnfCondicaoPagamento));

                adjustList.GetEntityQueryExpression(ref entitySql, parameters, "", "it");
            }

            // An empty condition becomes "true", so the Where call has a valid predicate and
            // returns all rows.
            if (entitySql.IsNullOrEmpty())
                entitySql = "true";

            // The projection is deferred, and nothing runs against the database until the caller
            // enumerates or counts the result.
            IQueryable<LookUpLnfCondicaoPagamento> result = this.DbContext.LNF_CONDICAO_PAGAMENTO.Where(entitySql, parameters.ToArray()).Select(entity => new LookUpLnfCondicaoPagamento() {
CodigoCondPagto = entity.CODIGO_COND_PAGTO, 
DescCondicaoPgto = entity.DESC_CONDICAO_PGTO, 
IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO
 
            });

            return result;
        }

        #endregion LookUpLnfCondicaoPagamento

        #region LookUpPrdSkuProduto

        [IgnoreAttribute()]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto() {
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }
       
        [IgnoreAttribute()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Follows the same pattern as GetLookUpLnfCondicaoPagamento, against PRD_SKU_PRODUTO,
            // projecting the four columns the lookup exposes.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO" };
            entitySearch.EntityName = "LookUpPrdSkuProduto";

			object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if (!propertyValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entitySql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0) {
				var entitySearchList = new List<EntitySearch> { entitySearch };
				var adjustList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpPrdSkuProduto));

                adjustList.GetEntityQueryExpression(ref entitySql, parameters, "", "it");
            }

            if (entitySql.IsNullOrEmpty())
                entitySql = "true";

            IQueryable<LookUpPrdSkuProduto> result = this.DbContext.PRD_SKU_PRODUTO.Where(entitySql, parameters.ToArray()).Select(entity => new LookUpPrdSkuProduto() {
CodSku = entity.COD_SKU, 
DescSku = entity.DESC_SKU, 
IdSku = entity.ID_SKU, 
QtdeMinCompra = entity.QTDE_MIN_COMPRA

 
            });

            return result;
        }

        #endregion LookUpPrdSkuProduto

        #region LookUpLjvLoja

        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() {
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }
       
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Follows the same pattern, against LJV_LOJA.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            entitySearch.EntityName = "LookUpLjvLoja";

			object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if (!propertyValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entitySql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0) {
				var entitySearchList = new List<EntitySearch> { entitySearch };
				var adjustList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLjvLoja));

                adjustList.GetEntityQueryExpression(ref entitySql, parameters, "", "it");
            }

            if (entitySql.IsNullOrEmpty())
                entitySql = "true";

            // IdBandeiraRede comes through the TBC_BANDEIRA_REDE navigation property, which Entity
            // Framework turns into a join in the generated query.
            IQueryable<LookUpLjvLoja> result = this.DbContext.LJV_LOJA.Where(entitySql, parameters.ToArray()).Select(entity => new LookUpLjvLoja() {
CodLoja = entity.COD_LOJA, 
DescLoja = entity.DESC_LOJA, 
IdLoja = entity.ID_LOJA, 
IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE

 
            });

			// When the lookup is driven by IdBandeiraRede, rows collapse to distinct
			// IdBandeiraRede values with the other fields blanked. Three rows sharing
			// IdBandeiraRede 4 become one row with CodLoja "", DescLoja "", IdLoja 0 and
			// IdBandeiraRede 4.
			if ("IdBandeiraRede".InList(new string[] { propertyName })) {
				result = result.Select(r => new LookUpLjvLoja {
					CodLoja = "",
					DescLoja = "",
					IdLoja = 0,
					IdBandeiraRede = r.IdBandeiraRede
				}).Distinct();
			}

            return result;
        }

        #endregion LookUpLjvLoja

        #region LookUpGalralioPedidoStatus

        [IgnoreAttribute()]
        public IQueryable<LookUpGalralioPedidoStatus> GetAllLookUpGalralioPedidoStatus() {
            return this.GetLookUpGalralioPedidoStatus(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatusByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpGalralioPedidoStatus(propertyName, string.Empty, serializedEntitySearch);
        }
       
        [IgnoreAttribute()]
        public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatus(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Follows the same pattern, against GALRALIO_PEDIDO_STATUS.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "GALRALIO_PEDIDO_STATUS" };
            entitySearch.EntityName = "LookUpGalralioPedidoStatus";

			object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if (!propertyValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entitySql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0) {
				var entitySearchList = new List<EntitySearch> { entitySearch };
				var adjustList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGalralioPedidoStatus));

                adjustList.GetEntityQueryExpression(ref entitySql, parameters, "", "it");
            }

            if (entitySql.IsNullOrEmpty())
                entitySql = "true";

            IQueryable<LookUpGalralioPedidoStatus> result = this.DbContext.GALRALIO_PEDIDO_STATUS.Where(entitySql, parameters.ToArray()).Select(entity => new LookUpGalralioPedidoStatus() {
DescStatus = entity.DESC_STATUS, 
IdPedidoStatus = entity.ID_PEDIDO_STATUS, 
Inativo = entity.INATIVO, 
IndicaStatusItem = entity.INDICA_STATUS_ITEM, 
IndicaStatusPedido = entity.INDICA_STATUS_PEDIDO, 
LxStatusGalralioPedido = entity.LX_STATUS_GALRALIO_PEDIDO

 
            });

            return result;
        }

        #endregion LookUpGalralioPedidoStatus

        #region LookUpGalralioPedidoStatusPai

        [IgnoreAttribute()]
        public IQueryable<LookUpGalralioPedidoStatusPai> GetAllLookUpGalralioPedidoStatusPai() {
            return this.GetLookUpGalralioPedidoStatusPai(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpGalralioPedidoStatusPai> GetLookUpGalralioPedidoStatusPaiByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpGalralioPedidoStatusPai(propertyName, string.Empty, serializedEntitySearch);
        }
       
        [IgnoreAttribute()]
        public IQueryable<LookUpGalralioPedidoStatusPai> GetLookUpGalralioPedidoStatusPai(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "GALRALIO_PEDIDO_STATUS" };
            entitySearch.EntityName = "LookUpGalralioPedidoStatusPai";

			object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if (!propertyValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entitySql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0) {
				var entitySearchList = new List<EntitySearch> { entitySearch };
				var adjustList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGalralioPedidoStatusPai));

                adjustList.GetEntityQueryExpression(ref entitySql, parameters, "", "it");
            }

            if (entitySql.IsNullOrEmpty())
                entitySql = "true";

            // Reads the same table as the status lookup but projects DESC_STATUS and
            // ID_PEDIDO_STATUS into Pai-named properties. The two lookups return the same rows
            // under different property names.
            IQueryable<LookUpGalralioPedidoStatusPai> result = this.DbContext.GALRALIO_PEDIDO_STATUS.Where(entitySql, parameters.ToArray()).Select(entity => new LookUpGalralioPedidoStatusPai() {
DescStatusPai = entity.DESC_STATUS, 
IdPedidoStatusPai = entity.ID_PEDIDO_STATUS, 
Inativo = entity.INATIVO, 
IndicaStatusItem = entity.INDICA_STATUS_ITEM, 
IndicaStatusPedido = entity.INDICA_STATUS_PEDIDO, 
LxStatusGalralioPedido = entity.LX_STATUS_GALRALIO_PEDIDO

 
            });

            return result;
        }

        #endregion LookUpGalralioPedidoStatusPai

        #region LookUpGalralioPedido

        [IgnoreAttribute()]
        public IQueryable<LookUpGalralioPedido> GetAllLookUpGalralioPedido() {
            return this.GetLookUpGalralioPedido(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpGalralioPedido> GetLookUpGalralioPedidoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpGalralioPedido(propertyName, string.Empty, serializedEntitySearch);
        }
       

        [IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            // Delegates to the context, creating it if needed.
            return this.GetEDM().GetBmEntityProperties(entityName, parentDataPath);
        }
        
        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false) {
            // Serializes the list from GetMetaDataObject, so an unmatched entity name yields a
            // serialized empty list.
            var referencesInfo = this.GetMetaDataObject(entityName, forceAll);

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(referencesInfo);
        }
 
        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            // Metadata is only returned for the full GalralioPedidoItem type name; any other name
            // yields an empty list.
            if ("Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem.GalralioPedidoItem".InList(new string[] { entityName })) {
                // ClearMethodName and QueryMethodName hold method names as strings, so renaming
                // ClearGalralioPedidoItem or GetPagedGalralioPedidoItem requires updating them
                // here. The model entity name and the property list are read by reflection from
                // the type resolved by its full name.
                result.Add(new BeltaroEntityReferenceInfo { ClassName = "GalralioPedidoItem",
                    NameSpace = "Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "Itens",
                    ClearMethodName = "ClearGalralioPedidoItem",
                    QueryMethodName = "GetPagedGalralioPedidoItem",
                    CountingMethodName = "GetGalralioPedidoItemCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem.GalralioPedidoItem").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem.GalralioPedidoItem").GetFunctionalPoints(false, forceAll)
                });
            }

            return result;
        }

        [IgnoreAttribute()]
        public string[] GetClientDomains(bool erp) {
            // Returns a two-element array: a fixed client name and the text of an embedded
            // resource from this assembly, with erp picking the variant. The resource names must
            // match the embedded names exactly.
            if (erp) {
                return new string[]{ "OperacionalCompra_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            } else {
                return new string[]{ "OperacionalCompra_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }

        }

        [IgnoreAttribute()]
		public string[] GetClientService(bool erp) {
            // Has the same shape as GetClientDomains, for the client service definition.
            if (erp) {
                return new string[]{ "OperacionalCompra_CancelamentoPedidoItemClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.CancelamentoPedidoItemClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            } else {
                return new string[]{ "OperacionalCompra_cancelamentoPedidoItemService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.cancelamentoPedidoItemService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }

        }

        [IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp) {
            // Returns an empty array for any entity name and either value of erp.
            if (erp) {
               return new string[]{  };
            } else {
               return new string[]{  };
            }

        }

        [IgnoreAttribute()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            // Also returns an empty array for any arguments.
            if (erp) {
                return new string[] { };
            } else {
                return new string[] { };
            }
        }

        #endregion LookUpGalralioPedido
        #region GalralioPedidoItem

		[IgnoreAttribute()]
		public IEnumerable<GalralioPedidoItem> ClearGalralioPedidoItem() {
			// Returns a one-element list holding a new entity built with false. The extension, if
			// present and flagged, can adjust that instance before it is returned.
			List<GalralioPedidoItem> result = new List<GalralioPedidoItem>();
			result.Add(new GalralioPedidoItem(false));

			if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedGalralioPedidoItemUser) {
				DomainServiceExtension.OnClearedGalralioPedidoItemUser(result[0]);
			}

			return result;
		}
        
        [Query()]
        [GalralioPedidoItemQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItem() {
            // The attribute check runs unless IsSecure is already true, and then only when no
            // authorization context exists or the current operation is a different method, as when
            // another operation calls this one. When the framework invoked this method itself, its
            // attribute has already been evaluated. Called from GetPagedGalralioPedidoItem, the
            // names differ and the check runs. Any result other than Allowed throws with the
            // attribute's message.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetGalralioPedidoItem"))) {
                var validationResult = new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
			        throw new DomainException(validationResult.ErrorMessage);
                IsSecure = true;
            }

           
            // With no condition, parameters or search list, OnSearchingReplacement supplies the
            // unfiltered base query. The identity Select keeps the result an IQueryable of the
            // entity type.
            IQueryable<GalralioPedidoItem> result = GalralioPedidoItem.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingGalralioPedidoItemUser) {
                // The extension can replace the query through the ref argument. This method passes
                // false; the NoAssociations, paged and NoAssociations search methods pass true.
                DomainServiceExtension.OnSearchingGalralioPedidoItemUser(ref result, false, null);
            }

            return result;
        }


        [IgnoreAttribute()]
        [GalralioPedidoItemQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemNoAssociations() {
            // Runs the same guard as GetGalralioPedidoItem, keyed on this method's name.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetGalralioPedidoItemNoAssociations"))) {
                var validationResult = new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
			        throw new DomainException(validationResult.ErrorMessage);
                IsSecure = true;
            }

            

            IQueryable<GalralioPedidoItem> result = GalralioPedidoItem.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingGalralioPedidoItemUser) {
                DomainServiceExtension.OnSearchingGalralioPedidoItemUser(ref result, true, null);
            }

            return result;
        }

        private List<string> GetExcludedFilters() {

            List<string> excludedFilters = new List<string>();

            // Entries are "entity|field" pairs; these fields are removed from the generic filter
            // and left to SetGalralioPedidoItemBusinessFilter.
            excludedFilters.Add("GalralioPedidoItem|QtdeLiquido");
            excludedFilters.Add("GalralioPedidoItem|0");
            excludedFilters.Add("GalralioPedidoItem|SolicitarCancelamento");
            excludedFilters.Add("GalralioPedidoItem|false");
            excludedFilters.Add("GalralioPedidoItem|ValorLiquido");
            excludedFilters.Add("GalralioPedidoItem|0");
            excludedFilters.Add("GalralioPedidoItem|QtdeRecebida");
            excludedFilters.Add("GalralioPedidoItem|0");
            // Column-level exclusions come from the context's disabled list for
            // GALRALIO_PEDIDO_ITEM, and each column checked below adds both a property form and a
            // column form. "GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO" adds "GalralioPedidoItem|QtdePedido"
            // and "GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO". Listed columns that are
            // not checked below add nothing here.
            string[] galralioPedidoItemFilteringDisabledList = this.GetEDM().GetFilteringDisabledList("GALRALIO_PEDIDO_ITEM");

            if (galralioPedidoItemFilteringDisabledList.Length > 0) {

            if (galralioPedidoItemFilteringDisabledList.Contains("GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE")) {
                excludedFilters.Add("GalralioPedidoItem|DataEntregaLimite");
                excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE");
            }

            if (galralioPedidoItemFilteringDisabledList.Contains("GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL")) {
                excludedFilters.Add("GalralioPedidoItem|DataEntregaOriginal");
                excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL");
            }

            if (galralioPedidoItemFilteringDisabledList.Contains("GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA")) {
                excludedFilters.Add("GalralioPedidoItem|DataEntregaPrevista");
                excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA");
            }

            if (galralioPedidoItemFilteringDisabledList.Contains("GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM")) {
                excludedFilters.Add("GalralioPedidoItem|IdGalralioPedidoItem");
                excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM");
            }

            if (galralioPedidoItemFilteringDisabledList.Contains("GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR")) {
                excludedFilters.Add("GalralioPedidoItem|NumItemFornecedor");
                excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR");
            }

            if (galralioPedidoItemFilteringDisabledList.Contains("GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO")) {
                excludedFilters.Add("GalralioPedidoItem|PrecoUnitarioBruto");
                excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO");
            }

            if (galralioPedidoItemFilteringDisabledList.Contains("GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR")) {
                excludedFilters.Add("GalralioPedidoItem|QtdeAlterar");
                excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR");
            }

            if (galralioPedidoItemFilteringDisabledList.Contains("GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA")) {
                excludedFilters.Add("GalralioPedidoItem|QtdeCancelada");
                excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA");
            }

            if (galralioPedidoItemFilteringDisabledList.Contains("GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR")) {
                excludedFilters.Add("GalralioPedidoItem|QtdeEntregar");
                excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR");
            }

            if (galralioPedidoItemFilteringDisabledList.Contains("GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO")) {
                excludedFilters.Add("GalralioPedidoItem|QtdePedido");
                excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO");
            }

            if (galralioPedidoItemFilteringDisabledList.Contains("GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO")) {
                excludedFilters.Add("GalralioPedidoItem|ValorPedidoBruto");
                excludedFilters.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO");
            }

            }

            return excludedFilters;
        }
        
        [IgnoreAttribute()]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition) {
            // Stores the search definition in the web cache under the Guid's string form, so later
            // calls can refer to a search by id instead of resending it.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        [IgnoreAttribute()]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [IgnoreAttribute()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchId(Guid entitySearchId) {

            // The cache entry is read with as, so a missing entry or a non-string value gives
            // null. The search method treats null like an empty search.
            string serializedDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetGalralioPedidoItemByEntitySearch(serializedDefinition);
        }

        [IgnoreAttribute()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchIdNoAssociations(Guid entitySearchId) {

            string serializedDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetGalralioPedidoItemByEntitySearchNoAssociations(serializedDefinition);
        }

		[IgnoreAttribute()]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByExample(GalralioPedidoItem entity) {
			// Builds a search list from the example entity's values, serializes it and runs the
			// normal search, so the same exclusions and extension hook apply.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return GetGalralioPedidoItemByEntitySearch(serializedDefinition);
		}

		[IgnoreAttribute()]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByExampleNoAssociations(GalralioPedidoItem entity) {
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return GetGalralioPedidoItemByEntitySearchNoAssociations(serializedDefinition);
		}

		[IgnoreAttribute()]
		public GalralioPedidoItem GetGalralioPedidoItemByKey(Int32 idGalralioPedidoItem) {
			// Builds one search with Field IdGalralioPedidoItem, Operator == and the key as Value,
			// such as 42. FirstOrDefault executes the query at once and returns null when no row
			// matches.
			List<EntitySearch> entitySearchList = new List<EntitySearch>();

			EntitySearch entitySearchGalralioPedidoItem = new EntitySearch("GalralioPedidoItem");
			entitySearchGalralioPedidoItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedidoItem"));
			entitySearchGalralioPedidoItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchGalralioPedidoItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGalralioPedidoItem));
			entitySearchList.Add(entitySearchGalralioPedidoItem);

			string serializedDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetGalralioPedidoItemByEntitySearchNoAssociations(serializedDefinition).Select(r => r).FirstOrDefault();
		}
			
        [GalralioPedidoItemQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Runs the same guard, keyed on this method's name.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetGalralioPedidoItemByEntitySearch"))) {
                var validationResult = new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
			        throw new DomainException(validationResult.ErrorMessage);
                IsSecure = true;
            }
            
			// A null or empty string means no search conditions.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string entityQuery = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            // Removes the fields listed by GetExcludedFilters from the search list before it is
            // turned into Entity SQL.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

			var adjustList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(GalralioPedidoItem));
			// Appends conditions to entityQuery and values to queryParameters using the alias
			// "it", which the extra filter below shares.
			adjustList.GetEntityQueryExpression(ref entityQuery, queryParameters, "", "it");

			// The second filter expression is converted with the same parameter list, so its
			// parameters follow the first ones, and it is joined with " And ". Conditions A and B
			// give "A And B", and with only B the query is just B.
			if (!jEntitySearch.IsNullOrEmpty()) {
				var jEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);

				if (!jEntitySql.IsNullOrEmpty())
					entityQuery = entityQuery + (entityQuery.IsNullOrEmpty() ? "" : " And ") + jEntitySql;
			}

			if (entityQuery.IsNullOrEmpty())
				entityQuery = "true";

            // OnSearchingReplacement receives the condition, the parameters and the search list
            // and supplies the filtered base query.
            IQueryable<GalralioPedidoItem> result = GalralioPedidoItem.OnSearchingReplacement(DbContext, entityQuery, queryParameters, entitySearchList).Select(entity0 => entity0);

            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingGalralioPedidoItemUser) {
                DomainServiceExtension.OnSearchingGalralioPedidoItemUser(ref result, false, entitySearchList);
            }

            return result;
        }

        [GalralioPedidoItemQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetGalralioPedidoItemByEntitySearchNoAssociations"))) {
                var validationResult = new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
			        throw new DomainException(validationResult.ErrorMessage);
                IsSecure = true;
            }
            
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string entityQuery = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

			var adjustList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(GalralioPedidoItem));
			adjustList.GetEntityQueryExpression(ref entityQuery, queryParameters, "", "it");

			if (!jEntitySearch.IsNullOrEmpty()) {
				var jEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);

				if (!jEntitySql.IsNullOrEmpty())
					entityQuery = entityQuery + (entityQuery.IsNullOrEmpty() ? "" : " And ") + jEntitySql;
			}

			if (entityQuery.IsNullOrEmpty())
				entityQuery = "true";

            // Works like the search with associations, but the extension is told true.
            IQueryable<GalralioPedidoItem> result = GalralioPedidoItem.OnSearchingReplacement(DbContext, entityQuery, queryParameters, entitySearchList).Select(entity0 => entity0);

            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingGalralioPedidoItemUser) {
                DomainServiceExtension.OnSearchingGalralioPedidoItemUser(ref result, true, entitySearchList);
            }

            return result;
        }

        [IgnoreAttribute()]
        private void SetGalralioPedidoItemBusinessFilter(ref IQueryable<GalralioPedidoItem> query, List<EntitySearch> entitySearchList) {
			// Narrows the query passed by ref with typed LINQ conditions for QtdeLiquido,
			// SolicitarCancelamento, ValorLiquido and QtdeRecebida. An empty search list leaves
			// the query unchanged.
			if (entitySearchList.Count > 0) {
				// Varre os filtros da consulta.
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "GalralioPedidoItem")) {
					// Verificar se o filtro possui valores numéricos para associar corretamente os valores.
					// Realiza a aplicação da regra de negócio selecionada.
					foreach (EntitySearchExpression fieldExpression in entitySearch.Expressions.Where((Func<EntitySearchExpression, bool>)(e => (e.Name == "Field") && (e.Value.ToString() == "QtdeLiquido" || e.Value.ToString()== "0")))) {
						// Garantir que existe mais um elemento par que o da atual expressão.
						int fieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
						// Expressions are read as Field, Operator, Value triples. The bound check
						// keeps the reads of the two following entries inside the list.
						if (fieldIndex + 2 < entitySearch.Expressions.Count) {
                            // Garante que o próximo elemento representa o operador.
							if ((entitySearch.Expressions[fieldIndex + 1].Name == "Operator") && (entitySearch.Expressions[fieldIndex + 2].Name == "Value")) {
								string operatorType = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
								object valueType = entitySearch.Expressions[fieldIndex + 2].Value;
                                
                                // A null or empty value skips this field without adding a
                                // condition.
                                if (valueType.IsNullOrEmpty()) {
                                    continue;
								}
                                // Field QtdeLiquido, Operator ">=" and Value 5m add Where
                                // QtdeLiquido >= 5. The value is unboxed as decimal?, so it has to
                                // be a boxed decimal, and operators other than the six listed add
                                // nothing.
                                switch (operatorType) {
									case "=="://igual
                                    decimal? tmpQtdeLiquido1 = (decimal?)valueType ;
									query = query.Where(r => r.QtdeLiquido == tmpQtdeLiquido1);
									break;
									case "!="://diferente
										decimal? tmpQtdeLiquido2 = (decimal?)valueType ;
									query = query.Where(r => r.QtdeLiquido != tmpQtdeLiquido2);
									break;
									case "<"://menor que
										decimal? tmpQtdeLiquido3 = (decimal?)valueType ;
									query = query.Where(r => r.QtdeLiquido < tmpQtdeLiquido3);
									break;
									case "<="://menor que ou igual
										decimal? tmpQtdeLiquido4 = (decimal?)valueType ;
									query = query.Where(r => r.QtdeLiquido <= tmpQtdeLiquido4);
									break;
									case ">"://maior que
										decimal? tmpQtdeLiquido5 = (decimal?)valueType ;
									query = query.Where(r => r.QtdeLiquido > tmpQtdeLiquido5);
									break;
									case ">="://maior que ou igual
										decimal? tmpQtdeLiquido6 = (decimal?)valueType ;
									query = query.Where(r => r.QtdeLiquido >= tmpQtdeLiquido6);
									break;
								}
							}
						}
					}

					// Varre os filtros da consulta.
					// Realiza a aplicação da regra de negócio selecionada.
					foreach (EntitySearchExpression fieldExpression in entitySearch.Expressions.Where((Func<EntitySearchExpression, bool>)(e => (e.Name == "Field") && (e.Value.ToString() == "SolicitarCancelamento" || e.Value.ToString()== "false" )))) {
						// Garantir que existe mais um elemento par que o da atual expressão.
						int fieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
						if (fieldIndex + 2 < entitySearch.Expressions.Count) {
							// Garante que o próximo elemento representa o operador.
							if ((entitySearch.Expressions[fieldIndex + 1].Name == "Operator") && (entitySearch.Expressions[fieldIndex + 2].Name == "Value")) {
								string operatorType = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
								object valueType = entitySearch.Expressions[fieldIndex + 2].Value;
                                
                                if (valueType.IsNullOrEmpty()) {
                                    continue;
								}
                                // Only == and != apply to the boolean field, any other operator
                                // adds nothing, and the value has to be a boxed bool.
                                switch (operatorType) {
									case "=="://igual
                                        bool tmpSolicitarCancelamento1 = (bool)valueType ;
									query = query.Where(r => r.SolicitarCancelamento == tmpSolicitarCancelamento1);
									break;
									
									case "!="://diferente
										bool tmpSolicitarCancelamento2 = (bool)valueType ;
									query = query.Where(r => r.SolicitarCancelamento != tmpSolicitarCancelamento2);
									break;
								}
							}
						}
					}

					// Varre os filtros da consulta.
					// Verificar se o filtro possui valores numéricos para associar corretamente os valores.
					// Realiza a aplicação da regra de negócio selecionada.
					foreach (EntitySearchExpression fieldExpression in entitySearch.Expressions.Where((Func<EntitySearchExpression, bool>)(e => (e.Name == "Field") && (e.Value.ToString() == "ValorLiquido" || e.Value.ToString()== "0")))) {
						// Garantir que existe mais um elemento par que o da atual expressão.
						int fieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
						if (fieldIndex + 2 < entitySearch.Expressions.Count) {
                            // Garante que o próximo elemento representa o operador.
							if ((entitySearch.Expressions[fieldIndex + 1].Name == "Operator") && (entitySearch.Expressions[fieldIndex + 2].Name == "Value")) {
								string operatorType = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
								object valueType = entitySearch.Expressions[fieldIndex + 2].Value;
                                
                                if (valueType.IsNullOrEmpty()) {
                                    continue;
								}
                                // Applies the same six comparisons as for QtdeLiquido, on
                                // ValorLiquido.
                                switch (operatorType) {
									case "=="://igual
                                    decimal? tmpValorLiquido1 = (decimal?)valueType ;
									query = query.Where(r => r.ValorLiquido == tmpValorLiquido1);
									break;
									case "!="://diferente
										decimal? tmpValorLiquido2 = (decimal?)valueType ;
									query = query.Where(r => r.ValorLiquido != tmpValorLiquido2);
									break;
									case "<"://menor que
										decimal? tmpValorLiquido3 = (decimal?)valueType ;
									query = query.Where(r => r.ValorLiquido < tmpValorLiquido3);
									break;
									case "<="://menor que ou igual
										decimal? tmpValorLiquido4 = (decimal?)valueType ;
									query = query.Where(r => r.ValorLiquido <= tmpValorLiquido4);
									break;
									case ">"://maior que
										decimal? tmpValorLiquido5 = (decimal?)valueType ;
									query = query.Where(r => r.ValorLiquido > tmpValorLiquido5);
									break;
									case ">="://maior que ou igual
										decimal? tmpValorLiquido6 = (decimal?)valueType ;
									query = query.Where(r => r.ValorLiquido >= tmpValorLiquido6);
									break;
								}
							}
						}
					}

					// Varre os filtros da consulta.
					// Verificar se o filtro possui valores numéricos para associar corretamente os valores.
					// Realiza a aplicação da regra de negócio selecionada.
					foreach (EntitySearchExpression fieldExpression in entitySearch.Expressions.Where((Func<EntitySearchExpression, bool>)(e => (e.Name == "Field") && (e.Value.ToString() == "QtdeRecebida" || e.Value.ToString()== "0")))) {
						// Garantir que existe mais um elemento par que o da atual expressão.
						int fieldIndex = entitySearch.Expressions.IndexOf(fieldExpression);
						if (fieldIndex + 2 < entitySearch.Expressions.Count) {
                            // Garante que o próximo elemento representa o operador.
							if ((entitySearch.Expressions[fieldIndex + 1].Name == "Operator") && (entitySearch.Expressions[fieldIndex + 2].Name == "Value")) {
								string operatorType = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
								object valueType = entitySearch.Expressions[fieldIndex + 2].Value;
                                
                                if (valueType.IsNullOrEmpty()) {
                                    continue;
								}
                                // Applies the same six comparisons, on QtdeRecebida.
                                switch (operatorType) {
									case "=="://igual
                                    decimal? tmpQtdeRecebida1 = (decimal?)valueType ;
									query = query.Where(r => r.QtdeRecebida == tmpQtdeRecebida1);
									break;
									case "!="://diferente
										decimal? tmpQtdeRecebida2 = (decimal?)valueType ;
									query = query.Where(r => r.QtdeRecebida != tmpQtdeRecebida2);
									break;
									case "<"://menor que
										decimal? tmpQtdeRecebida3 = (decimal?)valueType ;
									query = query.Where(r => r.QtdeRecebida < tmpQtdeRecebida3);
									break;
									case "<="://menor que ou igual
										decimal? tmpQtdeRecebida4 = (decimal?)valueType ;
									query = query.Where(r => r.QtdeRecebida <= tmpQtdeRecebida4);
									break;
									case ">"://maior que
										decimal? tmpQtdeRecebida5 = (decimal?)valueType ;
									query = query.Where(r => r.QtdeRecebida > tmpQtdeRecebida5);
									break;
									case ">="://maior que ou igual
										decimal? tmpQtdeRecebida6 = (decimal?)valueType ;
									query = query.Where(r => r.QtdeRecebida >= tmpQtdeRecebida6);
									break;
								}
							}
						}
					}
				}
			}
        }

        [GalralioPedidoItemQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<GalralioPedidoItem> GetPagedGalralioPedidoItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // Runs the same guard, keyed on this method's name.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetPagedGalralioPedidoItem"))) {
                var validationResult = new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
			        throw new DomainException(validationResult.ErrorMessage);
                IsSecure = true;
            }

			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string entityQuery = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

			var adjustList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(GalralioPedidoItem));
			adjustList.GetEntityQueryExpression(ref entityQuery, queryParameters, "", "it");

			if (!jEntitySearch.IsNullOrEmpty()) {
				var jEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);

				if (!jEntitySql.IsNullOrEmpty())
					entityQuery = entityQuery + (entityQuery.IsNullOrEmpty() ? "" : " And ") + jEntitySql;
			}

			if (entityQuery.IsNullOrEmpty())
				entityQuery = "true";

            // Builds the same filter as GetGalralioPedidoItemByEntitySearch, and the extension is
            // told true.
            IQueryable<GalralioPedidoItem> result = GalralioPedidoItem.OnSearchingReplacement(DbContext, entityQuery, queryParameters, entitySearchList).Select(entity0 => entity0);

            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSearchingGalralioPedidoItemUser) {
                DomainServiceExtension.OnSearchingGalralioPedidoItemUser(ref result, true, entitySearchList);
            }

            return result;
        }

        [UpdateAttribute()]
        [GalralioPedidoItemUpdateCustomAuthorizationAuto()]
        public void UpdateGalralioPedidoItem(GalralioPedidoItem entity) {
            // base.Submit runs this method for each Update entry. The guard mirrors the queries
            // but uses the update attribute.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "UpdateGalralioPedidoItem"))) {
                var validationResult = new GalralioPedidoItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
			        throw new DomainException(validationResult.ErrorMessage);
                IsSecure = true;
            }
    
            // Only marks the entity in the shared context, with no original values. The save
            // happens later in PersistChangeSet inside the scope.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        [InsertAttribute()]
        [GalralioPedidoItemInsertCustomAuthorizationAuto()]
        public void InsertGalralioPedidoItem(GalralioPedidoItem entity) {
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "InsertGalralioPedidoItem"))) {
                var validationResult = new GalralioPedidoItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
			        throw new DomainException(validationResult.ErrorMessage);
                IsSecure = true;
            }
    
            // Marks the entity for insertion. After a successful save, Submit reads its database
            // key back with RefreshKeys.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }
   
        [DeleteAttribute()]
        [GalralioPedidoItemDeleteCustomAuthorizationAuto()]
        public void DeleteGalralioPedidoItem(GalralioPedidoItem entity) {
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "DeleteGalralioPedidoItem"))) {
                var validationResult = new GalralioPedidoItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
			        throw new DomainException(validationResult.ErrorMessage);
                IsSecure = true;
            }
    
            // Marks the entity for deletion. When key mapping is on, its mapping gets a null
            // RealValue.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }
#endregion GalralioPedidoItem


    #region Invoke Methods

    #endregion Invoke Methods
}

#pragma warning restore 1591

}

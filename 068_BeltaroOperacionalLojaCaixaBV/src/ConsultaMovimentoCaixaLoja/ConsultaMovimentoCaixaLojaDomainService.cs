/*
 * Serves cash-register entries (LjvCaixaLancamento) to clients as queryable sets and accepts their
 * insert, update and delete operations. It also offers combo-box lookup queries, entity metadata
 * and embedded client script resources. Queries turn a serialized EntitySearch into a
 * parameterized where clause, after dropping filters disabled for the table and passing fields
 * through the data-key rewrite, and then let LjvCaixaLancamento supply and adjust the final query.
 * Writes go through Submit, whose base call runs the Insert/Update/Delete methods against one
 * lazily created context; PersistChangeSet then opens a transaction and saves, and Submit commits
 * it and can record temporary-to-real key pairs. The context, the IsSecure flag and the
 * key-mapping switch are per-instance state shared by all these paths.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;

    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewConsultaMovimentoCaixaLojaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaMovimentoCaixaLojaDomainService : DomainService, IDataServiceContext
    {


        #region Properties

        /// <summary>
        /// Guards Initialize(DomainServiceContext) so that base initialization, the authorization
        /// context and the proxy setting are applied once per instance; later calls with another
        /// context are ignored.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Handed to the BeltaroOperacional constructor when DbContext builds the context lazily.
        /// Constructors that take no connection string leave it empty, and it is not read at all
        /// when a context was injected.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Static, so once the first SecurityHelper access succeeds, one resolved helper is shared
        /// by every instance of this service in the process.
        /// </summary>
        private static ISecurityHelper _securityHelper;

        /// <summary>
        /// Starts false. The first authorization check that passes in any query or write method
        /// sets it to true, and from then on every other such method on this instance skips its own
        /// check. Being public, it can also be set from outside, with the same effect.
        /// </summary>
        public Boolean IsSecure { get; set; }

        /// <summary>
        /// Passed to the context constructor and to each security-helper call, so it must be set
        /// before DbContext is first used if its values are to reach the context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }


		/// <summary>
		/// Auxiliador de segurança
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
        private static ISecurityHelper SecurityHelper
		{
            // Resolves the helper on first access through ImplementationHelper by name and
            // assembly. Any exception is swallowed and leaves the field null, so resolution is
            // tried again on the next access. Callers must handle a null result, as the Current*
            // methods do by returning 0 or an empty array.
            get
			{
				try
				{

					if (_securityHelper == null)
						_securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");

				}
				catch
				{

				}

				return _securityHelper;
			}
		}

        private Boolean[] _trueMetaCondition = new Boolean[] { true };

        private Boolean[] _falseMetaCondition = new Boolean[0];

        /// <summary>
        /// Computed only inside the DbContext getter when that getter creates the context, so it
        /// stays false until then. It also stays false for an injected context, because the
        /// creation branch does not run for one.
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// Reads the field without touching DbContext, so it reports false if nothing has forced
        /// the context to be created yet.
        /// </summary>
        public Boolean HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }        

        /// <summary>
        /// True only between the start of a SaveEntities call and the return of its Submit; Submit
        /// reads it to decide whether to collect key mappings.
        /// </summary>
        private Boolean _controlKeyMapping = false;

        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned as the same list instance. A
        /// caller that keeps the result therefore sees it emptied by the next SaveEntities call on
        /// this instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new System.Collections.Generic.List<Beltaro.Data.DataKeyMapping>();

        /// <summary>
        /// Either injected through a constructor or created on first DbContext access. In both
        /// cases Dispose disposes it, so the service owns an injected context too.
        /// </summary>
        private BeltaroOperacional _dbContext = null;

        protected BeltaroOperacional DbContext
        {
            get
            {
                // Lazy creation: the command timeout and the GPECON flag are set only here, once,
                // and only for contexts this service builds itself.
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
     
                    // Example: IsUserMultiGpecon true with IdGpecon 5 and IdBeltaro 5 gives (false
                    // || false) && true = false. IsUserMultiGpecon false with IdGpecon 5 gives
                    // true. IdGpecon 0 gives false whatever the other values are.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        /// <summary>
        /// Full name of the assembly that contains the BeltaroOperacional model type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this forces the context to be created if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The shorter constructors all forward to the three-argument one. Those without a
        /// connection string pass an empty string, and those without a context pass null so the
        /// context is built lazily.
        /// </summary>
        public ConsultaMovimentoCaixaLojaDomainService() : this("", null, null) { }

        public ConsultaMovimentoCaixaLojaDomainService(string connectionString) : this(connectionString, null, null) { }

        public ConsultaMovimentoCaixaLojaDomainService(Dictionary<String, String> headers) : this("", null, headers) { }

        public ConsultaMovimentoCaixaLojaDomainService(BeltaroOperacional dataContext, Dictionary<String, String> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Stores the inputs only. No context is built here; unless dataContext is non-null, one is
        /// built from connectionString and Headers on first DbContext access.
        /// </summary>
        public ConsultaMovimentoCaixaLojaDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<String, String> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }
        #endregion

		/// <summary>
		/// Método responsável por salvar entidades sem a necessidade de acessar o serviçode de domínio
		/// </summary>
		/// <param name="changeSetEntries">ChangeSet que será servido de parâmetro para operações de saveChanges</param>
		/// <returns>List de objeto que contém os dados de keys temporárias e keys reais</returns>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// Overload that turns key-mapping collection on.
			return SaveEntities(changeSetEntries, true);
		}

		/// <summary>
		/// Método responsável por salvar entidades sem a necessidade de acessar o serviçode de domínio		/// </summary>
		/// <param name="changeSetEntries">ChangeSet que será servido de parâmetro para operações de saveChanges</param>
		/// <param name="ctrlKeyMapping">Define se deve ser feito o controle de alteração de chave temporária para chave real (salvar ou não dados de key mapping)</param>
		/// <returns>List de objeto que contém os dados de keys temporárias e keys reais</returns>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			// An empty list returns null rather than an empty mapping list, so callers must check
			// for null. Neither Initialize nor Submit runs in that case.
			if (changeSetEntries.Count == 0)
				return null;

			// The service is initialized before Submit, because the base submit pipeline works on
			// an initialized domain service.
			this.Initialize();

			this._keyMappings.Clear();
			// Submit fills _keyMappings only while this flag is true. It is reset right after
			// Submit so that later Submit calls from the normal pipeline do not collect mappings.
			this._controlKeyMapping = ctrlKeyMapping;

			this.Submit(new ChangeSet(changeSetEntries));

			this._controlKeyMapping = false;

			return this._keyMappings;
		}

		/// <summary>
		/// Runs Count on the query's own provider, so totals reflect whatever filter the query
		/// already carries.
		/// </summary>
		protected override int Count<T>(System.Linq.IQueryable<T> query)
		{
			return query.Count();
		}

        /// <summary>
        /// Base initialization, the authorization context and the proxy switch-off happen only on
        /// the first call. Touching DbContext here also creates the context when none was injected,
        /// which computes the GPECON flag at the same moment.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                _isInitialized = true;
            }
        }

		/// <summary>
		/// Set at the start of every Submit and never cleared afterwards. GetChangeSet therefore
		/// returns the change set of the most recent Submit on this instance, and returns null only
		/// before the first one.
		/// </summary>
		private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Created by PersistChangeSet, or left null for SQLite, and then completed and disposed by
        /// Submit. It stays open from PersistChangeSet until Submit's finally block, so the work
        /// Submit does after the base call, up to Complete, runs while the scope is still open.
        /// </summary>
        private TransactionScope transactionScope = null;

		/// <summary>
		/// Obtém o changeset que está sendo submetido para persistência
		/// </summary>
		/// <returns>Se não estiver, retornará nulo</returns>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}
        
        /// <summary>
        /// Saves through the field rather than through DbContext, so when no context exists yet
        /// nothing is saved and true is still returned. A save failure is rethrown as a
        /// DomainException whose message GetCompleteMessage builds with the given prefix; every
        /// path that does not throw returns true.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Disposes the context whether it was injected or created here, then lets the base class
        /// finish its own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }


        #region Custom Methods

		/// <summary>
		/// Exposes the same lazily created context that the query and write methods use, so changes
		/// made on it are written by this service's next SaveChanges.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
        public BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

		/// <summary>
		/// Inclui mudanças customizadas na persistência
		/// </summary>
		/// <param name="changedEntity">Entidade que recebeu as mudanças</param>
		/// <param name="originalEntity">Entidade no seu estado original</param>
		/// <param name="operation">Operação da submissão</param>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// Applies the entity's changes to this service's context without saving them. They are
			// written by the next InvokeSaveChanges, for example during the PersistChangeSet of a
			// Submit or in a SaveCustomChanges call.
			changedEntity.ApplyChanges(DbContext, originalEntity, operation);
		}


        /// <summary>
        /// Returns 0 both when the security helper could not be resolved and when it reports no
        /// value for the connection.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper == null)
                return 0;
            
            int currentIdBeltaro = SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;

            return currentIdBeltaro;
        }

        /// <summary>
        /// Same fallback as CurrentIdBeltaro: returns 0 if the helper is missing or returns null.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper == null)
                return 0;

            int currentIdBeltaro = SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
          
            return currentIdBeltaro;
        }

        /// <summary>
        /// Yields an empty array rather than null when the helper is missing or reports nothing, so
        /// callers can enumerate the result directly.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper == null)
                return new int[] { };

            int[] usrIdFiliais = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            
            return usrIdFiliais ?? new int[] { };

        }


        /// <summary>
        /// Persiste uma entidade (com operação de IUD) em um changeset separado, pode ser chamado em cUD também
        /// </summary>
        /// <param name="context">Contexto de domínio</param>
        /// <param name="changedEntity">Entidade que receberá as alterações</param>
        /// <param name="originalEntity">Entidade com o estado original</param>
        /// <param name="operation">Operação de persistência</param>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// ChangeOperation is mapped to DomainOperation by member name through Enum.Parse, so
			// an operation whose name has no match in DomainOperation throws ArgumentException.
			// The single entry gets id 0.
			var changeSetEntry = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
			{
				HasMemberChanges = true
			};

			ChangeSetEntry[] changeSetEntries = { changeSetEntry };

			// With no context the parameterless Initialize is used; otherwise the given context
			// initializes the service, and the override ignores it if this instance was already
			// initialized.
			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);

			this.Submit(new ChangeSet(changeSetEntries));
		}

        /// <summary>
        /// Persiste entidades (com operação de IUD) em um changeset separado
        /// </summary>
        /// <param name="context">Contexto de domínio</param>
        /// <param name="entityChanges">Lista de mudanças na entidade</param>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns at once, without initializing or submitting anything.
			if (entityChanges.Count == 0)
				return;

			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

			for (int idChange = 0; idChange < entityChanges.Count; idChange++)
			{
				// Entry ids are the list positions 0..n-1, which keeps them unique within the
				// change set. Each operation is converted by name, as in the single-entity
				// overload.
				changeSetEntries.Add(new ChangeSetEntry(idChange, entityChanges[idChange].Entity, entityChanges[idChange].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[idChange].Operation.ToString()))
				{
					HasMemberChanges = true
				});
			}

			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);

			this.Submit(new ChangeSet(changeSetEntries));
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public void SaveCustomChanges()
		{
			// Saves the pending changes on the context directly, without the TransactionScope that
			// PersistChangeSet opens during a Submit.
			InvokeSaveChanges();
		}

		#endregion


		#region Events

		/// <summary>
		/// Permite realizar validações customizadas ao submeter o changeset
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			// Returning true lets Submit go on to the base submit. A false result would make
			// Submit return false before any change is applied.
			return true;
		}

		private void OnSavingChanges(ChangeSet changeSet)
		{
		}

		private void SaveMedia(ChangeSet changeSet)
		{

			foreach (var change in changeSet.ChangeSetEntries)
			{
			}
		}

		private void OnSavedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Evento disparado após do change set ser iniciado, mas antes de ser submetido
		/// </summary>
		/// <param name="changeSet">ChangeSet que será submetido</param>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Evento disparado concluindo uma transação
		/// </summary>
		/// <param name="changeSet">ChangeSet que foi submetido</param>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Submit works with the returned change set, so whatever this returns is what gets
		/// validated, submitted and recorded as the current change set.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}
       
        #endregion

        #region ChangeSubmit

        /// <summary>
        /// Wraps the submit pipeline. It runs hooks around the base call and can capture keys
        /// before it. After an error-free run it refreshes keys, builds mappings, and commits or
        /// abandons the transaction that PersistChangeSet opened. Any exception thrown inside the
        /// try block reaches the caller as a DomainException carrying the original message and
        /// inner exception.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool submited = false;            

            try
            {
                changeSet = AdjustHierarchyForSaving(changeSet);
                this.currentChangeSet = changeSet;

                // Returning here skips the base submit and the after-save hooks; the finally block
                // still runs.
                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity object to the key text captured before the base submit, which
                // for new entities is their pre-save key.
                var associationPendings = new Dictionary<Object, Object>();

                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Reads the type's key property names. When the type has none, the
                        // EntityUniqueKey property is read instead.
                        var keyP = entry.Entity.GetType().GetKeyProperties();
                        if (keyP.Count == 0)
                            keyP.Add("EntityUniqueKey");

                        // Composite keys are joined with ":::", so key values 10 and 3 give
                        // "10:::3", and a single key 7 gives "7".
                        string key = string.Join(":::", keyP.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Dictionary.Add throws if the same entity object appears in two entries;
                        // that exception is caught below and rethrown as a DomainException.
                        if (!key.IsNullOrEmpty())
                            associationPendings.Add(entry.Entity, key);
                    }
                }

                                
                OnSavingChanges(changeSet);
                
                // The base pipeline authorizes and validates the change set, calls the
                // Insert/Update/Delete methods below for each entry, and then calls
                // PersistChangeSet, which opens the transaction and saves.
                submited = base.Submit(changeSet);

                // Key refresh, mappings, the transacted hook and the commit happen only when the
                // change set has no errors. Otherwise the scope is disposed in finally without
                // Complete, which rolls the transaction back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {

                        // Ajuste das chaves recém-inseridas
                        if (entry.Entity is Beltaro.Data.Entity)
                        {
                            // Only inserted entities call RefreshKeys; updated and deleted
                            // entities keep the keys they were sent with.
                            if (changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
                                ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        }

                        if (this._controlKeyMapping && associationPendings.ContainsKey(entry.Entity))
                        {
                            var type = entry.Entity.GetType();

                            var keyP = type.GetKeyProperties();
                            if (keyP.Count == 0)
                                keyP.Add("EntityUniqueKey");

                            // Recomputed after RefreshKeys, so for an insert it holds the saved
                            // key while associationPendings still holds the pre-save one. For
                            // example, a pre-save "-1" and a post-save "42" give TempValue "-1"
                            // and RealValue "42". An update with key 7 gives "7" for both, and a
                            // delete with key 7 gives TempValue "7" and RealValue null.
                            string realValue = string.Join(":::", keyP.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!realValue.IsNullOrEmpty())
                            {
                                this._keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = type.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) != ChangeOperation.Delete ? realValue : null,
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) != ChangeOperation.Insert ? realValue : (string) associationPendings[entry.Entity]
                                    });
                            }
                        }                       
                    }

                    OnTransactedChanges(changeSet);

                    // Commit is signalled only after keys and mappings are handled. With SQLite no
                    // scope exists, and the save stands on its own.
                    if (transactionScope != null)
                        transactionScope.Complete();

                }
            }
            catch (Exception ex)
            {
                // Every failure in the try block, whether from the hooks, key capture, the base
                // submit or key refresh, is surfaced here as a DomainException.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, on failure and on early return, so the scope never outlives
                // this call and the next PersistChangeSet starts from null.
                if (transactionScope != null)
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception was thrown, which includes the case where the change
            // set ended with errors. An early false from validation returns before reaching this
            // point.
            OnSavedChanges(changeSet);

			SaveMedia(changeSet);

            return submited;
        }


        /// <summary>
        /// Called by the base submit pipeline after the domain operations have run. A
        /// read-committed TransactionScope is opened before SaveChanges so the save joins it as the
        /// ambient transaction. The scope is completed not here but by Submit, after the key work;
        /// providers named "SQLite" get no scope.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = (GetEDM().ProviderName == "SQLite") ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // Runs with the scope already open, so any database work done in this hook joins the
            // same transaction.
            OnTransactingChanges(this.ChangeSet);

            // Returns true unless SaveChanges throws; in that case the DomainException propagates
            // out of the base submit into Submit's catch.
            bool isPersisted = InvokeSaveChanges();

            return isPersisted;

        }

        #endregion ChangeSubmit

		#region "Métodos Get para Comboboxes (LookUps)"

		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvCaixaCtrl> GetAllLookUpLjvCaixaCtrl()
		{
			return this.GetLookUpLjvCaixaCtrl(string.Empty, string.Empty, string.Empty);
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvCaixaCtrl> GetLookUpLjvCaixaCtrlByEntitySearch(String propertyName, String serializedEntitySearch)
		{
			return GetLookUpLjvCaixaCtrl(propertyName, string.Empty, serializedEntitySearch);
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvEcfOperacao> GetAllLookUpLjvEcfOperacao()
		{
			return this.GetLookUpLjvEcfOperacao(string.Empty, string.Empty, string.Empty);
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvEcfOperacao> GetLookUpLjvEcfOperacaoByEntitySearch(String propertyName, String serializedEntitySearch)
		{
			return GetLookUpLjvEcfOperacao(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Passes empty strings for property, value and search, so GetLookUpLjvLancamentoTipo
		/// builds no expressions, filters with "true" and returns every row.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvLancamentoTipo> GetAllLookUpLjvLancamentoTipo()
		{
			return this.GetLookUpLjvLancamentoTipo(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// A property name alone adds no filter here, because GetLookUpLjvLancamentoTipo adds the
		/// Field/Operator/Value triple only when a serialized value is also supplied.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvLancamentoTipo> GetLookUpLjvLancamentoTipoByEntitySearch(String propertyName, String serializedEntitySearch)
		{
			return GetLookUpLjvLancamentoTipo(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Returns id and description rows from LJV_LANCAMENTO_TIPO, filtered by an optional
		/// serialized EntitySearch and an optional single property/value pair combined with it.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvLancamentoTipo> GetLookUpLjvLancamentoTipo(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
		{
			// Without a search definition, a fresh EntitySearch targeting LJV_LANCAMENTO_TIPO is
			// used; a supplied definition keeps its own EdmEntityName.
			EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch()
				{
					EdmEntityName = "LJV_LANCAMENTO_TIPO"
				});

			// Always overwritten, so the search is read against the lookup type whatever name the
			// caller serialized.
			entitySearch.EntityName = "LookUpLjvLancamentoTipo";

			// The value is deserialized only when both the property name and the serialized value
			// are present; otherwise value is null and no property filter is added.
			Object value = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<Object>.StringToObject(serializedPropertyValue): null);

			if (!value.IsNullOrEmpty())
			{
				// Joins the new comparison to any expressions the caller already supplied with a
				// logical AND.
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// Example: "CAIXA%" selects Like, "CAIXA" selects ==, and a number such as 5
				// selects ==, because only strings containing % are treated as patterns.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is String && ((String)value).Contains("%") ? "Like" : "==")));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
			}

			String whereClause = String.Empty;

			List<ObjectParameter> parameters = new List<ObjectParameter>();

			// With no expressions, the where clause and the parameter list both stay empty.
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entities = new List<EntitySearch>();
				entities.Add(entitySearch);

				// The single-element list passes through ReplaceFieldToFilterDataKey for the
				// lookup type before GetEntityQueryExpression fills whereClause and parameters
				// from it.
				List<EntitySearch> entitiesFilteredByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LookUpLjvLancamentoTipo), true);

				DbContextExtensions.GetEntityQueryExpression(entitiesFilteredByDataKey, ref whereClause, parameters);
		
			}

			// "true" makes the string filter match every row, so an empty search returns the whole
			// table.
			if (whereClause.IsNullOrEmpty())
				whereClause = "true";

			// The projection keeps only the id and the description, so the client receives no
			// other columns.
			return DbContext.LJV_LANCAMENTO_TIPO.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpLjvLancamentoTipo()
			{
                IdLancamentoTipo = entity.ID_LANCAMENTO_TIPO,
				DescLancamento = entity.DESC_LANCAMENTO
			});
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto()
		{
			return this.GetLookUpLjvTipoPgto(string.Empty, string.Empty, string.Empty);
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch(String propertyName, String serializedEntitySearch)
		{
			return GetLookUpLjvTipoPgto(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Follows the same steps as GetLookUpLjvLancamentoTipo against LJV_TIPO_PGTO, projecting
		/// LX_ID_TIPO_PGTO and DESC_TIPO_PGTO.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgto(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
		{
			EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch()
				{
					EdmEntityName = "LJV_TIPO_PGTO"
				});

			entitySearch.EntityName = "LookUpLjvTipoPgto";

			Object value = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<Object>.StringToObject(serializedPropertyValue): null);

			if (!value.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// The same operator rule applies: only a string value containing % becomes a Like
				// comparison.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is String && ((String)value).Contains("%") ? "Like" : "==")));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
			}

			String whereClause = String.Empty;

			List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entities = new List<EntitySearch>();
				entities.Add(entitySearch);

				List<EntitySearch> entitiesFilteredByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LookUpLjvTipoPgto), true);

				DbContextExtensions.GetEntityQueryExpression(entitiesFilteredByDataKey, ref whereClause, parameters);
		
			}

			if (whereClause.IsNullOrEmpty())
				whereClause = "true";

			return DbContext.LJV_TIPO_PGTO.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpLjvTipoPgto()
			{
                LxIdTipoPgto = entity.LX_ID_TIPO_PGTO,
				DescTipoPgto = entity.DESC_TIPO_PGTO
			});
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvCaixaCtrlCaixaControle> GetAllLookUpLjvCaixaCtrlCaixaControle()
		{
			return this.GetLookUpLjvCaixaCtrlCaixaControle(string.Empty, string.Empty, string.Empty);
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvCaixaCtrlCaixaControle> GetLookUpLjvCaixaCtrlCaixaControleByEntitySearch(String propertyName, String serializedEntitySearch)
		{
			return GetLookUpLjvCaixaCtrlCaixaControle(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Projects the TBC_FILIAL reached from each LJV_CAIXA_CTRL row through LJV_CTRL. Many
		/// control rows can share one filial, so the projected rows can repeat, and they are made
		/// distinct before returning.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvCaixaCtrlCaixaControle> GetLookUpLjvCaixaCtrlCaixaControle(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
		{
			EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch()
				{
					EdmEntityName = "LJV_CAIXA_CTRL"
				});

			entitySearch.EntityName = "LookUpLjvCaixaCtrlCaixaControle";

			Object value = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<Object>.StringToObject(serializedPropertyValue): null);

			if (!value.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is String && ((String)value).Contains("%") ? "Like" : "==")));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
			}

			String whereClause = String.Empty;

			List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entities = new List<EntitySearch>();
				entities.Add(entitySearch);

				List<EntitySearch> entitiesFilteredByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LookUpLjvCaixaCtrlCaixaControle), true);

				DbContextExtensions.GetEntityQueryExpression(entitiesFilteredByDataKey, ref whereClause, parameters);
		
			}

			if (whereClause.IsNullOrEmpty())
				whereClause = "true";

			// Example: three LJV_CAIXA_CTRL rows under the same TBC_FILIAL project to three
			// identical rows, which the final Distinct reduces to one.
			IQueryable<LookUpLjvCaixaCtrlCaixaControle> returnQuery = DbContext.LJV_CAIXA_CTRL.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpLjvCaixaCtrlCaixaControle()
			{
					CodigoFilialCaixaControle = entity.LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL,
			NomeFilialCaixaControle = entity.LJV_CTRL.TBC_FILIAL.NOME_FILIAL,
			IdFilialPfjCaixaControle = entity.LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ,


			});

			if (propertyName.InList(new string[] {}))
			{
				returnQuery = returnQuery.Select(r => new LookUpLjvCaixaCtrlCaixaControle()
				{
					CodigoFilialCaixaControle = r.CodigoFilialCaixaControle,
			NomeFilialCaixaControle = r.NomeFilialCaixaControle,
			IdFilialPfjCaixaControle = r.IdFilialPfjCaixaControle,

				}).Distinct();
			}
			else if (propertyName.InList(new string[] { "CodigoFilialCaixaControle", "NomeFilialCaixaControle", "IdFilialPfjCaixaControle" }))
			{
				returnQuery = returnQuery.Select(r => new LookUpLjvCaixaCtrlCaixaControle()
				{
					CodigoFilialCaixaControle = r.CodigoFilialCaixaControle,
			NomeFilialCaixaControle = r.NomeFilialCaixaControle,
			IdFilialPfjCaixaControle = r.IdFilialPfjCaixaControle,

				}).Distinct();
			}

			// Distinct is applied on every path, so duplicates collapse even when propertyName
			// matches neither branch.
			return returnQuery.Distinct();
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvCaixaCtrlTerminal> GetAllLookUpLjvCaixaCtrlTerminal()
		{
			return this.GetLookUpLjvCaixaCtrlTerminal(string.Empty, string.Empty, string.Empty);
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvCaixaCtrlTerminal> GetLookUpLjvCaixaCtrlTerminalByEntitySearch(String propertyName, String serializedEntitySearch)
		{
			return GetLookUpLjvCaixaCtrlTerminal(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Projects the LJV_LOJA reached through each control row's LJV_TERMINAL, with the same
		/// filtering and de-duplication as the filial lookup above.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvCaixaCtrlTerminal> GetLookUpLjvCaixaCtrlTerminal(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
		{
			EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch()
				{
					EdmEntityName = "LJV_CAIXA_CTRL"
				});

			entitySearch.EntityName = "LookUpLjvCaixaCtrlTerminal";

			Object value = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<Object>.StringToObject(serializedPropertyValue): null);

			if (!value.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is String && ((String)value).Contains("%") ? "Like" : "==")));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
			}

			String whereClause = String.Empty;

			List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entities = new List<EntitySearch>();
				entities.Add(entitySearch);

				List<EntitySearch> entitiesFilteredByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LookUpLjvCaixaCtrlTerminal), true);

				DbContextExtensions.GetEntityQueryExpression(entitiesFilteredByDataKey, ref whereClause, parameters);
		
			}

			if (whereClause.IsNullOrEmpty())
				whereClause = "true";

			IQueryable<LookUpLjvCaixaCtrlTerminal> returnQuery = DbContext.LJV_CAIXA_CTRL.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpLjvCaixaCtrlTerminal()
			{
					CodLojaCaixaControleTerminal = entity.LJV_TERMINAL.LJV_LOJA.COD_LOJA,
			DescLojaCaixaControleTerminal = entity.LJV_TERMINAL.LJV_LOJA.DESC_LOJA,
			IdLojaCaixaControleTerminal = entity.LJV_TERMINAL.LJV_LOJA.ID_LOJA,


			});

			if (propertyName.InList(new string[] {  }))
			{
				returnQuery = returnQuery.Select(r => new LookUpLjvCaixaCtrlTerminal()
				{
					CodLojaCaixaControleTerminal = r.CodLojaCaixaControleTerminal,
			DescLojaCaixaControleTerminal = r.DescLojaCaixaControleTerminal,
			IdLojaCaixaControleTerminal = r.IdLojaCaixaControleTerminal,

				}).Distinct();
			}
			else if (propertyName.InList(new string[] { "CodLojaCaixaControleTerminal", "DescLojaCaixaControleTerminal", "IdLojaCaixaControleTerminal" }))
			{
				returnQuery = returnQuery.Select(r => new LookUpLjvCaixaCtrlTerminal()
				{
					CodLojaCaixaControleTerminal = r.CodLojaCaixaControleTerminal,
			DescLojaCaixaControleTerminal = r.DescLojaCaixaControleTerminal,
			IdLojaCaixaControleTerminal = r.IdLojaCaixaControleTerminal,

				}).Distinct();
			}

			// Duplicates are collapsed here for every property name, so each LJV_LOJA appears once
			// however many control rows point to it.
			return returnQuery.Distinct();
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvCaixaCtrlTerminais> GetAllLookUpLjvCaixaCtrlTerminais()
		{
			return this.GetLookUpLjvCaixaCtrlTerminais(string.Empty, string.Empty, string.Empty);
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvCaixaCtrlTerminais> GetLookUpLjvCaixaCtrlTerminaisByEntitySearch(String propertyName, String serializedEntitySearch)
		{
			return GetLookUpLjvCaixaCtrlTerminais(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Unlike the other control-row lookups, this one applies no final Distinct. The result
		/// goes to LjvCaixaLancamento.OnLookingUpLookUpLjvCaixaCtrlTerminais, which receives the
		/// query by reference and may replace it.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LookUpLjvCaixaCtrlTerminais> GetLookUpLjvCaixaCtrlTerminais(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
		{
			EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch()
				{
					EdmEntityName = "LJV_CAIXA_CTRL"
				});

			entitySearch.EntityName = "LookUpLjvCaixaCtrlTerminais";

			Object value = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<Object>.StringToObject(serializedPropertyValue): null);

			if (!value.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is String && ((String)value).Contains("%") ? "Like" : "==")));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
			}

			String whereClause = String.Empty;

			List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entities = new List<EntitySearch>();
				entities.Add(entitySearch);

				List<EntitySearch> entitiesFilteredByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LookUpLjvCaixaCtrlTerminais), true);

				DbContextExtensions.GetEntityQueryExpression(entitiesFilteredByDataKey, ref whereClause, parameters);
		
			}

			if (whereClause.IsNullOrEmpty())
				whereClause = "true";

			IQueryable<LookUpLjvCaixaCtrlTerminais> returnQuery = DbContext.LJV_CAIXA_CTRL.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpLjvCaixaCtrlTerminais()
			{
					IdTerminalTer = entity.LJV_TERMINAL.ID_TERMINAL,
			CodTerminalTer = entity.LJV_TERMINAL.COD_TERMINAL,
			DescTerminalTer = entity.LJV_TERMINAL.DESC_TERMINAL,


			});

			// De-duplication happens only when propertyName names one of the terminal properties;
			// otherwise one row per LJV_CAIXA_CTRL row is passed on.
			if (propertyName.InList(new string[] { "CodTerminalTer", "DescTerminalTer", "IdTerminalTer" }))
			{
				returnQuery = returnQuery.Select(r => new LookUpLjvCaixaCtrlTerminais()
				{
					IdTerminalTer = r.IdTerminalTer,
			CodTerminalTer = r.CodTerminalTer,
			DescTerminalTer = r.DescTerminalTer,

				}).Distinct();
			}


			// The hook receives the property name and the adjusted EntitySearch, so any filter it
			// applies can depend on them.
			LjvCaixaLancamento.OnLookingUpLookUpLjvCaixaCtrlTerminais(ref returnQuery, propertyName, entitySearch);

			return returnQuery;
		}

		#endregion
        
        #region Filtering

		#region ClientMetaData
		
		/// <summary>
		/// Delegates to EntityFilterHelper with this service's context, so property metadata comes
		/// from the same model the queries use.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public String GetMetaData(String entityName, Boolean forceAll=false)
		{
			// Serializes the metadata list, always with removeParentComposition false.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(String entityName, Boolean forceAll=false, Boolean removeParentComposition = false)
		{
			List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();



			// Only the fully qualified LjvCaixaLancamento type name produces an entry. Any other
			// entity name yields an empty list, which GetMetaData then serializes as an empty
			// list.
			if ("Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento".InList(new string[] { entityName }))
			{
				// The entry names the methods a client calls for this entity:
				// ClearLjvCaixaLancamento, GetPagedLjvCaixaLancamento and
				// GetLjvCaixaLancamentoCounting. The EDM name and the property list are read from
				// the type, with forceAll passed through.
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LjvCaixaLancamento",
					NameSpace = "Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LjvCaixaLancamento",
					ClearMethodName = "ClearLjvCaixaLancamento",
					QueryMethodName = "GetPagedLjvCaixaLancamento",
					CountingMethodName = "GetLjvCaixaLancamentoCounting",
					EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento").GetFunctionalPoints(false, forceAll)
				});
			}

			return metaData;		
		}

		#endregion
		
		#region Custom Data Domains and Services
		
		
    	/// <summary>
    	/// Returns a two-element array: a client-side name and the text of the matching embedded
    	/// resource from this assembly. erp selects the ERP resource; otherwise the mobile one is
    	/// used.
    	/// </summary>
    	[System.ServiceModel.DomainServices.Server.Ignore]
		public String[] GetClientDomains(Boolean erp)
		{
			if (erp)
			{
				return new String[] { "OperacionalLojaCaixa_ClientErpDataDomainsFactory",
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new String[] { "OperacionalLojaCaixa_MobileDataDomains",
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
		}
		
		
		/// <summary>
		/// Same name-and-content pair shape as GetClientDomains, for this consultation's client
		/// service script.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public String[] GetClientService(Boolean erp)
		{
			if (erp)
			{
				return new String[] { "OperacionalLojaCaixa_ConsultaMovimentoCaixaLojaClientErpService",
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.ConsultaMovimentoCaixaLojaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new String[] { "OperacionalLojaCaixa_consultaMovimentoCaixaLojaService",
					AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Caixa.BV.ClientResources.consultaMovimentoCaixaLojaService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
		}
		
		/// <summary>
		/// Both branches return an empty array, so no client factory is supplied for any entity
		/// name.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public String[] GetClientFactory(String entityName, Boolean erp)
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
		/// Likewise empty on both branches, so no custom factory events are supplied.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public String[] GetClientFactoryCustomEvents(String entityName, Boolean erp)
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


        #endregion
        #region "Métodos Get Entidades"

        #region Queries In CLientERP Datadomain


        /// <summary>
        /// Returns a one-element list holding a new LjvCaixaLancamento with default values.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<LjvCaixaLancamento> ClearLjvCaixaLancamento()
        {
            List<LjvCaixaLancamento> entities = new List<LjvCaixaLancamento>();
            entities.Add(new LjvCaixaLancamento());

            return entities;
        }



        #endregion



		/// <summary>
		/// Unfiltered query operation. Authorization is checked manually when needed, then
		/// LjvCaixaLancamento builds the base query and may adjust it.
		/// </summary>
		[LjvCaixaLancamentoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamento()
		{
			// The check runs here only when the instance is not yet secure and either there is no
			// authorization context or another operation is running. When this method is itself
			// the invoked operation, its authorization attribute has already been applied to the
			// call. Example: when called from UpdateLjvCaixaLancamento, Operation.Name is
			// "UpdateLjvCaixaLancamento", so the query attribute is checked here.
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLjvCaixaLancamento")))
			{
				AuthorizationResult result = (new LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute()).Authorize(this);

				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				// Later query and write methods on this instance skip their checks.
				this.IsSecure = true;
			}

			// The where clause, parameters and search list are all null here, so
			// OnSearchingReplacement receives no search definition at all.
			var query = LjvCaixaLancamento.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);

			// Possibilidade de alterar a query padrão gerada
			LjvCaixaLancamento.OnSearching(ref query, false, null);

			return query;
		}


		/// <summary>
		/// Same as GetLjvCaixaLancamento except for the operation name compared in the check and
		/// the true flag passed to OnSearching.
		/// </summary>
		[LjvCaixaLancamentoQueryCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoNoAssociations()
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLjvCaixaLancamentoNoAssociations")))
			{
				AuthorizationResult result = (new LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute()).Authorize(this);

				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				this.IsSecure = true;
			}
			var query = LjvCaixaLancamento.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);

			// Possibilidade de alterar a query padrão gerada
			LjvCaixaLancamento.OnSearching(ref query, true, null);

			return query;
		}

		#region SearchDefinition

		/// <summary>
		/// Each column listed as filtering-disabled for LJV_CAIXA_LANCAMENTO adds two entries, one
		/// by property name and one by column name. Example: "LJV_CAIXA_LANCAMENTO.VALOR" adds
		/// "LjvCaixaLancamento|Valor" and "LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.VALOR". Only the
		/// seven columns checked below can be excluded.
		/// </summary>
		private List<String> GetExcludedFilters()
		{
			List<String> excludedFilters = new List<String>();
		
			String[] filteringDisabledList = GetEDM().GetFilteringDisabledList("LJV_CAIXA_LANCAMENTO");

			// An empty disabled list skips every check and returns an empty list.
			if (filteringDisabledList.Length != 0)
			{
				if (filteringDisabledList.Contains("LJV_CAIXA_LANCAMENTO.CANCELADO"))
				{
					excludedFilters.Add("LjvCaixaLancamento|Cancelado");
					excludedFilters.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.CANCELADO");
				}
		
				if (filteringDisabledList.Contains("LJV_CAIXA_LANCAMENTO.CANCELADO_ECF"))
				{
					excludedFilters.Add("LjvCaixaLancamento|CanceladoEcf");
					excludedFilters.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.CANCELADO_ECF");
				}
		
				if (filteringDisabledList.Contains("LJV_CAIXA_LANCAMENTO.DATA_HORA_CANCELAMENTO"))
				{
					excludedFilters.Add("LjvCaixaLancamento|DataHoraCancelamento");
					excludedFilters.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.DATA_HORA_CANCELAMENTO");
				}
		
				if (filteringDisabledList.Contains("LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO"))
				{
					excludedFilters.Add("LjvCaixaLancamento|DataHoraLancamento");
					excludedFilters.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO");
				}
		
				if (filteringDisabledList.Contains("LJV_CAIXA_LANCAMENTO.HISTORICO"))
				{
					excludedFilters.Add("LjvCaixaLancamento|Historico");
					excludedFilters.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.HISTORICO");
				}
		
				if (filteringDisabledList.Contains("LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO"))
				{
					excludedFilters.Add("LjvCaixaLancamento|IdCaixaLancamento");
					excludedFilters.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO");
				}
		
				if (filteringDisabledList.Contains("LJV_CAIXA_LANCAMENTO.VALOR"))
				{
					excludedFilters.Add("LjvCaixaLancamento|Valor");
					excludedFilters.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.VALOR");
				}
		
			}

			return excludedFilters;
		}

		/// <summary>
		/// Persiste um serialized entity search ao cache, que pode ser recuperado por chamada de serviço, através do seu entity search id
		/// </summary>
		/// <param name="entitySearchId">Guid identificando o entity search</param>
		/// <param name="searchDefinition">Definição do serialized entity search</param>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
		{
			// Stores the search text under the guid's string form; the last argument is passed to
			// WebCacheHelper unchanged.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		/// <summary>
		/// Destrói a chave de cache através de um guid
		/// </summary>
		/// <param name="entitySearchId">Guid identificando a chave a ser removida</param>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Removes the entry stored under the same guid string that AddEntitySearchId used.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearchId(Guid entitySearchId)
		{
			// If nothing is cached under the key, the as String cast gives null, and that null is
			// passed on as the search definition.
			String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return this.GetLjvCaixaLancamentoByEntitySearch(serializedEntitySearch, "");

		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return this.GetLjvCaixaLancamentoByEntitySearchNoAssociations(serializedEntitySearch, "");

		}

		/// <summary>
		/// Builds search definitions from the example entity and serializes them, so they take the
		/// same path as a client-supplied search, including exclusions, authorization and
		/// OnSearching.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByExample(LjvCaixaLancamento entity)
		{
			List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);

			return this.GetLjvCaixaLancamentoByEntitySearch(serializedEntitySearch, "");
		}

		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByExampleNoAssociations(LjvCaixaLancamento entity)
		{
			List<EntitySearch> searchDefinitionList = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionList);

			return this.GetLjvCaixaLancamentoByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		/// <summary>
		/// Builds a Field/Operator/Value triple on IdCaixaLancamento, serializes it and runs it
		/// through the no-associations search. FirstOrDefault gives null when no row matches.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Ignore]
		public LjvCaixaLancamento GetLjvCaixaLancamentoByKey(Int64 idCaixaLancamento)
		{
			List<EntitySearch> entityList = new List<EntitySearch>();

			EntitySearch entity = new EntitySearch("LjvCaixaLancamento");
			entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCaixaLancamento"));
			entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCaixaLancamento));
			entityList.Add(entity);

			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);

			return this.GetLjvCaixaLancamentoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Main filtered query. The steps below turn the serialized search and the optional
		/// jExpression into one where clause and one parameter list before LjvCaixaLancamento
		/// builds the query.
		/// </summary>
		[LjvCaixaLancamentoQueryCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLjvCaixaLancamentoByEntitySearch")))
			{
				AuthorizationResult result = (new LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute()).Authorize(this);

				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				this.IsSecure = true;
			}

			List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			String whereClause = String.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			// The excluded-filter list from GetExcludedFilters is applied to entityList before the
			// where clause is built, ahead of the data-key rewrite.
			EntitySearch.AdjustExcludedFilters(entityList, this.GetExcludedFilters());

			List<EntitySearch> entitiesFilteredByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LjvCaixaLancamento), true);

			// whereClause is filled by reference and the ObjectParameters are appended to
			// parameters; both may then be extended by the jExpression step.
			DbContextExtensions.GetEntityQueryExpression(entitiesFilteredByDataKey, ref whereClause, parameters);

			// The jExpression is translated against the same parameter list, so its parameters
			// share one collection with the search's. Clauses A and B combine as "A And B"; when A
			// is empty, only B is used.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				String jWhereClause = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!jWhereClause.IsNullOrEmpty())
					whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jWhereClause;
			}

			// When neither source produced a clause, "true" keeps the query unfiltered.
			if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            

			// The where clause, the parameters and the original entityList all reach
			// OnSearchingReplacement, and OnSearching also receives entityList.
			var query = LjvCaixaLancamento.OnSearchingReplacement(DbContext, whereClause, parameters, entityList).Select(entity0 => entity0);

			// Possibilidade de alterar a query padrão gerada
			LjvCaixaLancamento.OnSearching(ref query, false, entityList);

			return query;
		}

		/// <summary>
		/// Identical to GetLjvCaixaLancamentoByEntitySearch except for the operation name compared
		/// in the check and the true flag passed to OnSearching.
		/// </summary>
		[LjvCaixaLancamentoQueryCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLjvCaixaLancamentoByEntitySearchNoAssociations")))
			{
				AuthorizationResult result = (new LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute()).Authorize(this);

				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				this.IsSecure = true;
			}
			List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			String whereClause = String.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entityList, this.GetExcludedFilters());

			List<EntitySearch> entitiesFilteredByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LjvCaixaLancamento), true);

			DbContextExtensions.GetEntityQueryExpression(entitiesFilteredByDataKey, ref whereClause, parameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				String jWhereClause = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!jWhereClause.IsNullOrEmpty())
					whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jWhereClause;
			}

			if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            

			var query = LjvCaixaLancamento.OnSearchingReplacement(DbContext, whereClause, parameters, entityList).Select(entity0 => entity0);

			// Possibilidade de alterar a query padrão gerada
			LjvCaixaLancamento.OnSearching(ref query, true, entityList);

			return query;
		}
		
		/// <summary>
		/// Recupera informações paginadas de LjvCaixaLancamento baseado na definição de uma consulta dinâmica
		/// </summary>
		/// <param name="serializedEntitySearch">Definição da consulta dinâmica</param>
		/// <param name="skip">Quantidade de registros a serem ignorados, ou seja, paginação inicial</param>
		/// <param name="take">Quantidade de registros a serem retornados, ou seja, tamanho da página</param>
		/// <param name="jEntitySearch">Definição da consulta dinâmica em jExpression</param>
		/// <returns>IQueryable, que será utilizado na maioria dos casos para os serviços de GetObject e GetDataList </returns>
		[LjvCaixaLancamentoQueryCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<LjvCaixaLancamento> GetPagedLjvCaixaLancamento(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
		{
			// Builds the query exactly as GetLjvCaixaLancamentoByEntitySearchNoAssociations does,
			// checking against its own operation name and passing true to OnSearching.
			if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedLjvCaixaLancamento")))
			{
				AuthorizationResult result = (new LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute()).Authorize(this);

				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}

				this.IsSecure = true;
			}
			List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			String whereClause = String.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entityList, this.GetExcludedFilters());

			List<EntitySearch> entitiesFilteredByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LjvCaixaLancamento), true);

			DbContextExtensions.GetEntityQueryExpression(entitiesFilteredByDataKey, ref whereClause, parameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				String jWhereClause = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!jWhereClause.IsNullOrEmpty())
					whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jWhereClause;
			}

			if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            

			var query = LjvCaixaLancamento.OnSearchingReplacement(DbContext, whereClause, parameters, entityList).Select(entity0 => entity0);

			// Possibilidade de alterar a query padrão gerada
			LjvCaixaLancamento.OnSearching(ref query, true, entityList);

			return query;
		}

		#endregion

        #endregion        
        #region General Entities Methods
        
        /// <summary>
        /// Update operation called by the base submit. The check mirrors the query methods but uses
        /// the update attribute. ApplyChanges puts the entity into the context with no original
        /// entity, and nothing is written until PersistChangeSet saves.
        /// </summary>
        [LjvCaixaLancamentoUpdateCustomAuthorizationAuto]
        [Update]
		public void UpdateLjvCaixaLancamento(LjvCaixaLancamento entity)
		{
				if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateLjvCaixaLancamento")))
				{
					AuthorizationResult result = (new LjvCaixaLancamentoUpdateCustomAuthorizationAutoAttribute()).Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
		}

        
        /// <summary>
        /// Insert operation. The entity is added to the context here, and Submit refreshes its keys
        /// after the save.
        /// </summary>
        [LjvCaixaLancamentoInsertCustomAuthorizationAuto]
        [Insert]
		public void InsertLjvCaixaLancamento(LjvCaixaLancamento entity)
		{
				if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertLjvCaixaLancamento")))
				{
					AuthorizationResult result = (new LjvCaixaLancamentoInsertCustomAuthorizationAutoAttribute()).Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
		}

        
        /// <summary>
        /// Delete operation. The entity is marked on the context here; a key mapping for it, if
        /// collected, carries a null RealValue.
        /// </summary>
        [LjvCaixaLancamentoDeleteCustomAuthorizationAuto]
        [Delete]
		public void DeleteLjvCaixaLancamento(LjvCaixaLancamento entity)
		{
				if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteLjvCaixaLancamento")))
				{
					AuthorizationResult result = (new LjvCaixaLancamentoDeleteCustomAuthorizationAutoAttribute()).Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}

		#endregion

        #endregion
    }
}

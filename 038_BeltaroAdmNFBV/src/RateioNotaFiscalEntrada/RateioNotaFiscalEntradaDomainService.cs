#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
	using System.Linq;
	using System.Reflection;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Hosting;
	using System.Transactions;
	using System.Collections;
	using Beltaro.Data;
	using Beltaro.Tools;



    // Implements application logic using the Administrativo context.
    [EnableClientAccess()]
 	[DomainIdentifier("ProcessorOverviewRateioNotaFiscalEntradaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class RateioNotaFiscalEntradaDomainService: DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(context), so the base initialization, the authorization context and
        /// the proxy setting are applied once per service instance even when the host calls it more
        /// than once.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Handed to the context constructor the first time DbContext is read; the parameterless
        /// and header-only constructors leave it as an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service; it stays
        /// null while resolution keeps failing.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Filled in by the DbContext getter only at the moment it creates the context, so it stays
        /// false when a context was passed into the constructor.
        /// </summary>
        private bool _hasGpeconControl = false;
        /// <summary>
        /// Either injected through the constructor or created on first use by DbContext; Dispose
        /// releases it in both cases.
        /// </summary>
        private Beltaro.Administrativo.BM.BeltaroAdministrativo _dbContext;
        /// <summary>
        /// Starts false; each Insert/Update/Delete method sets it to true after its automatic
        /// authorization succeeds, and from then on the other write methods on this instance skip
        /// that check.
        /// </summary>
        public bool IsSecure {get;set;}
        /// <summary>
        /// Passed both to the context constructor and to the security helper calls, so it must be
        /// set before DbContext is first read to reach the context.
        /// </summary>
        public Dictionary<string, string> Headers {get; set;}

        /// <summary>
        /// Resolves the helper by name through ImplementationHelper on first use. Any exception is
        /// swallowed and the field stays null, so the next access tries again and callers must test
        /// for null.
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
          get
          {
            if (_securityHelper == null)
            {
              try
              {
                // Resolution failures are ignored on purpose; CurrentIdBeltaro and CurrentIdGpEcon
                // treat a null helper as id 0.
                _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
              }
              catch { }
            }
            return _securityHelper;
          }
        }


		/// <summary>
		/// Reads the stored flag without touching DbContext, so it reports false until the context
		/// has been created lazily by this instance.
		/// </summary>
		public bool HasGpeconControl
		{
			get
			{
				return _hasGpeconControl;
			}
		}
        /// <summary>
        /// Creates the context on first access from connectionString and Headers, sets a command
        /// timeout and computes the Gpecon flag; later accesses return the same instance.
        /// </summary>
        protected Beltaro.Administrativo.BM.BeltaroAdministrativo DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                  // CommandTimeout on ObjectContext is in seconds, so queries and saves through
                  // this context may run for up to 180 seconds before the provider aborts them.
                  _dbContext = new Beltaro.Administrativo.BM.BeltaroAdministrativo(connectionString, Headers);
                  ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                  // The flag is true only when IdGpecon is positive and either the user is not
                  // multi-Gpecon or IdGpecon differs from IdBeltaro.
                  _hasGpeconControl = ((_dbContext.IsUserMultiGpecon == false || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
			    }
				// A context supplied by the constructor skips the whole block above, including the
				// timeout and the flag computation.
				return _dbContext;
            }
        }

        /// <summary>
        /// Gives the full assembly name that holds the entity model type, read through reflection
        /// on the context type rather than on this service.
        /// </summary>
        public String GetModelAssemblyName()
        {
            return typeof(Beltaro.Administrativo.BM.BeltaroAdministrativo).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property goes through DbContext and therefore creates the context if it
        /// does not exist yet.
        /// </summary>
        public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        /// <summary>
        /// Chains to the main constructor with an empty connection string, no context and no
        /// headers.
        /// </summary>
        public RateioNotaFiscalEntradaDomainService() : this("", null, null) { }

        public RateioNotaFiscalEntradaDomainService(string connectionString) : this(connectionString, null, null) { }

        /// <summary>
        /// Keeps the headers but leaves the connection string empty, so the context is later built
        /// with an empty connection string.
        /// </summary>
        public RateioNotaFiscalEntradaDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        /// <summary>
        /// Lets a caller share an existing context; this service then disposes that context in
        /// Dispose.
        /// </summary>
        public RateioNotaFiscalEntradaDomainService(Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];

        /// <summary>
        /// True only while SaveEntities is running its Submit call; Submit reads it to decide
        /// whether to record keys before saving and mapping entries after.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned by SaveEntities. The returned list is this same field, so
        /// the next SaveEntities call clears a list the previous caller may still hold.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();


        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving has pruned it, so GetChangeSet shows
        /// what was actually submitted rather than what the client sent.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        #region Construtores
        /// <summary>
        /// Only stores the arguments; no context is opened here, and a null dataContext defers
        /// creation to the DbContext getter.
        /// </summary>
        public RateioNotaFiscalEntradaDomainService(string connectionString, Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        #endregion

		/// <summary>
		/// Created by PersistChangeSet, completed by Submit when the save has no errors, and
		/// disposed and reset to null in Submit's finally block.
		/// </summary>
		TransactionScope transactionScope = null;
		
        #region Pedido ao HostApp para gravar os dados

        /// <summary>
        /// Same as the two-argument overload with key mapping turned on, so callers get
        /// temporary-to-real key pairs back.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) { return this.SaveEntities(changeSetEntries, true); }

        /// <summary>
        /// Submits a prepared list of entries outside the normal client pipeline and returns the
        /// key mappings Submit collected. Mapping is only recorded when ctrlKeyMapping is true,
        /// otherwise the returned list is empty.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();
            // Mappings left over from an earlier call are dropped before this submission adds its
            // own.
            this._keyMappings.Clear();
            // The flag must be set before Submit because Submit reads it both before saving (to
            // record keys) and after saving (to build mappings).
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            return this._keyMappings;
        }

        #endregion

        /// <summary>
        /// Counts by running Count on the IQueryable itself, so for entity queries the database
        /// does the counting.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Runs the base initialization, creates the authorization context and turns off proxy
        /// creation once. Reading DbContext here also creates the context if none was injected.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The write methods read AuthorizationContext; a null value there makes their
                // automatic check run.
                this.AuthorizationContext = this.CreateAuthorizationContext();
				((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				this._isInitialized = true;
            }
        }

        /// <summary>
        /// Returns null until Submit has run at least once on this instance.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

		/// <summary>
		/// Reads the _dbContext field, not the property, so it never creates a context; with no
		/// context it does nothing and still returns true.
		/// </summary>
		[Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
				if ( this._dbContext != null )
				  this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure, including concurrency or constraint errors, reaches the caller
                // as a DomainException whose message starts with the given prefix followed by the
                // full message chain.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Disposes the context only on explicit disposal; finalizer-driven calls (disposing false)
        /// leave it to the garbage collector.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
				if ( this._dbContext != null )
				  this._dbContext.Dispose();
            }
            base.Dispose(disposing);
        }
		
		/// <summary>
		/// Goes through DbContext, so it creates the context lazily; PersistChangeSet uses it to
		/// read the provider name.
		/// </summary>
		[Ignore]
		public Beltaro.Administrativo.BM.BeltaroAdministrativo GetEDM()
		{
			return this.DbContext;
		}

        /// <summary>
        /// Applies one change onto the context without saving; the change is written only when
        /// SaveCustomChanges or a later save runs.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        #region TAREFA04869.008 - Cadastros básicos para nota de rateio

        /// <summary>
        /// Returns 0 when the helper could not be resolved or when it returns no id, so 0 stands
        /// for no current id.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (ObjectExtension.IsNull(SecurityHelper)) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Same rule as CurrentIdBeltaro: a missing helper or a null id both give 0.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (ObjectExtension.IsNull(SecurityHelper)) return 0;
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        #endregion

		#region Gravação manual de dados

		/// <summary>
		/// Wraps a single change into a one-entry change set with id 0 and runs it through the full
		/// Submit path. Key mapping is not requested here.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// The operation is converted by name, so a ChangeOperation value whose name has no
			// matching DomainOperation makes Enum.Parse throw ArgumentException. HasMemberChanges
			// is forced to true for every entry.
			ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, 
							changedEntity, 
							originalEntity, 
							(DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) 
							{ HasMemberChanges = true } };

            // Without a host context the parameterless Initialize is used; with one, the
            // context-aware Initialize also sets up authorization.
            if (context == null)
               this.Initialize();
            else
			   this.Initialize(context);
				
			this.Submit(new ChangeSet(entries));
		}

		/// <summary>
		/// Batch form of SubmitData; an empty list returns immediately without initializing
		/// anything.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
		    if (entityChanges.Count == 0) return;

		    List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
		    for (int idx = 0; idx < entityChanges.Count; idx++)
		    {
		        // Each entry's id is its position in the list, so with three changes the ids are
		        // 0, 1 and 2.
		        entries.Add(new ChangeSetEntry(idx,
		            entityChanges[idx].Entity,
		            entityChanges[idx].Original,
		            (DomainOperation) Enum.Parse(typeof (DomainOperation), entityChanges[idx].Operation.ToString()))
		        {HasMemberChanges = true});
		    }

		    if (context == null)
		        this.Initialize();
		    else
		        this.Initialize(context);

		    this.Submit(new ChangeSet(entries));
		}

        #endregion

        /// <summary>
        /// Writes what AddCustomChanges put on the context; it runs outside Submit, so no
        /// TransactionScope from PersistChangeSet wraps this save.
        /// </summary>
        [Ignore]
		public void SaveCustomChanges()
		{
			this.InvokeSaveChanges();
		}

		/// <summary>
		/// Returns true for every change set, so the early false return in Submit is not taken.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
            return true;
        }

        /// <summary>
        /// Runs before base.Submit, so each LnfNotaFiscalEntrada (including subclasses, since the
        /// test uses is) can act before the Insert/Update/Delete methods and the save run.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
		{
            // Executar método antes de salvar dados
			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalEntrada))
			{
				((LnfNotaFiscalEntrada)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
			}
		}

	
		private void SaveMedia(ChangeSet changeSet)
		{
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
			{
			}
		}

		/// <summary>
		/// Called after Submit's finally block, so it runs after the transaction scope is disposed,
		/// whether or not the change set has errors. An exception here is not wrapped into a
		/// DomainException.
		/// </summary>
		private void OnSavedChanges(ChangeSet changeSet)
		{
			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalEntrada))
			{
				((LnfNotaFiscalEntrada)entry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
			}
		}

		/// <summary>
		/// PersistChangeSet calls this inside the transaction scope right before the context is
		/// saved.
		/// </summary>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Submit calls this after keys are mapped and before the scope is completed, only when the
		/// change set has no errors.
		/// </summary>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

        /// <summary>
        /// Drops child entries that the client sent without association data. Root entries of exact
        /// type LnfNotaFiscalEntrada decide for themselves through their own
        /// AdjustHierarchyForSaving. Child entries of the three child types get Operation None and
        /// are filtered out. Example: one root Update plus two LnfNotaFiscalItemEntrada Inserts
        /// without associations leaves a new change set holding just the root entry, unless the
        /// root also set itself to None. The exact type-name test leaves subclasses such as the
        /// ParentComposition types untouched.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			// Tracks whether any entry was altered, so the change set is rebuilt only when needed.
			bool changeDetected = false;
			
			#region Limpa a informação de operação dos itens filhos de: LnfNotaFiscalEntrada.

			// Materialized with ToList so the matching entries are fixed before the entity method
			// can change any of them.
			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalEntrada && e.Entity.GetType().Name == "LnfNotaFiscalEntrada" && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				// The entity reports true when it changed anything in the change set, which forces
				// the rebuild at the end.
				if (((LnfNotaFiscalEntrada)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
				{
					if (!changeDetected) changeDetected = true;
				}
			}

			#endregion

			#region Limpa a informação de operação dos itens filhos de: LnfNotaFiscalItemEntrada.

			// Only entries that still carry an operation are reset, so an entry already at None
			// does not by itself trigger a rebuild.
			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEntrada && e.Entity.GetType().Name == "LnfNotaFiscalItemEntrada" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!changeDetected) changeDetected = true;
			}

			#endregion

			#region Limpa a informação de operação dos itens filhos de: LnfNotaFiscalRateio.

			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalRateio && e.Entity.GetType().Name == "LnfNotaFiscalRateio" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!changeDetected) changeDetected = true;
			}

			#endregion

			#region Limpa a informação de operação dos itens filhos de: LnfNotaFiscalItemRateio.

			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemRateio && e.Entity.GetType().Name == "LnfNotaFiscalItemRateio" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!changeDetected) changeDetected = true;
			}

			#endregion

			// When nothing changed, the caller's own ChangeSet instance is returned unchanged;
			// otherwise a new ChangeSet excluding every None entry is built.
			if (changeDetected)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

			return changeSet;
		}

		/// <summary>
		/// Overrides the RIA Services submit to add hierarchy pruning, key mapping and hooks around
		/// base.Submit, and to manage the transaction scope PersistChangeSet opens. It returns
		/// false without saving only when validation fails; otherwise it returns base.Submit's
		/// result.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;
			// Keyed by entity reference, holding each entity's key string as it was before saving,
			// so inserts can later be paired with their database-assigned keys.
			var registerTemporaryKey = new Dictionary<object, object>();
            try
            {
                #region Preparando para gravar as alterações
				
                // From here on, both the local variable and currentChangeSet refer to the pruned
                // set, so base.Submit never sees the dropped child entries.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
				
				// Valida as alterações feitas pelo cliente
				if (!this.OnValidatingChanges(changeSet)) return false;

				// Registrando chaves temporárias de registros que serão incluídos
                if (this._controlKeyMapping)
                {
                    // Every entry is recorded, whatever its operation. Adding the same entity
                    // object twice throws ArgumentException from Dictionary.Add, which the catch
                    // turns into a DomainException.
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Key properties come from the entity type; a type without any falls back
                        // to a property named EntityUniqueKey.
                        List<String> keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                        // Key values are joined with ":::"; for example an entity with keys -1 and
                        // 2 gives "-1:::2", and a single key 15 gives "15".
                        String key = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Entities whose joined key is null or empty are not recorded and so get
                        // no mapping later.
                        if (!key.IsNullOrEmpty())
                            registerTemporaryKey.Add(entry.Entity, key);
                    }
                }

                // Executando processamento anterior e gravando informações no banco de dados.
				this.OnSavingChanges(changeSet);
				// base.Submit runs authorization and validation, calls the Insert/Update/Delete
				// methods below for each entry, and then calls PersistChangeSet to save.
				result = base.Submit(changeSet);

                #endregion

                #region Finalizando transações

                // Realiza procedimentos finais da gravação no banco de dados, mapeia chaves 
                // transitórias e complementa processamentos ao final da gravação transacional.
                if (!changeSet.HasError)
                {
                    #region Atualizando Ids transitórios para Ids reais

                    // Atualiza as chaves transitórias para as chaves definitivas de acordo com os casos.
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // After the save, inserted entities reload their keys so the key string
                        // computed just below holds the database values.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Only entities recorded before the save get a mapping, and only when
                        // SaveEntities asked for it.
                        if (this._controlKeyMapping && registerTemporaryKey.ContainsKey(entry.Entity))
                        {
                            Type currentType = entry.Entity.GetType();
                            List<String> keyProperties = currentType.GetKeyProperties();
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                            // Recomputed the same way as before the save, so for inserts this is
                            // the new key and for updates it equals the recorded one.
                            String key = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!key.IsNullOrEmpty())
                            {
                                // Example: an inserted entity recorded as "-1" and saved with id
                                // 1057 maps TempValue "-1" to RealValue "1057". An update maps the
                                // key to itself, and a delete gets RealValue null with TempValue
                                // holding its key.
                                this._keyMappings.Add(
                                    new DataKeyMapping
                                    {
                                        EntityTypeName = currentType.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : key,
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert
                                                  ? registerTemporaryKey[entry.Entity].ToString() : key
                                    });
                            }
                        }
                    }
                    #endregion

                    #region Executando procedimento ao completar a transação

                    // Processa algo ao completar a transação, caso ela esteja ativa.
                    this.OnTransactedChanges(changeSet);

                    #endregion

                    #region Completando a transacao com sucesso
                    // Completing only when there are no errors means a change set with errors is
                    // rolled back when the scope is disposed below; with SQLite there is no scope
                    // to complete.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                    #endregion
                }

                #endregion
            }
            catch (Exception ex)
            {
                // The new exception receives ex.Message and ex.InnerException, so a
                // DomainException raised inside the try keeps its message while gaining a new
                // stack.
                throw new DomainException(ex.Message, ex.InnerException);
            }
			finally
			{
				// Always disposing and resetting the scope keeps a later Submit on this instance
				// from reusing a completed or failed scope.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
			// Runs even when the change set has errors, because it sits after the if block and
			// outside the try.
			this.OnSavedChanges(changeSet);
			this.SaveMedia(changeSet);

			return result;
		  }

		/// <summary>
		/// Called by base.Submit after the write methods have applied their changes to the context.
		/// It opens a Required scope at ReadCommitted, which joins any ambient transaction, and
		/// writes the context's changes.
		/// </summary>
		protected override bool PersistChangeSet()
		{
            // Prepara uma "nova" transação para gravar os dados no banco de dados (se for possível)
			this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(
                                               TransactionScopeOption.Required,
                                               new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

            // Processa as informações que serão gravadas antes das alterações serem escritas na base de dados
			this.OnTransactingChanges((ChangeSet)this.ChangeSet);
			// Save failures surface as DomainException from InvokeSaveChanges; the scope stays
			// open until Submit's finally disposes it.
			bool result = this.InvokeSaveChanges();
			return result;
		}

        /// <summary>
        /// All three filter arguments are empty, so no expressions are added and the query selects
        /// every CTB_CENTRO_RESULTADO row.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpCtbCentroResultado> GetAllLookUpCtbCentroResultado()
        {
            return this.GetLookUpCtbCentroResultado(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Uses the serialized search as the filter; passing propertyName without a value adds no
        /// extra condition.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpCtbCentroResultado> GetLookUpCtbCentroResultadoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpCtbCentroResultado(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds a dynamic where clause from an optional serialized EntitySearch plus an optional
        /// property/value pair and projects the rows into LookUpCtbCentroResultado. The result is a
        /// deferred IQueryable, so the database runs it only when the caller enumerates it.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpCtbCentroResultado> GetLookUpCtbCentroResultado(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a fresh one aimed at CTB_CENTRO_RESULTADO is used; the
            // entity name is overwritten either way so field names resolve against the lookup
            // type.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "CTB_CENTRO_RESULTADO" };
            entitySearch.EntityName = "LookUpCtbCentroResultado";

            // The value is deserialized only when both the property name and the serialized value
            // are present.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // An "&&" condition is inserted only when the search already holds expressions, so
                // a lone filter does not start with a connector.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string holding % gets Like, anything else gets ==. For example "10%" on
                // CodCentroResultado yields Field CodCentroResultado, Operator Like, Value "10%".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            String whereCondition = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> whereParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            #region Criando expressão lambda para a clausula where

            if (entitySearch.Expressions.Count > 0)
            {
            	List<EntitySearch> entitySearchList = new List<EntitySearch>();
            	entitySearchList.Add(entitySearch);
				// Field names are remapped against the lookup type before GetEntityQueryExpression
				// writes the where text and its parameters through the ref and list arguments.
				List<EntitySearch> filteredEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpCtbCentroResultado), true);
                DbContextExtensions.GetEntityQueryExpression(filteredEntitySearchList, ref whereCondition, whereParameters);
            }

            // Dynamic LINQ accepts "true" as a predicate, so an empty search still produces a
            // valid query over all rows.
            if (whereCondition.IsNullOrEmpty()) whereCondition = "true"; // no condition, get all records

            #endregion


            var result = this.DbContext.CTB_CENTRO_RESULTADO.Where(whereCondition, whereParameters.ToArray()).Select(entity => new LookUpCtbCentroResultado()
            {
                CodCentroResultado = entity.COD_CENTRO_RESULTADO,
                DescCentroResultado = entity.DESC_CENTRO_RESULTADO,
                IdCentroResultado = entity.ID_CENTRO_RESULTADO,
                Inativo = entity.INATIVO,
            });
            
            return result;
        }

        /// <summary>
        /// Unfiltered FIN_CONTA lookup built on GetLookUpFinConta.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpFinConta> GetAllLookUpFinConta()
        {
            return this.GetLookUpFinConta(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpFinConta> GetLookUpFinContaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpFinConta(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same filtering steps as GetLookUpCtbCentroResultado, applied to FIN_CONTA and projected
        /// into LookUpFinConta. LxContaTipo comes from the FIN_CONTA_TIPO navigation.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpFinConta> GetLookUpFinConta(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "FIN_CONTA" };
            entitySearch.EntityName = "LookUpFinConta";

            // Deserialized only when both the property name and the serialized value are given;
            // otherwise no condition is appended.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The Like/== choice depends only on whether a string value contains %.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            String whereCondition = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> whereParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            #region Criando expressão lambda para a clausula where

            if (entitySearch.Expressions.Count > 0)
            {
            	List<EntitySearch> entitySearchList = new List<EntitySearch>();
            	entitySearchList.Add(entitySearch);
				// Remapping against LookUpFinConta lets client field names be translated to the
				// table's columns.
				List<EntitySearch> filteredEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpFinConta), true);
                DbContextExtensions.GetEntityQueryExpression(filteredEntitySearchList, ref whereCondition, whereParameters);
            }

            if (whereCondition.IsNullOrEmpty()) whereCondition = "true"; // no condition, get all records

            #endregion


            // The projection stays a query until it is enumerated, so the optional Distinct below
            // is also translated into the same SQL.
            var result = this.DbContext.FIN_CONTA.Where(whereCondition, whereParameters.ToArray()).Select(entity => new LookUpFinConta()
            {
                ContaFinanceira = entity.CONTA_FINANCEIRA,
                DescContaFinanceira = entity.DESC_CONTA_FINANCEIRA,
                IdContaFinanceira = entity.ID_CONTA_FINANCEIRA,
				LxContaTipo = entity.FIN_CONTA_TIPO.LX_CONTA_TIPO,
                Inativo = entity.INATIVO,
            });
			// When the lookup is driven by LxContaTipo, every other field is blanked and Distinct
			// keeps one row per type value. For example 50 accounts spread over 3 types come back
			// as 3 rows.
			if (new List<string>(new []
				{ 
					"LxContaTipo"
				})
				.Contains(propertyName))
			{
				result = result.Select(r => new LookUpFinConta()
				{
					ContaFinanceira = "",
					DescContaFinanceira = "",
					IdContaFinanceira = 0,
					LxContaTipo = r.LxContaTipo,
					Inativo = false,
				}).Distinct();
			}
            
            return result;
        }

        /// <summary>
        /// Unfiltered TBC_FILIAL lookup built on GetLookUpTbcFilial.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same filtering steps as the other lookups, applied to TBC_FILIAL and projected into
        /// LookUpTbcFilial together with the MATRIZ_CONTABIL filial id.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "TBC_FILIAL" };
            entitySearch.EntityName = "LookUpTbcFilial";

            // Without both a property name and a serialized value no extra condition is appended.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Strings containing % get Like; other values, numbers included, get ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            String whereCondition = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> whereParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            #region Criando expressão lambda para a clausula where

            if (entitySearch.Expressions.Count > 0)
            {
            	List<EntitySearch> entitySearchList = new List<EntitySearch>();
            	entitySearchList.Add(entitySearch);
				// Remapping against LookUpTbcFilial lets the generated condition name the table's
				// columns.
				List<EntitySearch> filteredEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcFilial), true);
                DbContextExtensions.GetEntityQueryExpression(filteredEntitySearchList, ref whereCondition, whereParameters);
            }

            if (whereCondition.IsNullOrEmpty()) whereCondition = "true"; // no condition, get all records

            #endregion


            // The anonymous step carries the MATRIZ_CONTABIL navigation next to the row. The int?
            // cast lets a filial without one yield null instead of forcing a non-nullable value.
            var result = this.DbContext.TBC_FILIAL.Where(whereCondition, whereParameters.ToArray()).Select(entity => new 
            {
                entity,
                entityAl1 = entity.MATRIZ_CONTABIL,
            }).Select(entity2 => new LookUpTbcFilial()
            {
                CodigoFilial = entity2.entity.CODIGO_FILIAL,
                IdFilialPfj = entity2.entity.ID_FILIAL_PFJ,
                IdMatrizContabil = (int?)entity2.entityAl1.ID_FILIAL_PFJ,
                NomeFilial = entity2.entity.NOME_FILIAL,
            });
			// Filtering by IdMatrizContabil returns each distinct matrix id once, with the other
			// fields blanked.
			if (new List<string>(new []
				{ 
					"IdMatrizContabil"
				})
				.Contains(propertyName))
			{
				result = result.Select(r => new LookUpTbcFilial()
				{
					CodigoFilial = "",
					IdFilialPfj = 0,
					IdMatrizContabil = r.IdMatrizContabil,
					NomeFilial = "",
				}).Distinct();
			}
            
            return result;
        }

        /// <summary>
        /// Unfiltered lookup over LNF_NOTA_FISCAL_ITEM_RATEIO built on
        /// GetLookUpLnfNotaFiscalItemRateio.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalItemRateio> GetAllLookUpLnfNotaFiscalItemRateio()
        {
            return this.GetLookUpLnfNotaFiscalItemRateio(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalItemRateio> GetLookUpLnfNotaFiscalItemRateioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLnfNotaFiscalItemRateio(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same filtering steps as the other lookups, over LNF_NOTA_FISCAL_ITEM_RATEIO. Each row is
        /// flattened with fields read through its TBC_FILIAL, FIN_CONTA and CTB_CENTRO_RESULTADO
        /// navigations.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalItemRateio> GetLookUpLnfNotaFiscalItemRateio(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LNF_NOTA_FISCAL_ITEM_RATEIO" };
            entitySearch.EntityName = "LookUpLnfNotaFiscalItemRateio";

            // Without both a property name and a serialized value no extra condition is appended.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Values containing % are matched with Like, others with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            String whereCondition = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> whereParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            #region Criando expressão lambda para a clausula where

            if (entitySearch.Expressions.Count > 0)
            {
            	List<EntitySearch> entitySearchList = new List<EntitySearch>();
            	entitySearchList.Add(entitySearch);
				// Remapping against LookUpLnfNotaFiscalItemRateio lets client field names address
				// the table's columns.
				List<EntitySearch> filteredEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLnfNotaFiscalItemRateio), true);
                DbContextExtensions.GetEntityQueryExpression(filteredEntitySearchList, ref whereCondition, whereParameters);
            }

            if (whereCondition.IsNullOrEmpty()) whereCondition = "true"; // no condition, get all records

            #endregion


            // The flattened projection lets one lookup row show branch, account and result-center
            // data without further queries.
            var result = this.DbContext.LNF_NOTA_FISCAL_ITEM_RATEIO.Where(whereCondition, whereParameters.ToArray()).Select(entity => new LookUpLnfNotaFiscalItemRateio()
            {
                CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ,
                NomeFilial = entity.TBC_FILIAL.NOME_FILIAL,
                ContaFinanceira = entity.FIN_CONTA.CONTA_FINANCEIRA,
                DescContaFinanceira = entity.FIN_CONTA.DESC_CONTA_FINANCEIRA,
                IdContaFinanceira = entity.FIN_CONTA.ID_CONTA_FINANCEIRA,
                CodCentroResultado = entity.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO,
                DescCentroResultado = entity.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO,
                IdCentroResultado = entity.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO,
                DataCompetencia = entity.DATA_COMPETENCIA,
                IdNotaFiscalItemRateio = entity.ID_NOTA_FISCAL_ITEM_RATEIO,
                PercRateio = entity.PERCENTUAL_RATEIO_ITEM,
                ValorRateio = entity.VALOR_RATEIO_ITEM,
            });
			// When the lookup is driven by any of the three filial fields, the other fields get
			// fixed blanks (DateTime.MinValue for the date, zeros for numbers) so Distinct
			// collapses rows to one per filial.
			if (new List<string>(new []
				{ 
					"CodigoFilial", "IdFilialPfj", "NomeFilial"
				})
				.Contains(propertyName))
			{
				result = result.Select(r => new LookUpLnfNotaFiscalItemRateio()
				{
					CodigoFilial = r.CodigoFilial,
					IdFilialPfj = r.IdFilialPfj,
					NomeFilial = r.NomeFilial,
					ContaFinanceira = "",
					DescContaFinanceira = "",
					IdContaFinanceira = 0,
					CodCentroResultado = "",
					DescCentroResultado = "",
					IdCentroResultado = 0,
					DataCompetencia = DateTime.MinValue,
					IdNotaFiscalItemRateio = 0L,
					PercRateio = 0M,
					ValorRateio = 0M,
				}).Distinct();
			}
            
            return result;
        }

		/// <summary>
		/// Delegates to EntityFilterHelper with this service's context.
		/// </summary>
		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return EntityFilterHelper.GetBmEntityProperties((DbContext)this.GetEDM(), entityName, parentDataPath);
		}

		/// <summary>
		/// Serializes the list from GetMetaDataObject into a string; the ParentComposition form of
		/// the child names is always used here, since removeParentComposition keeps its false
		/// default.
		/// </summary>
		[Ignore]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			string entityMetaData = SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
			return entityMetaData;
		}

		/// <summary>
		/// Método utilizado na busca de metadados de entidades disponíves no serviço
		/// sem que seja necessária a conversão para mensagem database.
		/// </summary>
		/// <param name="entityName">Nome da entidade a ser avaliada.</param>
		/// <param name="forceAll">Indica se o metadado será retornado de forma completa ou calcula propriedades base.</param>
		/// <param name="removeParentComposition">Fase tecnica.</param>
		/// <returns>Informações extamente como retonaria com a chamada do método original.</returns>
		[Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			// Requesting the root type returns four entries (the root and its three children).
			// Requesting a child's full name returns only that child's entry, and any other name
			// returns an empty list. Names must match the full type name exactly. With
			// removeParentComposition false, child class and method names get the
			// ParentComposition suffix, so LnfNotaFiscalItemRateio reports CountingMethodName
			// GetLnfNotaFiscalItemRateioParentCompositionCounting and reads its properties from
			// the suffixed type via Type.GetType.
			List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            
            // 1. Se o nome da entidade que o meta foi requerido estiver na lista advinda da entidade principal do metadata-
            // o seu metadata entrará na resposta
			if (entityName.InList(new string[] {
				"Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada",
			}))
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LnfNotaFiscalEntrada",
                    NameSpace = "Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LnfNotaFiscalEntrada",
                    ClearMethodName  = "ClearLnfNotaFiscalEntrada",
                    QueryMethodName  = "GetPagedLnfNotaFiscalEntrada",
                    CountingMethodName  = "GetLnfNotaFiscalEntradaCounting",
                    EdmEntityName = typeof(LnfNotaFiscalEntrada).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LnfNotaFiscalEntrada).GetFunctionalPoints(false, forceAll)
                    });
            // 2. Se o nome da entidade que o meta foi requerido estiver na lista advinda da entidade principal do metadata-
            // ou na lista de filhos da entidade principal ou de um componente detalhe da entidade principal
            // o seu metadata entrará na resposta
			if (entityName.InList(new string[] {
				"Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada",
				"Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalItemEntrada",
			}))
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LnfNotaFiscalItemEntrada" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "Item",
                    ClearMethodName  = "ClearLnfNotaFiscalItemEntrada" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName  = "GetPagedLnfNotaFiscalItemEntrada" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName  = "GetLnfNotaFiscalItemEntrada" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = typeof(LnfNotaFiscalItemEntrada).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalItemEntrada" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                    });
            // 3. Se o nome da entidade que o meta foi requerido estiver na lista advinda da entidade principal do metadata-
            // ou na lista de filhos da entidade principal ou de um componente detalhe da entidade principal
            // o seu metadata entrará na resposta
			if (entityName.InList(new string[] {
				"Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada",
				"Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalItemRateio",
			}))
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalItemEntrada",
                    DisplayName = "LnfNotaFiscalItemRateio",
                    ClearMethodName  = "ClearLnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName  = "GetPagedLnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName  = "GetLnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = typeof(LnfNotaFiscalItemRateio).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                    });
            // 4. Se o nome da entidade que o meta foi requerido estiver na lista advinda da entidade principal do metadata-
            // ou na lista de filhos da entidade principal ou de um componente detalhe da entidade principal
            // o seu metadata entrará na resposta
			if (entityName.InList(new string[] {
				"Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalEntrada",
				"Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalRateio",
			}))
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEntrada",
                    DisplayName = "Rateio",
                    ClearMethodName  = "ClearLnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName  = "GetPagedLnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName  = "GetLnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = typeof(LnfNotaFiscalRateio).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                    });
            // Entries appear in a fixed order: root, item, item-rateio, rateio; the item-rateio
            // entry names LnfNotaFiscalItemEntrada as its parent, the others name
            // LnfNotaFiscalEntrada.
            return result;
		}

		/// <summary>
		/// Returns a two-element array: a domain name and the text of the matching embedded
		/// resource read from this assembly. The erp flag picks which pair.
		/// </summary>
		[Ignore]
		public string[] GetClientDomains(bool erp)
		{
			if (erp)
			{
				return new string[]{"AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
			}
			else
			{
				return new string[]{"AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
			}
		}

		/// <summary>
		/// Same two-element shape as GetClientDomains, with the service name first and the resource
		/// text second.
		/// </summary>
		[Ignore]
		public string[] GetClientService(bool erp)
		{
			if (erp)
			{
				return new string[]{"AdmNF_RateioNotaFiscalEntradaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.RateioNotaFiscalEntradaClientErpService.res", Assembly.GetExecutingAssembly())};
			}
			else
			{
				return new string[]{"AdmNF_rateioNotaFiscalEntradaService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.rateioNotaFiscalEntradaService.res", Assembly.GetExecutingAssembly())};
			}
		}

		/// <summary>
		/// Método utilizado para recuperar o conteúdo dos arquivos de factories do cliente.
		/// </summary>
		/// <param name="entityName">string Nome da entidade que será analisada para inclusão no retorno.</param>
		/// <param name="erp">bool Indica se o resultado será direcionado as factories do erp.</param>
		/// <returns>Conteúdos ordenados de domínios a serem adicionados no cliente.</returns>
		[Ignore]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			if (erp)
			{
				return new string[]{};
			}
			else
			{
				return new string[]{};
			}
		}

		/// <summary>
		/// Método utilizado para recuperar o conteúdo dos arquivos de factories do cliente.
		/// </summary>
		/// <param name="entityName">string Nome da entidade que será analisada para inclusão no retorno.</param>
		/// <param name="erp">bool Indica se o resultado será direcionado as factories do erp.</param>
		/// <returns>Conteúdos ordenados de domínios a serem adicionados no cliente.</returns>
		[Ignore]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			if (erp)
			{
				return new string[]{};
			}
			else
			{
				return new string[]{};
			}
		}

		/// <summary>
		/// Returns one empty root as a template, holding one item that itself holds one
		/// item-rateio, and one rateio, so a client starts with every level of the hierarchy
		/// present.
		/// </summary>
		[Ignore]
		public IEnumerable<LnfNotaFiscalEntrada> ClearLnfNotaFiscalEntrada()
		{
            var newIQE = new List<LnfNotaFiscalEntrada>();
            newIQE.Add(new LnfNotaFiscalEntrada { LnfNotaFiscalItemEntradaList = new List<LnfNotaFiscalItemEntrada>() { new LnfNotaFiscalItemEntrada(false) { LnfNotaFiscalItemRateioList = new List<LnfNotaFiscalItemRateio>() { new LnfNotaFiscalItemRateio() } } }, LnfNotaFiscalRateioList = new List<LnfNotaFiscalRateio>() { new LnfNotaFiscalRateio() } });
            return newIQE;
		}

		/// <summary>
		/// Template for a single item with one empty item-rateio under it, built with the same
		/// constructor argument as in the root template.
		/// </summary>
		[Ignore]
		public IEnumerable<LnfNotaFiscalItemEntrada> ClearLnfNotaFiscalItemEntrada()
		{
            var newIQE = new List<LnfNotaFiscalItemEntrada>();
            newIQE.Add(new LnfNotaFiscalItemEntrada(false) { LnfNotaFiscalItemRateioList = new List<LnfNotaFiscalItemRateio>() { new LnfNotaFiscalItemRateio() } });
            return newIQE;
		}

		/// <summary>
		/// Template holding a single new LnfNotaFiscalItemRateio with no children.
		/// </summary>
		[Ignore]
		public IEnumerable<LnfNotaFiscalItemRateio> ClearLnfNotaFiscalItemRateio()
		{
            var newIQE = new List<LnfNotaFiscalItemRateio>();
            newIQE.Add(new LnfNotaFiscalItemRateio());
            return newIQE;
		}

		/// <summary>
		/// Template holding a single new LnfNotaFiscalRateio with no children.
		/// </summary>
		[Ignore]
		public IEnumerable<LnfNotaFiscalRateio> ClearLnfNotaFiscalRateio()
		{
            var newIQE = new List<LnfNotaFiscalRateio>();
            newIQE.Add(new LnfNotaFiscalRateio());
            return newIQE;
		}

		/// <summary>
		/// Builds "Entity|Name" strings for every column the context lists as filter-disabled for
		/// the four tables, each column contributing both the property name and the TABLE.COLUMN
		/// name. For example, if LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO is disabled,
		/// "LnfNotaFiscalRateio|ValorRateio" and
		/// "LnfNotaFiscalRateio|LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO" are added. An empty disabled
		/// list for a table adds nothing for that table.
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			List<string> tmpResult = new List<string>();
			string[] entityDisableList = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ENTRADA");
			if (entityDisableList.Length > 0)
			{
				if (entityDisableList.Contains("LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO"))
				{
					tmpResult.Add("LnfNotaFiscalEntrada|DataEmissao");
					tmpResult.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO");
				}
				if (entityDisableList.Contains("LNF_NOTA_FISCAL_ENTRADA.DATA_ENTRADA_SAIDA"))
				{
					tmpResult.Add("LnfNotaFiscalEntrada|DataEntradaSaida");
					tmpResult.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.DATA_ENTRADA_SAIDA");
				}
				if (entityDisableList.Contains("LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA"))
				{
					tmpResult.Add("LnfNotaFiscalEntrada|IdNotaFiscalEntrada");
					tmpResult.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA");
				}
				if (entityDisableList.Contains("LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE"))
				{
					tmpResult.Add("LnfNotaFiscalEntrada|NfDanfeChave");
					tmpResult.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE");
				}
				if (entityDisableList.Contains("LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO"))
				{
					tmpResult.Add("LnfNotaFiscalEntrada|NfNumero");
					tmpResult.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO");
				}
				if (entityDisableList.Contains("LNF_NOTA_FISCAL_ENTRADA.NF_SERIE"))
				{
					tmpResult.Add("LnfNotaFiscalEntrada|NfSerie");
					tmpResult.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.NF_SERIE");
				}
				if (entityDisableList.Contains("LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF"))
				{
					tmpResult.Add("LnfNotaFiscalEntrada|ValorTotalNf");
					tmpResult.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF");
				}
			}
			// These two entries are added unconditionally; they match the field names that
			// SetLnfNotaFiscalItemEntradaBusinessFilter handles itself.
			tmpResult.Add("LnfNotaFiscalItemEntrada|ValorTotal");
			tmpResult.Add("LnfNotaFiscalItemEntrada|0");
			string[] tmplnfNotaFiscalItemEntradaDisableList = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_ENTRADA");
			if (tmplnfNotaFiscalItemEntradaDisableList.Length > 0)
			{
				if (tmplnfNotaFiscalItemEntradaDisableList.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL"))
				{
					tmpResult.Add("LnfNotaFiscalItemEntrada|CodItemFiscal");
					tmpResult.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL");
				}
				if (tmplnfNotaFiscalItemEntradaDisableList.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL"))
				{
					tmpResult.Add("LnfNotaFiscalItemEntrada|DescItemFiscal");
					tmpResult.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL");
				}
				if (tmplnfNotaFiscalItemEntradaDisableList.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL"))
				{
					tmpResult.Add("LnfNotaFiscalItemEntrada|ExIdItemFiscal");
					tmpResult.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL");
				}
				if (tmplnfNotaFiscalItemEntradaDisableList.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA"))
				{
					tmpResult.Add("LnfNotaFiscalItemEntrada|IdNotaFiscalItemEntrada");
					tmpResult.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA");
				}
				if (tmplnfNotaFiscalItemEntradaDisableList.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF"))
				{
					tmpResult.Add("LnfNotaFiscalItemEntrada|IndicaTotalNf");
					tmpResult.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF");
				}
				if (tmplnfNotaFiscalItemEntradaDisableList.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM"))
				{
					tmpResult.Add("LnfNotaFiscalItemEntrada|ValorAcrescimoItem");
					tmpResult.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM");
				}
				if (tmplnfNotaFiscalItemEntradaDisableList.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_NF"))
				{
					tmpResult.Add("LnfNotaFiscalItemEntrada|ValorAcrescimoNf");
					tmpResult.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_NF");
				}
				if (tmplnfNotaFiscalItemEntradaDisableList.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM"))
				{
					tmpResult.Add("LnfNotaFiscalItemEntrada|ValorDescontoItem");
					tmpResult.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM");
				}
				if (tmplnfNotaFiscalItemEntradaDisableList.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_NF"))
				{
					tmpResult.Add("LnfNotaFiscalItemEntrada|ValorDescontoNf");
					tmpResult.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_NF");
				}
				if (tmplnfNotaFiscalItemEntradaDisableList.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA"))
				{
					tmpResult.Add("LnfNotaFiscalItemEntrada|ValorDespesa");
					tmpResult.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA");
				}
				if (tmplnfNotaFiscalItemEntradaDisableList.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE"))
				{
					tmpResult.Add("LnfNotaFiscalItemEntrada|ValorFrete");
					tmpResult.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE");
				}
				if (tmplnfNotaFiscalItemEntradaDisableList.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO"))
				{
					tmpResult.Add("LnfNotaFiscalItemEntrada|ValorImpostoAgregado");
					tmpResult.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO");
				}
				if (tmplnfNotaFiscalItemEntradaDisableList.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM"))
				{
					tmpResult.Add("LnfNotaFiscalItemEntrada|ValorItem");
					tmpResult.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM");
				}
				if (tmplnfNotaFiscalItemEntradaDisableList.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO"))
				{
					tmpResult.Add("LnfNotaFiscalItemEntrada|ValorSeguro");
					tmpResult.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO");
				}
			}
			string[] tmplnfNotaFiscalRateioDisableList = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_RATEIO");
			if (tmplnfNotaFiscalRateioDisableList.Length > 0)
			{
				if (tmplnfNotaFiscalRateioDisableList.Contains("LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA"))
				{
					tmpResult.Add("LnfNotaFiscalRateio|DataCompetencia");
					tmpResult.Add("LnfNotaFiscalRateio|LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA");
				}
				if (tmplnfNotaFiscalRateioDisableList.Contains("LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO"))
				{
					tmpResult.Add("LnfNotaFiscalRateio|IdNotaFiscalRateio");
					tmpResult.Add("LnfNotaFiscalRateio|LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO");
				}
				if (tmplnfNotaFiscalRateioDisableList.Contains("LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO"))
				{
					tmpResult.Add("LnfNotaFiscalRateio|PercentualRateio");
					tmpResult.Add("LnfNotaFiscalRateio|LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO");
				}
				if (tmplnfNotaFiscalRateioDisableList.Contains("LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO"))
				{
					tmpResult.Add("LnfNotaFiscalRateio|ValorRateio");
					tmpResult.Add("LnfNotaFiscalRateio|LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO");
				}
			}
			string[] tmplnfNotaFiscalItemRateioDisableList = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_RATEIO");
			if (tmplnfNotaFiscalItemRateioDisableList.Length > 0)
			{
				if (tmplnfNotaFiscalItemRateioDisableList.Contains("LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA"))
				{
					tmpResult.Add("LnfNotaFiscalItemRateio|DataCompetencia");
					tmpResult.Add("LnfNotaFiscalItemRateio|LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA");
				}
				if (tmplnfNotaFiscalItemRateioDisableList.Contains("LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO"))
				{
					tmpResult.Add("LnfNotaFiscalItemRateio|IdNotaFiscalItemRateio");
					tmpResult.Add("LnfNotaFiscalItemRateio|LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO");
				}
				if (tmplnfNotaFiscalItemRateioDisableList.Contains("LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM"))
				{
					tmpResult.Add("LnfNotaFiscalItemRateio|PercentualRateioItem");
					tmpResult.Add("LnfNotaFiscalItemRateio|LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM");
				}
				if (tmplnfNotaFiscalItemRateioDisableList.Contains("LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM"))
				{
					tmpResult.Add("LnfNotaFiscalItemRateio|ValorRateioItem");
					tmpResult.Add("LnfNotaFiscalItemRateio|LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM");
				}
			}
			return tmpResult;
		}

        #region Integração a GP-Econ sem autenticação

        /// <summary>
        /// Stores the search definition in the web cache under the GUID's string form, so the
        /// ...ByEntitySearchId methods can later retrieve it without the client resending it.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        /// <summary>
        /// Removes the cached search definition under the GUID's string form.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        /// <summary>
        /// Reads the cached search by GUID; the as cast yields null when the entry is missing or
        /// not a string, and that null is passed on as the search.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearchId(System.Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetLnfNotaFiscalEntradaByEntitySearch(serializedEntitySearch, string.Empty);
        }

        /// <summary>
        /// Same cache lookup as the root variant, forwarded to the item query.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearchId(System.Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetLnfNotaFiscalItemEntradaByEntitySearch(serializedEntitySearch, string.Empty);
        }

        /// <summary>
        /// Same cache lookup, forwarded to the item-rateio query.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearchId(System.Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetLnfNotaFiscalItemRateioByEntitySearch(serializedEntitySearch, string.Empty);
        }

        /// <summary>
        /// Same cache lookup, forwarded to the rateio query.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearchId(System.Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetLnfNotaFiscalRateioByEntitySearch(serializedEntitySearch, string.Empty);
        }


        /// <summary>
        /// Same cache lookup as GetLnfNotaFiscalEntradaByEntitySearchId, but forwarded to the
        /// NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(serializedEntitySearch, string.Empty);
        }

        /// <summary>
        /// Cached search forwarded to the item NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(serializedEntitySearch, string.Empty);
        }

        /// <summary>
        /// Cached search forwarded to the item-rateio NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(serializedEntitySearch, string.Empty);
        }

        /// <summary>
        /// Cached search forwarded to the rateio NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(serializedEntitySearch, string.Empty);
        }


        /// <summary>
        /// Turns the example object into search expressions with ReadQueryFromEntityObject and
        /// serializes them, so query-by-example reuses the same path as a client-sent serialized
        /// search.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByExample(LnfNotaFiscalEntrada entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject((Object)entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalEntradaByEntitySearch(serializedEntitySearch, string.Empty);
        }

        /// <summary>
        /// Query-by-example for items, using the same serialize-then-query path.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByExample(LnfNotaFiscalItemEntrada entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject((Object)entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemEntradaByEntitySearch(serializedEntitySearch, string.Empty);
        }

        /// <summary>
        /// Query-by-example for item-rateio records through the serialized search path.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByExample(LnfNotaFiscalItemRateio entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject((Object)entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemRateioByEntitySearch(serializedEntitySearch, string.Empty);
        }

        /// <summary>
        /// Query-by-example for rateio records through the serialized search path.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByExample(LnfNotaFiscalRateio entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject((Object)entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalRateioByEntitySearch(serializedEntitySearch, string.Empty);
        }


        /// <summary>
        /// Query-by-example whose result goes through the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByExampleNoAssociations(LnfNotaFiscalEntrada entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject((Object)entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(serializedEntitySearch, string.Empty);
        }

        /// <summary>
        /// Item query-by-example through the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByExampleNoAssociations(LnfNotaFiscalItemEntrada entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject((Object)entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(serializedEntitySearch, string.Empty);
        }

        /// <summary>
        /// Item-rateio query-by-example through the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByExampleNoAssociations(LnfNotaFiscalItemRateio entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject((Object)entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(serializedEntitySearch, string.Empty);
        }

        /// <summary>
        /// Rateio query-by-example through the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByExampleNoAssociations(LnfNotaFiscalRateio entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject((Object)entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(serializedEntitySearch, string.Empty);
        }


        /// <summary>
        /// Builds a single Field/Operator/Value search on IdNotaFiscalEntrada and runs it through
        /// the NoAssociations query. FirstOrDefault returns null when no row has that id.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalEntrada GetLnfNotaFiscalEntradaByKey(long idNotaFiscalEntrada)
        {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LnfNotaFiscalEntrada");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalEntrada"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalEntrada));
            entitySearchList.Add(entitySearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            var result = this.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(serializedEntitySearch, string.Empty);
            return result.Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Key lookup on IdNotaFiscalItemEntrada using the same single-expression search; returns
        /// null when nothing matches.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalItemEntrada GetLnfNotaFiscalItemEntradaByKey(long idNotaFiscalItemEntrada)
        {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LnfNotaFiscalItemEntrada");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalItemEntrada"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalItemEntrada));
            entitySearchList.Add(entitySearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            var result = this.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(serializedEntitySearch, string.Empty);
            return result.Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Key lookup on IdNotaFiscalRateio; returns null when nothing matches.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalRateio GetLnfNotaFiscalRateioByKey(long idNotaFiscalRateio)
        {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LnfNotaFiscalRateio");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalRateio"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalRateio));
            entitySearchList.Add(entitySearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            var result = this.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(serializedEntitySearch, string.Empty);
            return result.Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Key lookup on IdNotaFiscalItemRateio; returns null when nothing matches.
        /// </summary>
        [Ignore]
        public LnfNotaFiscalItemRateio GetLnfNotaFiscalItemRateioByKey(long idNotaFiscalItemRateio)
        {
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LnfNotaFiscalItemRateio");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalItemRateio"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalItemRateio));
            entitySearchList.Add(entitySearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            var result = this.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(serializedEntitySearch, string.Empty);
            return result.Select(r => r).FirstOrDefault();
        }
		/// <summary>
		/// Applies ValorTotal conditions (the field may also arrive named "0") straight onto the
		/// query with typed Where calls. The search must hold a Field followed directly by its
		/// Operator and Value. Example: [Field ValorTotal, Operator &gt;=, Value 100m] adds
		/// Where(ValorTotal &gt;= 100). Each condition found is chained with Where, so several
		/// combine as AND.
		/// </summary>
		[Ignore]
		private void SetLnfNotaFiscalItemEntradaBusinessFilter(ref IQueryable<LnfNotaFiscalItemEntrada> query, List<EntitySearch> entitySearchList)
		{
		    // 1. Filtro para ValorTotal em Numeric
            if (entitySearchList.Count > 0)
            {
                int i;
                // Only searches whose EntityName is LnfNotaFiscalItemEntrada are examined; other
                // entities' expressions are left alone.
                foreach (var entry in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemEntrada"))
                {
                    foreach (var campo in entry.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotal" || e.Value.ToString() == "0")))
                    {
                        // IndexOf finds the Field entry's position, so the Operator and Value are
                        // expected at the next two positions.
                        i = entry.Expressions.IndexOf(campo);
                        // A Field entry too close to the end to have both Operator and Value after
                        // it is skipped.
                        if (i + 2 < entry.Expressions.Count)
                        {
                            if (entry.Expressions[i + 1].Name == "Operator" && entry.Expressions[i + 2].Name == "Value")
                            {
                                var op = entry.Expressions[i + 1].Value.ToString();
                                var value = entry.Expressions[i + 2].Value;

                                // A null or empty value adds no condition for that field.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Each operator has its own variable so every lambda captures the
                                // value meant for its own comparison.
                                Nullable<decimal> tmpValorTotal1;
                                Nullable<decimal> tmpValorTotal2;
                                Nullable<decimal> tmpValorTotal3;
                                Nullable<decimal> tmpValorTotal4;
                                Nullable<decimal> tmpValorTotal5;
                                Nullable<decimal> tmpValorTotal6;
                                // Only ==, !=, <, <=, > and >= are handled; any other operator,
                                // such as Like, adds no condition.
                                switch (op)
                                {
                                    case "==":
                                    {
                                        // The cast unboxes, so Value must hold a decimal or null;
                                        // a boxed int or double here throws InvalidCastException.
                                        tmpValorTotal1 = (Nullable<decimal>)value;
                                        query = query.Where(r => ((Nullable<decimal>)r.ValorTotal) == tmpValorTotal1);
                                    }
                                        break;
                                    case "!=":
                                    {
                                        tmpValorTotal2 = (Nullable<decimal>)value;
                                        query = query.Where(r => ((Nullable<decimal>)r.ValorTotal) != tmpValorTotal2);
                                    }
                                        break;
                                    case "<":
                                    {
                                        tmpValorTotal3 = (Nullable<decimal>)value;
                                        query = query.Where(r => ((Nullable<decimal>)r.ValorTotal) < tmpValorTotal3);
                                    }
                                        break;
                                    case "<=":
                                    {
                                        tmpValorTotal4 = (Nullable<decimal>)value;
                                        query = query.Where(r => ((Nullable<decimal>)r.ValorTotal) <= tmpValorTotal4);
                                    }
                                        break;
                                    case ">":
                                    {
                                        tmpValorTotal5 = (Nullable<decimal>)value;
                                        query = query.Where(r => ((Nullable<decimal>)r.ValorTotal) > tmpValorTotal5);
                                    }
                                        break;
                                    case ">=":
                                    {
                                        tmpValorTotal6 = (Nullable<decimal>)value;
                                        query = query.Where(r => ((Nullable<decimal>)r.ValorTotal) >= tmpValorTotal6);
                                    }
                                        break;
                                }
                            }
                        }
                    }
                }
            }
		}
        #endregion

		#region Métodos Customizados Submit

		// -------------------------------------------------------------------------------
		[LnfNotaFiscalEntradaUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLnfNotaFiscalEntrada(LnfNotaFiscalEntrada entity)
		{
			// True when this instance has not yet passed a check and either there is no
			// authorization context, no current operation, or the current operation is not this
			// method. In those cases the framework's attribute-based authorization may not have
			// run for this call, so the attribute is invoked directly.
			bool canPerformAutomaticValidations =
			(!IsSecure
			&& (AuthorizationContext == null
			|| !(ServiceContext != null
				&& ServiceContext.Operation != null)
			|| ServiceContext.Operation.Name != "UpdateLnfNotaFiscalEntrada")
			);
			if (canPerformAutomaticValidations)
			{
				// A result other than Allowed stops the write with a DomainException carrying the
				// attribute's message; on success IsSecure stays true for the rest of this
				// instance.
				var validationResult = new LnfNotaFiscalEntradaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
				IsSecure = true;
			}
			// The original is passed as null, so ApplyChanges gets only the current state of the
			// entity.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
		}

		// -------------------------------------------------------------------------------
		[LnfNotaFiscalEntradaInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLnfNotaFiscalEntrada(LnfNotaFiscalEntrada entity)
		{
			// Same decision as in UpdateLnfNotaFiscalEntrada, compared against this method's name.
			bool canPerformAutomaticValidations =
			(!IsSecure
			&& (AuthorizationContext == null
			|| !(ServiceContext != null
				&& ServiceContext.Operation != null)
			|| ServiceContext.Operation.Name != "InsertLnfNotaFiscalEntrada")
			);
			if (canPerformAutomaticValidations)
			{
				// A denied insert throws before anything is applied to the context.
				var validationResult = new LnfNotaFiscalEntradaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
				IsSecure = true;
			}
			// Marks the root for insertion on the context; the database write happens later in
			// PersistChangeSet.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
		}

		// -------------------------------------------------------------------------------
		[LnfNotaFiscalEntradaDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLnfNotaFiscalEntrada(LnfNotaFiscalEntrada entity)
		{
			// Same authorization decision, compared against DeleteLnfNotaFiscalEntrada.
			bool canPerformAutomaticValidations =
			(!IsSecure
			&& (AuthorizationContext == null
			|| !(ServiceContext != null
				&& ServiceContext.Operation != null)
			|| ServiceContext.Operation.Name != "DeleteLnfNotaFiscalEntrada")
			);
			if (canPerformAutomaticValidations)
			{
				// A denied delete throws before anything is applied to the context.
				var validationResult = new LnfNotaFiscalEntradaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
				IsSecure = true;
			}
			// Marks the root for deletion on the context; the save happens in PersistChangeSet.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
		}



		// -------------------------------------------------------------------------------
		[LnfNotaFiscalItemEntradaUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLnfNotaFiscalItemEntrada(LnfNotaFiscalItemEntrada entity)
		{
			// Same authorization decision, compared against UpdateLnfNotaFiscalItemEntrada.
			bool canPerformAutomaticValidations =
			(!IsSecure
			&& (AuthorizationContext == null
			|| !(ServiceContext != null
				&& ServiceContext.Operation != null)
			|| ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemEntrada")
			);
			if (canPerformAutomaticValidations)
			{
				// A denied update throws a DomainException with the attribute's message.
				var validationResult = new LnfNotaFiscalItemEntradaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
				IsSecure = true;
			}
			// The item is applied unless its parent LnfNotaFiscalEntrada is being deleted in the
			// current change set. With no parent or no change set (for example outside a submit)
			// it is always applied.
			if ((ObjectExtension.IsNull(entity.LnfNotaFiscalEntrada) || ObjectExtension.IsNull(ChangeSet)) || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
			// The parent is passed so ApplyChanges can relate the item to its
			// LnfNotaFiscalEntrada.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalEntrada);
			}
		}

		// -------------------------------------------------------------------------------
		[LnfNotaFiscalItemEntradaInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLnfNotaFiscalItemEntrada(LnfNotaFiscalItemEntrada entity)
		{
			// Same authorization decision, compared against InsertLnfNotaFiscalItemEntrada.
			bool canPerformAutomaticValidations =
			(!IsSecure
			&& (AuthorizationContext == null
			|| !(ServiceContext != null
				&& ServiceContext.Operation != null)
			|| ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemEntrada")
			);
			if (canPerformAutomaticValidations)
			{
				// A denied insert throws a DomainException with the attribute's message.
				var validationResult = new LnfNotaFiscalItemEntradaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
				IsSecure = true;
			}
			// An item inserted under a parent that the same change set deletes is not applied.
			if ((ObjectExtension.IsNull(entity.LnfNotaFiscalEntrada) || ObjectExtension.IsNull(ChangeSet)) || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalEntrada);
			}
		}

		// -------------------------------------------------------------------------------
		[LnfNotaFiscalItemEntradaDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLnfNotaFiscalItemEntrada(LnfNotaFiscalItemEntrada entity)
		{
			// Same authorization decision, compared against DeleteLnfNotaFiscalItemEntrada.
			bool canPerformAutomaticValidations =
			(!IsSecure
			&& (AuthorizationContext == null
			|| !(ServiceContext != null
				&& ServiceContext.Operation != null)
			|| ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemEntrada")
			);
			if (canPerformAutomaticValidations)
			{
				// A denied delete throws a DomainException with the attribute's message.
				var validationResult = new LnfNotaFiscalItemEntradaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
				IsSecure = true;
			}
			// When the parent itself is being deleted in this change set, the item's own delete is
			// not applied.
			if ((ObjectExtension.IsNull(entity.LnfNotaFiscalEntrada) || ObjectExtension.IsNull(ChangeSet)) || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalEntrada);
			}
		}



		// -------------------------------------------------------------------------------
		[LnfNotaFiscalItemRateioUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLnfNotaFiscalItemRateio(LnfNotaFiscalItemRateio entity)
		{
			// Same authorization decision, compared against UpdateLnfNotaFiscalItemRateio.
			bool canPerformAutomaticValidations =
			(!IsSecure
			&& (AuthorizationContext == null
			|| !(ServiceContext != null
				&& ServiceContext.Operation != null)
			|| ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemRateio")
			);
			if (canPerformAutomaticValidations)
			{
				// A denied update throws a DomainException with the attribute's message.
				var validationResult = new LnfNotaFiscalItemRateioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
				IsSecure = true;
			}
			// For item-rateio records the parent checked is LnfNotaFiscalItemEntrada, not the
			// root, so the skip applies when the owning item is being deleted.
			if ((ObjectExtension.IsNull(entity.LnfNotaFiscalItemEntrada) || ObjectExtension.IsNull(ChangeSet)) || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalItemEntrada);
			}
		}

		// -------------------------------------------------------------------------------
		[LnfNotaFiscalItemRateioInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLnfNotaFiscalItemRateio(LnfNotaFiscalItemRateio entity)
		{
			// Same authorization decision, compared against InsertLnfNotaFiscalItemRateio.
			bool canPerformAutomaticValidations =
			(!IsSecure
			&& (AuthorizationContext == null
			|| !(ServiceContext != null
				&& ServiceContext.Operation != null)
			|| ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemRateio")
			);
			if (canPerformAutomaticValidations)
			{
				// A denied insert throws a DomainException with the attribute's message.
				var validationResult = new LnfNotaFiscalItemRateioInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
				IsSecure = true;
			}
			// The insert is skipped when the owning LnfNotaFiscalItemEntrada is being deleted in
			// the same change set.
			if ((ObjectExtension.IsNull(entity.LnfNotaFiscalItemEntrada) || ObjectExtension.IsNull(ChangeSet)) || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalItemEntrada);
			}
		}

		// -------------------------------------------------------------------------------
		[LnfNotaFiscalItemRateioDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLnfNotaFiscalItemRateio(LnfNotaFiscalItemRateio entity)
		{
			// Same authorization decision, compared against DeleteLnfNotaFiscalItemRateio.
			bool canPerformAutomaticValidations =
			(!IsSecure
			&& (AuthorizationContext == null
			|| !(ServiceContext != null
				&& ServiceContext.Operation != null)
			|| ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemRateio")
			);
			if (canPerformAutomaticValidations)
			{
				// A denied delete throws a DomainException with the attribute's message.
				var validationResult = new LnfNotaFiscalItemRateioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
				IsSecure = true;
			}
			// The delete is skipped when the owning item is itself being deleted in this change
			// set.
			if ((ObjectExtension.IsNull(entity.LnfNotaFiscalItemEntrada) || ObjectExtension.IsNull(ChangeSet)) || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemEntrada) != ChangeOperation.Delete)
			{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalItemEntrada);
			}
		}



		// -------------------------------------------------------------------------------
		[LnfNotaFiscalRateioUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLnfNotaFiscalRateio(LnfNotaFiscalRateio entity)
		{
			// Same authorization decision, compared against UpdateLnfNotaFiscalRateio.
			bool canPerformAutomaticValidations =
			(!IsSecure
			&& (AuthorizationContext == null
			|| !(ServiceContext != null
				&& ServiceContext.Operation != null)
			|| ServiceContext.Operation.Name != "UpdateLnfNotaFiscalRateio")
			);
			if (canPerformAutomaticValidations)
			{
				// A denied update throws a DomainException with the attribute's message.
				var validationResult = new LnfNotaFiscalRateioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
				IsSecure = true;
			}
			// Rateio records hang directly off LnfNotaFiscalEntrada, so the skip applies when the
			// root is being deleted.
			if ((ObjectExtension.IsNull(entity.LnfNotaFiscalEntrada) || ObjectExtension.IsNull(ChangeSet)) || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalEntrada);
			}
		}

		// -------------------------------------------------------------------------------
		[LnfNotaFiscalRateioInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLnfNotaFiscalRateio(LnfNotaFiscalRateio entity)
		{
			// Same authorization decision, compared against InsertLnfNotaFiscalRateio.
			bool canPerformAutomaticValidations =
			(!IsSecure
			&& (AuthorizationContext == null
			|| !(ServiceContext != null
				&& ServiceContext.Operation != null)
			|| ServiceContext.Operation.Name != "InsertLnfNotaFiscalRateio")
			);
			if (canPerformAutomaticValidations)
			{
				// A denied insert throws a DomainException with the attribute's message.
				var validationResult = new LnfNotaFiscalRateioInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
				IsSecure = true;
			}
			// An insert under a root that this change set deletes is not applied.
			if ((ObjectExtension.IsNull(entity.LnfNotaFiscalEntrada) || ObjectExtension.IsNull(ChangeSet)) || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalEntrada);
			}
		}

		// -------------------------------------------------------------------------------
		[LnfNotaFiscalRateioDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLnfNotaFiscalRateio(LnfNotaFiscalRateio entity)
		{
			// Same authorization decision, compared against DeleteLnfNotaFiscalRateio.
			bool canPerformAutomaticValidations =
			(!IsSecure
			&& (AuthorizationContext == null
			|| !(ServiceContext != null
				&& ServiceContext.Operation != null)
			|| ServiceContext.Operation.Name != "DeleteLnfNotaFiscalRateio")
			);
			if (canPerformAutomaticValidations)
			{
				// A denied delete throws a DomainException with the attribute's message.
				var validationResult = new LnfNotaFiscalRateioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
				IsSecure = true;
			}
			// The delete is skipped when the root LnfNotaFiscalEntrada is itself being deleted in
			// this change set.
			if ((ObjectExtension.IsNull(entity.LnfNotaFiscalEntrada) || ObjectExtension.IsNull(ChangeSet)) || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalEntrada);
			}
		}



		#endregion

    }
}

#pragma warning restore 1591

/*
 * Exposes StkInventarioDome inventory records and their StkInventarioDomeItem children through a
 * DomainService. It is backed by an Entity Framework context that is created on first use, and
 * offers queries, lookups, metadata and insert, update and delete operations. Reads turn a
 * serialized EntitySearch list and an optional j-expression into a condition string plus
 * parameters, then hand them to each entity's OnSearchingReplacement to get the final IQueryable.
 * Writes go through Submit: it prunes the change set, lets the base class dispatch entries to the
 * Insert, Update and Delete methods, and saves inside a ReadCommitted TransactionScope opened in
 * PersistChangeSet. Submit can also record temporary-to-real key mappings for SaveEntities. Each
 * entity operation shares one authorization pattern, and its first success latches IsSecure for
 * the rest of the instance's life.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Security.Permissions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Business.Common;
    using Beltaro.Business.Tools;
    using LinqExtensions;
    using global::Beltaro.Operacional.BM;
    using System.Data.Entity;
    using Beltaro.Administrativo.BM;
    using Beltaro.Tools;

	/// <summary>
	/// ExportacaoInventarioDomeDomainService
	/// </summary>
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewExportacaoInventarioDomeDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class ExportacaoInventarioDomeDomainService : DomainService, IDataServiceContext
	{
	    /// <summary>
        /// Verifica se os metodos estao disponiveis (Security)
        /// </summary>
        public bool IsSecure
        {
        	// Starts false. The first guarded entity method whose manual authorization passes sets
        	// it to true, and from then on every guarded method on this instance skips its manual
        	// check.
        	get;
        	set;
        }

		/// <summary>
		/// Propriedade Headers.
		/// </summary>
		public Dictionary<string, string> Headers
		{
			// Passed to the context constructor and to the security helper calls. It is null when
			// the parameterless or connection-string constructors are used.
			get;
			set;
		}

	    /// <summary>
	    /// Guards Initialize(DomainServiceContext) so the base initialization, the authorization
	    /// context and the proxy setting run once per instance, even though SubmitData calls
	    /// Initialize on every submission.
	    /// </summary>
	    bool _isInitialized;

	    /// <summary>
	    /// Read only when DbContext creates the context itself. If a context was supplied to the
	    /// constructor, this value is never used.
	    /// </summary>
	    string connectionString;

	    /// <summary>
	    /// Static, so one resolved helper is shared by every instance of this service in the
	    /// process.
	    /// </summary>
	    private static Beltaro.Tools.ISecurityHelper _securityHelper;
 		/// <summary>
 		/// Resolves the helper by name through ImplementationHelper on first use. A failed
 		/// resolution is swallowed and leaves the field null, so each later access tries again.
 		/// While it stays null, the Current helpers below fall back to 0 or an empty array.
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
                    catch {}
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Written only inside the DbContext getter when that getter creates the context.
        /// </summary>
        private bool _hasGpeconControl;
	    /// <summary>
	    /// Reads the cached flag without touching DbContext. It therefore reports false until
	    /// something has forced the lazy context creation, and stays false for a context supplied
	    /// through a constructor.
	    /// </summary>
	    public bool HasGpeconControl
        {
	        get
            {
                return _hasGpeconControl;
            }
        }
        /// <summary>
        /// Either supplied by a constructor or created on first DbContext access. In both cases
        /// Dispose disposes it, so a caller that passes in its own context hands its lifetime over
        /// to this service.
        /// </summary>
        Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
       	/// <summary>
		/// Controle de contexto
		/// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // The context is created on first use with the connection string and headers
                    // from the constructor. The constructors that pass "" rely on
                    // BeltaroOperacional resolving the connection from that value.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
					((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
					// Gpecon control is on when the context has a positive IdGpecon and either the
					// user is not multi-Gpecon or the Gpecon differs from IdBeltaro. For example,
					// IdGpecon 5 with IdBeltaro 5 and a multi-Gpecon user gives false. This is
					// computed only when the context is created lazily here. A context passed in
					// through a constructor leaves it false.
					_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }


        /// <summary>
        /// Returns the full display name of the assembly that defines the context type, not of this
        /// service's assembly.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property forces the lazy context creation, including the timeout and Gpecon
        /// flag setup done in DbContext.
        /// </summary>
        public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        // Construtor padrão
        public ExportacaoInventarioDomeDomainService()
            : this("", null, null)
        {
        }

        bool[] _trueMetaCondition = new bool[] { true };
        bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// True only for the span of one SaveEntities call. Submit reads it to decide whether to
        /// capture entity keys before and after the save.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned by SaveEntities as this same list instance. A caller
        /// holding the returned list sees it emptied by the next SaveEntities call.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Holds the pruned change set from the latest Submit, as returned by GetChangeSet. It is
        /// assigned before validation, so it reflects a submission even if that submission later
        /// fails.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet while base.Submit runs, then completed and disposed by
        /// Submit. It is kept in a field because creation and completion happen in different
        /// methods.
        /// </summary>
        System.Transactions.TransactionScope transactionScope = null;

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="headers">Headers recibidos pelo serviço</param>
        public ExportacaoInventarioDomeDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="dataContext"></param>
        /// <param name="headers">Headers recibidos pelo serviço</param>
        public ExportacaoInventarioDomeDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        public ExportacaoInventarioDomeDomainService(string connectionString)
            : this(connectionString, null, null)
        {

        }

        /// <summary>
        /// Every other constructor ends here. Nothing is opened yet: when no context is supplied,
        /// one is created on the first DbContext access using this connection string and these
        /// headers.
        /// </summary>
        public ExportacaoInventarioDomeDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }

        /// <summary>
        /// Overload that always turns key mapping on.
        /// </summary>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {

            // An empty list returns null rather than an empty list, and nothing is initialized or
            // submitted.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();
            // Clearing before Submit ensures the returned list holds only mappings from this call.
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            // If Submit throws, this line is not reached and the flag keeps the value set above
            // until the next SaveEntities call assigns it again.
            this._controlKeyMapping = false;
            return this._keyMappings;
        }

        /// <summary>
        /// Runs Queryable.Count on the given query, so the provider executes the count as its own
        /// database query.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return System.Linq.Queryable.Count(query);
        }

        /// <summary>
        /// Método para iniciar o serviço
        /// </summary>
        /// <param name="context">Contexto</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Later calls with another context do nothing, so the first context passed in is the
            // one the base class keeps.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Reading DbContext on the next line forces the lazy context creation. Disabling
                // proxy creation makes Entity Framework materialize the plain entity classes
                // instead of generated proxy subclasses.
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Returns the change set captured by the most recent Submit, or null before any submission
        /// on this instance.
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [IgnoreAttribute()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Saves only when the context already exists. If nothing has created it, the
                // context has tracked nothing, and the method just returns true.
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch(Exception ex)
            {
                // Any save failure becomes a DomainException whose text comes from
                // GetCompleteMessage with this prefix, so the caller sees one message rather than
                // the raw provider exception.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;

        }
        /// <summary>
        /// Método para destruir este serviço
        /// </summary>
        /// <param name="disposing">Destruindo</param>
        protected override void Dispose(bool disposing)
        {
            // The context is released only on an explicit dispose, not from a finalizer pass, and
            // it is released even when it was supplied by the caller.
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
		/// Gives helpers and entity hooks this service's context. Calling it creates the context if
		/// it does not exist yet.
		/// </summary>
		[IgnoreAttribute()]
		public BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Lets an entity register an extra change on this service's context. The original entity
        /// and the operation are passed straight to the entity's ApplyChanges.
        /// </summary>
        [IgnoreAttribute()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the security helper could not be resolved, or when it yields null for
            // this connection and these headers.
            if (ObjectExtension.IsNull(ExportacaoInventarioDomeDomainService.SecurityHelper)) return 0;
            return ExportacaoInventarioDomeDomainService.SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon() {
            if (ObjectExtension.IsNull(ExportacaoInventarioDomeDomainService.SecurityHelper)) return 0;
            // Same fallback as above: 0 when there is no helper or it returns null.
            return ExportacaoInventarioDomeDomainService.SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            // Falls back to an empty array and never returns null, so callers can enumerate the
            // result directly.
            if (ObjectExtension.IsNull(ExportacaoInventarioDomeDomainService.SecurityHelper)) return new int[0];
            int[] result = ExportacaoInventarioDomeDomainService.SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return result ?? new int[0];
        }

        /// <summary>
        /// Atualiza os dados em uma entidade
        /// </summary>
        /// <param name="context"></param>
        /// <param name="changedEntity">Entidade que deve ser atualizada</param>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps one change in a single-entry change set with id 0. The operation is converted
            // by name through Enum.Parse, so ChangeOperation.Update becomes
            // DomainOperation.Update, and a name with no DomainOperation counterpart throws
            // ArgumentException. HasMemberChanges is forced to true so the entry counts as
            // modified.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)(Enum.Parse(typeof(DomainOperation), operation.ToString()))) { HasMemberChanges = true } };
            // A null context uses the parameterless Initialize overload. Otherwise the guarded
            // Initialize(DomainServiceContext) runs, which does its work only once per instance.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            // Goes through this class's Submit override, so pruning, hooks and the transaction all
            // apply. Key mapping stays off unless a SaveEntities call is in progress.
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Atualiza os dados em várias entidades
        /// </summary>
        /// <param name="context"></param>
        /// <param name="entityChanges">Entidades que devem ser atualizadas</param>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, before any initialization.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            // Entry ids follow list positions, so three changes get ids 0, 1 and 2 and stay unique
            // within the set. Each operation is converted by name, as in the single-entity
            // overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i,
                                               entityChanges[i].Entity,
                                               entityChanges[i].Original,
                                               (DomainOperation)(Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Salva dados com controle de transações
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            // Saves pending context changes directly, outside Submit. No TransactionScope from
            // PersistChangeSet and no OnSavingChanges or OnTransactedChanges hooks take part.
            InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always returns true, so Submit never stops at this validation step.
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Runs before base.Submit dispatches the entries. Each entry whose entity is a
            // StkInventarioDome, subclasses included since the test uses 'is', gets its
            // OnSavingChanges hook with the operation the change set records for it. Item entries
            // get no hook here.
            foreach (ChangeSetEntry e in changeSet.ChangeSetEntries.Where(e => e.Entity is StkInventarioDome))
            {
                (e.Entity as StkInventarioDome).OnSavingChanges(this, changeSet.GetChangeOperation(e.Entity));
            }
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry e in changeSet.ChangeSetEntries)
            {
            }
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
            // Called by Submit after a save without errors and before the TransactionScope is
            // completed. Work done by these parent hooks therefore still runs inside the open
            // transaction and is rolled back with it if anything throws afterwards.
            foreach (ChangeSetEntry e in changeSet.ChangeSetEntries.Where(e => e.Entity is StkInventarioDome))
            {
                (e.Entity as StkInventarioDome).OnTransactedChanges(this, changeSet.GetChangeOperation(e.Entity));
            }
        }

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changed = false;
            // Selects entries whose runtime type is exactly StkInventarioDome (the name test
            // excludes subclasses) and that carry neither current nor original association maps.
            var stkInventarioDomeItems = changeSet.ChangeSetEntries.Where(e => e.Entity is StkInventarioDome && e.Entity.GetType().Name == "StkInventarioDome" && e.Associations == null && e.OriginalAssociations == null).ToList();
            // Each parent decides whether it changed the set, and a single true answer is enough
            // to force the rebuild below.
            foreach (var entry in stkInventarioDomeItems)
                if ((entry.Entity as StkInventarioDome).AdjustHierarchyForSaving(entry, changeSet))
            {
                if (!changed) changed = true;
            }
            
            // Selects exact StkInventarioDomeItem entries that still have an operation and carry
            // no association maps.
            var stkInventarioDomeItemDomeItems = changeSet.ChangeSetEntries.Where(e => e.Entity is StkInventarioDomeItem && e.Entity.GetType().Name == "StkInventarioDomeItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in stkInventarioDomeItemDomeItems)
            {
                // Marking the item None keeps it out of the rebuilt set, so the base class never
                // routes it to the item Insert, Update or Delete method. For example, a set with
                // one parent update and two such item inserts is rebuilt with only the parent
                // entry.
                entry.Operation = DomainOperation.None;
                if (!changed) changed = true;
            }
            
            // The set is rebuilt only when something changed, and the filter also drops any entry
            // a parent hook set to None. If nothing changed, the original instance is returned.
            if (changed) changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false if an exception escapes, but in that case the catch block rethrows, so
            // false is only returned when base.Submit or validation reports it.
            bool returnValue = false;

            try
            {
                // The pruned set replaces the parameter and is stored for GetChangeSet, so every
                // later step and the base class work on the pruned entries only.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet)) return false;

                // Maps each entity object to its key string as read before saving. For an insert
                // this is the temporary key the client sent.
                var changedKey = new Dictionary<object, object>();

                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var entityKeys = entry.Entity.GetType().GetKeyProperties();
                        if (entityKeys.Count == 0) entityKeys.Add("EntityUniqueKey");
                        // Key values are joined with ':::', so keys 5 and 7 give '5:::7'. A type
                        // with no key properties falls back to its EntityUniqueKey property. A key
                        // string that comes out empty is not recorded, and that entity then gets
                        // no mapping.
                        var keyString = string.Join(":::", entityKeys.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!keyString.IsNullOrEmpty())
                            changedKey.Add(entry.Entity, keyString);
                    }
                }

                // The parent hooks see the pruned set before any entry has been dispatched or
                // saved.
                this.OnSavingChanges(changeSet);

                // base.Submit authorizes, validates and dispatches each entry to the matching
                // Insert, Update or Delete method of this class, then calls PersistChangeSet,
                // which opens the scope and saves. Errors recorded on the change set show up
                // through HasError.
                returnValue = base.Submit(changeSet);

                // When the set has errors, no keys are refreshed, no mappings are recorded, no
                // post-transaction hooks run, and the scope is disposed without Complete, so the
                // transaction rolls back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys before the key is read again below,
                        // so the mapping sees the stored value rather than the temporary one.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) (entry.Entity as Entity).RefreshKeys();

                        // Recupera as novas chaves geradas durantes as operações efetuadas
                        if (this._controlKeyMapping && changedKey.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var entityKeys = entityType.GetKeyProperties();
                            if (entityKeys.Count == 0) entityKeys.Add("EntityUniqueKey");
                            var keyString = string.Join(":::", entityKeys.Select(p => entry.Entity.GetPropertyValue(p)));
                            // For an insert, TempValue is the pre-save string and RealValue the
                            // refreshed one, so '-1' might map to '42'. For an update both hold
                            // the current key. For a delete RealValue is null and TempValue is the
                            // current key.
                            if (!keyString.IsNullOrEmpty())
                                this._keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = (changeSet.GetChangeOperation(entry.Entity) != ChangeOperation.Delete ? keyString : null),
                                    TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)changedKey[entry.Entity] : keyString)
                                });
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Complete only marks the scope for commit; the commit itself happens when the
                    // finally block disposes it. With SQLite no scope exists and this step is
                    // skipped.
                    if (!ObjectExtension.IsNull(transactionScope))
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by a hook, is rethrown as a DomainException.
                // It carries the original message and the original's inner exception, not the
                // original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success and failure alike. Disposing a scope that was never completed
                // rolls the transaction back, and clearing the field lets the next
                // PersistChangeSet create a fresh scope.
                if (!ObjectExtension.IsNull(transactionScope))
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception escaped, after the transaction has been committed or
            // discarded. These steps also run when HasError is true.
            OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            return returnValue;
        }

        /// <summary>
        /// Controle de transação
        /// </summary>
        /// <returns>Controle de transação</returns>
        protected override bool PersistChangeSet()
        {
            // Opens a Required scope with ReadCommitted isolation, which joins an ambient
            // transaction if one exists and otherwise starts one. The SQLite provider gets no
            // scope. The scope stays open after this method returns; Submit completes and disposes
            // it.
            transactionScope = (this.GetEDM().ProviderName == "SQLite" ? null :
                new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions()
                {
                    IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                }));
            // this.ChangeSet is the set the base class is currently submitting, which is the
            // pruned set stored by Submit.
            this.OnTransactingChanges(this.ChangeSet);

            // The save runs while the scope is the ambient transaction, so the database work
            // enlists in it.
            bool result = this.InvokeSaveChanges();

            return result;
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a fresh one targets the TBC_FILIAL EDM entity;
            // otherwise the deserialized search is used as it is. Either way, EntityName is then
            // forced to the lookup type name.
            EntitySearch entitySearchTemp = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_FILIAL" } : serializedEntitySearch.StringToObject<EntitySearch>());
            EntitySearch entitySearch = entitySearchTemp;
            entitySearch.EntityName = "LookUpTbcFilial";

            // A field filter is built only when both propertyName and a serialized value are
            // present.
            object searchObject = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();

            if (!searchObject.IsNullOrEmpty())
            {
                // Existing expressions are joined to the new field filter with '&&', so both must
                // hold.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing '%' selects Like, and anything else selects '=='. For
                // example, propertyName 'NomeFilial' with value '%CENTRO%' adds Field NomeFilial,
                // Operator Like and Value '%CENTRO%'.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", searchObject != null && searchObject is string && ((string)searchObject).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchObject));
            }

            string condition = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                // Fields are rewritten against LookUpTbcFilial before GetEntityQueryExpression
                // writes the condition text and fills the parameter list, which is passed by
                // reference.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcFilial), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref condition, parameters);
            }

            // No expressions, or an empty condition, leaves 'true', so the string-based Where
            // keeps every row.
            if (condition.IsNullOrEmpty()) condition = "true";

            // Filters the table rows with the string condition and parameters, then projects them
            // to the lookup shape. The query is deferred and runs only when enumerated.
            IQueryable<LookUpTbcFilial> query = DbContext.TBC_FILIAL.Where(condition, parameters.ToArray()).Select(entity => new LookUpTbcFilial
            {
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                CodigoFilial = entity.CODIGO_FILIAL,
                NomeFilial = entity.NOME_FILIAL,
                IndicaMatrizContabil = entity.INDICA_MATRIZ_CONTABIL
            });

            return query;
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTcsUsuario> GetAllLookUpTcsUsuario()
        {
            // Empty strings mean no search and no field filter.
            return this.GetLookUpTcsUsuario(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTcsUsuario> GetLookUpTcsUsuarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // With an empty value, propertyName adds no filter.
            return this.GetLookUpTcsUsuario(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTcsUsuario> GetLookUpTcsUsuario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps as GetLookUpTbcFilial, starting from the TCS_USUARIO EDM entity when no
            // search is given.
            EntitySearch entitySearchTemp = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TCS_USUARIO" } : serializedEntitySearch.StringToObject<EntitySearch>());
            EntitySearch entitySearch = entitySearchTemp;
            entitySearch.EntityName = "LookUpTcsUsuario";

            object searchObject = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();

            if (!searchObject.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Same operator choice: Like for a string containing '%', otherwise '=='.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", searchObject != null && searchObject is string && ((string)searchObject).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchObject));
            }

            string condition = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTcsUsuario), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref condition, parameters);
            }

            if (condition.IsNullOrEmpty()) condition = "true";

            // Projects only the user id and name, so callers never receive other columns of the
            // row.
            IQueryable<LookUpTcsUsuario> query = DbContext.TCS_USUARIO.Where(condition, parameters.ToArray()).Select(entity => new LookUpTcsUsuario
            {
                IdUsuario = entity.ID_USUARIO,
                NomeUsuario = entity.NOME_USUARIO
            });

            return query;
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpCrmPfj> GetAllLookUpCrmPfj()
        {
            // Empty strings mean no search and no field filter.
            return this.GetLookUpCrmPfj(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpCrmPfj> GetLookUpCrmPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // With an empty value, propertyName adds no filter.
            return this.GetLookUpCrmPfj(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpCrmPfj> GetLookUpCrmPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps as GetLookUpTbcFilial, starting from the CRM_PFJ EDM entity when no
            // search is given.
            EntitySearch entitySearchTemp = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "CRM_PFJ" } : serializedEntitySearch.StringToObject<EntitySearch>());
            EntitySearch entitySearch = entitySearchTemp;
            entitySearch.EntityName = "LookUpCrmPfj";

            object searchObject = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();

            if (!searchObject.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", searchObject != null && searchObject is string && ((string)searchObject).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchObject));
            }

            string condition = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpCrmPfj), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref condition, parameters);
            }

            if (condition.IsNullOrEmpty()) condition = "true";

            // The projection carries only the id column.
            IQueryable<LookUpCrmPfj> query = DbContext.CRM_PFJ.Where(condition, parameters.ToArray()).Select(entity => new LookUpCrmPfj
            {
                IdCrmPfj = entity.ID_CRM_PFJ
            });

            return query;
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            // Delegates with empty arguments, so no search and no field filter are passed.
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes an empty value, so propertyName alone adds no field filter.
            return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            // Empty strings mean no search and no field filter.
            return this.GetLookUpTbcPfj(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // With an empty value, propertyName adds no filter.
            return this.GetLookUpTbcPfj(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps as GetLookUpTbcFilial, starting from the TBC_PFJ EDM entity when no
            // search is given.
            EntitySearch entitySearchTemp = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_PFJ" } : serializedEntitySearch.StringToObject<EntitySearch>());
            EntitySearch entitySearch = entitySearchTemp;
            entitySearch.EntityName = "LookUpTbcPfj";

            object searchObject = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();

            if (!searchObject.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", searchObject != null && searchObject is string && ((string)searchObject).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchObject));
            }

            string condition = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcPfj), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref condition, parameters);
            }

            if (condition.IsNullOrEmpty()) condition = "true";

            // Projects the document number, id, trade name and full name columns.
            IQueryable<LookUpTbcPfj> query = DbContext.TBC_PFJ.Where(condition, parameters.ToArray()).Select(entity => new LookUpTbcPfj
            {
                CnpjCpf = entity.CNPJ_CPF,
                IdPfj = entity.ID_PFJ,
                NomeFantasiaApelido = entity.NOME_FANTASIA_APELIDO,
                RazaoSocialNomeCompleto = entity.RAZAO_SOCIAL_NOME_COMPLETO
            });

            return query;
        }
        [IgnoreAttribute]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with this service's context, which GetEDM creates if
            // needed.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }
        #region Metadata
		
		/// <summary>
		/// Recupera os metadados
		/// </summary>
		/// <returns>Metadados</returns>
        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
			
			// Serializes the same list that GetMetaDataObject returns, so both calls describe the
			// same entities.
			return GetMetaDataObject(entityName, forceAll).ObjectToString();
            
        }

        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
			
            // Matching is on the full type name. Asking for the parent yields two entries, the
            // parent and then its item child; asking for the item yields only the item entry; any
            // other name yields an empty list. Type.GetType with a namespace-qualified name and no
            // assembly name only finds types in the calling assembly or mscorlib.
            if (entityName.InList(new[] {"Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome.StkInventarioDome"})) {
                result.Add(new BeltaroEntityReferenceInfo() { 
                    ClassName = "StkInventarioDome", 
                    NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome", 
                    HasQuickSearch = false,
                    ParentClassName = null, 
                    DisplayName = "StkInventarioDome",
                    ClearMethodName = "ClearStkInventarioDome", 
                    QueryMethodName = "GetPagedStkInventarioDome", 
                    CountingMethodName = "GetStkInventarioDomeCounting", 
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome.StkInventarioDome"), "EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome.StkInventarioDome"), false, forceAll)
                });
            }
            
            // The item entry names StkInventarioDome as its parent and points the client at its
            // own paged query, counting and clear method names.
            if (entityName.InList(new[] {"Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome.StkInventarioDome", "Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome.StkInventarioDomeItem"})) {
                result.Add(new BeltaroEntityReferenceInfo() { 
                    ClassName = "StkInventarioDomeItem", 
                    NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome", 
                    HasQuickSearch = false,
                    ParentClassName = "StkInventarioDome", 
                    DisplayName = "Itens",
                    ClearMethodName = "ClearStkInventarioDomeItem", 
                    QueryMethodName = "GetPagedStkInventarioDomeItem", 
                    CountingMethodName = "GetStkInventarioDomeItemCounting", 
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome.StkInventarioDomeItem"), "EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome.StkInventarioDomeItem"), false, forceAll)
                });
            }
            // An unknown entity name returns an empty list, not null.
            return result;
        }

		[IgnoreAttribute()]
		public string[] GetClientDomains(bool erp)
        {
			// Returns a two-element array: a fixed key and the text of an embedded resource read
			// from this assembly. erp picks the ERP resource, otherwise the mobile one.
			if (erp) {
				return new string[] { "OplEstoqueConsulta_ClientErpDataDomainsFactory" , AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			}
			else {
				return new string[] { "OplEstoqueConsulta_MobileDataDomains" , AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
			}
       }
		
		[IgnoreAttribute()]
		public string[] GetClientService(bool erp)
        {
			// Same shape as GetClientDomains: a fixed key and the text of an embedded resource,
			// with erp choosing between the ERP and the mobile resource.
			if (erp) {
				return new string[] { "OplEstoqueConsulta_ExportacaoInventarioDomeClientErpService" , AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ExportacaoInventarioDomeClientErpService.res", Assembly.GetExecutingAssembly()) };
			}
			else {
				return new string[] { "OplEstoqueConsulta_exportacaoInventarioDomeService" , AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.exportacaoInventarioDomeService.res", Assembly.GetExecutingAssembly()) };
			}
       }

	    [IgnoreAttribute()]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			// Both switches have only a default case, so any entity name with either erp value
			// yields an empty array.
			if (erp) {
				switch (entityName) {
				default:
					return new string[0];
				}
			}
			else {
				switch (entityName) {
				default:
					return new string[0];
				}
			}
       }

	    [IgnoreAttribute()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			// As in GetClientFactory, every entity name with either erp value yields an empty
			// array.
			if (erp) {
				switch (entityName) {
				default:
					return new string[0];
				}
			}
			else {
				switch (entityName) {
				default:
					return new string[0];
				}
			}
       }
		#endregion Metadata

        #region Clear methods

		/// <summary>
		/// Recupera um conjunto de StkInventarioDome
		/// </summary>
        /// <returns>StkInventarioDome</returns>
        [IgnoreAttribute()]
        public IEnumerable<StkInventarioDome> ClearStkInventarioDome()
        {
        	// Builds an unsaved template: one parent made with the false constructor argument,
        	// whose item list holds one blank item. Nothing touches the context.
        	var result = new List<StkInventarioDome>();
			result.Add(new StkInventarioDome(false));
						result[0].StkInventarioDomeItemList = new List<StkInventarioDomeItem>();
						(result[0].StkInventarioDomeItemList as List<StkInventarioDomeItem>).Add(new StkInventarioDomeItem());						
            return result;
        }
		
		/// <summary>
		/// Recupera um conjunto de StkInventarioDomeItem
		/// </summary>
        /// <returns>StkInventarioDomeItem</returns>
        [IgnoreAttribute()]
        public IEnumerable<StkInventarioDomeItem> ClearStkInventarioDomeItem()
        {
        	// Returns a list holding one blank item and never touches the context.
        	var result = new List<StkInventarioDomeItem>();
			result.Add(new StkInventarioDomeItem());						
            return result;
        }

		#endregion Clear methods
		#region Query

		/// <summary>
		/// Recupera um conjunto de StkInventarioDome
		/// </summary>
        /// <returns>StkInventarioDome</returns>
        [StkInventarioDomeQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<StkInventarioDome> GetStkInventarioDome()
        {
			// The manual check runs only while IsSecure is false and either no authorization
			// context exists or the current operation has another name, meaning this method was
			// reached indirectly. When the client calls this very operation, the attribute on the
			// method is left to the framework. A denial throws DomainException with the result's
			// message; success latches IsSecure.
			if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetStkInventarioDome"))) //check if that's not an internal call
			{
				var authorize = new StkInventarioDomeQueryCustomAuthorizationAutoAttribute();
				var resultAuthorize = authorize.Authorize(this);
				if (resultAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(resultAuthorize.ErrorMessage);
				IsSecure = true;
			}
			
			// OnSearchingReplacement receives no condition, parameters or search here. The
			// identity Select keeps the result an IQueryable for the framework to compose further.
			var query = StkInventarioDome.OnSearchingReplacement (DbContext, null, null, null).Select(entity0 => entity0);
            return query;
        }
		/// <summary>
		/// Recupera um conjunto de StkInventarioDomeItem
		/// </summary>
        /// <returns>StkInventarioDomeItem</returns>
        [StkInventarioDomeItemQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<StkInventarioDomeItem> GetStkInventarioDomeItem()
        {
			// Same authorization pattern as above, keyed on this method's operation name.
			if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetStkInventarioDomeItem"))) //check if that's not an internal call
			{
				var authorize = new StkInventarioDomeItemQueryCustomAuthorizationAutoAttribute();
				var resultAuthorize = authorize.Authorize(this);
				if (resultAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(resultAuthorize.ErrorMessage);
				IsSecure = true;
			}
			
			// Passes no condition, parameters or search to the item's OnSearchingReplacement.
			var query = StkInventarioDomeItem.OnSearchingReplacement (DbContext, null, null, null).Select(entity0 => entity0);
            return query;
        }

        /// <summary>
		/// Recupera um conjunto de StkInventarioDome
		/// </summary>
        /// <returns>StkInventarioDome</returns>
        [StkInventarioDomeQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<StkInventarioDome> GetStkInventarioDomeNoAssociations()
        {
			// Same check, keyed on this method's name. The query built below is identical to the
			// one GetStkInventarioDome builds.
			if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetStkInventarioDomeNoAssociations"))) //check if that's not an internal call
			{
				var authorize = new StkInventarioDomeQueryCustomAuthorizationAutoAttribute();
				var resultAuthorize = authorize.Authorize(this);
				if (resultAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(resultAuthorize.ErrorMessage);
				IsSecure = true;
			}
			
			var query = StkInventarioDome.OnSearchingReplacement (DbContext, null, null, null).Select(entity0 => entity0);
            return query;
        }
		/// <summary>
		/// Recupera um conjunto de StkInventarioDomeItem
		/// </summary>
        /// <returns>StkInventarioDomeItem</returns>
        [StkInventarioDomeItemQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<StkInventarioDomeItem> GetStkInventarioDomeItemNoAssociations()
        {
			// Same check, keyed on this method's name. The query built below is identical to the
			// one GetStkInventarioDomeItem builds.
			if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetStkInventarioDomeItemNoAssociations"))) //check if that's not an internal call
			{
				var authorize = new StkInventarioDomeItemQueryCustomAuthorizationAutoAttribute();
				var resultAuthorize = authorize.Authorize(this);
				if (resultAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(resultAuthorize.ErrorMessage);
				IsSecure = true;
			}
			
			var query = StkInventarioDomeItem.OnSearchingReplacement (DbContext, null, null, null).Select(entity0 => entity0);
            return query;
        }

		#endregion Query

		#region ViewEntitySearch

		/// <summary>
		/// Lists entity|field entries that the search methods hand to
		/// EntitySearch.AdjustExcludedFilters before building a condition. Each disabled column is
		/// listed twice, once by property name and once by column name.
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			var result = new List<string>();
			// Each of the five fixed fields Erro, Processado, Processar, Total and Processamento
			// is paired with a 'StkInventarioDome|0' entry; these are added on every call,
			// whatever the context reports.
			result.Add("StkInventarioDome|Erro"); result.Add("StkInventarioDome|0");
			result.Add("StkInventarioDome|Processado"); result.Add("StkInventarioDome|0");
			result.Add("StkInventarioDome|Processar"); result.Add("StkInventarioDome|0");
			result.Add("StkInventarioDome|Total"); result.Add("StkInventarioDome|0");
			result.Add("StkInventarioDome|Processamento"); result.Add("StkInventarioDome|0");
			
			// Asks the context which STK_INVENTARIO_DOME columns have filtering disabled, and
			// skips the checks when none are reported.
			var filteringDisabledListMain = this.GetEDM().GetFilteringDisabledList(@"STK_INVENTARIO_DOME");
			if (filteringDisabledListMain.Length != 0)
			{
				// For example, a reported 'STK_INVENTARIO_DOME.DATA_CADASTRO' adds
				// 'StkInventarioDome|DataCadastro' and
				// 'StkInventarioDome|STK_INVENTARIO_DOME.DATA_CADASTRO'.
				if(filteringDisabledListMain.Contains(@"STK_INVENTARIO_DOME.DATA_CADASTRO"))
				{
					result.Add(@"StkInventarioDome|DataCadastro");
					result.Add(@"StkInventarioDome|STK_INVENTARIO_DOME.DATA_CADASTRO");
				}
				if(filteringDisabledListMain.Contains(@"STK_INVENTARIO_DOME.DATA_INVENTARIO"))
				{
					result.Add(@"StkInventarioDome|DataInventario");
					result.Add(@"StkInventarioDome|STK_INVENTARIO_DOME.DATA_INVENTARIO");
				}
				if(filteringDisabledListMain.Contains(@"STK_INVENTARIO_DOME.ID_CONTRATO"))
				{
					result.Add(@"StkInventarioDome|IdContrato");
					result.Add(@"StkInventarioDome|STK_INVENTARIO_DOME.ID_CONTRATO");
				}
				if(filteringDisabledListMain.Contains(@"STK_INVENTARIO_DOME.ID_STK_INVENTARIO_DOME"))
				{
					result.Add(@"StkInventarioDome|IdStkInventarioDome");
					result.Add(@"StkInventarioDome|STK_INVENTARIO_DOME.ID_STK_INVENTARIO_DOME");
				}
				if(filteringDisabledListMain.Contains(@"STK_INVENTARIO_DOME.LX_STATUS_INVENTARIO"))
				{
					result.Add(@"StkInventarioDome|LxStatusInventario");
					result.Add(@"StkInventarioDome|STK_INVENTARIO_DOME.LX_STATUS_INVENTARIO");
				}
				if(filteringDisabledListMain.Contains(@"STK_INVENTARIO_DOME.OBS"))
				{
					result.Add(@"StkInventarioDome|Obs");
					result.Add(@"StkInventarioDome|STK_INVENTARIO_DOME.OBS");
				}
			}
			
			// Same check for the item table. Columns there map to StkInventarioDomeItem property
			// names, for example QTDE to Qtde.
			var filteringDisabledList1 = this.GetEDM().GetFilteringDisabledList(@"STK_INVENTARIO_DOME_ITEM");
			if (filteringDisabledList1.Length != 0)
			{
				if(filteringDisabledList1.Contains(@"STK_INVENTARIO_DOME_ITEM.DATA_ENVIO"))
				{
					result.Add(@"StkInventarioDomeItem|DataEnvio");
					result.Add(@"StkInventarioDomeItem|STK_INVENTARIO_DOME_ITEM.DATA_ENVIO");
				}
				if(filteringDisabledList1.Contains(@"STK_INVENTARIO_DOME_ITEM.ID_INVENTARIO_DOME"))
				{
					result.Add(@"StkInventarioDomeItem|IdInventarioDome");
					result.Add(@"StkInventarioDomeItem|STK_INVENTARIO_DOME_ITEM.ID_INVENTARIO_DOME");
				}
				if(filteringDisabledList1.Contains(@"STK_INVENTARIO_DOME_ITEM.ID_STK_INVENTARIO_DOME_ITEM"))
				{
					result.Add(@"StkInventarioDomeItem|IdStkInventarioDomeItem");
					result.Add(@"StkInventarioDomeItem|STK_INVENTARIO_DOME_ITEM.ID_STK_INVENTARIO_DOME_ITEM");
				}
				if(filteringDisabledList1.Contains(@"STK_INVENTARIO_DOME_ITEM.LX_INDICADOR_PROPRIEDADE"))
				{
					result.Add(@"StkInventarioDomeItem|LxIndicadorPropriedade");
					result.Add(@"StkInventarioDomeItem|STK_INVENTARIO_DOME_ITEM.LX_INDICADOR_PROPRIEDADE");
				}
				if(filteringDisabledList1.Contains(@"STK_INVENTARIO_DOME_ITEM.LX_STATUS_INVENTARIO"))
				{
					result.Add(@"StkInventarioDomeItem|LxStatusInventario");
					result.Add(@"StkInventarioDomeItem|STK_INVENTARIO_DOME_ITEM.LX_STATUS_INVENTARIO");
				}
				if(filteringDisabledList1.Contains(@"STK_INVENTARIO_DOME_ITEM.LX_STATUS_INVENTARIO_DOME"))
				{
					result.Add(@"StkInventarioDomeItem|LxStatusInventarioDome");
					result.Add(@"StkInventarioDomeItem|STK_INVENTARIO_DOME_ITEM.LX_STATUS_INVENTARIO_DOME");
				}
				if(filteringDisabledList1.Contains(@"STK_INVENTARIO_DOME_ITEM.OBS"))
				{
					result.Add(@"StkInventarioDomeItem|Obs");
					result.Add(@"StkInventarioDomeItem|STK_INVENTARIO_DOME_ITEM.OBS");
				}
				if(filteringDisabledList1.Contains(@"STK_INVENTARIO_DOME_ITEM.QTDE"))
				{
					result.Add(@"StkInventarioDomeItem|Qtde");
					result.Add(@"StkInventarioDomeItem|STK_INVENTARIO_DOME_ITEM.QTDE");
				}
				if(filteringDisabledList1.Contains(@"STK_INVENTARIO_DOME_ITEM.VALOR_UNITARIO"))
				{
					result.Add(@"StkInventarioDomeItem|ValorUnitario");
					result.Add(@"StkInventarioDomeItem|STK_INVENTARIO_DOME_ITEM.VALOR_UNITARIO");
				}
			}
			
			// The list can hold duplicates, because the '|0' entry is added once for each fixed
			// field.
			return result;

		}

		/// <summary>
		/// Recupera um conjunto de StkInventarioDome
		/// </summary>
        /// <returns>StkInventarioDome</returns>
        [IgnoreAttribute()]
        public IQueryable<StkInventarioDome> GetStkInventarioDomeByEntitySearchId(Guid entitySearchId)
        {
            // The cached array must hold at least two strings, the serialized search at index 0
            // and the j-expression at index 1; fewer makes the index access throw
            // IndexOutOfRangeException.
            string[] query = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return this.GetStkInventarioDomeByEntitySearch(query[0], query[1]);
		}

		/// <summary>
		/// Recupera um conjunto de StkInventarioDomeItem
		/// </summary>
        /// <returns>StkInventarioDomeItem</returns>
        [IgnoreAttribute()]
        public IQueryable<StkInventarioDomeItem> GetStkInventarioDomeItemByEntitySearchId(Guid entitySearchId)
        {
            // Same cache layout: search at index 0, j-expression at index 1.
            string[] query = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return this.GetStkInventarioDomeItemByEntitySearch(query[0], query[1]);
		}

        /// <summary>
		/// Recupera um conjunto de StkInventarioDome
		/// </summary>
        /// <returns>StkInventarioDome</returns>
        [IgnoreAttribute()]
        public IQueryable<StkInventarioDome> GetStkInventarioDomeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache layout, routed to the no-associations search.
            string[] query = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return this.GetStkInventarioDomeByEntitySearchNoAssociations(query[0], query[1]);
		}

		/// <summary>
		/// Recupera um conjunto de StkInventarioDomeItem
		/// </summary>
        /// <returns>StkInventarioDomeItem</returns>
        [IgnoreAttribute()]
        public IQueryable<StkInventarioDomeItem> GetStkInventarioDomeItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache layout, routed to the item no-associations search.
            string[] query = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return this.GetStkInventarioDomeItemByEntitySearchNoAssociations(query[0], query[1]);
		}

		/// <summary>
		/// Recupera um conjunto de StkInventarioDome
		/// </summary>
        /// <returns>StkInventarioDome</returns>
        [IgnoreAttribute()]
        public IQueryable<StkInventarioDome> GetStkInventarioDomeByExample(StkInventarioDome entity)
        {
			// Turns the example entity's values into a search and serializes it. It passes no
			// j-expression, so the search takes the same authorization and filter path as a client
			// search.
			var query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = query.ObjectToString();
			return this.GetStkInventarioDomeByEntitySearch(serializedEntitySearch);
        }

		/// <summary>
		/// Recupera um conjunto de StkInventarioDomeItem
		/// </summary>
        /// <returns>StkInventarioDomeItem</returns>
        [IgnoreAttribute()]
        public IQueryable<StkInventarioDomeItem> GetStkInventarioDomeItemByExample(StkInventarioDomeItem entity)
        {
			// Builds a search from the example item's values and passes it on with no
			// j-expression.
			var query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = query.ObjectToString();
			return this.GetStkInventarioDomeItemByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
		/// Recupera um conjunto de StkInventarioDome
		/// </summary>
        /// <returns>StkInventarioDome</returns>
        [IgnoreAttribute()]
        public IQueryable<StkInventarioDome> GetStkInventarioDomeByExampleNoAssociations(StkInventarioDome entity)
        {
			// Same as GetStkInventarioDomeByExample, but routed to the no-associations search.
			var query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = query.ObjectToString();
			return this.GetStkInventarioDomeByEntitySearchNoAssociations(serializedEntitySearch);
        }

		/// <summary>
		/// Recupera um conjunto de StkInventarioDomeItem
		/// </summary>
        /// <returns>StkInventarioDomeItem</returns>
        [IgnoreAttribute()]
        public IQueryable<StkInventarioDomeItem> GetStkInventarioDomeItemByExampleNoAssociations(StkInventarioDomeItem entity)
        {
			// Same as GetStkInventarioDomeItemByExample, but routed to the no-associations search.
			var query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = query.ObjectToString();
			return this.GetStkInventarioDomeItemByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
		/// Recupera uma entidade de StkInventarioDome
		/// </summary>
        /// <param name="idStkInventarioDome">IdStkInventarioDome</param>
        /// <returns>StkInventarioDome</returns>
        [IgnoreAttribute()]
        public StkInventarioDome GetStkInventarioDomeByKey(Int64 idStkInventarioDome)
        {
        	// Builds a one-group search such as 'IdStkInventarioDome == 42' and runs it through
        	// the no-associations search. FirstOrDefault executes the query at once and returns
        	// null when no row matches.
        	List<EntitySearch> query = new List<EntitySearch>();
        	EntitySearch entity = new EntitySearch("StkInventarioDome");
        	entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkInventarioDome"));
			entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkInventarioDome));
        	query.Add(entity);
        	string serializedEntitySearch = query.ObjectToString();
        	return GetStkInventarioDomeByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }
        /// <summary>
		/// Recupera uma entidade de StkInventarioDomeItem
		/// </summary>
        /// <param name="idStkInventarioDomeItem">Id</param>
        /// <returns>StkInventarioDomeItem</returns>
        [IgnoreAttribute()]
        public StkInventarioDomeItem GetStkInventarioDomeItemByKey(Int64 idStkInventarioDomeItem)
        {
        	// Same single-key search on IdStkInventarioDomeItem; it returns null when no item has
        	// that id.
        	List<EntitySearch> query = new List<EntitySearch>();
        	EntitySearch entity = new EntitySearch("StkInventarioDomeItem");
        	entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkInventarioDomeItem"));
			entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkInventarioDomeItem));
        	query.Add(entity);
        	string serializedEntitySearch = query.ObjectToString();
        	return GetStkInventarioDomeItemByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }
		/// <summary>
		/// Recupera um conjunto de StkInventarioDome a partir de uma pesquisa do usuário
		/// </summary>
        /// <returns>StkInventarioDome</returns>
        [StkInventarioDomeQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<StkInventarioDome> GetStkInventarioDomeByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Same authorization pattern, keyed on this method's name.
			if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetStkInventarioDomeByEntitySearch"))) //check if that's not an internal call
			{
				var authorize = new StkInventarioDomeQueryCustomAuthorizationAutoAttribute();
				var resultAuthorize = authorize.Authorize(this);
				if (resultAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(resultAuthorize.ErrorMessage);
				IsSecure = true;
			}
			
			// A null or empty string becomes an empty list, which produces no condition.
			var query = (ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			
			// Criar o comando para a consulta de pesquisa
			string condition = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			// Applies the excluded entries from GetExcludedFilters to the search list before any
			// condition is built.
			EntitySearch.AdjustExcludedFilters(query, GetExcludedFilters());
			var entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(query, typeof(StkInventarioDome), true);
			// The condition text and its parameters are produced together. The parameters list is
			// later shared with the j-expression, so all parameters end up in one list.
			DbContextExtensions.GetEntityQueryExpression(entitySearchListTemp, ref condition, parameters);

			if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
			{
				var jCondtion = EntityFilterHelper.JExpressionToEntitySql(DbContext, jEntitySearch, parameters);
				// For example, search condition 'A' with j-condition 'B' gives 'A And B'; with no
				// search condition the result is just 'B'.
				if (!ObjectExtension.IsNullOrEmpty(jCondtion)) condition += (ObjectExtension.IsNullOrEmpty(condition) ? "" : " And ") + jCondtion;
			}

			// An empty condition becomes 'true'. The entity's OnSearchingReplacement then receives
			// the condition, the parameters and the original search list.
			if (ObjectExtension.IsNullOrEmpty(condition)) condition = "true";

			// Consulta atualizada com parametros
			var resultQuery = StkInventarioDome.OnSearchingReplacement (DbContext, condition, parameters, query).Select(entity0 => entity0);
			return resultQuery;
        }

		/// <summary>
		/// Recupera um conjunto de StkInventarioDomeItem a partir de uma pesquisa do usuário
		/// </summary>
        /// <returns>StkInventarioDomeItem</returns>
        [StkInventarioDomeItemQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<StkInventarioDomeItem> GetStkInventarioDomeItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Same authorization pattern, keyed on this method's name.
			if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetStkInventarioDomeItemByEntitySearch"))) //check if that's not an internal call
			{
				var authorize = new StkInventarioDomeItemQueryCustomAuthorizationAutoAttribute();
				var resultAuthorize = authorize.Authorize(this);
				if (resultAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(resultAuthorize.ErrorMessage);
				IsSecure = true;
			}
			
			// A null or empty string becomes an empty list, which produces no condition.
			var query = (ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			
			// Criar o comando para a consulta de pesquisa
			string condition = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(query, GetExcludedFilters());
			// Fields are rewritten against StkInventarioDomeItem, after the same exclusions as the
			// parent search have been applied.
			var entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(query, typeof(StkInventarioDomeItem), true);
			DbContextExtensions.GetEntityQueryExpression(entitySearchListTemp, ref condition, parameters);

			if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
			{
				var jCondtion = EntityFilterHelper.JExpressionToEntitySql(DbContext, jEntitySearch, parameters);
				// The j-condition is appended with ' And ', or used on its own when the search
				// produced no condition.
				if (!ObjectExtension.IsNullOrEmpty(jCondtion)) condition += (ObjectExtension.IsNullOrEmpty(condition) ? "" : " And ") + jCondtion;
			}

			// As in the parent search, an empty condition becomes 'true' before
			// OnSearchingReplacement runs.
			if (ObjectExtension.IsNullOrEmpty(condition)) condition = "true";

			// Consulta atualizada com parametros
			var resultQuery = StkInventarioDomeItem.OnSearchingReplacement (DbContext, condition, parameters, query).Select(entity0 => entity0);
			return resultQuery;
        }

        /// <summary>
		/// Recupera um conjunto de StkInventarioDome a partir de uma pesquisa do usuário
		/// </summary>
        /// <returns>StkInventarioDome</returns>
        [StkInventarioDomeQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<StkInventarioDome> GetStkInventarioDomeByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Same check, keyed on this method's name. The steps below repeat
			// GetStkInventarioDomeByEntitySearch.
			if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetStkInventarioDomeByEntitySearchNoAssociations"))) //check if that's not an internal call
			{
				var authorize = new StkInventarioDomeQueryCustomAuthorizationAutoAttribute();
				var resultAuthorize = authorize.Authorize(this);
				if (resultAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(resultAuthorize.ErrorMessage);
				IsSecure = true;
			}
			
			// A null or empty string becomes an empty list, which produces no condition.
			var query = (ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			
			// Criar o comando para a consulta de pesquisa
			string condition = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(query, GetExcludedFilters());
			var entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(query, typeof(StkInventarioDome), true);
			DbContextExtensions.GetEntityQueryExpression(entitySearchListTemp, ref condition, parameters);

			if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
			{
				var jCondtion = EntityFilterHelper.JExpressionToEntitySql(DbContext, jEntitySearch, parameters);
				if (!ObjectExtension.IsNullOrEmpty(jCondtion)) condition += (ObjectExtension.IsNullOrEmpty(condition) ? "" : " And ") + jCondtion;
			}

			// An empty condition becomes 'true' before OnSearchingReplacement runs.
			if (ObjectExtension.IsNullOrEmpty(condition)) condition = "true";

			// Consulta atualizada com parametros
			var resultQuery = StkInventarioDome.OnSearchingReplacement (DbContext, condition, parameters, query).Select(entity0 => entity0);
			return resultQuery;
        }

		/// <summary>
		/// Recupera um conjunto de StkInventarioDomeItem a partir de uma pesquisa do usuário
		/// </summary>
        /// <returns>StkInventarioDomeItem</returns>
        [StkInventarioDomeItemQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<StkInventarioDomeItem> GetStkInventarioDomeItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Same check, keyed on this method's name. The steps below repeat
			// GetStkInventarioDomeItemByEntitySearch.
			if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetStkInventarioDomeItemByEntitySearchNoAssociations"))) //check if that's not an internal call
			{
				var authorize = new StkInventarioDomeItemQueryCustomAuthorizationAutoAttribute();
				var resultAuthorize = authorize.Authorize(this);
				if (resultAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(resultAuthorize.ErrorMessage);
				IsSecure = true;
			}
			
			// A null or empty string becomes an empty list, which produces no condition.
			var query = (ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			
			// Criar o comando para a consulta de pesquisa
			string condition = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(query, GetExcludedFilters());
			var entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(query, typeof(StkInventarioDomeItem), true);
			DbContextExtensions.GetEntityQueryExpression(entitySearchListTemp, ref condition, parameters);

			if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
			{
				var jCondtion = EntityFilterHelper.JExpressionToEntitySql(DbContext, jEntitySearch, parameters);
				if (!ObjectExtension.IsNullOrEmpty(jCondtion)) condition += (ObjectExtension.IsNullOrEmpty(condition) ? "" : " And ") + jCondtion;
			}

			// An empty condition becomes 'true' before OnSearchingReplacement runs.
			if (ObjectExtension.IsNullOrEmpty(condition)) condition = "true";

			// Consulta atualizada com parametros
			var resultQuery = StkInventarioDomeItem.OnSearchingReplacement (DbContext, condition, parameters, query).Select(entity0 => entity0);
			return resultQuery;
        }


		/// <summary>
		/// Narrows a parent query, passed by reference, with typed Where clauses for the five fixed
		/// fields. Each match adds another Where, so filters combine with AND, and the caller sees
		/// the narrowed query.
		/// </summary>
		[IgnoreAttribute]
		private void SetStkInventarioDomeBusinessFilter(ref IQueryable<StkInventarioDome> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				int ind;
				string op;
				object value;
				
				// Only search groups whose EntityName is StkInventarioDome are read.
				foreach (EntitySearch g in entitySearchList.Where(e => e.EntityName == "StkInventarioDome"))
				{
					// Matches Field expressions whose value is 'Erro' or '0'.
					foreach (var i in g.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Erro" || e.Value.ToString() == "0")))
					{
						ind = g.Expressions.IndexOf(i);
						
						// Needs two more expressions after the field. For example, a Field at
						// index 3 needs index 5 to exist, and those two must be an Operator
						// followed by a Value.
						if ((ind + 2) < g.Expressions.Count)
						{
							if (g.Expressions[ind + 1].Name == "Operator" && g.Expressions[ind + 2].Name == "Value")
							{
								op = g.Expressions[ind + 1].Value.ToString();
								value = g.Expressions[ind + 2].Value;
								// An empty value skips this field without adding a filter.
								if (value.IsNullOrEmpty()) continue;
								// An operator outside the six listed, such as Like, falls through
								// the switch and adds no filter.
								switch (op)
								{
									case "==":
									{
										// The value is unboxed as int, so a boxed long, string or
										// other type makes this cast throw InvalidCastException.
										int tmpErro = (int)value;
										query = query.Where(r => r.Erro == tmpErro);
										break;
									}
									case "!=":
									{
										int tmpErro = (int)value;
										query = query.Where(r => r.Erro != tmpErro);
										break;
									}
									case "<" :
									{
										int tmpErro = (int)value;
										query = query.Where(r => r.Erro < tmpErro);
										break;
									}
									case "<=":
									{
										int tmpErro = (int)value;
										query = query.Where(r => r.Erro <= tmpErro);
										break;
									}
									case ">" :
									{
										int tmpErro = (int)value;
										query = query.Where(r => r.Erro > tmpErro);
										break;
									}
									case ">=":
									{
										int tmpErro = (int)value;
										query = query.Where(r => r.Erro >= tmpErro);
										break;
									}
								}
							}
						}
					}
					// Same scheme for Processado: a Field named 'Processado' or '0', followed by
					// an Operator and a boxed int Value.
					foreach (var i in g.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Processado" || e.Value.ToString() == "0")))
					{
						ind = g.Expressions.IndexOf(i);
						
						if ((ind + 2) < g.Expressions.Count)
						{
							if (g.Expressions[ind + 1].Name == "Operator" && g.Expressions[ind + 2].Name == "Value")
							{
								op = g.Expressions[ind + 1].Value.ToString();
								value = g.Expressions[ind + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								switch (op)
								{
									case "==":
									{
										int tmpProcessado = (int)value;
										query = query.Where(r => r.Processado == tmpProcessado);
										break;
									}
									case "!=":
									{
										int tmpProcessado = (int)value;
										query = query.Where(r => r.Processado != tmpProcessado);
										break;
									}
									case "<" :
									{
										int tmpProcessado = (int)value;
										query = query.Where(r => r.Processado < tmpProcessado);
										break;
									}
									case "<=":
									{
										int tmpProcessado = (int)value;
										query = query.Where(r => r.Processado <= tmpProcessado);
										break;
									}
									case ">" :
									{
										int tmpProcessado = (int)value;
										query = query.Where(r => r.Processado > tmpProcessado);
										break;
									}
									case ">=":
									{
										int tmpProcessado = (int)value;
										query = query.Where(r => r.Processado >= tmpProcessado);
										break;
									}
								}
							}
						}
					}
					// Same scheme for Processar.
					foreach (var i in g.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Processar" || e.Value.ToString() == "0")))
					{
						ind = g.Expressions.IndexOf(i);
						
						if ((ind + 2) < g.Expressions.Count)
						{
							if (g.Expressions[ind + 1].Name == "Operator" && g.Expressions[ind + 2].Name == "Value")
							{
								op = g.Expressions[ind + 1].Value.ToString();
								value = g.Expressions[ind + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								switch (op)
								{
									case "==":
									{
										int tmpProcessar = (int)value;
										query = query.Where(r => r.Processar == tmpProcessar);
										break;
									}
									case "!=":
									{
										int tmpProcessar = (int)value;
										query = query.Where(r => r.Processar != tmpProcessar);
										break;
									}
									case "<" :
									{
										int tmpProcessar = (int)value;
										query = query.Where(r => r.Processar < tmpProcessar);
										break;
									}
									case "<=":
									{
										int tmpProcessar = (int)value;
										query = query.Where(r => r.Processar <= tmpProcessar);
										break;
									}
									case ">" :
									{
										int tmpProcessar = (int)value;
										query = query.Where(r => r.Processar > tmpProcessar);
										break;
									}
									case ">=":
									{
										int tmpProcessar = (int)value;
										query = query.Where(r => r.Processar >= tmpProcessar);
										break;
									}
								}
							}
						}
					}
					// Same scheme for Total.
					foreach (var i in g.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Total" || e.Value.ToString() == "0")))
					{
						ind = g.Expressions.IndexOf(i);
						
						if ((ind + 2) < g.Expressions.Count)
						{
							if (g.Expressions[ind + 1].Name == "Operator" && g.Expressions[ind + 2].Name == "Value")
							{
								op = g.Expressions[ind + 1].Value.ToString();
								value = g.Expressions[ind + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								switch (op)
								{
									case "==":
									{
										int tmpTotal = (int)value;
										query = query.Where(r => r.Total == tmpTotal);
										break;
									}
									case "!=":
									{
										int tmpTotal = (int)value;
										query = query.Where(r => r.Total != tmpTotal);
										break;
									}
									case "<" :
									{
										int tmpTotal = (int)value;
										query = query.Where(r => r.Total < tmpTotal);
										break;
									}
									case "<=":
									{
										int tmpTotal = (int)value;
										query = query.Where(r => r.Total <= tmpTotal);
										break;
									}
									case ">" :
									{
										int tmpTotal = (int)value;
										query = query.Where(r => r.Total > tmpTotal);
										break;
									}
									case ">=":
									{
										int tmpTotal = (int)value;
										query = query.Where(r => r.Total >= tmpTotal);
										break;
									}
								}
							}
						}
					}
					// Same scheme for Processamento.
					foreach (var i in g.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Processamento" || e.Value.ToString() == "0")))
					{
						ind = g.Expressions.IndexOf(i);
						
						if ((ind + 2) < g.Expressions.Count)
						{
							if (g.Expressions[ind + 1].Name == "Operator" && g.Expressions[ind + 2].Name == "Value")
							{
								op = g.Expressions[ind + 1].Value.ToString();
								value = g.Expressions[ind + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								switch (op)
								{
									case "==":
									{
										int tmpProcessamento = (int)value;
										query = query.Where(r => r.Processamento == tmpProcessamento);
										break;
									}
									case "!=":
									{
										int tmpProcessamento = (int)value;
										query = query.Where(r => r.Processamento != tmpProcessamento);
										break;
									}
									case "<" :
									{
										int tmpProcessamento = (int)value;
										query = query.Where(r => r.Processamento < tmpProcessamento);
										break;
									}
									case "<=":
									{
										int tmpProcessamento = (int)value;
										query = query.Where(r => r.Processamento <= tmpProcessamento);
										break;
									}
									case ">" :
									{
										int tmpProcessamento = (int)value;
										query = query.Where(r => r.Processamento > tmpProcessamento);
										break;
									}
									case ">=":
									{
										int tmpProcessamento = (int)value;
										query = query.Where(r => r.Processamento >= tmpProcessamento);
										break;
									}
								}
							}
						}
					}
				}
			}
		}

        /// <summary>
		/// Recupera um conjunto de StkInventarioDome paginado
		/// </summary>
        /// <returns>StkInventarioDome</returns>
        [StkInventarioDomeQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
		public IQueryable<StkInventarioDome> GetPagedStkInventarioDome(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// Same authorization pattern, keyed on this method's name.
			if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedStkInventarioDome"))) //check if that's not an internal call
			{
				var authorize = new StkInventarioDomeQueryCustomAuthorizationAutoAttribute();
				var resultAuthorize = authorize.Authorize(this);
				if (resultAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(resultAuthorize.ErrorMessage);
				IsSecure = true;
			}
			
			// From here the query is built exactly as in GetStkInventarioDomeByEntitySearch:
			// exclusions applied, condition and parameters built, the j-condition ANDed, and an
			// empty result turned into 'true'.
			var query = (ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

			// Criar o comando para a consulta de pesquisa
			string condition = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			
			EntitySearch.AdjustExcludedFilters(query, GetExcludedFilters());
			var entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(query, typeof(StkInventarioDome), true);
			DbContextExtensions.GetEntityQueryExpression(entitySearchListTemp, ref condition, parameters);

			if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
			{
				var jCondtion = EntityFilterHelper.JExpressionToEntitySql(DbContext, jEntitySearch, parameters);
				if (!ObjectExtension.IsNullOrEmpty(jCondtion)) condition += (ObjectExtension.IsNullOrEmpty(condition) ? "" : " And ") + jCondtion;
			}

			if (ObjectExtension.IsNullOrEmpty(condition)) condition = "true";

			// Consulta atualizada com parametros
			var resultQuery = StkInventarioDome.OnSearchingReplacement (DbContext, condition, parameters, query).Select(entity0 => entity0);
			return resultQuery;
		}

		/// <summary>
		/// Recupera um conjunto de StkInventarioDomeItem paginado
		/// </summary>
        /// <returns>StkInventarioDomeItem</returns>
        [StkInventarioDomeItemQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
		public IQueryable<StkInventarioDomeItem> GetPagedStkInventarioDomeItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// Same authorization pattern, keyed on this method's name.
			if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedStkInventarioDomeItem"))) //check if that's not an internal call
			{
				var authorize = new StkInventarioDomeItemQueryCustomAuthorizationAutoAttribute();
				var resultAuthorize = authorize.Authorize(this);
				if (resultAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(resultAuthorize.ErrorMessage);
				IsSecure = true;
			}
			
			// The query is built exactly as in GetStkInventarioDomeItemByEntitySearch.
			var query = (ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

			// Criar o comando para a consulta de pesquisa
			string condition = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			
			EntitySearch.AdjustExcludedFilters(query, GetExcludedFilters());
			var entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(query, typeof(StkInventarioDomeItem), true);
			DbContextExtensions.GetEntityQueryExpression(entitySearchListTemp, ref condition, parameters);

			if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
			{
				var jCondtion = EntityFilterHelper.JExpressionToEntitySql(DbContext, jEntitySearch, parameters);
				if (!ObjectExtension.IsNullOrEmpty(jCondtion)) condition += (ObjectExtension.IsNullOrEmpty(condition) ? "" : " And ") + jCondtion;
			}

			if (ObjectExtension.IsNullOrEmpty(condition)) condition = "true";

			// Consulta atualizada com parametros
			var resultQuery = StkInventarioDomeItem.OnSearchingReplacement (DbContext, condition, parameters, query).Select(entity0 => entity0);
			return resultQuery;
		}

        #endregion ViewEntitySearch

		#region Update
		
		
		/// <summary>
		/// Atualiza os StkInventarioDome
		/// </summary>
        /// <param name="entity">StkInventarioDome</param>
        [StkInventarioDomeUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateStkInventarioDome(StkInventarioDome entity)
        {
			// Reached when the base class dispatches an update entry, or when another method calls
			// it directly; the check is skipped once IsSecure is set.
			if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateStkInventarioDome"))) //check if that's not an internal call
			{
				var authorize = new StkInventarioDomeUpdateCustomAuthorizationAutoAttribute();
				var resultAuthorize = authorize.Authorize(this);
				if (resultAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(resultAuthorize.ErrorMessage);
				IsSecure = true;
			}
			
            // Records the update on the context with no original entity. Nothing reaches the
            // database until PersistChangeSet saves.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }
		
		#endregion Update

		#region Insert
		
		
		/// <summary>
		/// Insere um StkInventarioDome
		/// </summary>
        /// <param name="entity">StkInventarioDome</param>
        [StkInventarioDomeInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertStkInventarioDome(StkInventarioDome entity)
        {
			// Same check, keyed on this method's name.
			if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertStkInventarioDome"))) //check if that's not an internal call
			{
				var authorize = new StkInventarioDomeInsertCustomAuthorizationAutoAttribute();
				var resultAuthorize = authorize.Authorize(this);
				if (resultAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(resultAuthorize.ErrorMessage);
				IsSecure = true;
			}
			
            // Records the insert on the context; the saved key is read back later in Submit
            // through RefreshKeys.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }
		
		#endregion Insert
	 	
		#region Delete
	
		
		/// <summary>
		/// Remove um StkInventarioDome
		/// </summary>
        /// <param name="entity">StkInventarioDome</param>
        [StkInventarioDomeDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteStkInventarioDome(StkInventarioDome entity)
        {
			// Same check, keyed on this method's name.
			if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteStkInventarioDome"))) //check if that's not an internal call
			{
				var authorize = new StkInventarioDomeDeleteCustomAuthorizationAutoAttribute();
				var resultAuthorize = authorize.Authorize(this);
				if (resultAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(resultAuthorize.ErrorMessage);
				IsSecure = true;
			}
			
           	// Records the delete on the context. Child item methods in the same change set then
           	// skip their own changes because of this operation.
           	entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

		#endregion Delete

		#region Filhos
		
        #region StkInventarioDomeItem
  
	
		/// <summary>
		/// Atualiza um StkInventarioDomeItem
		/// </summary>
        /// <param name="entity">StkInventarioDomeItem</param>
        [StkInventarioDomeItemUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateStkInventarioDomeItem(StkInventarioDomeItem entity)
        {
			// Same authorization pattern, keyed on this method's name.
			if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateStkInventarioDomeItem"))) //check if that's not an internal call
			{
				var authorize = new StkInventarioDomeItemUpdateCustomAuthorizationAutoAttribute();
				var resultAuthorize = authorize.Authorize(this);
				if (resultAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(resultAuthorize.ErrorMessage);
				IsSecure = true;
			}
			
			// The child change is skipped when its parent is being deleted in the same change set.
			// It is applied when there is no parent reference, no current change set, or the
			// parent has any other operation.
			if (ObjectExtension.IsNull(entity.StkInventarioDome) || ObjectExtension.IsNull(this.ChangeSet) || this.ChangeSet.GetChangeOperation(entity.StkInventarioDome) != ChangeOperation.Delete)
			{
				// The parent entity is passed along so ApplyChanges can relate the item to it.
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkInventarioDome);
			}
        }		
  
	
		/// <summary>
		/// Insere um StkInventarioDomeItem
		/// </summary>
        /// <param name="entity">StkInventarioDomeItem</param>
        [StkInventarioDomeItemInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertStkInventarioDomeItem(StkInventarioDomeItem entity)
        {
			// Same authorization pattern, keyed on this method's name.
			if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertStkInventarioDomeItem"))) //check if that's not an internal call
			{
				var authorize = new StkInventarioDomeItemInsertCustomAuthorizationAutoAttribute();
				var resultAuthorize = authorize.Authorize(this);
				if (resultAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(resultAuthorize.ErrorMessage);
				IsSecure = true;
			}
			
			// An insert is skipped when the parent is deleted in this same change set; otherwise
			// it is recorded together with its parent.
			if (ObjectExtension.IsNull(entity.StkInventarioDome) || ObjectExtension.IsNull(this.ChangeSet) || this.ChangeSet.GetChangeOperation(entity.StkInventarioDome) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.StkInventarioDome);
			}
        }		
  
	
		/// <summary>
		/// Remove um StkInventarioDomeItem
		/// </summary>
        /// <param name="entity">StkInventarioDomeItem</param>
        [StkInventarioDomeItemDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteStkInventarioDomeItem(StkInventarioDomeItem entity)
        {
			// Same authorization pattern, keyed on this method's name.
			if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteStkInventarioDomeItem"))) //check if that's not an internal call
			{
				var authorize = new StkInventarioDomeItemDeleteCustomAuthorizationAutoAttribute();
				var resultAuthorize = authorize.Authorize(this);
				if (resultAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(resultAuthorize.ErrorMessage);
				IsSecure = true;
			}
			
           	// An item delete is skipped when its parent is deleted in the same change set. In
           	// every other case, including a missing parent or no change set, the delete is
           	// recorded.
           	if (ObjectExtension.IsNull(entity.StkInventarioDome) || ObjectExtension.IsNull(this.ChangeSet) || this.ChangeSet.GetChangeOperation(entity.StkInventarioDome) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.StkInventarioDome);
			}
        }
                
#endregion StkInventarioDomeItem
#endregion Filhos
    }
}

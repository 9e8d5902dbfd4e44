/*
 * Exposes an Entity Framework context to clients as a RIA Services domain service, and saves
 * client change sets through it. The context is created on first use from the stored connection
 * string and headers. Submit trims the change set in AdjustHierarchyForSaving, then optionally
 * records each entity's key before and after saving. base.Submit then calls PersistChangeSet,
 * which opens a ReadCommitted TransactionScope unless the provider is SQLite, and Submit completes
 * and disposes that scope. SaveEntities and SubmitData wrap lists of changes into ChangeSet
 * objects. Failures are rethrown as DomainException.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{


    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConferenciaCaixaLojaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConferenciaCaixaLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(context) so that base initialization, the authorization context and
        /// the proxy setting are applied at most once per instance.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Empty unless a constructor supplies one; it is read only when DbContext creates the
        /// context lazily.
        /// </summary>
        private string connectionString = "";
        
        public bool IsSecure { get; set; }
        
        /// <summary>
        /// Passed to the context constructor and to every SecurityHelper call.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        
        /// <summary>
        /// Shared by all instances because it is static; it stays null while resolution fails.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper = null;
        
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            // Resolution is retried on each access while the field is null, because the catch
            // leaves it unset. Callers must therefore test for null, as the CurrentId methods
            // below do.
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        // Any exception from the lookup is swallowed, so a missing implementation
                        // yields null rather than an error.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");

                    }
                    catch { }
                }
                return _securityHelper;
            }
        }
        
        /// <summary>
        /// Set only inside the DbContext getter, so it reads false until that getter has created a
        /// context.
        /// </summary>
        private bool _hasGpeconControl = false;
        
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }
        
        /// <summary>
        /// Either supplied by the constructor or created lazily by DbContext; Dispose releases it
        /// in both cases.
        /// </summary>
        BeltaroOperacional _dbContext;
        
        protected BeltaroOperacional DbContext
        {
            get
            {
                // Lazy creation means InvokeSaveChanges and Dispose, which read the field
                // directly, do nothing if no member has touched DbContext yet.
                if (this._dbContext == null)
                {
                    // The command timeout set just below is in seconds, so each database command
                    // here may run up to three minutes.
                    this._dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;

                    // The Gpecon control is on only when IdGpecon is positive and either the user
                    // is not multi-Gpecon or IdGpecon differs from IdBeltaro. It is computed only
                    // when the context is created here, so a context passed to the constructor
                    // leaves it false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;

                }
                return this._dbContext;
            }
        }
        
        public string GetModelAssemblyName()
        {
            // Returns the full assembly name, including version and culture, of the assembly that
            // defines the context type.
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Goes through the DbContext property, so reading Database creates the context if needed.
        /// </summary>
        public Database Database
        {
            get
            {
                return ((System.Data.Entity.DbContext)this.DbContext).Database;
            }
        }
        
        /// <summary>
        /// All four shorter constructors chain to the three-argument one, passing an empty
        /// connection string and null for whatever they omit.
        /// </summary>
        public ConferenciaCaixaLojaDomainService()
            :
            this("", null, null)
        {
        }
        
        public ConferenciaCaixaLojaDomainService(string connectionString)
            :
            this(connectionString, null, null)
        {
        }
        
        public ConferenciaCaixaLojaDomainService(Dictionary<string, string> headers)
            :
            this("", null, headers)
        {
        }

        public ConferenciaCaixaLojaDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            :
            this("", dataContext, headers)
        {
        }

        bool[] _trueMetaCondition = new bool[] { true };

        bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// True only for the duration of Submit when called from SaveEntities; Submit reads it to
        /// decide whether to build key mappings.
        /// </summary>
        bool _controlKeyMapping = false;
        
        /// <summary>
        /// The same list instance is cleared and returned by every SaveEntities call, so a list a
        /// caller kept from an earlier call is emptied and refilled by the next one.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving, not the one the caller passed in;
        /// GetChangeSet returns it.
        /// </summary>
        ChangeSet currentChangeSet = null;

        /// <summary>
        /// Created in PersistChangeSet during base.Submit, completed in Submit when there are no
        /// errors, and disposed and reset in Submit's finally block.
        /// </summary>
        TransactionScope transactionScope = null;

        public ConferenciaCaixaLojaDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            this._dbContext = dataContext;
        }
        
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default.
            return SaveEntities(changeSetEntries, true);
        }
        
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty input returns null rather than an empty list, and nothing is initialized or
            // submitted.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();

            // Cleared before the flag is set so that only mappings from this submit are returned.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Runs Count directly on the query, so total counts are computed by the query provider,
        /// usually in the database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
        
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Built for this service type after base.Initialize, which must run first so the
                // domain service context is available.
                base.AuthorizationContext = this.CreateAuthorizationContext<ConferenciaCaixaLojaDomainService>();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Proxy creation was disabled on the line above, which also forces the context to
                // be created during initialization.
                this._isInitialized = true;
            }
        }
        
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }
        
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Saves only a context that already exists; otherwise it does nothing and still
                // returns true.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // The original exception is flattened into a message prefixed with the given text;
                // the exception object itself is not attached.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context is disposed even when it was supplied by the caller through the
                // constructor.
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }
        
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change to the context, comparing against originalEntity, but does not
            // save; SaveCustomChanges performs the save.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }
        
        private int CurrentIdBeltaro(string connection)
        {
            // Yields 0 when the helper could not be resolved or returns null.
            if (SecurityHelper.IsNull())
                return 0;
            return (SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0);
        }
        
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;
            return ( SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0);
        }
        
        /// <summary>
        /// Never returns null: an unavailable helper or a null result both give an empty array.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[] { };
            var data = (SecurityHelper.GetCurrentUserBrandInfo(Headers));
            return data ?? new int[] { };
        }
        
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Converts ChangeOperation to DomainOperation by member name, so Enum.Parse throws if
            // the operation has no member of the same name. HasMemberChanges is set so the entry
            // counts as carrying changes.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            // A null context falls back to the parameterless Initialize; otherwise the supplied
            // context is used for initialization.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(changeSetEntries));
        }
        
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {

            // An empty list returns before initialization, so nothing is set up.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are the list indexes, which keeps them unique within the change set.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }


            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);


            Submit(new ChangeSet(changeSetEntries));
        }
        
        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }
        
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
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
        }
        
        /// <summary>
        /// Entries with no associations are handled by type, matched both with is and with the
        /// exact runtime type name, so subclasses are excluded. Filtro and LjvAtendimentoPgtoLoja
        /// entries are passed to the entity's own AdjustHierarchyForSaving. Entries of the other
        /// listed types are set to None. For example, a set holding a Filtro insert, a
        /// LojasSelecionar insert and a ConferenciaTotais update becomes a set with only the Filtro
        /// entry, plus whatever Filtro's own method changed.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool hasAdd = false;

            // ToList materializes the matches before the loop, so changes made by the entity
            // methods do not disturb the enumeration.
            var childsFiltro = changeSet.ChangeSetEntries.Where(e => e.Entity is Filtro && e.Entity.GetType().Name == "Filtro" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in childsFiltro)
                if (((Filtro)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    if (!hasAdd) hasAdd = true;

            var childsLjvAtendimentoPgtoLoja = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimentoPgtoLoja && e.Entity.GetType().Name == "LjvAtendimentoPgtoLoja" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in childsLjvAtendimentoPgtoLoja)
                if (((LjvAtendimentoPgtoLoja)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    if (!hasAdd) hasAdd = true;

            // Only entries whose operation is not already None are matched, so each of these
            // blocks sets hasAdd only when it actually neutralizes something.
            var childsLojasSelecionar = changeSet.ChangeSetEntries.Where(e => e.Entity is LojasSelecionar && e.Entity.GetType().Name == "LojasSelecionar" && e.Operation != (DomainOperation)ChangeOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in childsLojasSelecionar)
            {
                entry.Operation = (DomainOperation)ChangeOperation.None;

                if (!hasAdd) hasAdd = true;
            }
            var childsLojasDataSelecionar = changeSet.ChangeSetEntries.Where(e => e.Entity is LojasDataSelecionar && e.Entity.GetType().Name == "LojasDataSelecionar" && e.Operation != (DomainOperation)ChangeOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in childsLojasDataSelecionar)
            {
                entry.Operation = (DomainOperation)ChangeOperation.None;

                if (!hasAdd) hasAdd = true;
            }
            var childsLojaTipoPgtoSelecionar = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaTipoPgtoSelecionar && e.Entity.GetType().Name == "LojaTipoPgtoSelecionar" && e.Operation != (DomainOperation)ChangeOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in childsLojaTipoPgtoSelecionar)
            {
                entry.Operation = (DomainOperation)ChangeOperation.None;

                if (!hasAdd) hasAdd = true;
            }
            var childsConferenciaTotais = changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaTotais && e.Entity.GetType().Name == "ConferenciaTotais" && e.Operation != (DomainOperation)ChangeOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in childsConferenciaTotais)
            {
                entry.Operation = (DomainOperation)ChangeOperation.None;

                if (!hasAdd) hasAdd = true;
            }
            var childsConferenciaCaixasLoja = changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaCaixasLoja && e.Entity.GetType().Name == "ConferenciaCaixasLoja" && e.Operation != (DomainOperation)ChangeOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in childsConferenciaCaixasLoja)
            {
                entry.Operation = (DomainOperation)ChangeOperation.None;

                if (!hasAdd) hasAdd = true;
            }
            var childsConferenciaCaixaLancamentoLoja = changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaCaixaLancamentoLoja && e.Entity.GetType().Name == "ConferenciaCaixaLancamentoLoja" && e.Operation != (DomainOperation)ChangeOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in childsConferenciaCaixaLancamentoLoja)
            {
                entry.Operation = (DomainOperation)ChangeOperation.None;

                if (!hasAdd) hasAdd = true;
            }
            var childsConferenciaVendasLoja = changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaVendasLoja && e.Entity.GetType().Name == "ConferenciaVendasLoja" && e.Operation != (DomainOperation)ChangeOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in childsConferenciaVendasLoja)
            {
                entry.Operation = (DomainOperation)ChangeOperation.None;

                if (!hasAdd) hasAdd = true;
            }
            var childsConferenciaVendaAtendimentoLoja = changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaVendaAtendimentoLoja && e.Entity.GetType().Name == "ConferenciaVendaAtendimentoLoja" && e.Operation != (DomainOperation)ChangeOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in childsConferenciaVendaAtendimentoLoja)
            {
                entry.Operation = (DomainOperation)ChangeOperation.None;

                if (!hasAdd) hasAdd = true;
            }
            var childsLojaPeriodoSelecionar = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaPeriodoSelecionar && e.Entity.GetType().Name == "LojaPeriodoSelecionar" && e.Operation != (DomainOperation)ChangeOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in childsLojaPeriodoSelecionar)
            {
                entry.Operation = (DomainOperation)ChangeOperation.None;

                if (!hasAdd) hasAdd = true;
            }
            var childsLojaTerminalSelecionar = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaTerminalSelecionar && e.Entity.GetType().Name == "LojaTerminalSelecionar" && e.Operation != (DomainOperation)ChangeOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in childsLojaTerminalSelecionar)
            {
                entry.Operation = (DomainOperation)ChangeOperation.None;

                if (!hasAdd) hasAdd = true;
            }
            var childsLjvAtendimentoPgtoAlteracao = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimentoPgtoAlteracao && e.Entity.GetType().Name == "LjvAtendimentoPgtoAlteracao" && e.Operation != (DomainOperation)ChangeOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in childsLjvAtendimentoPgtoAlteracao)
            {
                entry.Operation = (DomainOperation)ChangeOperation.None;

                if (!hasAdd) hasAdd = true;
            }
            var childsLjvAtendimentoPgtoLojaAlteracao = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimentoPgtoLojaAlteracao && e.Entity.GetType().Name == "LjvAtendimentoPgtoLojaAlteracao" && e.Operation != (DomainOperation)ChangeOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in childsLjvAtendimentoPgtoLojaAlteracao)
            {
                entry.Operation = (DomainOperation)ChangeOperation.None;

                if (!hasAdd) hasAdd = true;
            }


            // The filter drops every entry whose operation is None, including entries that were
            // None on arrival. When nothing changed, the original change set is returned as is.
            if (hasAdd)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where((e => e.Operation != (DomainOperation)(int)ChangeOperation.None)));

            return changeSet;
        }
        
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // From here on, the adjusted set is used both locally and by GetChangeSet.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false result returns before anything is saved, with no transaction scope
                // opened.
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                // Maps each entity instance to its key string as it was before saving, which for
                // inserts is the temporary client-side key.
                Dictionary<object, object> _keyCts = new Dictionary<object, object>();

                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var _keyProps = entry.Entity.GetType().GetKeyProperties();

                        // Entities without declared key properties fall back to an EntityUniqueKey
                        // property.
                        if (_keyProps.Count == 0) _keyProps.Add("EntityUniqueKey");

                        // Key values are joined with ":::", so keys 5 and 12 give "5:::12".
                        var objKey = string.Join(":::", _keyProps.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Dictionary.Add throws if the same entity instance appears twice; the
                        // catch below turns that into a DomainException.
                        if (!objKey.IsNullOrEmpty())
                            _keyCts.Add(entry.Entity, objKey);
                    }
                }

                OnSavingChanges(changeSet);

                // Runs the framework's processing of the change set, which calls PersistChangeSet
                // and so opens the transaction scope.
                result = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys so the mapping below sees the
                        // values produced by the save.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping && _keyCts.ContainsKey(entry.Entity))
                        {
                            var entryType = entry.Entity.GetType();

                            var _keyProps = entryType.GetKeyProperties();

                            if (_keyProps.Count == 0) _keyProps.Add("EntityUniqueKey");

                            // The key is recomputed after the save. An insert whose key went from
                            // 0 to 37 gives TempValue "0" and RealValue "37". A delete gives a
                            // null RealValue, and other operations repeat the same key in both
                            // fields.
                            var objKey = string.Join(":::", _keyProps.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!objKey.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entryType.FullName,
                                    RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete) ? null : objKey,
                                    TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? _keyCts[entry.Entity].ToString() : objKey
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Complete is called only when the change set has no errors; disposing a scope
                    // without it rolls the transaction back.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new exception carries the caught exception's message and its inner
                // exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on every exit, including the early false return, so each submit starts
                // without a leftover scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run after the scope is disposed and even when the change set has errors, but
            // not when an exception was thrown.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return result;
        }
        
        protected override bool PersistChangeSet()
        {
            // SQLite gets no scope. Other providers get a Required scope, which joins any ambient
            // transaction, at ReadCommitted isolation.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

            // Uses the base ChangeSet property, which holds the set that Submit passed to
            // base.Submit.
            OnTransactingChanges(this.ChangeSet);

            // Returns true, or throws a DomainException if the save fails.
            var result = InvokeSaveChanges();

            return result;
        }



        [Ignore]
        public IQueryable<LookUpLjvLojaFiltro> GetAllLookUpLjvLojaFiltro()
        {
            // Passes empty strings for the property name, the second argument and the serialized
            // search.
            return GetLookUpLjvLojaFiltro(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore]
        public IQueryable<LookUpLjvLojaFiltro> GetLookUpLjvLojaFiltroByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes the property name and serialized search through, with an empty string as the
            // middle argument.
            return GetLookUpLjvLojaFiltro(propertyName, string.Empty, serializedEntitySearch);
        }
    }
}

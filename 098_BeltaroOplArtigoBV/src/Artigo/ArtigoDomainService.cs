/*
 * Exposes a domain service whose change sets are persisted through a lazily built Entity Framework
 * context. Callers pass changes in through SaveEntities or SubmitData, which wrap them in
 * ChangeSetEntry objects, initialize the service and call Submit. The private hook methods below
 * hand each entry to per-entity methods on the entity types. The context is either supplied to a
 * constructor or built on first use from the stored connection string and headers, and the service
 * disposes it either way. A security helper is resolved once and shared by every instance to
 * supply the current user's ids.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Data;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewArtigoDomainService", CodeProcessor = typeof(Tools.MethodPatchingCodeProcessor))]
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize so base initialization and the authorization context are set up only
        /// once per instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Read only when DbContext builds its own context. The shorter constructors leave it as an
        /// empty string.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Static, so it is shared by all instances. It stays null while resolution fails, and the
        /// getter then retries on every read.
        /// </summary>
        private static Tools.ISecurityHelper _securityHelper;

        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed both to the context constructor and to the security helper lookups. It is null
        /// when a constructor without headers is used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        [Ignore]
        private static Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        // Any resolution exception is swallowed, leaving null. The CurrentId
                        // methods check for this and fall back to 0 or an empty array.
                        _securityHelper = Tools.ImplementationHelper<Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }
        /// <summary>
        /// Assigned only where DbContext builds its own context. A context passed to a constructor
        /// skips that branch, so this stays false.
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// For example, a multi-group user whose IdGpecon and IdBeltaro are both 5 gets false,
        /// while an IdGpecon of 7 gives true.
        /// </summary>
        public bool HasGpeconControl { get { return this._hasGpeconControl; } }

        //    BM Declaration    ---BEGIN---    //
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        //    BM Declaration    ---END---    //

        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                // A context supplied through the constructor makes this null check fail, so the
                // 180-second timeout is not applied to it here.
                if (this._dbContext == null)
                {
                    this._dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(this.connectionString, this.Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    
                    // Group control applies only when the context has a positive IdGpecon, and,
                    // for a multi-group user, only when that group differs from IdBeltaro.
                    // Evaluated once, when the context is first built, so HasGpeconControl stays
                    // false until DbContext has been read at least once.
                    this._hasGpeconControl = ((!this._dbContext.IsUserMultiGpecon) || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0;
                }
                // Reading DbContext, Database, GetEDM or AddCustomChanges is what triggers
                // creation, so no context exists until one of them runs.
                return this._dbContext;
            }
        }
        /// <summary>
        /// Returns the full display name (name, version, culture and public key token) of the
        /// assembly that defines the context type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }
        public System.Data.Entity.Database Database
        {
            get { return this.DbContext.Database; }
        }
        //Default Contructor
        public ArtigoDomainService()
            : this("", null, null)
        {
        }
        //Constructor with connectionString
        public ArtigoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }
        //Constructor with headers
        public ArtigoDomainService(Dictionary<string, string> headers)
             : this("", null, headers)
        {
        }
        /// <summary>
        /// Ownership of the supplied context passes to the service, because Dispose disposes it.
        /// </summary>
        public ArtigoDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }
        //Main constructor
        public ArtigoDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;

            // A null here leaves creation to the lazy DbContext getter.
            this._dbContext = dataContext;
        }
        bool[] _trueMetaCondition = new bool[] { true };
        bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// True only for the span of the Submit call inside SaveEntities, and reset to false once
        /// Submit returns.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned as the same list instance,
        /// so a later call replaces what an earlier caller holds.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        ChangeSet currentChangeSet = null;

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default.
            return this.SaveEntities(changeSetEntries, true);
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }
		
		/// <summary>
		/// Runs Count on the query itself, so the query provider computes the total (for Entity
		/// Framework, a database count).
		/// </summary>
		protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
        //ServiceOperationOverride

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Accepts every change set without checks.
            return true;
        }

        /// <summary>
        /// Entries are grouped by type rather than taken in list order: all PrdArtigo first, then
        /// PrdSkuProduto, then PrdSkuCodigoBarra, then PrdSkuFornecedor. Entries given as [sku,
        /// artigo] therefore reach the artigo first.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {

            foreach (var changeSetItem in changeSet.ChangeSetEntries.Where(e => (e.Entity is PrdArtigo)))
                ((PrdArtigo)changeSetItem.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetItem.Entity));

            foreach (var changeSetItem in changeSet.ChangeSetEntries.Where(e => (e.Entity is PrdSkuProduto)))
                ((PrdSkuProduto)changeSetItem.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetItem.Entity));

            foreach (var changeSetItem in changeSet.ChangeSetEntries.Where(e => (e.Entity is PrdSkuCodigoBarra)))
                ((PrdSkuCodigoBarra)changeSetItem.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetItem.Entity));

            foreach (var changeSetItem in changeSet.ChangeSetEntries.Where(e => (e.Entity is PrdSkuFornecedor)))
                ((PrdSkuFornecedor)changeSetItem.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetItem.Entity));
        }
        /// <summary>
        /// Each entry is tested against every type, not just until the first match. Unlike the
        /// other hooks, this one passes the entry's own Operation instead of asking the change set.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entitySet in changeSet.ChangeSetEntries)
            {
                if (entitySet.Entity is PrdArtigo)
                    ((PrdArtigo)entitySet.Entity).SaveMedia(entitySet.Operation);
                if (entitySet.Entity is PrdArtigoBandeira)
                    ((PrdArtigoBandeira)entitySet.Entity).SaveMedia(entitySet.Operation);
                if (entitySet.Entity is PrdArtigoCanalVenda)
                    ((PrdArtigoCanalVenda)entitySet.Entity).SaveMedia(entitySet.Operation);
                if (entitySet.Entity is PrdArtigoAtributo)
                    ((PrdArtigoAtributo)entitySet.Entity).SaveMedia(entitySet.Operation);
                if (entitySet.Entity is PrdArtigoVarianteValor1)
                    ((PrdArtigoVarianteValor1)entitySet.Entity).SaveMedia(entitySet.Operation);
                if (entitySet.Entity is PrdArtigoVarianteValor2)
                    ((PrdArtigoVarianteValor2)entitySet.Entity).SaveMedia(entitySet.Operation);
                if (entitySet.Entity is PrdArtigoVarianteValor3)
                    ((PrdArtigoVarianteValor3)entitySet.Entity).SaveMedia(entitySet.Operation);
                if (entitySet.Entity is PrdArtigoVarianteValor4)
                    ((PrdArtigoVarianteValor4)entitySet.Entity).SaveMedia(entitySet.Operation);
                if (entitySet.Entity is PrdSkuProduto)
                    ((PrdSkuProduto)entitySet.Entity).SaveMedia(entitySet.Operation);
                if (entitySet.Entity is PrdArtigoVarianteValorGrade)
                    ((PrdArtigoVarianteValorGrade)entitySet.Entity).SaveMedia(entitySet.Operation);
                if (entitySet.Entity is PrdSkuCodigoBarra)
                    ((PrdSkuCodigoBarra)entitySet.Entity).SaveMedia(entitySet.Operation);
                if (entitySet.Entity is PrdSkuFornecedor)
                    ((PrdSkuFornecedor)entitySet.Entity).SaveMedia(entitySet.Operation);
                if (entitySet.Entity is PrdSkuCest)
                    ((PrdSkuCest)entitySet.Entity).SaveMedia(entitySet.Operation);
            }
        }


        private void OnSavedChanges(ChangeSet changeSet)
        {
            // Only PrdSkuProduto entries take part after the save.
            foreach (var changeSetItem in changeSet.ChangeSetEntries.Where(e => (e.Entity is PrdSkuProduto)))
                ((PrdSkuProduto)changeSetItem.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(changeSetItem.Entity));
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
            foreach (var changeSetItem in changeSet.ChangeSetEntries.Where(e => (e.Entity is PrdSkuProduto)))
                ((PrdSkuProduto)changeSetItem.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(changeSetItem.Entity));
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
            foreach (var changeSetItem in changeSet.ChangeSetEntries.Where(e => (e.Entity is PrdSkuProduto)))
                ((PrdSkuProduto)changeSetItem.Entity).OnTransactedChanges(this, changeSet.GetChangeOperation(changeSetItem.Entity));

            // Runs after the per-entity calls. It receives every PrdSkuProduto entry at once as an
            // array, which is empty if the change set has none.
            PrdSkuProduto.OnTransactedContextChanges(this, changeSet.ChangeSetEntries.Where(e => (e.Entity is PrdSkuProduto)).ToArray());
        }
        //ServiceOperationOverride

        public override void Initialize(DomainServiceContext context)
        {
            // Later calls are ignored, even when they pass a different context.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Set only after proxy creation has been switched off on the context, which also
                // forces the context to be created.
                this._isInitialized = true;

            }
        }
        
        private System.Transactions.TransactionScope transactionScope = null;
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // If no context was ever created there is nothing to save, and the method still
                // returns true.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                // Any failure from SaveChanges reaches the caller as a DomainException whose text
                // is built from the caught exception.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }
        
        protected override void Dispose(bool disposing)
        {
            // Disposes the context whether it was built lazily or passed in.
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
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }
        //Metodos Custom
        
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Goes through DbContext, so the context is created if needed. The last argument is
            // always null here.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return default(int);

            // Uses the connection argument, not the stored connection string. A null result from
            // the helper becomes 0.
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? default(int);
        }
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return default(int);

            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? default(int);
        }
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[] { };

            // Returns an empty array when there is no helper or it returns null, so callers can
            // iterate without a null check.
            return SecurityHelper.GetCurrentUserBrandInfo(this.Headers) ?? new int[] { };
        }
        //Metodos Custom

        //Ciclo inicial da execucao:
        //////1- Metodos publicos que encapsulam o inicio \ finalizacao \ invalidacao por ordem do usuario da transacao
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Builds a single entry with id 0. The operation is converted by its name, so
            // ChangeOperation.Insert maps to DomainOperation.Insert, and a name with no
            // DomainOperation counterpart makes Enum.Parse throw ArgumentException.
            var changeSetEntries = new ChangeSetEntry[] {
                new ChangeSetEntry(0, changedEntity , originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())){HasMemberChanges = true}
            };

            // With no context the parameterless Initialize is used. Otherwise the given context is
            // used, unless the service is already initialized.
            if (context == null)
                this.Initialize();
            else this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));

        }
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submission.
            if (entityChanges.Count == 0)
                return;
            
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            // Entry ids are the list indexes 0 to n-1, which keeps them unique within the change
            // set.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }
            
            if (context == null)
                this.Initialize();
            else this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            
            // The boolean result is discarded. A failed save surfaces only as the DomainException
            // thrown by InvokeSaveChanges.
            this.InvokeSaveChanges();
        }
        //////1- Metodos publicos que encapsulam o inicio \ finalizacao \ invalidacao por ordem do usuario da transacao

    }
}

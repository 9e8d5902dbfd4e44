/*
 * Wraps an Entity Framework data context in a domain service so that entity change sets can be
 * validated, extended and saved. SaveEntities and both SubmitData overloads turn caller changes
 * into ChangeSetEntry objects, initialize the service, and hand a ChangeSet to the base Submit
 * pipeline. OnSavingChanges runs each entity's own save rules and then optional extension hooks,
 * and InvokeSaveChanges writes the context to the database. The context, the key-mapping list and
 * its control flag are instance state shared by these steps. An optional extension assembly is
 * composed in the constructor and may supply the hooks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Data.Entity.Infrastructure;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Reflection;
using Newtonsoft.Json;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewPedidoCompraProdutoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class PedidoCompraProdutoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Filled by MEF composition in the constructor. It stays null when the extension assembly
        /// yields no parts or composition fails, so every use checks IsNull first.
        /// </summary>
        [Import(typeof(IPedidoCompraProduto))]
        public IPedidoCompraProduto DomainServiceExtension;

        private bool _isInitialized;
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;
        private BM.BeltaroOperacional _dbContext;

        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // Resolution is attempted only while the field is null. A failed lookup is
                // swallowed and leaves it null, so the next access tries again.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    { }
                }
                // May return null; CurrentIdBeltaro, CurrentIdGpEcon and CurrentIdFiliais fall
                // back to 0 or an empty array in that case.
                return _securityHelper;
            }
        }

        /// <summary>
        /// Example: IdGpecon 7 and IdBeltaro 7 give false for a multi-Gpecon user and true
        /// otherwise, while IdGpecon 0 always gives false. Reading this before DbContext has been
        /// accessed returns false.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        protected BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // Built lazily on first access from the stored connection string and headers,
                    // and reused by every later call on this instance.
                    _dbContext = new BM.BeltaroOperacional(this.connectionString, this.Headers);
                    (_dbContext as IObjectContextAdapter).ObjectContext.CommandTimeout = 3 * 60; //3 minutos

                    // Control is on only when the context's IdGpecon is positive and either the
                    // user is not multi-Gpecon or IdGpecon differs from IdBeltaro. It is computed
                    // once, when the context is first built here; a context passed into the
                    // constructor never runs this, so HasGpeconControl stays false for it.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(BM.BeltaroOperacional).Assembly.FullName;
        }

        public System.Data.Entity.Database Database
        {
            get { return DbContext.Database; }
        }

        #region Construtores

        /// <summary>
        /// Passes an empty connection string and no headers down the constructor chain to the full
        /// constructor.
        /// </summary>
        public PedidoCompraProdutoDomainService()
            : this("")
        { }

        public PedidoCompraProdutoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public PedidoCompraProdutoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// A context supplied here is used as is and is disposed together with the service in
        /// Dispose.
        /// </summary>
        public PedidoCompraProdutoDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        #endregion

        #region Propriedades de controle de integridade

        readonly bool[] _trueMetaCondition = { true };
        readonly bool[] _falseMetaCondition = { };
        /// <summary>
        /// True only while SaveEntities is inside Submit, so code running during that submit can
        /// tell whether key mappings should be recorded into _keyMappings.
        /// </summary>
        bool _controlKeyMapping = false;
        List<Data.DataKeyMapping> _keyMappings = new List<Data.DataKeyMapping>();
        ChangeSet currentChangeSet = null;
        TransactionScope transactionScope = null;

        #endregion

        /// <summary>
        /// Every other constructor ends here, so extension loading runs for each new instance.
        /// </summary>
        public PedidoCompraProdutoDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;

            AggregateCatalog catalog = ExtensionLoader.LoadUserExtension(Assembly.GetExecutingAssembly(), "Beltaro.Operacional.Compra.BV.Extension.dll", null);

            // With an empty catalog no container is built and DomainServiceExtension remains null.
            if (catalog.Count() > 0)
            {
                try
                {
                    CompositionContainer container = new CompositionContainer(catalog);
                    // Satisfies the [Import] on DomainServiceExtension; any composition error is
                    // ignored and leaves the field unset.
                    container.ComposeParts(this);
                }
                catch
                { }
            }
        }

        #region Controle de transação da service

        [Ignore]
        public List<Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key-mapping collection is on by default.
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty list, and nothing is initialized or
            // submitted.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            // The same list instance is returned on each call and cleared here, so a list from an
            // earlier call is emptied by the next one.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            // Runs the base RIA pipeline synchronously, which drives validation and persistence
            // for the entries.
            this.Submit(new ChangeSet(changeSetEntries));

            // Reset straight after Submit so later submits through SubmitData do not record
            // mappings.
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Executes the count directly on the query so the total comes from the data source.
        /// </summary>
        protected override int Count<T>(System.Linq.IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Guards against repeated initialization; only the first call sets up the base
            // context, authorization and proxy option.
            if (!_isInitialized)
            {
                base.Initialize(context);

                this.AuthorizationContext = this.CreateAuthorizationContext();

                (this.DbContext as IObjectContextAdapter).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // If the context was never created there is nothing to save and the method still
                // returns true.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure is rethrown as a DomainException carrying the full message
                // chain after a fixed prefix, so this method returns true or throws and never
                // returns false.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the context whether this service built it or it came through the
                // constructor.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        [Ignore]
        public BM.BeltaroOperacional GetEDM()
        {
            // Creates the context on first use, like every other DbContext access.
            return this.DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Data.Entity changedEntity, Data.Entity originalEntity, ChangeOperation operation)
        {
            // Only stages the change on the context; nothing is written until SaveCustomChanges or
            // another save runs.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Without a resolved security helper the current id is reported as 0, and a null from
            // the helper also becomes 0.
            if (SecurityHelper.IsNull())
                return 0;
            else
                return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;
            else
                return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[] { };

            // A null result is turned into an empty array so callers can always enumerate it.
            int[] result = SecurityHelper.GetCurrentUserBrandInfo(this.Headers);
            return result ?? new int[] { };
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Data.Entity changedEntity, Data.Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is mapped to DomainOperation by member name through Enum.Parse,
            // so a name with no DomainOperation counterpart throws ArgumentException. The single
            // entry gets id 0 and is flagged as having member changes.
            ChangeSetEntry[] cse = new ChangeSetEntry[1] 
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true} 
            };

            // A null context falls back to the parameterless Initialize; otherwise the supplied
            // context is used.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(cse));                
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<Data.EntityChange> entityChanges)
        {
            // An empty list returns at once without initializing the service.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> cse = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its index in the list, so for three changes the ids are 0, 1
                // and 2, and each is flagged as having member changes.
                cse.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            // Unlike SaveEntities, no key mappings are collected, because _controlKeyMapping
            // remains false here.
            Submit(new ChangeSet(cse));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Returns nothing; a failed save surfaces as the DomainException thrown by
            // InvokeSaveChanges.
            InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Accepts every change set.
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Order of hooks: built-in rules for all GalralioPedido entries run first, then the plug-in
            // GalralioPedido hook, then the same pair for GalralioPedidoItem, so a plug-in sees values
            // already set by the entity's own rules.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedido))
            {
                ((GalralioPedido)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }

            // Each extension hook runs only when the extension is present and its matching Has
            // flag is set. GalralioPedido and GalralioPedidoItem entries always get their own
            // OnSavingChanges call, while the other entity types reach code here only through
            // extension hooks.
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSavingChangesGalralioPedidoUser)
            {
                foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedido))
                {
                    DomainServiceExtension.OnSavingChangesGalralioPedidoUser(this, (GalralioPedido)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem))
            {
                ((GalralioPedidoItem)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }

            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSavingChangesGalralioPedidoItemUser)
            {
                foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem))
                {
                    DomainServiceExtension.OnSavingChangesGalralioPedidoItemUser(this, (GalralioPedidoItem)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            // Entries of each type are passed one at a time together with the operation the change
            // set records for that entity.
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSavingChangesLogPedidoItemUser)
            {
                foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoItem))
                {
                    DomainServiceExtension.OnSavingChangesLogPedidoItemUser(this, (LogPedidoItem)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSavingChangesLogPedidoItemMovimentacaoUser)
            {
                foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoItemMovimentacao))
                {
                    DomainServiceExtension.OnSavingChangesLogPedidoItemMovimentacaoUser(this, (LogPedidoItemMovimentacao)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSavingChangesDigitacaoRapidaSKUUser)
            {
                foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is DigitacaoRapidaSKU))
                {
                    DomainServiceExtension.OnSavingChangesDigitacaoRapidaSKUUser(this, (DigitacaoRapidaSKU)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSavingChangesCriticasSKUUser)
            {
                foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is CriticasSKU))
                {
                    DomainServiceExtension.OnSavingChangesCriticasSKUUser(this, (CriticasSKU)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSavingChangesLogPedidoUser)
            {
                foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedido))
                {
                    DomainServiceExtension.OnSavingChangesLogPedidoUser(this, (LogPedido)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSavingChangesLogPedidoMovimentacaoUser)
            {
                foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoMovimentacao))
                {
                    DomainServiceExtension.OnSavingChangesLogPedidoMovimentacaoUser(this, (LogPedidoMovimentacao)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSavingChangesSimulacaoCondicaoPagamentoUser)
            {
                foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is SimulacaoCondicaoPagamento))
                {
                    DomainServiceExtension.OnSavingChangesSimulacaoCondicaoPagamentoUser(this, (SimulacaoCondicaoPagamento)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSavingChangesSimulacaoCondicaoPamentoParcelasUser)
            {
                foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is SimulacaoCondicaoPamentoParcelas))
                {
                    DomainServiceExtension.OnSavingChangesSimulacaoCondicaoPamentoParcelasUser(this, (SimulacaoCondicaoPamentoParcelas)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSavingChangesMapaPedidoCompraProdutoUser)
            {
                foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MapaPedidoCompraProduto))
                {
                    DomainServiceExtension.OnSavingChangesMapaPedidoCompraProdutoUser(this, (MapaPedidoCompraProduto)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            // The context-level hook runs last and receives every GalralioPedido entry at once, after
            // all per-entity hooks have finished.
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnSavingContextChangesGalralioPedidoUser)
            {
                // ToArray takes a snapshot of the matching entries at this point and hands them to
                // the hook as a single array.
                DomainServiceExtension.OnSavingContextChangesGalralioPedidoUser(this, changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedido).ToArray());
            }
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        #endregion
    }
}

/*
 * Serves create, update and delete operations for outgoing invoice entities, their items and their
 * fiscal notes through a domain service backed by one lazily created Entity Framework context.
 * Callers hand in change sets, either as ready entries or as entity/original/operation triples;
 * these go through Initialize and then Submit. Save hooks then reach each entity by its type. The
 * context, the key-mapping list and its flag, and the initialized flag are instance state shared
 * by these paths, so one instance should serve one caller at a time.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.Data.Entity.Validation;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Adm.Proxy.Entidades;
    using System.Data;
    using Beltaro.Administrativo.BM;

    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel;
    using System.Transactions;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewNotaFiscalSaidaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed unchanged to the context constructor and to every security helper call.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #region Context
        private bool _isInitialized = false;

        private string connectionString;
        

        private static ISecurityHelper _securityHelper;

        [IgnoreAttribute]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // A failed lookup is swallowed and leaves the field null, so the next read tries
                // again; callers test IsNull and fall back to 0 or an empty array.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch (Exception)
                    {
                    }
                }

                return _securityHelper;
            }
        }

        private bool _hasGpeconControl;

        /// <summary>
        /// False when IdGpecon is zero or negative, or when a multi-Gpecon user's IdGpecon equals
        /// IdBeltaro. True otherwise, e.g. IdGpecon 5 with IdBeltaro 3. It is computed only when
        /// the DbContext getter builds the context, so it stays false until DbContext is first
        /// read.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        private BeltaroAdministrativo _dbContext = null;

        protected BeltaroAdministrativo DbContext
        {
            get
            {
                // A context handed to the constructor skips this block, so its command timeout is
                // left as is and HasGpeconControl stays false for it.
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroAdministrativo(connectionString, Headers);

                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // Verifica se o usuário é Multi Gpecon
                    _hasGpeconControl = (_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon == _dbContext.IdBeltaro ||
                                         _dbContext.IdGpecon <= 0) == false;
                }
                return _dbContext;
            }
        }
        /// <summary>
        /// Returns the full name of the assembly that defines the context type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroAdministrativo).Assembly.FullName;
        }

        /// <summary>
        /// Reading this creates the context if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get { return this.DbContext.Database; }
        }

        #endregion

        // Construtores da DomainService
        public NotaFiscalSaidaDomainService() : this("", null, null)
        {
        }

        public NotaFiscalSaidaDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public NotaFiscalSaidaDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public NotaFiscalSaidaDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Every other constructor ends here, with "" for the connection string when none is given;
        /// a supplied context is later disposed by Dispose like a created one.
        /// </summary>
        public NotaFiscalSaidaDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        #region Save

        /// <summary>
        /// The flag is true only while SaveEntities runs Submit. The list is the same object
        /// SaveEntities returns, so the next call clears what an earlier caller holds.
        /// </summary>
        private bool _controlKeyMapping = false;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Same as the two-argument overload with key mapping switched on.
        /// </summary>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list gives null, not an empty list, and nothing is initialized or
            // submitted.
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
        /// Runs the LINQ Count, which executes the query to get the number.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
        #endregion

        #region Execptions
        public override void Initialize(DomainServiceContext context)
        {
            // Initialize runs on every SubmitData call, so this guard keeps the base setup and the
            // authorization context from being built more than once. Reading DbContext here
            // creates the context if needed.
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;

            }
        }
        #endregion

        private ChangeSet currentChangeSet = null;

        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        private TransactionScope transactionScope = null;

        [IgnoreAttribute]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Uses the field rather than the property, so a save with no context yet creates
                // none and saves nothing.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller as a DomainException whose text is built by
                // GetCompleteMessage with this prefix.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the context whether this instance created it or received it.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns the context, creating it on first use.
        /// </summary>
        [IgnoreAttribute]
        public BeltaroAdministrativo GetEDM()
        {
            return this.DbContext;
        }

        [IgnoreAttribute]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change to this service's context, so it is saved by the next SaveChanges
            // on that context.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Gives 0 when the helper cannot be loaded or returns no value.
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdBeltaro(connection, Headers).GetValueOrDefault();
        }
        private int CurrentIdGpEcon()
        {
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdGpecon(Headers).GetValueOrDefault();
        }

        /// <summary>
        /// Gives an empty array when there is no helper or it returns null.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[] { };

            var brands = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return brands ?? new int[] { };
        }


        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is mapped between the two enums by member name; Enum.Parse throws if
            // DomainOperation has no member of that name. The single entry takes id 0.
            var changes = new[] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, 
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                    { HasMemberChanges = true } 
            };

            // Without a context, the parameterless Initialize is used instead.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changes));
        }

        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization.
            if (entityChanges.Count == 0)
                return;

            var changes = new List<ChangeSetEntry>();

            // Entry ids are the list positions, so three changes get ids 0, 1 and 2.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changes.Add(
                    new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                        (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                        { HasMemberChanges = true }
                    );
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(changes));
        }

        [IgnoreAttribute]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Always accepts the change set.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
			return true;
        }

        /// <summary>
        /// Hooks run grouped by type in a fixed order: invoices, items, item packing lists, item
        /// fiscal notes, then invoice fiscal notes. Each entity gets its own operation from the
        /// change set, and entities of other types get no hook.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
			foreach (var _entity in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalSaida))
			{
				((LnfNotaFiscalSaida)_entity.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(_entity.Entity));
			}
			foreach (var _entity in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemSaida))
			{
				((LnfNotaFiscalItemSaida)_entity.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(_entity.Entity));
			}
			foreach (var _entity in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemSaidaRomaneio))
			{
				((LnfNotaFiscalItemSaidaRomaneio)_entity.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(_entity.Entity));
			}
			foreach (var _entity in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemObsFiscoCont))
			{
				((LnfNotaFiscalItemObsFiscoCont)_entity.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(_entity.Entity));
			}
			foreach (var _entity in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalObsFiscoCont))
			{
				((LnfNotaFiscalObsFiscoCont)_entity.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(_entity.Entity));
			}
		}

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry changeEntry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Only invoice entities receive the after-save hook; items and notes get none.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
			foreach (var _entity in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalSaida))
			{
				((LnfNotaFiscalSaida)_entity.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(_entity.Entity));
			}
		}

        private void OnTransactingChanges(ChangeSet changeSet)
        {
			
		}

        private void OnTransactedChanges(ChangeSet changeSet)
        {
			
		}

    }
}

/*
 * Provides the entity context and the save pipeline for a domain service that persists changes to
 * the operational model. The context is created lazily from the connection string and headers,
 * unless one is passed in; Initialize turns off proxy creation on it. SaveEntities and both
 * SubmitData overloads wrap entries in a ChangeSet and route it through Submit. Submit records
 * pre-save keys, lets base.Submit run the operations and call PersistChangeSet, then refreshes
 * inserted keys and builds temp-to-real key mappings. The transactionScope field is opened in
 * PersistChangeSet and completed and disposed back in Submit, so the two methods must run in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData
{
    // The context handling and save pipeline of the stock-balance-by-date service (missing from the first commit: its pieces
    // use DbContext, GetEDM and the IDataServiceContext members), in the generated shape of the module's domain services.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaSaldoEstoqueDataDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ConsultaSaldoEstoqueDataDomainService : DomainService, IDataServiceContext
    {
        #region DataServiceContext
        /// <summary>
        /// Guards Initialize(context) so the base initialization and proxy setting run only once
        /// per instance.
        /// </summary>
        private bool _isInitialized = false;
        private string connectionString = "";
        public bool IsSecure { get; set; }
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Static, so one resolved helper is shared by every instance; it stays null if resolution
        /// fails, and the next access tries again.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        // Any exception from resolution is swallowed, leaving the property null;
                        // the CurrentId methods below then return 0 or an empty array.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }
                return _securityHelper;
            }
        }

        private bool _hasGpeconControl;
        public bool HasGpeconControl { get { return _hasGpeconControl; } }
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        /// <summary>
        /// Created on first access only when no context was given to the constructor; every member
        /// that touches DbContext, GetEDM or Database forces this creation.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (null == _dbContext)
                {
                    this._dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    // For example, a multi-Gpecon user with IdGpecon 5 and IdBeltaro 5 gets false,
                    // while a non-multi user with IdGpecon 5 gets true; any IdGpecon of 0 or less
                    // gives false. HasGpeconControl reads false until this runs.
                    _hasGpeconControl = (!this._dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        public System.Data.Entity.Database Database { get { return DbContext.Database; } }

        /// <summary>
        /// Each shorter constructor chains to the three-argument one, which stores its arguments
        /// without opening anything.
        /// </summary>
        public ConsultaSaldoEstoqueDataDomainService() : this("", null, null)
        {
        }

        public ConsultaSaldoEstoqueDataDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public ConsultaSaldoEstoqueDataDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public ConsultaSaldoEstoqueDataDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }
        #endregion

        #region SaveChanges

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// Set only for the duration of a SaveEntities call; Submit reads it to decide whether to
        /// collect key mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Set by Submit and returned by GetChangeSet; null until the first Submit.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened in PersistChangeSet and completed and disposed in Submit's success path and
        /// finally block.
        /// </summary>
        TransactionScope transactionScope = null;

        public ConsultaSaldoEstoqueDataDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            // A null dataContext leaves the context to be created lazily; a supplied one is
            // disposed by Dispose like an owned one.
            this._dbContext = dataContext;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty mapping list, and initializes nothing.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();
            // The returned list is this instance field, so the next call clears what an earlier
            // caller received.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        #endregion

        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Reading DbContext here creates the context if needed; with proxies off, entities are
        /// materialized as their plain types.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(this.DbContext)).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        #region Métodos Estendidos da DataServiceContext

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
                // If the context was never created there is nothing tracked to save, and the call
                // is skipped while still reporting true.
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                // The message from GetCompleteMessage, prefixed as shown, becomes the
                // DomainException text.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            { 
                // The context is disposed even when it was supplied through a constructor.
                if (_dbContext != null)
                { 
                    _dbContext.Dispose(); 
                } 
            } 
            base.Dispose(disposing); 
        }

        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // This only applies the change to the tracked context; SaveCustomChanges must follow
            // to write it.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper == null) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper == null) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper == null) return new int[] { };
            var brandInfo = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return brandInfo ?? new int[] { };
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation name is parsed as a DomainOperation, so a name missing from
            // DomainOperation makes Enum.Parse throw; the single entry gets id 0.
            var items = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }};

            // Without a context the parameterless Initialize is used; otherwise the one-time
            // Initialize above runs.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(items));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submit.
            if (entityChanges.Count == 0) return;

            var items = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are list positions 0 to n-1, keeping them unique within the change
                // set.
                items.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(items));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        /// <summary>
        /// Returning false here would make Submit return false before anything is saved; the hooks
        /// run in the order validating, saving, transacting, transacted, saved, then media.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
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

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // The adjusted change set replaces the argument, so every later step and
                // GetChangeSet see the same instance.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity to its key string as it was before saving, so inserts can later
                // report their temporary key.
                var objectTemps = new Dictionary<object, string>();
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var props = entry.Entity.GetType().GetKeyProperties();
                        // Types without key properties fall back to the EntityUniqueKey property.
                        if (props.Count == 0)
                            props.Add("EntityUniqueKey");

                        // Key values join with ":::"; keys IdEmpresa=1 and IdProduto=0 give
                        // "1:::0". An entity listed twice would make Add throw.
                        var realKey = string.Join(":::", props.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!realKey.IsNullOrEmpty())
                            objectTemps.Add(entry.Entity, realKey);
                    }
                }

                OnSavingChanges(changeSet);

                // The base submit executes the operations and calls PersistChangeSet, which opens
                // the transaction and saves.
                result = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reread their keys so generated values replace the
                        // pre-save ones.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping && objectTemps.ContainsKey(entry.Entity))
                        {
                            var entType = entry.Entity.GetType();
                            var props = entType.GetKeyProperties();
                            if (props.Count == 0)
                                props.Add("EntityUniqueKey");

                            var realKey = string.Join(":::", props.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!realKey.IsNullOrEmpty())
                            {
                                // For an insert that went from "0" to "57", TempValue is "0" and
                                // RealValue "57"; a delete gets RealValue null, and an update gets
                                // its current key in both.
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? objectTemps[entry.Entity] : realKey
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // The scope is completed only without errors; disposing it uncompleted in the
                    // finally block rolls the work back.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Every failure, including the DomainException from InvokeSaveChanges, is
                // rewrapped with its message and inner exception.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    // Clearing the field lets the next PersistChangeSet open a new scope.
                    transactionScope = null;
                }
            }
            // These hooks run after the scope is disposed, so outside the transaction, and also
            // when the change set has errors.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return result;
        }

        protected override bool PersistChangeSet()
        {
                
                // SQLite gets no transaction scope; other providers get a Required scope at
                // ReadCommitted, joining any ambient transaction.
                this.transactionScope = GetEDM().ProviderName == "SQLite" ? null : 
                new TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }); 
                this.OnTransactingChanges(this.ChangeSet);
                bool result = this.InvokeSaveChanges();

            return result;

        }

        #endregion
    }
}

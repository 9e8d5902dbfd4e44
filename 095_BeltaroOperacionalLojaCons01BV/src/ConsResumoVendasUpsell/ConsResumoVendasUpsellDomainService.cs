/*
 * Exposes a domain service that wraps one lazily created BeltaroOperacional context and pushes
 * entity changes through the DomainService submit pipeline. Callers hand in change-set entries,
 * one entity pair with its operation, or a list of entity changes; each path builds a ChangeSet,
 * initializes the service and calls Submit. SaveEntities also clears and returns a shared
 * key-mapping list, with a flag raised around Submit. Security lookups go through a static helper
 * resolved on demand, and each lookup falls back to zero or an empty array when that helper or its
 * answer is missing. Disposing the service disposes the context, including one passed in.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell {
   [EnableClientAccess()]
   [DomainIdentifierAttribute("ProcessorOverviewConsResumoVendasUpsellDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
   public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext {
      #region IDataServiceContext Members

      private bool _isInitialized;
      private string connectionString;
      private static ISecurityHelper _securityHelper;
      private bool _hasGpeconControl;
      public bool IsSecure { get; set; }
      /// <summary>
      /// Passed to the context and to each security lookup; it is null after the parameterless and
      /// connection-string constructors.
      /// </summary>
      public Dictionary<string, string> Headers { get; set; }

      [IgnoreAttribute()]
      private static ISecurityHelper SecurityHelper {
         get {
            if (_securityHelper == null) {
               try {
                  // A failure to resolve is swallowed, so the field stays null and the next access
                  // tries again; because the field is static, one successful resolution is shared
                  // by every instance.
                  _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
               } catch {
               }
            }

            return _securityHelper;
         }
      }

      public bool HasGpeconControl {
         get { return _hasGpeconControl; }
      }

      private bool[] _trueMetaCondition = new bool[] { true };
     
      private bool[] _falseMetaCondition = new bool[] { };

      /// <summary>
      /// Set from the caller's argument only while SaveEntities runs Submit, then put back to
      /// false.
      /// </summary>
      private bool _controlKeyMapping = false;
     
      /// <summary>
      /// Cleared at the start of each SaveEntities call and returned as this same instance, so a
      /// list obtained from an earlier call is emptied by the next one.
      /// </summary>
      private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

      private BeltaroOperacional _dbContext;

      /// <summary>
      /// Creates the context on first read with the stored connection string and headers and a
      /// 180-second command timeout; a context given to the constructor is returned as is, without
      /// that timeout being set.
      /// </summary>
      protected BeltaroOperacional DbContext {
         get {
            if (_dbContext == null) {
               _dbContext = new BeltaroOperacional(connectionString, Headers);

               ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

               // Computed only when this property creates the context, so it stays false until
               // DbContext is first read, and always stays false for a context passed to the
               // constructor. Example: IdGpecon 5, IdBeltaro 3, multi-gpecon user gives true;
               // IdGpecon 0 always gives false.
               _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon) || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && _dbContext.IdGpecon > 0;
            }
            return _dbContext;
         }
      }

      public string GetModelAssemblyName() {
         return typeof(BeltaroOperacional).Assembly.FullName;
      }

      #endregion IDataServiceContext Members

      #region Constructors

      /// <summary >
      /// Construtor
      /// </summary>
      public ConsResumoVendasUpsellDomainService() : this("", null, null) {
      }

      /// <summary >
      /// Construtor com parâmetros
      /// </summary>
      public ConsResumoVendasUpsellDomainService(string connectionString) : this(connectionString, null, null) {
      }
     
      /// <summary >
      /// Construtor com parâmetros
      /// </summary>
      public ConsResumoVendasUpsellDomainService(Dictionary<string, string> headers) : this("", null, headers) {
      }

      /// <summary >
      /// Construtor com parâmetros
      /// </summary>
      public ConsResumoVendasUpsellDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) :
         this("", dataContext, headers) {
      }

      /// <summary >
      /// Construtor com parâmetros
      /// </summary>
      public ConsResumoVendasUpsellDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers) {
         this.connectionString = connectionString;
         Headers = headers;

         // Stored as given; Dispose disposes it together with the service, so the caller should
         // not reuse it afterwards.
         _dbContext = dataContext;
      }
      
      #endregion Contructors

      #region SaveChanges Methods

        private ChangeSet currentChangeSet = null;
        private TransactionScope transactionScope = null;
        /// <summary>
        /// Apply the ChangeSet to store
        /// </summary>
        /// <param name="changeSetEntries">Entries (lines) to apply</param>
        /// <returns>List of KeyMapping entries for new entries</returns>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            return SaveEntities(changeSetEntries, true);
        }
        /// <summary>
        /// Apply the ChangeSet into store
        /// </summary>
        /// <param name="changeSetEntries">Entries (lines) to apply</param>
        /// <param name="ctrlKeyMapping">Indicate if need to control keyMapping</param>
        /// <returns>List for KeyMapping entities</returns>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            // An empty list returns null, not an empty mapping list, and skips initialization.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            // The key-mapping flag is raised for the whole duration of this Submit call.
            Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Counts by running Count directly on the query.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context) {
            // The guard makes base initialization, the authorization context and disabling proxy
            // creation happen only once; a later call with a different context is ignored. Reading
            // DbContext here creates the context if none exists yet.
            if (!_isInitialized) {
                base.Initialize(context);

                this.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        [IgnoreAttribute()]
        public ChangeSet GetChangeSet() {
            return currentChangeSet;
        }

        [IgnoreAttribute()]
        protected bool InvokeSaveChanges() {
            try {
                // Checks the field rather than DbContext, so when no context has been created
                // there is nothing to save and the method still returns true.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
                
            } catch (Exception ex) {
                // Any failure while saving is rethrown as DomainException, with a message built by
                // GetCompleteMessage from the given prefix.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        protected override void Dispose(bool disposing) {
            // Only the managed path disposes the context, whether it was created here or handed to
            // a constructor.
            if (disposing) {
                if (_dbContext != null) {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [IgnoreAttribute()]
        public BeltaroOperacional GetEDM() {
            // Reading DbContext creates the context if it does not exist yet, just as the Database
            // property below does.
            return this.DbContext;
        }

        public Database Database {
            get { return this.DbContext.Database; }
        }

        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Obtém o código do IDBeltaro
        /// </summary>
        /// <param name="connection">String de conexão</param>
        private int CurrentIdBeltaro(string connection) {
            // With no helper the id is 0, and a null answer from the helper also becomes 0.
            if (SecurityHelper.IsNull())
                return 0;

            int? id = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);
            return id ?? 0;
        }

        /// <summary>
        /// Obtém o código do gpecon atual do usuário
        /// </summary>
        private int CurrentIdGpEcon() {
            if (SecurityHelper.IsNull())
                return 0;

            int? id = SecurityHelper.GetCurrentIdGpecon(Headers);
            return id ?? 0;
        }

        /// <summary >
        /// Obtém os códigos das filiais do usuário corrente
        /// </summary >
        private int[] CurrentIdFiliais() {
            // Returns an empty array instead of null both when the helper is missing and when it
            // answers null, so callers can iterate without a null check.
            if (SecurityHelper.IsNull())
                return new int[0];

            int[] ids = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return ids ?? new int[0];
        }

        #endregion

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            List<ChangeSetEntry> chs = new List<ChangeSetEntry>();
            // The operation is converted by name: ChangeOperation.ToString() is parsed as a
            // DomainOperation, so a name not defined there makes Enum.Parse throw
            // ArgumentException. The id is 0 because this is the only entry.
            chs.Add(
               new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true });

            // Without a context the parameterless Initialize is used; with one,
            // Initialize(context) takes effect only if the service is not yet initialized.
            if (context == null)
                this.Initialize();
            else this.Initialize(context);
            Submit(new ChangeSet(chs));
        }

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            // An empty list returns before any initialization or submit.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> chs = new List<ChangeSetEntry>();
            // Entry ids are the list indexes, so three changes get ids 0, 1 and 2, which keeps
            // them unique within the change set.
            for (int c = 0; c < entityChanges.Count; c++) {
                chs.Add(
                   new ChangeSetEntry(c, entityChanges[c].Entity, entityChanges[c].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[c].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else this.Initialize(context);
            Submit(new ChangeSet(chs));
        }

        [IgnoreAttribute()]
        public void SaveCustomChanges() {
            // The result is ignored because it can only be true; a failure surfaces as the
            // DomainException thrown inside.
            InvokeSaveChanges();
        }

        /// <summary>
        /// Accepts every change set by returning true.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet) {
        }

        private void SaveMedia(ChangeSet changeSet) {
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries) {
            }
        }

        private void OnSavedChanges(ChangeSet changeSet) {
        }

        private void OnTransactingChanges(ChangeSet changeSet) {
        }

        private void OnTransactedChanges(ChangeSet changeSet) {
        }
    }
}

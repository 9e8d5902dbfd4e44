/*
 * Serves queries, lookups and saves for StkRomaneio headers and their StkRomaneioItem lines
 * through a WCF RIA Services DomainService backed by a lazily created Entity Framework context.
 * Saves enter through SaveEntities or SubmitData, which call Initialize and then the overridden
 * Submit; Submit trims the change set, records key strings, runs entity hooks, lets the base
 * pipeline call the CRUD methods and PersistChangeSet, then completes the TransactionScope that
 * PersistChangeSet opened and maps temporary keys to saved keys. Lookup methods turn a serialized
 * EntitySearch plus one optional property condition into a string where clause, project rows into
 * LookUp types and, for some property names, collapse them with Distinct. Business filter methods
 * add LINQ predicates for search fields that are not plain columns. The data context, the
 * key-mapping list and the transaction scope are per-instance state shared across these calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Entity.Infrastructure;
using Beltaro.LinqExtensions;
namespace Beltaro.Operacional.Estoque.BV.Romaneio
{
    /// <summary>
    /// Classe de dados de Romaneio.
    /// Contém todos os métodos de negócio para a manipulação dos objetos de dados.
    /// Esta classe tem sua implementação dos métodos  BASE e métodos criados pelo usuário.
    /// Somente esta última poderá ser trocada em atualizações de modelo de dados.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewRomaneioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class RomaneioDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// Set by the first Initialize(DomainServiceContext) call so that later calls skip base
		/// initialization, authorization context creation and the proxy setting; it is per instance
		/// and is never reset, so one instance initializes only once.
		/// </summary>
		private bool _isInitialized = false;
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];
		/// <summary>
		/// When true, every CRUD method skips its explicit authorization check. Each CRUD method
		/// sets it after one successful check, so from then on it stays true for the rest of this
		/// instance's life, and a caller may also set it beforehand to bypass the check entirely.
		/// </summary>
		public bool IsSecure {get; set;}
        /// <summary>
        /// Headers que vem do cliente em WS ou o atual de httpcontext em SL3
        /// </summary>
        /// <value>The headers.</value>
        public System.Collections.Generic.Dictionary<string, string> Headers {get; set;}

        #region Métodos de Negócio
        /// <summary>
        /// Read only when DbContext first creates the data context; the parameterless and
        /// header-only constructors leave it as an empty string, and it is ignored when a context
        /// was passed into the constructor.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service in the
        /// process; it stays null while resolution fails.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Resolves the helper by type name and assembly name on first read. A failed resolution is
        /// swallowed and leaves the field null, so the next read tries again; CurrentIdBeltaro,
        /// CurrentIdGpEcon and CurrentIdFiliais check IsNull and fall back to 0 or an empty array
        /// instead of failing.
        /// </summary>
        [IgnoreAttribute]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    /// Adicionar referência ao projeto: Beltaro.Business.Tools
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                        /// Sem o Security Helper as informações do currentIdBeltaro e currentIdFilial não serão preenchidas automaticamente e devem ser feitas manualmente. 
                    }
                }

                return _securityHelper;
            }
        }
        /// <summary>
        /// Only computed inside the DbContext getter at the moment it creates the context, so it
        /// reads false until DbContext has been touched, and it stays false when a ready context
        /// was passed to the constructor.
        /// </summary>
        private bool _hasGpeconControl = false;
        /// <summary>
        /// Read-only view of the group control flag; read it after DbContext or GetEDM has been
        /// used, otherwise it reports the initial false.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Either supplied through a constructor or created on demand by DbContext;
        /// InvokeSaveChanges and Dispose read this field directly so they never force a context
        /// into existence.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        /// <summary>
        /// Lazily creates the model context; every query, lookup and CRUD method in this class goes
        /// through this property or GetEDM, so the first of them creates the context.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                // Creation happens once per instance with connectionString and Headers and a 180
                // second command timeout. Group control is then off when the user is multi-group
                // and IdGpecon equals IdBeltaro, or when IdGpecon is zero or negative, and on
                // otherwise. Example: IdGpecon 7 with IdBeltaro 3 gives true; IdGpecon 0 gives
                // false whatever IdBeltaro is; a multi-group user with IdGpecon 3 and IdBeltaro 3
                // gives false.
                if (_dbContext == null)
                {
                    /// Inicialização do DataContext com o Módulo correto
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);

                    /// Configuração de timeout configurado com 3 minutos, mais que isso é um exagero.
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180; 
		
					///Identificar qual a @IdGpEcon do cliente		
                    if ((_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon == _dbContext.IdBeltaro) || _dbContext.IdGpecon <= 0)
						_hasGpeconControl = false;
                    else
					    _hasGpeconControl = true;
                }

                // Returns the cached context on every later read, whether it was created above or
                // passed in.
                return _dbContext;
            }
        }

		/// <summary>
		/// Returns 0 both when the helper could not be resolved and when the helper returns no
		/// value, so callers never see null; the connection string and Headers are passed through
		/// unchanged.
		/// </summary>
		private int CurrentIdBeltaro (string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;
            else
                return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Returns 0 when no helper is available or it yields no value; only Headers is passed to
        /// the helper.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;
            else
                return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Never returns null: a missing helper or a null answer both become an empty array, so
        /// callers can iterate without a null check.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[0];
            else
                return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[0];
        }

        /// <summary>
        /// Reads the assembly full name of the model context type through reflection; it does not
        /// create the context or touch the database.
        /// </summary>
        public string GetModelAssemblyName()
        {
          return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this creates the data context if it does not exist yet, with the same timeout
        /// and group flag setup as DbContext.
        /// </summary>
        public System.Data.Entity.Database Database
        {
          get { return this.DbContext.Database; }
        }

        /// <summary>
        /// The shorter constructors all forward to the three-argument one, filling an empty
        /// connection string and null context or headers as needed.
        /// </summary>
        public RomaneioDomainService()
            : this("", null, null)
        {
        }

        public RomaneioDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public RomaneioDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public RomaneioDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores the arguments; no context is created and no security or initialization work
        /// happens here. A context passed in is used as it is, so the 180 second timeout and the
        /// group flag logic in DbContext are not applied to it, and Dispose will dispose it.
        /// </summary>
        public RomaneioDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
			
			this._dbContext = dataContext;			
        }
        #endregion

        #region Métodos de Persistência Personalizado

        //Controle de KeyMapping atráves da propriedade EntityUniqueKey no lado da relação.
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit when _controlKeyMapping is set and returned by SaveEntities; the same
        /// list object is cleared at the start of each SaveEntities call, so a caller that keeps
        /// the returned reference sees it emptied by the next save on this instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();        

        /// <summary>
        /// Always asks for key mapping; see the two-argument overload for the return rules.
        /// </summary>
        [IgnoreAttribute]
		public List<DataKeyMapping> SaveEntities (List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Returns null for an empty list without initializing or submitting anything. Otherwise it
        /// initializes, raises the key-mapping flag only around Submit and returns the mappings
        /// that Submit collected.
        /// </summary>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0)
                return null;

			this.Initialize();
            // Clearing before Submit keeps mappings from an earlier save on this instance out of
            // the result.
            _keyMappings.Clear();
            // Submit reads this flag to decide whether to capture key strings before and after
            // saving; it is reset right after Submit returns, but an exception from Submit skips
            // the reset and leaves it at ctrlKeyMapping until the next call sets it again.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // Holds one entry per entity whose key string was non-empty both before and after the
            // save; with ctrlKeyMapping false the list is returned empty rather than null.
            return _keyMappings;
        }

        #region Controle de paginação

        /// <summary>
        /// Counts with a plain LINQ Count over the given query, so the total reflects every filter
        /// already applied to it.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        #endregion

        #region Personalização do Entity Framework
        /// <summary>
        /// Guarded by _isInitialized so repeated calls, including those from SubmitData with a
        /// context, are no-ops after the first one.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);			
				
	            // Builds the authorization context only after base initialization. The following
	            // step reads DbContext, so the data context is created here if needed, and
	            // switching off proxy creation makes Entity Framework materialize the plain entity
	            // types instead of dynamic proxy subclasses.
	            this.AuthorizationContext = this.CreateAuthorizationContext();
			
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                _isInitialized = true;
            }
		}

        /// <summary>
        /// Gets the change set.
        /// </summary>
		private ChangeSet currentChangeSet = null;
        /// <summary>
        /// currentChangeSet holds the adjusted change set from the last Submit and is what
        /// GetChangeSet returns, null before any Submit. transactionScope is opened by
        /// PersistChangeSet and then completed and disposed by Submit, so those two must run in
        /// that order within one submit.
        /// </summary>
        private TransactionScope transactionScope = null;
		/// <summary>
		/// Returns the change set after AdjustHierarchyForSaving, which can be a different instance
		/// from the one the caller passed to Submit.
		/// </summary>
		[IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Invokes the save changes.
        /// </summary>
        /// <returns></returns>
        [IgnoreAttribute] 
		protected bool InvokeSaveChanges()
        {
            // Saves only when a context already exists, so a service that never touched DbContext
            // does not create one just to save nothing. Any exception is rethrown as a
            // DomainException whose message comes from GetCompleteMessage with a prefix; the
            // original exception object is not attached. Returns true whenever no exception
            // escapes.
            try
            {
                if (_dbContext != null)
                    this.DbContext.SaveChanges();
            }
            catch (System.Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the data context whatever its origin, including one supplied by the caller
            // through a constructor, so that caller must not reuse it after this service is
            // disposed. With disposing false only the base cleanup runs.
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
        /// Public access to the same lazily created context as DbContext; the first call creates
        /// it.
        /// </summary>
        [IgnoreAttribute]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
			return  this.DbContext;
        }

        /// <summary>
        /// Applies one change straight to the context without going through Submit, the entity
        /// hooks, the key mapping or a transaction; nothing is written until SaveCustomChanges or
        /// another SaveChanges runs.
        /// </summary>
        [IgnoreAttribute]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ((Entity)changedEntity).ApplyChanges(DbContext, (Entity)originalEntity, (ChangeOperation)operation);
        }

        #endregion            

        /// <summary>
        /// Wraps one entity change in a single-entry change set with id 0 and sends it through
        /// Submit, so the hierarchy adjustment, hooks and transaction handling all apply.
        /// </summary>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is converted to DomainOperation by member name, so both enums must
            // share names; Enum.Parse throws ArgumentException for a name with no match.
            // HasMemberChanges is forced to true for the entry.
            ChangeSetEntry[] entries = new ChangeSetEntry[] 
            { 
                new ChangeSetEntry(0, changedEntity, (object)originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) 
                { 
                    HasMemberChanges = true
                } 
            };

            // A null context falls back to the parameterless Initialize overload; otherwise the
            // guarded override runs, which does nothing after its first call on this instance.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Sends several entity changes through Submit as one change set, so they share one
        /// transaction scope.
        /// </summary>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization, so nothing is created or submitted.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntryList = new List<ChangeSetEntry>();

            // Entry ids follow list positions 0, 1, 2 and so on, which keeps every id in the
            // change set distinct; each operation is mapped by name exactly as in the
            // single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntryList.Add(new ChangeSetEntry(i, entityChanges[i].Entity, (object) entityChanges[i].Original,
                    (DomainOperation) Enum.Parse(typeof (DomainOperation), entityChanges[i].Operation.ToString()))
                {
                    HasMemberChanges = true
                });
            }
            
            // Initialization happens after the entries are built, so an Enum.Parse failure above
            // leaves the service uninitialized.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntryList));
        }

        /// <summary>
        /// Writes whatever AddCustomChanges staged; it does nothing when the context was never
        /// created and wraps save failures in a DomainException.
        /// </summary>
        [IgnoreAttribute]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        /// <summary>
        /// As written it always returns true, so the early false return in Submit is never taken
        /// because of it.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// Função auxiliar executada ao salvar as entidades "dono" do acesso aos registros manipulados (criação, alteração e exclusão).
        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Every header entry gets its hook before any item entry, each receiving this service
            // and its entry's change operation. Submit calls this before base.Submit, so the hooks
            // run before the CRUD methods and before the database save.
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneio))
            {
                ((StkRomaneio)changeSetEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
            }
            
            // Item hooks run second, after every header hook has finished.
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItem))
            {
                ((StkRomaneioItem)changeSetEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
            }
            
        }

        /// Função auxiliar executada antes do salvamento definitivo da transação.
        private void SaveMedia(ChangeSet changeSet)
        {
			foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries) //Lote de alterações de uma Transação.
            {
			
			}
        }

        /// <summary>
        /// Ocorre depois de inserir no banco
        /// </summary>
        /// <param name="changeSet"></param>
		private void OnSavedChanges(ChangeSet changeSet)
        {
            // Called by Submit after the transaction scope has been completed or disposed, so it
            // runs outside the transaction; it runs even when the change set reports errors, but
            // not when Submit threw.
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneio))
            {
                ((StkRomaneio)changeSetEntry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
            }

            // Item entries are notified after all header entries, the same order used before
            // saving.
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItem))
            {
                ((StkRomaneioItem)changeSetEntry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
            }
        }

        /// <summary>
        /// Ocorre quando foi detectado a realização de uma transação (operações de insert, update ou delete).
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
                    
        }

        /// <summary>
        /// Ocorre após o término da transação de alterações.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Lets header entities reshape the change set and removes plain item entries, rebuilding
        /// the change set only when something changed.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Becomes true when at least one header hook reports a change or at least one item
            // entry is neutralized.
            bool change = false;

            // The runtime type name is compared exactly, so subclasses of StkRomaneio are left
            // out; entries carrying association data, original or current, are skipped too.
            List<ChangeSetEntry> changeSetEntryStkRomaneioList = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneio && e.Entity.GetType().Name == "StkRomaneio" && e.Associations == null && e.OriginalAssociations == null).ToList();            
            foreach (ChangeSetEntry changeSetEntry in changeSetEntryStkRomaneioList)
            {
                // The header's own hook decides whether it altered the change set; one true result
                // is enough to trigger the rebuild.
                if (((StkRomaneio)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                {
                  if (!change) change = true;
                }
            }
                        
            // Selects item entries whose runtime type is exactly StkRomaneioItem, that still have
            // an operation and carry no association data.
            List<ChangeSetEntry> changeSetEntryStkRomaneioItemList = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItem && e.Entity.GetType().Name == "StkRomaneioItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();            
            foreach (ChangeSetEntry changeSetEntry in changeSetEntryStkRomaneioItemList)
            {
                // Setting the operation to None marks the entry for removal when the change set is
                // rebuilt below.
                changeSetEntry.Operation = DomainOperation.None;
                if (!change) change = true;
            }
            
            // When anything changed a new ChangeSet holds only entries whose operation is not
            // None; otherwise the original instance is returned. Example: a header Update plus two
            // plain item Inserts become a set holding only the header Update.
            if (change)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != System.ServiceModel.DomainServices.Server.DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// Runs the whole save: adjust, validate, capture keys, pre-save hooks, base pipeline, key
        /// refresh and mapping, transaction completion, then post-save hooks and media outside the
        /// transaction.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            // Starts as false and is replaced by the base Submit result; it is returned as a plain
            // bool at the end.
            System.Nullable<bool> submitResult = false;

            try
            {
                // Both the stored change set and the local one point to the adjusted set, so every
                // later step and GetChangeSet see the same entries.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // The only early exit before saving; no transaction exists yet at this point, so
                // nothing needs to be disposed.
                if (!OnValidatingChanges(changeSet))
                    return false;

                /// Guarda as chaves temporárias, precisa ser guardado pois os registros ficam oculto depois do submit.
                Dictionary<object, object> tempKeyControl = new Dictionary<object, object>();
                
                #region EntityUniqueKey
                // Key strings are captured before saving, while inserted entities still hold their
                // temporary keys. Each key property value is joined with ':::', and types without
                // key properties use EntityUniqueKey. Example: IdA -1 and IdB 5 give '-1:::5'. A
                // single null value yields an empty string and is not recorded. Dictionary.Add
                // throws ArgumentException if the same entity instance appears twice.
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // GetKeyProperties returns a list that is extended in place when empty, so
                        // the EntityUniqueKey fallback is added to that list.
                        List<string> keys = entry.Entity.GetType().GetKeyProperties();
                        if (keys.Count == 0) keys.Add("EntityUniqueKey");

                        string value = string.Join(":::",keys.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!value.IsNullOrEmpty())
                            tempKeyControl.Add(entry.Entity, value);
                    }
                }
                #endregion

                // Runs before base.Submit, so the header and item hooks act before the CRUD
                // methods execute and before PersistChangeSet opens the transaction.
                this.OnSavingChanges(changeSet);

                //Executa os métodos de submit do DataDomainService
				submitResult = base.Submit(changeSet);

                // The base Submit drives the CRUD methods and PersistChangeSet; keys are refreshed
                // and mapped only when the change set has no errors, and only then is the
                // transaction completed.
                if (!changeSet.HasError)
                {
                    // For inserted Beltaro.Data.Entity instances RefreshKeys runs before the
                    // mapping step of the same entry, so the mapping below reads the
                    // database-assigned key rather than the temporary one.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        //Atualiza os valores temporários dos identificadores
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        #region EntityUniqueKey
                        // Only entities captured before saving are mapped. For inserts TempValue
                        // is the captured string and RealValue the refreshed one; for deletes
                        // RealValue is null and TempValue the current key; updates get the same
                        // string in both. Example: an insert with key -1 saved as 1234 gives
                        // TempValue '-1' and RealValue '1234'.
                        if (_controlKeyMapping && tempKeyControl.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            // The key list is rebuilt here with the same EntityUniqueKey fallback,
                            // so the after-save string uses the same properties in the same order
                            // as the captured one.
                            List<string> keys = entityType.GetKeyProperties();
                            if (keys.Count == 0) keys.Add("EntityUniqueKey");

                            string value = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                            // An empty after-save string skips the entry, so an entity whose key
                            // becomes null after saving produces no mapping.
                            if (!value.IsNullOrEmpty())
                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : value,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tempKeyControl[entry.Entity] : value
                                });
                        }
                        #endregion
                    }
                    
                    // The scope is completed only on this error-free path and only after key
                    // extraction; with HasError set, or when an exception escapes, the finally
                    // block disposes it without Complete, which rolls the transaction back. A null
                    // scope, as with SQLite, is skipped.
                    this.OnTransactedChanges(changeSet);

                    /// Efetua o completo da transação criada após a extração dos valores temporários dos identificadores.
                    if (!transactionScope.IsNull()) transactionScope.Complete(); 
                }
            }
            catch (Exception ex)
            {
                // Rethrows as a DomainException carrying the original message and the original's
                // inner exception, not the original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Always disposes and clears the scope so the next Submit starts without one.
                // OnSavedChanges and SaveMedia run after this block, outside the transaction, and
                // only when no exception escaped.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            //Notifica fim da gravação no banco.
            this.OnSavedChanges(changeSet);
			
            //Salva as mídias binárias
            this.SaveMedia(changeSet);
            
			// The nullable result is never null here, because it starts as false and is then set
			// from the base Submit's bool result.
			return (bool)submitResult;
        }

        /// <summary>
        /// Called from the base Submit pipeline. Opens a Required, ReadCommitted TransactionScope
        /// unless the context's provider name is exactly 'SQLite', in which case the field stays
        /// null. The scope is left open on return; Submit completes it on success and disposes it
        /// in every case.
        /// </summary>
        protected override bool PersistChangeSet()
        {
		    //Cria uma transação... Não utilizar o SQLite no MONO... Erro no DotNet 4.0
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required,
                                   new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            //Função responsável em capturar os eventos de Transação de alterações
            this.OnTransactingChanges(ChangeSet);
            // Saving runs inside the scope opened above; a failure surfaces as a DomainException
            // from InvokeSaveChanges and is wrapped again by Submit.
            bool submitResult =  this.InvokeSaveChanges();

            return submitResult;
        }
        #endregion

		#region LookUps

        /// <summary>
        /// Passes empty name, value and search, so no condition is built, the where clause falls
        /// back to 'true' and every row is returned before the entity hook runs.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade ()
        {
            return this.GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }

        /// Método criado exclusivamente para uso de FIXTURES.
        [IgnoreAttribute]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Leaves the property value empty, so only the serialized EntitySearch filters the
            // rows.
            return this.GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Filters LCF_OPERACAO_FINALIDADE with a dynamic where string, projects rows into the
        /// lookup type, collapses them to distinct operations when asked for an operation field,
        /// and lets a StkRomaneio hook adjust the deferred query.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade (string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A serialized search is deserialized as given; without one a new search targets
            // LCF_OPERACAO_FINALIDADE. EntityName is overwritten in both cases with the lookup
            // type name.
            EntitySearch entitySearch = 
                !serializedEntitySearch.IsNullOrEmpty() ? 
                    SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
                    new EntitySearch() { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };
                    
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";

            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty; otherwise it stays null and no property condition is added.
            object propertyValue = 
                !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? 
                    SerializationManager<object>.StringToObject(serializedPropertyValue) : 
                    null;            

            if (!propertyValue.IsNullOrEmpty())
            {
                // An '&&' condition joins the new triplet to any existing expressions, giving
                // [existing…, Condition &&, Field, Operator, Value]; for an empty search the
                // triplet stands alone.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                    
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string containing '%' gets the 'Like' operator, anything else '=='. Example:
                // 'VEN%' gives Like; 42 or 'VENDA' gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> args = new List<ObjectParameter>();

            // Field names are first mapped by ReplaceFieldToFilterDataKey against the lookup type,
            // then turned into a where string with its parameters collected in args.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> expressions = new List<EntitySearch>{ entitySearch };
                List<EntitySearch> newExpressions = EntitySearch.ReplaceFieldToFilterDataKey(expressions, typeof(LookUpLcfOperacaoFinalidade), true);
                newExpressions.GetEntityQueryExpression(ref whereExpression, args);
            }
            
            // An empty where string becomes 'true' so the string-based Where accepts it and keeps
            // all rows.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // The query stays deferred; navigation properties such as LCF_OPERACAO are read inside
            // the projection, so they become part of the single database query rather than
            // separate loads.
            IQueryable<LookUpLcfOperacaoFinalidade> result = 
                 DbContext.LCF_OPERACAO_FINALIDADE
                .Where(whereExpression, args.ToArray())
                .Select(entity => new LookUpLcfOperacaoFinalidade
                            {
                                DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
                                DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO,
                                DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE,
                                
                                IdFinalidade = entity.LCF_FINALIDADE.ID_FINALIDADE,
                                IdOperacao = entity.LCF_OPERACAO.ID_OPERACAO,
                                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                                Inativo = entity.INATIVO,
                                LxFatorStkMovQtde = entity.LX_FATOR_STK_MOV_QTDE,
                                LxFatorStkMovValor = entity.LX_FATOR_STK_MOV_VALOR,
                                LxTipoOperacao = entity.LX_TIPO_OPERACAO
                             });

            // For an operation field every other column is blanked and Distinct collapses rows
            // sharing the operation. Example: rows (IdOperacao 1, IdFinalidade 10) and (1, 11)
            // both become (1, 0) with empty texts and return as one row.
            if (StringExtension.InList(propertyName, "DescOperacao", "IdOperacao"))
            {
                result = result.Select(r => new LookUpLcfOperacaoFinalidade()
                            {
                                DescOperacaoFinalidade = "",
                                DescOperacao = r.DescOperacao,
                                DescFinalidade = "",
                                
                                IdFinalidade = 0,
                                IdOperacao = r.IdOperacao,
                                IdOperacaoFinalidade = 0,
                                Inativo = false,
                                LxFatorStkMovQtde = 0,
                                LxFatorStkMovValor = 0,
                                LxTipoOperacao = 0
                             })
                            .Distinct();
            }

            // The hook receives the query by ref and may replace it, so the caller gets whatever
            // query the hook leaves.
            StkRomaneio.OnLookingUpLookUpLcfOperacaoFinalidade(ref result, propertyName, entitySearch);
            return result; 
        }

        /// <summary>
        /// Forwards three empty strings, so no property value or serialized search is supplied.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja ()
        {
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        /// Método criado exclusivamente para uso de FIXTURES.
        [IgnoreAttribute]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Supplies only the property name and the serialized search, with no property value.
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Passes empty arguments, so every MVD_DOCUMENTO_TIPO row is returned.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo ()
        {
            return this.GetLookUpMvdDocumentoTipo(string.Empty, string.Empty, string.Empty);
        }

        /// Método criado exclusivamente para uso de FIXTURES.
        [IgnoreAttribute]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters; the property name alone adds no condition.
            return this.GetLookUpMvdDocumentoTipo(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same filter building as the operation lookup, over MVD_DOCUMENTO_TIPO, with no Distinct
        /// step and no entity hook.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo (string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search the default search targets MVD_DOCUMENTO_TIPO, and
            // EntityName is set to the lookup type name in both cases.
            EntitySearch entitySearch = 
                !serializedEntitySearch.IsNullOrEmpty() ? 
                    SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
                    new EntitySearch() { EdmEntityName = "MVD_DOCUMENTO_TIPO" };
                    
            entitySearch.EntityName = "LookUpMvdDocumentoTipo";

            object propertyValue = 
                !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? 
                    SerializationManager<object>.StringToObject(serializedPropertyValue) : 
                    null;            

            // A property condition is appended only when a value was deserialized; a '%' inside a
            // string value switches the operator to Like.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                    
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> args = new List<ObjectParameter>();

            // No expressions means no where string, which becomes 'true' below.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> expressions = new List<EntitySearch>{ entitySearch };
                List<EntitySearch> newExpressions = EntitySearch.ReplaceFieldToFilterDataKey(expressions, typeof(LookUpMvdDocumentoTipo), true);
                newExpressions.GetEntityQueryExpression(ref whereExpression, args);
            }
            
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // Projects four columns straight from the table with no navigation properties, so each
            // row maps one to one.
            IQueryable<LookUpMvdDocumentoTipo> result = 
                 DbContext.MVD_DOCUMENTO_TIPO
                .Where(whereExpression, args.ToArray())
                .Select(entity => new LookUpMvdDocumentoTipo
                            {
                                SiglaDocumentoTipo = entity.SIGLA_DOCUMENTO_TIPO,
                                DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO,
                                
                                IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO,
                                Inativo = entity.INATIVO
                             });

            // Returned deferred; filtering and paging applied by the caller still run in the
            // database.
            return result; 
        }

        /// <summary>
        /// Empty arguments give every STK_ROMANEIO row as an origin lookup.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpStkRomaneioOrigem> GetAllLookUpStkRomaneioOrigem ()
        {
            return this.GetLookUpStkRomaneioOrigem(string.Empty, string.Empty, string.Empty);
        }

        /// Método criado exclusivamente para uso de FIXTURES.
        [IgnoreAttribute]
        public IQueryable<LookUpStkRomaneioOrigem> GetLookUpStkRomaneioOrigemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters the origin rows.
            return this.GetLookUpStkRomaneioOrigem(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Looks up STK_ROMANEIO rows as origin references, with branch and store names read
        /// through navigation properties, and collapses to distinct branches when asked for a
        /// branch field.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpStkRomaneioOrigem> GetLookUpStkRomaneioOrigem (string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets STK_ROMANEIO when no serialized search is supplied.
            EntitySearch entitySearch = 
                !serializedEntitySearch.IsNullOrEmpty() ? 
                    SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
                    new EntitySearch() { EdmEntityName = "STK_ROMANEIO" };
                    
            entitySearch.EntityName = "LookUpStkRomaneioOrigem";

            object propertyValue = 
                !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? 
                    SerializationManager<object>.StringToObject(serializedPropertyValue) : 
                    null;            

            // A single property condition is appended after any existing expressions, joined by
            // '&&'.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                    
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> args = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> expressions = new List<EntitySearch>{ entitySearch };
                List<EntitySearch> newExpressions = EntitySearch.ReplaceFieldToFilterDataKey(expressions, typeof(LookUpStkRomaneioOrigem), true);
                newExpressions.GetEntityQueryExpression(ref whereExpression, args);
            }
            
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // NUMERO_ROMANEIO is exposed as NumeroRomaneioOrigem; branch and store columns come
            // through TBC_FILIAL and LJV_LOJA inside the same query.
            IQueryable<LookUpStkRomaneioOrigem> result = 
                 DbContext.STK_ROMANEIO
                .Where(whereExpression, args.ToArray())
                .Select(entity => new LookUpStkRomaneioOrigem
                            {
                                IdStkRomaneio = entity.ID_STK_ROMANEIO,
                                NumeroRomaneioOrigem = entity.NUMERO_ROMANEIO,
                                CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                                NomeFilial = entity.TBC_FILIAL.NOME_FILIAL,
                                CodLoja = entity.LJV_LOJA.COD_LOJA,
                                DescLoja = entity.LJV_LOJA.DESC_LOJA,
                                
                                DataRomaneio = entity.DATA_ROMANEIO,
                                DataStkMov = entity.DATA_STK_MOV,
                                LxStatusRomaneio = entity.LX_STATUS_ROMANEIO
                             });

            // For a branch field only CodigoFilial and NomeFilial keep their values; dates become
            // DateTime.MinValue and numbers zero, so Distinct returns one row per branch. Example:
            // five rows of one branch collapse to one.
            if (StringExtension.InList(propertyName, "CodigoFilial", "NomeFilial"))
            {
                result = result
                        .Select(r => new LookUpStkRomaneioOrigem()
                        {
                            IdStkRomaneio = 0,
                            NumeroRomaneioOrigem = 0,
                            CodigoFilial = r.CodigoFilial,
                            NomeFilial = r.NomeFilial,
                            CodLoja = "",
                            DescLoja = "",
                            DataRomaneio = DateTime.MinValue,
                            DataStkMov = DateTime.MinValue,
                            LxStatusRomaneio = 0
                        }).Distinct();
            }

            // No entity hook runs for this lookup.
            return result; 
        }

        /// <summary>
        /// Empty arguments give every TBC_FILIAL row.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial ()
        {
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        /// Método criado exclusivamente para uso de FIXTURES.
        [IgnoreAttribute]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters the branches.
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Looks up TBC_FILIAL rows with their group id read through TBC_GRUPO_ECONOMICO, collapses
        /// to distinct groups for IdGpecon, and then runs a StkRomaneio hook.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial (string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets TBC_FILIAL when no serialized search is supplied.
            EntitySearch entitySearch = 
                !serializedEntitySearch.IsNullOrEmpty() ? 
                    SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
                    new EntitySearch() { EdmEntityName = "TBC_FILIAL" };
                    
            entitySearch.EntityName = "LookUpTbcFilial";

            object propertyValue = 
                !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? 
                    SerializationManager<object>.StringToObject(serializedPropertyValue) : 
                    null;            

            // The property value, when present, is matched with Like if it is a string containing
            // '%', otherwise with ==.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                    
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> args = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> expressions = new List<EntitySearch>{ entitySearch };
                List<EntitySearch> newExpressions = EntitySearch.ReplaceFieldToFilterDataKey(expressions, typeof(LookUpTbcFilial), true);
                newExpressions.GetEntityQueryExpression(ref whereExpression, args);
            }
            
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // IdGpecon comes from the related group row inside the same query.
            IQueryable<LookUpTbcFilial> result = 
                 DbContext.TBC_FILIAL
                .Where(whereExpression, args.ToArray())
                .Select(entity => new LookUpTbcFilial
                            {
                                CodigoFilial = entity.CODIGO_FILIAL,
                                IdFilialPfj = entity.ID_FILIAL_PFJ,
                                NomeFilial = entity.NOME_FILIAL,
                                
                                IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON
                             });

            // For IdGpecon every branch column is blanked, so Distinct yields one row per group
            // id. Example: three branches in group 4 give one row with IdGpecon 4.
            if (StringExtension.InList(propertyName, "IdGpecon"))
            {
                result = result
                        .Select(r => new LookUpTbcFilial()
                        {
                            CodigoFilial = "",
                            IdFilialPfj = 0,
                            NomeFilial = "",
                            IdGpecon = r.IdGpecon
                        }).Distinct();
            }

            // The hook can replace the query by ref after the Distinct step, so it sees the
            // collapsed query when IdGpecon was requested.
            StkRomaneio.OnLookingUpLookUpTbcFilial(ref result, propertyName, entitySearch);
            return result; 
        }

        /// <summary>
        /// Empty arguments give every TBC_GRUPO_ECONOMICO row.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico ()
        {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        /// Método criado exclusivamente para uso de FIXTURES.
        [IgnoreAttribute]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters the groups.
            return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Plain lookup over TBC_GRUPO_ECONOMICO with the shared filter building, no Distinct step
        /// and no hook.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico (string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets TBC_GRUPO_ECONOMICO when no serialized search is
            // supplied.
            EntitySearch entitySearch = 
                !serializedEntitySearch.IsNullOrEmpty() ? 
                    SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
                    new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
                    
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";

            object propertyValue = 
                !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? 
                    SerializationManager<object>.StringToObject(serializedPropertyValue) : 
                    null;            

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                    
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> args = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> expressions = new List<EntitySearch>{ entitySearch };
                List<EntitySearch> newExpressions = EntitySearch.ReplaceFieldToFilterDataKey(expressions, typeof(LookUpTbcGrupoEconomico), true);
                newExpressions.GetEntityQueryExpression(ref whereExpression, args);
            }
            
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // Projects description and id directly from each group row.
            IQueryable<LookUpTbcGrupoEconomico> result = 
                 DbContext.TBC_GRUPO_ECONOMICO
                .Where(whereExpression, args.ToArray())
                .Select(entity => new LookUpTbcGrupoEconomico
                            {
                                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
                                
                                IdGpecon = entity.ID_GPECON
                             });

            return result; 
        }

        /// <summary>
        /// Empty arguments give every PRD_TABELA_PRECO row.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco ()
        {
            return this.GetLookUpPrdTabelaPreco(string.Empty, string.Empty, string.Empty);
        }

        /// Método criado exclusivamente para uso de FIXTURES.
        [IgnoreAttribute]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters the price tables.
            return this.GetLookUpPrdTabelaPreco(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Lookup over PRD_TABELA_PRECO with the shared filter building, followed by a StkRomaneio
        /// hook that may replace the query.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco (string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets PRD_TABELA_PRECO when no serialized search is supplied.
            EntitySearch entitySearch = 
                !serializedEntitySearch.IsNullOrEmpty() ? 
                    SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
                    new EntitySearch() { EdmEntityName = "PRD_TABELA_PRECO" };
                    
            entitySearch.EntityName = "LookUpPrdTabelaPreco";

            object propertyValue = 
                !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? 
                    SerializationManager<object>.StringToObject(serializedPropertyValue) : 
                    null;            

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                    
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> args = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> expressions = new List<EntitySearch>{ entitySearch };
                List<EntitySearch> newExpressions = EntitySearch.ReplaceFieldToFilterDataKey(expressions, typeof(LookUpPrdTabelaPreco), true);
                newExpressions.GetEntityQueryExpression(ref whereExpression, args);
            }
            
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // The projection reads only columns of the price table row itself, with no navigation
            // properties.
            IQueryable<LookUpPrdTabelaPreco> result = 
                 DbContext.PRD_TABELA_PRECO
                .Where(whereExpression, args.ToArray())
                .Select(entity => new LookUpPrdTabelaPreco
                            {
                                CodTabelaPreco = entity.COD_TABELA_PRECO,
                                DescTabelaPreco = entity.DESC_TABELA_PRECO,
                                
                                IdTabPreco = entity.ID_TAB_PRECO,
                                Inativo = entity.INATIVO,
                                IdLoja = entity.ID_TAB_PRECO
                             });

            // The hook receives the property name and search, so it can narrow the query per
            // caller.
            StkRomaneio.OnLookingUpLookUpPrdTabelaPreco(ref result, propertyName, entitySearch);
            return result; 
        }

        /// <summary>
        /// Empty arguments give every PRD_SKU_CODIGO_BARRA row.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetAllLookUpPrdSkuCodigoBarra ()
        {
            return this.GetLookUpPrdSkuCodigoBarra(string.Empty, string.Empty, string.Empty);
        }

        /// Método criado exclusivamente para uso de FIXTURES.
        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarraByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters the barcodes.
            return this.GetLookUpPrdSkuCodigoBarra(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Looks up barcodes with SKU, article, status, unit, origin, finality and fiscal data read
        /// through navigation properties, then collapses to one of three levels depending on the
        /// property name.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarra (string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets PRD_SKU_CODIGO_BARRA when no serialized search is
            // supplied.
            EntitySearch entitySearch = 
                !serializedEntitySearch.IsNullOrEmpty() ? 
                    SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
                    new EntitySearch() { EdmEntityName = "PRD_SKU_CODIGO_BARRA" };
                    
            entitySearch.EntityName = "LookUpPrdSkuCodigoBarra";

            object propertyValue = 
                !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? 
                    SerializationManager<object>.StringToObject(serializedPropertyValue) : 
                    null;            

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                    
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> args = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> expressions = new List<EntitySearch>{ entitySearch };
                List<EntitySearch> newExpressions = EntitySearch.ReplaceFieldToFilterDataKey(expressions, typeof(LookUpPrdSkuCodigoBarra), true);
                newExpressions.GetEntityQueryExpression(ref whereExpression, args);
            }
            
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // Every field beyond the barcode row comes through PRD_SKU_PRODUTO and its related
            // rows, all inside one database query.
            IQueryable<LookUpPrdSkuCodigoBarra> result = 
                 DbContext.PRD_SKU_CODIGO_BARRA
                .Where(whereExpression, args.ToArray())
                .Select(entity => new LookUpPrdSkuCodigoBarra
                            {
                                IdStatus = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS,
                                LxStatus = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS,
                                IdUnidadeMedida = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA,
                                NomeUnidade = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE,
                                IdArtigo = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO,
                                InativoArtigo = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO,
                                IdSkuCodigoBarra = entity.ID_SKU_CODIGO_BARRA,
                                IdOrigemMercadoria = entity.PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA,
                                IdFinalidade = entity.PRD_SKU_PRODUTO.LCF_FINALIDADE.ID_FINALIDADE,
                                CodSku = entity.PRD_SKU_PRODUTO.COD_SKU,
                                DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU,
                                IdSku = entity.PRD_SKU_PRODUTO.ID_SKU,
                                IndicaNumeroSerie = entity.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE,
                                PesoBruto = entity.PRD_SKU_PRODUTO.PESO_BRUTO,
                                PesoLiquido = entity.PRD_SKU_PRODUTO.PESO_LIQUIDO,
                                CodigoBarra = entity.CODIGO_BARRA,
                                DescClassifFiscal = entity.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL,
                                IdClassifFiscal = entity.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL,
                                Inativo = entity.PRD_SKU_PRODUTO.INATIVO
                             });

            // For a SKU field the barcode id and text are blanked while SKU and article data stay,
            // so Distinct gives one row per SKU. Example: one SKU with three barcodes returns one
            // row.
            if (StringExtension.InList(propertyName, "CodSku", "DescSku", "IdSku", "IndicaNumeroSerie", "PesoBruto", "PesoLiquido", "Inativo"))
            {
                result = result
                        .Select(r => new LookUpPrdSkuCodigoBarra()
                        {
                            IdStatus = r.IdStatus,
                            LxStatus = r.LxStatus,
                            IdUnidadeMedida = r.IdUnidadeMedida,
                            NomeUnidade = r.NomeUnidade,
                            IdArtigo = r.IdArtigo,
                            InativoArtigo = r.InativoArtigo,
                            IdSkuCodigoBarra = 0,
                            IdOrigemMercadoria = r.IdOrigemMercadoria,
                            IdFinalidade = r.IdFinalidade,
                            CodSku = r.CodSku,
                            DescSku = r.DescSku,
                            IdSku = r.IdSku,
                            IndicaNumeroSerie = r.IndicaNumeroSerie,
                            PesoBruto = r.PesoBruto,
                            PesoLiquido = r.PesoLiquido,
                            CodigoBarra = "",
                            DescClassifFiscal = r.DescClassifFiscal,
                            IdClassifFiscal = r.IdClassifFiscal,
                            Inativo = r.Inativo
                        }).Distinct();
            }
            else if (StringExtension.InList(propertyName, "IdArtigo", "InativoArtigo"))
            {
                // For an article field SKU data is blanked or nulled as well, giving one row per
                // article; branches are tested in order and the first match wins.
                result = result
                        .Select(r => new LookUpPrdSkuCodigoBarra()
                        {
                            IdStatus = r.IdStatus,
                            LxStatus = r.LxStatus,
                            IdUnidadeMedida = r.IdUnidadeMedida,
                            NomeUnidade = r.NomeUnidade,
                            IdArtigo = r.IdArtigo,
                            InativoArtigo = r.InativoArtigo,
                            IdSkuCodigoBarra = 0,
                            IdOrigemMercadoria = null,
                            IdFinalidade = null,
                            CodSku = "",
                            DescSku = "",
                            IdSku = 0,
                            IndicaNumeroSerie = false,
                            PesoBruto = null,
                            PesoLiquido = null,
                            CodigoBarra = "",
                            DescClassifFiscal = "",
                            IdClassifFiscal = null,
                            Inativo = false
                        }).Distinct();
            }
            else if (StringExtension.InList(propertyName, "IdStatus", "LxStatus"))
            {
                // For a status field only status id and text survive, giving one row per status;
                // any other property name leaves rows uncollapsed.
                result = result
                        .Select(r => new LookUpPrdSkuCodigoBarra()
                        {
                            IdStatus = r.IdStatus,
                            LxStatus = r.LxStatus,
                            IdUnidadeMedida = null,
                            NomeUnidade = "",
                            IdArtigo = 0,
                            InativoArtigo = false,
                            IdSkuCodigoBarra = 0,
                            IdOrigemMercadoria = null,
                            IdFinalidade = null,
                            CodSku = "",
                            DescSku = "",
                            IdSku = 0,
                            IndicaNumeroSerie = false,
                            PesoBruto = null,
                            PesoLiquido = null,
                            CodigoBarra = "",
                            DescClassifFiscal = "",
                            IdClassifFiscal = null,
                            Inativo = false
                        }).Distinct();
            }
            // No hook runs for this lookup.
            return result; 
        }

        /// <summary>
        /// Empty arguments give every PRD_SKU_PRODUTO row.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto ()
        {
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        /// Método criado exclusivamente para uso de FIXTURES.
        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters the SKUs.
            return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Lookup over PRD_SKU_PRODUTO with the shared filter building, followed by a
        /// StkRomaneioItem hook rather than a StkRomaneio one.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto (string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets PRD_SKU_PRODUTO when no serialized search is supplied.
            EntitySearch entitySearch = 
                !serializedEntitySearch.IsNullOrEmpty() ? 
                    SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
                    new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO" };
                    
            entitySearch.EntityName = "LookUpPrdSkuProduto";

            object propertyValue = 
                !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? 
                    SerializationManager<object>.StringToObject(serializedPropertyValue) : 
                    null;            

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                    
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> args = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> expressions = new List<EntitySearch>{ entitySearch };
                List<EntitySearch> newExpressions = EntitySearch.ReplaceFieldToFilterDataKey(expressions, typeof(LookUpPrdSkuProduto), true);
                newExpressions.GetEntityQueryExpression(ref whereExpression, args);
            }
            
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // Projects five SKU columns directly, with no navigation properties.
            IQueryable<LookUpPrdSkuProduto> result = 
                 DbContext.PRD_SKU_PRODUTO
                .Where(whereExpression, args.ToArray())
                .Select(entity => new LookUpPrdSkuProduto
                            {
                                CodSku = entity.COD_SKU,
                                DescSku = entity.DESC_SKU,
                                
                                IdSku = entity.ID_SKU,
                                Inativo = entity.INATIVO,
                                IndicaNumeroSerie = entity.INDICA_NUMERO_SERIE
                             });

            // The item hook may replace the query by ref, so its result is what the caller
            // receives.
            StkRomaneioItem.OnLookingUpLookUpPrdSkuProduto(ref result, propertyName, entitySearch);
            return result; 
        }

        /// <summary>
        /// Empty arguments give every STK_CUSTO row.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpStkCusto> GetAllLookUpStkCusto ()
        {
            return this.GetLookUpStkCusto(string.Empty, string.Empty, string.Empty);
        }

        /// Método criado exclusivamente para uso de FIXTURES.
        [IgnoreAttribute]
        public IQueryable<LookUpStkCusto> GetLookUpStkCustoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters the cost rows.
            return this.GetLookUpStkCusto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Plain lookup over STK_CUSTO with the shared filter building, no Distinct step and no
        /// hook.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpStkCusto> GetLookUpStkCusto (string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets STK_CUSTO when no serialized search is supplied.
            EntitySearch entitySearch = 
                !serializedEntitySearch.IsNullOrEmpty() ? 
                    SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
                    new EntitySearch() { EdmEntityName = "STK_CUSTO" };
                    
            entitySearch.EntityName = "LookUpStkCusto";

            object propertyValue = 
                !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? 
                    SerializationManager<object>.StringToObject(serializedPropertyValue) : 
                    null;            

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                    
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> args = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> expressions = new List<EntitySearch>{ entitySearch };
                List<EntitySearch> newExpressions = EntitySearch.ReplaceFieldToFilterDataKey(expressions, typeof(LookUpStkCusto), true);
                newExpressions.GetEntityQueryExpression(ref whereExpression, args);
            }
            
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // Projects the three cost columns and the row id straight from each row.
            IQueryable<LookUpStkCusto> result = 
                 DbContext.STK_CUSTO
                .Where(whereExpression, args.ToArray())
                .Select(entity => new LookUpStkCusto
                            {
                                CustoGerencial = entity.CUSTO_GERENCIAL,
                                CustoMedio = entity.CUSTO_MEDIO,
                                CustoUltimaEntrada = entity.CUSTO_ULTIMA_ENTRADA,
                                
                                IdStkCusto = entity.ID_STK_CUSTO
                             });

            return result; 
        }

        /// <summary>
        /// Empty arguments give every GALRALIO_PEDIDO_ITEM row.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpGalralioPedidoItem> GetAllLookUpGalralioPedidoItem ()
        {
            return this.GetLookUpGalralioPedidoItem(string.Empty, string.Empty, string.Empty);
        }

        /// Método criado exclusivamente para uso de FIXTURES.
        [IgnoreAttribute]
        public IQueryable<LookUpGalralioPedidoItem> GetLookUpGalralioPedidoItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters the order items.
            return this.GetLookUpGalralioPedidoItem(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Looks up order items with SKU, order, supplier and deposit data read through navigation
        /// properties, collapsing to orders or suppliers for some property names.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpGalralioPedidoItem> GetLookUpGalralioPedidoItem (string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets GALRALIO_PEDIDO_ITEM when no serialized search is
            // supplied.
            EntitySearch entitySearch = 
                !serializedEntitySearch.IsNullOrEmpty() ? 
                    SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
                    new EntitySearch() { EdmEntityName = "GALRALIO_PEDIDO_ITEM" };
                    
            entitySearch.EntityName = "LookUpGalralioPedidoItem";

            object propertyValue = 
                !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? 
                    SerializationManager<object>.StringToObject(serializedPropertyValue) : 
                    null;            

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                    
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> args = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> expressions = new List<EntitySearch>{ entitySearch };
                List<EntitySearch> newExpressions = EntitySearch.ReplaceFieldToFilterDataKey(expressions, typeof(LookUpGalralioPedidoItem), true);
                newExpressions.GetEntityQueryExpression(ref whereExpression, args);
            }
            
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // Supplier id comes through GALRALIO_PEDIDO and TBC_FORNECEDOR, deposit id through
            // STK_DEPOSITO, all inside one database query.
            IQueryable<LookUpGalralioPedidoItem> result = 
                 DbContext.GALRALIO_PEDIDO_ITEM
                .Where(whereExpression, args.ToArray())
                .Select(entity => new LookUpGalralioPedidoItem
                            {
                                CodSku = entity.PRD_SKU_PRODUTO.COD_SKU,
                                DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU,
                                IdFornecedor = entity.GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR,
                                IdGalralioPedido = entity.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO,
                                IdGalralioPedidoItem = entity.ID_GALRALIO_PEDIDO_ITEM,
                                IdSku = entity.PRD_SKU_PRODUTO.ID_SKU,
                                IdStkDeposito = entity.STK_DEPOSITO.ID_STK_DEPOSITO,
                                NumeroPedido = entity.GALRALIO_PEDIDO.NUMERO_PEDIDO,
                                NumPedidoFornecedor = entity.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR,
                                PrecoUnitarioBruto = entity.PRECO_UNITARIO_BRUTO,
                                QtdeEntregar = entity.QTDE_ENTREGAR,
                                ValorPedidoLiquido = entity.VALOR_PEDIDO_LIQUIDO
                             });

            // For an order field the item-level columns are zeroed or blanked while order and
            // supplier data stay, giving one row per order. Example: an order with four items
            // returns one row.
            if (StringExtension.InList(propertyName, "IdGalralioPedido", "NumeroPedido", "NumPedidoFornecedor"))
            {
                result = result
                        .Select(r => new LookUpGalralioPedidoItem()
                        {
                            CodSku = "",
                            DescSku = "",
                            IdFornecedor = r.IdFornecedor,
                            IdGalralioPedido = r.IdGalralioPedido,
                            IdGalralioPedidoItem = 0,
                            IdSku = 0,
                            IdStkDeposito = 0,
                            NumeroPedido = r.NumeroPedido,
                            NumPedidoFornecedor = r.NumPedidoFornecedor,
                            PrecoUnitarioBruto = 0,
                            QtdeEntregar = 0,
                            ValorPedidoLiquido = 0
                        }).Distinct();
            }
            else if (StringExtension.InList(propertyName, "IdFornecedor"))
            {
                // For IdFornecedor only the supplier id survives, giving one row per supplier;
                // other property names leave the rows as they are.
                result = result
                        .Select(r => new LookUpGalralioPedidoItem()
                        {
                            CodSku = "",
                            DescSku = "",
                            IdFornecedor = r.IdFornecedor,
                            IdGalralioPedido = 0,
                            IdGalralioPedidoItem = 0,
                            IdSku = 0,
                            IdStkDeposito = 0,
                            NumeroPedido = 0,
                            NumPedidoFornecedor = "",
                            PrecoUnitarioBruto = 0,
                            QtdeEntregar = 0,
                            ValorPedidoLiquido = 0
                        }).Distinct();
            }
            return result; 
        }

        /// <summary>
        /// Empty arguments give every STK_DEPOSITO row as an origin deposit.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpStkDepositoOrigemItem> GetAllLookUpStkDepositoOrigemItem ()
        {
            return this.GetLookUpStkDepositoOrigemItem(string.Empty, string.Empty, string.Empty);
        }

        /// Método criado exclusivamente para uso de FIXTURES.
        [IgnoreAttribute]
        public IQueryable<LookUpStkDepositoOrigemItem> GetLookUpStkDepositoOrigemItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters the origin deposits.
            return this.GetLookUpStkDepositoOrigemItem(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Deposit lookup with store id read through LJV_LOJA, collapsing to distinct stores for
        /// IdLoja.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpStkDepositoOrigemItem> GetLookUpStkDepositoOrigemItem (string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets STK_DEPOSITO when no serialized search is supplied.
            EntitySearch entitySearch = 
                !serializedEntitySearch.IsNullOrEmpty() ? 
                    SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
                    new EntitySearch() { EdmEntityName = "STK_DEPOSITO" };
                    
            entitySearch.EntityName = "LookUpStkDepositoOrigemItem";

            object propertyValue = 
                !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? 
                    SerializationManager<object>.StringToObject(serializedPropertyValue) : 
                    null;            

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                    
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> args = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> expressions = new List<EntitySearch>{ entitySearch };
                List<EntitySearch> newExpressions = EntitySearch.ReplaceFieldToFilterDataKey(expressions, typeof(LookUpStkDepositoOrigemItem), true);
                newExpressions.GetEntityQueryExpression(ref whereExpression, args);
            }
            
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // IdLoja comes from the related store row inside the same query.
            IQueryable<LookUpStkDepositoOrigemItem> result = 
                 DbContext.STK_DEPOSITO
                .Where(whereExpression, args.ToArray())
                .Select(entity => new LookUpStkDepositoOrigemItem
                            {
                                CodDeposito = entity.COD_DEPOSITO,
                                DescDeposito = entity.DESC_DEPOSITO,
                                IdLoja = entity.LJV_LOJA.ID_LOJA,
                                
                                IdStkDeposito = entity.ID_STK_DEPOSITO
                             });

            // For IdLoja the deposit columns are blanked, so Distinct gives one row per store.
            if (StringExtension.InList(propertyName, "IdLoja"))
            {
                result = result
                        .Select(r => new LookUpStkDepositoOrigemItem()
                        {
                            CodDeposito = "",
                            DescDeposito = "",
                            IdLoja = r.IdLoja,
                            IdStkDeposito = 0
                        }).Distinct();
            }
            return result; 
        }

        /// <summary>
        /// Empty arguments give every STK_DEPOSITO row as a destination deposit.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpStkDepositoDestinoItem> GetAllLookUpStkDepositoDestinoItem ()
        {
            return this.GetLookUpStkDepositoDestinoItem(string.Empty, string.Empty, string.Empty);
        }

        /// Método criado exclusivamente para uso de FIXTURES.
        [IgnoreAttribute]
        public IQueryable<LookUpStkDepositoDestinoItem> GetLookUpStkDepositoDestinoItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters the destination deposits.
            return this.GetLookUpStkDepositoDestinoItem(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Reads the same STK_DEPOSITO table as the origin lookup but exposes the columns under
        /// destination property names.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpStkDepositoDestinoItem> GetLookUpStkDepositoDestinoItem (string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets STK_DEPOSITO when no serialized search is supplied.
            EntitySearch entitySearch = 
                !serializedEntitySearch.IsNullOrEmpty() ? 
                    SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
                    new EntitySearch() { EdmEntityName = "STK_DEPOSITO" };
                    
            entitySearch.EntityName = "LookUpStkDepositoDestinoItem";

            object propertyValue = 
                !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? 
                    SerializationManager<object>.StringToObject(serializedPropertyValue) : 
                    null;            

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                    
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> args = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> expressions = new List<EntitySearch>{ entitySearch };
                List<EntitySearch> newExpressions = EntitySearch.ReplaceFieldToFilterDataKey(expressions, typeof(LookUpStkDepositoDestinoItem), true);
                newExpressions.GetEntityQueryExpression(ref whereExpression, args);
            }
            
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // COD_DEPOSITO, DESC_DEPOSITO and ID_STK_DEPOSITO map to the Destino-suffixed
            // properties of the lookup type.
            IQueryable<LookUpStkDepositoDestinoItem> result = 
                 DbContext.STK_DEPOSITO
                .Where(whereExpression, args.ToArray())
                .Select(entity => new LookUpStkDepositoDestinoItem
                            {
                                CodDepositoDestino = entity.COD_DEPOSITO,
                                DescDepositoDestino = entity.DESC_DEPOSITO,
                                IdLoja = entity.LJV_LOJA.ID_LOJA,
                                
                                IdStkDepositoDestino = entity.ID_STK_DEPOSITO
                             });

            // For IdLoja the deposit columns are blanked, so Distinct gives one row per store.
            if (StringExtension.InList(propertyName, "IdLoja"))
            {
                result = result
                        .Select(r => new LookUpStkDepositoDestinoItem()
                        {
                            CodDepositoDestino = "",
                            DescDepositoDestino = "",
                            IdLoja = r.IdLoja,
                            IdStkDepositoDestino = 0
                        }).Distinct();
            }
            return result; 
        }

        /// <summary>
        /// Forwards three empty strings, so no property value or serialized search is supplied.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpStkRomaneioDetalheLista> GetAllLookUpStkRomaneioDetalheLista ()
        {
            return this.GetLookUpStkRomaneioDetalheLista(string.Empty, string.Empty, string.Empty);
        }

        /// Método criado exclusivamente para uso de FIXTURES.
        [IgnoreAttribute]
        public IQueryable<LookUpStkRomaneioDetalheLista> GetLookUpStkRomaneioDetalheListaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Supplies only the property name and serialized search, with no property value.
            return this.GetLookUpStkRomaneioDetalheLista(propertyName, string.Empty, serializedEntitySearch);
        }

		#endregion

		#region Métodos Genéricos e EntitySearchId

		/// <summary>
		/// Delegates to EntityFilterHelper with the context from GetEDM, which creates it on first
		/// use.
		/// </summary>
		[IgnoreAttribute]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }
        
        /// <summary>
        /// Serializes the list from GetMetaDataObject with removeParentComposition left false, so
        /// item names carry the ParentComposition suffix.
        /// </summary>
        [IgnoreAttribute]
        public string GetMetaData(string entityName, bool forceAll=false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Builds reference descriptions for the header and its item composition; any entity name
        /// other than the two listed gives an empty list.
        /// </summary>
        [IgnoreAttribute]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll=false, bool removeParentComposition=false)
        {		
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            
            // Only the header's full name adds the header entry, which comes first in the list.
            if (StringExtension.InList(entityName, "Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneio"))
            {
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkRomaneio",
                    NameSpace = "Beltaro.Operacional.Estoque.BV.Romaneio",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "StkRomaneio",
                    ClearMethodName = "ClearStkRomaneio",
                    QueryMethodName = "GetPagedStkRomaneio",
                    CountingMethodName = "GetStkRomaneioCounting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneio").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneio").GetFunctionalPoints(false, forceAll)
                });
            }
            
            // Both the header and the item name add the item entry. With removeParentComposition
            // false, names gain 'ParentComposition'; example: CountingMethodName becomes
            // 'GetStkRomaneioItemParentCompositionCounting'. EdmEntityName always comes from the
            // plain item type, while Properties come from the suffixed type.
            if (StringExtension.InList(entityName, "Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneio", "Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneioItem"))
            {
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkRomaneioItem" + (!removeParentComposition ? "ParentComposition" : ""),
                    NameSpace = "Beltaro.Operacional.Estoque.BV.Romaneio",
                    HasQuickSearch = false,
                    ParentClassName = "StkRomaneio",
                    DisplayName = "Itens",
                    ClearMethodName = "ClearStkRomaneioItem" + (!removeParentComposition ? "ParentComposition" : ""),
                    QueryMethodName = "GetPagedStkRomaneioItem" + (!removeParentComposition ? "ParentComposition" : ""),
                    CountingMethodName = "GetStkRomaneioItem" + (!removeParentComposition ? "ParentComposition" : "") + "Counting",
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneioItem").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneioItem"+ (!removeParentComposition ? "ParentComposition" : "")).GetFunctionalPoints(false, forceAll)
                });
            }
            
            // Holds two entries for the header name, one for the item name and none otherwise.
            return result;
        }

        /// ClientDataDomains no formato "Id"/"Contéudo do arquivo"! Utilizar as planilhas BV.
        [IgnoreAttribute] 
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array, an identifier and the text of an embedded resource read
            // from this assembly; erp selects the ERP resource, otherwise the mobile one.
            if (erp)
            {
                return new string[] {"OperacionalEstoque_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[] {"OperacionalEstoque_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
            }
        }

        /// ClientService no formato "Id"/"Contéudo do arquivo"!  Utilizar as planilhas BV.
        [IgnoreAttribute] 
        public string[] GetClientService(bool erp)
        {
            // Same two-element identifier and resource-text shape as GetClientDomains, choosing
            // the service resource by erp.
            if (erp)
            {
                return new string[] {"OperacionalEstoque_RomaneioClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.RomaneioClientErpService.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[] {"OperacionalEstoque_romaneioService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.romaneioService.res", Assembly.GetExecutingAssembly())};
            }
		}

        /// ClientFactory no formato "Id"/"Contéudo do arquivo"! Utilizar as planilhas BV.
        [IgnoreAttribute] 
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, so callers get no factory entries for any
            // entity name.
            if (erp)
            {
                //ClientErp Factories
                return new string[0]; 
            }
            else
            {
                //Client Factories            
                return new string[0]; 
            }
		}

        /// ClientFactoryCustomEvents no formato "Id"/"Contéudo do arquivo"! Utilizar as planilhas BV.  
        [IgnoreAttribute] 
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches return an empty array whatever the entity name.
            if (erp)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
		}
        
        #endregion

        /// Retorna uma nova instancia de Romaneio contendo somente chaves e os campos preechidos na clientvalues referente ao serverside.
        [IgnoreAttribute] 
        public IEnumerable<StkRomaneio> ClearStkRomaneio()
        {
            // Builds one header constructed with false and gives it a new item list holding one
            // item constructed with false, so callers receive a single header with a single empty
            // item.
            List<StkRomaneio> result = new List<StkRomaneio>();
            result.Add(new StkRomaneio(false));
            result[0].StkRomaneioItemList = new List<StkRomaneioItem>();
            result[0].StkRomaneioItemList.Add(new StkRomaneioItem(false));
            return result;
        }

        /// Retorna uma nova instancia de Romaneio contendo somente chaves e os campos preechidos na clientvalues referente ao serverside.
        [IgnoreAttribute] 
        public IEnumerable<StkRomaneioItem> ClearStkRomaneioItem()
        {
            // Returns a one-element list holding an item constructed with false.
            List<StkRomaneioItem> result = new List<StkRomaneioItem>();
            result.Add(new StkRomaneioItem(false));
            return result;
        }

        /// <summary>
        /// Builds 'Entity|Field' strings, each field given twice: as its property name and as its
        /// column path or expression. The fixed entries name exactly the fields that
        /// SetStkRomaneioBusinessFilter and SetStkRomaneioItemBusinessFilter match, including their
        /// alias strings; column pairs are added only for columns the model reports as
        /// filtering-disabled.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> excludedFilters = new List<string>();

            excludedFilters.Add("StkRomaneio|DescGrupoEconomico");
            excludedFilters.Add("StkRomaneio|STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO");
            excludedFilters.Add("StkRomaneio|IdGpecon");
            excludedFilters.Add("StkRomaneio|STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON");
            excludedFilters.Add("StkRomaneio|CodSkuAdd");
            // The "''" string is the second alias that SetStkRomaneioBusinessFilter accepts for
            // CodSkuAdd, so it is listed beside the property name.
            excludedFilters.Add("StkRomaneio|''");

            // Reading the model creates the data context if it does not exist yet.
            BM.BeltaroOperacional edm = GetEDM();
            string[] romaneioDisabledFilters = edm.GetFilteringDisabledList("STK_ROMANEIO");
            // An empty disabled list skips every header column check, leaving only the fixed
            // header entries.
            if (romaneioDisabledFilters.Length != 0)
            {
                if (romaneioDisabledFilters.Contains("STK_ROMANEIO.DATA_ROMANEIO"))
                {
                    excludedFilters.Add("StkRomaneio|DataRomaneio");
                    excludedFilters.Add("StkRomaneio|STK_ROMANEIO.DATA_ROMANEIO");
                }

                if (romaneioDisabledFilters.Contains("STK_ROMANEIO.DATA_STK_MOV"))
                {
                    excludedFilters.Add("StkRomaneio|DataStkMov");
                    excludedFilters.Add("StkRomaneio|STK_ROMANEIO.DATA_STK_MOV");
                }

                if (romaneioDisabledFilters.Contains("STK_ROMANEIO.ID_STK_ROMANEIO"))
                {
                    excludedFilters.Add("StkRomaneio|IdStkRomaneio");
                    excludedFilters.Add("StkRomaneio|STK_ROMANEIO.ID_STK_ROMANEIO");
                }

                if (romaneioDisabledFilters.Contains("STK_ROMANEIO.LX_STATUS_ROMANEIO"))
                {
                    excludedFilters.Add("StkRomaneio|LxStatusRomaneio");
                    excludedFilters.Add("StkRomaneio|STK_ROMANEIO.LX_STATUS_ROMANEIO");
                }

                if (romaneioDisabledFilters.Contains("STK_ROMANEIO.NUMERO_ROMANEIO"))
                {
                    excludedFilters.Add("StkRomaneio|NumeroRomaneio");
                    excludedFilters.Add("StkRomaneio|STK_ROMANEIO.NUMERO_ROMANEIO");
                }

                if (romaneioDisabledFilters.Contains("STK_ROMANEIO.OBS_ROMANEIO"))
                {
                    excludedFilters.Add("StkRomaneio|ObsRomaneio");
                    excludedFilters.Add("StkRomaneio|STK_ROMANEIO.OBS_ROMANEIO");
                }
            }
            
            // '0' is the second alias SetStkRomaneioItemBusinessFilter accepts for NumeroPedido,
            // so both forms are listed.
            excludedFilters.Add("StkRomaneioItem|NumeroPedido");
            excludedFilters.Add("StkRomaneioItem|0");
            excludedFilters.Add("StkRomaneioItem|PrecoUnitario");
            // This expression must match the string tested in SetStkRomaneioItemBusinessFilter
            // character for character, because both sides compare plain strings.
            excludedFilters.Add("StkRomaneioItem|(STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))");

            // Item columns are checked against the item table's own disabled list, independent of
            // the header list.
            string[] romaneioItemDisabledFilters = edm.GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if (romaneioItemDisabledFilters.Length != 0)
            {
                if (romaneioItemDisabledFilters.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"))
                {
                    excludedFilters.Add("StkRomaneioItem|IdStkRomaneioItem");
                    excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
                }

                if (romaneioItemDisabledFilters.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE"))
                {
                    excludedFilters.Add("StkRomaneioItem|LxFatorStkMovQtde");
                    excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE");
                }

                if (romaneioItemDisabledFilters.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR"))
                {
                    excludedFilters.Add("StkRomaneioItem|LxFatorStkMovValor");
                    excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR");
                }

                if (romaneioItemDisabledFilters.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM"))
                {
                    excludedFilters.Add("StkRomaneioItem|QtdeRomaneioItem");
                    excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
                }

                if (romaneioItemDisabledFilters.Contains("STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM"))
                {
                    excludedFilters.Add("StkRomaneioItem|ValorRomaneioItem");
                    excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM");
                }

                if (romaneioItemDisabledFilters.Contains("STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM"))
                {
                    excludedFilters.Add("StkRomaneioItem|ValorAcrescimoItem");
                    excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM");
                }

                if (romaneioItemDisabledFilters.Contains("STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM"))
                {
                    excludedFilters.Add("StkRomaneioItem|ValorDescontoItem");
                    excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM");
                }
            }
            
            // Fixed entries always come first, header column pairs next and item column pairs
            // last.
            return excludedFilters;
        }

        /// <summary>
        /// Caches a serialized search under the Guid's string form so the ById query methods can
        /// later read it back.
        /// </summary>
        [IgnoreAttribute]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The value 8 is passed through to the cache helper unchanged.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes the cached search under the same Guid string used by AddEntitySearchId.
        /// </summary>
        [IgnoreAttribute]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Reads the cached search and runs it through the association-loading query with an empty
        /// second argument.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchId(Guid entitySearchId)
        {
            // The 'as' cast yields null when the cached object is not a string, and that null is
            // passed on to the search method.
            string serializedSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetStkRomaneioByEntitySearch(serializedSearch, "");
        }

        /// <summary>
        /// Same cache lookup as the header version, feeding the item search.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchId(Guid entitySearchId)
        {
            string serializedSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetStkRomaneioItemByEntitySearch(serializedSearch, "");
        }

        /// <summary>
        /// Same cache lookup, feeding the header search that skips associations.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetStkRomaneioByEntitySearchNoAssociations(serializedSearch, "");
        }

        /// <summary>
        /// Same cache lookup, feeding the item search that skips associations.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetStkRomaneioItemByEntitySearchNoAssociations(serializedSearch, "");
        }

        /// <summary>
        /// Query by example: the entity's values become an EntitySearch list, which is serialized
        /// and run through the association-loading search.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<StkRomaneio> GetStkRomaneioByExample(StkRomaneio entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing lets the example reuse the same entry point as client-supplied
            // serialized searches.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetStkRomaneioByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Item version of query by example, using the association-loading item search.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExample(StkRomaneioItem entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetStkRomaneioItemByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Header query by example through the search that skips associations.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<StkRomaneio> GetStkRomaneioByExampleNoAssociations(StkRomaneio entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Item query by example through the search that skips associations.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExampleNoAssociations(StkRomaneioItem entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, "");
        }



        /// <summary>
        /// Builds one Field, Operator, Value triplet matching IdStkRomaneio exactly, serializes it
        /// and returns the first match from the search that skips associations, or null when no row
        /// has that key.
        /// </summary>
        [IgnoreAttribute]
        public StkRomaneio GetStkRomaneioByKey(
            long idStkRomaneio)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch esKeys = new EntitySearch("StkRomaneio");
            esKeys.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
            esKeys.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            esKeys.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneio));
            entitySearch.Add(esKeys);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);          
            // The identity Select leaves the query unchanged before FirstOrDefault runs it.
            return this.GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same key lookup for an item, matching IdStkRomaneioItem and returning null when no row
        /// matches.
        /// </summary>
        [IgnoreAttribute]
        public StkRomaneioItem GetStkRomaneioItemByKey(
            long idStkRomaneioItem)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch esKeys = new EntitySearch("StkRomaneioItem");
            esKeys.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioItem"));
            esKeys.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            esKeys.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioItem));
            entitySearch.Add(esKeys);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);          
            return this.GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }




        /// <summary>
        /// Adds LINQ predicates for header search fields that are not plain columns: group
        /// description, group id and CodSkuAdd. Each is recognized by property name or alias in
        /// searches whose EntityName is StkRomaneio.
        /// </summary>
        [IgnoreAttribute]
		private void SetStkRomaneioBusinessFilter(ref IQueryable<StkRomaneio> query, List<EntitySearch> entitySearchList)
		{
			// An empty search list leaves the query untouched.
			if (entitySearchList.Count > 0)
            {
                foreach(EntitySearch item in entitySearchList.Where(e => e.EntityName == "StkRomaneio"))
                {
                    // Matches a Field expression by either its property name or its column path,
                    // so both spellings filter the same way.
                    foreach(EntitySearchExpression field in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescGrupoEconomico" || e.Value.ToString() == "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")))
                    {
                        int index = item.Expressions.IndexOf(field);
                        // The filter needs the Field, Operator and Value expressions in
                        // consecutive positions; a field without both following entries is
                        // ignored, and the bound check avoids reading past the list end.
                        if (index + 2 < item.Expressions.Count && item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                        {
                            string filterOperator = item.Expressions[index + 1].Value.ToString();
                            object filterValue = item.Expressions[index + 2].Value;
                            // An empty or null value skips only this field; the loop moves on to
                            // the next matching field.
                            if (filterValue.IsNullOrEmpty())
                                continue;

                            // Like patterns become string methods: '%abc%' gives Contains 'abc',
                            // '%abc' gives EndsWith 'abc', anything else StartsWith. Every '%' is
                            // removed, so 'a%b' gives StartsWith 'ab' and a lone '%' gives
                            // Contains ''.
                            if (filterOperator == "Like")
                            {
                                string str = filterValue.ToString();
                                if (str.Right(1) == "%" && str.Left(1) == "%")
                                {
                                    str = str.Replace("%", "");
                                    filterOperator = "Contains";
                                }
                                else if (str.Left(1) == "%")
                                {
                                    str = str.Replace("%", "");
                                    filterOperator = "EndsWith";
                                }
                                else
                                {
                                    str = str.Replace("%", "");
                                    filterOperator = "StartsWith";
                                }
                                filterValue = str;
                            }

                            // Operators outside the listed cases add no predicate. The value is
                            // cast to string, so a non-string value throws InvalidCastException
                            // when the case runs.
                            switch (filterOperator)
                            {
                                case "==":
                                        query = query.Where(r => r.DescGrupoEconomico == (string)filterValue);
                                    break;
                                case "!=":
                                        query = query.Where(r => r.DescGrupoEconomico != (string)filterValue);
                                    break;
                                case "Contains":
                                        query = query.Where(r => r.DescGrupoEconomico.Contains((string)filterValue));
                                    break;
                                case "StartsWith":
                                        query = query.Where(r => r.DescGrupoEconomico.StartsWith((string)filterValue));
                                    break;
                                case "EndsWith":
                                        query = query.Where(r => r.DescGrupoEconomico.EndsWith((string)filterValue));
                                    break;
                            }
                        }
                    }

                    // Group id matching uses numeric comparisons; Like and the string methods have
                    // no case here, so they add nothing.
                    foreach(EntitySearchExpression field in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdGpecon" || e.Value.ToString() == "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")))
                    {
                        int index = item.Expressions.IndexOf(field);
                        if (index + 2 < item.Expressions.Count && item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                        {
                            string filterOperator = item.Expressions[index + 1].Value.ToString();
                            object filterValue = item.Expressions[index + 2].Value;
                            if (filterValue.IsNullOrEmpty())
                                continue;

                            // The value is unboxed as int, so it must arrive as a boxed int; any
                            // other boxed type throws InvalidCastException.
                            switch (filterOperator)
                            {
                                case "==":
                                        query = query.Where(r => r.IdGpecon == (int)filterValue);
                                    break;
                                case "!=":
                                        query = query.Where(r => r.IdGpecon != (int)filterValue);
                                    break;
                                case "<":
                                        query = query.Where(r => r.IdGpecon < (int)filterValue);
                                    break;
                                case "<=":
                                        query = query.Where(r => r.IdGpecon <= (int)filterValue);
                                    break;
                                case ">":
                                        query = query.Where(r => r.IdGpecon > (int)filterValue);
                                    break;
                                case ">=":
                                        query = query.Where(r => r.IdGpecon >= (int)filterValue);
                                    break;
                            }
                        }
                    }

                    // CodSkuAdd is matched by its property name or by the literal "''" alias
                    // listed in GetExcludedFilters.
                    foreach(EntitySearchExpression field in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSkuAdd" || e.Value.ToString() == "''")))
                    {
                        int index = item.Expressions.IndexOf(field);
                        if (index + 2 < item.Expressions.Count && item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                        {
                            string filterOperator = item.Expressions[index + 1].Value.ToString();
                            object filterValue = item.Expressions[index + 2].Value;
                            if (filterValue.IsNullOrEmpty())
                                continue;

                            // Same Like translation as for the group description: leading and
                            // trailing '%' pick Contains, leading only EndsWith, otherwise
                            // StartsWith, with every '%' removed.
                            if (filterOperator == "Like")
                            {
                                string str = filterValue.ToString();
                                if (str.Right(1) == "%" && str.Left(1) == "%")
                                {
                                    str = str.Replace("%", "");
                                    filterOperator = "Contains";
                                }
                                else if (str.Left(1) == "%")
                                {
                                    str = str.Replace("%", "");
                                    filterOperator = "EndsWith";
                                }
                                else
                                {
                                    str = str.Replace("%", "");
                                    filterOperator = "StartsWith";
                                }
                                filterValue = str;
                            }

                            // Each case adds one Where to the query passed by ref, so several
                            // matching fields combine as AND conditions.
                            switch (filterOperator)
                            {
                                case "==":
                                        query = query.Where(r => r.CodSkuAdd == (string)filterValue);
                                    break;
                                case "!=":
                                        query = query.Where(r => r.CodSkuAdd != (string)filterValue);
                                    break;
                                case "Contains":
                                        query = query.Where(r => r.CodSkuAdd.Contains((string)filterValue));
                                    break;
                                case "StartsWith":
                                        query = query.Where(r => r.CodSkuAdd.StartsWith((string)filterValue));
                                    break;
                                case "EndsWith":
                                        query = query.Where(r => r.CodSkuAdd.EndsWith((string)filterValue));
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds LINQ predicates for item search fields that are not plain columns: NumeroPedido and
        /// PrecoUnitario, in searches whose EntityName is StkRomaneioItem.
        /// </summary>
        [IgnoreAttribute]
		private void SetStkRomaneioItemBusinessFilter(ref IQueryable<StkRomaneioItem> query, List<EntitySearch> entitySearchList)
		{
			// An empty search list leaves the query untouched.
			if (entitySearchList.Count > 0)
            {
                foreach(EntitySearch item in entitySearchList.Where(e => e.EntityName == "StkRomaneioItem"))
                {
                    // NumeroPedido is matched by its property name or by the '0' alias listed in
                    // GetExcludedFilters.
                    foreach(EntitySearchExpression field in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NumeroPedido" || e.Value.ToString() == "0")))
                    {
                        int index = item.Expressions.IndexOf(field);
                        // The Operator and Value expressions must follow the Field directly;
                        // otherwise the field is ignored.
                        if (index + 2 < item.Expressions.Count && item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                        {
                            string filterOperator = item.Expressions[index + 1].Value.ToString();
                            object filterValue = item.Expressions[index + 2].Value;
                            if (filterValue.IsNullOrEmpty())
                                continue;

                            // The value is unboxed as int for every comparison; Like has no case
                            // here and adds nothing.
                            switch (filterOperator)
                            {
                                case "==":
                                        query = query.Where(r => r.NumeroPedido == (int)filterValue);
                                    break;
                                case "!=":
                                        query = query.Where(r => r.NumeroPedido != (int)filterValue);
                                    break;
                                case "<":
                                        query = query.Where(r => r.NumeroPedido < (int)filterValue);
                                    break;
                                case "<=":
                                        query = query.Where(r => r.NumeroPedido <= (int)filterValue);
                                    break;
                                case ">":
                                        query = query.Where(r => r.NumeroPedido > (int)filterValue);
                                    break;
                                case ">=":
                                        query = query.Where(r => r.NumeroPedido >= (int)filterValue);
                                    break;
                            }
                        }
                    }

                    // PrecoUnitario is matched by its property name or by the exact quotient
                    // expression text, which divides by 1 when the quantity is 0.
                    foreach(EntitySearchExpression field in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoUnitario" ||e.Value.ToString() == "(STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))")))
                    {
                        int index = item.Expressions.IndexOf(field);
                        if (index + 2 < item.Expressions.Count && item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                        {
                            string filterOperator = item.Expressions[index + 1].Value.ToString();
                            object filterValue = item.Expressions[index + 2].Value;
                            if (filterValue.IsNullOrEmpty())
                                continue;

                            // Each case copies the value into its own nullable decimal local, so
                            // the query compares against a typed value; the unboxing needs a boxed
                            // decimal.
                            switch (filterOperator)
                            {
                                case "==":
                                    {
                                        Nullable<decimal> tmpPrecoUnitario1 = (Nullable<decimal>)filterValue;
                                        query = query.Where(r => r.PrecoUnitario == (Nullable<decimal>)tmpPrecoUnitario1);
                                    }
                                    break;
                                case "!=":
                                    {
                                        Nullable<decimal> tmpPrecoUnitario2 = (Nullable<decimal>)filterValue;
                                        query = query.Where(r => r.PrecoUnitario != (Nullable<decimal>)tmpPrecoUnitario2);
                                    }
                                    break;
                                case "<":
                                    {
                                        Nullable<decimal> tmpPrecoUnitario3 = (Nullable<decimal>)filterValue;
                                        query = query.Where(r => r.PrecoUnitario < (Nullable<decimal>)tmpPrecoUnitario3);
                                    }
                                    break;
                                case "<=":
                                    {
                                        Nullable<decimal> tmpPrecoUnitario4 = (Nullable<decimal>)filterValue;
                                        query = query.Where(r => r.PrecoUnitario <= (Nullable<decimal>)tmpPrecoUnitario4);
                                    }
                                    break;
                                case ">":
                                    {
                                        Nullable<decimal> tmpPrecoUnitario5 = (Nullable<decimal>)filterValue;
                                        query = query.Where(r => r.PrecoUnitario > (Nullable<decimal>)tmpPrecoUnitario5);
                                    }
                                    break;
                                case ">=":
                                    {
                                        Nullable<decimal> tmpPrecoUnitario6 = (Nullable<decimal>)filterValue;
                                        query = query.Where(r => r.PrecoUnitario >= (Nullable<decimal>)tmpPrecoUnitario6);
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
        }

		#region Métodos de CRUD

		/// Primeiro método da sequencia de Update => Atualiza uma entidade da tabela STK_ROMANEIO no banco de dados.
        [StkRomaneioUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
		public void UpdateStkRomaneio(StkRomaneio entity)
		{
            // The explicit check runs only when IsSecure is false and either no authorization
            // context exists or this method is not the current service operation by name. A denied
            // result throws a DomainException with the result's message; an allowed one sets
            // IsSecure, so later CRUD calls on this instance skip the check.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateStkRomaneio")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizeResult = new StkRomaneioUpdateCustomAuthorizationAutoAttribute().Authorize(this);            
                if (authorizeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                this.IsSecure = true;
            }
            ((Entity)entity).ApplyChanges(DbContext, null, ChangeOperation.Update);
		}

		/// Primeiro método da sequencia de Insert => Insere uma entidade da tabela STK_ROMANEIO no banco de dados.
        [StkRomaneioInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
		public void InsertStkRomaneio(StkRomaneio entity)
		{
            // Same authorization rule as the update method, using the insert authorization
            // attribute and this method's operation name.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertStkRomaneio")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizeResult = new StkRomaneioInsertCustomAuthorizationAutoAttribute().Authorize(this);            
                if (authorizeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                this.IsSecure = true;
            }
            ((Entity)entity).ApplyChanges(DbContext, null, ChangeOperation.Insert);
		}

		/// Primeiro método da sequencia de Delete => Exclui uma entidade da tabela STK_ROMANEIO do banco de dados.
        [StkRomaneioDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
		public void DeleteStkRomaneio(StkRomaneio entity)
		{
            // Same authorization rule, using the delete attribute; the header delete is applied to
            // the context and written later by InvokeSaveChanges.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteStkRomaneio")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizeResult = new StkRomaneioDeleteCustomAuthorizationAutoAttribute().Authorize(this);            
                if (authorizeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                this.IsSecure = true;
            }
            ((Entity)entity).ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}

		/// Primeiro método da sequencia de Update => Atualiza uma entidade da tabela STK_ROMANEIO_ITEM no banco de dados.
        [StkRomaneioItemUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
		public void UpdateStkRomaneioItem(StkRomaneioItem entity)
		{
            // Same authorization rule as the header methods, using the item update attribute and
            // this method's operation name.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateStkRomaneioItem")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizeResult = new StkRomaneioItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);            
                if (authorizeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                this.IsSecure = true;
            }
            // The item change is skipped when its header is being deleted in the same change set;
            // with no header or no change set it is applied, passing the header as parent.
            // Example: a header Delete plus an item Update applies only the header delete.
            if (entity.StkRomaneio.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkRomaneio) != ChangeOperation.Delete)
            {
                ((Entity)entity).ApplyChanges(DbContext, null, ChangeOperation.Update, entity.StkRomaneio);
            }
		}

		/// Primeiro método da sequencia de Insert => Insere uma entidade da tabela STK_ROMANEIO_ITEM no banco de dados.
        [StkRomaneioItemInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
		public void InsertStkRomaneioItem(StkRomaneioItem entity)
		{
            // Same authorization rule, using the item insert attribute.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertStkRomaneioItem")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizeResult = new StkRomaneioItemInsertCustomAuthorizationAutoAttribute().Authorize(this);            
                if (authorizeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                this.IsSecure = true;
            }
            // An insert whose header is deleted in the same change set is dropped; otherwise it is
            // applied with the header as parent.
            if (entity.StkRomaneio.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkRomaneio) != ChangeOperation.Delete)
            {
                ((Entity)entity).ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.StkRomaneio);
            }
		}

		/// Primeiro método da sequencia de Delete => Exclui uma entidade da tabela STK_ROMANEIO_ITEM do banco de dados.
        [StkRomaneioItemDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
		public void DeleteStkRomaneioItem(StkRomaneioItem entity)
		{
            // Same authorization rule, using the item delete attribute.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteStkRomaneioItem")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizeResult = new StkRomaneioItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);            
                if (authorizeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                this.IsSecure = true;
            }
            // An item delete is skipped when its header is deleted in the same change set, so only
            // the header delete reaches the context; otherwise it is applied with the header as
            // parent.
            if (entity.StkRomaneio.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkRomaneio) != ChangeOperation.Delete)
            {
                ((Entity)entity).ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.StkRomaneio);
            }
		}

		#endregion

    }
}

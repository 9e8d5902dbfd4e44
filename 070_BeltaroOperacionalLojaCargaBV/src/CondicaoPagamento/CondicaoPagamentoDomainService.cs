namespace Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Entity;
	using System.Linq;
	using System.Reflection;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.LinqExtensions;
	using Beltaro.Operacional.BM;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;
	using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
    
    // Implements application logic using the BeltaroOperacional DbContext object.
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewCondicaoPagamentoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class CondicaoPagamentoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize so the base initialization, the authorization context and the proxy
        /// setting are applied once per instance, even though SaveEntities and SubmitData call
        /// Initialize again before each submit.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to BeltaroOperacional when DbContext builds the context; the parameterless,
        /// header-only and context-taking constructors all leave it as string.Empty.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so a helper resolved by one instance is reused by every instance in the process;
        /// it stays null until the SecurityHelper getter resolves it successfully.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;        
        /// <summary>
        /// Holds either the context handed to a constructor or the one DbContext creates on first
        /// read; Dispose disposes it in both cases, so the service owns any context it is given.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;

        public bool IsSecure { get; set; }
        /// <summary>
        /// Travels with every identity-dependent call: it is given to the context constructor and
        /// to each SecurityHelper lookup below.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Resolves the helper lazily. An exception from the lookup is swallowed and leaves the
        /// field null, so this getter returns null and the next read tries the lookup again. The
        /// Current* methods check for null and fall back to 0 or an empty array.
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper.IsNull())
                    try
                    {
                        // Asks ImplementationHelper for an ISecurityHelper using the two names
                        // given; the result is cached in the static field only when no exception
                        // is thrown.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                return _securityHelper;
            }
        }

        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Every query, Initialize, GetEDM and each Insert/Update/Delete method reach the database
        /// through this getter. Whichever of them runs first fixes the connection string and
        /// headers that the context keeps for the rest of the instance's life.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext.IsNull())
                {
                    // The context receives the stored connection string and headers; the command
                    // timeout set next is in seconds, so each command may run up to three minutes.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control applies only with a positive IdGpecon. On top of that, the
                    // user is either not multi-Gpecon or IdGpecon differs from IdBeltaro. This
                    // value is computed once, when the context is first built, so HasGpeconControl
                    // is false until DbContext has been read.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
                }

                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            // Assembly.FullName is the full display name (simple name, version, culture and public
            // key token), not just the simple name.
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        public Database Database
        {
            get
            {
                // Reading this property builds the context if it does not exist yet, with the
                // Gpecon computation that goes with it.
                return DbContext.Database;
            }
        }

        /// <summary>
        /// Delegates with an empty connection string and no headers, so a context built later by
        /// DbContext receives string.Empty and a null header dictionary.
        /// </summary>
        public CondicaoPagamentoDomainService()
            : this(string.Empty, null, null)
        {

        }

        /// <summary>
        /// Only the connection string is set; the context is still built lazily and Headers stays
        /// null.
        /// </summary>
        public CondicaoPagamentoDomainService(string connectionString)
            : this(connectionString, null, null)
        {

        }

        /// <summary>
        /// Headers are stored for the lazily built context and for the SecurityHelper lookups,
        /// while the connection string stays empty.
        /// </summary>
        public CondicaoPagamentoDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {

        }

        /// <summary>
        /// With a context supplied, DbContext never reaches its create branch. The empty connection
        /// string is never used, and HasGpeconControl stays false because it is computed only in
        /// that branch.
        /// </summary>
        public CondicaoPagamentoDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {

        }
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// True only while a SaveEntities call that asked for key mapping is inside Submit; Submit
        /// reads it to decide whether to capture keys before saving and build mappings after.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities and filled by Submit. SaveEntities returns
        /// this same list object, so a caller that keeps it sees it emptied and refilled by the
        /// next call.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();
        /// <summary>
        /// Set by Submit to the change set it processes; GetChangeSet returns it, and it is null
        /// before the first submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet and completed and disposed by Submit, so it is non-null only
        /// between those two points and stays null on SQLite.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;
        /// <summary>
        /// All other constructors funnel here. It only stores the three values: no context is
        /// created and nothing is initialized until DbContext or Initialize is reached.
        /// </summary>
        public CondicaoPagamentoDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }
        #region SaveEntities(validations)
        /// <summary>
        /// Turns key mapping on by default.
        /// </summary>
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Returns null, not an empty list, for an empty input, and in that case it neither
        /// initializes nor clears the previous mappings. Otherwise every entry goes through one
        /// Submit and one transaction. The flag is reset only when Submit returns without throwing.
        /// Example: three inserts with ctrlKeyMapping true and no errors return three mappings, one
        /// per entity whose joined key string was non-empty.
        /// </summary>
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Evaluates Count on the query it is given, so the IQueryable results built below are
        /// counted by their provider rather than materialized first.
        /// </summary>
        protected override Int32 Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
        #endregion

        //
        // Method called when DomainService initialization occurs. DomainService instances
        // are constructed per request, so this method will be called per request.
        //
        public override void Initialize(DomainServiceContext context)
        {
            // After the first call, later calls are ignored even if they pass a different
            // DomainServiceContext, so the first context sticks for the instance. Reading
            // DbContext here creates the context if needed, which also computes HasGpeconControl.
            // Turning proxy creation off makes entities loaded through it plain instances of their
            // classes rather than generated proxy subclasses.
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set of the most recent Submit, after AdjustHierarchyForSaving,
            // even if that submit failed.
            return currentChangeSet;
        }

        /// <summary>
        /// Reads the field _dbContext rather than the DbContext property, so it never creates a
        /// context. With none yet it saves nothing and still returns true, and it returns true
        /// whenever SaveChanges does not throw.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            #region Catching SubmitErrors
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception exc)
            {
                // The new DomainException carries only the message built by GetCompleteMessage
                // with the given prefix; the caught exception is not attached as its inner
                // exception.
                throw new DomainException(exc.GetCompleteMessage("Fail by saving data:"));
            }
            #endregion

            return true;
        }


        /// <summary>
        /// The context is disposed only on the disposing path and only if one exists; base.Dispose
        /// runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((_dbContext != null))
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		#region Methods
        #region Specific Methods
        #region WCF queries
		/// <summary>
		/// Returns the lazily built context; PersistChangeSet reads its ProviderName, and the
		/// filter helpers read per-table settings from it.
		/// </summary>
		[Ignore]
		public Beltaro.Operacional.BM.BeltaroOperacional GetEDM() 
		{
			return DbContext;
        }

        /// <summary>
        /// Unlike the generated Insert/Update/Delete methods, which pass null, this forwards the
        /// caller's original entity to ApplyChanges. This method itself never calls SaveChanges;
        /// SaveCustomChanges does that.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Returns 0 when the helper could not be resolved or when it returns null for this
        /// connection and these headers.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;
            int? idBeltaro = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);
            return idBeltaro ?? 0;
        }

        /// <summary>
        /// Same fallback as CurrentIdBeltaro, but the lookup uses only the headers.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;
            int? idGpecon = SecurityHelper.GetCurrentIdGpecon(Headers);
            return idGpecon ?? 0;
        }

        /// <summary>
        /// Gives an empty array instead of null, both when the helper is missing and when it
        /// returns null, so callers can iterate the result without a null check.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[0];

            var authInfo = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return authInfo ?? new int[0];
        }
        #endregion
        #region Save methods
        /// <summary>
        /// Wraps one entity in a single change set entry whose Id keeps its default of 0. Key
        /// mapping stays off, since only SaveEntities sets the flag, and a null context selects the
        /// parameterless Initialize.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is converted to DomainOperation through its name, so
            // ChangeOperation.Insert becomes "Insert" and then DomainOperation.Insert. A name with
            // no DomainOperation counterpart makes Enum.Parse throw before anything is submitted.
            var changeSetEntry = new ChangeSetEntry()
            {
                Entity = changedEntity,
                OriginalEntity = originalEntity,
                Operation = (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()),
                HasMemberChanges = true
            };

            ChangeSetEntry[] changeSetEntries = { changeSetEntry };

            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Returns for an empty list without initializing. Each entry gets its list index as Id, so
        /// entries 0 to n-1 stay distinct within the change set. Operations are converted by name
        /// as in the single-entity overload, and all entries share one Submit and one transaction
        /// scope.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0) return;
            var changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry()
                {
                    Id = i,
                    Entity = entityChanges[i].Entity,
                    OriginalEntity = entityChanges[i].Original,
                    Operation = (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()),
                    HasMemberChanges = true
                });
            }


            if (context == null)
                this.Initialize();
            else
                Initialize(context);
            // One submit for the whole list: if any entry has errors, the scope is not completed
            // and none of the entries are committed.
            Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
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

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Submits the changeset provided.
        /// </summary>
        /// <param name="changeSet">Changeset to be processed.</param>
        /// <returns>true on successful save. false if any entity in the changeset failed validation or if SaveChanges was not successful.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Holds base.Submit's outcome and is returned after the post-save steps; it stays
            // false if base.Submit is not reached.
            bool result = false;
            try
            {
                // Whatever AdjustHierarchyForSaving returns becomes both the stored change set and
                // the one used for key capture, saving and mapping, so all of these see the same
                // set.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (OnValidatingChanges(changeSet))
                {
					// Maps each entity object to its key string taken before saving, so the string
					// taken after the save can be paired with it.
					Dictionary<object, object> tmpDic = new Dictionary<object, object>();
                    if (_controlKeyMapping)
                    {
                        foreach (var entry in changeSet.ChangeSetEntries)
                        {
							// Key properties come from the entity type, and a type with none falls
							// back to a property named EntityUniqueKey. Values are joined with
							// ":::", so keys 3 and 8 give "3:::8" and a single key 0 gives "0"; a
							// single null key gives an empty string and is not recorded. An entity
							// already in the dictionary makes Add throw, and the catch below turns
							// that into a DomainException.
							var keys = entry.Entity.GetType().GetKeyProperties();
                            if (keys.Count == 0) keys.Add("EntityUniqueKey");
							var tmpKey = string.Join(":::", keys.Select(p => (object)entry.Entity.GetPropertyValue(p)));
							if (!tmpKey.IsNullOrEmpty()) tmpDic.Add(entry.Entity, tmpKey);
                        }
                    }
                    // Runs before base.Submit, so anything it changes in the change set is part of
                    // what the pipeline processes and persists.
                    this.OnSavingChanges(changeSet);
                    // The base pipeline dispatches each entry to the Insert, Update or Delete
                    // method for its type and then calls PersistChangeSet, which opens the
                    // transaction scope this method completes or disposes.
                    result = base.Submit(changeSet);

                    // If any entry has errors, keys are not refreshed, no mappings are added and
                    // the scope is never completed, so disposing it in finally rolls the
                    // transaction back.
                    if (!changeSet.HasError)
                    {
                        foreach (var entry in changeSet.ChangeSetEntries)
                        {
                            #region Linq Entity
                            // because the EF sets the keys only in the finalization of the save method, we need to update the entities to fit the proper key values
                            if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                                ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                            #endregion
							// Only entities captured before the save are mapped. Example: an
							// insert whose key was 0 before saving and 57 after yields TempValue
							// "0" and RealValue "57". An update yields the same string in both,
							// and a delete keeps the key as TempValue with RealValue null.
							if (_controlKeyMapping && tmpDic.ContainsKey(entry.Entity))
                            {
								var entityType = entry.Entity.GetType();
								var keys = entityType.GetKeyProperties();
								if (keys.Count == 0) keys.Add("EntityUniqueKey");
								// Recomputed after RefreshKeys, so for inserts this string holds
								// the keys assigned by the save rather than the values captured
								// before it.
								var realKey = string.Join(":::", keys.Select(p => (object)entry.Entity.GetPropertyValue(p)));
								if (!realKey.IsNullOrEmpty())
								{
									_keyMappings.Add(new DataKeyMapping()
									{
										EntityTypeName = entityType.FullName,
										RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKey),
										TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tmpDic[entry.Entity] : realKey)
									});
								}
                            }
                        }

                        this.OnTransactedChanges(changeSet);

                        // Complete is reached only after a save without errors and must happen
                        // before the Dispose in finally for the transaction to commit.
                        if (!this.transactionScope.IsNull())
                            this.transactionScope.Complete();
                    }
                }
                else
                    return false;
            }
            catch (Exception exc)
            {
                // Any failure, including a DomainException from InvokeSaveChanges, is rethrown as
                // a new DomainException with the caught message and that exception's own inner
                // exception, not the caught exception itself.
                throw new DomainException(exc.Message, exc.InnerException);
            }
            finally
            {
                // Runs on success, on failure and on the early false return. Disposing a scope
                // that was not completed rolls it back, and resetting the field keeps a later
                // Submit from reusing a disposed scope.
                if (!this.transactionScope.IsNull())
				{
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
            }

            // These run only when Submit neither threw nor returned early, and after the scope has
            // been completed and disposed, so their work happens outside that transaction.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            return result;
        }
        /// <summary>
        /// Called by the base submit pipeline after the entries have been applied. On SQLite no
        /// scope is opened and saving relies on SaveChanges alone. Any other provider gets a
        /// TransactionScope with Required, which joins an ambient transaction or starts one, at
        /// ReadCommitted isolation. The scope is left open on return for Submit to complete or
        /// dispose.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = (this.GetEDM().ProviderName=="SQLite") ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // Receives base.ChangeSet, the set the pipeline is persisting, before SaveChanges runs
            // inside the scope.
            this.OnTransactingChanges(base.ChangeSet);
            // InvokeSaveChanges returns true whenever it does not throw, so this result is true on
            // every normal return.
            bool result = this.InvokeSaveChanges();

            return result;
        }


        #endregion

        //
        // Serialization of BusinessModel classes MetaData.
        #region MetaData
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with this service's context, so calling it builds
            // the context if needed.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll =false)
        {
            // Serializes the list from GetMetaDataObject to a string; removeParentComposition
            // keeps its default.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
        	List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
        	
        
			// Each block adds one entry when entityName passes InList for that type's full name,
			// and a name matching none of the four yields an empty list. The entries name the
			// Clear, paged-query and counting methods by string, so these strings must follow any
			// rename of those methods. Type.GetType with a namespace-qualified name and no
			// assembly part searches only the calling assembly and mscorlib, and returns null
			// otherwise.
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamento"))
			result.Add(new BeltaroEntityReferenceInfo()
			{
			ClassName = "LjvCondicaoPagamento", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento", HasQuickSearch = false, ParentClassName = null, DisplayName= "LjvCondicaoPagamento", ClearMethodName = "ClearLjvCondicaoPagamento", QueryMethodName="GetPagedLjvCondicaoPagamento", CountingMethodName = "GetLjvCondicaoPagamentoCounting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamento").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamento").GetFunctionalPoints(false, forceAll)
			});

			// Same shape as the block above, for the installment type; ParentClassName stays null
			// here as well.
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoParcela"))
			result.Add(new BeltaroEntityReferenceInfo()
			{
			ClassName = "LjvCondicaoPagamentoParcela", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento", HasQuickSearch = false, ParentClassName = null, DisplayName= "LjvCondicaoPagamentoParcela", ClearMethodName = "ClearLjvCondicaoPagamentoParcela", QueryMethodName="GetPagedLjvCondicaoPagamentoParcela", CountingMethodName = "GetLjvCondicaoPagamentoParcelaCounting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoParcela").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoParcela").GetFunctionalPoints(false, forceAll)
			});

			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvLoteBancoLoja"))
			result.Add(new BeltaroEntityReferenceInfo()
			{
			ClassName = "LjvLoteBancoLoja", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento", HasQuickSearch = false, ParentClassName = null, DisplayName= "LjvLoteBancoLoja", ClearMethodName = "ClearLjvLoteBancoLoja", QueryMethodName="GetPagedLjvLoteBancoLoja", CountingMethodName = "GetLjvLoteBancoLojaCounting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvLoteBancoLoja").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvLoteBancoLoja").GetFunctionalPoints(false, forceAll)
			});

			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoLimiteLoja"))
			result.Add(new BeltaroEntityReferenceInfo()
			{
			ClassName = "LjvCondicaoPagamentoLimiteLoja", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento", HasQuickSearch = false, ParentClassName = null, DisplayName= "LjvCondicaoPagamentoLimiteLoja", ClearMethodName = "ClearLjvCondicaoPagamentoLimiteLoja", QueryMethodName="GetPagedLjvCondicaoPagamentoLimiteLoja", CountingMethodName = "GetLjvCondicaoPagamentoLimiteLojaCounting", EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoLimiteLoja").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoLimiteLoja").GetFunctionalPoints(false, forceAll)
			});

            
            return result;
        }

        /// <summary>
        /// Gets the client MetaData
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array: a client-side name and the text of an embedded resource
            // read from this assembly. erp chooses between the ERP and mobile variants, and each
            // resource name must match its embedded resource exactly.
            if (erp)
            {
                return new string[]{"OperacionalLojaCarga_ClientErpDataDomainsFactory",
                        AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
            	}
            else
            {
                return new string[]{"OperacionalLojaCarga_MobileDataDomains",
                        AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
            	}
            }

        /// <summary>
        /// Gets the client MetaData Factory
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same shape as GetClientDomains: element 0 is the client-side service name and
            // element 1 the content of the matching embedded resource for the ERP or mobile
            // variant.
            if (erp)
            {
                return new string[]{"OperacionalLojaCarga_CondicaoPagamentoClientErpService",
                        AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.CondicaoPagamentoClientErpService.res", Assembly.GetExecutingAssembly())};
            	}
            else
            {
                return new string[]{"OperacionalLojaCarga_condicaoPagamentoService",
                        AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.condicaoPagamentoService.res", Assembly.GetExecutingAssembly())};
            	}
            }

        /// <summary>
        /// Gets the client MetaData Factory
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
            }
            else
            {
            }
        
            return new string[0];
            }

        /// <summary>
        /// Gets the client MetaData Factory
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
            }
            else
            {
            }

            return new string[0];
        }
        #endregion

        #region Clean

        /// <summary>
        /// Returns a one-element list holding a new entity with default values; the metadata above
        /// names this method as ClearMethodName for its type, as with the three Clear methods that
        /// follow.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvCondicaoPagamento> ClearLjvCondicaoPagamento() 
        {
            List<LjvCondicaoPagamento> result = new List<LjvCondicaoPagamento>();
            result.Add(new LjvCondicaoPagamento());
            return result;
        }

        [Ignore]
        public IEnumerable<LjvCondicaoPagamentoParcela> ClearLjvCondicaoPagamentoParcela() 
        {
            List<LjvCondicaoPagamentoParcela> result = new List<LjvCondicaoPagamentoParcela>();
            result.Add(new LjvCondicaoPagamentoParcela());
            return result;
        }

        [Ignore]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja() 
        {
            List<LjvLoteBancoLoja> result = new List<LjvLoteBancoLoja>();
            result.Add(new LjvLoteBancoLoja());
            return result;
        }

        [Ignore]
        public IEnumerable<LjvCondicaoPagamentoLimiteLoja> ClearLjvCondicaoPagamentoLimiteLoja() 
        {
            List<LjvCondicaoPagamentoLimiteLoja> result = new List<LjvCondicaoPagamentoLimiteLoja>();
            result.Add(new LjvCondicaoPagamentoLimiteLoja());
            return result;
        }
        #endregion

        #region Query methods
        /// <summary>
        /// Deferred query over every row of LJV_LOTE_BANCO_LOJA, with each column copied to the
        /// matching property. Filtering, paging or counting composed by the caller run as part of
        /// the same database query.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja() 
        {
            return DbContext.LJV_LOTE_BANCO_LOJA.Select(entity0 => new LjvLoteBancoLoja()
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                NumeroLote = entity0.NUMERO_LOTE,
                Tabela = entity0.TABELA
            });
        }

        /// <summary>
        /// Avoid the main query result association getting.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations() 
        {
            // The projection is identical to GetLjvLoteBancoLoja's, column for column.
            return DbContext.LJV_LOTE_BANCO_LOJA.Select(entity0 => new LjvLoteBancoLoja()
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                NumeroLote = entity0.NUMERO_LOTE,
                Tabela = entity0.TABELA
            });
        }

        #region Excluded filters
        /// <summary>
        /// Runs on every search, paged and count call, asking the context four times for the
        /// disabled-filter columns of each table. Each listed "TABLE.COLUMN" entry that matches a
        /// check here adds two items, covering both the property name and the column name; reported
        /// columns not checked here add nothing. Example: "LJV_LOTE_BANCO_LOJA.TABELA" adds
        /// "LjvLoteBancoLoja|Tabela" and "LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA".
        /// </summary>
        private List<string> GetExcludedFilters() 
        {
            var result = new List<string>();
            
            var ListLjvCondicaoPagamento = GetEDM().GetFilteringDisabledList("LJV_CONDICAO_PAGAMENTO");
            // An empty list for a table skips all of its checks, so that table contributes
            // nothing.
            if (ListLjvCondicaoPagamento.Length > 0)
            {
                if (ListLjvCondicaoPagamento.Contains("LJV_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO"))
                {
                    result.Add("LjvCondicaoPagamento|CodigoCondPagto");
                    result.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO");
                }
                if (ListLjvCondicaoPagamento.Contains("LJV_CONDICAO_PAGAMENTO.DATA_ATIVAR"))
                {
                    result.Add("LjvCondicaoPagamento|DataAtivar");
                    result.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.DATA_ATIVAR");
                }
                if (ListLjvCondicaoPagamento.Contains("LJV_CONDICAO_PAGAMENTO.DATA_CRIACAO"))
                {
                    result.Add("LjvCondicaoPagamento|DataCriacao");
                    result.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.DATA_CRIACAO");
                }
                if (ListLjvCondicaoPagamento.Contains("LJV_CONDICAO_PAGAMENTO.DATA_DESATIVAR"))
                {
                    result.Add("LjvCondicaoPagamento|DataDesativar");
                    result.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.DATA_DESATIVAR");
                }
                if (ListLjvCondicaoPagamento.Contains("LJV_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO"))
                {
                    result.Add("LjvCondicaoPagamento|DescCondicaoPgto");
                    result.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO");
                }
                if (ListLjvCondicaoPagamento.Contains("LJV_CONDICAO_PAGAMENTO.DIAS_ENTRE_PARCELAS"))
                {
                    result.Add("LjvCondicaoPagamento|DiasEntreParcelas");
                    result.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.DIAS_ENTRE_PARCELAS");
                }
                if (ListLjvCondicaoPagamento.Contains("LJV_CONDICAO_PAGAMENTO.DIAS_VENCIMENTO"))
                {
                    result.Add("LjvCondicaoPagamento|DiasVencimento");
                    result.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.DIAS_VENCIMENTO");
                }
                if (ListLjvCondicaoPagamento.Contains("LJV_CONDICAO_PAGAMENTO.DIA_VENCIMENTO_FIXO"))
                {
                    result.Add("LjvCondicaoPagamento|DiaVencimentoFixo");
                    result.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.DIA_VENCIMENTO_FIXO");
                }
                if (ListLjvCondicaoPagamento.Contains("LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO"))
                {
                    result.Add("LjvCondicaoPagamento|IdCondicaoPagamento");
                    result.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO");
                }
                if (ListLjvCondicaoPagamento.Contains("LJV_CONDICAO_PAGAMENTO.PARCELAS_MAXIMO"))
                {
                    result.Add("LjvCondicaoPagamento|ParcelasMaximo");
                    result.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.PARCELAS_MAXIMO");
                }
                if (ListLjvCondicaoPagamento.Contains("LJV_CONDICAO_PAGAMENTO.PARCELAS_MINIMO"))
                {
                    result.Add("LjvCondicaoPagamento|ParcelasMinimo");
                    result.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.PARCELAS_MINIMO");
                }
                if (ListLjvCondicaoPagamento.Contains("LJV_CONDICAO_PAGAMENTO.PARCELAS_SUGESTAO"))
                {
                    result.Add("LjvCondicaoPagamento|ParcelasSugestao");
                    result.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.PARCELAS_SUGESTAO");
                }
                if (ListLjvCondicaoPagamento.Contains("LJV_CONDICAO_PAGAMENTO.PORC_DESCONTO_TOTAL"))
                {
                    result.Add("LjvCondicaoPagamento|PorcDescontoTotal");
                    result.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.PORC_DESCONTO_TOTAL");
                }
                if (ListLjvCondicaoPagamento.Contains("LJV_CONDICAO_PAGAMENTO.TOLERANCIA_PORCENTAGEM"))
                {
                    result.Add("LjvCondicaoPagamento|ToleranciaPorcentagem");
                    result.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.TOLERANCIA_PORCENTAGEM");
                }
                if (ListLjvCondicaoPagamento.Contains("LJV_CONDICAO_PAGAMENTO.TOLERANCIA_VENCIMENTO"))
                {
                    result.Add("LjvCondicaoPagamento|ToleranciaVencimento");
                    result.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.TOLERANCIA_VENCIMENTO");
                }
                if (ListLjvCondicaoPagamento.Contains("LJV_CONDICAO_PAGAMENTO.VALOR_MAXIMO"))
                {
                    result.Add("LjvCondicaoPagamento|ValorMaximo");
                    result.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.VALOR_MAXIMO");
                }
                if (ListLjvCondicaoPagamento.Contains("LJV_CONDICAO_PAGAMENTO.VALOR_MINIMO"))
                {
                    result.Add("LjvCondicaoPagamento|ValorMinimo");
                    result.Add("LjvCondicaoPagamento|LJV_CONDICAO_PAGAMENTO.VALOR_MINIMO");
                }
            }
            
            // Installment table: four columns are checked, each producing the same property-name
            // and column-name pair.
            var ListLjvCondicaoPagamentoParcela = GetEDM().GetFilteringDisabledList("LJV_CONDICAO_PAGAMENTO_PARCELA");
            if (ListLjvCondicaoPagamentoParcela.Length > 0)
            {
                if (ListLjvCondicaoPagamentoParcela.Contains("LJV_CONDICAO_PAGAMENTO_PARCELA.DIAS_DA_DATA"))
                {
                    result.Add("LjvCondicaoPagamentoParcela|DiasDaData");
                    result.Add("LjvCondicaoPagamentoParcela|LJV_CONDICAO_PAGAMENTO_PARCELA.DIAS_DA_DATA");
                }
                if (ListLjvCondicaoPagamentoParcela.Contains("LJV_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA"))
                {
                    result.Add("LjvCondicaoPagamentoParcela|IdCondicaoPagamentoParcela");
                    result.Add("LjvCondicaoPagamentoParcela|LJV_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA");
                }
                if (ListLjvCondicaoPagamentoParcela.Contains("LJV_CONDICAO_PAGAMENTO_PARCELA.PARCELA"))
                {
                    result.Add("LjvCondicaoPagamentoParcela|Parcela");
                    result.Add("LjvCondicaoPagamentoParcela|LJV_CONDICAO_PAGAMENTO_PARCELA.PARCELA");
                }
                if (ListLjvCondicaoPagamentoParcela.Contains("LJV_CONDICAO_PAGAMENTO_PARCELA.PORCENTAGEM"))
                {
                    result.Add("LjvCondicaoPagamentoParcela|Porcentagem");
                    result.Add("LjvCondicaoPagamentoParcela|LJV_CONDICAO_PAGAMENTO_PARCELA.PORCENTAGEM");
                }
            }
            
            // Batch table: all eleven projected columns are checked, matching the properties
            // copied by the LjvLoteBancoLoja queries.
            var ListLjvLoteBancoLoja = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
            if (ListLjvLoteBancoLoja.Length > 0)
            {
                if (ListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
                {
                    result.Add("LjvLoteBancoLoja|DataHoraRegistro");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }
                if (ListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
                {
                    result.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }
                if (ListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
                {
                    result.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }
                if (ListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
                {
                    result.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }
                if (ListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
                {
                    result.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }
                if (ListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
                {
                    result.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }
                if (ListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
                {
                    result.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }
                if (ListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
                {
                    result.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }
                if (ListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
                {
                    result.Add("LjvLoteBancoLoja|LxTipoOperacao");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }
                if (ListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
                {
                    result.Add("LjvLoteBancoLoja|NumeroLote");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }
                if (ListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.TABELA"))
                {
                    result.Add("LjvLoteBancoLoja|Tabela");
                    result.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
            }
            
            // Store-limit table: six columns are checked in the same way.
            var ListLjvCondicaoPagamentoLimiteLoja = GetEDM().GetFilteringDisabledList("LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA");
            if (ListLjvCondicaoPagamentoLimiteLoja.Length > 0)
            {
                if (ListLjvCondicaoPagamentoLimiteLoja.Contains("LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA"))
                {
                    result.Add("LjvCondicaoPagamentoLimiteLoja|IdLjvCondicaoPagamentoLimiteLoja");
                    result.Add("LjvCondicaoPagamentoLimiteLoja|LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA");
                }
                if (ListLjvCondicaoPagamentoLimiteLoja.Contains("LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.INATIVO"))
                {
                    result.Add("LjvCondicaoPagamentoLimiteLoja|Inativo");
                    result.Add("LjvCondicaoPagamentoLimiteLoja|LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.INATIVO");
                }
                if (ListLjvCondicaoPagamentoLimiteLoja.Contains("LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MAXIMO"))
                {
                    result.Add("LjvCondicaoPagamentoLimiteLoja|ParcelasMaximo");
                    result.Add("LjvCondicaoPagamentoLimiteLoja|LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MAXIMO");
                }
                if (ListLjvCondicaoPagamentoLimiteLoja.Contains("LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MINIMO"))
                {
                    result.Add("LjvCondicaoPagamentoLimiteLoja|ParcelasMinimo");
                    result.Add("LjvCondicaoPagamentoLimiteLoja|LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MINIMO");
                }
                if (ListLjvCondicaoPagamentoLimiteLoja.Contains("LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MAXIMO"))
                {
                    result.Add("LjvCondicaoPagamentoLimiteLoja|ValorMaximo");
                    result.Add("LjvCondicaoPagamentoLimiteLoja|LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MAXIMO");
                }
                if (ListLjvCondicaoPagamentoLimiteLoja.Contains("LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MINIMO"))
                {
                    result.Add("LjvCondicaoPagamentoLimiteLoja|ValorMinimo");
                    result.Add("LjvCondicaoPagamentoLimiteLoja|LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MINIMO");
                }
            }
            
            return result;
        }
        #endregion

        /// <summary>
        /// The cached array supplies the serialized search at index 0 and the jEntitySearch clause
        /// at index 1. An array with fewer than two entries throws IndexOutOfRangeException, and
        /// the seven methods below follow the same pattern.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoByEntitySearchId(Guid entitySearchId)
        {
            string[] hash = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvCondicaoPagamentoByEntitySearch(hash[0], hash[1]);
        }

        [Ignore]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] hash = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvCondicaoPagamentoByEntitySearchNoAssociations(hash[0], hash[1]);
        }

        [Ignore]
        public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaByEntitySearchId(Guid entitySearchId)
        {
            string[] hash = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvCondicaoPagamentoParcelaByEntitySearch(hash[0], hash[1]);
        }

        [Ignore]
        public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] hash = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations(hash[0], hash[1]);
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
        {
            string[] hash = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearch(hash[0], hash[1]);
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] hash = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(hash[0], hash[1]);
        }

        [Ignore]
        public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByEntitySearchId(Guid entitySearchId)
        {
            string[] hash = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvCondicaoPagamentoLimiteLojaByEntitySearch(hash[0], hash[1]);
        }

        [Ignore]
        public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] hash = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(hash[0], hash[1]);
        }

        /// <summary>
        /// ReadQueryFromEntityObject turns the sample entity into search conditions, which are
        /// serialized and passed on with no jEntitySearch clause.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoByExample(LjvCondicaoPagamento entity)
        {
            var ListEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ListEntitySearch);
            return GetLjvCondicaoPagamentoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Avoid the main query result association getting.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoByExampleNoAssociations(LjvCondicaoPagamento entity)
        {
            var ListEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ListEntitySearch);
            return GetLjvCondicaoPagamentoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaByExample(LjvCondicaoPagamentoParcela entity)
        {
            var ListEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ListEntitySearch);
            return GetLjvCondicaoPagamentoParcelaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Avoid the main query result association getting.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaByExampleNoAssociations(LjvCondicaoPagamentoParcela entity)
        {
            var ListEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ListEntitySearch);
            return GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
        {
            var ListEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ListEntitySearch);
            return GetLjvLoteBancoLojaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Avoid the main query result association getting.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
        {
            var ListEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ListEntitySearch);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByExample(LjvCondicaoPagamentoLimiteLoja entity)
        {
            var ListEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ListEntitySearch);
            return GetLjvCondicaoPagamentoLimiteLojaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Avoid the main query result association getting.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByExampleNoAssociations(LjvCondicaoPagamentoLimiteLoja entity)
        {
            var ListEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ListEntitySearch);
            return GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Builds one condition, IdCondicaoPagamento == value, from its Name, Operator and Value
        /// expressions in that order, serializes it and runs the no-associations search. Example:
        /// 15 becomes IdCondicaoPagamento == 15. FirstOrDefault returns null when no row matches,
        /// and Select(r =&gt; r) passes rows through unchanged.
        /// </summary>
        [Ignore]
        public LjvCondicaoPagamento GetLjvCondicaoPagamentoByKey(int idCondicaoPagamento)
        {
            var ListEntitySearch = new List<EntitySearch>();
			var tmpEntitySearch = new EntitySearch("LjvCondicaoPagamento");
			tmpEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Name, "IdCondicaoPagamento"));
			tmpEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			tmpEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCondicaoPagamento));
			ListEntitySearch.Add(tmpEntitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ListEntitySearch);
            return GetLjvCondicaoPagamentoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();

		}

        /// <summary>
        /// Same single-condition lookup on IdCondicaoPagamentoParcela, returning null when nothing
        /// matches.
        /// </summary>
        [Ignore]
        public LjvCondicaoPagamentoParcela GetLjvCondicaoPagamentoParcelaByKey(int idCondicaoPagamentoParcela)
        {
            var ListEntitySearch = new List<EntitySearch>();
			var tmpEntitySearch = new EntitySearch("LjvCondicaoPagamentoParcela");
			tmpEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Name, "IdCondicaoPagamentoParcela"));
			tmpEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			tmpEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCondicaoPagamentoParcela));
			ListEntitySearch.Add(tmpEntitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ListEntitySearch);
            return GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();

		}

        /// <summary>
        /// The key is a long here, matching IdLoteBancoLoja, and goes into the search value as a
        /// long.
        /// </summary>
        [Ignore]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
        {
            var ListEntitySearch = new List<EntitySearch>();
			var tmpEntitySearch = new EntitySearch("LjvLoteBancoLoja");
			tmpEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Name, "IdLoteBancoLoja"));
			tmpEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			tmpEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoteBancoLoja));
			ListEntitySearch.Add(tmpEntitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ListEntitySearch);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();

		}

        /// <summary>
        /// Same single-condition lookup on IdLjvCondicaoPagamentoLimiteLoja, returning null when
        /// nothing matches.
        /// </summary>
        [Ignore]
        public LjvCondicaoPagamentoLimiteLoja GetLjvCondicaoPagamentoLimiteLojaByKey(int idLjvCondicaoPagamentoLimiteLoja)
        {
            var ListEntitySearch = new List<EntitySearch>();
			var tmpEntitySearch = new EntitySearch("LjvCondicaoPagamentoLimiteLoja");
			tmpEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Name, "IdLjvCondicaoPagamentoLimiteLoja"));
			tmpEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			tmpEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLjvCondicaoPagamentoLimiteLoja));
			ListEntitySearch.Add(tmpEntitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ListEntitySearch);
            return GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();

		}

        /// <summary>
        /// Builds a filtered, deferred query over LJV_LOTE_BANCO_LOJA. The string search is
        /// deserialized, excluded filters are adjusted, property names are mapped for
        /// LjvLoteBancoLoja, the conditions are turned into a where string, an optional
        /// jEntitySearch clause is ANDed on, and the rows are projected like GetLjvLoteBancoLoja.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized search means no conditions, so the string is never passed
            // to the deserializer in that case.
            var ListEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhere = string.Empty;
            List<ObjectParameter> forParameter = new List<ObjectParameter>();

            // AdjustExcludedFilters sees the list before ReplaceFieldToFilterDataKey maps it for
            // LjvLoteBancoLoja, so the exclusion entries are applied to the names as the caller
            // sent them.
            EntitySearch.AdjustExcludedFilters(ListEntitySearch, GetExcludedFilters());
            var filteredEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(ListEntitySearch, typeof(LjvLoteBancoLoja), true);
            // Appends the conditions to strWhere with "it" as the row alias and collects their
            // values as ObjectParameter entries in forParameter, which the Where call below
            // receives.
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearches, ref strWhere, forParameter, "", "it", 0);
            IQueryable<LjvLoteBancoLoja> result;

            // The jEntitySearch clause is translated against the same forParameter list and joined
            // with " And ". Example: an existing clause A plus a translated clause B gives "A And
            // B", and B alone when A is empty.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var whereSentence = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, forParameter);

                if (!whereSentence.IsNullOrEmpty())
                    strWhere += (strWhere.IsNullOrEmpty() ? "" : " And ") + whereSentence;
            }
            // With no conditions at all, the literal "true" keeps the Where valid and matches
            // every row.
            if (strWhere.IsNullOrEmpty()) strWhere = "true";

            // Filters on the table rows first and projects afterwards, so the where string refers
            // to table columns through the "it" alias.
            var resultExpression = DbContext.LJV_LOTE_BANCO_LOJA.Where(strWhere, forParameter.ToArray()).Select(entity0 => new LjvLoteBancoLoja()
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                NumeroLote = entity0.NUMERO_LOTE,
                Tabela = entity0.TABELA
            });
            result = resultExpression;
            return result;
        }
        /// <summary>
        /// Avoid the main query result association getting.
        /// </summary>

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same steps, filters and projection as GetLjvLoteBancoLojaByEntitySearch.
            var ListEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhere = string.Empty;
            List<ObjectParameter> forParameter = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(ListEntitySearch, GetExcludedFilters());
            var filteredEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(ListEntitySearch, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearches, ref strWhere, forParameter, "", "it", 0);
            IQueryable<LjvLoteBancoLoja> result;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var whereSentence = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, forParameter);

                if (!whereSentence.IsNullOrEmpty())
                    strWhere += (strWhere.IsNullOrEmpty() ? "" : " And ") + whereSentence;
            }
            if (strWhere.IsNullOrEmpty()) strWhere = "true";

            var resultExpression = DbContext.LJV_LOTE_BANCO_LOJA.Where(strWhere, forParameter.ToArray()).Select(entity0 => new LjvLoteBancoLoja()
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                NumeroLote = entity0.NUMERO_LOTE,
                Tabela = entity0.TABELA
            });
            result = resultExpression;
            return result;
        }
        #region Paged, Simple Paged and Count auxiliar methods
        /// <summary>
        /// Uses the same filter steps as GetLjvLoteBancoLojaByEntitySearch, then orders and pages
        /// the result.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var ListEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhere = string.Empty;
            List<ObjectParameter> forParameter = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(ListEntitySearch, GetExcludedFilters());
            var filteredEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(ListEntitySearch, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearches, ref strWhere, forParameter, "", "it", 0);
            IQueryable<LjvLoteBancoLoja> result;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var whereSentence = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, forParameter);

                if (!whereSentence.IsNullOrEmpty())
                    strWhere += (strWhere.IsNullOrEmpty() ? "" : " And ") + whereSentence;
            }
            if (strWhere.IsNullOrEmpty()) strWhere = "true";

            // Ordering by ID_LOTE_BANCO_LOJA before Skip is required because LINQ to Entities
            // accepts Skip only on ordered input, and it keeps pages stable between calls.
            // Example: skip 20 and take 10 return the 21st to 30th rows by ascending ID.
            var resultExpression = DbContext.LJV_LOTE_BANCO_LOJA.Where(strWhere, forParameter.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA).Select(entity0 => new LjvLoteBancoLoja()
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                NumeroLote = entity0.NUMERO_LOTE,
                Tabela = entity0.TABELA
            }).Skip(skip).Take(take);
            result = resultExpression;
            return result;
        }

        /// <summary>
        /// Applies the same serialized filters but takes no jEntitySearch, so its count matches
        /// GetPagedLjvLoteBancoLoja only when that call's jEntitySearch is empty.
        /// </summary>
        [Ignore]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
            var ListEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhere = string.Empty;
            List<ObjectParameter> forParameter = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(ListEntitySearch, GetExcludedFilters());
            var filteredEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(ListEntitySearch, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearches, ref strWhere, forParameter, "", "it", 0);
            if (strWhere.IsNullOrEmpty()) strWhere = "true";
            // Select(entity => 1) drops the columns before Count, and unlike the query methods the
            // count runs immediately.
            var resultExpression = DbContext.LJV_LOTE_BANCO_LOJA.Where(strWhere, forParameter.ToArray()).Select(entity => 1).Count();
            int result = resultExpression;
            return result;
        }

        #endregion Paged, Simple Paged and Count auxiliar methods
        #endregion

        #region Update methods
        /// <summary>
        /// The submit pipeline routes each change set entry to the method marked Update, Insert or
        /// Delete for its entity type. Every method here passes null as the original entity.
        /// Nothing is written to the database until PersistChangeSet calls SaveChanges inside the
        /// transaction scope.
        /// </summary>
        [Update]
        public void UpdateLjvCondicaoPagamento(LjvCondicaoPagamento entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
		}
        [Insert]
        public void InsertLjvCondicaoPagamento(LjvCondicaoPagamento entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
		}
        [Delete]
        public void DeleteLjvCondicaoPagamento(LjvCondicaoPagamento entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
		}
        /// <summary>
        /// Installment changes are applied to the context the same way, with no original entity.
        /// </summary>
        [Update]
        public void UpdateLjvCondicaoPagamentoParcela(LjvCondicaoPagamentoParcela entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
		}
        [Insert]
        public void InsertLjvCondicaoPagamentoParcela(LjvCondicaoPagamentoParcela entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
		}
        [Delete]
        public void DeleteLjvCondicaoPagamentoParcela(LjvCondicaoPagamentoParcela entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
		}
        /// <summary>
        /// Batch changes follow the same pattern; inserts get their generated key through
        /// RefreshKeys in Submit after the save.
        /// </summary>
        [Update]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
		}
        [Insert]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
		}
        [Delete]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
		}
        /// <summary>
        /// Store-limit changes follow the same pattern as the three types above.
        /// </summary>
        [Update]
        public void UpdateLjvCondicaoPagamentoLimiteLoja(LjvCondicaoPagamentoLimiteLoja entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
		}
        [Insert]
        public void InsertLjvCondicaoPagamentoLimiteLoja(LjvCondicaoPagamentoLimiteLoja entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
		}
        [Delete]
        public void DeleteLjvCondicaoPagamentoLimiteLoja(LjvCondicaoPagamentoLimiteLoja entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
		}
        #endregion
		#endregion
		#endregion
	}
}

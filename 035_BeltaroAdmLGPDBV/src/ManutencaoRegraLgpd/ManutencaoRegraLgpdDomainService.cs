/*
 * Serves the EmptyFilterManutencaoLgpd entity through a RIA Services DomainService over the
 * BeltaroLGPD Entity Framework context. The context is opened on first use of DbContext and shared
 * by queries, saves and Dispose. Initialize, SubmitData and SaveEntities all lead into Submit,
 * which wraps the base pipeline with key mapping and a TransactionScope that PersistChangeSet
 * opens and Submit completes and disposes. Queries for the entity read
 * EmptyFilterManutencaoLgpd.OnSearchingReplacement rather than the database, and each public query
 * or change method runs its authorization attribute by hand at most once per instance, recorded in
 * IsSecure. Further methods hand metadata and embedded client resources to callers.
 */
using Beltaro.Tools;
using System.Linq;
using System.Collections.Generic;
using System;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Transactions;
using System.ServiceModel.DomainServices;
using System.Data.Entity.Infrastructure;
using System.Reflection;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd;
using Beltaro.LGPD.BM;

namespace Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd
{
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewManutencaoRegraLgpdDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public class ManutencaoRegraLgpdDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{

		private bool[] _trueMetaCondition = new bool[] { true };

		private bool[] _falseMetaCondition = new bool[] { };


		#region Construct
		private string connectionString;
		/// <summary>
		/// Shared by every instance of the service and filled lazily by the SecurityHelper property
		/// below.
		/// </summary>
		private static ISecurityHelper _securityHelper;
		private bool _hasGpeconControl;
		/// <summary>
		/// Created by DbContext on first read unless a context was given to the constructor;
		/// Dispose disposes it either way.
		/// </summary>
		private BeltaroLGPD _dbContext;

		/// <summary>
		/// When true, every guarded query and change method of this instance skips its own
		/// authorization check.
		/// </summary>
		public bool IsSecure { get; set; }
		public Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// Resolves the helper by name on first read. A failed resolution is swallowed and leaves
		/// the field null, so the next read tries again and callers such as CurrentIdBeltaro get 0.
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
						_securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
					}
					catch
					{
					}
				}
				return _securityHelper;
			}
		}
		/// <summary>
		/// Returns the value computed when DbContext creates its own context. It stays false before
		/// the first DbContext read, and always when a context was passed to the constructor, as
		/// the creating branch then never runs.
		/// </summary>
		public bool HasGpeconControl
		{
			get { return this._hasGpeconControl; }
		}
		protected BeltaroLGPD DbContext
		{
			get
			{
				if (this._dbContext == null)
				{
					// CommandTimeout is in seconds and set on the underlying ObjectContext, so
					// each command may run up to three minutes.
					this._dbContext = new BeltaroLGPD(this.connectionString, this.Headers);
					((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
					// True when the user is not multi-group or the group differs from the Beltaro
					// id, and the group id is positive. Example: a multi-group user with IdGpecon
					// 5 and IdBeltaro 5 gives false; IdBeltaro 1 gives true; IdGpecon 0 gives
					// false in every case.
					this._hasGpeconControl = (!this._dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0;
				}
				return this._dbContext;
			}
		}
		public string GetModelAssemblyName()
		{
			return typeof(BeltaroLGPD).Assembly.FullName;
		}
		public System.Data.Entity.Database Database
		{
			get { return this.DbContext.Database; }
		}

		/// <summary>
		/// True only while SaveEntities runs Submit; it tells Submit to record key mappings into
		/// _keyMappings.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Cleared at the start of each SaveEntities and returned by it as this same list instance,
		/// so a caller holding the list sees it emptied by the next save.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		/// <summary>
		/// The change set of the latest Submit, after AdjustHierarchyForSaving; GetChangeSet
		/// returns it, and it is null before the first Submit.
		/// </summary>
		ChangeSet currentChangeSet = null;
		public ManutencaoRegraLgpdDomainService() : this("", null, null)
		{
		}
		public ManutencaoRegraLgpdDomainService(string connectionString) : this(connectionString, null, null)
		{
		}
		public ManutencaoRegraLgpdDomainService(Dictionary<string, string> headers) : this("", null, headers)
		{
		}
		public ManutencaoRegraLgpdDomainService(BeltaroLGPD dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
		{
		}
		TransactionScope transactionScope = null;
		/// <summary>
		/// Every other constructor ends here. A null dataContext makes DbContext create its own
		/// context from connectionString and Headers on first use.
		/// </summary>
		public ManutencaoRegraLgpdDomainService(string connectionString, BeltaroLGPD dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.Headers = headers;
			this._dbContext = dataContext;
		}
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return this.SaveEntities(changeSetEntries, true);
		}
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			// An empty list returns null, not an empty list, and nothing is initialized.
			if (changeSetEntries.Count == 0) return null;

			// Initializes without a DomainServiceContext, as SubmitData does when its context is
			// null.
			ServiceExtensions.Initialize(this);
			this._keyMappings.Clear();
			this._controlKeyMapping = ctrlKeyMapping;
			this.Submit(new ChangeSet(changeSetEntries));
			this._controlKeyMapping = false;
			return this._keyMappings;
		}
		/// <summary>
		/// Total counts are taken by running the query's own Count as it stands.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query)
		{
			return query.Count();
		}

		private bool _isInitialized;

		/// <summary>
		/// Calls after the first do nothing, so SubmitData may call it on every submit. Reading
		/// DbContext here creates the context if none was given, and turning proxy creation off
		/// gives plain entity instances rather than EF proxies.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!this._isInitialized)
			{
				base.Initialize(context);
				this.AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				this._isInitialized = true;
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
			// Saves only a context that already exists; if DbContext was never read, nothing is
			// saved and the call still returns true. Any failure becomes a DomainException whose
			// message starts with the prefix followed by GetCompleteMessage's text.
			try
			{
				if (_dbContext != null)
					_dbContext.SaveChanges();
			}
			catch (Exception ex)
			{
				throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}
		/// <summary>
		/// Disposes the context also when it came from the constructor, so a caller that passed one
		/// must not use it after this service is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this._dbContext != null)
				{
					this._dbContext.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion


		#region SubmitOperations
		[Ignore]
		public BeltaroLGPD GetEDM()
		{
			return this.DbContext;
		}

		/// <summary>
		/// Lets the entity apply to the context the changes the standard change tree does not
		/// carry; reading DbContext creates the context if needed.
		/// </summary>
		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			//Aplicar mudanças não suportadas pela arvore padrão do DomainService
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
		}

		#region Utilities
		/// <summary>
		/// Both return 0 when the security helper could not be resolved or answers null.
		/// </summary>
		private int CurrentIdBeltaro(string connection)
		{
			return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
		}
		private int CurrentIdGpEcon()
		{
			return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
		}
		#endregion
		#region SubmitData
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// The ChangeOperation is mapped to DomainOperation by its name, so each name used must
			// also exist in DomainOperation or Enum.Parse throws. HasMemberChanges is set so the
			// entry counts as changed.
			ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
			// A null context initializes through ServiceExtensions; otherwise Initialize runs,
			// which does its work only once per instance.
			if (context == null) ServiceExtensions.Initialize(this);
			else this.Initialize(context);
			this.Submit(new ChangeSet(entries));
		}
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before any initialization.
			if (entityChanges.Count == 0) return;
			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Entry ids follow list position: three changes get ids 0, 1 and 2.
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
			}
			if (context == null) ServiceExtensions.Initialize(this);
			else this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}
		#endregion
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
		/// <summary>
		/// Ajustes de hierarquia objeto pai o objeto filho para a operação de save
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}
		/// <summary>
		/// Runs the base RIA Services submit and wraps it with key mapping and the transaction.
		/// When OnValidatingChanges returns false, it returns false before any save and skips the
		/// hooks at the end.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;

			try
			{
				currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
				if (!this.OnValidatingChanges(changeSet))
					return false;
				Dictionary<object, object> mappingList = new Dictionary<object, object>();
				// Before saving, remember each entity's key text: its key property values joined
				// with ":::", or EntityUniqueKey when the type declares no key. Example: keys A=1
				// and B=2 give "1:::2".
				if (this._controlKeyMapping)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						var keys = entry.Entity.GetType().GetKeyProperties();
						if (keys.Count == 0) keys.Add("EntityUniqueKey");
						string keyValues = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
						if (!keyValues.IsNullOrEmpty()) mappingList.Add(entry.Entity, keyValues);
					}
				}

				this.OnSavingChanges(changeSet);
				// base.Submit calls PersistChangeSet, which opens the transaction scope and saves
				// the context.
				result = base.Submit(changeSet);
				if (!changeSet.HasError)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities refresh their keys from the saved values before the
						// key text is read again below.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ((Entity)entry.Entity).RefreshKeys();
						if (this._controlKeyMapping && mappingList.ContainsKey(entry.Entity))
						{
							Type entityType = entry.Entity.GetType();
							var keys = entityType.GetKeyProperties();
							if (keys.Count == 0) keys.Add("EntityUniqueKey");
							string keyValues = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
							if (!keyValues.IsNullOrEmpty())
							{
								// TempValue is the key text recorded before saving for inserts and
								// the current text otherwise; RealValue is null for deletes.
								// Example: an insert whose ID goes from 0 to 57 maps TempValue "0"
								// to RealValue "57".
								this._keyMappings.Add(new DataKeyMapping()
								{
									EntityTypeName = entityType.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValues,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)mappingList[entry.Entity] : keyValues
								});
							}

						}
					}
					this.OnTransactedChanges(changeSet);
					// The scope is completed only when the change set has no errors; disposing it
					// in finally without Complete rolls the transaction back.
					if (!this.transactionScope.IsNull()) this.transactionScope.Complete();
				}


			}
			catch (Exception ex)
			{
				// The new DomainException keeps the caught exception's message and passes on its
				// InnerException, not the caught exception itself.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Runs on success, error and early return alike, so the next Submit starts without
				// a scope.
				if (!this.transactionScope.IsNull())
				{
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}

			// Reached only when no exception escaped; it also runs when the change set has errors,
			// since that case returns normally.
			this.OnSavedChanges(changeSet);
			this.SaveMedia(changeSet);
			return result;
		}
		protected override bool PersistChangeSet()
		{
			// The SQLite provider gets no transaction scope; any other provider saves inside a
			// required scope with ReadCommitted isolation, which Submit later completes or drops.
			this.transactionScope = (this.GetEDM().ProviderName == "SQLite") ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

			this.OnTransactingChanges(base.ChangeSet);
			var result = this.InvokeSaveChanges();
			return result;
		}
		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
		}
		[Ignore]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			// The list from GetMetaDataObject serialized to text; an unknown name gives the
			// serialized empty list.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
		}
		[Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			List<BeltaroEntityReferenceInfo> entityReferences = new List<BeltaroEntityReferenceInfo>();
			// Metadata exists only for the EmptyFilterManutencaoLgpd type name. Any other name returns an empty
			// list.
			if (entityName.InList(new string[] { "Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd.EmptyFilterManutencaoLgpd" }))
			{
				// The method names point to this service's ClearEmptyFilterManutencaoLgpd,
				// GetPagedEmptyFilterManutencaoLgpd and GetEmptyFilterManutencaoLgpdCounting.
				// Type.GetType with a name lacking an assembly part finds the type only in the
				// calling assembly or mscorlib, so both lookups need the filter type in this
				// assembly; forceAll is passed on to GetFunctionalPoints.
				entityReferences.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "EmptyFilterManutencaoLgpd",
					NameSpace = "Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "EmptyFilterManutencaoLgpd",
					ClearMethodName = "ClearEmptyFilterManutencaoLgpd",
					QueryMethodName = "GetPagedEmptyFilterManutencaoLgpd",
					CountingMethodName = "GetEmptyFilterManutencaoLgpdCounting",
					EdmEntityName = Type.GetType("Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd.EmptyFilterManutencaoLgpd").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd.EmptyFilterManutencaoLgpd").GetFunctionalPoints(false, forceAll)
				});
			}
			return entityReferences;
		}
		#endregion


		#region ClientResources
		/// <summary>
		/// Answers two items: the resource name prefixed with "AdmLGPD_" and the text of the
		/// embedded resource Beltaro.Adm.LGPD.BV.ClientResources.&lt;name&gt;.res of this assembly.
		/// The erp flag picks the ERP resource instead of the mobile one; GetClientService below
		/// follows the same pattern.
		/// </summary>
		[Ignore]
		public string[] GetClientDomains(bool erp)
		{
			if (erp)
			{
				var _factoryResName = "ClientErpDataDomainsFactory";
				return new string[] { "AdmLGPD_" + _factoryResName, AssemblyHelper.ReadResourceContent("Beltaro.Adm.LGPD.BV.ClientResources." + _factoryResName + ".res", Assembly.GetExecutingAssembly()) };
			}
			else
			{
				var _resName = "MobileDataDomains";
				return new string[] { "AdmLGPD_" + _resName, AssemblyHelper.ReadResourceContent("Beltaro.Adm.LGPD.BV.ClientResources." + _resName + ".res", Assembly.GetExecutingAssembly()) };
			}
		}
		[Ignore]
		public string[] GetClientService(bool erp)
		{
			if (erp)
			{
				var _serviceResName = "ManutencaoRegraLgpdClientErpService";
				return new string[] { "AdmLGPD_" + _serviceResName, AssemblyHelper.ReadResourceContent("Beltaro.Adm.LGPD.BV.ClientResources." + _serviceResName + ".res", Assembly.GetExecutingAssembly()) };
			}
			else
			{
				var _resName = "manutencaoRegraLgpdService";
				return new string[] { "AdmLGPD_" + _resName, AssemblyHelper.ReadResourceContent("Beltaro.Adm.LGPD.BV.ClientResources." + _resName + ".res", Assembly.GetExecutingAssembly()) };
			}
		}
		/// <summary>
		/// Every entity name gets an empty array on both branches; GetClientFactoryCustomEvents
		/// below does the same.
		/// </summary>
		[Ignore]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			if (erp)
			{
				return new string[] { };
			}
			else
			{
				switch (entityName)
				{
					default:
						return new string[] { };
				}
			}
		}
		[Ignore]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			if (erp)
			{
				return new string[] { };
			}
			else
			{
				switch (entityName)
				{
					default:
						return new string[] { };
				}
			}
		}
		#endregion

		#region EmptyFilterManutencaoLgpd
		[Ignore]
		public IEnumerable<EmptyFilterManutencaoLgpd> ClearEmptyFilterManutencaoLgpd()
		{
			var result = new List<EmptyFilterManutencaoLgpd>();
			// The cleared state is a list holding a single default EmptyFilterManutencaoLgpd.
			result.Add(new EmptyFilterManutencaoLgpd() { });
			return result;
		}
		[EmptyFilterManutencaoLgpdQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
		public IEnumerable<EmptyFilterManutencaoLgpd> GetEmptyFilterManutencaoLgpd()
		{
			// The check runs by hand unless IsSecure is already set or the running operation is
			// this method itself. Once passed, IsSecure stays true on this instance, so any later
			// guarded method here, including Update, Insert or Delete, skips its own check.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetEmptyFilterManutencaoLgpd"))
			{
				AuthorizationResult authorization = new EmptyFilterManutencaoLgpdQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed)
					throw new DomainException(authorization.ErrorMessage);
				this.IsSecure = true;
			}

			#region Default_Query
			// A null search means no criteria. The result comes from EmptyFilterManutencaoLgpd and not from the
			// database context.
			return EmptyFilterManutencaoLgpd.OnSearchingReplacement(null).Select(entity0 => entity0);
			#endregion
		}
		[EmptyFilterManutencaoLgpdQueryCustomAuthorizationAuto()]
		[Ignore]
		public IEnumerable<EmptyFilterManutencaoLgpd> GetEmptyFilterManutencaoLgpdNoAssociations()
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetEmptyFilterManutencaoLgpdNoAssociations"))
			{
				AuthorizationResult authorization = new EmptyFilterManutencaoLgpdQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed)
					throw new DomainException(authorization.ErrorMessage);
				this.IsSecure = true;
			}

			#region Default_Query
			// Gives the same result as GetEmptyFilterManutencaoLgpd.
			return EmptyFilterManutencaoLgpd.OnSearchingReplacement(null).Select(entity0 => entity0);
			#endregion
		}

		/// <summary>
		/// No filter name is excluded, so every filter is left to the normal search.
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			var excludedFilters = new List<string>();
			return excludedFilters;
		}

		#region EntitySearchGuid
		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Keys the cache by the Guid's string form;
			// GetEmptyFilterManutencaoLgpdByEntitySearchId reads it back with the same key.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}
		[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
		[Ignore]
		public IEnumerable<EmptyFilterManutencaoLgpd> GetEmptyFilterManutencaoLgpdByEntitySearchId(Guid entitySearchId)
		{
			// The as cast turns a cached value that is not a string into null before the search
			// reads it.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetEmptyFilterManutencaoLgpdByEntitySearch(searchDefinition, "");
		}
		[Ignore]
		public IEnumerable<EmptyFilterManutencaoLgpd> GetEmptyFilterManutencaoLgpdByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetEmptyFilterManutencaoLgpdByEntitySearchNoAssociations(searchDefinition, "");
		}
		#endregion
		[Ignore]
		public IEnumerable<EmptyFilterManutencaoLgpd> GetEmptyFilterManutencaoLgpdByExample(EmptyFilterManutencaoLgpd entity)
		{
			// The example entity is turned into a search list, serialized, then parsed again by
			// GetEmptyFilterManutencaoLgpdByEntitySearch, so both paths share one parser.
			var _Entries = EntitySearch.ReadQueryFromEntityObject(entity);
			string entries = SerializationManager<List<EntitySearch>>.ObjectToString(_Entries);
			return this.GetEmptyFilterManutencaoLgpdByEntitySearch(entries, "");
		}
		[Ignore]
		public IEnumerable<EmptyFilterManutencaoLgpd> GetEmptyFilterManutencaoLgpdByExampleNoAssociations(EmptyFilterManutencaoLgpd entity)
		{
			var _Entries = EntitySearch.ReadQueryFromEntityObject(entity);
			string entries = SerializationManager<List<EntitySearch>>.ObjectToString(_Entries);
			return this.GetEmptyFilterManutencaoLgpdByEntitySearchNoAssociations(entries, "");
		}
		[Ignore]
		public EmptyFilterManutencaoLgpd GetEmptyFilterManutencaoLgpdByKey(int id)
		{
			// Builds one Field, Operator, Value triple, ID == id, runs it through the
			// no-associations search and returns the first result, or null when there is none.
			EntitySearchExpression entitySearchExpression1 = new EntitySearchExpression(EntitySearchExpressionName.QueryProperty, "ID");
			EntitySearchExpression entitySearchExpression2 = new EntitySearchExpression(EntitySearchExpressionName.OperatorIs, "==");
			EntitySearchExpression entitySearchExpression3 = new EntitySearchExpression(EntitySearchExpressionName.Value, id);
			var _entitySearch = new EntitySearch("EmptyFilterManutencaoLgpd");
			_entitySearch.Expressions.Add(entitySearchExpression1);
			_entitySearch.Expressions.Add(entitySearchExpression2);
			_entitySearch.Expressions.Add(entitySearchExpression3);
			var _entries = new List<EntitySearch>();
			_entries.Add(_entitySearch);
			string entries = SerializationManager<List<EntitySearch>>.ObjectToString(_entries);
			return this.GetEmptyFilterManutencaoLgpdByEntitySearchNoAssociations(entries, "").Select(r => r).FirstOrDefault();
		}
		[Ignore]
		[EmptyFilterManutencaoLgpdQueryCustomAuthorizationAuto()]
		public IEnumerable<EmptyFilterManutencaoLgpd> GetEmptyFilterManutencaoLgpdByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetEmptyFilterManutencaoLgpdByEntitySearch"))
			{
				AuthorizationResult authorization = new EmptyFilterManutencaoLgpdQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed)
					throw new DomainException(authorization.ErrorMessage);
				this.IsSecure = true;
			}

			#region Default_SearchQuery
			// Text for which IsNullOrEmpty holds gives an empty search list instead of being
			// parsed.
			List<EntitySearch> EntitySearch = serializedEntitySearch.IsNullOrEmpty()
				? new List<EntitySearch>()
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			return EmptyFilterManutencaoLgpd.OnSearchingReplacement(EntitySearch).Select(entity0 => entity0);
			#endregion
		}
		[Ignore]
		[EmptyFilterManutencaoLgpdQueryCustomAuthorizationAuto()]
		public IEnumerable<EmptyFilterManutencaoLgpd> GetEmptyFilterManutencaoLgpdByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetEmptyFilterManutencaoLgpdByEntitySearchNoAssociations"))
			{
				AuthorizationResult authorization = new EmptyFilterManutencaoLgpdQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed)
					throw new DomainException(authorization.ErrorMessage);
				this.IsSecure = true;
			}

			#region Default_SearchQuery
			List<EntitySearch> EntitySearch = serializedEntitySearch.IsNullOrEmpty()
				? new List<EntitySearch>()
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			return EmptyFilterManutencaoLgpd.OnSearchingReplacement(EntitySearch).Select(entity0 => entity0);
			#endregion
		}
		[Ignore]
		[EmptyFilterManutencaoLgpdQueryCustomAuthorizationAuto()]
		public IEnumerable<EmptyFilterManutencaoLgpd> GetPagedEmptyFilterManutencaoLgpd(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedEmptyFilterManutencaoLgpd"))
			{
				AuthorizationResult authorization = new EmptyFilterManutencaoLgpdQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed)
					throw new DomainException(authorization.ErrorMessage);
				this.IsSecure = true;
			}

			#region Default_PagedQuery
			// Gives the same result as GetEmptyFilterManutencaoLgpdByEntitySearch; skip and take
			// do not enter it here.
			List<EntitySearch> EntitySearch = serializedEntitySearch.IsNullOrEmpty()
				? new List<EntitySearch>()
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			return EmptyFilterManutencaoLgpd.OnSearchingReplacement(EntitySearch).Select(entity0 => entity0);
			#endregion
		}
		/// <summary>
		/// Reports one row for any search, matching the one-item list
		/// ClearEmptyFilterManutencaoLgpd builds; the search text is not read.
		/// </summary>
		[Ignore]
		public int GetEmptyFilterManutencaoLgpdCounting(string serializedEntitySearch)
		{
			#region Count_Query
			return 1;
			#endregion
		}

		#region EmptyFilterManutencaoLgpd
		[EmptyFilterManutencaoLgpdUpdateCustomAuthorizationAuto()]
		[Update]
		public void UpdateEmptyFilterManutencaoLgpd(EmptyFilterManutencaoLgpd entity)
		{
			// Only authorizes: nothing is written to the context for this entity, and the same
			// holds for Insert and Delete below.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateEmptyFilterManutencaoLgpd"))
			{
				AuthorizationResult authorization = new EmptyFilterManutencaoLgpdUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed)
					throw new DomainException(authorization.ErrorMessage);
				this.IsSecure = true;
			}
		}

		[EmptyFilterManutencaoLgpdInsertCustomAuthorizationAuto()]
		[Insert]
		public void InsertEmptyFilterManutencaoLgpd(EmptyFilterManutencaoLgpd entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertEmptyFilterManutencaoLgpd"))
			{
				AuthorizationResult authorization = new EmptyFilterManutencaoLgpdInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed)
					throw new DomainException(authorization.ErrorMessage);
				this.IsSecure = true;
			}
		}

		[EmptyFilterManutencaoLgpdDeleteCustomAuthorizationAuto()]
		[Delete]
		public void DeleteEmptyFilterManutencaoLgpd(EmptyFilterManutencaoLgpd entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteEmptyFilterManutencaoLgpd"))
			{
				AuthorizationResult authorization = new EmptyFilterManutencaoLgpdDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorization != AuthorizationResult.Allowed)
					throw new DomainException(authorization.ErrorMessage);
				this.IsSecure = true;
			}
		}

		#endregion
		#endregion
	}
}

/*
 * Exposes one entity type, a sales invoice record, as a WCF RIA domain service over the
 * BeltaroAdministrativo Entity Framework context, with query, search, paging, counting and insert,
 * update and delete operations. Reads go through a shared pipeline: a serialized EntitySearch
 * list, plus an optional JSON expression, becomes an Entity SQL where text with parameters that is
 * handed to the entity's search hook. Writes enter through Submit, either from the RIA pipeline or
 * from SaveEntities and SubmitData, which build a ChangeSet. Submit records temporary keys, lets
 * the base class call the per-entity operations and PersistChangeSet inside a transaction scope,
 * and then reports the mapping from temporary to real keys. The database context is created lazily
 * and shared by every call on the instance.
 */
namespace Beltaro.Adm.NF.BV.AjusteNota
{
using System;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Reflection;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;
using Newtonsoft.Json;

#region Custom using
#endregion Custom using

// Domain Service implementation file.
[System.ServiceModel.DomainServices.Hosting.EnableClientAccess()]
[System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewAjusteNotaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]		
public class AjusteNotaDomainService : DomainService, IDataServiceContext
{
	/// <summary>
	/// Guards Initialize(DomainServiceContext) so that only its first call sets up the
	/// authorization context and turns off proxy creation.
	/// </summary>
	private bool _isInitialized = false;
	
	/// <summary>
	/// Used only when the context is created lazily; the parameterless and header-only constructors
	/// pass an empty string.
	/// </summary>
	private string connectionString;
	
	/// <summary>
	/// Static, so one resolved helper is shared by all instances of this service.
	/// </summary>
	private static ISecurityHelper _securityHelper;
	
	//Define se as_queries e os metodos a serem retornados serao seguros ou nao, Securizados pela auth_method
	public bool IsSecure { get; set; }
	
	//Passar os header a serem utilizados na inicializacao do dbContext
	public Dictionary<string, string> Headers { get; set; }
	
	//Retorna o acesso ao securityHelper para acessar os dados de usuario
	[System.ServiceModel.DomainServices.Server.Ignore()]
	private static ISecurityHelper SecurityHelper
	{
		// Resolves the helper by name on first use. A failure is swallowed and leaves the field
		// null, so resolution is tried again on the next access and callers must handle null.
		get
		{
			if (Beltaro.Tools.ObjectExtension.IsNull(_securityHelper))
			{
				try
				{
					_securityHelper = Beltaro.Tools.ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
				}
				catch { }
			}
			return _securityHelper;
		}
	}
		
	/// <summary>
	/// Stays false until DbContext is first read, because only that getter assigns it.
	/// </summary>
	bool _hasGpeconControl;
	public bool HasGpeconControl
	{
		get { return _hasGpeconControl; }
	}
		
	private BeltaroAdministrativo _dbContext;
	protected BeltaroAdministrativo DbContext
	{
		get
		{
			if (_dbContext == null)
			{
				// Built from the stored connection string and Headers, so Headers must be set
				// before the first access to take effect.
				_dbContext = new BeltaroAdministrativo(connectionString, Headers);
				((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
				// True only when IdGpecon is positive and either the user is not multi-Gpecon or
				// IdGpecon differs from IdBeltaro. Example: multi-Gpecon user, IdGpecon 5 and
				// IdBeltaro 5 gives false; with IdBeltaro 3 it gives true.
				_hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
			}
			return _dbContext;
		}
	}
	
	public string GetModelAssemblyName()
	{
		return typeof(BeltaroAdministrativo).Assembly.FullName;
	}
     
	public Database Database
	{
		get { return DbContext.Database; }
	}
	
public AjusteNotaDomainService() : this("", null, null) { }

public AjusteNotaDomainService(string connectionString) : this(connectionString, null, null) { }

public AjusteNotaDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

/// <summary>
/// A context passed in here is still disposed by Dispose, so this service takes ownership of it.
/// </summary>
public AjusteNotaDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers): this("", dataContext, headers) { }

private bool[] _trueMetaCondition = { true };
private bool[] _falseMetaCondition= { };

	private bool _controlKeyMapping = false;
	private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
	
	public AjusteNotaDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
	{
		this.connectionString = connectionString;
		this.Headers = headers;
		this._dbContext = dataContext;
	}
	/// <summary>
	/// Overload that always turns key mapping on.
	/// </summary>
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
	{
		return SaveEntities(changeSetEntries, true);
	}
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
	{
		// An empty list returns null, not an empty list, and nothing is submitted.
		if (changeSetEntries.Count == 0)
			return null;
		
		this.Initialize();
		// The returned list is this same field, so the next SaveEntities call clears a list a
		// caller may still hold.
		_keyMappings.Clear();
		// Submit reads this flag to decide whether to build key mappings; it is reset after Submit
		// returns so RIA-driven submits do not collect mappings.
		this._controlKeyMapping = ctrlKeyMapping;
		
		Submit(new ChangeSet(changeSetEntries));
		
		this._controlKeyMapping = false;
		
		return _keyMappings;
	}
	
	
	/// <summary>
	/// Runs the count on the database through the LINQ provider for RIA queries that request a
	/// total.
	/// </summary>
	protected override int Count<T>(System.Linq.IQueryable<T> query)
	{
		return query.Count();
	}
	
	
	public override void Initialize(DomainServiceContext context)
	{
		if (!_isInitialized)
		{
			base.Initialize(context);
			// Reading DbContext on the next line also creates the context and sets
			// HasGpeconControl.
			base.AuthorizationContext = this.CreateAuthorizationContext();
			((System.Data.Entity.Infrastructure.IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
			
			this._isInitialized = true;
		}
	}
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public ChangeSet GetChangeSet()
	{
		return this.currentChangeSet;
	}
		
	[System.ServiceModel.DomainServices.Server.Ignore()]
	protected bool InvokeSaveChanges()
	{
		try
		{
			// When the context was never created there is nothing to save, and the method still
			// returns true.
			if (this._dbContext != null)
				this._dbContext.SaveChanges();
		}
		catch (Exception ex)
		{
			// Wraps any failure, including nested exception messages, in a DomainException so RIA
			// reports it to the client.
			throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
		}
		return true;
	}
	
	/// <summary>
	/// DomainService virtual methods. 
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (this._dbContext != null)
			{
				// Also disposes a context that was supplied through the constructor.
				this._dbContext.Dispose();
			}
		}
		base.Dispose(disposing);
	}
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public BeltaroAdministrativo GetEDM()
	{
		return DbContext;
	}
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
	{
		// Applies the change to the tracked context only; nothing is written until SaveChanges
		// runs.
		changedEntity.ApplyChanges(DbContext, originalEntity, operation);
	}
	
	private int CurrentIdBeltaro(string connection)
	{
		// These helpers return 0 or an empty array when the security helper could not be resolved
		// or returns null.
		if (Beltaro.Tools.ObjectExtension.IsNull(SecurityHelper))
			return 0;
		
		return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
	}
	
	private int CurrentIdGpEcon()
	{
		if (Beltaro.Tools.ObjectExtension.IsNull(SecurityHelper))
			return 0;
		
		return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
	}
	
	private int[] CurrentIdFiliais()
	{
		if (Beltaro.Tools.ObjectExtension.IsNull(SecurityHelper))
			return new int[0];
		
		int[] idFiliais = SecurityHelper.GetCurrentUserBrandInfo(Headers);
		
		return idFiliais ?? new int[0];
	}
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
	{
		// ChangeOperation is mapped to DomainOperation by its name, so both enums must share
		// member names or Enum.Parse throws. The entry is flagged as having member changes so it
		// is processed as a modification.
		ChangeSetEntry[] cse = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) {HasMemberChanges = true} };
		
		
		// With no context the parameterless Initialize is used; otherwise the context-aware one,
		// which runs only once per instance.
		if (context == null)
			this.Initialize();
		else
			this.Initialize(context);
		
		this.Submit(new ChangeSet(cse));
	}
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
	{
		if (entityChanges.Count == 0)
			return;
		
		List<ChangeSetEntry> cse = new List<ChangeSetEntry>();
		
		for (int i=0; i<entityChanges.Count; i++ )
		{
			// Each entry's id is its list index, so ids are unique within the ChangeSet.
			cse.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) {HasMemberChanges = true});
		}
		
		
		if (context == null)
			this.Initialize();
		else
			this.Initialize(context);
		
		this.Submit(new ChangeSet(cse));
	}
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public void SaveCustomChanges()
	{
		InvokeSaveChanges();
	}
	
	private bool OnValidatingChanges(ChangeSet changeSet)
	{
		return true;
	}
	
	private void OnSavingChanges(ChangeSet changeSet) {}
	
	private void SaveMedia(ChangeSet changeSet)
	{
		foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
		{
		
		}
	}
	
	private void OnSavedChanges(ChangeSet changeSet) {}
	
	private void OnTransactingChanges(ChangeSet changeSet) {}
	
	private void OnTransactedChanges(ChangeSet changeSet) {}
	
	private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
	{
		return changeSet;
	}
	
	private ChangeSet currentChangeSet = null;
	
	private TransactionScope transactionScope = null;
	
	public override bool Submit(ChangeSet changeSet)
	{
		bool retorno = false;
		Dictionary<object, object> tempKeyMappings;
		try
		{
			// Kept in a field so GetChangeSet can return the ChangeSet being processed.
			currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
			
			if (!OnValidatingChanges(changeSet))
				return false;
			
			tempKeyMappings = new Dictionary<object, object>();
			
			// First pass: stores each entity's key before saving, so inserted rows can later be
			// matched with the keys the database assigns.
			if (this._controlKeyMapping)
			{
				foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
				{
					List<string> keysList = ObjectExtension.GetKeyProperties(entry.Entity.GetType());
					
					// Entities with no declared key properties fall back to a single
					// EntityUniqueKey property.
					if (keysList.Count == 0)
						keysList.Add("EntityUniqueKey");
					
					// Joins the key values with ":::", e.g. keys 10 and 3 give "10:::3".
					// Dictionary.Add throws if the same entity key appears twice, and that
					// exception is rethrown as a DomainException.
					string tempValue = String.Join(":::", keysList.Select(p => entry.Entity.GetPropertyValue(p)));
					if (!tempValue.IsNullOrEmpty()) tempKeyMappings.Add(entry.Entity, tempValue);
				}
			}
			
			OnSavingChanges(changeSet);
			// The base Submit authorizes and validates the ChangeSet, calls the Insert, Update and
			// Delete methods below, and then calls PersistChangeSet, which opens transactionScope
			// and saves.
			retorno = base.Submit(changeSet);
			 
			if (!changeSet.HasError)
			{
				foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
				{
					// After an insert the entity's keys are refreshed so the second pass reads the
					// values generated by the database.
					if ((entry.Entity is Beltaro.Data.Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)) 
						((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
					
					// Second pass: builds one DataKeyMapping per entity recorded before saving.
					if (this._controlKeyMapping && tempKeyMappings.ContainsKey(entry.Entity))
					{
						Type entityType = entry.Entity.GetType();
						List<string> keysList = ObjectExtension.GetKeyProperties(entityType);
						
						if (keysList.Count == 0)
							keysList.Add("EntityUniqueKey");
						
						string tempValue = String.Join(":::", keysList.Select(p => entry.Entity.GetPropertyValue(p)));
						
						if (!tempValue.IsNullOrEmpty())
						{
							// Insert maps the pre-save key to the new one, e.g. TempValue "-1" to
							// RealValue "42". Delete gives a null RealValue. Update uses the
							// current key for both.
							_keyMappings.Add(new DataKeyMapping() 
							{
								EntityTypeName = entityType.FullName,
								RealValue = changeSet.GetChangeOperation(entry.Entity) ==  ChangeOperation.Delete ? null : tempValue,
								TempValue = changeSet.GetChangeOperation(entry.Entity) ==  ChangeOperation.Insert ? tempKeyMappings[entry.Entity].ToString() : tempValue
							});
						}
					}
				}
				
				OnTransactedChanges(changeSet);
				// The scope is completed only when the ChangeSet has no errors; disposing it in
				// finally without Complete rolls the transaction back.
				if (!transactionScope.IsNull())
					transactionScope.Complete();
			}
				
					
		}
		catch (Exception ex)
		{
			// The new exception carries the caught exception's message and its inner exception,
			// not the caught exception itself.
			throw new DomainException(ex.Message, ex.InnerException);
		}
		finally
		{
			if (!transactionScope.IsNull())
			{
				transactionScope.Dispose();
				// Cleared so the next Submit starts without a scope until PersistChangeSet creates
				// one.
				transactionScope = null;
			}
		}
		// Reached only when no exception was thrown, after the transaction is finished.
		OnSavedChanges(changeSet);
		SaveMedia(changeSet);
		return retorno;
	}
	
	protected override bool PersistChangeSet()
	{
		// A SQLite provider runs without a TransactionScope; other providers save inside a
		// ReadCommitted scope that Submit completes or disposes.
		if (GetEDM().ProviderName == "SQLite")
			transactionScope = null;
		else
			transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

		OnTransactingChanges(base.ChangeSet);
		
		// Any save error surfaces here as a DomainException, which Submit rethrows after disposing
		// the scope.
		bool bRet = this.InvokeSaveChanges();
		
		return bRet;
	}
	
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
	{
		// Property metadata comes from the EDM, walked from the named entity along parentDataPath.
		return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
	}
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public string GetMetaData(string entityName, bool forceAll = false)
	{
		// Serialized form of GetMetaDataObject for clients that exchange text.
		return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
	}
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
	{
		List<Beltaro.Tools.BeltaroEntityReferenceInfo> metaData = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
		
		// Only this one entity name yields an entry; any other name returns an empty list.
		if(entityName.InList("Beltaro.Adm.NF.BV.AjusteNota.LnfNotaFiscalSaida"))
		{
			metaData.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
			{
				ClassName = "LnfNotaFiscalSaida",
				NameSpace = "Beltaro.Adm.NF.BV.AjusteNota",
				HasQuickSearch = false,
				ParentClassName = null,
				DisplayName = "LnfNotaFiscalSaida",
				ClearMethodName = "ClearLnfNotaFiscalSaida",
				QueryMethodName = "GetPagedLnfNotaFiscalSaida",
				CountingMethodName = "GetLnfNotaFiscalSaidaCounting",
				EdmEntityName = Type.GetType("Beltaro.Adm.NF.BV.AjusteNota.LnfNotaFiscalSaida").GetFunctionalPointOfType("EdmEntityName"),
				Properties = Type.GetType("Beltaro.Adm.NF.BV.AjusteNota.LnfNotaFiscalSaida").GetFunctionalPoints(forceAll:forceAll)
			});	
		}				
			
		return metaData;
	}
	
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public string[] GetClientDomains (bool erp)
	{
		if (erp)
		{
			// Returns a pair: a client-side name, then the text of an embedded resource in this
			// assembly.
			return new string[]{"AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())};
		}
		else
		{
			return new string[]{"AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())};
		}
	}
	
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public string[] GetClientService(bool erp)
	{
		if (erp)
		{
		
			return new string[]{"AdmNF_AjusteNotaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.AjusteNotaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())};
		}
		else
		{
		
			return new string[]{"AdmNF_ajusteNotaService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ajusteNotaService.res", System.Reflection.Assembly.GetExecutingAssembly())};
		}
	}
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public string[] GetClientFactory(string entityName, bool erp)
	{
		if (erp)
		{
			// Both branches return an empty array, so no client factory is supplied for any
			// entity.
			return new string[] {};
		}
		else
		{
			return new string[] {};
		}
	}
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
	{
		if (erp)
		{
			return new string[]
			{
			};
		}
		else
		{
			return new string[]
			{
			};
		}
	}
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public IEnumerable<LnfNotaFiscalSaida> ClearLnfNotaFiscalSaida()
	{
		// Returns a list holding one new default entity, used as a blank record for clearing
		// client forms.
		List<LnfNotaFiscalSaida> clear = new List<LnfNotaFiscalSaida>();
		
		clear.Add(new LnfNotaFiscalSaida());
		
		return clear;
	}
	[LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute]
	[System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
	public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaida()
	{
		// The attribute check runs here when the service is not yet marked secure and the call did
		// not come from the RIA pipeline for this same operation, for example a direct call from
		// server code. After it passes, IsSecure stays true for the rest of this instance's life,
		// so later calls skip the check.
		if (IsSecure == false  &&
		   (AuthorizationContext == null || 
		   (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalSaida"))) 
		{
			AuthorizationResult userLevelAccessChecker = new LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this);
			if (userLevelAccessChecker != AuthorizationResult.Allowed)
				throw new DomainException(userLevelAccessChecker.ErrorMessage);
			
			IsSecure = true;
		}
		
		// The entity's search hook builds the base query against the shared context.
		var query = from entity0 in LnfNotaFiscalSaida.OnSearchingReplacement(DbContext)
					select entity0;
		
		return query;
	}
	
	[LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute()]
	[System.ServiceModel.DomainServices.Server.Ignore]
	public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaNoAssociations()
	{
		if (IsSecure == false  &&
		   (AuthorizationContext == null || 
		   (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalSaidaNoAssociations"))) 
		{
			AuthorizationResult userLevelAccessChecker = new LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this);
			if (userLevelAccessChecker != AuthorizationResult.Allowed)
				throw new DomainException(userLevelAccessChecker.ErrorMessage);
			
			IsSecure = true;
		}
		
		var query = from entity0 in LnfNotaFiscalSaida.OnSearchingReplacement(DbContext)
					select entity0;
		
		return query;
	}
	
	
	private List<string> GetExcludedFilters()
	{
		List<string> excludedFilters = new List<string>();
		
		// Columns listed as filtering-disabled for this table drop their search filters.
		string[] disabledFilters = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_SAIDA");
		
		if (disabledFilters.Length > 0)
		{
			if (disabledFilters.Contains("LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA"))
			{
				// Each disabled column is excluded under two spellings, the property name and the
				// table.column name, so filters written either way are removed.
				excludedFilters.Add("LnfNotaFiscalSaida|IdNotaFiscalSaida");
				excludedFilters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA");
			}
		}
		
		
		return excludedFilters;
	}
	
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
	{
		// The search definition is cached under the GUID text, so later calls can pass only the
		// GUID.
		Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
	}
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public void RemoveEntitySearchId(Guid entitySearchId)
	{
		Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
	}
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearchId(Guid entitySearchId)
	{
		// A missing or non-string cache entry yields null, which is passed on to the search method
		// as the serialized search.
		string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		return this.GetLnfNotaFiscalSaidaByEntitySearch(serializedEntitySearch);
	}
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		return this.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(serializedEntitySearch);
	}
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByExample(LnfNotaFiscalSaida entity)
	{
		// Builds the search from the example entity's property values and serializes it so it
		// follows the same string-based path.
		List<EntitySearch> searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
		string entitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
		return this.GetLnfNotaFiscalSaidaByEntitySearch(entitySearch);
	}
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByExampleNoAssociations(LnfNotaFiscalSaida entity)
	{
		List<EntitySearch> searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
		string entitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
		return this.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(entitySearch);
	}
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public LnfNotaFiscalSaida GetLnfNotaFiscalSaidaByKey(long idNotaFiscalSaida)
	{
		// One expression triple of field name, operator and value, giving IdNotaFiscalSaida ==
		// idNotaFiscalSaida.
		List<EntitySearch> searchObj = new List<EntitySearch>();
		EntitySearch es = new EntitySearch("LnfNotaFiscalSaida");
			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdNotaFiscalSaida"));
			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ReferenceValue, idNotaFiscalSaida));
			searchObj.Add(es);
		
		string entitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
		
		// Returns null when no row matches.
		return (from r in this.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(entitySearch) select r).FirstOrDefault();
	}
	
	[LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute()]
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
	{
		
		if (IsSecure == false  &&
		   (AuthorizationContext == null || 
		   (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalSaidaByEntitySearch"))) 
		{
			AuthorizationResult userLevelAccessChecker = new LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this);
			if (userLevelAccessChecker != AuthorizationResult.Allowed)
				throw new DomainException(userLevelAccessChecker.ErrorMessage);
			
			IsSecure = true;
		}
		
		// An empty or null search becomes an empty list, which matches every row.
		List<EntitySearch> searchObj = serializedEntitySearch.IsNullOrEmpty()
		? new List<EntitySearch>()
		: Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		
		string query = string.Empty;
		List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		// Removes filters on disabled columns before the where text is built.
		EntitySearch.AdjustExcludedFilters(searchObj, GetExcludedFilters());
		
		// Rewrites the field names in the search so they target the entity's data-key filters.
		List<EntitySearch> wfSearchObj = EntitySearch.ReplaceFieldToFilterDataKey(searchObj, typeof(LnfNotaFiscalSaida), true);
		
		// Fills query with Entity SQL where text using the alias "it" and adds the matching values
		// to parameters.
		Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(wfSearchObj, ref query, parameters, "", "it", 0);
		
		if (!jEntitySearch.IsNullOrEmpty())
		{
			// The JSON expression is translated to more where text, adding its values to the same
			// parameter list.
			string jWhere = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
			
			if (!jWhere.IsNullOrEmpty())
				query += (query.IsNullOrEmpty() ? "" : " And ") + jWhere;
		}
		
		// With no filter at all, "true" selects every row.
		if (query.IsNullOrEmpty())
			query = "true";
			
		// The search hook gets both the where text and the original search list.
		var resultQuery = from entity0 in LnfNotaFiscalSaida.OnSearchingReplacement(DbContext, query, parameters, searchObj)
					select entity0;
		
		return resultQuery;
	}
	
	[LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute()]
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
	{
		
		if (IsSecure == false  &&
		   (AuthorizationContext == null || 
		   (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalSaidaByEntitySearchNoAssociations"))) 
		{
			AuthorizationResult userLevelAccessChecker = new LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this);
			if (userLevelAccessChecker != AuthorizationResult.Allowed)
				throw new DomainException(userLevelAccessChecker.ErrorMessage);
			
			IsSecure = true;
		}
		
		List<EntitySearch> searchObj = serializedEntitySearch.IsNullOrEmpty()
		? new List<EntitySearch>()
		: Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		
		string query = string.Empty;
		List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		EntitySearch.AdjustExcludedFilters(searchObj, GetExcludedFilters());
		
		List<EntitySearch> wfSearchObj = EntitySearch.ReplaceFieldToFilterDataKey(searchObj, typeof(LnfNotaFiscalSaida), true);
		
		Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(wfSearchObj, ref query, parameters, "", "it", 0);
		
		if (!jEntitySearch.IsNullOrEmpty())
		{
			string jWhere = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
			
			if (!jWhere.IsNullOrEmpty())
				query += (query.IsNullOrEmpty() ? "" : " And ") + jWhere;
		}
		
		if (query.IsNullOrEmpty())
			query = "true";
			
		var resultQuery = from entity0 in LnfNotaFiscalSaida.OnSearchingReplacement(DbContext, query, parameters, searchObj)
					select entity0;
		
		return resultQuery;
	}
	
	[LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute()]
	[System.ServiceModel.DomainServices.Server.Ignore]
	public IQueryable<LnfNotaFiscalSaida> GetPagedLnfNotaFiscalSaida(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
	{
		
		if (IsSecure == false  &&
		   (AuthorizationContext == null || 
		   (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalSaida"))) 
		{
			AuthorizationResult userLevelAccessChecker = new LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this);
			if (userLevelAccessChecker != AuthorizationResult.Allowed)
				throw new DomainException(userLevelAccessChecker.ErrorMessage);
			
			IsSecure = true;
		}
		
		// Builds the filter exactly as GetLnfNotaFiscalSaidaByEntitySearch does.
		List<EntitySearch> searchObj = serializedEntitySearch.IsNullOrEmpty()
		? new List<EntitySearch>()
		: Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		
		string query = string.Empty;
		List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		EntitySearch.AdjustExcludedFilters(searchObj, GetExcludedFilters());
		
		List<EntitySearch> wfSearchObj = EntitySearch.ReplaceFieldToFilterDataKey(searchObj, typeof(LnfNotaFiscalSaida), true);
		
		Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(wfSearchObj, ref query, parameters, "", "it", 0);
		
		if (!jEntitySearch.IsNullOrEmpty())
		{
			string jWhere = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
			
			if (!jWhere.IsNullOrEmpty())
				query += (query.IsNullOrEmpty() ? "" : " And ") + jWhere;
		}
		
		if (query.IsNullOrEmpty())
			query = "true";
		
		var resultQuery = from entity0 in LnfNotaFiscalSaida.OnSearchingReplacement(DbContext, query, parameters, searchObj)
					select entity0;
		
		return resultQuery;
	}
	
	
	[System.ServiceModel.DomainServices.Server.Ignore()]
	public int GetLnfNotaFiscalSaidaCounting(string serializedEntitySearch)
	{
		// Same filter steps as the search methods, except that no JSON expression is accepted.
		List<EntitySearch> searchObj = serializedEntitySearch.IsNullOrEmpty()
		? new List<EntitySearch>()
		: Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		string query = string.Empty;
		List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		
		EntitySearch.AdjustExcludedFilters(searchObj, GetExcludedFilters());
		
		List<EntitySearch> wfSearchObj = EntitySearch.ReplaceFieldToFilterDataKey(searchObj, typeof(LnfNotaFiscalSaida), true);
		
		Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(wfSearchObj, ref query, parameters, "", "it", 0);
		
		if (query.IsNullOrEmpty())
			query = "true";
			
		// Counts rows of the table set directly with the built where text and parameters,
		// selecting a constant so only the count is computed.
		var queryable = from entity in DbContext.LNF_NOTA_FISCAL_SAIDA.Where(query, parameters.ToArray())
					select 1;
		return queryable.Count();
	}
	[LnfNotaFiscalSaidaUpdateCustomAuthorizationAutoAttribute]
	[System.ServiceModel.DomainServices.Server.Update]
	public void UpdateLnfNotaFiscalSaida(LnfNotaFiscalSaida entity)
	{
		// Same authorization guard as the queries, but with the update attribute.
		if (IsSecure == false  &&
		   (AuthorizationContext == null || 
		   (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLnfNotaFiscalSaida"))) 
		{
			AuthorizationResult userLevelAccessChecker = new LnfNotaFiscalSaidaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			if (userLevelAccessChecker != AuthorizationResult.Allowed)
				throw new DomainException(userLevelAccessChecker.ErrorMessage);
			
			IsSecure = true;
		}
		
		// Only attaches the change to the context; the row is written when PersistChangeSet calls
		// SaveChanges.
		entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
	}
	[LnfNotaFiscalSaidaInsertCustomAuthorizationAutoAttribute]
	[System.ServiceModel.DomainServices.Server.Insert]
	public void InsertLnfNotaFiscalSaida(LnfNotaFiscalSaida entity)
	{
		if (IsSecure == false && 
		   (AuthorizationContext == null || 
		   (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLnfNotaFiscalSaida"))) 
		{
			AuthorizationResult userLevelAccessChecker = new LnfNotaFiscalSaidaInsertCustomAuthorizationAutoAttribute().Authorize(this);
			if (userLevelAccessChecker != AuthorizationResult.Allowed)
				throw new DomainException(userLevelAccessChecker.ErrorMessage);
			
			IsSecure = true;
		}
		
		// Adds the entity to the context; database-generated keys are read later by RefreshKeys in
		// Submit.
		entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
	}
	[LnfNotaFiscalSaidaDeleteCustomAuthorizationAutoAttribute]
	[System.ServiceModel.DomainServices.Server.Delete]
	public void DeleteLnfNotaFiscalSaida(LnfNotaFiscalSaida entity)
	{
		if (IsSecure == false && 
		   (AuthorizationContext == null || 
		   (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLnfNotaFiscalSaida"))) 
		{
			AuthorizationResult userLevelAccessChecker = new LnfNotaFiscalSaidaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
			if (userLevelAccessChecker != AuthorizationResult.Allowed)
				throw new DomainException(userLevelAccessChecker.ErrorMessage);
			
			IsSecure = true;
		}
		
		// Marks the entity for deletion in the context; the delete runs in the same save and
		// transaction as the rest of the ChangeSet.
		entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
	}

	
}
}

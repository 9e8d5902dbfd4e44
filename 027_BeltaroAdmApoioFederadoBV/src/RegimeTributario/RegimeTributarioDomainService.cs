/*
 * Serves the LCF_REGIME_TRIBUTARIO table, left-joined to GEO_PAIS, as a domain service that reads,
 * filters, pages, counts and changes LcfRegimeTributario rows, and also offers a country lookup
 * plus client metadata and resource strings. Queries turn a serialized EntitySearch list into an
 * Entity SQL where string with ObjectParameters and run it over a BeltaroFederado context that
 * DbContext creates on first use. Each entry point runs its custom authorization attribute, and
 * IsSecure latches the first success for the rest of the instance. Writes go through SaveEntities
 * or SubmitData into Submit, where the base class calls the Insert, Update and Delete methods and
 * then PersistChangeSet, which opens a TransactionScope except on SQLite and saves. After a submit
 * without errors, Submit refreshes the keys of inserted entities and, when key mapping is on,
 * records pairs of temporary and real keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Reflection;
using System.ComponentModel.Composition;
/* Data */
using Beltaro.Data;
/* Model */
using Beltaro.Federado.BM;
using System.ServiceModel;

namespace Beltaro.Adm.Apoio.Federado.BV.RegimeTributario
{

	/// <summary>
	/// Implements application logic using the BeltaroFederado context.
	/// 
	/// </summary>


	[EnableClientAccess()]
	[DomainIdentifier(
	"ProcessorOverviewRegimeTributarioDomainService", // Just a fixed identifier for this DomainService
	CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public class RegimeTributarioDomainService : DomainService, IDataServiceContext{
	
	 
	 /// <summary>
	 /// Guards the Initialize override so the base initialization, the authorization context and
	 /// the proxy setting are done once per instance, even when SubmitData passes a context on
	 /// every call.
	 /// </summary>
	 private bool _isInitialized;
	  	
		/// <summary>
		/// Handed to the BeltaroFederado constructor only when DbContext has to create the context
		/// itself; it has no effect when a context was passed to the constructor.
		/// </summary>
		private string connectionString;
		
		/// <summary>
		/// Static, so one resolved helper is shared by every instance of this service once
		/// SecurityHelper has loaded it.
		/// </summary>
		private static ISecurityHelper _securityHelper;
		
		/// <summary>
		/// Written only by the DbContext getter at the moment it creates the context.
		/// </summary>
		private bool _hasGpeconControl = false;
		
		/// <summary>
		/// Once any authorization check in this instance passes, it sets this to true, and every
		/// later query or write method on the same instance skips its own check; a caller that sets
		/// it to true skips them as well.
		/// </summary>
		public bool IsSecure
		{
		  get;
		  set;
		}			
		/// <summary>
		/// Passed to the BeltaroFederado constructor and to the security helper calls; it is null
		/// when the connection-string-only constructor is used.
		/// </summary>
		public Dictionary<string, string> Headers
		{
		  get;
		  set;
		}						
		
		
		/// <summary>
		/// Resolves the implementation by name from the Beltaro.Business.Tools assembly on first
		/// use. Any exception is swallowed and the field stays null, so the next access tries
		/// again, and CurrentIdBeltaro and CurrentIdGpEcon return 0 while it is null.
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
					{}
				}
				return _securityHelper;
			}
		}		
	
		
		/// <summary>
		/// Returns the flag that DbContext computes; it reads false until something has forced
		/// DbContext to create the context.
		/// </summary>
		public bool HasGpeconControl
		{
			get
			{
				return _hasGpeconControl;
			}
		}
		
		


		private BeltaroFederado _dbContext;
		/// <summary>
		/// Every query, write and Database access goes through this getter, so the context lives as
		/// long as the service and is disposed by Dispose. The 180-second command timeout is set
		/// only on a context created here.
		/// </summary>
		protected BeltaroFederado DbContext
		{
			get
			{
				if (_dbContext == null)
				{
					_dbContext = new BeltaroFederado(this.connectionString, Headers);
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
					// Gpecon control is on only when the group id is positive, and then only if
					// the user is not multi-group or the group id differs from the Beltaro id. A
					// multi-group user whose group id equals the Beltaro id never gets control.
					// The flag is computed only when this getter creates the context, so it stays
					// false when a context is passed to the constructor.
					this._hasGpeconControl = !_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro ? _dbContext.IdGpecon > 0 : false;
				}
				return _dbContext;
			}
		}

		/// <summary>
		/// Returns the full assembly name that defines BeltaroFederado, with the version, culture
		/// and key token parts that Assembly.FullName includes.
		/// </summary>
		public string GetModelAssemblyName()
		{
			return typeof (BeltaroFederado).Assembly.FullName;
		}
	
		/// <summary>
		/// Reading this creates the context through DbContext if it does not exist yet.
		/// </summary>
		public System.Data.Entity.Database Database
		{
			get
			{
				return DbContext.Database;
			}
		}

	  /// <summary>
	  /// An empty connection string is passed on to the BeltaroFederado constructor unchanged.
	  /// </summary>
	  public RegimeTributarioDomainService(): this("") { }
	  /// <summary>
	  /// Headers stay null on this path, so the context and the security helper calls receive no
	  /// headers.
	  /// </summary>
	  public RegimeTributarioDomainService(string connectionString): this(connectionString, null, null) { }
	  public RegimeTributarioDomainService(Dictionary<string, string> headers): this("", null, headers) { }
	  /// <summary>
	  /// The given context is used as it is. DbContext never builds one in this case, so the
	  /// 180-second timeout from the getter is not applied to it.
	  /// </summary>
	  public RegimeTributarioDomainService(BeltaroFederado dataContext, Dictionary<string, string> headers): this("", dataContext, headers) { }

	  /// <summary>
	  /// Only stores the values. No database work happens until DbContext or Initialize is first
	  /// reached.
	  /// </summary>
	  public RegimeTributarioDomainService(string connectionString, BeltaroFederado dataContext, Dictionary<string, string> headers){
		  this.connectionString = connectionString;
		  this.Headers = headers;
		  this._dbContext = dataContext;		  
	  }

	  private bool[] _trueMetaCondition = new bool[]{true};
	  private bool[] _falseMetaCondition = new bool[]{};
	  
	  /// <summary>
	  /// Is true only while SaveEntities runs Submit; Submit reads it both before saving, to
	  /// capture keys, and after saving, to build mappings.
	  /// </summary>
	  private bool _controlKeyMapping = false;
	  /// <summary>
	  /// Cleared at the start of every SaveEntities call and returned by reference, so a later call
	  /// empties the list that an earlier caller still holds.
	  /// </summary>
	  private System.Collections.Generic.List<DataKeyMapping> _keyMappings = new System.Collections.Generic.List<DataKeyMapping>();
	  
	  /// <summary>
	  /// Set at the start of each Submit and returned by GetChangeSet.
	  /// </summary>
	  private ChangeSet currentChangeSet = null;
	  
	  
	  /// <summary>
	  /// Created in PersistChangeSet, completed in Submit only when the change set has no errors,
	  /// then disposed and set to null in Submit's finally block; disposing a scope without
	  /// Complete rolls its transaction back.
	  /// </summary>
	  private System.Transactions.TransactionScope transactionScope = null;
	  
	  

		/// <summary>
		/// Same as the two-argument overload with key mapping turned on.
		/// </summary>
		[Ignore]
		public System.Collections.Generic.List<DataKeyMapping> SaveEntities(System.Collections.Generic.List<ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}

		/// <summary>
		/// An empty list returns null, not an empty list. Otherwise the method clears the mapping
		/// list, sets the mapping flag, submits the entries as one change set and clears the flag
		/// again. For example, one inserted entity whose key read "-1" before saving and "42" after
		/// yields one mapping with TempValue "-1" and RealValue "42".
		/// </summary>
		[Ignore]
		public System.Collections.Generic.List<DataKeyMapping> SaveEntities(System.Collections.Generic.List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{

			if (changeSetEntries.Count == 0) return null;
			this.Initialize();
			_keyMappings.Clear();
			_controlKeyMapping = ctrlKeyMapping;
			Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
			_controlKeyMapping = false;

			return _keyMappings;
		}

		/// <summary>
		/// Runs Count on the query's own provider, so for an Entity Framework query the count is
		/// done by the database.
		/// </summary>
		protected override int Count<T>(System.Linq.IQueryable<T> query)
		{
			return query.Count();
		}


		/// <summary>
		/// Turning off proxy creation reads DbContext, so the context is created here if no earlier
		/// call made it; entities are then materialized as their plain types, without proxies.
		/// </summary>
		public override void Initialize(DomainServiceContext context){
			if (!_isInitialized){
				base.Initialize(context);
				this.AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
			  _isInitialized = true;
			}
		}

	  
	  /// <summary>
	  /// Returns the change set most recently given to Submit, or null if Submit has not run on
	  /// this instance.
	  /// </summary>
	  [System.ServiceModel.DomainServices.Server.Ignore()]
	  public System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet()
	  {
		  return currentChangeSet;
	  }

	  /// <summary>
	  /// Saves only if a context exists. Any exception is replaced by a DomainException whose text
	  /// GetCompleteMessage builds with the "Fail by saving data:" prefix, without the original
	  /// attached as the inner exception. It returns true whenever no exception was thrown.
	  /// </summary>
	  [System.ServiceModel.DomainServices.Server.Ignore()]
	  protected bool InvokeSaveChanges()
	  {
		try
		{
		  if (_dbContext != null) _dbContext.SaveChanges();
		}
		catch (Exception e)
		{
		  throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
		}
		return true;
	  }
	  

	  /// <summary>
	  /// Disposes the context whether it was created here or passed in through a constructor.
	  /// </summary>
	  protected override void Dispose(bool disposing)
	  {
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
	  /// Returns the same context as DbContext and creates it if needed.
	  /// </summary>
	  [Ignore]
	  public BeltaroFederado GetEDM()
	  {
		  return DbContext;
	  }

	  /// <summary>
	  /// Applies one entity's change to the context without saving it; SaveCustomChanges performs
	  /// the save later.
	  /// </summary>
	  [Ignore()]
	  public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
	  {
		  changedEntity.ApplyChanges(DbContext, originalEntity, operation);
	  }
	  
	  
	  /// <summary>
	  /// Returns 0 when the helper could not be resolved or when it returns no value.
	  /// </summary>
	  private int CurrentIdBeltaro(string connection)
	  {
		if (SecurityHelper.IsNull()) return 0;

		var result = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);
		
		return result.HasValue ? result.GetValueOrDefault() : 0;
	  }
	  
	  /// <summary>
	  /// Returns 0 when the helper could not be resolved or when it returns no value.
	  /// </summary>
	  private int CurrentIdGpEcon()
	  {

		if (SecurityHelper.IsNull()) return 0;

		var result = SecurityHelper.GetCurrentIdGpecon(Headers);

		return result.HasValue ? result.GetValueOrDefault() : 0;

	  }
	  
	  

	  /// <summary>
	  /// The operation is converted by enum name, so each ChangeOperation name used must also exist
	  /// in DomainOperation, or Enum.Parse throws. The single entry has id 0 and is marked as
	  /// having member changes. The entry is built before initialization, and a null context
	  /// selects the parameterless Initialize.
	  /// </summary>
	  [Ignore()]
	  public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
	  {
			var changes = new ChangeSetEntry[]
			{
				new ChangeSetEntry(0, changedEntity, originalEntity, (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), operation.ToString())) { HasMemberChanges = true }
			};
		if (context == null) this.Initialize();
		else Initialize(context);
		Submit(new ChangeSet(changes));
		
	  }

	/// <summary>
	/// An empty list returns at once, without initializing or submitting. Entry ids are the list
	/// positions, so three changes get ids 0, 1 and 2, and each operation is converted by enum name
	/// as in the single-entity overload.
	/// </summary>
	[Ignore()]
	  public void SubmitData(DomainServiceContext context, System.Collections.Generic.List<EntityChange> entityChanges)
	  {
		if (entityChanges.Count == 0) return;
		System.Collections.Generic.List<ChangeSetEntry> changes = new System.Collections.Generic.List<ChangeSetEntry>();
		for(int i = 0; i < entityChanges.Count; i++)
		{
			changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
		}
		if (context == null) this.Initialize();
		else Initialize(context);
		Submit(new ChangeSet(changes));
		
	  }

	  /// <summary>
	  /// Saves whatever AddCustomChanges or other calls have applied to the context, with the error
	  /// wrapping of InvokeSaveChanges.
	  /// </summary>
	  [Ignore()]
	  public void SaveCustomChanges()
	  {
		InvokeSaveChanges();
	  }
	  
	  
		#region Submit Action Methods
	
		/// <summary>
		/// Returning false here would make Submit return false before any save or transaction
		/// starts; it currently returns true.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}
	
		private void OnSavingChanges(ChangeSet changeSet)
		{
		}
		
		/// <summary>
		/// Called by Submit after the transaction scope has been disposed, once for the whole
		/// change set.
		/// </summary>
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
		/// Returns the change set unchanged; Submit stores whatever this returns as the current
		/// change set and works on it.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}
		
		/// <summary>
		/// The order is: adjust and validate the change set, capture pre-save keys, let the base
		/// class run the operations and PersistChangeSet, then refresh keys, build mappings and
		/// complete the transaction only if there are no errors. The finally block always disposes
		/// the scope, and the save hooks run only when no exception escaped.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool submitSucceeded = false;
			try
			{
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				if (!OnValidatingChanges(changeSet))
				{
					return false;
				}
				// Maps each entity instance to its key string as it was before saving, so an
				// inserted entity's temporary key can later be paired with the key the database
				// assigned.
				var objMaps = new System.Collections.Generic.Dictionary<object,object>();
				if (_controlKeyMapping)
				{
					foreach(var entry in changeSet.ChangeSetEntries)
					{
						// Key property values are joined with ":::"; a type with no key properties
						// falls back to the single property EntityUniqueKey. For example, keys 3
						// and "A" give "3:::A". An empty result is not recorded, and the same
						// instance appearing twice makes Dictionary.Add throw, which the catch
						// turns into a DomainException.
						var keyProps = entry.Entity.GetType().GetKeyProperties();
						if (keyProps.Count == 0) keyProps.Add("EntityUniqueKey");
						var value = string.Join(":::", (from p in keyProps select entry.Entity.GetPropertyValue(p)).ToArray());
						if (!value.IsNullOrEmpty()) objMaps.Add(entry.Entity, value);
					}
				}
				OnSavingChanges(changeSet);
				// The base Submit calls the Insert, Update and Delete methods of this class and
				// then PersistChangeSet, which opens the transaction scope.
				submitSucceeded = base.Submit(changeSet);
				// When the change set has errors, no keys are refreshed, no mappings are added and
				// the scope is not completed, so disposing it in the finally block rolls the work
				// back.
				if (!changeSet.HasError)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities reload their keys here, so the key string computed
						// next reflects the value the database assigned.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) (entry.Entity as Entity).RefreshKeys();
						if (_controlKeyMapping && objMaps.ContainsKey(entry.Entity))
						{
							var entityType = entry.Entity.GetType();
							var keyProps = entityType.GetKeyProperties();
							if (keyProps.Count == 0) keyProps.Add("EntityUniqueKey");
							var value = string.Join(":::", (from p in keyProps select entry.Entity.GetPropertyValue(p)).ToArray());
							if (!value.IsNullOrEmpty())
							{
								// A delete records RealValue null, an insert pairs the captured
								// pre-save key as TempValue with the new key, and an update stores
								// the current key in both fields. For example, an insert that went
								// from "-1" to "42" records TempValue "-1" and RealValue "42".
								_keyMappings.Add(new DataKeyMapping{EntityTypeName = entityType.FullName, RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : value, TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)objMaps[entry.Entity] : value});
							}
						}
					}	
				OnTransactedChanges(changeSet);
				// Runs only when PersistChangeSet created a scope; on SQLite the field is null and
				// nothing is completed.
				if (!transactionScope.IsNull()) transactionScope.Complete();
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
				// Runs on success, on errors and on exceptions alike, so the next PersistChangeSet
				// always starts from a null field.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
			// Reached only when no exception escaped, even if the change set reported errors, and
			// after the transaction has already ended.
			OnSavedChanges(changeSet);
			SaveMedia(changeSet);
			return submitSucceeded;
		
		}
		
	#endregion
		
		
	 #region Custom Redefine Methods

	/// <summary>
	/// Creates a Required scope at ReadCommitted isolation unless the context's provider name is
	/// SQLite. The scope is kept in the field so Submit can complete or dispose it. The result is
	/// always true, because InvokeSaveChanges either returns true or throws.
	/// </summary>
	protected override bool PersistChangeSet()
	{
		transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
		OnTransactingChanges(this.ChangeSet);
		var submitSucceeded = InvokeSaveChanges();
		return submitSucceeded;
	}
	#endregion	
		
	
	
	  #region ge_pais distinct methods
	  
	  /// <summary>
	  /// With no property and no search, the where clause falls back to "true" and every country is
	  /// returned.
	  /// </summary>
	  [Ignore()]
	  public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
	  {
		return GetLookUpGeoPais(string.Empty, string.Empty, string.Empty);
	  }
	  
	  /// <summary>
	  /// Applies only the serialized search, with no single-property condition added.
	  /// </summary>
	  [Ignore()]
	  public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string serializedEntitySearch)
	  {
		return GetLookUpGeoPais(propertyName, string.Empty, serializedEntitySearch);
	  }
	  
	  /// <summary>
	  /// Starts from the serialized EntitySearch, or from an empty one on GEO_PAIS, and renames it
	  /// for LookUpGeoPais. A property condition is appended only when both the property name and
	  /// the serialized value are given.
	  /// </summary>
	  [Ignore()]
	  public IQueryable<LookUpGeoPais> GetLookUpGeoPais(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	  {
		var searchDefinitionInstance = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "GEO_PAIS" } : serializedEntitySearch.StringToObject<EntitySearch>();
		
		searchDefinitionInstance.EntityName = "LookUpGeoPais";

		object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? serializedPropertyValue.StringToObject<object>() : null;
		if (!propertyValue.IsNullOrEmpty())
		{
			// An extra condition is joined to existing expressions with "&&", so it narrows the
			// search rather than replacing it.
			if (searchDefinitionInstance.Expressions.Count > 0) searchDefinitionInstance.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			searchDefinitionInstance.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			// A string value containing "%" becomes a Like comparison and anything else becomes
			// ==; for example "A%" selects Like, and 5 or "ABC" select ==.
			searchDefinitionInstance.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
			searchDefinitionInstance.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}
		
		var whereCondition = string.Empty;
		var parameters = new System.Collections.Generic.List<ObjectParameter>();
		if (searchDefinitionInstance.Expressions.Count > 0)
		{
			var searchList = new System.Collections.Generic.List<EntitySearch>();
			searchList.Add(searchDefinitionInstance);
			// Translates the LookUpGeoPais property names into data keys before the Entity SQL
			// text and its parameters are generated with the alias "it".
			var searchListTranslated = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpGeoPais), true);
			searchListTranslated.GetEntityQueryExpression(ref whereCondition, ref parameters, "", "it", 0);
		}
		// Entity SQL needs a predicate, so "true" stands for no filter and returns all rows.
		if (whereCondition.IsNullOrEmpty()) whereCondition = "true";

		// The filter runs on GEO_PAIS columns, and only three columns are projected into the
		// lookup type.
		var query = DbContext.GEO_PAIS.Where(whereCondition, parameters.ToArray()).Select(entity => new LookUpGeoPais
			  {
				SiglaPais = entity.SIGLA_PAIS,
				DescPais = entity.DESC_PAIS,
				IdPais = entity.ID_PAIS
			  });
		
		return query;
		
	  }
	  #endregion

		#region BmMetaDataProperties

		/// <summary>
		/// Delegates directly to the context, which creates it if needed.
		/// </summary>
		[Ignore()]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return DbContext.GetBmEntityProperties(entityName, parentDataPath);
		}
		#endregion

		#region Content Client Application Methods

		#region MetaData
		
		/// <summary>
		/// Serializes the result of GetMetaDataObject with removeParentComposition false.
		/// </summary>
		[Ignore()]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
		}
		

		/// <summary>
		/// Only the full type name of LcfRegimeTributario produces an entry; any other name returns
		/// an empty list. The entry names the methods the client uses to clear, page and count
		/// records, and reads the EDM entity name and properties from the type's functional points.
		/// </summary>
		[Ignore()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			var result = new List<BeltaroEntityReferenceInfo>();
			
			if (entityName.InList("Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.LcfRegimeTributario")) 
				result.Add(new BeltaroEntityReferenceInfo {
												ClassName = "LcfRegimeTributario",
												NameSpace = "Beltaro.Adm.Apoio.Federado.BV.RegimeTributario",
												HasQuickSearch = false,
												ParentClassName = null,
												DisplayName = "LcfRegimeTributario",
												ClearMethodName = "ClearLcfRegimeTributario", 
												QueryMethodName = "GetPagedLcfRegimeTributario", 
												CountingMethodName = "GetLcfRegimeTributarioCounting", 
												EdmEntityName = System.Type.GetType("Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.LcfRegimeTributario").GetFunctionalPointOfType("EdmEntityName"),												
												Properties = System.Type.GetType("Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.LcfRegimeTributario").GetFunctionalPoints(false, forceAll)});
			return result;
		}
		#endregion
		
		
		#region Client Domains

		/// <summary>
		/// Returns two strings: a domain key name and the text of the embedded resource read from
		/// this assembly; erp chooses which pair.
		/// </summary>
		[Ignore]
		public string[] GetClientDomains(bool erp)
		{
			if (erp)
			{
				return new string[]{"AdmApoioFederado_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
			}
			else
			{
				return new string[]{"AdmApoioFederado_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
			}
		}

		#endregion

		#region Client Services

		/// <summary>
		/// Returns two strings: a service key name and the text of the embedded resource read from
		/// this assembly; erp chooses which pair.
		/// </summary>
		[Ignore()]
		public string[] GetClientService(bool erp)
		{
			if (erp)
			{
				return new string[]{"AdmApoioFederado_RegimeTributarioClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.RegimeTributarioClientErpService.res", Assembly.GetExecutingAssembly())};
			}
			else
			{
				return new string[]{"AdmApoioFederado_regimeTributarioService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.regimeTributarioService.res", Assembly.GetExecutingAssembly())};
			}
		}

		#endregion


		#region Client Factory

		/// <summary>
		/// Returns an empty array whether erp is true or false.
		/// </summary>
		[Ignore()]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			if (erp)
			{
				return new string[0];
			}
			else
			{
				return new string[0];
			}
		}
		
		/// <summary>
		/// Returns an empty array whether erp is true or false.
		/// </summary>
		[Ignore()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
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

	#endregion

	#region Queries
	#region LcfRegimeTributario

	/// <summary>
	/// Returns a one-item sequence holding a default-constructed instance, the method the metadata
	/// names as ClearMethodName.
	/// </summary>
	[Ignore()]
	public System.Collections.Generic.IEnumerable<LcfRegimeTributario> ClearLcfRegimeTributario()
	{
		System.Collections.Generic.List<LcfRegimeTributario> result = new System.Collections.Generic.List<LcfRegimeTributario>();
		result.Add(new LcfRegimeTributario());
		return result.AsEnumerable<LcfRegimeTributario>();
	}

	/// <summary>
	/// The check runs when the instance is not yet secure and either there is no authorization
	/// context or the current operation is a different one. When the framework invokes this very
	/// operation, it evaluates the attribute itself and the manual check is skipped. A failed check
	/// throws a DomainException with the attribute's message.
	/// </summary>
	[LcfRegimeTributarioQueryCustomAuthorizationAuto]
	[Query(HasSideEffects=false)]
	public IQueryable<LcfRegimeTributario> GetLcfRegimeTributario()
	{
		if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLcfRegimeTributario")))
		{	
			var authorize = new LcfRegimeTributarioQueryCustomAuthorizationAutoAttribute().Authorize(this);
			if (authorize != AuthorizationResult.Allowed) throw new DomainException(authorize.ErrorMessage);
			IsSecure = true;
		}
		// The left join keeps rows with no matching country, and their DescPais, IdPais and
		// SiglaPais come back null.
		var query = from entity0 in DbContext.LCF_REGIME_TRIBUTARIO
					join entity0Al1 in DbContext.GEO_PAIS on entity0.GEO_PAIS equals entity0Al1 into alEnt1 from alResEnt1 in alEnt1.DefaultIfEmpty()
					select new LcfRegimeTributario
							{
								CodRegimeTributacao = entity0.COD_REGIME_TRIBUTACAO, 
								CodRegTribNfe = entity0.COD_REG_TRIB_NFE, 
								DescPais = alResEnt1.DESC_PAIS, 
								DescRegimeTributacao = entity0.DESC_REGIME_TRIBUTACAO, 
								IdPais = alResEnt1.ID_PAIS, 
								IdRegimeTributario = entity0.ID_REGIME_TRIBUTARIO, 
								Inativo = entity0.INATIVO, 
								SiglaPais = alResEnt1.SIGLA_PAIS};
		return query;
	}
	
	/// <summary>
	/// Uses the same authorization rule and the same joined projection as GetLcfRegimeTributario,
	/// country fields included.
	/// </summary>
	[LcfRegimeTributarioQueryCustomAuthorizationAuto]
	[Ignore]
	public IQueryable<LcfRegimeTributario> GetLcfRegimeTributarioNoAssociations()
	{
		if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLcfRegimeTributarioNoAssociations")))
		{	
			var authorize = new LcfRegimeTributarioQueryCustomAuthorizationAutoAttribute().Authorize(this);
			if (authorize != AuthorizationResult.Allowed) throw new DomainException(authorize.ErrorMessage);
			IsSecure = true;
		}
		var query = from entity0 in DbContext.LCF_REGIME_TRIBUTARIO
					join entity0Al1 in DbContext.GEO_PAIS on entity0.GEO_PAIS equals entity0Al1 into alEnt1 from alResEnt1 in alEnt1.DefaultIfEmpty()
					select new LcfRegimeTributario
							{
								CodRegimeTributacao = entity0.COD_REGIME_TRIBUTACAO, 
								CodRegTribNfe = entity0.COD_REG_TRIB_NFE, 
								DescPais = alResEnt1.DESC_PAIS, 
								DescRegimeTributacao = entity0.DESC_REGIME_TRIBUTACAO, 
								IdPais = alResEnt1.ID_PAIS, 
								IdRegimeTributario = entity0.ID_REGIME_TRIBUTARIO, 
								Inativo = entity0.INATIVO, 
								SiglaPais = alResEnt1.SIGLA_PAIS};
		return query;

	}
	
	/// <summary>
	/// For each column on the context's disabled-filter list, adds two forms of the entity and
	/// property name. For example, a disabled LCF_REGIME_TRIBUTARIO.INATIVO adds
	/// "LcfRegimeTributario|Inativo" and "LcfRegimeTributario|LCF_REGIME_TRIBUTARIO.INATIVO".
	/// AdjustExcludedFilters uses this list on every search query and on the count.
	/// </summary>
	private System.Collections.Generic.List<string> GetExcludedFilters()
	{
		var result = new System.Collections.Generic.List<string>();

		var disabledFilters = DbContext.GetFilteringDisabledList("LCF_REGIME_TRIBUTARIO");
		if (disabledFilters.Length > 0)
		{
			if (disabledFilters.Contains(@"LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO"))
			{
				result.Add(@"LcfRegimeTributario|CodRegimeTributacao");
				result.Add(@"LcfRegimeTributario|LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO");
			}
			if (disabledFilters.Contains(@"LCF_REGIME_TRIBUTARIO.COD_REG_TRIB_NFE"))
			{
				result.Add(@"LcfRegimeTributario|CodRegTribNfe");
				result.Add(@"LcfRegimeTributario|LCF_REGIME_TRIBUTARIO.COD_REG_TRIB_NFE");
			}
			if (disabledFilters.Contains(@"LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO"))
			{
				result.Add(@"LcfRegimeTributario|DescRegimeTributacao");
				result.Add(@"LcfRegimeTributario|LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO");
			}
			if (disabledFilters.Contains(@"LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO"))
			{
				result.Add(@"LcfRegimeTributario|IdRegimeTributario");
				result.Add(@"LcfRegimeTributario|LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO");
			}
			if (disabledFilters.Contains(@"LCF_REGIME_TRIBUTARIO.INATIVO"))
			{
				result.Add(@"LcfRegimeTributario|Inativo");
				result.Add(@"LcfRegimeTributario|LCF_REGIME_TRIBUTARIO.INATIVO");
			}
		}

		return result;
	}
	
	

	/// <summary>
	/// Stores the search definition text in the web cache under the Guid's string form, so the ById
	/// queries can retrieve it later.
	/// </summary>
	[Ignore()]
	public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
	{
		Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
	}

	[Ignore()]
	public void RemoveEntitySearchId(Guid entitySearchId)
	{
		Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
	}

	/// <summary>
	/// If the cache has no string under this id, the search is null and the query returns all rows,
	/// subject to excluded filters.
	/// </summary>
	[Ignore()]
	public IQueryable<LcfRegimeTributario> GetLcfRegimeTributarioByEntitySearchId(Guid entitySearchId)
	{
		string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		return GetLcfRegimeTributarioByEntitySearch(serializedEntitySearch, "");
	}

	[Ignore()]
	public IQueryable<LcfRegimeTributario> GetLcfRegimeTributarioByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		return GetLcfRegimeTributarioByEntitySearchNoAssociations(serializedEntitySearch, "");
	}

	/// <summary>
	/// Builds the search list from the example entity's values and serializes it, because the
	/// search method accepts only serialized text.
	/// </summary>
	[Ignore()]
	public IQueryable<LcfRegimeTributario> GetLcfRegimeTributarioByExample(LcfRegimeTributario entity)
	{
		var searchDefinition = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		return GetLcfRegimeTributarioByEntitySearch(SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchDefinition), "");
	}

	[Ignore()]
	public IQueryable<LcfRegimeTributario> GetLcfRegimeTributarioByExampleNoAssociations(LcfRegimeTributario entity)
	{
		var searchDefinition = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		return GetLcfRegimeTributarioByEntitySearchNoAssociations(SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchDefinition), "");
	}

	/// <summary>
	/// Builds a single IdRegimeTributario == key condition, runs it through the NoAssociations
	/// search and executes it with FirstOrDefault, so a missing key returns null.
	/// </summary>
	[Ignore()]
	public LcfRegimeTributario GetLcfRegimeTributarioByKey(short idRegimeTributario)
	{
		System.Collections.Generic.List<EntitySearch> settings = new System.Collections.Generic.List<EntitySearch>();
		EntitySearch entitySearch = new EntitySearch("LcfRegimeTributario");
		entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdRegimeTributario"));
		entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
		entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idRegimeTributario));
		settings.Add(entitySearch);
		var searchDefinition = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(settings);
		return (from r in GetLcfRegimeTributarioByEntitySearchNoAssociations(searchDefinition, "") select r).FirstOrDefault();
	}

	/// <summary>
	/// Deserializes the search, or starts an empty list when none is given, removes the excluded
	/// filters, translates property names to data keys and generates Entity SQL with parameters. An
	/// optional J expression is then appended to the generated text.
	/// </summary>
	[LcfRegimeTributarioQueryCustomAuthorizationAuto]
	[Ignore()]
	public IQueryable<LcfRegimeTributario> GetLcfRegimeTributarioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
	{
		if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLcfRegimeTributarioByEntitySearch")))
		{	
			var authorize = new LcfRegimeTributarioQueryCustomAuthorizationAutoAttribute().Authorize(this);
			if (authorize != AuthorizationResult.Allowed) throw new DomainException(authorize.ErrorMessage);
			IsSecure = true;
		}
		
		var searchDef = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : serializedEntitySearch.StringToObject<System.Collections.Generic.List<EntitySearch>>();
		var wSql = string.Empty;
		var parameters = new System.Collections.Generic.List<ObjectParameter>();
		EntitySearch.AdjustExcludedFilters(searchDef, GetExcludedFilters());
		
		var searchTranslated = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchDef, typeof(LcfRegimeTributario), true);
		searchTranslated.GetEntityQueryExpression(ref wSql, ref parameters, "", "it", 0);
		if (!jEntitySearch.IsNullOrEmpty())
		{
			var whereJ = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
			// A J expression shares the same parameter list and is joined with " And "; for
			// example, where text A and J text B give "A And B", and B alone gives just "B".
			if (!whereJ.IsNullOrEmpty()) wSql += (wSql.IsNullOrEmpty() ? "" : @" And ") + whereJ;
		}
		// Entity SQL needs a predicate, so "true" stands for no filter.
		if (wSql.IsNullOrEmpty()) wSql = "true";
		

		var query = from entity0 in DbContext.LCF_REGIME_TRIBUTARIO.Where(wSql, parameters.ToArray())
					join entity0Al1 in DbContext.GEO_PAIS on entity0.GEO_PAIS equals entity0Al1 into alEnt1 from alResEnt1 in alEnt1.DefaultIfEmpty()
					select new LcfRegimeTributario
							{
								CodRegimeTributacao = entity0.COD_REGIME_TRIBUTACAO, 
								CodRegTribNfe = entity0.COD_REG_TRIB_NFE, 
								DescPais = alResEnt1.DESC_PAIS, 
								DescRegimeTributacao = entity0.DESC_REGIME_TRIBUTACAO, 
								IdPais = alResEnt1.ID_PAIS, 
								IdRegimeTributario = entity0.ID_REGIME_TRIBUTARIO, 
								Inativo = entity0.INATIVO, 
								SiglaPais = alResEnt1.SIGLA_PAIS};
		return query;
	}

	/// <summary>
	/// Same filter building as GetLcfRegimeTributarioByEntitySearch, under its own operation name
	/// for the authorization rule.
	/// </summary>
	[LcfRegimeTributarioQueryCustomAuthorizationAuto]
	[Ignore()]
	public IQueryable<LcfRegimeTributario> GetLcfRegimeTributarioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
	{
		if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLcfRegimeTributarioByEntitySearchNoAssociations")))
		{	
			var authorize = new LcfRegimeTributarioQueryCustomAuthorizationAutoAttribute().Authorize(this);
			if (authorize != AuthorizationResult.Allowed) throw new DomainException(authorize.ErrorMessage);
			IsSecure = true;
		}
		
		var searchDef = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : serializedEntitySearch.StringToObject<System.Collections.Generic.List<EntitySearch>>();
		var wSql = string.Empty;
		var parameters = new System.Collections.Generic.List<ObjectParameter>();
		EntitySearch.AdjustExcludedFilters(searchDef, GetExcludedFilters());
		
		var searchTranslated = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchDef, typeof(LcfRegimeTributario), true);
		searchTranslated.GetEntityQueryExpression(ref wSql, ref parameters, "", "it", 0);
		if (!jEntitySearch.IsNullOrEmpty())
		{
			var whereJ = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
			if (!whereJ.IsNullOrEmpty()) wSql += (wSql.IsNullOrEmpty() ? "" : @" And ") + whereJ;
		}
		if (wSql.IsNullOrEmpty()) wSql = "true";
		

		var query = from entity0 in DbContext.LCF_REGIME_TRIBUTARIO.Where(wSql, parameters.ToArray())
					join entity0Al1 in DbContext.GEO_PAIS on entity0.GEO_PAIS equals entity0Al1 into alEnt1 from alResEnt1 in alEnt1.DefaultIfEmpty()
					select new LcfRegimeTributario
							{
								CodRegimeTributacao = entity0.COD_REGIME_TRIBUTACAO, 
								CodRegTribNfe = entity0.COD_REG_TRIB_NFE, 
								DescPais = alResEnt1.DESC_PAIS, 
								DescRegimeTributacao = entity0.DESC_REGIME_TRIBUTACAO, 
								IdPais = alResEnt1.ID_PAIS, 
								IdRegimeTributario = entity0.ID_REGIME_TRIBUTARIO, 
								Inativo = entity0.INATIVO, 
								SiglaPais = alResEnt1.SIGLA_PAIS};
		return query;
	}

	/// <summary>
	/// Filters in the same way as GetLcfRegimeTributarioByEntitySearch, then orders by
	/// ID_REGIME_TRIBUTARIO so Skip and Take give stable pages; skip 20 with take 10 returns the
	/// 21st to 30th rows in id order.
	/// </summary>
	[LcfRegimeTributarioQueryCustomAuthorizationAuto]
	[Ignore()]
	public IQueryable<LcfRegimeTributario> GetPagedLcfRegimeTributario(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
	{
		if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedLcfRegimeTributario")))
		{	
			var authorize = new LcfRegimeTributarioQueryCustomAuthorizationAutoAttribute().Authorize(this);
			if (authorize != AuthorizationResult.Allowed) throw new DomainException(authorize.ErrorMessage);
			IsSecure = true;
		}
		
		var searchDef = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : serializedEntitySearch.StringToObject<System.Collections.Generic.List<EntitySearch>>();
		var wSql = string.Empty;
		var parameters = new System.Collections.Generic.List<ObjectParameter>();
		EntitySearch.AdjustExcludedFilters(searchDef, GetExcludedFilters());
		
		var searchTranslated = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchDef, typeof(LcfRegimeTributario), true);
		searchTranslated.GetEntityQueryExpression(ref wSql, ref parameters, "", "it", 0);
		if (!jEntitySearch.IsNullOrEmpty())
		{
			var whereJ = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
			if (!whereJ.IsNullOrEmpty()) wSql += (wSql.IsNullOrEmpty() ? "" : @" And ") + whereJ;
		}
		if (wSql.IsNullOrEmpty()) wSql = "true";
		

		var query = from entity0 in DbContext.LCF_REGIME_TRIBUTARIO.Where(wSql, parameters.ToArray())
					join entity0Al1 in DbContext.GEO_PAIS on entity0.GEO_PAIS equals entity0Al1 into alEnt1 from alResEnt1 in alEnt1.DefaultIfEmpty()
					orderby entity0.ID_REGIME_TRIBUTARIO
					select new LcfRegimeTributario
							{
								CodRegimeTributacao = entity0.COD_REGIME_TRIBUTACAO, 
								CodRegTribNfe = entity0.COD_REG_TRIB_NFE, 
								DescPais = alResEnt1.DESC_PAIS, 
								DescRegimeTributacao = entity0.DESC_REGIME_TRIBUTACAO, 
								IdPais = alResEnt1.ID_PAIS, 
								IdRegimeTributario = entity0.ID_REGIME_TRIBUTARIO, 
								Inativo = entity0.INATIVO, 
								SiglaPais = alResEnt1.SIGLA_PAIS};
		return query.Skip(skip).Take(take);
	}

	/// <summary>
	/// Builds the same where text from the serialized search and excluded filters, but takes no J
	/// expression, so the count covers only the serialized search. The left join keeps every
	/// filtered row, and the count runs in the database.
	/// </summary>
	[Ignore()]
	public int GetLcfRegimeTributarioCounting(string serializedEntitySearch)
	{
		var searchDef = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : serializedEntitySearch.StringToObject<System.Collections.Generic.List<EntitySearch>>();
		var wSql = string.Empty;
		var parameters = new System.Collections.Generic.List<ObjectParameter>();
		EntitySearch.AdjustExcludedFilters(searchDef, GetExcludedFilters());
		
		var searchTranslated = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchDef, typeof(LcfRegimeTributario), true);
		searchTranslated.GetEntityQueryExpression(ref wSql, ref parameters, "", "it", 0);
		if (wSql.IsNullOrEmpty()) wSql = "true";
		

		var query = from entity in DbContext.LCF_REGIME_TRIBUTARIO.Where(wSql, parameters.ToArray())
					join entityAl1 in DbContext.GEO_PAIS on entity.GEO_PAIS equals entityAl1 into alEntityAl1 from alResEntityAl1 in alEntityAl1.DefaultIfEmpty()
					select 1;
		return query.Count();
	}
	#endregion
	#endregion

	#region Custom Methods
	#region LcfRegimeTributario

	/// <summary>
	/// Attaches the entity to the context as an update with no original values; the database write
	/// happens later, when PersistChangeSet saves.
	/// </summary>
	[LcfRegimeTributarioUpdateCustomAuthorizationAuto]
	[Update]
	public void UpdateLcfRegimeTributario(LcfRegimeTributario entity)
	{
		if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateLcfRegimeTributario")))
		{	
			var authorize = new LcfRegimeTributarioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			if (authorize != AuthorizationResult.Allowed) throw new DomainException(authorize.ErrorMessage);
			IsSecure = true;
		}
		entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
	}

	/// <summary>
	/// Adds the entity to the context as an insert; Submit refreshes its keys after the save and,
	/// with key mapping on, records its temporary and real keys.
	/// </summary>
	[LcfRegimeTributarioInsertCustomAuthorizationAuto]
	[Insert]
	public void InsertLcfRegimeTributario(LcfRegimeTributario entity)
	{
		if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertLcfRegimeTributario")))
		{	
			var authorize = new LcfRegimeTributarioInsertCustomAuthorizationAutoAttribute().Authorize(this);
			if (authorize != AuthorizationResult.Allowed) throw new DomainException(authorize.ErrorMessage);
			IsSecure = true;
		}
		entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
	}

	/// <summary>
	/// Marks the entity for deletion in the context; with key mapping on, Submit records its key
	/// with a null RealValue.
	/// </summary>
	[LcfRegimeTributarioDeleteCustomAuthorizationAuto]
	[Delete]
	public void DeleteLcfRegimeTributario(LcfRegimeTributario entity)
	{
		if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteLcfRegimeTributario")))
		{	
			var authorize = new LcfRegimeTributarioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
			if (authorize != AuthorizationResult.Allowed) throw new DomainException(authorize.ErrorMessage);
			IsSecure = true;
		}
		entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
	}
	#endregion

	#endregion
	}
}

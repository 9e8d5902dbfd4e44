/*
 * Handles writes and lookups for LcfRtAliqUf records. SubmitData wraps one or more entity changes
 * into a ChangeSet, initializes the service and calls Submit. Submit adjusts the set, optionally
 * records each entity's key before saving, and hands off to the base DomainService. The base
 * service runs the authorization-checked Insert, Update and Delete methods, which stage changes on
 * the data context, then calls PersistChangeSet, which opens a transaction scope and saves. After
 * a save without errors, inserted entities refresh their keys, and old/new key pairs are appended
 * to _keyMappings. The lookup and search methods build a text predicate from a serialized
 * EntitySearch and project GEO_UNIDADE_FEDERACAO rows or LcfRtAliqUf rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.ServiceModel;
using System.Data;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Federado.BM;

#region 'CadastroReferenciaCruzadaUFxIBSCBSDomainService'

namespace Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS
{
	public partial class CadastroReferenciaCruzadaUFxIBSCBSDomainService
	{
		#region 'Methods'

		#region 'UI Methods'

		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// The ChangeOperation is converted to DomainOperation by member name, so Enum.Parse
			// throws if the name has no match. The single entry gets id 0, and HasMemberChanges is
			// forced true.
			ChangeSetEntry[] entries;
			entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
		
			// Initialization must happen before Submit. Initialize(context) only takes effect the
			// first time on a given instance.
			if (context == null)
				this.Initialize();
			else
				Initialize(context);
			this.Submit(new ChangeSet(entries));
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns at once, with no initialization and no submit.
			if (entityChanges.Count == 0)
				return;
			List<ChangeSetEntry> insertEntries = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Entry ids follow list position, so three changes get ids 0, 1 and 2.
				insertEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
			}
		
			if (context == null)
				this.Initialize();
			else
				Initialize(context);
			this.Submit(new ChangeSet(insertEntries));
		}

		[Ignore]
		public void SaveCustomChanges()
		{
			// Saves whatever is already staged on the data context, for example through
			// AddCustomChanges, without running Submit or opening a transaction scope.
			InvokeSaveChanges();
		}

		#endregion 'UI Methods'

		#region 'Change Methods'

		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		private void OnSavingChanges(ChangeSet changeSet)
		{
			// Only LcfRtAliqUf entries get this callback. Each receives this service and its own
			// operation, before base.Submit runs any operation method.
			foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LcfRtAliqUf))
			{
				((LcfRtAliqUf)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
			}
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

		#endregion 'Change Methods'

		#region 'Submit Methods'

		/// <summary>
		/// Call order is: adjust, validate, capture keys, the saving hook, base.Submit, then the
		/// post-save key mapping. Returns false without saving when OnValidatingChanges rejects the
		/// set.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool saved = false;
			Dictionary<object, object> oldMappingKeys;
			try
			{
				// Rule class specific: Executes Rule Class Method to adjust changeSet (entities) according to some business rule.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				if (!OnValidatingChanges(changeSet))
					return false;
				oldMappingKeys = new Dictionary<object, object>();
				// Key capture runs only while _controlKeyMapping is on, which SaveEntities sets.
				if (_controlKeyMapping)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						List<string> propertiesKey = entry.Entity.GetType().GetKeyProperties();
						// Types with no key properties fall back to the EntityUniqueKey property.
						if (propertiesKey.Count == 0)
							propertiesKey.Add("EntityUniqueKey");
						// Composite keys are joined with ":::", so keys 7 and 12 give "7:::12".
						// Entities whose joined key is empty are skipped. The entity instance is
						// the dictionary key, so Dictionary.Add throws if the same instance
						// appears twice.
						var value = string.Join(":::", propertiesKey.Select(p => entry.Entity.GetPropertyValue(p)));
						if (!value.IsNullOrEmpty())
							oldMappingKeys.Add(entry.Entity, value);
					}
				}
				OnSavingChanges(changeSet);
				// The base Submit authorizes and validates the set, calls the Insert, Update and
				// Delete methods below for each entry, then calls PersistChangeSet.
				saved = base.Submit(changeSet);
				// With any entry error, the scope is never completed, so disposing it in finally
				// rolls the work back.
				if (!changeSet.HasError)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities reload their keys so the key read below sees the
						// values assigned on save.
						if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
						if (_controlKeyMapping && oldMappingKeys.ContainsKey(entry.Entity))
						{
							Type entityType = entry.Entity.GetType();
							List<string> propertiesKey = entityType.GetKeyProperties();
							if (propertiesKey.Count == 0)
								propertiesKey.Add("EntityUniqueKey");
							var value = string.Join(":::", propertiesKey.Select(p => entry.Entity.GetPropertyValue(p)));
							if (!value.IsNullOrEmpty())
							{
								// For an insert captured as "-1" and saved as "57", TempValue is
								// "-1" and RealValue is "57". A delete gets RealValue null, and an
								// update gets the same current key in both fields.
								this._keyMappings.Add(new DataKeyMapping()
								{
									EntityTypeName = entityType.FullName,
									RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : value),
									TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)oldMappingKeys[entry.Entity] : value)
								});
							}
						}
					}
					this.OnTransactedChanges(changeSet);
					// transactionScope is null when the provider is SQLite, so there is nothing to
					// complete.
					if (!transactionScope.IsNull())
						this.transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// The new DomainException carries the caught exception's message and that
				// exception's InnerException.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// The scope is disposed and cleared on every path, so the next PersistChangeSet
				// creates a fresh one.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
			// These run after the scope is gone, outside the transaction, and are skipped when an
			// exception was thrown.
			this.OnSavedChanges(changeSet);
			SaveMedia(changeSet);
			return saved;
		}

		protected override bool PersistChangeSet()
		{
			// The base Submit calls this after the operation methods have staged changes. The
			// scope uses Required, so it joins an ambient transaction if one exists, with
			// ReadCommitted isolation. No scope is opened when ProviderName is "SQLite".
			transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			// OnTransactingChanges runs inside the new scope, before SaveChanges.
			this.OnTransactingChanges(this.ChangeSet);
			bool result = this.InvokeSaveChanges();
			return result;
		}

		#endregion 'Submit Methods'

		#region 'Base Query Methods'

		#region 'LookUpGeoUnidadeFederacao Methods'

		[Ignore]
		public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
		{
			// Passing three empty strings leaves the search without expressions, so every row is
			// returned.
			return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
		}

		[Ignore]
		public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpGeoUnidadeFederacao(propertyName, string.Empty, serializedEntitySearch);
		}

		[Ignore]
		public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Without a serialized search, a new EntitySearch aimed at GEO_UNIDADE_FEDERACAO is
			// used. EntityName is overwritten in both cases.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "GEO_UNIDADE_FEDERACAO" };
			entitySearch.EntityName = "LookUpGeoUnidadeFederacao";
			// The value is deserialized only when both the property name and the serialized value
			// are non-empty.
			object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				// When the search already has expressions, "&&" joins them to the new field
				// condition.
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string value containing "%", such as "S%", gets Like. Every other value gets
				// equality.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
	
			string conditional = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> objParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> filters = new List<EntitySearch>();
				filters.Add(entitySearch);
				// ReplaceFieldToFilterDataKey rewrites the filter against the lookup type.
				// GetEntityQueryExpression then writes the predicate into conditional and its
				// parameters into objParams, using "it" as the row alias.
				List<EntitySearch> newFilters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpGeoUnidadeFederacao), true);
				newFilters.GetEntityQueryExpression(ref conditional, objParams, "", "it", 0);
			}
			// With no expressions, the literal "true" matches every row.
			if (string.IsNullOrEmpty(conditional))
				conditional = "true";
			// The query is deferred and only runs when enumerated. Each row is projected into the
			// lookup type.
			IQueryable<LookUpGeoUnidadeFederacao> query =
				(from entity in this.GetEDM().GEO_UNIDADE_FEDERACAO.Where(conditional, objParams.ToArray())
				 select new LookUpGeoUnidadeFederacao
				 {
					 DescUf = entity.DESC_UF,
					 IdUf = entity.ID_UF,
					 SiglaUf = entity.SIGLA_UF
				 });
			return query;
		}

		#endregion 'LookUpGeoUnidadeFederacao Methods'

		#region 'LookUpGeoUnidadeFederacao1 Methods'

		[Ignore]
		public IQueryable<LookUpGeoUnidadeFederacao1> GetAllLookUpGeoUnidadeFederacao1()
		{
			return this.GetLookUpGeoUnidadeFederacao1(string.Empty, string.Empty, string.Empty);
		}

		[Ignore]
		public IQueryable<LookUpGeoUnidadeFederacao1> GetLookUpGeoUnidadeFederacao1ByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpGeoUnidadeFederacao1(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Same steps as GetLookUpGeoUnidadeFederacao, but the filter is rewritten against
		/// LookUpGeoUnidadeFederacao1 and rows go into its suffixed properties.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpGeoUnidadeFederacao1> GetLookUpGeoUnidadeFederacao1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "GEO_UNIDADE_FEDERACAO" };
			entitySearch.EntityName = "LookUpGeoUnidadeFederacao1";
			object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
	
			string conditional = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> objParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> filters = new List<EntitySearch>();
				filters.Add(entitySearch);
				List<EntitySearch> newFilters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpGeoUnidadeFederacao1), true);
				newFilters.GetEntityQueryExpression(ref conditional, objParams, "", "it", 0);
			}
			if (string.IsNullOrEmpty(conditional))
				conditional = "true";
			IQueryable<LookUpGeoUnidadeFederacao1> query =
				(from entity in this.GetEDM().GEO_UNIDADE_FEDERACAO.Where(conditional, objParams.ToArray())
				 select new LookUpGeoUnidadeFederacao1
				 {
					 DescUf1 = entity.DESC_UF,
					 IdUf1 = entity.ID_UF,
					 SiglaUf1 = entity.SIGLA_UF
				 });
			return query;
		}

		#endregion 'LookUpGeoUnidadeFederacao1 Methods'

		#endregion 'Base Query Methods'

		#region 'ERP Methods'

		[Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();		
			// Only the full type name of LcfRtAliqUf yields an entry. Any other name returns an
			// empty list.
			if (entityName.InList(new string[] { "Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf"}))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{				
					ClassName = "LcfRtAliqUf",
					NameSpace = "Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LcfRtAliqUf",
					ClearMethodName = "ClearLcfRtAliqUf",
					QueryMethodName = "GetPagedLcfRtAliqUf",
					CountingMethodName = "GetLcfRtAliqUfCounting",
					EdmEntityName = typeof(LcfRtAliqUf).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(LcfRtAliqUf).GetFunctionalPoints(false, forceAll)
				});
			}
			return metaData;
		}

		#endregion 'ERP Methods'

		#region 'Erp Data Archive'

		[Ignore]
		public IEnumerable<LcfRtAliqUf> ClearLcfRtAliqUf()
		{
			// Returns a list holding one new LcfRtAliqUf with default values.
			var elementos = new List<LcfRtAliqUf>();
			elementos.Add(new LcfRtAliqUf());
			return elementos;
		}

		private List<string> GetExcludedFilters()
		{
			List<string> excludedFilters = new List<string>();

			// Each disabled LCF_RT_ALIQ_UF column adds two entries, one with the property name and
			// one with the column name. For example, "LCF_RT_ALIQ_UF.INATIVO" adds
			// "LcfRtAliqUf|Inativo" and "LcfRtAliqUf|LCF_RT_ALIQ_UF.INATIVO". Column names not
			// listed here add nothing.
			string[] filtersDisabled = this.GetEDM().GetFilteringDisabledList("LCF_RT_ALIQ_UF");
			if (filtersDisabled.Length > 0)
			{
				if (filtersDisabled.Contains("LCF_RT_ALIQ_UF.ALIQUOTA_CBS"))
				{
					excludedFilters.Add("LcfRtAliqUf|AliquotaCbs");
					excludedFilters.Add("LcfRtAliqUf|LCF_RT_ALIQ_UF.ALIQUOTA_CBS");
				}
				if (filtersDisabled.Contains("LCF_RT_ALIQ_UF.ALIQUOTA_IBS"))
				{
					excludedFilters.Add("LcfRtAliqUf|AliquotaIbs");
					excludedFilters.Add("LcfRtAliqUf|LCF_RT_ALIQ_UF.ALIQUOTA_IBS");
				}
				if (filtersDisabled.Contains("LCF_RT_ALIQ_UF.ID_RT_ALIQ_UF"))
				{
					excludedFilters.Add("LcfRtAliqUf|IdRtAliqUf");
					excludedFilters.Add("LcfRtAliqUf|LCF_RT_ALIQ_UF.ID_RT_ALIQ_UF");
				}
				if (filtersDisabled.Contains("LCF_RT_ALIQ_UF.INATIVO"))
				{
					excludedFilters.Add("LcfRtAliqUf|Inativo");
					excludedFilters.Add("LcfRtAliqUf|LCF_RT_ALIQ_UF.INATIVO");
				}
				if (filtersDisabled.Contains("LCF_RT_ALIQ_UF.VIGENCIA_ATE"))
				{
					excludedFilters.Add("LcfRtAliqUf|VigenciaAte");
					excludedFilters.Add("LcfRtAliqUf|LCF_RT_ALIQ_UF.VIGENCIA_ATE");
				}
				if (filtersDisabled.Contains("LCF_RT_ALIQ_UF.VIGENCIA_DE"))
				{
					excludedFilters.Add("LcfRtAliqUf|VigenciaDe");
					excludedFilters.Add("LcfRtAliqUf|LCF_RT_ALIQ_UF.VIGENCIA_DE");
				}
			}
			return excludedFilters;
		}


		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
		{
			// Stores the search definition in the web cache, keyed by the Guid's string form. The
			// ById query methods read it back with the same key.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
		}

		[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId) 
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
		}
		
		[Ignore]
		public IQueryable<LcfRtAliqUf> GetLcfRtAliqUfByEntitySearchId(Guid entitySearchId)
		{
			// The cast with "as" yields null when the entry is missing or is not a string.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetLcfRtAliqUfByEntitySearch(searchDefinition, "");
		}

		[Ignore]
		public IQueryable<LcfRtAliqUf> GetLcfRtAliqUfByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetLcfRtAliqUfByEntitySearchNoAssociations(searchDefinition, "");
		}

		[Ignore]
		public IQueryable<LcfRtAliqUf> GetLcfRtAliqUfByExample(LcfRtAliqUf entity)
		{
			// The example entity's values become search criteria. These are serialized and sent
			// through the same search path used for cached searches.
			List<EntitySearch> criteria = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySeach = SerializationManager<List<EntitySearch>>.ObjectToString(criteria);
			return GetLcfRtAliqUfByEntitySearch(serializedEntitySeach, "");
		}

		[Ignore]
		public IQueryable<LcfRtAliqUf> GetLcfRtAliqUfByExampleNoAssociations(LcfRtAliqUf entity)
		{
			List<EntitySearch> criteria = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySeach = SerializationManager<List<EntitySearch>>.ObjectToString(criteria);
			return GetLcfRtAliqUfByEntitySearchNoAssociations(serializedEntitySeach, "");
		}

		[Ignore]
		public LcfRtAliqUf GetLcfRtAliqUfByKey(Int32 idRtAliqUf) 
		{
			// Builds a single-condition search, IdRtAliqUf == idRtAliqUf, and runs it without
			// associations. FirstOrDefault returns null when no row matches.
			List<EntitySearch> orSearchGroup = new List<EntitySearch>();
			EntitySearch entitySearch = new EntitySearch("LcfRtAliqUf");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdRtAliqUf"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idRtAliqUf));
			orSearchGroup.Add(entitySearch);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(orSearchGroup);
			return GetLcfRtAliqUfByEntitySearchNoAssociations(searchDefinition, "").Select(r => r).FirstOrDefault();
		}

		#region 'Update'

		[LcfRtAliqUfUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLcfRtAliqUf(LcfRtAliqUf entity)
		{
			// An explicit check runs only when the instance is not yet secure and the call is not
			// the framework operation named "UpdateLcfRtAliqUf" under an authorization context. A
			// denial throws. Success sets IsSecure, so later calls on this instance skip the
			// check.
			if (!this.IsSecure && ((this.AuthorizationContext == null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateLcfRtAliqUf")))
			{
				AuthorizationResult result = new LcfRtAliqUfUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}	
			// Stages the update on DbContext with no original entity. The database write happens
			// later in PersistChangeSet.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
		}

		#endregion 'Update'

		#region 'Insert'

		[LcfRtAliqUfInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLcfRtAliqUf(LcfRtAliqUf entity)
		{
			// Same authorization rule as the update method, keyed on the operation name
			// "InsertLcfRtAliqUf".
			if (!this.IsSecure && ((this.AuthorizationContext == null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertLcfRtAliqUf")))
			{
				AuthorizationResult result = new LcfRtAliqUfInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}		
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
		}

		#endregion 'Insert'

		#region 'Delete'

		[LcfRtAliqUfDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLcfRtAliqUf(LcfRtAliqUf entity)
		{
			// Same authorization rule as the update method, keyed on the operation name
			// "DeleteLcfRtAliqUf".
			if (!this.IsSecure && ((this.AuthorizationContext == null) || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteLcfRtAliqUf")))
			{
				AuthorizationResult result = new LcfRtAliqUfDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}	
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
		}

		#endregion 'Delete'

		#endregion 'Erp Data Archive'

		#endregion 'Methods'
	}
}

#endregion 'CadastroReferenciaCruzadaUFxIBSCBSDomainService'

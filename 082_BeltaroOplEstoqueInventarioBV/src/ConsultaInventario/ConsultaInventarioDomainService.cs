/*
 * Hosts a domain service over the BeltaroOperacional context for StkRomaneioAjuste and
 * StkRomaneioAjusteItem. It creates that context lazily and disposes it with the service, and runs
 * each change set through a Submit pipeline. Submit calls the empty hook methods at fixed points,
 * records key mappings for saved entities, and commits within a TransactionScope opened in
 * PersistChangeSet, except on SQLite. Lookup methods build Entity SQL filters for pick lists;
 * metadata methods describe the entities and return embedded client resources. Query, insert,
 * update and delete operations share the IsSecure authorization guard used by the search methods.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Reflection;
using System.Transactions;
using Beltaro.Data;
using System.Xml.Serialization;
using System.Data.Entity.Core.Objects;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Documento.BM;
using Beltaro.Administrativo.BM;
using System.Web.Hosting;
using System.Diagnostics.Contracts;

namespace Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario
{
	// Implements application logic using the BeltaroOperacional context.
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewConsultaInventarioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class ConsultaInventarioDomainService : DomainService, IDataServiceContext
	{

		#region Context Declaration

		/// <summary>
		/// Makes Initialize(context) run its setup only once per instance, even when SubmitData
		/// calls it repeatedly.
		/// </summary>
		private bool _isInitialized;

		/// <summary>
		/// Set to true by the first authorization guard that passes. While true, every guard in
		/// this class skips its check.
		/// </summary>
		public bool IsSecure { get; set; }

		/// <summary>
		/// Passed both to the BeltaroOperacional constructor and to the security helper calls, so
		/// they must be set before the context is first created.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// Static, so one helper is shared by all instances once it loads.
		/// </summary>
		private static ISecurityHelper _securityHelper;

		/// <summary>
		/// Loaded lazily by name from another assembly. A failed load is swallowed and leaves null,
		/// so the load is tried again on the next access; callers must handle null, as
		/// CurrentIdBeltaro does.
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
		/// Set only when the DbContext getter creates the context itself. With a context passed to
		/// the constructor it keeps its default of false.
		/// </summary>
		bool _hasGpeconControl;
		public bool HasGpeconControl
		{
			get
			{
				return this._hasGpeconControl;
			}
		}

		BeltaroOperacional _dbContext;
		/// <summary>
		/// Creates the context on first use from connectionString and Headers. GetEDM, Database and
		/// Initialize all go through here, so any of them can trigger the creation.
		/// </summary>
		protected BeltaroOperacional DbContext
		{
			get
			{
				if (this._dbContext == null)
				{
                    // Right after creation the command timeout is set to 180 seconds and group
                    // control is computed. For example, IdGpecon 5 and IdBeltaro 5 for a
                    // multi-group user gives (!true || false) && true = false.
                    this._dbContext = new BeltaroOperacional(this.connectionString, this.Headers);
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
					// Group control is on when the group id is positive and either the user is not
					// multi-group or the group id differs from the Beltaro id.
					this._hasGpeconControl = (!this._dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0;
				}
				return this._dbContext;
			}
		}

		/// <summary>
		/// Returns the full name of the assembly that defines BeltaroOperacional.
		/// </summary>
		public string GetModelAssemblyName()
		{
			return typeof(BeltaroOperacional).Assembly.FullName;
		}

		/// <summary>
		/// Reading Database creates the context if it does not exist yet.
		/// </summary>
		public Database Database { get { return this.DbContext.Database; } }

		/// <summary>
		/// All constructors funnel into the three-argument one, with an empty connection string
		/// when none is given.
		/// </summary>
		public ConsultaInventarioDomainService()
			: this("", null, null)
		{
		}

		public ConsultaInventarioDomainService(string connectionString)
			: this(connectionString, null, null)
		{
		}

		public ConsultaInventarioDomainService(Dictionary<string, string> headers)
			: this("", null, headers)
		{
		}

		public ConsultaInventarioDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
			: this("", dataContext, headers)
		{
		}

		bool[] _trueMetaCondition = new bool[] { true };
		bool[] _falseMetaCondition = new bool[] { };
		/// <summary>
		/// True only while SaveEntities is inside Submit. It tells Submit to record DataKeyMapping
		/// entries.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// A single list reused across calls: SaveEntities clears it and returns this same
		/// instance, so a caller that keeps the result should copy it before the next save.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		/// <summary>
		/// Holds the change set most recently passed to Submit, after AdjustHierarchyForSaving, for
		/// GetChangeSet.
		/// </summary>
		private ChangeSet currentChangeSet = null;
		/// <summary>
		/// Created in PersistChangeSet and completed or disposed in Submit. It is null outside a
		/// save and on SQLite.
		/// </summary>
		private TransactionScope transactionScope = null;
		private string connectionString;

		/// <summary>
		/// An empty connection string is passed on to BeltaroOperacional as it is. A given
		/// dataContext is owned from here on and is disposed together with the service.
		/// </summary>
		public ConsultaInventarioDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.Headers = headers;
			this._dbContext = dataContext;
		}

		/// <summary>
		/// Saves with key mapping on, so the returned list pairs pre-save and post-save keys.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}

		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			// An empty entry list returns null rather than an empty mapping list, and nothing is
			// initialized or submitted.
			if (changeSetEntries.Count == 0)
				return null;
			this.Initialize();
			_keyMappings.Clear();
			// The flag is set only for the duration of this Submit call and reset right after it
			// returns.
			_controlKeyMapping = ctrlKeyMapping;
			Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			return _keyMappings;
		}

		/// <summary>
		/// Counts by running the query's Count against the database.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query)
		{
			return query.Count();
		}

		/// <summary>
		/// Runs once per instance. It sets the authorization context the guards test, and turns off
		/// proxy creation so that queries return plain entity types instead of generated proxies.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);
				base.AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				_isInitialized = true;
			}
		}

		/// <summary>
		/// Returns null until Submit has run at least once on this instance.
		/// </summary>
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}

		[Ignore]
		protected bool InvokeSaveChanges()
		{
			try
			{
				// With no context created yet, there is nothing to save and the method still
				// returns true.
				if (this._dbContext != null)
					this._dbContext.SaveChanges();
			}
			catch (Exception e)
			{
				// Any failure, including validation or concurrency errors from SaveChanges,
				// reaches callers as a DomainException whose message starts with "Fail by saving
				// data:".
				throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}

		/// <summary>
		/// Disposes the context even when it was supplied through the constructor.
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

		/// <summary>
		/// Exposes the lazily created context; the filtering code reads filtering-disabled lists
		/// and the provider name through it.
		/// </summary>
		[Ignore]
		public BeltaroOperacional GetEDM()
		{
			return this.DbContext;
		}

		[Ignore]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
		}

		/// <summary>
		/// Returns 0 when the security helper could not be loaded or returns no id.
		/// </summary>
		private int CurrentIdBeltaro(string connection)
		{
			if (SecurityHelper.IsNull()) return 0;
			return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
		}

		private int CurrentIdGpEcon()
		{
			// Reports 0 in the same cases as CurrentIdBeltaro: a missing helper or a null id.
			if (SecurityHelper.IsNull()) return 0;
			return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
		}

		/// <summary>
		/// Wraps one entity change in a change set with entry id 0 and submits it. With a null
		/// context the parameterless Initialize is used instead of Initialize(context).
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// ChangeOperation is converted to DomainOperation by name through Enum.Parse, which
			// throws ArgumentException if a name has no counterpart.
			ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns at once, before any initialization.
			if (entityChanges.Count == 0)
				return;
			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
			for (int count = 0; count < entityChanges.Count; count++)
			{
				// Entry ids follow list positions 0, 1, 2 and so on, so each entry in the change
				// set has a distinct id.
				changeSetEntries.Add(new ChangeSetEntry(count, entityChanges[count].Entity, entityChanges[count].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[count].Operation.ToString())) { HasMemberChanges = true });
			}
			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}

		[Ignore]
		public void SaveCustomChanges()
		{
			// Saves whatever AddCustomChanges and other calls have applied to the context, with
			// the same error wrapping as Submit's save.
			this.InvokeSaveChanges();
		}

		/// <summary>
		/// Submit stops and returns false when this returns false. As written, it always returns
		/// true.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		private void OnSavingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Submit calls this last, after OnSavedChanges. The loop body is empty, so it does nothing
		/// per entry.
		/// </summary>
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
		/// Submit stores and uses whatever this returns; as written, the change set comes back
		/// unchanged.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{

			return changeSet;
		}

		/// <summary>
		/// Runs a change set in this order: adjust, validate, record pre-save keys, save through
		/// base.Submit, then refresh keys, build mappings and complete the transaction.
		/// OnSavedChanges and SaveMedia run only if no exception escapes, including when the change
		/// set has errors.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool saved = false;
			try
			{
				// The adjusted change set replaces the parameter, and is also stored for
				// GetChangeSet.
				this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

				if (!this.OnValidatingChanges(changeSet))
				{
					// Returning here skips the save. The finally block still runs but finds no
					// transaction scope yet.
					return false;
				}

				Dictionary<object, object> dicKeyVal = new Dictionary<object, object>();
				// Before saving, each entity's key properties are joined with ":::" into a string;
				// for example, keys 0 and 0 give "0:::0". Entities with no key properties fall
				// back to their EntityUniqueKey property.
				if (_controlKeyMapping)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
						if (keyProperties.Count == 0)
							keyProperties.Add("EntityUniqueKey");
						string tempKeyValue = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
						if (!tempKeyValue.IsNullOrEmpty())
							dicKeyVal.Add(entry.Entity, tempKeyValue);
					}
				}

				this.OnSavingChanges(changeSet);
				// base.Submit runs the Insert, Update and Delete operations and then
				// PersistChangeSet, which opens the transaction and saves.
				saved = base.Submit(changeSet);

				// With errors, no keys are refreshed, no mappings are recorded and the transaction
				// is not completed, so disposing it below rolls it back.
				if (!changeSet.HasError)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities refresh their keys so that the post-save key string
						// reflects the values assigned by the database.
						if ((entry.Entity is Beltaro.Data.Entity) && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
						{
							((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
						}
						if (_controlKeyMapping && dicKeyVal.ContainsKey(entry.Entity))
						{
							Type entityType = entry.Entity.GetType();
							List<string> keyProperties = entityType.GetKeyProperties();
							if (keyProperties.Count == 0)
								keyProperties.Add("EntityUniqueKey");
							string tempKeyValue = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
							if (!tempKeyValue.IsNullOrEmpty())
							{
								// An insert saved from "0:::0" as "7:::12" gives TempValue "0:::0"
								// and RealValue "7:::12". Deletes get RealValue null; updates have
								// equal values.
								_keyMappings.Add(new DataKeyMapping() { EntityTypeName = entityType.FullName, RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : tempKeyValue), TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)dicKeyVal[entry.Entity] : tempKeyValue) });
							}
						}
					}
					this.OnTransactedChanges(changeSet);
					// Completing the scope is what commits; it happens only after the mapping work
					// succeeds.
					if (!this.transactionScope.IsNull())
						this.transactionScope.Complete();
				}
			}
			catch (Exception e)
			{
				// Any exception is rethrown as a DomainException carrying the original message and
				// the original's inner exception.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				// Disposing a scope that was not completed rolls back the transaction. Setting it
				// to null keeps the next Submit from reusing it.
				if (!this.transactionScope.IsNull())
				{
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}
			// These run after the transaction is closed, whether it committed or not.
			this.OnSavedChanges(changeSet);
			this.SaveMedia(changeSet);
			return saved;
		}

		/// <summary>
		/// Opens a ReadCommitted TransactionScope before saving so that the save runs inside it;
		/// Submit completes or disposes it afterwards.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			// When the provider name is "SQLite", no scope is created, so the save runs without an
			// ambient transaction.
			this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null :
				new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
			this.OnTransactingChanges(this.ChangeSet);
			bool result = this.InvokeSaveChanges();
			return result;
		}

		#endregion

		#region StkDeposito LookUp methods

		/// <summary>
		/// No property name, value or criteria, so the filter becomes "true" and every deposit row
		/// is returned.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
		{
			return this.GetLookUpStkDeposito(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Passes an empty property value, so only the serialized criteria filter the lookup.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpStkDeposito(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Builds a pick-list query over STK_DEPOSITO from optional serialized criteria plus an
		/// optional single property test, projected into LookUpStkDeposito. The other lookup
		/// methods below follow the same steps.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpStkDeposito> GetLookUpStkDeposito(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Without a serialized definition, a new EntitySearch is started under the table name.
			EntitySearch entitySearchDefinition = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch("STK_DEPOSITO");
			// EntityName is overwritten with the lookup type name in both cases, before the fields
			// are mapped for that type.
			entitySearchDefinition.EntityName = "LookUpStkDeposito";
			// The property value is read only when both the property name and the serialized value
			// are non-empty; otherwise it stays null.
			object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if (!propertyValue.IsNullOrEmpty())
			{
				// "&&" is added only when earlier expressions exist, so a lone property test does
				// not start with a dangling condition.
				if (entitySearchDefinition.Expressions.Count > 0)
					entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				// A string containing "%" is matched with Like, so "ABC%" becomes a Like test. Any
				// other value, including a string without "%", uses "==".
				entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "==")));
				entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string entitySql = string.Empty;
			List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
			if (entitySearchDefinition.Expressions.Count > 0)
			{
				// The expression is built with "it" as the alias prefix, for use in the
				// string-based Where below.
				DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> {entitySearchDefinition}, typeof (LookUpStkDeposito), true), ref entitySql, objectParameterList, "", "it");
			}
			// With no expressions, the filter is the literal "true".
			if (entitySql.IsNullOrEmpty()) entitySql = "true";
			
			// The Where runs on the table before the projection, so the filter refers to table
			// columns rather than lookup properties.
			IQueryable<LookUpStkDeposito> query = this.DbContext.STK_DEPOSITO.Where(entitySql, objectParameterList.ToArray()).
				Select(entity => new LookUpStkDeposito
				{
					CodDeposito = entity.COD_DEPOSITO,
					DescDeposito = entity.DESC_DEPOSITO,
					IdStkDeposito = entity.ID_STK_DEPOSITO
				});
			return query;
		}

		#endregion

		#region TbcGrupoEconomico LookUp methods

		[Ignore]
		public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
		{
			// Returns all economic groups, subject only to the OnLookingUp hook applied below.
			return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
		}

		[Ignore]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
		}

		[Ignore]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// This follows the same steps as the deposit lookup, over TBC_GRUPO_ECONOMICO.
			EntitySearch entitySearchDefinition = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch("TBC_GRUPO_ECONOMICO");
			entitySearchDefinition.EntityName = "LookUpTbcGrupoEconomico";
			object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearchDefinition.Expressions.Count > 0)
					entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "==")));
				entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string entitySql = string.Empty;
			List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
			if (entitySearchDefinition.Expressions.Count > 0)
			{
				DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> {entitySearchDefinition}, typeof (LookUpTbcGrupoEconomico), true), ref entitySql, objectParameterList, "", "it");
			}
			if (entitySql.IsNullOrEmpty()) entitySql = "true";
			
			IQueryable<LookUpTbcGrupoEconomico> query = this.DbContext.TBC_GRUPO_ECONOMICO.Where(entitySql, objectParameterList.ToArray()).
				Select(entity => new LookUpTbcGrupoEconomico
				{
					IdGpecon = entity.ID_GPECON,
					DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
				});
			// Unlike the deposit lookup, the query is passed to a StkRomaneioAjuste hook that may
			// replace it through ref.
			StkRomaneioAjuste.OnLookingUpLookUpTbcGrupoEconomico(ref query, propertyName, entitySearchDefinition);
			return query;
		}

		#endregion

		#region LjvLoja LookUp methods

		[Ignore]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
		}

		[Ignore]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
		}

		[Ignore]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// This follows the same steps as the other lookups, over LJV_LOJA, with group columns
			// read through the TBC_GRUPO_ECONOMICO navigation.
			EntitySearch entitySearchDefinition = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch("LJV_LOJA");
			entitySearchDefinition.EntityName = "LookUpLjvLoja";
			object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearchDefinition.Expressions.Count > 0)
					entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "==")));
				entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string entitySql = string.Empty;
			List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
			if (entitySearchDefinition.Expressions.Count > 0)
			{
				DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> {entitySearchDefinition}, typeof (LookUpLjvLoja), true), ref entitySql, objectParameterList, "", "it");
			}
			if (entitySql.IsNullOrEmpty()) entitySql = "true";
			
			IQueryable<LookUpLjvLoja> query = this.DbContext.LJV_LOJA.Where(entitySql, objectParameterList.ToArray()).
				Select(entity => new LookUpLjvLoja
				{
					CodLoja = entity.COD_LOJA,
					DescLoja = entity.DESC_LOJA,
					IdLoja = entity.ID_LOJA,
				IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
				DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO
				});
			// When the lookup asks for a group column, the store fields are blanked and Distinct
			// keeps one row per group; three stores in group 4 give a single row.
			if (propertyName.InList("IdGpecon", "DescGrupoEconomico"))
			{
				query = query.Select(r => new LookUpLjvLoja {CodLoja = "", DescLoja = "", IdLoja = 0,IdGpecon = r.IdGpecon,
				DescGrupoEconomico = r.DescGrupoEconomico}).Distinct();
			}
			// The hook is applied after the optional Distinct, so it receives either the store
			// rows or the group rows.
			StkRomaneioAjuste.OnLookingUpLookUpLjvLoja(ref query, propertyName, entitySearchDefinition);
			return query;
		}

		#endregion

		#region PrdSkuProduto LookUp methods

		[Ignore]
		public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
		{
			return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
		}

		[Ignore]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
		}

		[Ignore]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			EntitySearch entitySearchDefinition = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch("PRD_SKU_PRODUTO");
			entitySearchDefinition.EntityName = "LookUpPrdSkuProduto";
			object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearchDefinition.Expressions.Count > 0)
					entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "==")));
				entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string entitySql = string.Empty;
			List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
			if (entitySearchDefinition.Expressions.Count > 0)
			{
				DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> {entitySearchDefinition}, typeof (LookUpPrdSkuProduto), true), ref entitySql, objectParameterList, "", "it");
			}
			if (entitySql.IsNullOrEmpty()) entitySql = "true";
			
			// The let clause reads ID_ARTIGO through the PRD_ARTIGO navigation of each SKU row.
			IQueryable<LookUpPrdSkuProduto> query = from entity in this.DbContext.PRD_SKU_PRODUTO.Where(entitySql, objectParameterList.ToArray())
					let entityAl1 = entity.PRD_ARTIGO
					select new LookUpPrdSkuProduto
					{
						CodSku = entity.COD_SKU,
						DescSku = entity.DESC_SKU,
						IdSku = entity.ID_SKU,
						IdArtigo = entityAl1.ID_ARTIGO
					};
			// A lookup on IdArtigo blanks the SKU fields and uses Distinct, so it returns one row
			// per article.
			if (propertyName.InList("IdArtigo"))
			{
				query = query.Select(r => new LookUpPrdSkuProduto {CodSku = "", DescSku = "", IdSku = 0,IdArtigo = r.IdArtigo}).Distinct();
			}
			return query;
		}

		#endregion

		#region StkRomaneioAjusteDetalheLista LookUp methods

		[Ignore]
		public IQueryable<LookUpStkRomaneioAjusteDetalheLista> GetAllLookUpStkRomaneioAjusteDetalheLista()
		{
			return this.GetLookUpStkRomaneioAjusteDetalheLista(string.Empty, string.Empty, string.Empty);
		}

		[Ignore]
		public IQueryable<LookUpStkRomaneioAjusteDetalheLista> GetLookUpStkRomaneioAjusteDetalheListaByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpStkRomaneioAjusteDetalheLista(propertyName, string.Empty, serializedEntitySearch);
		}

		[Ignore]
		public IQueryable<LookUpStkRomaneioAjusteDetalheLista> GetLookUpStkRomaneioAjusteDetalheLista(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// This follows the same steps as the other lookups, over STK_ROMANEIO_AJUSTE_DETALHE,
			// and has no hook.
			EntitySearch entitySearchDefinition = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch("STK_ROMANEIO_AJUSTE_DETALHE");
			entitySearchDefinition.EntityName = "LookUpStkRomaneioAjusteDetalheLista";
			object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearchDefinition.Expressions.Count > 0)
					entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "==")));
				entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string entitySql = string.Empty;
			List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
			if (entitySearchDefinition.Expressions.Count > 0)
			{
				DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> {entitySearchDefinition}, typeof (LookUpStkRomaneioAjusteDetalheLista), true), ref entitySql, objectParameterList, "", "it");
			}
			if (entitySql.IsNullOrEmpty()) entitySql = "true";
			
			IQueryable<LookUpStkRomaneioAjusteDetalheLista> query = this.DbContext.STK_ROMANEIO_AJUSTE_DETALHE.Where(entitySql, objectParameterList.ToArray()).
				Select(entity => new LookUpStkRomaneioAjusteDetalheLista
				{
					IdStkRomaneioAjusteItem = entity.ID_STK_ROMANEIO_AJUSTE_ITEM,
				IdStkRomaneioAjusteItemDetalhe = entity.ID_STK_ROMANEIO_AJUSTE_ITEM
				});
			return query;
		}

		#endregion

		#region MetaData Support

		#region GetBmEntityProperties methods

		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Property metadata comes from EntityFilterHelper, based on the current EDM.
			return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
		}

		#endregion

		#region GetMetaData methods

		/// <summary>
		///   Retrieve the meta data of an entity for write the filtering form.
		/// </summary>
		[Ignore]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			// Serializes the list built by GetMetaDataObject, so an unknown entity name yields a
			// serialized empty list.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
		}

		[Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			List<BeltaroEntityReferenceInfo> metaDataList = new List<BeltaroEntityReferenceInfo>();
			// Only the full type name matches; a short name such as "StkRomaneioAjuste" adds
			// nothing.
			if (entityName.InList("Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjuste"))
			{
				
				metaDataList.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "StkRomaneioAjuste", NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario", 
					HasQuickSearch = false, ParentClassName = null, DisplayName = "StkRomaneioAjuste", ClearMethodName = "ClearStkRomaneioAjuste", 
					QueryMethodName = "GetPagedStkRomaneioAjuste", CountingMethodName = "GetStkRomaneioAjusteCounting", 
					EdmEntityName = typeof(StkRomaneioAjuste).GetFunctionalPointOfType("EdmEntityName"), 
					Properties = typeof(StkRomaneioAjuste).GetFunctionalPoints(false, forceAll)
				});
			}
			// Item metadata is added independently of the header block, so each of the two full
			// names yields exactly one entry.
			if (entityName.InList("Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjusteItem"))
			{
				
				metaDataList.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "StkRomaneioAjusteItem", NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario", 
					HasQuickSearch = false, ParentClassName = null, DisplayName = "StkRomaneioAjusteItem", ClearMethodName = "ClearStkRomaneioAjusteItem", 
					QueryMethodName = "GetPagedStkRomaneioAjusteItem", CountingMethodName = "GetStkRomaneioAjusteItemCounting", 
					EdmEntityName = typeof(StkRomaneioAjusteItem).GetFunctionalPointOfType("EdmEntityName"), 
					Properties = typeof(StkRomaneioAjusteItem).GetFunctionalPoints(false, forceAll)
				});
			}
			return metaDataList;
		}


		#endregion

		#region GetClient methods

		/// <summary>
		///   Retrieve the client files.
		/// </summary>
		[Ignore]
		public string[] GetClientDomains(bool erp)
		{
			// Returns a pair: a fixed name followed by the text of an embedded resource, chosen by
			// the erp flag.
			if (erp)
			{
				return new string[] { "OplEstoqueInventario_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new string[] { "OplEstoqueInventario_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
			}
		}

		/// <summary>
		///   Retrieve the client files.
		/// </summary>
		[Ignore]
		public string[] GetClientService(bool erp)
		{
			// Returns the same kind of name and resource pair, for the client service instead of
			// the data domains.
			if (erp)
			{
				return new string[] { "OplEstoqueInventario_ConsultaInventarioClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.ConsultaInventarioClientErpService.res", Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new string[] { "OplEstoqueInventario_consultaInventarioService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.consultaInventarioService.res", Assembly.GetExecutingAssembly()) };
			}
		}

		/// <summary>
		///   Retrieve the client entity factory.
		/// </summary>
		[Ignore]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			// Both branches return an empty array, whatever the entity name.
			if (erp)
			{
				return new string[] {};
			}
			else
			{
				return new string[] {};
			}
		}

		/// <summary>
		///   Retrieve the client entity factory.
		/// </summary>
		[Ignore]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			// This returns an empty array in both branches, like GetClientFactory.
			if (erp)
			{
				return new string[] {};
			}
			else
			{
				return new string[] {};
			}
		}

		#endregion

	#endregion

	#region Clear methods

	/// <summary>
	/// Returns a list holding one newly constructed header with default values.
	/// </summary>
	[Ignore]
	public IEnumerable<StkRomaneioAjuste> ClearStkRomaneioAjuste()
	{
		List<StkRomaneioAjuste> entityList = new List<StkRomaneioAjuste>();
		entityList.Add(new StkRomaneioAjuste());

		return entityList;
		}

	[Ignore]
	public IEnumerable<StkRomaneioAjusteItem> ClearStkRomaneioAjusteItem()
	{
		// Returns a list holding one new default item.
		List<StkRomaneioAjusteItem> entityList = new List<StkRomaneioAjusteItem>();
		entityList.Add(new StkRomaneioAjusteItem());

		return entityList;
		}

		#endregion

		#region CRUD methods

		#region StkRomaneioAjuste methods
		/// <summary>
		/// Exposed query returning headers from OnSearchingReplacement with no criteria, after the
		/// IsSecure guard.
		/// </summary>
		[StkRomaneioAjusteQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjuste()
		{
			// This follows the same guard pattern as the search methods, keyed to
			// GetStkRomaneioAjuste.
			if (! this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioAjuste"))
			{
				var __result1 = new StkRomaneioAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result1 != AuthorizationResult.Allowed)
					throw new DomainException(__result1.ErrorMessage);
			IsSecure = true;
			}
			IQueryable<StkRomaneioAjuste> entityQueryList = StkRomaneioAjuste.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
			return entityQueryList;
		}

		/// <summary>
		/// This returns the same query as GetStkRomaneioAjuste, differing only in the operation
		/// name the guard tests.
		/// </summary>
		[StkRomaneioAjusteQueryCustomAuthorizationAuto]
		[Ignore,]
		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteNoAssociations()
		{
			if (! this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioAjusteNoAssociations"))
			{
				var __result1 = new StkRomaneioAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result1 != AuthorizationResult.Allowed)
					throw new DomainException(__result1.ErrorMessage);
			IsSecure = true;
			}
			IQueryable<StkRomaneioAjuste> entityQueryList = StkRomaneioAjuste.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
			return entityQueryList;
		}

		/// <summary>
		/// Update operation: the guard uses the Update authorization attribute, then the entity
		/// applies its changes to the context without an original.
		/// </summary>
		[StkRomaneioAjusteUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateStkRomaneioAjuste(StkRomaneioAjuste entity)
		{
			if (! this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateStkRomaneioAjuste"))
			{
				var __result1 = new StkRomaneioAjusteUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result1 != AuthorizationResult.Allowed)
					throw new DomainException(__result1.ErrorMessage);
			IsSecure = true;
			}
			 // Passing null as the original means ApplyChanges gets no prior values from this
			 // call. Saving happens later in PersistChangeSet.
			 entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}

		/// <summary>
		/// Insert operation with its own Insert authorization attribute. The new entity is added to
		/// the context here and saved in PersistChangeSet.
		/// </summary>
		[StkRomaneioAjusteInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertStkRomaneioAjuste(StkRomaneioAjuste entity)
		{
			if (! this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertStkRomaneioAjuste"))
			{
				var __result1 = new StkRomaneioAjusteInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result1 != AuthorizationResult.Allowed)
					throw new DomainException(__result1.ErrorMessage);
			IsSecure = true;
			}
			 entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}

		/// <summary>
		/// Delete operation: the entity is marked for deletion on the context and removed when the
		/// change set is saved.
		/// </summary>
		[StkRomaneioAjusteDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteStkRomaneioAjuste(StkRomaneioAjuste entity)
		{
			if (! this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteStkRomaneioAjuste"))
			{
				var __result1 = new StkRomaneioAjusteDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result1 != AuthorizationResult.Allowed)
					throw new DomainException(__result1.ErrorMessage);
			IsSecure = true;
			}
			 entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}

		#endregion
		#region StkRomaneioAjusteItem methods
		/// <summary>
		/// The item update follows the same pattern as the header update, with the item's own
		/// authorization attribute.
		/// </summary>
		[StkRomaneioAjusteItemUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateStkRomaneioAjusteItem(StkRomaneioAjusteItem entity)
		{
			if (! this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateStkRomaneioAjusteItem"))
			{
				var __result1 = new StkRomaneioAjusteItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result1 != AuthorizationResult.Allowed)
					throw new DomainException(__result1.ErrorMessage);
			IsSecure = true;
			}
			 entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}

		/// <summary>
		/// The item insert uses the same pattern, keyed to InsertStkRomaneioAjusteItem.
		/// </summary>
		[StkRomaneioAjusteItemInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertStkRomaneioAjusteItem(StkRomaneioAjusteItem entity)
		{
			if (! this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertStkRomaneioAjusteItem"))
			{
				var __result1 = new StkRomaneioAjusteItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result1 != AuthorizationResult.Allowed)
					throw new DomainException(__result1.ErrorMessage);
			IsSecure = true;
			}
			 entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}

		/// <summary>
		/// The item delete uses the same pattern, with the item Delete authorization attribute.
		/// </summary>
		[StkRomaneioAjusteItemDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteStkRomaneioAjusteItem(StkRomaneioAjusteItem entity)
		{
			if (! this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteStkRomaneioAjusteItem"))
			{
				var __result1 = new StkRomaneioAjusteItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result1 != AuthorizationResult.Allowed)
					throw new DomainException(__result1.ErrorMessage);
			IsSecure = true;
			}
			 entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}

		#endregion
		#endregion
	}
}

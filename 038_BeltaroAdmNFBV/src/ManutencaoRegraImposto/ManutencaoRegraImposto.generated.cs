/*
 * Server-side RIA domain service that saves LcfImpostoRegraAutoriza changes and serves read-only
 * lookup queries over tax rule, geography, fiscal classification and operation tables, all through
 * one lazily created BeltaroAdministrativo context. Writes enter through Submit, either directly
 * or via SaveEntities and SubmitData. The base pipeline calls PersistChangeSet, which opens a
 * ReadCommitted TransactionScope (not on SQLite) and saves the context; Submit then completes or
 * disposes that scope and, when asked, records temporary-to-real key mappings. Each lookup
 * deserializes an optional EntitySearch, adds an optional single-property condition, turns the
 * search into an Entity SQL predicate and projects matching rows into a lookup type. Initialize
 * must run before submitting, since it sets the authorization context and turns off proxy
 * creation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Administrativo.BM;
using System.Data.Entity.Core.Objects;
using System.Reflection.Emit;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using Beltaro.Documento.BM;
using Newtonsoft.Json.Linq;
using System.Linq.Expressions;
using System.Transactions;
using System.Xml.XPath;

namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
	/// <summary>
	/// This class represents the domain service Global class for ManutencaoRegraImposto service.
	/// </summary>
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewManutencaoRegraImpostoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class ManutencaoRegraImpostoDomainService:
		DomainService, 
		IDataServiceContext
	{
		/// <summary>
		/// Bool property that indicates if this instance was initialized.
		/// </summary>
		/// <remarks>
		/// One must not confuse this property as an indicator of existence of this instance, since when created, the instance is automatically initialized by the Domain Service base class.
		/// </remarks>
		private bool _isInitialized;

		/// <summary>
		/// Connection string used to create the context.
		/// </summary>
		private string connectionString;

		#region Private Security Helper Methods

		/// <summary>
		/// Static, so one resolved helper is shared by every instance of the service; it stays null
		/// for as long as resolution keeps failing.
		/// </summary>
		private static Beltaro.Tools.ISecurityHelper _securityHelper;

		/// <summary>
		/// Resolves the security helper by name from the Beltaro.Business.Tools assembly on first
		/// use and caches it in the static field; CurrentIdBeltaro and CurrentIdGpEcon check the
		/// result for null before calling it.
		/// </summary>
		[Ignore]
		private static Beltaro.Tools.ISecurityHelper SecurityHelper
		{
			get
			{
				// Resolution is attempted only while the cache is empty, so after a failed attempt
				// every later read tries again.
				if (_securityHelper == null)
				{
					// Any exception from resolution is swallowed and the field is left null, so
					// callers get null here rather than an error.
					try
					{
						_securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
					}
					catch
					{
					}
				}
				// May be null when the helper could not be created.
				return _securityHelper;
			}
		}

		#endregion

		/// <summary>
		/// Written only inside the DbContext getter, at the moment that getter builds the context;
		/// a context passed to the constructor never sets it, so it stays false in that case.
		/// </summary>
		private bool _hasGpeconControl;

		/// <summary>
		/// Informes if control validation by Gpecon must be used.
		/// </summary>
		public bool HasGpeconControl
		{
			get
			{
				// Reading this before anything has touched DbContext gives false, because the
				// value is computed only when the context is lazily built.
				return _hasGpeconControl;
			}
		}

		/// <summary>
		/// Context being used in this instance.
		/// </summary>
		private BeltaroAdministrativo _dbContext;

		/// <summary>
		/// Property to be used to check if authority created in AuthorizationContext of this domain service instance is already validated or not.
		/// </summary>
		/// <remarks>
		/// Please notice that domain service authority code once created, it will not be validated anymore by infraestruture. In order to make sure authority code has been created to this service instance, one must check if the property IsSecure is true or not, and if not, then one must check the permissions before proceed with any other action.
		/// </remarks>
		public bool IsSecure { get; set; }

		/// <summary>
		/// Property used to store client-requested headers.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// Context associated with this instance of domain service.
		/// </summary>
		protected BeltaroAdministrativo DbContext
		{
			// Builds the context on first access from the stored connection string and the current
			// Headers, so Headers must already be set by then.
			get
			{
				// A context supplied to the constructor skips this whole block, so neither the
				// command timeout nor the Gpecon flag below is applied to it.
				if (this._dbContext == null)
				{
					// The timeout set next is ObjectContext.CommandTimeout, counted in seconds, so
					// each database command may run for up to three minutes.
					this._dbContext = new BeltaroAdministrativo(this.connectionString, Headers);
					((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
					// Gpecon control applies only when IdGpecon is positive and either the user is
					// not multi-Gpecon or IdGpecon differs from IdBeltaro. Example: multi-Gpecon
					// user, IdGpecon 5, IdBeltaro 5 gives false; IdGpecon 0 always gives false.
					_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
				}
				// Every later access returns this same instance until the service is disposed.
				return this._dbContext;
			}
		}

		/// <exclude />
		public string GetModelAssemblyName()
		{
		    // Gives the full display name of the assembly that defines the context type, without
		    // creating a context.
		    return typeof(BeltaroAdministrativo).Assembly.FullName;
		}
		
		/// <exclude />
		public Database Database
		{
			// Reading Database goes through DbContext, so it creates the context if none exists
			// yet.
			get { return DbContext.Database; }
		}

		#region constructors

		/// <summary>
		/// Default instance constructor.
		/// </summary>
		public ManutencaoRegraImpostoDomainService() : this("", null, null)
		{
		}

		/// <summary>
		/// Alternate instance constructor.
		/// </summary>
		public ManutencaoRegraImpostoDomainService(string connectionString) : this(connectionString, null, null)
		{
		}

		/// <summary>
		/// Alternate instance constructor.
		/// </summary>
		public ManutencaoRegraImpostoDomainService(Dictionary<string, string> headers) : this("", null, headers)
		{
		}

		/// <summary>
		/// Constructor for test purpose only.
		/// </summary>
		public ManutencaoRegraImpostoDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
		{
		}

		private bool[] _trueMetaCondition = new bool[] { true };
		private bool[] _falseMetaCondition = new bool[] { };
		/// <summary>
		/// True only while SaveEntities is inside its Submit call; it tells Submit to collect key
		/// mappings.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Filled by Submit when key mapping is on and returned by SaveEntities; the same list
		/// object is cleared and reused on every SaveEntities call, so a caller holding an earlier
		/// result sees it change.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		/// <summary>
		/// Holds the change set of the most recent Submit so hooks and callers of GetChangeSet can
		/// reach it.
		/// </summary>
		private ChangeSet currentChangeSet = null;
		/// <summary>
		/// Non-null only between PersistChangeSet, which creates it, and the finally block of
		/// Submit, which disposes it and sets it back to null.
		/// </summary>
		private TransactionScope transactionScope = null;

		/// <summary>
		/// Instance constructor.
		/// </summary>
		public ManutencaoRegraImpostoDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
		{
		    // Every constructor chains here; the shorter overloads pass an empty connection string
		    // and null for whatever context or headers they do not take.
		    this.connectionString = connectionString;
		    this.Headers = headers;
		    // A supplied context is used as given and is disposed together with the service in
		    // Dispose.
		    this._dbContext = dataContext;
		}

		#endregion

		/// <summary>
		/// Saves the entries with key mapping turned on, returning the temporary-to-real key pairs
		/// for them.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}

		/// <summary>
		/// Wraps the entries in a ChangeSet, submits it and returns the mappings Submit collected;
		/// when ctrlKeyMapping is false the returned list is empty because it was cleared and
		/// nothing is added.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			// An empty list returns null rather than an empty mapping list, and nothing is
			// initialized or submitted.
			if (changeSetEntries.Count == 0) return null;
			// Initialization has to come before Submit so the authorization context exists and
			// proxy creation is off when entities are applied.
			this.Initialize();
			// Clears mappings left from an earlier call, because the same list instance is reused
			// and handed back.
			_keyMappings.Clear();
			_controlKeyMapping = ctrlKeyMapping;
			Submit(new ChangeSet(changeSetEntries));
			// Turns mapping off again so Submit calls made later outside SaveEntities do not add
			// to the list.
			_controlKeyMapping = false;
			return _keyMappings;
		}

		/// <exclude />
		protected override int Count<T>(IQueryable<T> query)
		{
			// Executes the count against the database immediately instead of leaving it deferred.
			return query.Count();
		}

		/// <exclude />
		public override void Initialize(DomainServiceContext context)
		{
			// Only the first call does any work; a later call with a different context is ignored,
			// and the state from the first call stays in place.
			if (!this._isInitialized)
			{
				// Base initialization runs first so the service context is stored before the
				// authorization context is assigned.
				base.Initialize(context);
			    // The authorization context from CreateAuthorizationContext replaces the base one;
			    // the Update, Insert and Delete methods below check it for null.
			    base.AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				// Marked only after base setup, the authorization context and the proxy switch on
				// the previous line (which also creates the context through DbContext) have all
				// succeeded; if any of them throws, the next call runs the whole block again.
				this._isInitialized = true;
			}
		}

		/// <exclude />
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			// Returns the change set stored by the latest Submit, or null if Submit has not yet
			// run on this instance.
			return this.currentChangeSet;
		}

		/// <summary>
		/// Saves the Domain Service's context to the database.
		/// </summary>
		[Ignore]
		protected bool InvokeSaveChanges()
		{
			// Saves through the field rather than the DbContext property, so when no context was
			// ever created nothing is saved and the method still returns true.
			try
			{
				if (_dbContext != null)
					_dbContext.SaveChanges();
			}
			catch (Exception exception)
			{
				// Any save error is rethrown as a DomainException whose message GetCompleteMessage
				// builds from the exception, prefixed with the given text.
				throw new DomainException(exception.GetCompleteMessage("Fail by saving data:"));
			}
			// True whenever no exception was thrown; PersistChangeSet passes this value back to
			// the base pipeline.
			return true;
		}

		/// <exclude />
		protected override void Dispose(bool disposing)
		{
			// Only managed disposal releases the context; a call with disposing false leaves it
			// alone.
			if (disposing)
			{
				if (_dbContext != null)
				{
					// Disposes the context even when it was handed in through a constructor, so
					// that context must not be used after this service is disposed.
					_dbContext.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <exclude />
		[Ignore]
		public BeltaroAdministrativo GetEDM()
		{
			// Exposes the lazily created context; PersistChangeSet reads its ProviderName through
			// this method.
			return DbContext;
		}

		/// <exclude />
		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Lets outside code stage a change on this service's context with an explicit original
			// and operation, without the Submit pipeline; nothing reaches the database until
			// SaveCustomChanges or a later persist saves the context.
			changedEntity.ApplyChanges(DbContext, originalEntity, operation);
		}

		/// <exclude />
		private int CurrentIdBeltaro(string connection)
		{
			// Returns 0 when the security helper could not be resolved.
			if (SecurityHelper.IsNull()) return 0;
			// A null id from the helper also becomes 0, so a missing id and a missing helper give
			// the same result.
			return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
		}

		/// <exclude />
		private int CurrentIdGpEcon()
		{
			// Returns 0 when the security helper could not be resolved.
			if (SecurityHelper.IsNull()) return 0;
			// As with the Beltaro id, a null Gpecon id from the helper is turned into 0.
			return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}

		/// <exclude />
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Builds a one-entry change set with id 0; the operation is converted from
			// ChangeOperation to DomainOperation by member name, so Enum.Parse throws if a name
			// has no counterpart in DomainOperation. HasMemberChanges is forced true.
			ChangeSetEntry[] list = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
			// Uses the supplied context when one is given and the parameterless Initialize
			// otherwise; either way the service is initialized before Submit.
			if (context == null)
				this.Initialize();
			else
				Initialize(context);
			// Key mapping stays off here, since only SaveEntities turns it on, so no
			// DataKeyMapping entries are recorded.
			this.Submit(new ChangeSet(list));
		}

		/// <exclude />
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns at once, without initializing the service or submitting
			// anything.
			if (entityChanges.Count == 0) return;
			List<ChangeSetEntry> list = new List<ChangeSetEntry>();
			// Each entry's id is its position in the list, for example three changes get ids 0, 1
			// and 2, which keeps ids unique within the change set; operations are converted by
			// name as in the single-entity overload.
			for(int i = 0; i < entityChanges.Count; i++){
				list.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
			}
			if (context == null)
				this.Initialize();
			else
				Initialize(context);
			this.Submit(new ChangeSet(list));
		}

		/// <exclude />
		[Ignore]
		public void SaveCustomChanges()
		{
			// Saves whatever ApplyChanges calls have staged on the context; save errors surface as
			// DomainException from InvokeSaveChanges.
			InvokeSaveChanges();
		}

		/// <exclude />
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
		    // Always true, so Submit never stops at the validation step.
		    return true;
		}

		/// <exclude />
		private void OnSavingChanges(ChangeSet changeSet)
		{
		    // Runs before base.Submit, giving each LcfImpostoRegraAutoriza entry a call with this
		    // service and its change operation; entries of any other type are skipped.
		    foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegraAutoriza))
		    {
		        ((LcfImpostoRegraAutoriza)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
		    }
		}

		/// <exclude />
		private void SaveMedia(ChangeSet changeSet)
		{
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
			{
			}
		}

		/// <exclude />
		private void OnSavedChanges(ChangeSet changeSet)
		{
		}

		/// <exclude />
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		/// <exclude />
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		/// <exclude />
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			// Returns the change set unchanged; Submit assigns the result back, so every later
			// step works on the value returned here.
			return changeSet;
		}


		/// <exclude />
		public override bool Submit(ChangeSet changeSet)
		{
			// Stays false if validation stops the submit; an exception before base.Submit returns
			// leaves the method by the catch instead.
			var result = false;
			try
			{
				// Stored first so GetChangeSet already returns this change set while the hooks
				// below run.
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				if (!OnValidatingChanges(changeSet))
					return false;
				// Maps each entity object to its key string as it stood before saving; an inserted
				// entity has no database key yet, so this keeps its temporary one.
				Dictionary<object, object> edmTempKeyValues = new Dictionary<object, object>();
				if (_controlKeyMapping)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Key property names come from the entity type; a type that reports none
						// falls back to a property named EntityUniqueKey.
						List<string> keys = entry.Entity.GetType().GetKeyProperties();
						if (keys.Count == 0)
							keys.Add("EntityUniqueKey");
						// Multiple key values are joined with :::, for example keys 3 and 7 give
						// 3:::7, while a single key 12 gives 12.
						string key = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
						// An entity whose key string is empty is not recorded and so gets no
						// mapping; Dictionary.Add throws if the same entity object is listed
						// twice, and the catch below turns that into a DomainException.
						if (!key.IsNullOrEmpty())
							edmTempKeyValues.Add(entry.Entity, key);
					}
				}
				// Custom hooks run before the base pipeline, so any change they make to an entity
				// is part of what gets saved.
				OnSavingChanges(changeSet);
				// The base pipeline authorizes, validates and runs the Insert, Update and Delete
				// methods, then calls PersistChangeSet, which creates transactionScope and saves
				// the context.
				result = base.Submit(changeSet);
				// When the change set has errors none of this runs: keys are not refreshed, no
				// mappings are made and the scope is never completed, so disposing it in finally
				// rolls the save back.
				if (!changeSet.HasError)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// After an insert the entity reloads its keys, so database-generated
						// values are visible to the mapping below and to the caller.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Entity)entry.Entity).RefreshKeys();
						// Only entities that had a key string recorded before saving produce a
						// mapping.
						if (_controlKeyMapping && edmTempKeyValues.ContainsKey(entry.Entity))
						{
							Type entityType = entry.Entity.GetType();
							List<string> keys = entityType.GetKeyProperties();
							if (keys.Count == 0)
								keys.Add("EntityUniqueKey");
							// The key is read again after saving by the same rule as before, so
							// the temporary and real strings have the same shape.
							string realKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
							// A key string that is empty after saving gives no mapping.
							if (!realKey.IsNullOrEmpty())
							{
								// Worked example: an insert whose key read 0 before saving and 42
								// after gives TempValue 0 and RealValue 42; an update gives 42 for
								// both; a delete gives RealValue null and TempValue equal to the
								// key read after saving.
								_keyMappings.Add(new DataKeyMapping()
								{
									EntityTypeName = entityType.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKey,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)edmTempKeyValues[entry.Entity] : realKey
								});
							}
						}
					}
					// Runs only for an error-free change set, before the transaction is completed.
					OnTransactedChanges(changeSet);
					// Complete marks the transaction to commit when the scope is disposed; on
					// SQLite there is no scope and the save stands on its own.
					if(!(this.transactionScope.IsNull()))
						this.transactionScope.Complete();
				}
			}
			catch (Exception exc)
			{
				// The new DomainException carries the caught exception's message and that
				// exception's inner exception, not the caught exception itself.
				throw new DomainException(exc.Message, exc.InnerException);
			}  
			finally
			{
				// Disposing commits if Complete was called and rolls back otherwise; the field is
				// cleared so the next Submit starts with no scope.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
			// Reached only when no exception escaped the try block, even if the change set carries
			// errors.
			OnSavedChanges(changeSet);
			SaveMedia(changeSet);
			// Returns the value reported by base.Submit.
			return result;
		}

		/// <summary>
		/// Called by base.Submit to write the change set; it opens the transaction that Submit
		/// later completes or lets roll back.
		/// </summary>
		protected override bool PersistChangeSet()
		{
            // SQLite gets no ambient transaction; any other provider gets a Required scope with
            // ReadCommitted isolation, which joins an ambient transaction if one is already
            // active.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
			// Runs inside the new transaction, before the context is saved.
			OnTransactingChanges(ChangeSet);
			// Save errors become DomainException here; Submit's finally block still disposes the
			// scope, which then rolls back.
			var result = InvokeSaveChanges();

			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfImpostoRegra> GetAllLookUpLcfImpostoRegra()
		{
			// Passes empty strings for all three arguments, so no property condition is added and
			// the search starts from a fresh EntitySearch over LCF_IMPOSTO_REGRA.
			return GetLookUpLcfImpostoRegra(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfImpostoRegra> GetLookUpLcfImpostoRegraByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Filters by the serialized search alone; with the property value empty, propertyName
			// adds no condition.
			return GetLookUpLcfImpostoRegra(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfImpostoRegra> GetLookUpLcfImpostoRegra(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// A non-empty search string is deserialized; otherwise a new search names
			// LCF_IMPOSTO_REGRA as the EDM entity to query.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_IMPOSTO_REGRA" };
			// The entity name is always overwritten, so even a deserialized search is treated as a
			// search on this lookup type.
			entitySearch.EntityName = "LookUpLcfImpostoRegra";
			// The value is deserialized only when both propertyName and serializedPropertyValue
			// are non-empty; otherwise it is null and no condition is added below.
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				// Joins the new condition to conditions already in the search with &&, so it
				// narrows them rather than replacing them.
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				// A string value containing % uses Like and any other value uses ==; for example
				// AB% gives Like, while 5 or AB gives ==.
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			// query and parameters are filled by GetEntityQueryExpression and stay empty when the
			// search has no expressions.
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				// The search goes in a one-element list to ReplaceFieldToFilterDataKey together
				// with the lookup type, and the returned list replaces the local one before the
				// query text is built.
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfImpostoRegra), true);
				// Writes an Entity SQL predicate into query and adds an ObjectParameter per value;
				// the alias it is the name ObjectQuery.Where gives the current row.
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			// With no conditions the predicate true matches every row.
			if (query.IsNullOrEmpty())
				query = "true";
			// The predicate runs against LCF_IMPOSTO_REGRA and each column is copied into the
			// matching lookup property; nothing executes until the caller enumerates the result.
			var result = DbContext.LCF_IMPOSTO_REGRA.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfImpostoRegra
			{
				AliquotaImposto = entity.ALIQUOTA_IMPOSTO,
				IdImpostoRegra = entity.ID_IMPOSTO_REGRA,
				LxFormulaImposto = entity.LX_FORMULA_IMPOSTO,
				Pontuacao = entity.PONTUACAO,
				PorcDiferimento = entity.PORC_DIFERIMENTO,
				PorcMargemAgregada = entity.PORC_MARGEM_AGREGADA,
				PorcPagamento = entity.PORC_PAGAMENTO,
				PorcRecuperacao = entity.PORC_RECUPERACAO,
				PorcReducaoBase = entity.PORC_REDUCAO_BASE,
				PorcRetencao = entity.PORC_RETENCAO,
				TextoLegalComplementarNf = entity.TEXTO_LEGAL_COMPLEMENTAR_NF,
				ValorAliquota = entity.VALOR_ALIQUOTA,
				VigenciaAte = entity.VIGENCIA_ATE,
				VigenciaDe = entity.VIGENCIA_DE,
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoMunicipioOrigem> GetAllLookUpGeoMunicipioOrigem()
		{
			// All-rows variant: empty property, value and search, so only a default search over
			// GEO_MUNICIPIO is used.
			return GetLookUpGeoMunicipioOrigem(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoMunicipioOrigem> GetLookUpGeoMunicipioOrigemByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; the property value is empty, so propertyName adds no condition.
			return GetLookUpGeoMunicipioOrigem(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoMunicipioOrigem> GetLookUpGeoMunicipioOrigem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Same search pipeline as the tax rule lookup, defaulting to GEO_MUNICIPIO when no
			// search string is given.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "GEO_MUNICIPIO" };
			entitySearch.EntityName = "LookUpGeoMunicipioOrigem";
			// As in every lookup here, a property value is produced only when both the property
			// name and its serialized value are present.
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoMunicipioOrigem), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Municipality id and description are copied into IdMunicipioOrigem and
			// DescMunicipioOrigem; the query stays deferred.
			var result = DbContext.GEO_MUNICIPIO.Where(query, parameters.ToArray()).Select(entity => new LookUpGeoMunicipioOrigem
			{
				IdMunicipioOrigem = entity.ID_MUNICIPIO,
				DescMunicipioOrigem = entity.DESC_MUNICIPIO,
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoMunicipioDestino> GetAllLookUpGeoMunicipioDestino()
		{
			// All-rows variant over GEO_MUNICIPIO for the destination lookup type.
			return GetLookUpGeoMunicipioDestino(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoMunicipioDestino> GetLookUpGeoMunicipioDestinoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no single-property condition is added.
			return GetLookUpGeoMunicipioDestino(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoMunicipioDestino> GetLookUpGeoMunicipioDestino(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Reads the same GEO_MUNICIPIO table as the origin lookup; only the lookup type name
			// given to the search and the projected property names differ.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "GEO_MUNICIPIO" };
			entitySearch.EntityName = "LookUpGeoMunicipioDestino";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				// For instance a value of São% is compared with Like, while a numeric id such as
				// 3550 is compared with ==.
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoMunicipioDestino), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// The same two columns as the origin lookup land in IdMunicipioD and DescMunicipioD.
			var result = DbContext.GEO_MUNICIPIO.Where(query, parameters.ToArray()).Select(entity => new LookUpGeoMunicipioDestino
			{
				IdMunicipioD = entity.ID_MUNICIPIO,
				DescMunicipioD = entity.DESC_MUNICIPIO,
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoUnidadeFederacaoOrigem> GetAllLookUpGeoUnidadeFederacaoOrigem()
		{
			// All-rows variant over GEO_UNIDADE_FEDERACAO.
			return GetLookUpGeoUnidadeFederacaoOrigem(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoUnidadeFederacaoOrigem> GetLookUpGeoUnidadeFederacaoOrigemByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; propertyName alone adds no condition.
			return GetLookUpGeoUnidadeFederacaoOrigem(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoUnidadeFederacaoOrigem> GetLookUpGeoUnidadeFederacaoOrigem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Defaults to GEO_UNIDADE_FEDERACAO when no search string is given; the rest of the
			// pipeline matches the other lookups.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "GEO_UNIDADE_FEDERACAO" };
			entitySearch.EntityName = "LookUpGeoUnidadeFederacaoOrigem";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoUnidadeFederacaoOrigem), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Copies SIGLA_UF, DESC_UF and ID_UF into the origin lookup's SiglaUf, DescUf and
			// IdUf.
			var result = DbContext.GEO_UNIDADE_FEDERACAO.Where(query, parameters.ToArray()).Select(entity => new LookUpGeoUnidadeFederacaoOrigem
			{
				SiglaUf = entity.SIGLA_UF, 
				DescUf = entity.DESC_UF, 
				IdUf = entity.ID_UF, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoUnidadeFederacaoDestino> GetAllLookUpGeoUnidadeFederacaoDestino()
		{
			// All-rows variant for the destination UF lookup.
			return GetLookUpGeoUnidadeFederacaoDestino(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoUnidadeFederacaoDestino> GetLookUpGeoUnidadeFederacaoDestinoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpGeoUnidadeFederacaoDestino(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoUnidadeFederacaoDestino> GetLookUpGeoUnidadeFederacaoDestino(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Same GEO_UNIDADE_FEDERACAO table as the origin UF lookup, searched under the
			// destination lookup type name.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "GEO_UNIDADE_FEDERACAO" };
			entitySearch.EntityName = "LookUpGeoUnidadeFederacaoDestino";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoUnidadeFederacaoDestino), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// The three UF columns go into the D-suffixed properties SiglaUfD, DescUfD and IdUfD.
			var result = DbContext.GEO_UNIDADE_FEDERACAO.Where(query, parameters.ToArray()).Select(entity => new LookUpGeoUnidadeFederacaoDestino
			{
				SiglaUfD = entity.SIGLA_UF, 
				DescUfD = entity.DESC_UF, 
				IdUfD = entity.ID_UF, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoPaisOrigem> GetAllLookUpGeoPaisOrigem()
		{
			// All-rows variant over GEO_PAIS for the origin country lookup.
			return GetLookUpGeoPaisOrigem(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoPaisOrigem> GetLookUpGeoPaisOrigemByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpGeoPaisOrigem(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoPaisOrigem> GetLookUpGeoPaisOrigem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Defaults to GEO_PAIS; with a property value present, its condition is joined to any
			// deserialized conditions with &&.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "GEO_PAIS" };
			entitySearch.EntityName = "LookUpGeoPaisOrigem";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoPaisOrigem), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Country code, description and id go into SiglaPaisOrig, DescPaisOrig and IdPaisOrig.
			var result = DbContext.GEO_PAIS.Where(query, parameters.ToArray()).Select(entity => new LookUpGeoPaisOrigem
			{
				SiglaPaisOrig = entity.SIGLA_PAIS, 
				DescPaisOrig = entity.DESC_PAIS, 
				IdPaisOrig = entity.ID_PAIS, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
		{
			// All-rows variant over GEO_PAIS for the LookUpGeoPais type.
			return GetLookUpGeoPais(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpGeoPais(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoPais> GetLookUpGeoPais(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Same GEO_PAIS source as the origin country lookup, searched under the LookUpGeoPais
			// name.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "GEO_PAIS" };
			entitySearch.EntityName = "LookUpGeoPais";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoPais), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// The country columns go into the D-suffixed properties SiglaPaisD, DescPaisD and
			// IdPaisD.
			var result = DbContext.GEO_PAIS.Where(query, parameters.ToArray()).Select(entity => new LookUpGeoPais
			{
				SiglaPaisD = entity.SIGLA_PAIS, 
				DescPaisD = entity.DESC_PAIS, 
				IdPaisD = entity.ID_PAIS, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfAgrupadorRegraFilial> GetAllLookUpLcfAgrupadorRegraFilial()
		{
			// All-rows variant over LCF_AGRUPADOR_REGRA_FILIAL.
			return GetLookUpLcfAgrupadorRegraFilial(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfAgrupadorRegraFilial> GetLookUpLcfAgrupadorRegraFilialByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfAgrupadorRegraFilial(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfAgrupadorRegraFilial> GetLookUpLcfAgrupadorRegraFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Defaults to LCF_AGRUPADOR_REGRA_FILIAL when no search string is given.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_AGRUPADOR_REGRA_FILIAL" };
			entitySearch.EntityName = "LookUpLcfAgrupadorRegraFilial";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfAgrupadorRegraFilial), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Grouper code, description and id go into the F-suffixed properties of
			// LookUpLcfAgrupadorRegraFilial.
			var result = DbContext.LCF_AGRUPADOR_REGRA_FILIAL.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfAgrupadorRegraFilial
			{
				CodAgrupadorRegraF = entity.COD_AGRUPADOR_REGRA, 
				DescAgrupadorRegraF = entity.DESC_AGRUPADOR_REGRA, 
				IdAgrupadorRegraF = entity.ID_AGRUPADOR_REGRA, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfAgrupadorRegraProduto> GetAllLookUpLcfAgrupadorRegraProduto()
		{
			// All-rows variant over LCF_AGRUPADOR_REGRA_PRODUTO.
			return GetLookUpLcfAgrupadorRegraProduto(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfAgrupadorRegraProduto> GetLookUpLcfAgrupadorRegraProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfAgrupadorRegraProduto(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfAgrupadorRegraProduto> GetLookUpLcfAgrupadorRegraProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Defaults to LCF_AGRUPADOR_REGRA_PRODUTO when no search string is given.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_AGRUPADOR_REGRA_PRODUTO" };
			entitySearch.EntityName = "LookUpLcfAgrupadorRegraProduto";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfAgrupadorRegraProduto), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// The same three grouper columns as the filial lookup, copied into the
			// Produto-suffixed properties.
			var result = DbContext.LCF_AGRUPADOR_REGRA_PRODUTO.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfAgrupadorRegraProduto
			{
				CodAgrupadorRegraProduto = entity.COD_AGRUPADOR_REGRA, 
				DescAgrupadorRegraProduto = entity.DESC_AGRUPADOR_REGRA, 
				IdAgrupadorRegraProduto = entity.ID_AGRUPADOR_REGRA, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfIndicadorFiscalPfjTerceiro> GetAllLookUpLcfIndicadorFiscalPfjTerceiro()
		{
			// All-rows variant over LCF_INDICADOR_FISCAL_PFJ for the Terceiro lookup type.
			return GetLookUpLcfIndicadorFiscalPfjTerceiro(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfIndicadorFiscalPfjTerceiro> GetLookUpLcfIndicadorFiscalPfjTerceiroByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfIndicadorFiscalPfjTerceiro(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfIndicadorFiscalPfjTerceiro> GetLookUpLcfIndicadorFiscalPfjTerceiro(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Defaults to LCF_INDICADOR_FISCAL_PFJ; the Terceiro lookup and the plain Pfj lookup
			// below share this table.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_INDICADOR_FISCAL_PFJ" };
			entitySearch.EntityName = "LookUpLcfIndicadorFiscalPfjTerceiro";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfIndicadorFiscalPfjTerceiro), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Indicator id and description go into the Terceiro-suffixed properties.
			var result = DbContext.LCF_INDICADOR_FISCAL_PFJ.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfIndicadorFiscalPfjTerceiro
			{
				IdIndicadorFiscalPfjTerceiro = entity.ID_INDICADOR_FISCAL_PFJ, 
				DescIndicadorFiscalPfjTerceiro = entity.DESC_INDICADOR_FISCAL_PFJ, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfIndicadorFiscalPfj> GetAllLookUpLcfIndicadorFiscalPfj()
		{
			// All-rows variant over LCF_INDICADOR_FISCAL_PFJ for the plain lookup type.
			return GetLookUpLcfIndicadorFiscalPfj(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfjByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfIndicadorFiscalPfj(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Same table as the Terceiro indicator lookup, searched under the name
			// LookUpLcfIndicadorFiscalPfj.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_INDICADOR_FISCAL_PFJ" };
			entitySearch.EntityName = "LookUpLcfIndicadorFiscalPfj";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfIndicadorFiscalPfj), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Here the indicator id and description go into properties ending in Filial, even
			// though the lookup type name has no such suffix.
			var result = DbContext.LCF_INDICADOR_FISCAL_PFJ.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfIndicadorFiscalPfj
			{
				IdIndicadorFiscalPfjFilial = entity.ID_INDICADOR_FISCAL_PFJ, 
				DescIndicadorFiscalPfjFilial = entity.DESC_INDICADOR_FISCAL_PFJ, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfRegimeTributarioTerceiro> GetAllLookUpLcfRegimeTributarioTerceiro()
		{
			// All-rows variant over LCF_REGIME_TRIBUTARIO for the Terceiro lookup type.
			return GetLookUpLcfRegimeTributarioTerceiro(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfRegimeTributarioTerceiro> GetLookUpLcfRegimeTributarioTerceiroByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfRegimeTributarioTerceiro(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfRegimeTributarioTerceiro> GetLookUpLcfRegimeTributarioTerceiro(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Defaults to LCF_REGIME_TRIBUTARIO; the Filial lookup below reads the same table.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_REGIME_TRIBUTARIO" };
			entitySearch.EntityName = "LookUpLcfRegimeTributarioTerceiro";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				// A value such as %SIMPLES% contains % and is matched with Like; values without %
				// are matched exactly.
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfRegimeTributarioTerceiro), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Regime code, description and id go into CodRegimeTributacao, DescRegimeTributacao
			// and IdRegimeTributario.
			var result = DbContext.LCF_REGIME_TRIBUTARIO.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfRegimeTributarioTerceiro
			{
				CodRegimeTributacao = entity.COD_REGIME_TRIBUTACAO, 
				DescRegimeTributacao = entity.DESC_REGIME_TRIBUTACAO, 
				IdRegimeTributario = entity.ID_REGIME_TRIBUTARIO, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfRegimeTributarioFilial> GetAllLookUpLcfRegimeTributarioFilial()
		{
			// All-rows variant over LCF_REGIME_TRIBUTARIO for the Filial lookup type.
			return GetLookUpLcfRegimeTributarioFilial(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfRegimeTributarioFilial> GetLookUpLcfRegimeTributarioFilialByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfRegimeTributarioFilial(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfRegimeTributarioFilial> GetLookUpLcfRegimeTributarioFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Same table as the Terceiro regime lookup, searched under the Filial lookup name.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_REGIME_TRIBUTARIO" };
			entitySearch.EntityName = "LookUpLcfRegimeTributarioFilial";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfRegimeTributarioFilial), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// The regime columns go into the Filial-suffixed properties.
			var result = DbContext.LCF_REGIME_TRIBUTARIO.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfRegimeTributarioFilial
			{
				CodRegimeTributacaoFilial = entity.COD_REGIME_TRIBUTACAO, 
				DescRegimeTributacaoFilial = entity.DESC_REGIME_TRIBUTACAO, 
				IdRegimeTributarioFilial = entity.ID_REGIME_TRIBUTARIO, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfOrigemMercadoria> GetAllLookUpLcfOrigemMercadoria()
		{
			// All-rows variant over LCF_ORIGEM_MERCADORIA.
			return GetLookUpLcfOrigemMercadoria(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoriaByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfOrigemMercadoria(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoria(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Defaults to LCF_ORIGEM_MERCADORIA when no search string is given.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_ORIGEM_MERCADORIA" };
			entitySearch.EntityName = "LookUpLcfOrigemMercadoria";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfOrigemMercadoria), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Origin code, description and id are copied into the lookup's like-named properties.
			var result = DbContext.LCF_ORIGEM_MERCADORIA.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfOrigemMercadoria
			{
				CodOrigemMercadoria = entity.COD_ORIGEM_MERCADORIA, 
				DescOrigemMercadoria = entity.DESC_ORIGEM_MERCADORIA, 
				IdOrigemMercadoria = entity.ID_ORIGEM_MERCADORIA, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfClassifFiscalFinal> GetAllLookUpLcfClassifFiscalFinal()
		{
			// All-rows variant over LCF_CLASSIF_FISCAL for the Final lookup type.
			return GetLookUpLcfClassifFiscalFinal(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfClassifFiscalFinal> GetLookUpLcfClassifFiscalFinalByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfClassifFiscalFinal(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfClassifFiscalFinal> GetLookUpLcfClassifFiscalFinal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Defaults to LCF_CLASSIF_FISCAL; the Inicial lookup below shares this table.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_CLASSIF_FISCAL" };
			entitySearch.EntityName = "LookUpLcfClassifFiscalFinal";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfClassifFiscalFinal), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Classification code, description and id go into the Final-suffixed properties.
			var result = DbContext.LCF_CLASSIF_FISCAL.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfClassifFiscalFinal
			{
				CodClassifFiscalFinal = entity.COD_CLASSIF_FISCAL, 
				DescClassifFiscalFinal = entity.DESC_CLASSIF_FISCAL, 
				IdClassifFiscalFinal = entity.ID_CLASSIF_FISCAL, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfClassifFiscalInicial> GetAllLookUpLcfClassifFiscalInicial()
		{
			// All-rows variant over LCF_CLASSIF_FISCAL for the Inicial lookup type.
			return GetLookUpLcfClassifFiscalInicial(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfClassifFiscalInicial> GetLookUpLcfClassifFiscalInicialByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfClassifFiscalInicial(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfClassifFiscalInicial> GetLookUpLcfClassifFiscalInicial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Same table as the Final classification lookup, searched under the Inicial lookup
			// name.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_CLASSIF_FISCAL" };
			entitySearch.EntityName = "LookUpLcfClassifFiscalInicial";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfClassifFiscalInicial), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Code and id go into properties ending in Inicio while the description goes into
			// DescClassifFiscalInicial.
			var result = DbContext.LCF_CLASSIF_FISCAL.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfClassifFiscalInicial
			{
				CodClassifFiscalInicio = entity.COD_CLASSIF_FISCAL, 
				DescClassifFiscalInicial = entity.DESC_CLASSIF_FISCAL, 
				IdClassifFiscalInicio = entity.ID_CLASSIF_FISCAL, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
		{
			// All-rows variant over LCF_OPERACAO.
			return GetLookUpLcfOperacao(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfOperacao(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Defaults to LCF_OPERACAO when no search string is given.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_OPERACAO" };
			entitySearch.EntityName = "LookUpLcfOperacao";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfOperacao), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Besides id and description, the inactive flag and LX_TIPO_OPERACAO are copied, so
			// callers can filter or show them.
			var result = DbContext.LCF_OPERACAO.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfOperacao
			{
				IdOperacao = entity.ID_OPERACAO,
				DescOperacao = entity.DESC_OPERACAO,
				Inativo = entity.INATIVO,
				LxTipoOperacao = entity.LX_TIPO_OPERACAO,
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfFinalidadeItemFiscal> GetAllLookUpLcfFinalidadeItemFiscal()
		{
			// All-rows variant over LCF_FINALIDADE for the item-fiscal lookup type.
			return GetLookUpLcfFinalidadeItemFiscal(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfFinalidadeItemFiscal> GetLookUpLcfFinalidadeItemFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfFinalidadeItemFiscal(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfFinalidadeItemFiscal> GetLookUpLcfFinalidadeItemFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Defaults to LCF_FINALIDADE; the Estoque lookup below reads the same table.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_FINALIDADE" };
			entitySearch.EntityName = "LookUpLcfFinalidadeItemFiscal";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfFinalidadeItemFiscal), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Copies id and description plus INDICA_ITEM_FISCAL into the ItemF-suffixed properties
			// and IndicaItemFiscal.
			var result = DbContext.LCF_FINALIDADE.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfFinalidadeItemFiscal
			{
				IdFinalidadeItemF = entity.ID_FINALIDADE,
				DescFinalidadeItemF = entity.DESC_FINALIDADE,
				IndicaItemFiscal = entity.INDICA_ITEM_FISCAL,
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfFinalidadeEstoque> GetAllLookUpLcfFinalidadeEstoque()
		{
			// All-rows variant over LCF_FINALIDADE for the Estoque lookup type.
			return GetLookUpLcfFinalidadeEstoque(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfFinalidadeEstoque> GetLookUpLcfFinalidadeEstoqueByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfFinalidadeEstoque(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfFinalidadeEstoque> GetLookUpLcfFinalidadeEstoque(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Same table as the item-fiscal lookup, searched under the Estoque lookup name.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_FINALIDADE" };
			entitySearch.EntityName = "LookUpLcfFinalidadeEstoque";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfFinalidadeEstoque), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Copies id and description plus INDICA_STK_MOV, the one column that differs from the
			// item-fiscal projection.
			var result = DbContext.LCF_FINALIDADE.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfFinalidadeEstoque
			{
				IdFinalidadeEstoque = entity.ID_FINALIDADE,
				DescFinalidadeEstoque = entity.DESC_FINALIDADE,
				IndicaStkMov = entity.INDICA_STK_MOV,
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
		{
			// All-rows variant over LCF_IMPOSTO.
			return GetLookUpLcfImposto(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfImposto(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfImposto> GetLookUpLcfImposto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Defaults to LCF_IMPOSTO when no search string is given.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_IMPOSTO" };
			entitySearch.EntityName = "LookUpLcfImposto";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfImposto), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Tax code, description and id go into CodImposto, DescImposto and IdImposto.
			var result = DbContext.LCF_IMPOSTO.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfImposto
			{
				CodImposto = entity.COD_IMPOSTO, 
				DescImposto = entity.DESC_IMPOSTO, 
				IdImposto = entity.ID_IMPOSTO, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfFormula> GetAllLookUpLcfFormula()
		{
			// All-rows variant over LCF_FORMULA.
			return GetLookUpLcfFormula(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfFormula> GetLookUpLcfFormulaByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfFormula(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfFormula> GetLookUpLcfFormula(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Defaults to LCF_FORMULA when no search string is given.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_FORMULA" };
			entitySearch.EntityName = "LookUpLcfFormula";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfFormula), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Only formula id and description are projected.
			var result = DbContext.LCF_FORMULA.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfFormula
			{
				IdFormula = entity.ID_FORMULA, 
				DescFormula = entity.DESC_FORMULA, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfImpostoModalidadeBase> GetAllLookUpLcfImpostoModalidadeBase()
		{
			// All-rows variant over LCF_IMPOSTO_MODALIDADE_BASE.
			return GetLookUpLcfImpostoModalidadeBase(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfImpostoModalidadeBase> GetLookUpLcfImpostoModalidadeBaseByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfImpostoModalidadeBase(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfImpostoModalidadeBase> GetLookUpLcfImpostoModalidadeBase(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Defaults to LCF_IMPOSTO_MODALIDADE_BASE when no search string is given.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_IMPOSTO_MODALIDADE_BASE" };
			entitySearch.EntityName = "LookUpLcfImpostoModalidadeBase";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfImpostoModalidadeBase), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Modality code, description and id are copied into the lookup's matching properties.
			var result = DbContext.LCF_IMPOSTO_MODALIDADE_BASE.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfImpostoModalidadeBase
			{
				CodModalidadeBase = entity.COD_MODALIDADE_BASE, 
				DescModalidadeBase = entity.DESC_MODALIDADE_BASE, 
				IdImpostoModalidadeBase = entity.ID_IMPOSTO_MODALIDADE_BASE, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfCodigoFiscalOperacao> GetAllLookUpLcfCodigoFiscalOperacao()
		{
			// All-rows variant over LCF_CODIGO_FISCAL_OPERACAO.
			return GetLookUpLcfCodigoFiscalOperacao(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfCodigoFiscalOperacao(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Defaults to LCF_CODIGO_FISCAL_OPERACAO when no search string is given.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_CODIGO_FISCAL_OPERACAO" };
			entitySearch.EntityName = "LookUpLcfCodigoFiscalOperacao";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				// A code pattern such as 5% is matched with Like; an exact code such as 5102 uses
				// ==.
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfCodigoFiscalOperacao), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// COD_CFOP, DESC_CFOP and ID_CFOP go into CodCfop, DescCfop and IdCfop.
			var result = DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfCodigoFiscalOperacao
			{
				CodCfop = entity.COD_CFOP, 
				DescCfop = entity.DESC_CFOP, 
				IdCfop = entity.ID_CFOP, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoPaisUP> GetAllLookUpGeoPaisUP()
		{
			// All-rows variant over GEO_PAIS for the UP lookup type.
			return GetLookUpGeoPaisUP(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoPaisUP> GetLookUpGeoPaisUPByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpGeoPaisUP(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpGeoPaisUP> GetLookUpGeoPaisUP(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Third lookup over GEO_PAIS, searched under the LookUpGeoPaisUP name.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "GEO_PAIS" };
			entitySearch.EntityName = "LookUpGeoPaisUP";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoPaisUP), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Unlike the other country lookups, only id and description are projected; no country
			// code.
			var result = DbContext.GEO_PAIS.Where(query, parameters.ToArray()).Select(entity => new LookUpGeoPaisUP
			{
				IdPaisUP = entity.ID_PAIS, 
				DescPaisUP = entity.DESC_PAIS, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfMotivoDesoneracao> GetAllLookUpLcfMotivoDesoneracao()
		{
			// All-rows variant over LCF_MOTIVO_DESONERACAO.
			return GetLookUpLcfMotivoDesoneracao(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfMotivoDesoneracao> GetLookUpLcfMotivoDesoneracaoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfMotivoDesoneracao(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfMotivoDesoneracao> GetLookUpLcfMotivoDesoneracao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Defaults to LCF_MOTIVO_DESONERACAO when no search string is given.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_MOTIVO_DESONERACAO" };
			entitySearch.EntityName = "LookUpLcfMotivoDesoneracao";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfMotivoDesoneracao), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Reason code, description and id are copied into the lookup's matching properties.
			var result = DbContext.LCF_MOTIVO_DESONERACAO.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfMotivoDesoneracao
			{
				CodMotivoDesoneracao = entity.COD_MOTIVO_DESONERACAO, 
				DescMotivoDesoneracao = entity.DESC_MOTIVO_DESONERACAO, 
				IdMotivoDesoneracao = entity.ID_MOTIVO_DESONERACAO, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfImpostoCst> GetAllLookUpLcfImpostoCst()
		{
			// All-rows variant over LCF_IMPOSTO_CST.
			return GetLookUpLcfImpostoCst(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfImpostoCst> GetLookUpLcfImpostoCstByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfImpostoCst(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfImpostoCst> GetLookUpLcfImpostoCst(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Defaults to LCF_IMPOSTO_CST when no search string is given.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_IMPOSTO_CST" };
			entitySearch.EntityName = "LookUpLcfImpostoCst";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfImpostoCst), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Situation code, description and the CST id are copied into the lookup's matching
			// properties.
			var result = DbContext.LCF_IMPOSTO_CST.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfImpostoCst
			{
				CodSituacaoTributaria = entity.COD_SITUACAO_TRIBUTARIA, 
				DescSituacaoTributaria = entity.DESC_SITUACAO_TRIBUTARIA, 
				IdImpostoCst = entity.ID_IMPOSTO_CST, 
			});
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
		{
			// All-rows variant over LCF_OPERACAO_FINALIDADE; propertyName is empty, so the
			// distinct step below is not taken.
			return GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; propertyName still matters here, because it selects the
			// distinct projection below.
			return GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Defaults to LCF_OPERACAO_FINALIDADE; conditions are built against the link table,
			// before its navigations are followed.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };
			entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfOperacaoFinalidade), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Each link row is flattened through its LCF_FINALIDADE and LCF_OPERACAO navigations,
			// giving one result per LCF_OPERACAO_FINALIDADE row with fields of both related rows.
			var result = DbContext.LCF_OPERACAO_FINALIDADE.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidade
			{
				IdFinalidadeOperacao = entity.LCF_FINALIDADE.ID_FINALIDADE,
				DescFinalidadeOperacao = entity.LCF_FINALIDADE.DESC_FINALIDADE,
				IdOperacao = entity.LCF_OPERACAO.ID_OPERACAO,
				DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO,
				Inativo = entity.LCF_OPERACAO.INATIVO,
				LxTipoOperacao = entity.LCF_OPERACAO.LX_TIPO_OPERACAO,
			});
			// When the search is by IdFinalidadeOperacao or DescFinalidadeOperacao, the operation
			// fields are blanked to 0, empty text and false and duplicates are removed; for
			// example one LCF_FINALIDADE row linked to operations 10 and 11 yields one row instead
			// of two. Any other propertyName, including empty, keeps the full rows.
			if(propertyName.InList(new string[] { "IdFinalidadeOperacao", "DescFinalidadeOperacao" }))
				result = result.Select(r => new LookUpLcfOperacaoFinalidade { IdFinalidadeOperacao = r.IdFinalidadeOperacao, DescFinalidadeOperacao = r.DescFinalidadeOperacao, IdOperacao = 0, DescOperacao = "", Inativo = false, LxTipoOperacao = 0 }).Distinct();
			return result;
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfAgrupadorRegraPfjTerceiro> GetAllLookUpLcfAgrupadorRegraPfjTerceiro()
		{
			// All-rows variant over LCF_AGRUPADOR_REGRA_PFJ.
			return GetLookUpLcfAgrupadorRegraPfjTerceiro(string.Empty, string.Empty, string.Empty);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfAgrupadorRegraPfjTerceiro> GetLookUpLcfAgrupadorRegraPfjTerceiroByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Search-only variant; no property condition.
			return GetLookUpLcfAgrupadorRegraPfjTerceiro(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LookUpLcfAgrupadorRegraPfjTerceiro> GetLookUpLcfAgrupadorRegraPfjTerceiro(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Defaults to LCF_AGRUPADOR_REGRA_PFJ when no search string is given.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_AGRUPADOR_REGRA_PFJ" };
			entitySearch.EntityName = "LookUpLcfAgrupadorRegraPfjTerceiro";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
			}
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfAgrupadorRegraPfjTerceiro), true);
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it");
			}
			if (query.IsNullOrEmpty())
				query = "true";
			// Grouper code, description and id go into the Terceiro-suffixed properties.
			var result = DbContext.LCF_AGRUPADOR_REGRA_PFJ.Where(query, parameters.ToArray()).Select(entity => new LookUpLcfAgrupadorRegraPfjTerceiro
			{
				CodAgrupadorRegraTerceiro = entity.COD_AGRUPADOR_REGRA, 
				DescAgrupadorRegraTerceiro = entity.DESC_AGRUPADOR_REGRA, 
				IdAgrupadorRegraTerceiro = entity.ID_AGRUPADOR_REGRA, 
			});
			return result;
		}

		#region Metadata and Dynamic Join
		
		/// <exclude />
		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
		    // Delegates to EntityFilterHelper with the lazily created context, so calling it
		    // creates the context if needed.
		    return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
		}
		
		/// <exclude />
		[Ignore]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
            // Serializes the list built by GetMetaDataObject; an unknown entity name gives the
            // serialized form of an empty list.
            return SerializationManager < List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject( entityName, forceAll));
		}
			
		/// <exclude />
		[Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
		    // Starts empty and receives at most one entry.
		    var erps = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
		    // Matches only the full namespace-qualified name of LcfImpostoRegraAutoriza; the short
		    // name alone returns an empty list.
		    if (entityName.InList(new[] {
				"Beltaro.Adm.NF.BV.ManutencaoRegraImposto.LcfImpostoRegraAutoriza",
			}))
		    {
		        // The clear, query and counting method names are plain strings, so renaming those
		        // methods does not update them; forceAll is passed on to GetFunctionalPoints.
		        erps.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
		        {
                    ClassName = "LcfImpostoRegraAutoriza",
                    NameSpace = "Beltaro.Adm.NF.BV.ManutencaoRegraImposto",
		            HasQuickSearch = false,
		            ParentClassName = null,
                    DisplayName = "LcfImpostoRegraAutoriza",
                    ClearMethodName = @"ClearLcfImpostoRegraAutoriza",
                    QueryMethodName = @"GetPagedLcfImpostoRegraAutoriza",
                    CountingMethodName = @"GetLcfImpostoRegraAutorizaCounting",
		            EdmEntityName = typeof (LcfImpostoRegraAutoriza).GetFunctionalPointOfType("EdmEntityName"),
		            Properties = typeof (LcfImpostoRegraAutoriza).GetFunctionalPoints(forceAll: forceAll),
		        }); 
		    }

		    return erps;
		}
		
		/// <exclude />
		[Ignore]
		public string[] GetClientDomains(bool erp)
		{
		    // Returns a two-element array: a fixed name and the text of an embedded resource read
		    // from the executing assembly; erp chooses which pair is returned.
		    if (erp)
		    {
			    return new string[]
			    {"AdmNF_ClientErpDataDomainsFactory", 
				AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())};
		    }
		    else
		    {
			    return new string[]
			    {"AdmNF_MobileDataDomains", 
				AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())};
		    }
		} 
		
		/// <exclude />
		[Ignore]
		public string[] GetClientService(bool erp)
		{
		    // Same shape as GetClientDomains: the service name first, then the resource text, with
		    // erp choosing the pair.
		    if (erp)
		    {
			    return new string[]
			    {
			        "AdmNF_ManutencaoRegraImpostoClientErpService",
			        AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ManutencaoRegraImpostoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())};
		    }
		    else
		    {
			    return new string[]
			    {
			        "AdmNF_manutencaoRegraImpostoService", 
				AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.manutencaoRegraImpostoService.res", System.Reflection.Assembly.GetExecutingAssembly())};
		    }
		}
		
		/// <exclude />
		[Ignore]
		public string[] GetClientFactory(string entityName, bool erp)
		{
		    // Both branches return an empty array, whatever entityName and erp are.
		    if (erp)
		    {
				return new string[] {};
		    }
		    else
		    {
		        return new string[] {};
		    }
		}

		/// <exclude />
		[Ignore]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
		    // Both branches return an empty array, whatever the arguments are.
		    if (erp)
		    {
                return new string[]{};
		    }
		    else
		    {
				return new string[]{};
		    }
		}
		
		
		#endregion

		/// <exclude />
		[Ignore]
		public IEnumerable<LcfImpostoRegraAutoriza> ClearLcfImpostoRegraAutoriza()
		{
			// Returns a list holding exactly one new, default LcfImpostoRegraAutoriza.
			var entities = new List<LcfImpostoRegraAutoriza>();
			entities.Add(new LcfImpostoRegraAutoriza());
		
			return entities;
		}

		/// <summary>
		/// Collects filter keys for LCF_IMPOSTO_REGRA_AUTORIZA columns that the context reports as
		/// having filtering disabled.
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			var listenabledFilters = new List<string>();
			var disabledFilters = GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_REGRA_AUTORIZA");
			// With no disabled columns the result is empty.
			if (disabledFilters.Length > 0)
			{
				// Each disabled column adds two keys, one by entity property and one by
				// TABLE.COLUMN; for example a disabled ID_USUARIO adds
				// LcfImpostoRegraAutoriza|IdUsuario and
				// LcfImpostoRegraAutoriza|LCF_IMPOSTO_REGRA_AUTORIZA.ID_USUARIO. Only these three
				// columns are checked.
				if (disabledFilters.Contains("LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA"))
				{
					listenabledFilters.Add("LcfImpostoRegraAutoriza|IdLcfImpostoRegraAutoriza");
					listenabledFilters.Add("LcfImpostoRegraAutoriza|LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA");
				}
				if (disabledFilters.Contains("LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE"))
				{
					listenabledFilters.Add("LcfImpostoRegraAutoriza|LxTipoAceite");
					listenabledFilters.Add("LcfImpostoRegraAutoriza|LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE");
				}
				if (disabledFilters.Contains("LCF_IMPOSTO_REGRA_AUTORIZA.ID_USUARIO"))
				{
					listenabledFilters.Add("LcfImpostoRegraAutoriza|IdUsuario");
					listenabledFilters.Add("LcfImpostoRegraAutoriza|LCF_IMPOSTO_REGRA_AUTORIZA.ID_USUARIO");
				}
			}
			return listenabledFilters;
		}

		/// <summary>
		/// Stores the search definition in the web cache under the Guid's string form, so later
		/// queries can refer to it by id alone.
		/// </summary>
		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
		}

		/// <summary>
		/// Removes the cached search stored for that Guid.
		/// </summary>
		[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}		

		#region LcfImpostoRegraAutoriza Domain Methods

		/// <exclude />
		[Ignore]
		public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearchId(Guid entitySearchId)
		{
			// The cached object is cast with as, so a missing or non-string entry becomes null
			// before it is passed on.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLcfImpostoRegraAutorizaByEntitySearch(searchDefinition, "");
		}
		
		/// <exclude />
		[Ignore]
		public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same cache lookup as above, but the query is run without associations.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(searchDefinition, "");
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByExample(LcfImpostoRegraAutoriza entity)
		{
			// Turns the example entity's values into search expressions and serializes them, so
			// the query goes through the same string-based path as any other search.
			var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			var searchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			return GetLcfImpostoRegraAutorizaByEntitySearch(searchDefinitionString, "");
		}

		/// <exclude />
		[Ignore]
		public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByExampleNoAssociations(LcfImpostoRegraAutoriza entity)
		{
			// Same conversion as GetLcfImpostoRegraAutorizaByExample, followed by the query
			// without associations.
			var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			var searchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			return GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(searchDefinitionString, "");
		}

		/// <exclude />
		[Ignore]
		public LcfImpostoRegraAutoriza GetLcfImpostoRegraAutorizaByKey(int idLcfImpostoRegraAutoriza)
		{
			// Builds a one-condition search, for example key 15 gives IdLcfImpostoRegraAutoriza ==
			// 15, and serializes it.
			var searchDefinition = new List<EntitySearch>();
			var exp = new EntitySearch("LcfImpostoRegraAutoriza");
			exp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLcfImpostoRegraAutoriza"));
			exp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			exp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLcfImpostoRegraAutoriza));
			searchDefinition.Add(exp);
			var searchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			// Uses the query without associations and returns the first match, or null when no row
			// has that key.
			return GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(searchDefinitionString, "").Select(r => r).FirstOrDefault();
		}

		/// <exclude />
		[UpdateAttribute]
		[LcfImpostoRegraAutorizaUpdateCustomAuthorizationAutoAttribute]
		public void UpdateLcfImpostoRegraAutoriza(LcfImpostoRegraAutoriza entity)
		{
			// The check runs only while IsSecure is false; once any check passes, IsSecure stays
			// true, so later Update, Insert and Delete calls on this instance skip theirs.
			if (IsSecure == false)
			{
				// When the current RIA operation is this very method, the pipeline has already
				// applied the authorization attribute, so the manual check is skipped; direct
				// calls, or calls made during another operation, are checked here.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfImpostoRegraAutoriza")
				{
					// A denied result throws DomainException with the attribute's error message,
					// and nothing is applied to the context.
					AuthorizationResult result = (new LcfImpostoRegraAutorizaUpdateCustomAuthorizationAutoAttribute()).Authorize(this);
					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			// Stages the update on the context with no original entity; nothing is saved until the
			// change set is persisted.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
		}

		/// <exclude />
		[InsertAttribute]
		[LcfImpostoRegraAutorizaInsertCustomAuthorizationAutoAttribute]
		public void InsertLcfImpostoRegraAutoriza(LcfImpostoRegraAutoriza entity)
		{
			// Same guard as the update path, keyed to the InsertLcfImpostoRegraAutoriza operation
			// name.
			if (IsSecure == false)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfImpostoRegraAutoriza")
				{
					// Uses the insert authorization attribute; a denial throws before the entity
					// reaches the context.
					AuthorizationResult result = (new LcfImpostoRegraAutorizaInsertCustomAuthorizationAutoAttribute()).Authorize(this);
					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			// Stages the insert; any database-generated key is read back by RefreshKeys in Submit
			// after the save.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
		}

		/// <exclude />
		[DeleteAttribute]
		[LcfImpostoRegraAutorizaDeleteCustomAuthorizationAutoAttribute]
		public void DeleteLcfImpostoRegraAutoriza(LcfImpostoRegraAutoriza entity)
		{
			// Same guard as the other write methods, keyed to the DeleteLcfImpostoRegraAutoriza
			// operation name.
			if (IsSecure == false)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfImpostoRegraAutoriza")
				{
					// Uses the delete authorization attribute; a denial throws before anything is
					// staged.
					AuthorizationResult result = (new LcfImpostoRegraAutorizaDeleteCustomAuthorizationAutoAttribute()).Authorize(this);
					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			// Stages the delete with no original entity; the row is removed only when the change
			// set is saved.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}

		#endregion
	}
}

/*
 * Exposes two related entity types over WCF RIA Services: WGeralNotasEInutilizacoes as the parent
 * and WCartaCorrecao as its child, as the metadata descriptors show. The service offers queries,
 * paging, counting, lookups, metadata and Insert/Update/Delete operations. Reads arrive as
 * serialized EntitySearch lists. These are cleaned of excluded filters, mapped to data-key fields
 * and turned into a string predicate with ObjectParameters, then run as deferred queries against a
 * lazily created Entity Framework context. Writes pass through Submit. Submit trims the change
 * set, captures keys, and lets base.Submit call the per-entity Insert/Update/Delete methods and
 * then PersistChangeSet, which saves inside a transaction scope. Submit then completes that scope
 * or lets it roll back. Shared per-instance state is the context, the IsSecure flag, the open
 * transaction scope and the key-mapping list. Initialize must run before any Submit, which
 * SaveEntities and SubmitData do themselves.
 */
using System;

using System.Collections.Generic;

using System.Linq;

using System.Linq.Expressions;

using System.Data.Entity;

using System.Data.Entity.Infrastructure;

using System.ServiceModel.DomainServices;

using System.ServiceModel.DomainServices.Hosting;

using System.ServiceModel.DomainServices.Server;


using Beltaro.Data;

using Beltaro.LinqExtensions;

using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM;


using System.ComponentModel.DataAnnotations;

using System.Transactions;

using Beltaro.Tools;



namespace Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais

{

#pragma warning disable 0162
	/// <summary>
	/// Each public query and each Insert, Update or Delete method starts with the same
	/// authorization guard. Once any guard passes, IsSecure stays true for the rest of this
	/// instance's life, so later calls on the same instance skip their own checks, for either
	/// entity type.
	/// </summary>
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewConsultaGeralNotasFiscaisDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class ConsultaGeralNotasFiscaisDomainService : DomainService, IDataServiceContext

    {

        private bool[] _trueMetaCondition = new bool[] { true };

        private bool[] _falseMetaCondition = new bool[0];

	
	
		/// <summary>
		/// Lets the many entry points (SaveEntities, both SubmitData overloads and the framework)
		/// call Initialize freely; only the first call does any work.
		/// </summary>
		private bool _isInitialized;

		/// <summary>
		/// Passed unchanged to the BeltaroAdministrativo constructor the first time DbContext is
		/// read. The parameterless and header-only constructors leave it as an empty string.
		/// </summary>
		private string connectionString;

		/// <summary>
		/// Static, so once a helper has been resolved it is shared by every instance of the
		/// service.
		/// </summary>
		private static ISecurityHelper _securityHelper;

		/// <summary>
		/// Written only inside the DbContext getter, at the moment that getter creates the context
		/// itself.
		/// </summary>
		private bool _hasGpeconControl;


		
		/// <summary>
		/// True only while SaveEntities is running Submit, which then records a DataKeyMapping for
		/// each entry it can key.
		/// </summary>
		private bool _controlKeyMapping = false;

		/// <summary>
		/// Filled by Submit and returned by SaveEntities. The same list object is cleared and
		/// refilled on each SaveEntities call, so a returned reference changes on the next save.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();



		
		/// <summary>
		/// Holds the set produced by AdjustHierarchyForSaving, so GetChangeSet sees the trimmed
		/// entries; it is null until Submit first runs.
		/// </summary>
		private ChangeSet currentChangeSet = null;

		/// <summary>
		/// Opened by PersistChangeSet during base.Submit and completed or disposed by Submit
		/// afterwards; it stays null when the provider is SQLite.
		/// </summary>
		private System.Transactions.TransactionScope transactionScope = null;
	
		/// <summary>
		/// Either handed in through a constructor or created lazily by DbContext; Dispose releases
		/// it in both cases.
		/// </summary>
		private BeltaroAdministrativo _dbContext;

		
        /// <summary>
        /// Once true, every authorization guard in this class is bypassed for this instance. Each
        /// guard sets it after a successful Authorize.
        /// </summary>
        public bool IsSecure {  get; set; }

        /// <summary>
        /// Forwarded to the data context constructor and to the security helper calls.
        /// </summary>
        public Dictionary<string,string> Headers { get; set; }

		[Ignore]
		private static ISecurityHelper SecurityHelper
		{
			get
			{
				// Resolved on first use. Any exception during the lookup is swallowed and the
				// field stays null, so the next access tries again; callers such as
				// CurrentIdBeltaro test for null before use.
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
		/// Reads false until the DbContext getter has created a context, because the value is
		/// computed nowhere else.
		/// </summary>
		public bool HasGpeconControl
		{
			get { return _hasGpeconControl; }
		}

		

		

        protected BeltaroAdministrativo DbContext

        {

            get

            {

                // When a context was passed to a constructor, this branch never runs, so the
                // timeout below and the control flag are not applied to that context.
                if (_dbContext == null)
				{
					// CommandTimeout is in seconds, so each store command may run for up to three
					// minutes before failing. Worked cases for the flag: IdGpecon 7 with IdBeltaro
					// 7 for a multi-group user gives false; IdGpecon 0 gives false; IdGpecon 7
					// with IdBeltaro 3 gives true.
					_dbContext = new BeltaroAdministrativo(connectionString, Headers);
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Control is off when the id is zero or below, or when a multi-group user has
                    // the group id equal to IdBeltaro; otherwise it is on.
                    _hasGpeconControl = (_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon == _dbContext.IdBeltaro || _dbContext.IdGpecon <= 0 ? false : true);
                }
                return _dbContext;
            }
        }

		/// <summary>
		/// Returns the full display name (name, version, culture and public key token) of the
		/// assembly that defines the data model type.
		/// </summary>
		public string GetModelAssemblyName()
		{
			return typeof(BeltaroAdministrativo).Assembly.FullName;
		}

		/// <summary>
		/// Reading this property forces the lazy context to be created.
		/// </summary>
		public Database Database
		{
			get { return DbContext.Database; }
		}

		/// <summary>
		/// All constructors funnel into the three-argument one; this one passes an empty connection
		/// string, no context and no headers.
		/// </summary>
		public ConsultaGeralNotasFiscaisDomainService()	:	this("")
		{
		}

		public ConsultaGeralNotasFiscaisDomainService(string connectionString)	:	this(connectionString, null, null)
		{
		}

		public ConsultaGeralNotasFiscaisDomainService(Dictionary<string, string> headers)  :  this("", null, headers)
		{
		}

		public ConsultaGeralNotasFiscaisDomainService(BeltaroAdministrativo dataContext, Dictionary<string,string> headers)  :  this("", dataContext, headers)
		{
		}

        /// <summary>
        /// Only stores the arguments; nothing connects until DbContext is first read. A context
        /// passed here is disposed by this service's Dispose, so ownership moves to the service.
        /// </summary>
        public ConsultaGeralNotasFiscaisDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string,string> headers)
		{
			this.connectionString = connectionString;
			this.Headers = headers;
			this._dbContext = dataContext;
		}

        /// <summary>
        /// Saves a batch with key mapping switched on.
        /// </summary>
        [Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}

        /// <summary>
        /// An empty batch returns null without initializing. Otherwise the method initializes,
        /// clears the shared mapping list, submits with the mapping flag set and returns that list.
        /// For example, one inserted entity whose key was 0 before saving and 1057 after yields one
        /// mapping with TempValue "0" and RealValue "1057".
        /// </summary>
        [Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			if (changeSetEntries.Count > 0)
			{
				this.Initialize(this);

				_keyMappings.Clear();
				_controlKeyMapping = ctrlKeyMapping;
				this.Submit(new ChangeSet(changeSetEntries));
				// The flag is reset after Submit so that submits arriving through SubmitData or
				// the framework record no mappings.
				_controlKeyMapping = false;
			}
			else
			{
				// A null result, rather than an empty list, signals that nothing was submitted.
				return null;
			}
			return _keyMappings;
		}

		/// <summary>
		/// Counts a query with LINQ Count, so the number is computed by the data provider rather
		/// than in memory.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query)
		{
			return query.Count();
		}


		/// <summary>
		/// Only the first call takes effect; a later call with a different context is ignored
		/// because _isInitialized is already true.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);
				// The line after this one reads DbContext, which also creates the context if
				// needed. With proxy creation off, entities come back as their plain classes, and
				// no lazy loading happens through navigation properties.
				AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				_isInitialized = true;
			}
		}
		
        /// <summary>
        /// Returns the set last handled by Submit after hierarchy adjustment, or null if Submit has
        /// not run on this instance.
        /// </summary>
        [Ignore]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}

        /// <summary>
        /// Saves only when a context has already been created. Any failure is rethrown as a
        /// DomainException whose message GetCompleteMessage builds from the exception and the given
        /// prefix.
        /// </summary>
        [Ignore]
		protected bool InvokeSaveChanges()
		{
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
		/// The context is released only on an explicit dispose, where disposing is true, and not on
		/// the finalizer path.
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
        /// Returns the lazily created context. The search and filter helpers call this so that the
        /// context exists before they use it.
        /// </summary>
        [Ignore]
		public BeltaroAdministrativo GetEDM()
		{
			return DbContext;
        }

        /// <summary>
        /// Applies one entity change to the context without saving. Follow it with
        /// SaveCustomChanges, which calls SaveChanges without any transaction scope from this
        /// class.
        /// </summary>
        [Ignore]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
		}

		/// <summary>
		/// Returns 0 when no security helper could be resolved, or when the helper returns null for
		/// the connection.
		/// </summary>
		private int CurrentIdBeltaro(string connection)
		{
			if (SecurityHelper.IsNull())
				return 0;
			else
				return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
		}

		/// <summary>
		/// Same fallback to 0 as CurrentIdBeltaro, for the group id read from the headers.
		/// </summary>
		private int CurrentIdGpEcon()
		{
			if (SecurityHelper.IsNull())
				return 0;
			else
				return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
		}

        /// <summary>
        /// Wraps one entity change into a one-entry change set with id 0 and runs the normal Submit
        /// path. ChangeOperation is mapped to DomainOperation by name through Enum.Parse, so a name
        /// that DomainOperation lacks throws ArgumentException. HasMemberChanges is forced true.
        /// </summary>
        [Ignore]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			var changeSetEntries = new[] {
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
				{
					HasMemberChanges = true
				}
			};

			// A null context falls back to the service itself. Initialize does nothing if the
			// service has already been initialized.
			if (context == null)
				this.Initialize(this);
			else
				this.Initialize(context);
			
			this.Submit(new ChangeSet(changeSetEntries));
		}

        /// <summary>
        /// List form of SubmitData. Each entry id is the position of the change in the list (0, 1,
        /// 2 and so on), and the same name-based operation mapping applies.
        /// </summary>
        [Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before anything is initialized or submitted.
			if (entityChanges.Count == 0) return;
			var changeSetEntries = new List<ChangeSetEntry>();

			for (int i = 0; i < entityChanges.Count; i++)
			{
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) 
				{ 
					HasMemberChanges= true
				});
			}

			if (context == null)
				this.Initialize(this);
			else
				this.Initialize(context);

			this.Submit(new ChangeSet(changeSetEntries));
		}

        [Ignore]
		public void SaveCustomChanges()
		{
			this.InvokeSaveChanges();
		}


		/// <summary>
		/// Submit and PersistChangeSet call these hooks in a fixed order: validating, saving,
		/// transacting (inside PersistChangeSet), transacted, saved, then SaveMedia. If
		/// OnValidatingChanges returns false, Submit stops before anything is applied.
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
			foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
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
		/// Trims the change set before processing. Parent entries of exactly
		/// WGeralNotasEInutilizacoes that carry no association data may adjust the set through the
		/// entity's own method. WCartaCorrecao entries that carry no association data and have a
		/// real operation are switched to None. If either step reports a change, a new set holds
		/// only the entries whose operation is not None.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			bool persist = false;
			// The type-name test excludes derived types that also pass the is check; only entries
			// with both association collections null are selected.
			var wGeralNotasEInutilizacoesChangeSetList = changeSet.ChangeSetEntries.Where(e => e.Entity is WGeralNotasEInutilizacoes && e.Entity.GetType().Name == "WGeralNotasEInutilizacoes" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (var wGeralNotasEInutilizacoesChangeSet in wGeralNotasEInutilizacoesChangeSetList)
			{
				// The entity receives both its own entry and the whole set, and returning true
				// asks for the set to be rebuilt.
				if (((WGeralNotasEInutilizacoes)wGeralNotasEInutilizacoesChangeSet.Entity).AdjustHierarchyForSaving(wGeralNotasEInutilizacoesChangeSet, changeSet))
				{
					if (!persist)
					persist = true;
				}
			}
			// Only child entries sent without any association data are selected. For example, a
			// standalone WCartaCorrecao Insert with no association data ends up removed, while a
			// child carrying associations stays.
			var wCartaCorrecaoCETChangeSetList = changeSet.ChangeSetEntries.Where(e => e.Entity is WCartaCorrecao && e.Entity.GetType().Name == "WCartaCorrecao" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (var wCartaCorrecaoCETChangeSet in wCartaCorrecaoCETChangeSetList)
			{
				// Setting None marks the entry for removal in the rebuild below.
				wCartaCorrecaoCETChangeSet.Operation = DomainOperation.None;
				if (!persist)
				persist = true;
			}
			// The original ChangeSet object is kept when nothing was marked; otherwise a new one
			// is built from the surviving entries.
			if (persist)
			changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
			return changeSet;
		}

		/// <summary>
		/// Runs a whole save. It trims the set, optionally captures pre-save keys, and calls
		/// base.Submit. On success it refreshes inserted keys, records mappings and completes the
		/// transaction scope. In every case the scope is disposed, and the post-save hooks run
		/// unless an exception escaped.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)

		{
		    bool result = false;
			try
			{
				// The trimmed set replaces the argument, so every later step and GetChangeSet work
				// on the same entries.
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				if (!this.OnValidatingChanges(changeSet))
				{
					return false;
				}

				// Keys are captured before saving because inserts receive their real keys only
				// after SaveChanges. The dictionary is keyed by the entity object, so each entry
				// can be found again after base.Submit. For example, two key properties holding 0
				// and 5 join to "0:::5".
				Dictionary<dynamic, dynamic> keyMappingIds = new Dictionary<dynamic, dynamic>();
				if (_controlKeyMapping)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Key property names are read from the entity's runtime type, so the
						// mapping follows whatever keys that type declares.
						List<string> properties = entry.Entity.GetType().GetKeyProperties();
						// Types without declared key properties fall back to an EntityUniqueKey
						// property.
						if (properties.Count == 0)
							properties.Add("EntityUniqueKey");
						string strKeyValue = string.Join(":::", properties.Select(p => entry.Entity.GetPropertyValue(p)));
						// Entries whose joined key text is empty are left out of the mapping.
						if (!strKeyValue.IsNullOrEmpty())
							keyMappingIds.Add(entry.Entity, strKeyValue);
					}
				}

				this.OnSavingChanges(changeSet);
				// base.Submit authorizes and validates the set, calls this class's Insert, Update
				// or Delete method for each entry, and then calls PersistChangeSet, which opens
				// the transaction scope and saves.
				result = base.Submit(changeSet);
				// When the set has errors nothing below runs. The scope is then disposed in
				// finally without Complete, so the transaction rolls back.
				if (!changeSet.HasError)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities reload their keys, so the mapping below records the
						// values the database assigned.
						if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							(entry.Entity as Beltaro.Data.Entity).RefreshKeys();
						// Only entities captured before the save are mapped; the key text is
						// rebuilt from the same properties in the same order.
						if (_controlKeyMapping && keyMappingIds.ContainsKey(entry.Entity))
						{
							var entityType = entry.Entity.GetType();
							List<string> properties = entityType.GetKeyProperties();
							if (properties.Count == 0)
								properties.Add("EntityUniqueKey");
							string strKeyValue = string.Join(":::", properties.Select(p => entry.Entity.GetPropertyValue(p)));
							if (!strKeyValue.IsNullOrEmpty())
							{
								// For a delete, RealValue is null. For an insert, TempValue is the
								// key captured before saving. For an update, both hold the current
								// key.
								_keyMappings.Add(new DataKeyMapping()
								{
									EntityTypeName = entityType.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : strKeyValue,
									TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? keyMappingIds[entry.Entity] : strKeyValue
								});
							}
						}
					}

					this.OnTransactedChanges(changeSet);
					// Complete only marks the scope as successful; the commit happens when the
					// scope is disposed in finally.
					if (!this.transactionScope.IsNull())
					transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
	            // Any exception is rethrown as a DomainException carrying its message and inner
	            // exception. The finally block still disposes the scope, which rolls back a
	            // transaction that was not completed.
	            throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Clearing the field lets the next PersistChangeSet open a fresh scope.
				if (!this.transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
			// These run after the scope is closed, including when the set had errors, but not
			// after an exception.
			OnSavedChanges(changeSet);
			
			SaveMedia(changeSet);
			return result;
		}

		/// <summary>
		/// Called by base.Submit after the per-entity methods have applied their changes to the
		/// context.
		/// </summary>
		protected override bool PersistChangeSet()

		{
			// Required joins an ambient transaction if one exists and otherwise starts one, here
			// with ReadCommitted isolation. The SQLite provider gets no scope and saves without
			// one. The scope stays open in the field until Submit completes and disposes it.
			this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });			
			this.OnTransactingChanges(this.ChangeSet);
			// The result is always true when this returns, because InvokeSaveChanges either
			// returns true or throws.
			bool result = InvokeSaveChanges();
			return result;
		}
		
        #region LookUpTbcPfjEmissor
		
		/// <summary>
		/// With an empty name, value and search, no expressions are built and the predicate becomes
		/// "true", so every TBC_PFJ row is returned.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpTbcPfjEmissor> GetAllLookUpTbcPfjEmissor()
		{
			return GetLookUpTbcPfjEmissor(String.Empty, String.Empty, String.Empty);
		}

        /// <summary>
        /// Filters only by a serialized search. The property name alone adds no condition, because
        /// no value is supplied.
        /// </summary>
        [Ignore]
		public IQueryable<LookUpTbcPfjEmissor> GetLookUpTbcPfjEmissorByEntitySearch(String propertyName, string serializedEntitySearch)
		{
			return GetLookUpTbcPfjEmissor(propertyName, String.Empty, serializedEntitySearch);
		}

        /// <summary>
        /// Builds one EntitySearch, optionally adds a single property condition, converts it to a
        /// string predicate with parameters, and projects TBC_PFJ rows into the lookup type.
        /// </summary>
        [Ignore]
		public IQueryable<LookUpTbcPfjEmissor> GetLookUpTbcPfjEmissor(String propertyName, String serializedPropertyValue, string serializedEntitySearch)
		{
            // Without a serialized search, a new one targets TBC_PFJ. Either way EntityName is
            // overwritten, so the fields are resolved against this lookup type.
            EntitySearch searchTarget = (!serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch() { EdmEntityName = "TBC_PFJ" });
            searchTarget.EntityName = "LookUpTbcPfjEmissor";
            // A value is deserialized only when both the property name and the serialized value
            // are non-empty; otherwise it stays null and no condition is added.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? serializedPropertyValue.StringToObject<object>() : null);
            // The condition is appended after any existing expressions, joined with &&. For
            // example, CnpjCpf with the value "123%" adds Field CnpjCpf, Operator Like and Value
            // "123%".
            if (!propertyValue.IsNullOrEmpty())
            {
                if (searchTarget.Expressions.Count > 0)
                    searchTarget.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                searchTarget.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is chosen only for a string containing %; any other string or a non-string
                // value uses ==.
                searchTarget.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                searchTarget.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string expression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            IQueryable<LookUpTbcPfjEmissor> result;
            if (searchTarget.Expressions.Count() > 0)
            {
                List<EntitySearch> searchList = new List<EntitySearch>();
                searchList.Add(searchTarget);
                // Fields are mapped to data-key filters for the lookup type before the predicate
                // string and its parameters are generated.
                List<EntitySearch> searchListForDataKey = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpTbcPfjEmissor), true);
                searchListForDataKey.GetEntityQueryExpression(ref expression, parameters, "");
            }
			// An empty predicate becomes "true", so the Where still gets a valid expression and
			// returns every row.
			if (expression.IsNullOrEmpty())
                expression = "true";

            // The result is deferred: nothing runs until the caller enumerates it, and only four
            // TBC_PFJ columns are projected.
            result = this.DbContext.TBC_PFJ.Where(expression, parameters.ToArray()).Select(entity => new LookUpTbcPfjEmissor()
            {
                CodigoPfj = entity.CODIGO_PFJ,
                CnpjCpf = entity.CNPJ_CPF,
                RazaoSocialNomeCompleto = entity.RAZAO_SOCIAL_NOME_COMPLETO,
                NomeFantasiaApelido = entity.NOME_FANTASIA_APELIDO,
            });

            return result;
        }
		
		#endregion
		
		#region LookUpTbcPfjDest
		
		[Ignore]
		public IQueryable<LookUpTbcPfjDest> GetAllLookUpTbcPfjDest()
		{
			return GetLookUpTbcPfjDest(String.Empty, String.Empty, String.Empty);
		}

        [Ignore]
		public IQueryable<LookUpTbcPfjDest> GetLookUpTbcPfjDestByEntitySearch(String propertyName, string serializedEntitySearch)
		{
			return GetLookUpTbcPfjDest(propertyName, String.Empty, serializedEntitySearch);
		}

        /// <summary>
        /// Mirrors the emitter lookup over the same TBC_PFJ table and columns; only the EntityName
        /// set on the search and the result type differ.
        /// </summary>
        [Ignore]
		public IQueryable<LookUpTbcPfjDest> GetLookUpTbcPfjDest(String propertyName, String serializedPropertyValue, string serializedEntitySearch)
		{
            EntitySearch searchTarget = (!serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch() { EdmEntityName = "TBC_PFJ" });
            searchTarget.EntityName = "LookUpTbcPfjDest";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? serializedPropertyValue.StringToObject<object>() : null);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (searchTarget.Expressions.Count > 0)
                    searchTarget.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                searchTarget.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                searchTarget.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                searchTarget.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string expression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            IQueryable<LookUpTbcPfjDest> result;
            if (searchTarget.Expressions.Count() > 0)
            {
                List<EntitySearch> searchList = new List<EntitySearch>();
                searchList.Add(searchTarget);
                List<EntitySearch> searchListForDataKey = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpTbcPfjDest), true);
                searchListForDataKey.GetEntityQueryExpression(ref expression, parameters, "");
            }
			if (expression.IsNullOrEmpty())
                expression = "true";

            result = this.DbContext.TBC_PFJ.Where(expression, parameters.ToArray()).Select(entity => new LookUpTbcPfjDest()
            {
                CodigoPfj = entity.CODIGO_PFJ,
                CnpjCpf = entity.CNPJ_CPF,
                RazaoSocialNomeCompleto = entity.RAZAO_SOCIAL_NOME_COMPLETO,
                NomeFantasiaApelido = entity.NOME_FANTASIA_APELIDO,
            });

            return result;
        }
		
		#endregion
		

		
		/// <summary>
		/// Delegates to EntityFilterHelper with the lazily created context.
		/// </summary>
		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
		}

        /// <summary>
        /// Serializes the list from GetMetaDataObject; forceAll is passed through to
        /// GetFunctionalPoints.
        /// </summary>
        [Ignore]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			return GetMetaDataObject(entityName, forceAll).ObjectToString();
		}

        /// <summary>
        /// Returns descriptors chosen by full type name. The parent name yields two entries, the
        /// parent and then WCartaCorrecao naming it as parent. The child name yields only the
        /// child, and any other name yields an empty list.
        /// </summary>
        [Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
			// Each descriptor names the Clear, paged query and counting methods of this class that
			// a client uses for that type.
			if (entityName.InList("Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes"))
			{
				result.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "WGeralNotasEInutilizacoes",
					NameSpace = "Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "WGeralNotasEInutilizacoes",
					ClearMethodName = "ClearWGeralNotasEInutilizacoes",
					QueryMethodName = "GetPagedWGeralNotasEInutilizacoes",
					CountingMethodName = "GetWGeralNotasEInutilizacoesCounting",
					EdmEntityName = typeof(Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes).GetFunctionalPoints(false, forceAll)
				});
			}
			// The child descriptor is included for either name, so a parent request always brings
			// its child along.
			if (entityName.InList("Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", "Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WCartaCorrecao"))
			{
				result.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "WCartaCorrecao",
					NameSpace = "Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais",
					HasQuickSearch = false,
					ParentClassName = "WGeralNotasEInutilizacoes",
					DisplayName = "WCartaCorrecao",
					ClearMethodName = "ClearWCartaCorrecao",
					QueryMethodName = "GetPagedWCartaCorrecao",
					CountingMethodName = "GetWCartaCorrecaoCounting",
					EdmEntityName = typeof(Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WCartaCorrecao).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WCartaCorrecao).GetFunctionalPoints(false, forceAll)
				});
			}
			return result; 
		}

        /// <summary>
        /// Returns a two-element array holding a client name and the embedded resource text read
        /// from this assembly; the flag picks the ERP pair or the mobile pair.
        /// </summary>
        [Ignore]
		public string[] GetClientDomains(bool erp)
		{
			if (erp)
			{
				return new string[] { "AdmNF_ClientErpDataDomainsFactory", Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new string[] { "AdmNF_MobileDataDomains", Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
		}
		
        /// <summary>
        /// Same shape as GetClientDomains, with the service resource for the chosen client.
        /// </summary>
        [Ignore]
		public string[] GetClientService(bool erp)
		{
			if (erp)
			{
				return new string[] { "AdmNF_ConsultaGeralNotasFiscaisClientErpService", Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ConsultaGeralNotasFiscaisClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new string[] { "AdmNF_consultaGeralNotasFiscaisService", Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.consultaGeralNotasFiscaisService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
		}
		
        /// <summary>
        /// Both branches return an empty array, so callers get zero factory entries for any entity
        /// name.
        /// </summary>
        [Ignore]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			if (erp)
			{				
				return new string[] {  };
			}
			else
			{

				return new string[] {  };
			}
		}
		
        /// <summary>
        /// Both branches return an empty array, the same as GetClientFactory.
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			if (erp)
			{				
				return new string[] {  };
			}
			else
			{
				return new string[] {  };
			}
		}
		
		/// <summary>
		/// Builds a blank template: one parent whose child list already holds one blank
		/// WCartaCorrecao, so a client gets both levels.
		/// </summary>
		[Ignore]
		public IEnumerable<WGeralNotasEInutilizacoes> ClearWGeralNotasEInutilizacoes()
		{
			var result = new List<WGeralNotasEInutilizacoes>();
			result.Add(new WGeralNotasEInutilizacoes());
            // The cast on the next line is valid because the property has just been assigned a
            // List.
            result[0].WCartaCorrecaoList = new List<WCartaCorrecao>();
            ((List<WCartaCorrecao>)result[0].WCartaCorrecaoList).Add(new WCartaCorrecao());
			return result;
		}

		[Ignore]
		public IEnumerable<WCartaCorrecao> ClearWCartaCorrecao()
		{
			var result = new List<WCartaCorrecao>();
			result.Add(new WCartaCorrecao());
			return result;
		}
		
		/// <summary>
		/// The manual check runs unless IsSecure is already true, or unless the framework is
		/// running this very operation with an authorization context, in which case the framework
		/// applies the attribute above. For example, a server-side call with no
		/// AuthorizationContext runs Authorize here and throws a DomainException with the result's
		/// message when access is not Allowed.
		/// </summary>
		[Query(HasSideEffects = false)]
		[WGeralNotasEInutilizacoesQueryCustomAuthorizationAuto()]
		public IQueryable<WGeralNotasEInutilizacoes> GetWGeralNotasEInutilizacoes()
		{
			// The operation name compared here must match the method name, or a framework call
			// would also run the manual check.
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetWGeralNotasEInutilizacoes")))
			{
				var result = new WGeralNotasEInutilizacoesQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

			// Parent rows come from the entity's OnSearchingReplacement, given no expression,
			// parameters or search list, rather than from a direct table projection; the Select is
			// an identity.
			var query = WGeralNotasEInutilizacoes.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
			return query;
		}

		/// <summary>
		/// Same guard keyed on this operation name; rows are projected straight from
		/// W_CARTA_CORRECAO.
		/// </summary>
		[Query(HasSideEffects = false)]
		[WCartaCorrecaoQueryCustomAuthorizationAuto()]
		public IQueryable<WCartaCorrecao> GetWCartaCorrecao()
		{
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetWCartaCorrecao")))
			{
				var result = new WCartaCorrecaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

			// Copies nine columns one to one. A new column must be added here and in the four
			// other WCartaCorrecao projections to keep all query paths returning the same shape.
			var query = DbContext.W_CARTA_CORRECAO.Select(entity0 => new WCartaCorrecao()
			{
				Correcao = entity0.CORRECAO,
				DataEvento = entity0.DATA_EVENTO,
				Emissao = entity0.EMISSAO,
				IdNotaFiscal = entity0.ID_NOTA_FISCAL,
				IdNotaFiscalCc = entity0.ID_NOTA_FISCAL_CC,
				ItemEvento = entity0.ITEM_EVENTO,
				LxStatusCc = entity0.LX_STATUS_CC,
				ProtocoloEvento = entity0.PROTOCOLO_EVENTO,
				TipoNf = entity0.TIPO_NF
			});
			return query;
		}


		/// <summary>
		/// Same as GetWGeralNotasEInutilizacoes apart from the operation name in the guard;
		/// [Ignore] keeps it off the client-facing service.
		/// </summary>
		[WGeralNotasEInutilizacoesQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<WGeralNotasEInutilizacoes> GetWGeralNotasEInutilizacoesNoAssociations()
		{
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetWGeralNotasEInutilizacoesNoAssociations")))
			{
				var result = new WGeralNotasEInutilizacoesQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

			var query = WGeralNotasEInutilizacoes.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
			return query;
		}

		/// <summary>
		/// Same as GetWCartaCorrecao apart from the guard's operation name and the [Ignore] marker.
		/// </summary>
		[WCartaCorrecaoQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<WCartaCorrecao> GetWCartaCorrecaoNoAssociations()
		{
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetWCartaCorrecaoNoAssociations")))
			{
				var result = new WCartaCorrecaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

			var query = DbContext.W_CARTA_CORRECAO.Select(entity0 => new WCartaCorrecao()
			{
				Correcao = entity0.CORRECAO,
				DataEvento = entity0.DATA_EVENTO,
				Emissao = entity0.EMISSAO,
				IdNotaFiscal = entity0.ID_NOTA_FISCAL,
				IdNotaFiscalCc = entity0.ID_NOTA_FISCAL_CC,
				ItemEvento = entity0.ITEM_EVENTO,
				LxStatusCc = entity0.LX_STATUS_CC,
				ProtocoloEvento = entity0.PROTOCOLO_EVENTO,
				TipoNf = entity0.TIPO_NF
			});
			return query;
		}
		
		/// <summary>
		/// Builds "EntityName|field" entries that AdjustExcludedFilters applies to every search and
		/// count in this class. It combines fixed entries with pairs derived from the columns the
		/// context reports as filtering-disabled.
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			var result = new List<string>();
			
        	// The fixed entries always apply. They cover JustCancelamentoInutilizacao and the
        	// column expression it stands for, plus NotaLoja and NotaTroca;
        	// SetWGeralNotasEInutilizacoesBusinessFilter matches these same field names.
        	result.Add("WGeralNotasEInutilizacoes|JustCancelamentoInutilizacao");
        	result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.MOTIVO_CANCELAMENTO <> null && W_GERAL_NOTAS_E_INUTILIZACOES.MOTIVO_CANCELAMENTO <> '' ? W_GERAL_NOTAS_E_INUTILIZACOES.MOTIVO_CANCELAMENTO : W_GERAL_NOTAS_E_INUTILIZACOES.JUSTIFICATIVA_INUTILIZACAO");
        	result.Add("WGeralNotasEInutilizacoes|NotaLoja");
        	result.Add("WGeralNotasEInutilizacoes|null");
        	result.Add("WGeralNotasEInutilizacoes|NotaTroca");
        	result.Add("WGeralNotasEInutilizacoes|null");
			// For each listed column, both the property name and the column path are added. For
			// example, a list holding W_GERAL_NOTAS_E_INUTILIZACOES.NF_SERIE adds
			// WGeralNotasEInutilizacoes|NfSerie and
			// WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.NF_SERIE.
			var dataKeysWGeralNotasEInutilizacoes = GetEDM().GetFilteringDisabledList("W_GERAL_NOTAS_E_INUTILIZACOES");
			if (dataKeysWGeralNotasEInutilizacoes.Length > 0)
			{
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.DATA_EMISSAO"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|DataEmissao");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.DATA_EMISSAO");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.DATA_HORA_AUTORIZACAO_NFE"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|DataHoraAutorizacaoNfe");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.DATA_HORA_AUTORIZACAO_NFE");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.DATA_HORA_CANCELAMENTO"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|DataHoraCancelamento");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.DATA_HORA_CANCELAMENTO");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.DESC_OPERACAO_FINALIDADE"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|DescOperacaoFinalidade");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.DESC_OPERACAO_FINALIDADE");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.DEST_CNPJ_CPF"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|DestCnpjCpf");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.DEST_CNPJ_CPF");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.DEST_CODIGO_PFJ"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|DestCodigoPfj");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.DEST_CODIGO_PFJ");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.DEST_NOME_FANTASIA_APELIDO"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|DestNomeFantasiaApelido");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.DEST_NOME_FANTASIA_APELIDO");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.DEST_RAZAO_SOCIAL_NOME_COMPLETO"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|DestRazaoSocialNomeCompleto");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.DEST_RAZAO_SOCIAL_NOME_COMPLETO");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.EMISSOR_CNPJ_CPF"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|EmissorCnpjCpf");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.EMISSOR_CNPJ_CPF");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.EMISSOR_CODIGO_PFJ"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|EmissorCodigoPfj");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.EMISSOR_CODIGO_PFJ");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.EMISSOR_NOME_FANTASIA_APELIDO"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|EmissorNomeFantasiaApelido");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.EMISSOR_NOME_FANTASIA_APELIDO");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.EMISSOR_RAZAO_SOCIAL_NOME_COMPLETO"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|EmissorRazaoSocialNomeCompleto");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.EMISSOR_RAZAO_SOCIAL_NOME_COMPLETO");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.ID_NOTA_FISCAL"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|IdNotaFiscal");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.ID_NOTA_FISCAL");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.ID_OPERACAO_FINALIDADE"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|IdOperacaoFinalidade");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.ID_OPERACAO_FINALIDADE");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.INDICA_EXISTE_CCE"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|IndicaExisteCce");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.INDICA_EXISTE_CCE");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.JUSTIFICATIVA_INUTILIZACAO"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|JustificativaInutilizacao");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.JUSTIFICATIVA_INUTILIZACAO");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.LX_STATUS_NFE"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|LxStatusNfe");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.LX_STATUS_NFE");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.MOTIVO_CANCELAMENTO"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|MotivoCancelamento");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.MOTIVO_CANCELAMENTO");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.NF_NUMERO"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|NfNumero");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.NF_NUMERO");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.NF_NUMERO_FINAL"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|NfNumeroFinal");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.NF_NUMERO_FINAL");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.NF_SERIE"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|NfSerie");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.NF_SERIE");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.PROTOCOLO_AUTORIZACAO"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|ProtocoloAutorizacao");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.PROTOCOLO_AUTORIZACAO");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.PROTOCOLO_CANCELAMENTO"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|ProtocoloCancelamento");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.PROTOCOLO_CANCELAMENTO");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.PROTOCOLO_INUTILIZACAO"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|ProtocoloInutilizacao");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.PROTOCOLO_INUTILIZACAO");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.QTDE_ITEM"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|QtdeItem");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.QTDE_ITEM");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.TIPO_NF"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|TipoNf");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.TIPO_NF");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.UF_DEST"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|UfDest");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.UF_DEST");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.UF_EMISSOR"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|UfEmissor");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.UF_EMISSOR");
				}
				if (dataKeysWGeralNotasEInutilizacoes.Contains("W_GERAL_NOTAS_E_INUTILIZACOES.VALOR_TOTAL_NF"))
				{
		        	result.Add("WGeralNotasEInutilizacoes|ValorTotalNf");
					result.Add("WGeralNotasEInutilizacoes|W_GERAL_NOTAS_E_INUTILIZACOES.VALOR_TOTAL_NF");
				}
			}
			// Same pairing for the correction-letter columns; an empty array skips every check in
			// the block.
			var dataKeysWCartaCorrecao = GetEDM().GetFilteringDisabledList("W_CARTA_CORRECAO");
			if (dataKeysWCartaCorrecao.Length > 0)
			{
				if (dataKeysWCartaCorrecao.Contains("W_CARTA_CORRECAO.CORRECAO"))
				{
		        	result.Add("WCartaCorrecao|Correcao");
					result.Add("WCartaCorrecao|W_CARTA_CORRECAO.CORRECAO");
				}
				if (dataKeysWCartaCorrecao.Contains("W_CARTA_CORRECAO.DATA_EVENTO"))
				{
		        	result.Add("WCartaCorrecao|DataEvento");
					result.Add("WCartaCorrecao|W_CARTA_CORRECAO.DATA_EVENTO");
				}
				if (dataKeysWCartaCorrecao.Contains("W_CARTA_CORRECAO.EMISSAO"))
				{
		        	result.Add("WCartaCorrecao|Emissao");
					result.Add("WCartaCorrecao|W_CARTA_CORRECAO.EMISSAO");
				}
				if (dataKeysWCartaCorrecao.Contains("W_CARTA_CORRECAO.ID_NOTA_FISCAL"))
				{
		        	result.Add("WCartaCorrecao|IdNotaFiscal");
					result.Add("WCartaCorrecao|W_CARTA_CORRECAO.ID_NOTA_FISCAL");
				}
				if (dataKeysWCartaCorrecao.Contains("W_CARTA_CORRECAO.ID_NOTA_FISCAL_CC"))
				{
		        	result.Add("WCartaCorrecao|IdNotaFiscalCc");
					result.Add("WCartaCorrecao|W_CARTA_CORRECAO.ID_NOTA_FISCAL_CC");
				}
				if (dataKeysWCartaCorrecao.Contains("W_CARTA_CORRECAO.ITEM_EVENTO"))
				{
		        	result.Add("WCartaCorrecao|ItemEvento");
					result.Add("WCartaCorrecao|W_CARTA_CORRECAO.ITEM_EVENTO");
				}
				if (dataKeysWCartaCorrecao.Contains("W_CARTA_CORRECAO.LX_STATUS_CC"))
				{
		        	result.Add("WCartaCorrecao|LxStatusCc");
					result.Add("WCartaCorrecao|W_CARTA_CORRECAO.LX_STATUS_CC");
				}
				if (dataKeysWCartaCorrecao.Contains("W_CARTA_CORRECAO.PROTOCOLO_EVENTO"))
				{
		        	result.Add("WCartaCorrecao|ProtocoloEvento");
					result.Add("WCartaCorrecao|W_CARTA_CORRECAO.PROTOCOLO_EVENTO");
				}
				if (dataKeysWCartaCorrecao.Contains("W_CARTA_CORRECAO.TIPO_NF"))
				{
		        	result.Add("WCartaCorrecao|TipoNf");
					result.Add("WCartaCorrecao|W_CARTA_CORRECAO.TIPO_NF");
				}
			}
			return result;
		}
		
		/// <summary>
		/// Stores a serialized search in the web cache under the GUID's string form, so later calls
		/// can refer to it by id.
		/// </summary>
		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
		}
		
		/// <summary>
		/// Removes the cached definition, after which the ById methods no longer find it.
		/// </summary>
		[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

        /// <summary>
        /// Reads the cached definition. A missing entry or a non-string value gives null, which is
        /// passed on as the serialized search.
        /// </summary>
        [Ignore]
		public IQueryable<WGeralNotasEInutilizacoes> GetWGeralNotasEInutilizacoesByEntitySearchId(Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetWGeralNotasEInutilizacoesByEntitySearch(serializedEntitySearch);
		}

        [Ignore]
		public IQueryable<WCartaCorrecao> GetWCartaCorrecaoByEntitySearchId(Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetWCartaCorrecaoByEntitySearch(serializedEntitySearch);
		}
        /// <summary>
        /// The NoAssociations variants read the cache the same way and hand the text to the
        /// matching NoAssociations search.
        /// </summary>
        [Ignore]
        
		public IQueryable<WGeralNotasEInutilizacoes> GetWGeralNotasEInutilizacoesByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetWGeralNotasEInutilizacoesByEntitySearchNoAssociations(serializedEntitySearch);
		}

        [Ignore]
        
		public IQueryable<WCartaCorrecao> GetWCartaCorrecaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetWCartaCorrecaoByEntitySearchNoAssociations(serializedEntitySearch);
		}



        /// <summary>
        /// Turns the example entity into a search and serializes it, because the search methods
        /// accept only the string form.
        /// </summary>
        [Ignore]
        public IQueryable<WGeralNotasEInutilizacoes> GetWGeralNotasEInutilizacoesByExample(WGeralNotasEInutilizacoes entity)
        {
            var search = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearch = search.ObjectToString();
            return this.GetWGeralNotasEInutilizacoesByEntitySearch(serializedSearch);
        }

        [Ignore]
        public IQueryable<WCartaCorrecao> GetWCartaCorrecaoByExample(WCartaCorrecao entity)
        {
            var search = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearch = search.ObjectToString();
            return this.GetWCartaCorrecaoByEntitySearch(serializedSearch);
        }

        [Ignore]
        public IQueryable<WGeralNotasEInutilizacoes> GetWGeralNotasEInutilizacoesByExampleNoAssociations(WGeralNotasEInutilizacoes entity)
        {
            var search = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearch = search.ObjectToString();
            return this.GetWGeralNotasEInutilizacoesByEntitySearchNoAssociations(serializedSearch);
        }

        [Ignore]
        public IQueryable<WCartaCorrecao> GetWCartaCorrecaoByExampleNoAssociations(WCartaCorrecao entity)
        {
            var search = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearch = search.ObjectToString();
            return this.GetWCartaCorrecaoByEntitySearchNoAssociations(serializedSearch);
        }

        /// <summary>
        /// Builds a one-condition search IdNotaFiscal == key and runs it through the no-association
        /// search, so the same guard and data-key mapping apply. FirstOrDefault returns the first
        /// matching row, or null when none matches.
        /// </summary>
        [Ignore]
		public WGeralNotasEInutilizacoes GetWGeralNotasEInutilizacoesByKey(long idNotaFiscal) 
		{
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			var entitySearch = new EntitySearch("WGeralNotasEInutilizacoes");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscal"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscal));
			entitySearchList.Add(entitySearch);
			var serializedEntitySearch = entitySearchList.ObjectToString();
			// The identity Select keeps the query as IQueryable, so FirstOrDefault is executed by
			// the provider.
			return GetWGeralNotasEInutilizacoesByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

        /// <summary>
        /// Same pattern for the child, keyed on IdNotaFiscalCc, an int rather than a long.
        /// </summary>
        [Ignore]
		public WCartaCorrecao GetWCartaCorrecaoByKey(int idNotaFiscalCc) 
		{
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			var entitySearch = new EntitySearch("WCartaCorrecao");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalCc"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalCc));
			entitySearchList.Add(entitySearch);
			var serializedEntitySearch = entitySearchList.ObjectToString();
			return GetWCartaCorrecaoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}


        /// <summary>
        /// Deserializes the search list, removes excluded filters, maps fields to data keys and
        /// builds the string predicate with parameters, then ANDs any external expression. For
        /// example, predicate A with external B gives "A And B"; B alone gives "B"; neither gives
        /// "true".
        /// </summary>
        [Ignore]
		[WGeralNotasEInutilizacoesQueryCustomAuthorizationAuto()]
		public IQueryable<WGeralNotasEInutilizacoes> GetWGeralNotasEInutilizacoesByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")

		{
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetWGeralNotasEInutilizacoesByEntitySearch")))
			{
				var result = new WGeralNotasEInutilizacoesQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

			// A null or empty string gives an empty list, which produces no predicate and
			// therefore returns all rows.
			List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
			var expression = string.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			// Excluded filters are removed before the data-key mapping, so the generated predicate
			// never contains them.
			EntitySearch.AdjustExcludedFilters(searchList, this.GetExcludedFilters());
			var searchListForDataKey = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(WGeralNotasEInutilizacoes), true);
			searchListForDataKey.GetEntityQueryExpression(ref expression, parameters);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The external expression appends its parameters to the same list, so one array
				// serves the combined predicate.
				string externalExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!externalExpression.IsNullOrEmpty())
				expression += (expression.IsNullOrEmpty() ? "" : " And ") + externalExpression;
			}
			// "true" keeps the Where valid when neither source produced a condition.
			if (expression.IsNullOrEmpty())
				expression = "true";

			// The original search list, not the data-key version, is passed to
			// OnSearchingReplacement along with the predicate.
			var query = (WGeralNotasEInutilizacoes.OnSearchingReplacement(DbContext, expression, parameters, searchList).Select(entity0 => entity0));
			return query;
		}

		/// <summary>
		/// Same pipeline as the parent search, but the predicate is applied directly to
		/// W_CARTA_CORRECAO before the projection.
		/// </summary>
		[WCartaCorrecaoQueryCustomAuthorizationAuto()]
        [Ignore]
		public IQueryable<WCartaCorrecao> GetWCartaCorrecaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")

		{
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetWCartaCorrecaoByEntitySearch")))
			{
				var result = new WCartaCorrecaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

			List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
			var expression = string.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(searchList, this.GetExcludedFilters());
			var searchListForDataKey = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(WCartaCorrecao), true);
			searchListForDataKey.GetEntityQueryExpression(ref expression, parameters);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string externalExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!externalExpression.IsNullOrEmpty())
				expression += (expression.IsNullOrEmpty() ? "" : " And ") + externalExpression;
			}
			if (expression.IsNullOrEmpty())
				expression = "true";

			// Filtering happens on the table's column names, before projection, so the predicate
			// must use W_CARTA_CORRECAO columns.
			var query = DbContext.W_CARTA_CORRECAO.Where(expression, parameters.ToArray()).Select(entity0 => new WCartaCorrecao()
			{
				Correcao = entity0.CORRECAO,
				DataEvento = entity0.DATA_EVENTO,
				Emissao = entity0.EMISSAO,
				IdNotaFiscal = entity0.ID_NOTA_FISCAL,
				IdNotaFiscalCc = entity0.ID_NOTA_FISCAL_CC,
				ItemEvento = entity0.ITEM_EVENTO,
				LxStatusCc = entity0.LX_STATUS_CC,
				ProtocoloEvento = entity0.PROTOCOLO_EVENTO,
				TipoNf = entity0.TIPO_NF
			});
			return query;
		}

		/// <summary>
		/// Same steps as GetWGeralNotasEInutilizacoesByEntitySearch; only the operation name
		/// checked by the guard differs.
		/// </summary>
		[WGeralNotasEInutilizacoesQueryCustomAuthorizationAuto()]
        [Ignore]
		
		public IQueryable<WGeralNotasEInutilizacoes> GetWGeralNotasEInutilizacoesByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")

		{
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetWGeralNotasEInutilizacoesByEntitySearchNoAssociations")))
			{
				var result = new WGeralNotasEInutilizacoesQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

			List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
			var expression = string.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(searchList, this.GetExcludedFilters());
			var searchListForDataKey = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(WGeralNotasEInutilizacoes), true);
			searchListForDataKey.GetEntityQueryExpression(ref expression, parameters);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string externalExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!externalExpression.IsNullOrEmpty())
				expression += (expression.IsNullOrEmpty() ? "" : " And ") + externalExpression;
			}
			if (expression.IsNullOrEmpty())
				expression = "true";

			var query = (WGeralNotasEInutilizacoes.OnSearchingReplacement(DbContext, expression, parameters, searchList).Select(entity0 => entity0));
			return query;
		}
		
		/// <summary>
		/// Same steps as GetWCartaCorrecaoByEntitySearch; only the operation name checked by the
		/// guard differs.
		/// </summary>
		[WCartaCorrecaoQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<WCartaCorrecao> GetWCartaCorrecaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")

		{
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetWCartaCorrecaoByEntitySearchNoAssociations")))
			{
				var result = new WCartaCorrecaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

			List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
			var expression = string.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(searchList, this.GetExcludedFilters());
			var searchListForDataKey = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(WCartaCorrecao), true);
			searchListForDataKey.GetEntityQueryExpression(ref expression, parameters);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string externalExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!externalExpression.IsNullOrEmpty())
				expression += (expression.IsNullOrEmpty() ? "" : " And ") + externalExpression;
			}
			if (expression.IsNullOrEmpty())
				expression = "true";

			var query = DbContext.W_CARTA_CORRECAO.Where(expression, parameters.ToArray()).Select(entity0 => new WCartaCorrecao()
			{
				Correcao = entity0.CORRECAO,
				DataEvento = entity0.DATA_EVENTO,
				Emissao = entity0.EMISSAO,
				IdNotaFiscal = entity0.ID_NOTA_FISCAL,
				IdNotaFiscalCc = entity0.ID_NOTA_FISCAL_CC,
				ItemEvento = entity0.ITEM_EVENTO,
				LxStatusCc = entity0.LX_STATUS_CC,
				ProtocoloEvento = entity0.PROTOCOLO_EVENTO,
				TipoNf = entity0.TIPO_NF
			});
			return query;
		}

		#pragma warning restore 0162

		#region 'business event handling area [SetWGeralNotasEInutilizacoesBusinessFilter]'

		/// <summary>
		/// Turns search conditions on JustCancelamentoInutilizacao, NotaLoja and NotaTroca into
		/// LINQ Where clauses on the query passed by ref. Each matching Field expression must be
		/// followed by its Operator and Value entries. An empty list, a missing or mismatched
		/// entry, or an empty value adds nothing.
		/// </summary>
		[Ignore]
		private void SetWGeralNotasEInutilizacoesBusinessFilter(ref IQueryable<WGeralNotasEInutilizacoes> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				int currentIndex;
				string valueOperator;
				object valueToChange;
				// Only searches whose EntityName is WGeralNotasEInutilizacoes are read; searches
				// for other entities are ignored here.
				foreach(var entitySearch in entitySearchList.Where(e => e.EntityName == "WGeralNotasEInutilizacoes"))
				{
		        	foreach(var expressionJustCancelamentoInutilizacao in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "JustCancelamentoInutilizacao" || e.Value.ToString() == "W_GERAL_NOTAS_E_INUTILIZACOES.MOTIVO_CANCELAMENTO <> null && W_GERAL_NOTAS_E_INUTILIZACOES.MOTIVO_CANCELAMENTO <> '' ? W_GERAL_NOTAS_E_INUTILIZACOES.MOTIVO_CANCELAMENTO : W_GERAL_NOTAS_E_INUTILIZACOES.JUSTIFICATIVA_INUTILIZACAO")))
		        	{
		        		currentIndex = entitySearch.Expressions.IndexOf(expressionJustCancelamentoInutilizacao);
		        		// The condition needs two more entries after the field: index i+1 must be
		        		// the Operator and i+2 the Value.
		        		if (currentIndex + 2 < entitySearch.Expressions.Count)
		        		{ 
							if (entitySearch.Expressions[currentIndex + 1].Name == "Operator" && entitySearch.Expressions[currentIndex + 2].Name == "Value")
							{ 
							    // The operator and value are read as they stand; Like is rewritten
							    // below before the switch.
							    valueOperator = entitySearch.Expressions[currentIndex + 1].Value.ToString();
							    valueToChange = entitySearch.Expressions[currentIndex + 2].Value;

							    if (valueToChange.IsNullOrEmpty())
							    { 
							        continue;
							    }
							    else if (valueOperator == "Like")
							    {
							        // Like patterns become string methods. "%abc%" gives Contains
							        // "abc", "%abc" gives EndsWith "abc", and anything else, such
							        // as "abc%" or "abc", gives StartsWith; every % in the value
							        // is removed.
							        var valueString = valueToChange.ToString();
							        if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
							        {
							            valueString = valueString.Replace("%", "");
							            valueOperator = "Contains";
							        }
							        else if (valueString.Left(1) == "%")
							        {
							            valueString = valueString.Replace("%", "");
							            valueOperator = "EndsWith";
							        }
							        else
							        {
							            valueString = valueString.Replace("%", "");
							            valueOperator = "StartsWith";
							        }
							        valueToChange = valueString;
							    }
							    // Operators not listed add no filter. Copying the value into a
							    // local declared inside the loop gives each Where its own captured
							    // value, so later iterations cannot change earlier filters.
							    switch (valueOperator)
							        {
							        	case "==":
							        		// The cast expects a string value; any other type
							        		// throws InvalidCastException.
							        		string jValueJustCancelamentoInutilizacao = (string)valueToChange;
							        		query = query.Where(r => r.JustCancelamentoInutilizacao == jValueJustCancelamentoInutilizacao);
							        		break;

							        	case "!=":
							        		string nValueJustCancelamentoInutilizacao = (string)valueToChange;
							        		query = query.Where(r => r.JustCancelamentoInutilizacao != nValueJustCancelamentoInutilizacao);
							        		break;

							        	case "Contains":
							        		string cValueJustCancelamentoInutilizacao = (string)valueToChange;
							        		query = query.Where(r => r.JustCancelamentoInutilizacao.Contains(cValueJustCancelamentoInutilizacao));
							        		break;

							        	case "StartsWith":
							        		string sValueJustCancelamentoInutilizacao = (string)valueToChange;
							        		query = query.Where(r => r.JustCancelamentoInutilizacao.StartsWith(sValueJustCancelamentoInutilizacao));
							        		break;

							        	case "EndsWith":
							        		string eValueJustCancelamentoInutilizacao = (string)valueToChange;
							        		query = query.Where(r => r.JustCancelamentoInutilizacao.EndsWith(eValueJustCancelamentoInutilizacao));
							        		break;
							        }
							}
						}
					}
		        	// Boolean fields accept only == and !=. The Value must box a bool for the
		        	// nullable cast, and the filter runs against the projected NotaLoja property.
		        	foreach(var expressionNotaLoja in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NotaLoja" || e.Value.ToString() == "null")))
		        	{
		        		currentIndex = entitySearch.Expressions.IndexOf(expressionNotaLoja);
		        		if (currentIndex + 2 < entitySearch.Expressions.Count)
		        		{ 
							if (entitySearch.Expressions[currentIndex + 1].Name == "Operator" && entitySearch.Expressions[currentIndex + 2].Name == "Value")
							{ 
							    valueOperator = entitySearch.Expressions[currentIndex + 1].Value.ToString();
							    valueToChange = entitySearch.Expressions[currentIndex + 2].Value;

							    // An empty value is skipped, so no condition ever compares
							    // NotaLoja with null here.
							    if (valueToChange.IsNullOrEmpty())
							    { 
							        continue;
							    }
							    switch (valueOperator)
							        {
							        	case "==":
							        		// A Value holding any type other than bool throws
							        		// InvalidCastException at this cast.
							        		System.Nullable<bool> jValueNotaLoja = (System.Nullable<bool>)valueToChange;
							        		query = query.Where(r => r.NotaLoja == jValueNotaLoja);
							        		break;

							        	case "!=":
							        		System.Nullable<bool> nValueNotaLoja = (System.Nullable<bool>)valueToChange;
							        		query = query.Where(r => r.NotaLoja != nValueNotaLoja);
							        		break;
							        }
							}
						}
					}
		        	// Same handling for NotaTroca: only == and != apply, and the value must box a
		        	// bool.
		        	foreach(var expressionNotaTroca in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NotaTroca" || e.Value.ToString() == "null")))
		        	{
		        		currentIndex = entitySearch.Expressions.IndexOf(expressionNotaTroca);
		        		if (currentIndex + 2 < entitySearch.Expressions.Count)
		        		{ 
							if (entitySearch.Expressions[currentIndex + 1].Name == "Operator" && entitySearch.Expressions[currentIndex + 2].Name == "Value")
							{ 
							    valueOperator = entitySearch.Expressions[currentIndex + 1].Value.ToString();
							    valueToChange = entitySearch.Expressions[currentIndex + 2].Value;

							    if (valueToChange.IsNullOrEmpty())
							    { 
							        continue;
							    }
							    switch (valueOperator)
							        {
							        	case "==":
							        		System.Nullable<bool> jValueNotaTroca = (System.Nullable<bool>)valueToChange;
							        		query = query.Where(r => r.NotaTroca == jValueNotaTroca);
							        		break;

							        	case "!=":
							        		System.Nullable<bool> nValueNotaTroca = (System.Nullable<bool>)valueToChange;
							        		query = query.Where(r => r.NotaTroca != nValueNotaTroca);
							        		break;
							        }
							}
						}
					}
				}
			}
		}
		#endregion

		#pragma warning disable 0162

		/// <summary>
		/// Builds the predicate exactly as the search methods do, then applies ordering, Skip and
		/// Take to the query from OnSearchingReplacement.
		/// </summary>
		[WGeralNotasEInutilizacoesQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<WGeralNotasEInutilizacoes> GetPagedWGeralNotasEInutilizacoes(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")

		{
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedWGeralNotasEInutilizacoes")))
			{
				var result = new WGeralNotasEInutilizacoesQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

            List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
			var expression = string.Empty;
		    var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(searchList, this.GetExcludedFilters());
			var searchListForDataKey = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(WGeralNotasEInutilizacoes), true);
			searchListForDataKey.GetEntityQueryExpression(ref expression, parameters);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string externalExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!externalExpression.IsNullOrEmpty())
				expression += (expression.IsNullOrEmpty() ? "" : " And ") + externalExpression;
			}
			if (expression.IsNullOrEmpty())
				expression = "true";

			// Rows are ordered by key and type (an outgoing and an incoming invoice can share an id)
			// before skip and take so pages do not overlap or shift.
			var query = WGeralNotasEInutilizacoes.OnSearchingReplacement(DbContext, expression, parameters, searchList).Select(entity0 => entity0).OrderBy(entity0 => entity0.IdNotaFiscal).ThenBy(entity0 => entity0.TipoNf).Skip(skip).Take(take);
			return query;
		}

		/// <summary>
		/// Same predicate steps as GetWCartaCorrecaoByEntitySearch, with ordering and paging added.
		/// </summary>
		[WCartaCorrecaoQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<WCartaCorrecao> GetPagedWCartaCorrecao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")

		{
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedWCartaCorrecao")))
			{
				var result = new WCartaCorrecaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

            List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
			var expression = string.Empty;
		    var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(searchList, this.GetExcludedFilters());
			var searchListForDataKey = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(WCartaCorrecao), true);
			searchListForDataKey.GetEntityQueryExpression(ref expression, parameters);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string externalExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!externalExpression.IsNullOrEmpty())
				expression += (expression.IsNullOrEmpty() ? "" : " And ") + externalExpression;
			}
			if (expression.IsNullOrEmpty())
				expression = "true";

			// LINQ to Entities accepts Skip only on an ordered query, so ordering by
			// ID_NOTA_FISCAL_CC comes first. For example, skip 40 with take 20 returns the 41st to
			// 60th rows in that order.
			var query = DbContext.W_CARTA_CORRECAO.Where(expression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_NOTA_FISCAL_CC).Select(entity0 => new WCartaCorrecao()
			{
				Correcao = entity0.CORRECAO,
				DataEvento = entity0.DATA_EVENTO,
				Emissao = entity0.EMISSAO,
				IdNotaFiscal = entity0.ID_NOTA_FISCAL,
				IdNotaFiscalCc = entity0.ID_NOTA_FISCAL_CC,
				ItemEvento = entity0.ITEM_EVENTO,
				LxStatusCc = entity0.LX_STATUS_CC,
				ProtocoloEvento = entity0.PROTOCOLO_EVENTO,
				TipoNf = entity0.TIPO_NF
			}).Skip(skip).Take(take);
			return query;
		}

        /// <summary>
        /// Builds the same filter predicate as the search methods and counts the matching rows of
        /// W_GERAL_NOTAS_E_INUTILIZACOES directly; this method takes no external expression.
        /// </summary>
        [Ignore]
		public int GetWGeralNotasEInutilizacoesCounting(string serializedEntitySearch)
		{
			List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
			var expression = string.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(searchList, this.GetExcludedFilters());
			var searchListForDataKey = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(WGeralNotasEInutilizacoes), true);
			searchListForDataKey.GetEntityQueryExpression(ref expression, parameters);
			if (expression.IsNullOrEmpty())
				expression = "true";

			// Select(entity => 1) keeps the projected row minimal, and Count is computed by the
			// store.
			var counting = DbContext.W_GERAL_NOTAS_E_INUTILIZACOES.Where(expression, parameters.ToArray()).Select(entity => 1).Count();
			return counting;
		}

        /// <summary>
        /// Same counting steps for W_CARTA_CORRECAO.
        /// </summary>
        [Ignore]
		public int GetWCartaCorrecaoCounting(string serializedEntitySearch)
		{
			List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
			var expression = string.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(searchList, this.GetExcludedFilters());
			var searchListForDataKey = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(WCartaCorrecao), true);
			searchListForDataKey.GetEntityQueryExpression(ref expression, parameters);
			if (expression.IsNullOrEmpty())
				expression = "true";

			var counting = DbContext.W_CARTA_CORRECAO.Where(expression, parameters.ToArray()).Select(entity => 1).Count();
			return counting;
		}
		
		/// <summary>
		/// Called by base.Submit for Update entries. After the guard, the entity applies itself to
		/// the context as an update with no original; nothing is saved until PersistChangeSet.
		/// </summary>
		[WGeralNotasEInutilizacoesUpdateCustomAuthorizationAuto()]
		[Update]
		public void UpdateWGeralNotasEInutilizacoes(WGeralNotasEInutilizacoes entity)

		{
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateWGeralNotasEInutilizacoes")))
			{
				var result = new WGeralNotasEInutilizacoesUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

  
			// No original entity is supplied, so ApplyChanges works from the current values alone.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);		}

		/// <summary>
		/// Insert counterpart; the new row's key is refreshed by Submit after the save.
		/// </summary>
		[WGeralNotasEInutilizacoesInsertCustomAuthorizationAuto()]
		[Insert]
		public void InsertWGeralNotasEInutilizacoes(WGeralNotasEInutilizacoes entity)

		{
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertWGeralNotasEInutilizacoes")))
			{
				var result = new WGeralNotasEInutilizacoesInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

  
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);		}

		/// <summary>
		/// Delete counterpart; the row is removed from the context and written by PersistChangeSet.
		/// </summary>
		[WGeralNotasEInutilizacoesDeleteCustomAuthorizationAuto()]
		[Delete]
		public void DeleteWGeralNotasEInutilizacoes(WGeralNotasEInutilizacoes entity)

		{
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteWGeralNotasEInutilizacoes")))
			{
				var result = new WGeralNotasEInutilizacoesDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

  
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);		}

		/// <summary>
		/// Child update. It uses the same guard and skips the change when its parent is being
		/// deleted in the same change set.
		/// </summary>
		[WCartaCorrecaoUpdateCustomAuthorizationAuto()]
		[Update]
		public void UpdateWCartaCorrecao(WCartaCorrecao entity)

		{
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateWCartaCorrecao")))
			{
				var result = new WCartaCorrecaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

  
			// The change is applied unless the parent is set, a change set is active, and that
			// parent is marked Delete in it. For example, a letter whose parent is deleted in the
			// same submit is skipped, while a letter with no parent object is always applied.
			if (!(!entity.WGeralNotasEInutilizacoes.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.WGeralNotasEInutilizacoes) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.WGeralNotasEInutilizacoes);		}
		}

		/// <summary>
		/// Same parent-deletion rule as UpdateWCartaCorrecao, applied as an insert.
		/// </summary>
		[WCartaCorrecaoInsertCustomAuthorizationAuto()]
		[Insert]
		public void InsertWCartaCorrecao(WCartaCorrecao entity)

		{
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertWCartaCorrecao")))
			{
				var result = new WCartaCorrecaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

  
			// With a null ChangeSet the first test already allows the insert, so
			// GetChangeOperation is not reached.
			if (!(!entity.WGeralNotasEInutilizacoes.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.WGeralNotasEInutilizacoes) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.WGeralNotasEInutilizacoes);		}
		}

		/// <summary>
		/// Same parent-deletion rule, applied as a delete.
		/// </summary>
		[WCartaCorrecaoDeleteCustomAuthorizationAuto()]
		[Delete]
		public void DeleteWCartaCorrecao(WCartaCorrecao entity)

		{
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteWCartaCorrecao")))
			{
				var result = new WCartaCorrecaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}

  
			// A child delete whose parent is also deleted in this set is skipped here.
			if (!(!entity.WGeralNotasEInutilizacoes.IsNull() && !this.ChangeSet.IsNull()) || this.ChangeSet.GetChangeOperation(entity.WGeralNotasEInutilizacoes) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.WGeralNotasEInutilizacoes);		}
		}
        #pragma warning restore 0162



    }
}

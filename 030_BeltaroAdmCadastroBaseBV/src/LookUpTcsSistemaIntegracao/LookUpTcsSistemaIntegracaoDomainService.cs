/*
 * Exposes the TCS_SISTEMA_INTEGRACAO table as a WCF RIA domain service over an Entity Framework
 * context. Queries project table rows into TcsSistemaIntegracao objects, and the insert, update
 * and delete operations hand entities back to the context. Filtered queries accept a serialized
 * EntitySearch list, which can come directly, from a cache entry, from an example object or from a
 * primary key, and turn it into a parameterized Entity SQL where clause. Writes go through Submit,
 * which wraps the framework pipeline, opens a transaction scope in PersistChangeSet and saves the
 * context. When called through SaveEntities, Submit also records each entity's key before and
 * after saving.
 */
namespace Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao
{
    using System;
    using System.Collections.Generic;
	using System.Data.Entity;
	using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
	using System.ComponentModel.DataAnnotations;
    using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
    using Beltaro.Federado.BM;    
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Transactions;
	using System.Data;
	using System.ComponentModel.Composition;
	using Beltaro.LinqExtensions;
	using System.ServiceModel.DomainServices;
	using System.Reflection;
	
	using System.Linq.Expressions;
	using Microsoft.SqlServer.Server;
		
	using System.Reflection.Emit;

    [EnableClientAccess()]
	[DomainIdentifier ("ProcessorOverviewLookUpTcsSistemaIntegracaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LookUpTcsSistemaIntegracaoDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// Makes Initialize(context) run its setup once per instance; later calls return without
		/// touching the context again.
		/// </summary>
		private bool _isInitialized;
		/// <summary>
		/// Used only when the context is created lazily in DbContext; when a context is passed to
		/// the constructor this value is never read.
		/// </summary>
		private string connectionString;
		/// <summary>
		/// Shared by every instance of the service, since it is static; it stays null while loading
		/// the helper fails.
		/// </summary>
		private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Once true, every later authorization check in the query and write methods of this
        /// instance is skipped, because each check tests this flag first.
        /// </summary>
        public bool IsSecure { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether the current credentials have Gpecon 
		/// </summary>
		private bool _hasGpeconControl;
		/// <summary>
		/// Either supplied by the constructor or created on first access of DbContext; in both
		/// cases Dispose releases it.
		/// </summary>
		private BeltaroFederado _dbContext;
		/// <summary>
		/// Passed to the context when it is created and to each SecurityHelper call, so it has to
		/// be set before DbContext is first read.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
        #region Methods

        /// <summary>
        /// Gets the SecurityHelper.
        /// </summary>
        /// <value>The SecurityHelper.</value>
		[Ignore]
		private static ISecurityHelper SecurityHelper
		{
			// Loads the helper lazily by name through ImplementationHelper; the result is cached
			// in the static field for all instances.
			get
			{
				// When an earlier load failed the field is still null, so each access tries the
				// load again.
				if (_securityHelper == null)
				{
					// Any load failure is swallowed, leaving the property null; callers such as
					// CurrentIdBeltaro test for null and fall back to 0 or an empty array.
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
		/// Gets a value indicating whether the current credentials have Gpecon.
		/// </summary>
		public bool HasGpeconControl
		{
			get
			{
				// Holds a computed value only after DbContext has built its own context; before
				// that first access it reads false.
				return _hasGpeconControl;
			}
		}

		/// <summary>
		/// Lazily creates the context, so the connection string and Headers in effect at first
		/// access decide which database and identity it uses.
		/// </summary>
		protected BeltaroFederado DbContext
		{
			get
			{
				if (_dbContext == null)
				{
					
					// A 180-second command timeout is set on the underlying ObjectContext, so long
					// lookups run past the provider default.
					_dbContext = new BeltaroFederado(this.connectionString, Headers);
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
					
					// Gpecon control holds when the Gpecon id is positive and either the user is
					// not multi-Gpecon or the Gpecon id differs from the Beltaro id. It is
					// computed only when the context is created here. A context passed to the
					// constructor never sets it, so it stays false.
					_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
				}
				// Later reads return the same instance, so all queries and saves of this service
				// share one context and its change tracking.
				return _dbContext;
			}
		}
		
		public string GetModelAssemblyName()
		{
			// Reports the assembly holding the BeltaroFederado model, identified by its full
			// display name.
			return typeof(BeltaroFederado).Assembly.FullName;
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Gets the instance primary database context.
		/// </summary>
		/// <value>The Database.</value>
		public Database Database
		{
			// Reading this property creates the context if it does not exist yet, with the same
			// side effects as DbContext.
			get { return this.DbContext.Database; }
		}			
		#endregion

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LookUpTcsSistemaIntegracaoDomainService"/> class.
		/// </summary>
		 public LookUpTcsSistemaIntegracaoDomainService(): this("", null, null) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LookUpTcsSistemaIntegracaoDomainService"/> class.
		/// </summary>
		public LookUpTcsSistemaIntegracaoDomainService(string connectionString) : this(connectionString, null, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LookUpTcsSistemaIntegracaoDomainService"/> class.
		/// </summary>
		public LookUpTcsSistemaIntegracaoDomainService(Dictionary<string, string> headers) : this("", null, headers)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LookUpTcsSistemaIntegracaoDomainService"/> class with a given dataContext.
		/// </summary>
		public LookUpTcsSistemaIntegracaoDomainService(BeltaroFederado dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
		{
			
		}		
		#endregion
		
		#region Metodos de Acesso em Lote
		/// <summary>
		/// Unused by the methods shown; no read of this field or the next appears in this class.
		/// </summary>
		private bool[] _trueMetaCondition = new[] { true };
		private bool[] _falseMetaCondition = new bool[0];
		/// <summary>
		/// True only while SaveEntities is inside its Submit call; Submit reads it to decide
		/// whether to record key mappings.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Filled by Submit with one DataKeyMapping per saved entity and returned by SaveEntities
		/// as this same list, so the next SaveEntities call clears a list the caller may still
		/// hold.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();


		/// <summary>
		/// Initializes a new instance of the <see cref="LookUpTcsSistemaIntegracaoDomainService"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="dataContext">The data context.</param>
		public LookUpTcsSistemaIntegracaoDomainService(string connectionString, BeltaroFederado dataContext, Dictionary<string, string> headers)
		{
			// Only stores the arguments; no context is opened here, so construction is cheap and
			// the database is first touched when DbContext is read.
			this.connectionString = connectionString;
			this.Headers = headers;
			this._dbContext = dataContext;
		}
				
		/// <summary>
		/// Persists changes to the underling store.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// Key-mapping is turned on by default, so callers of this overload always receive the
			// temporary-to-real key list.
			return this.SaveEntities(changeSetEntries, true);
		}

		
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			
			// An empty batch returns null rather than an empty list, so callers must handle both
			// null and a list.
			if (changeSetEntries.Count == 0)
				return null;

			// Initialization and clearing the shared list must precede Submit, since Submit
			// appends to _keyMappings while _controlKeyMapping is true.
			this.Initialize();
			_keyMappings.Clear();
			this._controlKeyMapping = ctrlKeyMapping;

			this.Submit(new ChangeSet(changeSetEntries));

			// Resetting the flag keeps later Submit calls that come through SubmitData or the
			// framework from recording mappings.
			this._controlKeyMapping = false;

			// Example: inserting one entity whose key property read 0 before saving and 15 after
			// gives a single mapping with TempValue "0" and RealValue "15".
			return _keyMappings;
		}        		

		protected override int Count<T>(IQueryable<T> query)
		{
			// Runs the count against the data source, so for an Entity Framework query this is a
			// database round trip.
			return query.Count();
		}

		public override void Initialize(DomainServiceContext context)
		{
			// The guard makes repeated calls harmless; SubmitData may call this on an instance the
			// framework already initialized.
			if (!this._isInitialized)
			{
				base.Initialize(context);
				// The authorization context is built from the framework context just set by
				// base.Initialize, so this call must come after it.
				this.AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				// Proxy creation is turned off on the context, which also forces the context to be
				// created here if it did not exist.
				this._isInitialized = true;
			}
		}

		#endregion
		
		#region Change Sets
		
        /// <summary>
        /// The current submited change set. Set by the SubmitData method and
        /// cleared after submiting is complete. This property can be used
        /// to perform custom operations during the submit changes process.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set most recently passed to Submit; the field is overwritten on
            // each Submit and is not reset when Submit ends.
            return this.currentChangeSet;
        }
		
		
		/// <summary>
		/// Saves only a context that already exists; when no context was ever created nothing is
		/// saved and the method still returns true.
		/// </summary>
		[Ignore]
        protected bool InvokeSaveChanges()
        {
			try
			{
				if (_dbContext != null)
					_dbContext.SaveChanges();
			    
			}
			catch (Exception e)
			{
				// Any save failure is rethrown as a DomainException whose message is built by
				// GetCompleteMessage with the given prefix.
				throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
			}

            return true;
        }
		
        /// <summary>
        /// The context is disposed even when it came from the constructor, so a caller passing its
        /// own context hands ownership to this service.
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
		/// Public access to the same lazily created context used by every query and save here.
		/// </summary>
		[Ignore]
		public BeltaroFederado GetEDM()
		{
			return this.DbContext;
		}
		

#region > SaveCustomChanges

		/// <summary>
		/// Método que centraliza a chamada dos métodos de inclusão, alteração e exclusão
		/// </summary>
		/// <param name="changedEntity">Entidade com as alterações realizadas</param>
		/// <param name="originalEntity">Entidade com os dados originais caso a operação seja de alteração ou exclusão</param>
		/// <param name="operation">Operação realizada na classe de negócio</param>
		[Ignore]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// The entity applies its own changes to the shared context; nothing is saved until
			// SaveCustomChanges or a Submit runs.
			changedEntity.ApplyChanges(DbContext, originalEntity, operation);
		}

		/// <summary>
		/// Gets the Beltaro Id (Cnpj) from the current identity context .
		/// </summary>
		/// <returns></returns>
		private int CurrentIdBeltaro(string connection)
		{
			// Returns 0 when the security helper could not be loaded or when it reports no id.
			if (SecurityHelper.IsNull()) return 0;
		   
			var idBeltaro = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);
		   
			return idBeltaro ?? 0;
		}		

		/// <summary>
		/// The id of Gpecon associated with the current client
		/// </summary>
		/// <returns></returns>
		private int CurrentIdGpEcon()
		{
			// Same fallback as CurrentIdBeltaro: 0 when the helper is missing or returns null.
			if (SecurityHelper.IsNull()) return 0;

			var idBeltaro = SecurityHelper.GetCurrentIdGpecon(Headers);

			return idBeltaro ?? 0;
		}		

		/// <summary>
		/// Gets the current branches associated with the current identity context
		/// <returns>All the ids of the current branches</returns>
		/// </summary>
		private int[] CurrentIdFiliais()
		{
			// An empty array, never null, is returned when the helper is missing or reports no
			// branches, so callers can iterate the result directly.
			if (SecurityHelper.IsNull())return new int[]{};

			var allowedBrands = SecurityHelper.GetCurrentUserBrandInfo(Headers);
			return allowedBrands ?? new int[]{};
		}

		/// <summary>
		/// Wraps a single entity change into a one-entry change set and sends it through Submit, so
		/// it takes the same transaction and hook path as a client submit.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// The operation is converted to DomainOperation by its enum name, so Enum.Parse throws
			// ArgumentException for any ChangeOperation name DomainOperation lacks.
			ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]
			{
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
			};

			// Without a framework context the parameterless Initialize is used; with one, the
			// guarded Initialize(context) sets up authorization as well.
			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);

			this.Submit(new ChangeSet(changeSetEntries));
		}

		/// <summary>
		/// Batch form of SubmitData; entries get ids 0 to n-1 in list order, and every entry is
		/// flagged as having member changes.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before initialization, so nothing is touched and no submit
			// happens.
			if (entityChanges.Count == 0)
				return;

			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
			}

			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);

			this.Submit(new ChangeSet(changeSetEntries));
		}

		/// <summary>
		/// Companion to AddCustomChanges: call this after applying the changes to persist them,
		/// with the same exception wrapping as InvokeSaveChanges.
		/// </summary>
		[Ignore]
		public void SaveCustomChanges()
		{
			this.InvokeSaveChanges();
		}
#endregion


		/// <summary>
		/// Returns the change set unchanged, so Submit works on exactly what the caller passed.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{   
			return changeSet;
		}

		// Ciclo de eventos de persistência do ChangeSet
		private bool OnValidatingChanges(ChangeSet changeSet)

		{
			// Validation always passes, so Submit never returns false at this step.
			return true;
		}

		/// <summary>
		/// Hook run after keys are captured and before base.Submit; it has no body, so the step
		/// currently does nothing.
		/// </summary>
		private void OnSavingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Runs after the transaction is disposed and after OnSavedChanges; the loop visits every
		/// entry but has no body.
		/// </summary>
		private void SaveMedia(ChangeSet changeSet)
		{
			foreach (ChangeSetEntry cs in changeSet.ChangeSetEntries)
			{

			}
		}

		/// <summary>
		/// Hook called after a submit that threw no exception, including one that ended with
		/// HasError set.
		/// </summary>
		private void OnSavedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Hook called inside PersistChangeSet once the transaction scope exists and before the
		/// context is saved.
		/// </summary>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Hook called only when the change set has no error, just before the transaction scope is
		/// completed.
		/// </summary>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Created in PersistChangeSet and completed or disposed by Submit, so it lives across the
		/// framework call made in between.
		/// </summary>
		private TransactionScope transactionScope = null;
		private ChangeSet currentChangeSet = null;

		/// <summary>
		/// Wraps the framework submit: it captures entity keys before saving, runs base.Submit,
		/// then refreshes keys, records mappings and completes the transaction only when the change
		/// set has no error.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool returnValue = false;

			try
			{
                // The change set is stored before anything else so GetChangeSet can return it to
                // code running during the submit.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
				
				if (!OnValidatingChanges(changeSet))
					return false;

				var saveDictionary = new Dictionary<object, object>();

				if (_controlKeyMapping)
				{
					// Keys are captured before saving because an insert may receive
					// database-generated values that replace the temporary ones.
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						
						// An entity type with no key properties falls back to a property named
						// EntityUniqueKey.
						var keyProperties = entry.Entity.GetType().GetKeyProperties();
						if (keyProperties.Count == 0)
							keyProperties.Add("EntityUniqueKey");

						// Several key values are joined with ":::", so keys 3 and 7 become
						// "3:::7"; a single key 15 becomes "15".
						string keysConcat = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p))); 
						// Entities whose joined key is empty get no mapping; the same entity
						// object listed twice makes Dictionary.Add throw, which the catch turns
						// into a DomainException.
						if (!keysConcat.IsNullOrEmpty())
							saveDictionary.Add(entry.Entity, keysConcat);
					}

				}

				OnSavingChanges(changeSet);

				// base.Submit runs the Insert, Update and Delete operations and then calls
				// PersistChangeSet, which opens the transaction scope and saves.
				returnValue = base.Submit(changeSet);

				// With errors, keys are not refreshed, no mapping is recorded and the scope is not
				// completed, so disposing it in finally rolls the work back.
				if (!changeSet.HasError)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities re-read their keys first so the generated values are
						// in place when keysConcat is rebuilt below.
						if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

						if (_controlKeyMapping && saveDictionary.ContainsKey(entry.Entity))
						{
							Type entityType = entry.Entity.GetType();

							var keyProperties = entityType.GetKeyProperties();
							if (keyProperties.Count == 0)
								keyProperties.Add("EntityUniqueKey");

							// Rebuilt after saving, so for an insert it holds the generated key
							// while the dictionary still holds the value captured before.
							string keysConcat = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

							if (!keysConcat.IsNullOrEmpty())
							{
								// Insert maps the old key to the new one, update maps a key to
								// itself, and delete records the key with a null RealValue.
								_keyMappings.Add(new DataKeyMapping()
								{
									EntityTypeName = entityType.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keysConcat,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)saveDictionary[entry.Entity] : keysConcat
								});
							}
							                                
						}
					}

					
					this.OnTransactedChanges(changeSet);

					// Completing the scope commits only when a scope was opened; with SQLite no
					// scope exists and this step is skipped.
					if (transactionScope != null)
						transactionScope.Complete();
				}
				
			}
			catch (Exception ex)
			{
				// Every failure leaves as a DomainException built from the caught message and its
				// inner exception.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// The scope is always disposed and cleared, so a later Submit starts without a
				// leftover transaction.
				if (transactionScope != null)
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			        
            // These post-save steps run only when no exception escaped the try block above.
            this.OnSavedChanges(changeSet);
			SaveMedia(changeSet);

			return returnValue;
		}
		/// <summary>
		/// Called by the framework during base.Submit; the scope is opened here, after the entity
		/// operations, and is finished later by Submit.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			// SQLite contexts run without an ambient transaction; other providers get a Required
			// scope at ReadCommitted isolation.
			transactionScope = GetEDM().ProviderName == "SQLite"? null: new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
            this.OnTransactingChanges(ChangeSet);

			// The result of the save is returned to base.Submit; a save failure throws instead of
			// returning false.
			bool returnValue = InvokeSaveChanges();

			return returnValue;
		}
		
		/// <summary>
		///  Retorna um lista com as propriedades da entidade informada 
		/// </summary>
		/// <param name="entityName">Nome própriedade com caminho completo (namespace com o nome da própriedade).</param> 
		/// <param name="parentDataPath">Nome com o caminho da entidade relacionada ( exemplo: ERP.Core.ObjetoUm => ERP.Core.ObjetoDois).</param>          
		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Delegates to EntityFilterHelper with this service's context, so property metadata
			// comes from the same model the queries use.
			return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
		}

		/// <summary>
		/// Retorna as informações da entidade
		/// </summary>
		/// <param name="entityName">Nome da entidade com caminho completo</param>
		/// <param name="forceAll">Força a geração </param>
		[Ignore]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			// Serializes the same list GetMetaDataObject builds, so an unknown entity name yields
			// a serialized empty list.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
		}

		/// <summary>
		/// Retorna as informações da entidade
		/// </summary>
		/// <param name="entityName">Nome da entidade com caminho completo</param>
		/// <param name="forceAll">Força a geração </param>
		[Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{

			// Only the full name of TcsSistemaIntegracao produces an entry; any other name returns
			// this list empty.
			List<BeltaroEntityReferenceInfo> entityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();

			if(entityName.InList(
				"Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao.TcsSistemaIntegracao"))
			{

				// The method names listed here match ClearTcsSistemaIntegracao,
				// GetPagedTcsSistemaIntegracao and GetTcsSistemaIntegracaoCounting in this class,
				// so renaming one of those requires updating these strings.
				entityReferenceInfoList.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "TcsSistemaIntegracao",
					NameSpace = "Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "TcsSistemaIntegracao",
					ClearMethodName = "ClearTcsSistemaIntegracao",
					QueryMethodName = "GetPagedTcsSistemaIntegracao",
					CountingMethodName = "GetTcsSistemaIntegracaoCounting",
					EdmEntityName = typeof(Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao.TcsSistemaIntegracao).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao.TcsSistemaIntegracao).GetFunctionalPoints(false, forceAll)
				});

			}

			return entityReferenceInfoList;
		}

		/// <summary>
		/// Retorno com os arquivos do namespace Sample.Factories. Esse arquivo é baseado em cada entidade e podem ser subscritos.
		/// </summary>
		[Ignore]
		public string[] GetClientDomains(bool erp)
		{
			// Returns a two-element array: a fixed name, then the text of an embedded resource
			// read from this assembly, with erp choosing which resource.
			if (erp)
			{
				return new string[] {"AdmCadastroBase_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent(@"Beltaro.Adm.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
			}
			else 
			{
				return new string[] {"AdmCadastroBase_MobileDataDomains", AssemblyHelper.ReadResourceContent(@"Beltaro.Adm.CadastroBase.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
			}

		}

		/// <summary>
		/// Retorno com os arquivos do namespace Sample.Factories. Esse arquivo é baseado em cada entidade e podem ser subscritos.
		/// </summary>
		[Ignore]
		public string[] GetClientService(bool erp)
		{
			// Same shape as GetClientDomains: a fixed name followed by embedded resource content
			// chosen by erp.
			if (erp)
			{
				return new string[] {"AdmCadastroBase_LookUpTcsSistemaIntegracaoClientErpService", AssemblyHelper.ReadResourceContent(@"Beltaro.Adm.CadastroBase.BV.ClientResources.LookUpTcsSistemaIntegracaoClientErpService.res", Assembly.GetExecutingAssembly())};
			}
			else 
			{
				return new string[] {"AdmCadastroBase_lookUpTcsSistemaIntegracaoService", AssemblyHelper.ReadResourceContent(@"Beltaro.Adm.CadastroBase.BV.ClientResources.lookUpTcsSistemaIntegracaoService.res", Assembly.GetExecutingAssembly())};
			}

		}

		/// <summary>
		/// Retorno com os arquivos do namespace Sample.Factories. Esse arquivo é baseado em cada entidade e podem ser subscritos.
		/// </summary>
		[Ignore]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			// Both branches return an empty array, so no factory content is produced for any
			// entity name.
			if (erp)
			{
				var output = new string[]{};
				return output;
			}
			else 
			{
			
				var output = new string[]{};
				return output;
			}
		}


		/// <summary>
		/// Retorno com os arquivos do namespace Sample.Factories. Esse arquivo é baseado em cada entidade e podem ser subscritos.
		/// </summary>
		[Ignore]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			// As in GetClientFactory, every call returns an empty array whatever the arguments.
			if (erp)
			{
				var output = new string[]{};
				return output;
			}
			else 
			{
			
				var output = new string[]{};
				return output;
			}
		}

		

		/// <summary>
		/// Returns a list holding one new default TcsSistemaIntegracao instance.
		/// </summary>
		[Ignore]
		public IEnumerable<TcsSistemaIntegracao> ClearTcsSistemaIntegracao()
		{
			// The instance is not attached to the context, so nothing is saved from it.
			List<TcsSistemaIntegracao> tcsSistemaIntegracaoList = new List<TcsSistemaIntegracao>();
			tcsSistemaIntegracaoList.Add(new TcsSistemaIntegracao());

			return tcsSistemaIntegracaoList;
		}


		/// <summary>
		/// Unfiltered query over the whole table; it is deferred, so the SQL runs only when the
		/// caller enumerates it.
		/// </summary>
		[TcsSistemaIntegracaoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=false)]
		public IQueryable<TcsSistemaIntegracao> GetTcsSistemaIntegracao()
		{
			// The check runs here only when this instance is not already marked secure and the
			// call is not the framework operation of this same name, for example a direct
			// in-process call.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTcsSistemaIntegracao"))
			{
				// A refused authorization throws with the attribute's message; an allowed one
				// marks the instance secure for all later calls.
				AuthorizationResult autResultTcsSistemaIntegracao = new TcsSistemaIntegracaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (!autResultTcsSistemaIntegracao.Equals(AuthorizationResult.Allowed))
					throw new DomainException(autResultTcsSistemaIntegracao.ErrorMessage);
				this.IsSecure = true;
			}

			// Projects each row into the entity type inside the query, so Entity Framework selects
			// only these four columns.
			return 
				from entity0 in DbContext.TCS_SISTEMA_INTEGRACAO
				select new TcsSistemaIntegracao()
				{
					CodSistemaIntegracao = entity0.COD_SISTEMA_INTEGRACAO,
					DescSistemaIntegracao = entity0.DESC_SISTEMA_INTEGRACAO,
					IdSistemaIntegracao = entity0.ID_SISTEMA_INTEGRACAO,
					Inativo = entity0.INATIVO,
				};
		}

		/// <summary>
		/// Same query and check as GetTcsSistemaIntegracao, reached by this method's own name.
		/// </summary>
		[TcsSistemaIntegracaoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<TcsSistemaIntegracao> GetTcsSistemaIntegracaoNoAssociations()
		{
			// The operation-name test uses this method's name, so a call through
			// GetTcsSistemaIntegracao still triggers the check here.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTcsSistemaIntegracaoNoAssociations"))
			{
				AuthorizationResult autResultTcsSistemaIntegracao = new TcsSistemaIntegracaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (!autResultTcsSistemaIntegracao.Equals(AuthorizationResult.Allowed))
					throw new DomainException(autResultTcsSistemaIntegracao.ErrorMessage);
				this.IsSecure = true;
			}

			return 
				from entity0 in DbContext.TCS_SISTEMA_INTEGRACAO
				select new TcsSistemaIntegracao()
				{
					CodSistemaIntegracao = entity0.COD_SISTEMA_INTEGRACAO,
					DescSistemaIntegracao = entity0.DESC_SISTEMA_INTEGRACAO,
					IdSistemaIntegracao = entity0.ID_SISTEMA_INTEGRACAO,
					Inativo = entity0.INATIVO,
				};
		}

		/// <summary>
		/// Turns the table's filtering-disabled columns into "Entity|Property" names that the
		/// search methods pass to EntitySearch.AdjustExcludedFilters.
		/// </summary>
		List<string> GetExcludedFilters()
		{
			#region > Excluded Filters
			List<string> filters = new List<string>();

			// The list is read from the context for this table; an empty result skips every check
			// and returns an empty list.
			var excludedFilters = this.GetEDM().GetFilteringDisabledList("TCS_SISTEMA_INTEGRACAO");
			if (excludedFilters.Length > 0)
			{
				// Each disabled column adds two names: the property name and the table.column
				// form. For example, "TCS_SISTEMA_INTEGRACAO.INATIVO" adds
				// "TcsSistemaIntegracao|Inativo" and
				// "TcsSistemaIntegracao|TCS_SISTEMA_INTEGRACAO.INATIVO".
				if (excludedFilters.Contains("TCS_SISTEMA_INTEGRACAO.COD_SISTEMA_INTEGRACAO"))
				{
					filters.Add(@"TcsSistemaIntegracao|CodSistemaIntegracao");
					filters.Add(@"TcsSistemaIntegracao|TCS_SISTEMA_INTEGRACAO.COD_SISTEMA_INTEGRACAO");
				}

				if (excludedFilters.Contains("TCS_SISTEMA_INTEGRACAO.DESC_SISTEMA_INTEGRACAO"))
				{
					filters.Add(@"TcsSistemaIntegracao|DescSistemaIntegracao");
					filters.Add(@"TcsSistemaIntegracao|TCS_SISTEMA_INTEGRACAO.DESC_SISTEMA_INTEGRACAO");
				}

				if (excludedFilters.Contains("TCS_SISTEMA_INTEGRACAO.ID_SISTEMA_INTEGRACAO"))
				{
					filters.Add(@"TcsSistemaIntegracao|IdSistemaIntegracao");
					filters.Add(@"TcsSistemaIntegracao|TCS_SISTEMA_INTEGRACAO.ID_SISTEMA_INTEGRACAO");
				}

				if (excludedFilters.Contains("TCS_SISTEMA_INTEGRACAO.INATIVO"))
				{
					filters.Add(@"TcsSistemaIntegracao|Inativo");
					filters.Add(@"TcsSistemaIntegracao|TCS_SISTEMA_INTEGRACAO.INATIVO");
				}

			}
			#endregion

			return filters;
		}

		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores the search definition in the web cache under the Guid's string form, so the
			// ById query methods can fetch it later.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Removes the cached definition under the same string key used by AddEntitySearchId.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[Ignore]
		public IQueryable<TcsSistemaIntegracao> GetTcsSistemaIntegracaoByEntitySearchId(Guid entitySearchId)
		{
			// The as cast yields null when the cache has no string under this id, and that null is
			// passed on as the serialized search.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetTcsSistemaIntegracaoByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IQueryable<TcsSistemaIntegracao> GetTcsSistemaIntegracaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same cache lookup as GetTcsSistemaIntegracaoByEntitySearchId, forwarded to the
			// NoAssociations search.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetTcsSistemaIntegracaoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Ignore]
		public IQueryable<TcsSistemaIntegracao> GetTcsSistemaIntegracaoByExample(TcsSistemaIntegracao entity)
		{ 
			//Creating search example
			List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);

			//Serializing
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
			
			//Calling TcsSistemaIntegracao by EntitySearch
			return GetTcsSistemaIntegracaoByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IQueryable<TcsSistemaIntegracao> GetTcsSistemaIntegracaoByExampleNoAssociations(TcsSistemaIntegracao entity)
		{ 
			//Creating search example
			List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);

			//Serializing
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
			
			//Calling TcsSistemaIntegracao by EntitySearch
			return GetTcsSistemaIntegracaoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Busca um sistema de integração pela chave primária.
		/// </summary>
		/// <param name="idSistemaIntegracao">Valor da chave primária de filtro</param>
		/// <returns></returns>
		[Ignore]
		public TcsSistemaIntegracao GetTcsSistemaIntegracaoByKey(int idSistemaIntegracao)
		{
			// Builds a one-condition search equivalent to IdSistemaIntegracao ==
			// idSistemaIntegracao and runs it through the usual serialized-search path.
			List<EntitySearch> searchList = new List<EntitySearch>();
			EntitySearch search;
			search = new EntitySearch(typeof(TcsSistemaIntegracao).Name);
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdSistemaIntegracao"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idSistemaIntegracao));
			searchList.Add(search);
			

			// The list is serialized only to be deserialized again in the search method, so key
			// lookups share the same filter pipeline as client searches.
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            var query = this.GetTcsSistemaIntegracaoByEntitySearchNoAssociations(serializedEntitySearch);
			// FirstOrDefault returns null when no row has this key, so callers must handle a
			// missing record.
			return query.Select(r => (TcsSistemaIntegracao)r).FirstOrDefault();
		}
		/// <summary>
		/// Main filtered query: it deserializes the search, applies excluded filters and key-link
		/// replacement, builds an Entity SQL clause over alias "it", and appends an optional
		/// j-expression.
		/// </summary>
		[TcsSistemaIntegracaoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<TcsSistemaIntegracao> GetTcsSistemaIntegracaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Same authorization rule as the other queries, keyed on this method's name.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTcsSistemaIntegracaoByEntitySearch"))
			{
				AuthorizationResult autResultTcsSistemaIntegracao = new TcsSistemaIntegracaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (!autResultTcsSistemaIntegracao.Equals(AuthorizationResult.Allowed))
					throw new DomainException(autResultTcsSistemaIntegracao.ErrorMessage);
				this.IsSecure = true;
			}

			//Deserializing
			List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty()
					? new List<EntitySearch>()
					: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			//Replacing to Entity Framework Syntax (EntitySql)
			string whereClause = string.Empty;
			// Filled by GetEntityQueryExpression and JExpressionToEntitySql; both add parameters
			// to this one list, so their parameter names share a single set.
			List<ObjectParameter> parameters = new	List<ObjectParameter>();

			#region > Excluded Filters
			// Must run before key-link replacement and clause building so that excluded fields are
			// already adjusted when the clause is generated.
			EntitySearch.AdjustExcludedFilters(searchList, GetExcludedFilters());

			#endregion

			
			#region > Replace Links on EntitySearch

			// The adjusted list is what feeds the clause builder; searchList itself is not used
			// for the where clause.
			List<EntitySearch> updatedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(TcsSistemaIntegracao), true);

			#endregion
			
			// Writes the generated clause into whereClause through the ref parameter, using "it"
			// as the row alias that Entity SQL Where expects.
			DbContextExtensions.GetEntityQueryExpression(updatedEntitySearch, ref whereClause, parameters, "", "it", 0);

			// Combines both filters with " And ", so a search clause A and j-expression B give "A
			// And B", and a lone B stays B.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string whereClauseJExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!whereClauseJExpression.IsNullOrEmpty())
					whereClause += (whereClause.IsNullOrEmpty() ? "": " And ") + whereClauseJExpression;
			}
			

			// "true" stands in for an empty clause, so a search with no conditions returns every
			// row.
			if (whereClause.IsNullOrEmpty()) whereClause = "true";
			// Entity SQL Where on the table set, with parameters bound from the list gathered
			// above.
			var tcsSistemaIntegracao = DbContext.TCS_SISTEMA_INTEGRACAO.Where(whereClause, parameters.ToArray());
			
			

			return 
				from entity0 in tcsSistemaIntegracao
				select new TcsSistemaIntegracao()
				{
					CodSistemaIntegracao = entity0.COD_SISTEMA_INTEGRACAO,
					DescSistemaIntegracao = entity0.DESC_SISTEMA_INTEGRACAO,
					IdSistemaIntegracao = entity0.ID_SISTEMA_INTEGRACAO,
					Inativo = entity0.INATIVO,
				};
		}
		
		/// <summary>
		/// Same pipeline as GetTcsSistemaIntegracaoByEntitySearch, used by the ByKey, ById and
		/// ByExample NoAssociations variants.
		/// </summary>
		[TcsSistemaIntegracaoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<TcsSistemaIntegracao> GetTcsSistemaIntegracaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// The check here keys on this method's name, so a call coming from another operation
			// is authorized again unless the instance is already secure.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTcsSistemaIntegracaoByEntitySearchNoAssociations"))
			{
				AuthorizationResult autResultTcsSistemaIntegracao = new TcsSistemaIntegracaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (!autResultTcsSistemaIntegracao.Equals(AuthorizationResult.Allowed))
					throw new DomainException(autResultTcsSistemaIntegracao.ErrorMessage);
				this.IsSecure = true;
			}

			//Deserializing
			List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty()
					? new List<EntitySearch>()
					: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			//Replacing to Entity Framework Syntax (EntitySql)
			string whereClause = string.Empty;
			// Shared by the search clause and the j-expression, as in the method above.
			List<ObjectParameter> parameters = new	List<ObjectParameter>();

			#region > Excluded Filters
			EntitySearch.AdjustExcludedFilters(searchList, GetExcludedFilters());

			#endregion

			
			#region > Replace Links on EntitySearch

			// Key-link replacement runs on the adjusted list before the clause is built, in the
			// same order as the method above.
			List<EntitySearch> updatedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(TcsSistemaIntegracao), true);

			#endregion
			
			DbContextExtensions.GetEntityQueryExpression(updatedEntitySearch, ref whereClause, parameters, "", "it", 0);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				string whereClauseJExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!whereClauseJExpression.IsNullOrEmpty())
					whereClause += (whereClause.IsNullOrEmpty() ? "": " And ") + whereClauseJExpression;
			}
			

			// An empty clause becomes "true" so every row matches.
			if (whereClause.IsNullOrEmpty()) whereClause = "true";
			var tcsSistemaIntegracao = DbContext.TCS_SISTEMA_INTEGRACAO.Where(whereClause, parameters.ToArray());
			
			

			return 
				from entity0 in tcsSistemaIntegracao
				select new TcsSistemaIntegracao()
				{
					CodSistemaIntegracao = entity0.COD_SISTEMA_INTEGRACAO,
					DescSistemaIntegracao = entity0.DESC_SISTEMA_INTEGRACAO,
					IdSistemaIntegracao = entity0.ID_SISTEMA_INTEGRACAO,
					Inativo = entity0.INATIVO,
				};
		}
		/// <summary>
		/// Paged form of the search; its name is the QueryMethodName that GetMetaDataObject
		/// reports.
		/// </summary>
		[TcsSistemaIntegracaoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<TcsSistemaIntegracao> GetPagedTcsSistemaIntegracao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// Same authorization rule, keyed on GetPagedTcsSistemaIntegracao.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedTcsSistemaIntegracao"))
			{
				AuthorizationResult autResultTcsSistemaIntegracao = new TcsSistemaIntegracaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (!autResultTcsSistemaIntegracao.Equals(AuthorizationResult.Allowed))
					throw new DomainException(autResultTcsSistemaIntegracao.ErrorMessage);
				this.IsSecure = true;
			}

			//Deserializing
			List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty()
					? new List<EntitySearch>()
					: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			//Replacing to Entity Framework Syntax (EntitySql)
			string whereClause = string.Empty;
			// Parameters gathered here feed the where clause below, as in the other search
			// methods.
			List<ObjectParameter> parameters = new	List<ObjectParameter>();

			#region > Excluded Filters
			// Excluded filters are adjusted before key-link replacement, as in the other search
			// methods.
			EntitySearch.AdjustExcludedFilters(searchList, GetExcludedFilters());

			#endregion

			
			#region > Replace Links on EntitySearch

			List<EntitySearch> updatedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(TcsSistemaIntegracao), true);

			#endregion
			
			// The where clause for the page is built the same way as in the unpaged search.
			DbContextExtensions.GetEntityQueryExpression(updatedEntitySearch, ref whereClause, parameters, "", "it", 0);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				// An optional j-expression is appended with " And ", exactly as in the unpaged
				// search.
				string whereClauseJExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!whereClauseJExpression.IsNullOrEmpty())
					whereClause += (whereClause.IsNullOrEmpty() ? "": " And ") + whereClauseJExpression;
			}
			

			// An empty clause becomes "true", so an empty search pages through all rows.
			if (whereClause.IsNullOrEmpty()) whereClause = "true";
			// Ordering by the primary key gives Skip and Take a stable row order, which LINQ to
			// Entities requires before Skip.
			var tcsSistemaIntegracao = DbContext.TCS_SISTEMA_INTEGRACAO.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.ID_SISTEMA_INTEGRACAO);


		

			// Example: skip 20, take 10 returns the 21st to 30th rows in IdSistemaIntegracao
			// order.
			return 
				(from entity0 in tcsSistemaIntegracao
				select new TcsSistemaIntegracao()
				{
					CodSistemaIntegracao = entity0.COD_SISTEMA_INTEGRACAO,
					DescSistemaIntegracao = entity0.DESC_SISTEMA_INTEGRACAO,
					IdSistemaIntegracao = entity0.ID_SISTEMA_INTEGRACAO,
					Inativo = entity0.INATIVO,
				}) 
					.Skip(skip)
					.Take(take);
		}

		/// <summary>
		/// Counts the rows a serialized search matches; it takes no j-expression, so any such
		/// filter used with GetPagedTcsSistemaIntegracao is not counted here.
		/// </summary>
		[Ignore]
		public int GetTcsSistemaIntegracaoCounting(string serializedEntitySearch)
		{
			//Deserializing
			List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty()
					? new List<EntitySearch>()
					: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			//Replacing to Entity Framework Syntax (EntitySql)
			string whereClause = string.Empty;
			// Parameters collected for the count query only.
			List<ObjectParameter> parameters = new	List<ObjectParameter>();

			#region > Excluded Filters
			// Filters are adjusted the same way as in the paged query, so counts match the same
			// rows apart from any j-expression.
			EntitySearch.AdjustExcludedFilters(searchList, GetExcludedFilters());

			#endregion
			
			#region > Replace Links on EntitySearch

			// Replacement runs on the adjusted list before building the clause.
			List<EntitySearch> updatedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(TcsSistemaIntegracao), true);

			#endregion
			
			// The clause and parameters are produced exactly as in the search methods.
			DbContextExtensions.GetEntityQueryExpression(updatedEntitySearch, ref whereClause, parameters, "", "it", 0);

			// An empty search counts every row in the table.
			if (whereClause.IsNullOrEmpty()) whereClause = "true";
			// Runs the same Entity SQL Where as the search methods before counting.
			var tcsSistemaIntegracao = DbContext.TCS_SISTEMA_INTEGRACAO.Where(whereClause, parameters.ToArray());
			
			// Selecting a constant before Count keeps the projection minimal; the count runs in
			// the database.
			return 
				(from entity in tcsSistemaIntegracao
				select 1).Count();
		}

		
		/// <summary>
		/// Update operation called by base.Submit for each updated entry; it queues the change in
		/// the context without saving.
		/// </summary>
		[TcsSistemaIntegracaoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateTcsSistemaIntegracao(TcsSistemaIntegracao entity)
		{
			// Uses the update authorization attribute; the check is skipped when the instance is
			// already secure or the framework is invoking UpdateTcsSistemaIntegracao itself.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateTcsSistemaIntegracao"))
			{
				AuthorizationResult autResultTcsSistemaIntegracao = new TcsSistemaIntegracaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (!autResultTcsSistemaIntegracao.Equals(AuthorizationResult.Allowed))
					throw new DomainException(autResultTcsSistemaIntegracao.ErrorMessage);
				this.IsSecure = true;
			}


			// No original entity is passed, so ApplyChanges works from the entity's current values
			// alone.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
		}

		/// <summary>
		/// Insert operation; the generated key is read back later by RefreshKeys in Submit.
		/// </summary>
		[TcsSistemaIntegracaoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertTcsSistemaIntegracao(TcsSistemaIntegracao entity)
		{
			// Same authorization pattern, using the insert attribute and this method's name.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertTcsSistemaIntegracao"))
			{
				AuthorizationResult autResultTcsSistemaIntegracao = new TcsSistemaIntegracaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (!autResultTcsSistemaIntegracao.Equals(AuthorizationResult.Allowed))
					throw new DomainException(autResultTcsSistemaIntegracao.ErrorMessage);
				this.IsSecure = true;
			}


			// Only queues the insert; the database write happens when PersistChangeSet calls
			// InvokeSaveChanges.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
		}

		/// <summary>
		/// Delete operation; Submit records a null RealValue for entries removed this way.
		/// </summary>
		[TcsSistemaIntegracaoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteTcsSistemaIntegracao(TcsSistemaIntegracao entity)
		{
			// Same authorization pattern, using the delete attribute and this method's name.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteTcsSistemaIntegracao"))
			{
				AuthorizationResult autResultTcsSistemaIntegracao = new TcsSistemaIntegracaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (!autResultTcsSistemaIntegracao.Equals(AuthorizationResult.Allowed))
					throw new DomainException(autResultTcsSistemaIntegracao.ErrorMessage);
				this.IsSecure = true;
			}


			// Marks the entity for deletion in the shared context, with no original passed, to be
			// removed on the next save.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
		}

		#endregion
    }
}

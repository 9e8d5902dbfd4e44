/*
 * Exposes a set of customer lookup entities over a lazily created Entity Framework context and
 * saves client change sets in a database transaction. A save goes through Submit, which takes a
 * snapshot of each entity's key values before calling base.Submit. The framework then calls
 * PersistChangeSet, which opens a ReadCommitted TransactionScope (except on SQLite) and calls
 * SaveChanges. Submit then refreshes the keys of inserted entities, records how client-side keys
 * map to saved keys, and completes and disposes the shared transactionScope field. Initialize must
 * run before Submit; SaveEntities and both SubmitData overloads do this themselves. The remaining
 * methods describe the entity types and read embedded client resources.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Administrativo.BM;
using Beltaro.Federado.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
namespace Beltaro.Operacional.Loja.Carga.BV.Cliente
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewClienteDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ClienteDomainService : DomainService, IDataServiceContext
    {
        #region Private Properties
        /// <summary>
        /// Guards Initialize so base initialization, the authorization context and the proxy
        /// setting run once per instance; later calls, even with a different context, do nothing.
        /// </summary>
        private bool _isInitialized = false;
        private string connectionString;
        /// <summary>
        /// Static, so one loaded helper is shared by every instance of this service.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        #endregion
        #region Public Properties
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Utilizada para obter o SecurityHelper da dll Beltaro.Business.Tools
        /// </summary>
        [Ignore]
        static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            // Loads the helper on first use. A load failure is swallowed and leaves the cache
            // null, so each later access tries again, and callers get null back and must check for
            // it.
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }
        /// <summary>
        /// Set only inside the DbContext getter when that getter builds the context itself. It
        /// stays false for a context passed to the constructor, or when read before DbContext is
        /// first accessed.
        /// </summary>
        private bool _hasGpeconControl;
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }
        /// <summary>
        /// A context supplied through the constructor is used as is; only a context built here gets
        /// the 180-second command timeout and the GPECON flag.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (this._dbContext == null)
                {
                    // Built from the stored connection string and headers; the default
                    // constructors pass an empty string as the connection string.
                    this._dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    // The GPECON flag is computed only when the context is created. It is true
                    // when IdGpecon is positive and either the user is not multi-GPECON or
                    // IdGpecon differs from IdBeltaro.
                    this._hasGpeconControl = (!this._dbContext.IsUserMultiGpecon || (this._dbContext.IdGpecon != this._dbContext.IdBeltaro)) && (this._dbContext.IdGpecon > 0);
                }
                return this._dbContext;
            }
        }
        public string GetModelAssemblyName()
        {
            // Returns the full display name (name, version, culture, key token) of the assembly
            // that defines the context type.
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }
        /// <summary>
        /// Reading this creates the context if it does not exist yet, with the same side effects as
        /// DbContext.
        /// </summary>
        public Database Database
        {
            get { return DbContext.Database; }
        }
        #endregion
        #region Roles/Constructors
        /// <summary>
        /// Each shorter constructor chains to the three-argument one, with an empty connection
        /// string and null for whatever is not given.
        /// </summary>
        public ClienteDomainService() : this("", null, null) { }
        public ClienteDomainService(string connectionString) : this(connectionString, null, null) { }
        public ClienteDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public ClienteDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        
		private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
		private bool[] _trueMetaCondition = {true};
		private bool[] _falseMetaCondition = {};
		/// <summary>
		/// True only while SaveEntities runs Submit; Submit reads it to decide whether to capture
		/// and report key mappings.
		/// </summary>
		bool _controlKeyMapping = false;
        /// <summary>
        /// One list reused per instance: SaveEntities clears it and returns this same reference, so
        /// a result held from an earlier call is emptied by the next one.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        public ClienteDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
			this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        /// <summary>
        /// Shortcut that always asks for key mappings.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }
        /// <summary>
        /// Method applied for save entities from mobile client
        /// </summary>
        /// <param name="changeSetEntries">List of entities</param>
        /// <param name="ctrlKeyMapping">for return key mapping</param>
        /// <returns></returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0)
                return null;
            this.Initialize();
			_keyMappings.Clear();
            // The flag is reset only when Submit returns without throwing; after an exception it
            // stays set for this instance.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            
            return _keyMappings;
        }
        /// <summary>
        /// Counts by running the query's LINQ Count directly against the store.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
        /// <summary>
        /// currentChangeSet keeps the last change set given to Submit and is what GetChangeSet
        /// returns; transactionScope is created in PersistChangeSet and completed and disposed in
        /// Submit.
        /// </summary>
        ChangeSet currentChangeSet = null;
        TransactionScope transactionScope = null;
        #endregion
        #region Initialize and Dispose
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                // The base context is set up first, then the authorization context, then proxy
                // creation is turned off on the underlying ObjectContext. Entities are therefore
                // loaded as their plain declared types, with no lazy-loading or change-tracking
                // proxies. Touching DbContext here also creates the context.
                base.Initialize(context);
				
				this.AuthorizationContext = this.CreateAuthorizationContext();
				
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }
        //Executa o SaveChanges com a mensagem de erro completa
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            // When no context has been created yet, nothing is saved and the method still returns
            // true.
            try
            {
				if (this._dbContext != null)
                	this._dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                // The whole message chain is folded into the text after the prefix; the caught
                // exception is not attached as an inner exception.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }
        /// <summary>
        /// Disposes the context whether this instance built it or received it through the
        /// constructor.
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
        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return DbContext;
        }
        #endregion
        #region Imp IDataServiceContext
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            // Applies the change to the context through the entity's ApplyChanges extension,
            // passing null as the last argument.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }
        /// <summary>
        /// Falls back to 0 when the security helper could not be loaded or returns null for this
        /// connection and these headers.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }
        /// <summary>
        /// Falls back to 0 when the helper is missing or returns no value for the headers.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }
        /// <summary>
        /// Falls back to an empty array, never null, so callers can enumerate the result directly.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[0];
            return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[0];
        }
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            // Builds a one-entry change set with id 0. The operation is converted by name, through
            // ToString and Enum.Parse, so ChangeOperation and DomainOperation must share member
            // names or Enum.Parse throws. HasMemberChanges is set so the original entity is taken
            // into account.
            ChangeSetEntry[] changeSets = { 
								new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())){HasMemberChanges=true}};
            // A null context uses the parameterless Initialize; in either case initialization must
            // come before Submit.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            Submit(new ChangeSet(changeSets));
        }
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization, so nothing is set up or submitted.
            if (entityChanges.Count == 0)
            {
                return;
            }
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // Entry ids are the list positions 0..n-1, so they are unique within the change set;
            // operations are converted by name as in the single-entity overload.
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
        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }
        #endregion
        #region OnSavingChanges
        /// <summary>
        /// Always returns true, so the early return in Submit is never taken; this method and the
        /// hooks below are extension points with empty bodies.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        void OnSavingChanges(ChangeSet changeSet)
        {

        }
        /// <summary>
        /// Walks the entries without acting on them.
        /// </summary>
        void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
            {


            }
        }
        void OnSavedChanges(ChangeSet changeSet)
        {

        }
        void OnTransactingChanges(ChangeSet changeSet)
        {

        }
        void OnTransactedChanges(ChangeSet changeSet)
        {

        }
		/// <summary>
		/// Returns the same change set unchanged.
		/// </summary>
		ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}
        public override System.Boolean Submit(ChangeSet changeSet)
        {
            Boolean SubmitStatus = false;
            try
            {
                // Keeps the change set in currentChangeSet before validation, so GetChangeSet
                // reflects it even if the submit fails.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return SubmitStatus;
                // Before saving, each entity's key is its key property values joined with ":::",
                // for example Id 0 and Loja 5 give "0:::5". A type with no key properties uses its
                // EntityUniqueKey property instead. Entries whose joined key is empty are skipped
                // and get no mapping.
                Dictionary<object, object> controllKeyMapping = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
                    {
                        List<string> keyProperties = item.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");
                        string key = string.Join(":::", keyProperties.Select(p=> item.Entity.GetPropertyValue(p)));
                        if (!key.IsNullOrEmpty())
                            controllKeyMapping.Add(item.Entity, key);
                    }
                }
                OnSavingChanges(changeSet);
                // base.Submit runs the standard domain-service pipeline, which calls
                // PersistChangeSet to open the transaction and save.
                SubmitStatus = base.Submit(changeSet);
                // On errors no keys are refreshed, no mappings are recorded and the scope is not
                // completed, so disposing it in finally rolls the save back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
                    {
                        // Keys are refreshed only for inserts on Beltaro.Data.Entity types, so
                        // currKey below holds the value the database assigned.
                        if (item.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(item.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)item.Entity).RefreshKeys();

                        // Recomputes the key after the save. For an insert with a client key of -1
                        // that the database saves as 42, TempValue is "-1" and RealValue is "42".
                        // A delete reports RealValue null, and an update reports the same key in
                        // both values.
                        if (_controlKeyMapping && controllKeyMapping.ContainsKey(item.Entity))
                        {
                            var entityType = item.Entity.GetType();
                            var keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");
                            string currKey = string.Join(":::", keyProperties.Select(p => item.Entity.GetPropertyValue(p)));
                            if (!currKey.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(item.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete ? null : currKey,
                                    TempValue = changeSet.GetChangeOperation(item.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert ? (string)controllKeyMapping[item.Entity] : currKey
                                });
                            }
                        }
                    }
                    OnTransactedChanges(changeSet);
                    // Null when the provider is SQLite, in which case there is nothing to
                    // complete.
                    if (!ReferenceEquals(transactionScope, null))
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Only the message and the caught exception's InnerException are passed on; the
                // caught exception itself is not kept.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing a scope that was not completed rolls the transaction back. Clearing
                // the field means the next Submit starts without a scope.
                if (!ReferenceEquals(transactionScope, null))
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

           // Runs after a submit that reported errors too, but not after the early validation
           // return or an exception.
           OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return SubmitStatus;
        }
        protected override bool PersistChangeSet()
        {
            // The scope uses TransactionScopeOption.Required, so it joins an ambient transaction
            // if one exists. It must be created before SaveChanges so the connection enlists in
            // it. A provider named "SQLite" gets no scope.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
            OnTransactingChanges(ChangeSet);
            var result = InvokeSaveChanges();
            return result;
        }
        #endregion
        [Ignore]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the helper, passing this service's context.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        { 
            // Serializes the same list that GetMetaDataObject builds into a string.
            return SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }
        [Ignore]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Each block below compares entityName with one full type name through InList and adds
            // a descriptor when it matches, so an unknown name gives an empty list.
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> entityReferences = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
			
			// The method names in each descriptor follow one pattern from the class name (ClearX,
			// GetPagedX, GetXCounting), so renaming a type means renaming the methods that carry
			// these names. Properties come from GetFunctionalPoints with forceAll passed through.
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente"))
			{
			    entityReferences.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
			    {
			        ClassName = "CrmSegmentoCliente", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Cliente", HasQuickSearch = false, ParentClassName = null,
			        DisplayName = "CrmSegmentoCliente",
			        ClearMethodName = "ClearCrmSegmentoCliente",
			        QueryMethodName = "GetPagedCrmSegmentoCliente",
			        CountingMethodName = "GetCrmSegmentoClienteCounting",
			        EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente).GetFunctionalPointOfType("EdmEntityName"),
			        Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSegmentoCliente).GetFunctionalPoints(false, forceAll)
			    });
			}
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente"))
			{
			    entityReferences.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
			    {
			        ClassName = "CrmClassificacaoCliente", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Cliente", HasQuickSearch = false, ParentClassName = null,
			        DisplayName = "CrmClassificacaoCliente",
			        ClearMethodName = "ClearCrmClassificacaoCliente",
			        QueryMethodName = "GetPagedCrmClassificacaoCliente",
			        CountingMethodName = "GetCrmClassificacaoClienteCounting",
			        EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente).GetFunctionalPointOfType("EdmEntityName"),
			        Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmClassificacaoCliente).GetFunctionalPoints(false, forceAll)
			    });
			}
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda"))
			{
			    entityReferences.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
			    {
			        ClassName = "CrmFaixaRenda", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Cliente", HasQuickSearch = false, ParentClassName = null,
			        DisplayName = "CrmFaixaRenda",
			        ClearMethodName = "ClearCrmFaixaRenda",
			        QueryMethodName = "GetPagedCrmFaixaRenda",
			        CountingMethodName = "GetCrmFaixaRendaCounting",
			        EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda).GetFunctionalPointOfType("EdmEntityName"),
			        Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmFaixaRenda).GetFunctionalPoints(false, forceAll)
			    });
			}
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente"))
			{
			    entityReferences.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
			    {
			        ClassName = "CrmTipoCliente", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Cliente", HasQuickSearch = false, ParentClassName = null,
			        DisplayName = "CrmTipoCliente",
			        ClearMethodName = "ClearCrmTipoCliente",
			        QueryMethodName = "GetPagedCrmTipoCliente",
			        CountingMethodName = "GetCrmTipoClienteCounting",
			        EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente).GetFunctionalPointOfType("EdmEntityName"),
			        Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmTipoCliente).GetFunctionalPoints(false, forceAll)
			    });
			}
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente"))
			{
			    entityReferences.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
			    {
			        ClassName = "CrmSubtipoCliente", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Cliente", HasQuickSearch = false, ParentClassName = null,
			        DisplayName = "CrmSubtipoCliente",
			        ClearMethodName = "ClearCrmSubtipoCliente",
			        QueryMethodName = "GetPagedCrmSubtipoCliente",
			        CountingMethodName = "GetCrmSubtipoClienteCounting",
			        EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente).GetFunctionalPointOfType("EdmEntityName"),
			        Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmSubtipoCliente).GetFunctionalPoints(false, forceAll)
			    });
			}
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao"))
			{
			    entityReferences.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
			    {
			        ClassName = "CrmProfissao", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Cliente", HasQuickSearch = false, ParentClassName = null,
			        DisplayName = "CrmProfissao",
			        ClearMethodName = "ClearCrmProfissao",
			        QueryMethodName = "GetPagedCrmProfissao",
			        CountingMethodName = "GetCrmProfissaoCounting",
			        EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao).GetFunctionalPointOfType("EdmEntityName"),
			        Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmProfissao).GetFunctionalPoints(false, forceAll)
			    });
			}
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade"))
			{
			    entityReferences.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
			    {
			        ClassName = "CrmEscolaridade", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Cliente", HasQuickSearch = false, ParentClassName = null,
			        DisplayName = "CrmEscolaridade",
			        ClearMethodName = "ClearCrmEscolaridade",
			        QueryMethodName = "GetPagedCrmEscolaridade",
			        CountingMethodName = "GetCrmEscolaridadeCounting",
			        EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade).GetFunctionalPointOfType("EdmEntityName"),
			        Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.CrmEscolaridade).GetFunctionalPoints(false, forceAll)
			    });
			}
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais"))
			{
			    entityReferences.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
			    {
			        ClassName = "GeoPais", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Cliente", HasQuickSearch = false, ParentClassName = null,
			        DisplayName = "GeoPais",
			        ClearMethodName = "ClearGeoPais",
			        QueryMethodName = "GetPagedGeoPais",
			        CountingMethodName = "GetGeoPaisCounting",
			        EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais).GetFunctionalPointOfType("EdmEntityName"),
			        Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.GeoPais).GetFunctionalPoints(false, forceAll)
			    });
			}
			// Same pattern as the blocks above, for the last of the nine types.
			if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja"))
			{
			    entityReferences.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
			    {
			        ClassName = "LjvLoteBancoLoja", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Cliente", HasQuickSearch = false, ParentClassName = null,
			        DisplayName = "LjvLoteBancoLoja",
			        ClearMethodName = "ClearLjvLoteBancoLoja",
			        QueryMethodName = "GetPagedLjvLoteBancoLoja",
			        CountingMethodName = "GetLjvLoteBancoLojaCounting",
			        EdmEntityName = typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja).GetFunctionalPointOfType("EdmEntityName"),
			        Properties = typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja).GetFunctionalPoints(false, forceAll)
			    });
			}
            return entityReferences;
        }
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair of a fixed key and the text of an embedded resource read from this
            // assembly; erp chooses the ERP factory resource, otherwise the mobile one. The
            // manifest resource name must match exactly.
            if (erp)
            {
                return new string[2] { "OperacionalLojaCarga_ClientErpDataDomainsFactory",  AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[2] { "OperacionalLojaCarga_MobileDataDomains",  AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
        }
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same key-and-content pair as GetClientDomains, for the client service resource.
            if (erp)
            {
                return new string[2] { "OperacionalLojaCarga_ClienteClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClienteClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[2] { "OperacionalLojaCarga_clienteService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.clienteService.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
        }
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, whatever entityName is.
            if (erp)
            {
                return new string[0];

            }
            else
            {
                return new string[0];

            }
        }
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Returns an empty array in both branches, for any entity name.
            if (erp)
            {
                return new string[0];

            }
            else
            {
                return new string[0];

            }
        }
#region Domain Services
        /// <summary>
        /// Returns a list holding one newly constructed, default-valued entity; the metadata names
        /// this method as the type's ClearMethodName.
        /// </summary>
        [Ignore]
        public IEnumerable<CrmSegmentoCliente> ClearCrmSegmentoCliente()
        {
            List<CrmSegmentoCliente> cls = new List<CrmSegmentoCliente>();           
            cls.Add(new CrmSegmentoCliente());
            return cls;
        }
        [Ignore]
        public IEnumerable<CrmClassificacaoCliente> ClearCrmClassificacaoCliente()
        {
            List<CrmClassificacaoCliente> cls = new List<CrmClassificacaoCliente>();           
            cls.Add(new CrmClassificacaoCliente());
            return cls;
        }
        [Ignore]
        public IEnumerable<CrmFaixaRenda> ClearCrmFaixaRenda()
        {
            List<CrmFaixaRenda> cls = new List<CrmFaixaRenda>();           
            cls.Add(new CrmFaixaRenda());
            return cls;
        }
        [Ignore]
        public IEnumerable<CrmTipoCliente> ClearCrmTipoCliente()
        {
            List<CrmTipoCliente> cls = new List<CrmTipoCliente>();           
            cls.Add(new CrmTipoCliente());
            return cls;
        }
        [Ignore]
        public IEnumerable<CrmSubtipoCliente> ClearCrmSubtipoCliente()
        {
            List<CrmSubtipoCliente> cls = new List<CrmSubtipoCliente>();           
            cls.Add(new CrmSubtipoCliente());
            return cls;
        }
        [Ignore]
        public IEnumerable<CrmProfissao> ClearCrmProfissao()
        {
            List<CrmProfissao> cls = new List<CrmProfissao>();           
            cls.Add(new CrmProfissao());
            return cls;
        }
        [Ignore]
        public IEnumerable<CrmEscolaridade> ClearCrmEscolaridade()
        {
            List<CrmEscolaridade> cls = new List<CrmEscolaridade>();           
            cls.Add(new CrmEscolaridade());
            return cls;
        }
        [Ignore]
        public IEnumerable<GeoPais> ClearGeoPais()
        {
            List<GeoPais> cls = new List<GeoPais>();           
            cls.Add(new GeoPais());
            return cls;
        }
        /// <summary>
        /// Same single-blank-entity pattern as the other Clear methods.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
            List<LjvLoteBancoLoja> cls = new List<LjvLoteBancoLoja>();           
            cls.Add(new LjvLoteBancoLoja());
            return cls;
        }
#endregion
    }
}

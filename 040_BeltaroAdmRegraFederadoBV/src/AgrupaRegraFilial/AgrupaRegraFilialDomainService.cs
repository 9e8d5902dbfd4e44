/*
 * Serves LcfAgrupadorRegraFilial records, each joined with its GEO_PAIS country, plus a
 * LookUpGeoPais country lookup, as a domain service over one BeltaroFederado context. Query
 * methods turn a serialized EntitySearch list into a parameterized Entity SQL where clause and
 * project the filtered rows, deferring execution until enumeration. Writes enter through Submit,
 * SaveEntities or SubmitData. The base class then runs the Insert, Update and Delete methods,
 * which stage changes, and PersistChangeSet, which saves inside a transaction that Submit
 * completes only without errors. The lazily built context, the IsSecure flag and the key-mapping
 * list are per-instance state shared by these paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Reflection;
using System.ServiceModel;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Federado.BM;
using System.ComponentModel.Composition;
using System.Data;
using Beltaro.LinqExtensions;

namespace Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial
{
    /// <summary>
    /// Implements application logic using the BeltaroFederado context.
    /// </summary>
    /// 
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewAgrupaRegraFilialDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class AgrupaRegraFilialDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// False para que o usuario não tenha tido um contato de checagem se esta autorizado a uma consulta autonoma.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Recupera o conteúdo do cabeçalho caso ele exista.
        /// Toda aplicação apenas gerencia a atribuição desse conteudo em memória, e não envia nada para o servidor.
        /// Os componentes que necessitarem de enviar o conteudo do cabeçalho devem usar essa propriedade para acessa-las. Ex: (query.WithHeaders(Headers) ou connection.WithHeaders(Headers))
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Guards Initialize so the base initialization, the authorization context and the proxy
        /// setting run once per instance, even when several entry points call it.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the BeltaroFederado constructor when the context is built lazily; constructors
        /// that take no connection string store an empty string here.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Resolves the security helper on first access and caches it in the static field, so all
        /// instances share one helper. When creation throws, the property returns null and the next
        /// access tries again.
        /// </summary>
        [IgnoreAttribute]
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
                    catch { }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Static, so the cached helper is shared across requests and service instances rather than
        /// rebuilt per instance.
        /// </summary>
        static ISecurityHelper _securityHelper;

        /// <summary>
        /// Recupera a informação de possuir ou não vinculo de gpecon
        /// </summary>
        public bool HasGpeconControl { get { return _hasGpeconControl; } }

        /// <summary>
        /// Written only by the DbContext getter when it creates the context, so it reads false
        /// until DbContext has been accessed at least once.
        /// </summary>
        bool _hasGpeconControl;
        /// <summary>
        /// Recupera o contexto atual (conexão com a base) da aplicação
        /// Toda aplicação não deve criar uma nova instancia para o contexo, ela deve usar esse contexto
        /// que é criado na inicialização do serviço (controle automático do domainservice).
        /// Porem, é possivel criar contextos separadamente para consultas especificas, ex:
        /// <code>
        ///  using( var context = new BeltaroFederado(connectionString, Headers))
        ///  {
        ///      //consultas e atribuições mudarão a base de acordo com os cabeçalhos passados em headers.
        ///  } 
        /// </code>
        /// </summary>
        protected BeltaroFederado DbContext
        {
            get
            {
                // Created on first access, so the connectionString and Headers set by the
                // constructor decide which database is reached. The 180-second command timeout
                // applies only to a context created here, not to one passed in.
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroFederado(connectionString,Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // True only when the gpecon id is positive and either the user is not
                    // multi-gpecon or the gpecon id differs from the Beltaro id. For example, a
                    // multi-gpecon user with IdGpecon 5 and IdBeltaro 5 gets false, and with
                    // IdBeltaro 7 gets true. This runs only when the context is created here, so a
                    // context passed to the constructor leaves the flag false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && (_dbContext.IdGpecon > 0);
                }

                return _dbContext;
            }
        }
        /// <summary>
        /// Returns the full name of the assembly that defines the BeltaroFederado model.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroFederado).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property creates the context if it does not exist yet.
        /// </summary>
        public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }
        /// <summary>
        /// Null until the first DbContext access unless a context was handed to the constructor.
        /// InvokeSaveChanges and Dispose test this field instead of the property, so they never
        /// build a context just to save or dispose it.
        /// </summary>
        BeltaroFederado _dbContext;

        #region Metodos implementados para DataService

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };

	    /// <summary>
	    /// True only while SaveEntities is running its Submit; Submit reads it to decide whether to
	    /// record key pairs.
	    /// </summary>
	    bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned by SaveEntities as this same list instance. It is cleared
        /// at the start of each SaveEntities call, so a caller still holding an earlier result sees
        /// it emptied.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the change set of the latest Submit so GetChangeSet can expose it during or after
        /// the save.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet for each save, then completed and disposed by Submit, which
        /// resets it to null; it stays null when the provider is SQLite.
        /// </summary>
        TransactionScope transactionScope = null;

        /// <summary>
        /// Each shorter constructor chains to the three-argument one, passing an empty connection
        /// string and null for anything not supplied.
        /// </summary>
        public AgrupaRegraFilialDomainService()
            :this("", null, null)
        {
        }

        public AgrupaRegraFilialDomainService(string connectionString)
            :this(connectionString, null, null)
        {
        }

        public AgrupaRegraFilialDomainService(Dictionary<string, string> headers)
            :this("", null, headers)
        {
        }

        public AgrupaRegraFilialDomainService(BeltaroFederado dataContext, Dictionary<string, string> headers) 
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores its arguments; no database connection is opened here. A non-null dataContext
        /// is used as is and is disposed by this service's Dispose; when it is null the getter
        /// builds one on first use.
        /// </summary>
        public AgrupaRegraFilialDomainService(string connectionString, BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        /// <summary>
        /// Saves the entries with key mapping turned on.
        /// </summary>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// An empty list returns null rather than an empty mapping list, so callers must handle
        /// both. Otherwise the service is initialized, key mapping is enabled for exactly one
        /// Submit, and the mappings Submit recorded are returned.
        /// </summary>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            // Turned off right after the submit, so later submits made by the framework or through
            // SubmitData record no mappings.
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Counts by running the query's own Count, so for an Entity Framework query the database
        /// computes the total.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Repeated calls are no-ops, so the first context passed is the one kept. Setting
        /// ProxyCreationEnabled reads DbContext, which creates the context here if none exists;
        /// with proxies off, loaded entities are instances of their own types.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The query and write methods test this context; while it is null, each of them
                // evaluates its authorization attribute itself.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Returns null until the first Submit on this instance.
        /// </summary>
        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Saves only when a context already exists. Any failure is rethrown as a DomainException
        /// whose message GetCompleteMessage builds from the exception and the given prefix. Returns
        /// true whenever no exception escapes.
        /// </summary>
        [IgnoreAttribute]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    DbContext.SaveChanges();
                
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Disposes the context only if one exists, whether created lazily or passed to the
        /// constructor, then lets the base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
            if (disposing)
			{
                if (_dbContext != null)
                {
                    DbContext.Dispose();
                }
			}
            base.Dispose(disposing);
        }

        /// <summary>
        /// Exposes the shared context, creating it if needed; the lookup, metadata and filter
        /// helpers all work on this same instance.
        /// </summary>
        [IgnoreAttribute]
        public BeltaroFederado GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Stages a change on the shared context outside Submit. Nothing is written until
        /// SaveCustomChanges or a later save runs SaveChanges on the context.
        /// </summary>
        [IgnoreAttribute]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }
		
		private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Wraps one entity change as a change set entry with id 0 and sends it through Submit, the
        /// same path a framework submit takes. The operation is converted by its name, so
        /// Enum.Parse throws if the ChangeOperation name has no DomainOperation counterpart.
        /// HasMemberChanges is set true regardless of what changed.
        /// </summary>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            var entryList = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            // Initializes with the given service context when there is one, otherwise through the
            // parameterless Initialize.
            if (context != null)
                this.Initialize(context);
            else
                this.Initialize();

            this.Submit(new ChangeSet(entryList));
        }

        /// <summary>
        /// List form of the single-entity overload. Each change becomes an entry whose id is its
        /// position, so three changes get ids 0, 1 and 2. An empty list returns before the service
        /// is initialized or anything is submitted.
        /// </summary>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            var entryList = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                entryList.Add( new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context != null)
                this.Initialize(context);
            else
                this.Initialize();

            this.Submit(new ChangeSet(entryList));
        }

        /// <summary>
        /// Saves whatever is pending on the context, such as changes staged through
        /// AddCustomChanges, with no change set and no transaction scope of its own.
        /// </summary>
        [IgnoreAttribute]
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
		
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Wraps the base Submit: it snapshots keys, lets the base run the operations and
        /// PersistChangeSet, then refreshes keys and records mappings. Any exception, including one
        /// raised while reading keys, is rethrown as a DomainException with the original message
        /// and inner exception. The finally block disposes any open scope, rolling back an
        /// uncompleted save. OnSavedChanges and SaveMedia run only when no exception escaped.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool hasSaved = false;
            try
            {
                // Stored before validation, so GetChangeSet returns this set even when the submit
                // stops early.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }
                // Maps each entity to its key text as it was before the save; for an inserted
                // entity this is the temporary key, later paired with the key it holds after the
                // save.
                var mapKeyData = new Dictionary<object, object>();

                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Uses the key properties of the entity's type, falling back to the
                        // EntityUniqueKey property when the type declares none. Values are joined
                        // with ":::", so a composite key of 3 and 7 becomes "3:::7".
                        var propKeys = entry.Entity.GetType().GetKeyProperties();
                        if (propKeys.Count == 0)
                            propKeys.Add("EntityUniqueKey");
                        var keyValue = String.Join(":::", propKeys.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Entities whose key text is empty get no mapping. Dictionary.Add throws
                        // if the same entity appears twice, which ends the submit with a
                        // DomainException.
                        if(!keyValue.IsNullOrEmpty())
                            mapKeyData.Add(entry.Entity, keyValue);
                    }
                }

                OnSavingChanges(changeSet);
                // The base Submit authorizes and validates the change set, invokes this class's
                // Insert, Update and Delete methods for the entries, then calls PersistChangeSet,
                // which opens the transaction scope and saves.
                hasSaved = base.Submit(changeSet);
                // Key refresh, mapping and completion of the transaction happen only when no entry
                // reported an error. Otherwise the finally block disposes the scope uncompleted
                // and the save is rolled back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // RefreshKeys is called on inserted entities after the save and before
                        // their key text is read again below.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // Example: an inserted entity whose key text was "0" before the save and
                        // "42" after yields TempValue "0" and RealValue "42". An update yields the
                        // same text in both fields, and a delete yields RealValue null with
                        // TempValue holding the current key.
                        if (_controlKeyMapping && mapKeyData.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var propKeys = entityType.GetKeyProperties();
                            if (propKeys.Count == 0)
                                propKeys.Add("EntityUniqueKey");
                            var newKeyValue = String.Join(":::", propKeys.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!newKeyValue.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : newKeyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? ((string)mapKeyData[entry.Entity]) : newKeyValue
                                });
                            }
                        }
                    }
                    OnTransactedChanges(changeSet);

                    // Completing the scope commits the transaction. With SQLite there is no scope,
                    // and the changes SaveChanges wrote already stand.
                    if (!this.transactionScope.IsNull())
                        this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {

                // Disposing a scope that was not completed rolls the transaction back; clearing
                // the field lets the next PersistChangeSet start with a new scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            return hasSaved;
        }

        /// <summary>
        /// Called by the base Submit after the operations have staged their changes. Unless the
        /// context's provider name is "SQLite", it opens a ReadCommitted TransactionScope, which
        /// joins an ambient transaction if one exists because of the Required option, and then
        /// saves inside it. The scope is left open here for Submit to complete or dispose.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? 
                (TransactionScope)null : 
                new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
            OnTransactingChanges(this.ChangeSet);

            bool hasSaved = this.InvokeSaveChanges();

            return hasSaved;
        }

        #endregion

        /// <summary>
        /// Returns every country row as a lookup, with no filter.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais() 
        {
             return this.GetLookUpGeoPais(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters the country lookup by a serialized search alone, with no single property value.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string serializedEntitySearch) 
        {
             return this.GetLookUpGeoPais(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Starts from the deserialized search, or from an empty search for GEO_PAIS when none is
        /// given, and always forces EntityName to LookUpGeoPais. When propertyName and a non-empty
        /// deserialized value are both given, it appends Field, Operator and Value expressions. If
        /// expressions already exist, an "&amp;&amp;" Condition comes first, so the extra test is
        /// ANDed with them.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPais(string propertyName, string serializedPropertyValue, string serializedEntitySearch) 
        {
            var validateEntitySearch = new EntitySearch()
                {
                    EntityName = "LookUpGeoPais",
                    EdmEntityName = "GEO_PAIS"
                };
            EntitySearch entitySearch = !String.IsNullOrEmpty(serializedEntitySearch) ? entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : validateEntitySearch;

            entitySearch.EntityName = "LookUpGeoPais";            
            
            var objPropertyValue = !String.IsNullOrEmpty(propertyName) && !String.IsNullOrEmpty(serializedPropertyValue) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            
            if (!objPropertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Example: the value "BR%" selects the Like operator, while "BR" or a non-string
                // value such as 5 selects "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (objPropertyValue != null && objPropertyValue is String && ((string)objPropertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", objPropertyValue));
            }

            var whereClause = String.Empty;
            var queryParameters = new List<ObjectParameter>();

            // Field names are mapped to data keys for LookUpGeoPais before the Entity SQL text and
            // its parameters are built with the alias "it". With no expressions the clause stays
            // empty, becomes "true" and every country is returned.
            if (entitySearch.Expressions.Count > 0)
            {
                var entityLists = new List<EntitySearch>();
                entityLists.Add(entitySearch);
                var newEntityLists = EntitySearch.ReplaceFieldToFilterDataKey(entityLists, typeof(LookUpGeoPais), true);

                DbContextExtensions.GetEntityQueryExpression(newEntityLists, ref whereClause, queryParameters, "", "it", 0);
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Deferred query: nothing runs until enumeration, and each row copies SIGLA_PAIS,
            // DESC_PAIS and ID_PAIS into SiglaPais, DescPais and IdPais.
            var entityResult = this.DbContext.GEO_PAIS
                .Where(whereClause, queryParameters.ToArray())
                .Select(entity => new LookUpGeoPais()
                {
                   SiglaPais = entity.SIGLA_PAIS, 
                    DescPais = entity.DESC_PAIS, 
                    IdPais = entity.ID_PAIS
                });

            return entityResult;
        }



        /// <summary>
        /// Recupera os metadados das propriedades para informar a clausula de inclusão.
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="parentDataPath"></param>
        /// <returns></returns>
        [IgnoreAttribute]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }



        /// <summary>
        /// Serializes the result of GetMetaDataObject to a string, always passing false for
        /// removeParentComposition.
        /// </summary>
        [IgnoreAttribute]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll, false));
        }

        /// <summary>
        /// BVINFO: RF60753 - Criticações de parametrização do agrupador de Regras
        ///
        /// Método responsavel recuperar os pontos funcinais parametrizados para a entidade repassada por parametro
        /// </summary> 
        /// <param name="entityName"></param>
        /// <param name="forceAll">Indica se forçará retornar tudo, independente se tenha configurações ou não no mapping</param>        
        /// <param name="removeParentComposition"></param>
        /// <returns></returns>
        [IgnoreAttribute]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
			List<BeltaroEntityReferenceInfo> lstReturn = new List<BeltaroEntityReferenceInfo>();

            // Only the full LcfAgrupadorRegraFilial type name produces an entry; any other name
            // returns an empty list. The entry names the methods clients use to clear, page and
            // count this entity. EdmEntityName and the property list are read from the type
            // through GetFunctionalPointOfType and GetFunctionalPoints, with forceAll passed
            // through.
            if (entityName.InList("Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial.LcfAgrupadorRegraFilial"))
            {
                lstReturn.Add(new BeltaroEntityReferenceInfo() 
                          { 
                              ClassName = "LcfAgrupadorRegraFilial"
                              ,NameSpace = "Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial"
                              ,HasQuickSearch = false
                              ,ParentClassName = null
                              ,DisplayName="LcfAgrupadorRegraFilial"
                              ,ClearMethodName = "ClearLcfAgrupadorRegraFilial"
                              ,QueryMethodName = "GetPagedLcfAgrupadorRegraFilial"
                              ,CountingMethodName = "GetLcfAgrupadorRegraFilialCounting"                              
                              ,EdmEntityName = typeof(Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial.LcfAgrupadorRegraFilial).GetFunctionalPointOfType("EdmEntityName")
                              ,Properties = typeof(Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial.LcfAgrupadorRegraFilial).GetFunctionalPoints(false, forceAll)
                          });
            }

            return lstReturn;
        }

        /// <summary>
        /// Retrieve ClientDomains like [Name, Script content].
        /// Example: ("ADM_PESSOA_V2_MobileDataDomains"
        ///          ,"(function(global) { 'use strict'; window.___registerData___({ 'ADM_PESSOA_V2_CANAL_DISTRIBUCAO_Domain': { Name: 'ADM_PESSOA_V2_CANAL_DISTRIBUCAO', ..., UseDataSource: true, IsMasterDomain: true })}(window));")
        /// </summary>
        /// <param name="erp">True is desktop ERP and False is mobile Framework</param>
        /// <returns></returns>
        [IgnoreAttribute]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array holding a fixed name and the text of an embedded
            // resource in the executing assembly; erp chooses the ERP resource, otherwise the
            // mobile one is read.
            if (erp)
            {
                return new string[] { 
                    "AdmRegraFederado_ClientErpDataDomainsFactory", 
                    AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())
                };
            }
            return new string[] { 
                "AdmRegraFederado_MobileDataDomains", 
                AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// Retrieve ClientService like [Name, Script content].
        /// Example: ("ADM_PESSOA_V2_clientService"
        ///          ,"this.$http.get(this.ADM_PESSOA_V2_CLIENT_ERP_SERVICE_PATH+'/GetMetaData.json','')
        ///             .success(function (serviceData) {
        ///                   $scope._ServicosAdmPessoas_GetMetaData = serviceData; })
        ///             .error(function (data, status, headers, config) {
        ///                 if (console) console.debug(data);
        ///                 $translate('_ServicosAdmPessoas_GetMetaData_Error').then(function(translation) {
        ///                     translation = translation.format(status,$scope.ParseErrorMessage(data));
        ///                     alert(translation); }); });..//ETC")
        /// </summary>
        /// <param name="erp">True is desktop ERP and False is mobile Framework</param>
        /// <returns></returns>
        [IgnoreAttribute]
        public string[] GetClientService(bool erp)
        {
            // Same shape as GetClientDomains: a fixed name and the embedded script of the ERP or
            // mobile client service for this entity.
            if (erp)
        {
               return new string[] { 
                   "AdmRegraFederado_AgrupaRegraFilialClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.AgrupaRegraFilialClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())
               };
            }
            return new string[] { 
                "AdmRegraFederado_agrupaRegraFilialService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.agrupaRegraFilialService.res", System.Reflection.Assembly.GetExecutingAssembly())
            };
        }

        /// <summary>
        /// Retrieve ClientFactory like [Name, Script content].
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="erp">True is desktop ERP and False is mobile Framework</param>
        /// <returns></returns>
        [IgnoreAttribute]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }

        /// <summary>
        /// Retrieve the script content for EventListener context of Entities.
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="erp">True is desktop ERP and False is mobile Framework</param>
        /// <returns></returns>
        [IgnoreAttribute]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }

        /// <summary>
        /// Returns a one-element list holding a new LcfAgrupadorRegraFilial with default values;
        /// the metadata above names this method as ClearMethodName.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<LcfAgrupadorRegraFilial> ClearLcfAgrupadorRegraFilial()
        {
            var retorno = new List<LcfAgrupadorRegraFilial>();
            retorno.Add(new LcfAgrupadorRegraFilial()
                {
                });
            
            return retorno;
        }

        [LcfAgrupadorRegraFilialQueryCustomAuthorizationAutoAttribute()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LcfAgrupadorRegraFilial> GetLcfAgrupadorRegraFilial()
        {
            // Rule shared by every query and write method. When the framework invokes this very
            // operation with an authorization context, the attribute on the method is left to the
            // framework; otherwise, for example on a direct call from server code, the attribute
            // is created and evaluated here. A denied result throws a DomainException with its
            // message. Success sets IsSecure, so later calls on this instance skip the check,
            // including calls to methods with other attributes.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfAgrupadorRegraFilial"))
                {
                    var selfIsSecure = new LcfAgrupadorRegraFilialQueryCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
                
            // The first projection pairs each row with its GEO_PAIS navigation, and the second
            // copies the columns, so DescPais, IdPais and SiglaPais come from the related country.
            // Nothing runs until enumeration.
            var entityResult = this.DbContext.LCF_AGRUPADOR_REGRA_FILIAL
                 .Select(entity0 => new
            {
                entity0 = entity0,
                entity0Al1 = entity0.GEO_PAIS
            }).Select(h__TransparentIdentifier0 => new LcfAgrupadorRegraFilial()
            {
                CodAgrupadorRegra= h__TransparentIdentifier0.entity0.COD_AGRUPADOR_REGRA,
                DescAgrupadorRegra= h__TransparentIdentifier0.entity0.DESC_AGRUPADOR_REGRA,
                DescPais= h__TransparentIdentifier0.entity0Al1.DESC_PAIS,
                IdAgrupadorRegra= h__TransparentIdentifier0.entity0.ID_AGRUPADOR_REGRA,
                IdPais= h__TransparentIdentifier0.entity0Al1.ID_PAIS,
                Inativo= h__TransparentIdentifier0.entity0.INATIVO,
                IndicaPadraoBeltaro= h__TransparentIdentifier0.entity0.INDICA_PADRAO_BELTARO,
                ObsAgrupadorRegra= h__TransparentIdentifier0.entity0.OBS_AGRUPADOR_REGRA,
                SiglaPais= h__TransparentIdentifier0.entity0Al1.SIGLA_PAIS
            });

            return entityResult;
        }

 
        /// <summary>
        /// Same query and projection as GetLcfAgrupadorRegraFilial, country fields included; only
        /// the operation name tested in the authorization check differs.
        /// </summary>
        [LcfAgrupadorRegraFilialQueryCustomAuthorizationAutoAttribute()]
        [IgnoreAttribute]
        public IQueryable<LcfAgrupadorRegraFilial> GetLcfAgrupadorRegraFilialNoAssociations()
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfAgrupadorRegraFilialNoAssociations"))
                {
                    var selfIsSecure = new LcfAgrupadorRegraFilialQueryCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
                
            var entityResult = this.DbContext.LCF_AGRUPADOR_REGRA_FILIAL
                 .Select(entity0 => new
            {
                entity0 = entity0,
                entity0Al1 = entity0.GEO_PAIS
            }).Select(h__TransparentIdentifier0 => new LcfAgrupadorRegraFilial()
            {
                CodAgrupadorRegra= h__TransparentIdentifier0.entity0.COD_AGRUPADOR_REGRA,
                DescAgrupadorRegra= h__TransparentIdentifier0.entity0.DESC_AGRUPADOR_REGRA,
                DescPais= h__TransparentIdentifier0.entity0Al1.DESC_PAIS,
                IdAgrupadorRegra= h__TransparentIdentifier0.entity0.ID_AGRUPADOR_REGRA,
                IdPais= h__TransparentIdentifier0.entity0Al1.ID_PAIS,
                Inativo= h__TransparentIdentifier0.entity0.INATIVO,
                IndicaPadraoBeltaro= h__TransparentIdentifier0.entity0.INDICA_PADRAO_BELTARO,
                ObsAgrupadorRegra= h__TransparentIdentifier0.entity0.OBS_AGRUPADOR_REGRA,
                SiglaPais= h__TransparentIdentifier0.entity0Al1.SIGLA_PAIS
            });

            return entityResult;
        }

        /// <summary>
        /// Turns the columns that the context reports as filter-disabled for
        /// LCF_AGRUPADOR_REGRA_FILIAL into exclusion entries, two per column: one by property name
        /// and one by table-qualified column. Example: a disabled INATIVO adds
        /// "LcfAgrupadorRegraFilial|Inativo" and
        /// "LcfAgrupadorRegraFilial|LCF_AGRUPADOR_REGRA_FILIAL.INATIVO". Columns not tested here,
        /// such as the GEO_PAIS ones, never produce entries.
        /// </summary>
        List<string> GetExcludedFilters()
        {
            var lstRetorno = new List<string>();

            var listDissableFilter = this.GetEDM().GetFilteringDisabledList("LCF_AGRUPADOR_REGRA_FILIAL");
            if (listDissableFilter.Length > 0)
            {
                if (listDissableFilter.Contains("LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA"))
                {
                    lstRetorno.Add("LcfAgrupadorRegraFilial|CodAgrupadorRegra");
                    lstRetorno.Add("LcfAgrupadorRegraFilial|LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA");
                }
                if (listDissableFilter.Contains("LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA"))
                {
                    lstRetorno.Add("LcfAgrupadorRegraFilial|DescAgrupadorRegra");
                    lstRetorno.Add("LcfAgrupadorRegraFilial|LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA");
                }
                if (listDissableFilter.Contains("LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA"))
                {
                    lstRetorno.Add("LcfAgrupadorRegraFilial|IdAgrupadorRegra");
                    lstRetorno.Add("LcfAgrupadorRegraFilial|LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA");
                }
                if (listDissableFilter.Contains("LCF_AGRUPADOR_REGRA_FILIAL.INATIVO"))
                {
                    lstRetorno.Add("LcfAgrupadorRegraFilial|Inativo");
                    lstRetorno.Add("LcfAgrupadorRegraFilial|LCF_AGRUPADOR_REGRA_FILIAL.INATIVO");
                }
                if (listDissableFilter.Contains("LCF_AGRUPADOR_REGRA_FILIAL.INDICA_PADRAO_BELTARO"))
                {
                    lstRetorno.Add("LcfAgrupadorRegraFilial|IndicaPadraoBeltaro");
                    lstRetorno.Add("LcfAgrupadorRegraFilial|LCF_AGRUPADOR_REGRA_FILIAL.INDICA_PADRAO_BELTARO");
                }
                if (listDissableFilter.Contains("LCF_AGRUPADOR_REGRA_FILIAL.OBS_AGRUPADOR_REGRA"))
                {
                    lstRetorno.Add("LcfAgrupadorRegraFilial|ObsAgrupadorRegra");
                    lstRetorno.Add("LcfAgrupadorRegraFilial|LCF_AGRUPADOR_REGRA_FILIAL.OBS_AGRUPADOR_REGRA");
                }
            }
            return lstRetorno;
        }

        /// <summary>
        /// Caches a serialized search under the GUID text, so later calls can pass only the GUID;
        /// the remaining arguments go to WebCacheHelper unchanged.
        /// </summary>
        [IgnoreAttribute]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        /// <summary>
        /// Removes the cached search; afterwards the by-id query methods for that GUID find no
        /// search.
        /// </summary>
        [IgnoreAttribute]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// When nothing is cached under the GUID, or the cached value is not a string, the
        /// serialized search is null and the query returns every row instead of failing.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LcfAgrupadorRegraFilial> GetLcfAgrupadorRegraFilialByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLcfAgrupadorRegraFilialByEntitySearch(serializedEntitySearch, "");
        }

        [IgnoreAttribute]
        public IQueryable<LcfAgrupadorRegraFilial> GetLcfAgrupadorRegraFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLcfAgrupadorRegraFilialByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Converts the example entity into a search list through ReadQueryFromEntityObject,
        /// serializes it and reuses the EntitySearch path, so the example passes through the same
        /// exclusion and translation steps.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LcfAgrupadorRegraFilial> GetLcfAgrupadorRegraFilialByExample(LcfAgrupadorRegraFilial entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
        	return this.GetLcfAgrupadorRegraFilialByEntitySearch(serializedEntitySearch, "");
        }

        [IgnoreAttribute]
        public IQueryable<LcfAgrupadorRegraFilial> GetLcfAgrupadorRegraFilialByExampleNoAssociations(LcfAgrupadorRegraFilial entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
        	return this.GetLcfAgrupadorRegraFilialByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Builds an IdAgrupadorRegra == id search and runs it through the NoAssociations variant,
        /// so authorization is checked under that method's name. FirstOrDefault runs the query here
        /// and returns null when no row has that id.
        /// </summary>
        [IgnoreAttribute]
        public LcfAgrupadorRegraFilial GetLcfAgrupadorRegraFilialByKey(int idAgrupadorRegra)
        {
            var entitySearchList = new List<EntitySearch>();
            var searchEntity = new EntitySearch("LcfAgrupadorRegraFilial");
            searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAgrupadorRegra"));
            searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            searchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAgrupadorRegra));
            entitySearchList.Add(searchEntity);

            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
        	return this.GetLcfAgrupadorRegraFilialByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        /// <summary>
        /// Main filtered query. It deserializes the search list (an empty list when none is given),
        /// removes excluded filters, maps field names to data keys and builds parameterized Entity
        /// SQL with the alias "it". A non-empty jEntitySearch is translated against the same
        /// parameter list and joined with " And ", so clause A and filter B become "A And B". If
        /// only one of them exists it stands alone, and if both are empty the clause is "true".
        /// </summary>
        [LcfAgrupadorRegraFilialQueryCustomAuthorizationAutoAttribute()]
        [IgnoreAttribute]
        public IQueryable<LcfAgrupadorRegraFilial> GetLcfAgrupadorRegraFilialByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfAgrupadorRegraFilialByEntitySearch"))
                {
                    var selfIsSecure = new LcfAgrupadorRegraFilialQueryCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            var whereClause = String.Empty;
            var queryParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfAgrupadorRegraFilial), true);
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereClause, queryParameters,"", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var filterSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(),jEntitySearch, queryParameters);
                if (!filterSql.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + filterSql;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The where clause is applied to the table before the projection, so it refers to
            // LCF_AGRUPADOR_REGRA_FILIAL columns rather than to the projected property names.
            var entities = this.DbContext.LCF_AGRUPADOR_REGRA_FILIAL.Where(whereClause, queryParameters.ToArray());

            var entityResult = entities.Select(entity0 => new
            {
                entity0 = entity0,
                entity0Al1 = entity0.GEO_PAIS
            }).Select(h__TransparentIdentifier0 => new LcfAgrupadorRegraFilial()
            {
                CodAgrupadorRegra= h__TransparentIdentifier0.entity0.COD_AGRUPADOR_REGRA,
                DescAgrupadorRegra= h__TransparentIdentifier0.entity0.DESC_AGRUPADOR_REGRA,
                DescPais= h__TransparentIdentifier0.entity0Al1.DESC_PAIS,
                IdAgrupadorRegra= h__TransparentIdentifier0.entity0.ID_AGRUPADOR_REGRA,
                IdPais= h__TransparentIdentifier0.entity0Al1.ID_PAIS,
                Inativo= h__TransparentIdentifier0.entity0.INATIVO,
                IndicaPadraoBeltaro= h__TransparentIdentifier0.entity0.INDICA_PADRAO_BELTARO,
                ObsAgrupadorRegra= h__TransparentIdentifier0.entity0.OBS_AGRUPADOR_REGRA,
                SiglaPais= h__TransparentIdentifier0.entity0Al1.SIGLA_PAIS
            });

            return entityResult;
        }
        /// <summary>
        /// Identical to GetLcfAgrupadorRegraFilialByEntitySearch, country projection included; only
        /// the operation name tested in the authorization check differs.
        /// </summary>
        [LcfAgrupadorRegraFilialQueryCustomAuthorizationAutoAttribute()]
        [IgnoreAttribute]
        public IQueryable<LcfAgrupadorRegraFilial> GetLcfAgrupadorRegraFilialByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfAgrupadorRegraFilialByEntitySearchNoAssociations"))
                {
                    var selfIsSecure = new LcfAgrupadorRegraFilialQueryCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            var whereClause = String.Empty;
            var queryParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfAgrupadorRegraFilial), true);
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereClause, queryParameters,"", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var filterSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(),jEntitySearch, queryParameters);
                if (!filterSql.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + filterSql;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            var entities = this.DbContext.LCF_AGRUPADOR_REGRA_FILIAL.Where(whereClause, queryParameters.ToArray());

            var entityResult = entities.Select(entity0 => new
            {
                entity0 = entity0,
                entity0Al1 = entity0.GEO_PAIS
            }).Select(h__TransparentIdentifier0 => new LcfAgrupadorRegraFilial()
            {
                CodAgrupadorRegra= h__TransparentIdentifier0.entity0.COD_AGRUPADOR_REGRA,
                DescAgrupadorRegra= h__TransparentIdentifier0.entity0.DESC_AGRUPADOR_REGRA,
                DescPais= h__TransparentIdentifier0.entity0Al1.DESC_PAIS,
                IdAgrupadorRegra= h__TransparentIdentifier0.entity0.ID_AGRUPADOR_REGRA,
                IdPais= h__TransparentIdentifier0.entity0Al1.ID_PAIS,
                Inativo= h__TransparentIdentifier0.entity0.INATIVO,
                IndicaPadraoBeltaro= h__TransparentIdentifier0.entity0.INDICA_PADRAO_BELTARO,
                ObsAgrupadorRegra= h__TransparentIdentifier0.entity0.OBS_AGRUPADOR_REGRA,
                SiglaPais= h__TransparentIdentifier0.entity0Al1.SIGLA_PAIS
            });

            return entityResult;
        }
        /// <summary>
        /// Applies the same filtering as GetLcfAgrupadorRegraFilialByEntitySearch, then returns one
        /// page of rows.
        /// </summary>
        [LcfAgrupadorRegraFilialQueryCustomAuthorizationAutoAttribute()]
        [IgnoreAttribute]
        public IQueryable<LcfAgrupadorRegraFilial> GetPagedLcfAgrupadorRegraFilial(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLcfAgrupadorRegraFilial"))
                {
                    var selfIsSecure = new LcfAgrupadorRegraFilialQueryCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            var whereClause = String.Empty;
            var queryParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfAgrupadorRegraFilial), true);
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereClause, queryParameters,"", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var filterSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(),jEntitySearch, queryParameters);
                if (!filterSql.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + filterSql;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            var entities = this.DbContext.LCF_AGRUPADOR_REGRA_FILIAL.Where(whereClause, queryParameters.ToArray());

            // Rows are ordered by ID_AGRUPADOR_REGRA before Skip and Take because LINQ to Entities
            // accepts Skip only on sorted input, and the fixed order keeps pages stable. Example:
            // skip 20 and take 10 return the 21st through 30th rows by ascending id.
            var entitiesOrdered = entities.Select(entity0 => new
            {
                entity0 = entity0,
                entity0Al1 = entity0.GEO_PAIS
            }).OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_AGRUPADOR_REGRA);
            var entityResult = entitiesOrdered.Select(h__TransparentIdentifier0 => new LcfAgrupadorRegraFilial()
            {
                CodAgrupadorRegra= h__TransparentIdentifier0.entity0.COD_AGRUPADOR_REGRA,
                DescAgrupadorRegra= h__TransparentIdentifier0.entity0.DESC_AGRUPADOR_REGRA,
                DescPais= h__TransparentIdentifier0.entity0Al1.DESC_PAIS,
                IdAgrupadorRegra= h__TransparentIdentifier0.entity0.ID_AGRUPADOR_REGRA,
                IdPais= h__TransparentIdentifier0.entity0Al1.ID_PAIS,
                Inativo= h__TransparentIdentifier0.entity0.INATIVO,
                IndicaPadraoBeltaro= h__TransparentIdentifier0.entity0.INDICA_PADRAO_BELTARO,
                ObsAgrupadorRegra= h__TransparentIdentifier0.entity0.OBS_AGRUPADOR_REGRA,
                SiglaPais= h__TransparentIdentifier0.entity0Al1.SIGLA_PAIS
            }).Skip(skip).Take(take);

            return entityResult;
        }

        /// <summary>
        /// Counts rows matching the serialized search with the same exclusion and translation
        /// steps. It takes no jEntitySearch, so a JSON filter applied to a paged query is not
        /// reflected in this count.
        /// </summary>
        [LcfAgrupadorRegraFilialQueryCustomAuthorizationAutoAttribute()]
        [IgnoreAttribute]
        public int GetLcfAgrupadorRegraFilialCounting(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfAgrupadorRegraFilialCounting"))
                {
                    var selfIsSecure = new LcfAgrupadorRegraFilialQueryCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            var whereClause = String.Empty;
            var queryParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfAgrupadorRegraFilial), true);
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereClause, queryParameters, "", "it", 0);

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            var entities = this.DbContext.LCF_AGRUPADOR_REGRA_FILIAL.Where(whereClause, queryParameters.ToArray());
             

            // Each row is projected to the constant 1 before counting, so the database returns
            // only the total.
            return entities.Select(entity => new
            {
                entity = entity,
                entityAl1 = entity.GEO_PAIS
            }).Select(h__TransparentIdentifier0 => 1).Count();

        }

        /// <summary>
        /// Update operation called by the base Submit. After the authorization check, it stages the
        /// entity on the shared context as an update with no original values; the row is written
        /// when PersistChangeSet saves the context.
        /// </summary>
        [LcfAgrupadorRegraFilialUpdateCustomAuthorizationAutoAttribute()]
        [UpdateAttribute()]
        public void UpdateLcfAgrupadorRegraFilial(LcfAgrupadorRegraFilial entity)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfAgrupadorRegraFilial"))
                {
                    var selfIsSecure = new LcfAgrupadorRegraFilialUpdateCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Insert counterpart: stages the entity as an insert, and Submit calls RefreshKeys on it
        /// after the save before recording its key mapping.
        /// </summary>
        [LcfAgrupadorRegraFilialInsertCustomAuthorizationAutoAttribute()]
        [InsertAttribute()]
        public void InsertLcfAgrupadorRegraFilial(LcfAgrupadorRegraFilial entity)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfAgrupadorRegraFilial"))
                {
                    var selfIsSecure = new LcfAgrupadorRegraFilialInsertCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Delete counterpart: stages the entity for deletion; the row is removed when the context
        /// is saved in PersistChangeSet.
        /// </summary>
        [LcfAgrupadorRegraFilialDeleteCustomAuthorizationAutoAttribute()]
        [DeleteAttribute()]
        public void DeleteLcfAgrupadorRegraFilial(LcfAgrupadorRegraFilial entity)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                       || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfAgrupadorRegraFilial"))
                {
                    var selfIsSecure = new LcfAgrupadorRegraFilialDeleteCustomAuthorizationAutoAttribute();

                    var result = selfIsSecure.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }
    }
}

/*
 * Serves lookup queries and saves change sets of tax-rule entities through one lazily created
 * BeltaroAdministrativo context. Writes enter through SaveEntities or SubmitData, which build a
 * ChangeSet, call Initialize and then Submit. Submit prunes entries with AdjustHierarchyForSaving,
 * captures entity keys, and runs base.Submit, which calls PersistChangeSet to open a
 * TransactionScope and SaveChanges. After that it refreshes inserted keys, records DataKeyMapping
 * pairs, and completes and disposes the scope. The lookup builders turn a serialized EntitySearch
 * and an optional property/value pair into a dynamic where clause over one table, then project the
 * rows into lookup objects.
 */
#region Diretivas de using

using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects;

using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Transactions;

#endregion
//Fim diretivas using

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    [EnableClientAccess()]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewWizardSelecaoRegraImpostoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class WizardSelecaoRegraImpostoDomainService : DomainService, IDataServiceContext
    {
        #region private declarations
        /// <summary>
        /// Set once Initialize has run, so later calls skip base initialization and the rebuild of
        /// the authorization context.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the context constructor when DbContext creates the context; it stays empty
        /// with the parameterless and headers-only constructors.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Computed only when DbContext creates a new context; when a context is passed to a
        /// constructor it stays false.
        /// </summary>
        private bool _hasGpeconControl;
        private Beltaro.Administrativo.BM.BeltaroAdministrativo _dbContext;

        #endregion
        #region public bool IsSecure {get; set;}

        public bool IsSecure { get; set; }

        #endregion
        #region public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Forwarded to the context constructor and to the SecurityHelper id lookups.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

        #endregion
        #region public ISecurityHelper SecurityHelper
        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // While the field is null, each access retries the lookup, so a failed resolution
                // is attempted again on the next call.
                if (_securityHelper == null)
                {
                    try
                    {
                        // An exception here is swallowed and null is returned; CurrentIdBeltaro
                        // and CurrentIdGpEcon turn that into id 0.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch (Exception)
                    {
                        //Sem implementação de segurança no pacote ??
                    }
                }
                return _securityHelper;
            }
        }
        #endregion
        #region public bool HasGpeconControl
        
        /// <summary>
        /// Returns false until DbContext has created its context, because the value is assigned
        /// only there.
        /// </summary>
        public bool HasGpeconControl { get { return _hasGpeconControl; } }
        
        #endregion

        #region public BeltaroAdministrativo DbContext
        
        protected Beltaro.Administrativo.BM.BeltaroAdministrativo DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // Created on first access; the 180-second command timeout applies to every
                    // command issued through this context.
                    _dbContext = new Beltaro.Administrativo.BM.BeltaroAdministrativo(
                                connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // This is true only when IdGpecon is above zero and either the user is not
                    // multi-Gpecon or IdGpecon differs from IdBeltaro. With multi-Gpecon, IdGpecon
                    // 5 and IdBeltaro 5, it is false. With IdBeltaro 7, it is true.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;

                }

                return _dbContext;
            }
        }

        /// <summary>
        /// This returns the full assembly name, including version and culture, of the assembly that
        /// defines BeltaroAdministrativo.
        /// </summary>
        public string GetModelAssemblyName()
        {
        	 Type type = typeof (global::Beltaro.Administrativo.BM.BeltaroAdministrativo);
        	return type.Assembly.FullName;
        }
        
        #endregion

        /// <summary>
        /// Gets the database used by the application.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                // Accessing this creates the context if none exists yet.
                return DbContext.Database;
            }
        }

        #region public void InitializeService (DomainServiceContext context)
        public override void Initialize(DomainServiceContext context)
        {
            // SaveEntities and SubmitData initialize on every call, so this guard makes every call
            // after the first a no-op.
            if (!_isInitialized)
            {
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext();

                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                
                // Proxy creation is disabled just above, and that access creates the context if
                // needed, so entities loaded later are plain objects rather than proxies.
                _isInitialized = true;
            }
        }

        #endregion



        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// SaveEntities sets this for one Submit; while it is false, Submit neither captures keys
        /// nor adds mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned as the same instance, so a
        /// later call empties the list an earlier caller received.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the set produced by AdjustHierarchyForSaving in the latest Submit, which is what
        /// GetChangeSet returns.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened in PersistChangeSet during base.Submit, completed only on success, and disposed
        /// and nulled in Submit's finally block.
        /// </summary>
        private TransactionScope transactionScope = null;

        #region Construtores

        public WizardSelecaoRegraImpostoDomainService()
            : this(String.Empty, null, null)
        { }
        public WizardSelecaoRegraImpostoDomainService(string connectionString)
            : this(connectionString, null, null)
        { }

        public WizardSelecaoRegraImpostoDomainService(Dictionary<string, string> headers)
            : this(String.Empty, null, headers)
        { }

        /// <summary>
        /// DbContext uses a supplied context instead of creating one, and Dispose disposes it like
        /// one it created.
        /// </summary>
        public WizardSelecaoRegraImpostoDomainService(global::Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
            : this(String.Empty, dataContext, headers)
        { }

        public WizardSelecaoRegraImpostoDomainService(string connectionString, global::Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;

            this.Headers = headers;
            this._dbContext = dataContext;
        }
        #endregion
        #region Save entities methods

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Defaults to collecting key mappings.
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            _keyMappings.Clear(); 
            _controlKeyMapping = ctrlKeyMapping;

            ChangeSet changeSet = new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries);
            this.Submit(changeSet);

            // Reached only when Submit returns normally; an exception from Submit leaves the flag
            // as it was set above.
            _controlKeyMapping = false;
            return _keyMappings;
        }
        #endregion
        #region Count methods

        protected override int Count<T>(IQueryable<T> query)
        {
            // The count runs through the query provider, so for the lookup queries it executes in
            // the database.
            return query.Count();
        }
        #endregion

        #region SubmitChangeSet Methods

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }
        #endregion

        #region [ETL] Métodos customizados para uso com o DataService
        /// <summary>
        /// Busca a instância do contexto de dados para uso padrão do sistema.
        /// </summary>
        [Ignore]
        public Beltaro.Administrativo.BM.BeltaroAdministrativo GetEDM()
        {
            // Returns the same lazily created context as DbContext, creating it if needed.
            return DbContext;
        }
        #endregion
        #region Métodos de controle de transações e métodos auxiliares

        /// <summary>
        /// Invoca a operação para salvar as alterações no banco.
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // If the context was never created, nothing is saved and true is still returned.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure becomes a DomainException whose text comes from
                // GetCompleteMessage with the given prefix; the original exception object is not
                // attached.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }
        #endregion
        #region Métodos a serem customizados pelo usuário

        /// <summary>
        /// Release database resources when the service is disposed.
        /// </summary>
        /// <param name="disposing">true if Dispose is called; false if the 
        /// service is being finalized.</param>
        protected override void Dispose(bool disposing)
        {
            // The context is disposed even when a caller supplied it through a constructor.
            if (disposing)
            {
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 both when no helper was resolved and when the helper returns null.
            if (SecurityHelper.IsNull())
                return 0;
            else
                return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            // Returns 0 both when no helper was resolved and when the helper returns null.
            if (SecurityHelper.IsNull())
                return 0;
            else
                return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
           

            // The operation is converted by name, so Enum.Parse throws unless DomainOperation has
            // a member with the same name; the single entry gets id 0.
            ChangeSetEntry[] cs = new ChangeSetEntry[]{ new ChangeSetEntry(0,
                              changedEntity, 
                              originalEntity, 
                              (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) {HasMemberChanges = true}};

            // A null context falls back to the parameterless Initialize.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            var changeSet = new ChangeSet(cs);
            this.Submit(changeSet);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initializing or submitting anything.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> cs = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are list indexes 0, 1, 2 and so on, so every entry has a distinct id.
                cs.Add(new ChangeSetEntry(i,
                              entityChanges[i].Entity,
                              entityChanges[i].Original,
                              (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            var changeSet = new ChangeSet(cs);
            this.Submit(changeSet);
        }



        /// <summary>
        /// Salva as alterações sem realizar o submit, somente invocando o SaveChanges ao final.
        /// Use este método para uma utilização antecipada do método SaveChanges ou quando não desejar realizar o Submit.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        #endregion

        #region Rotinas de validação, save

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
           // Always returns true, so Submit's early return false is not taken.
           return true;

        }

        private void OnSavingChanges(ChangeSet changeSet)
        {

        }


        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var item in changeSet.ChangeSetEntries)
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
            bool _itsModified = false;

			// Matches only entries whose runtime type name is exactly LcfImpostoRegra, excluding
			// subclasses, and which carry no association data; each one adjusts itself against the
			// whole change set.
			var result = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegra && e.Entity.GetType().Name == "LcfImpostoRegra" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach(var change in result)
				if(((LcfImpostoRegra)change.Entity).AdjustHierarchyForSaving(change,changeSet))
               {
                    // Records that at least one entry changed, so the set is rebuilt below.
                    if (!_itsModified) _itsModified = true;
               }

			foreach(var change in changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegraResult && e.Entity.GetType().Name == "LcfImpostoRegraResult" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				// Result entries are switched to None, so the filter below drops them and this
				// service never persists them.
				change.Operation = DomainOperation.None;
				if(!_itsModified) _itsModified = true;
			}

            // The set is rebuilt without None entries only when something changed; otherwise the
            // same instance is returned. Example: one rule entry plus two result entries leaves
            // the rule entry and whatever its own adjustment kept.
            if (_itsModified)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where((e) => e.Operation != DomainOperation.None));

            return changeSet;
        }

       
        #endregion
        #region public override bool Submit(ChangeSet changeSet)

        public override bool Submit(ChangeSet changeSet)
        {
            //STEP 1
            //Inicializa o retorno do boolean
            var ret = false;

            try
            {
                //STEP 2
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                //Valida os objetos modificados
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                //STEP 3
                //Inicializa o dictionary para buscar a versão real dos objetos
                var oldEntries = new Dictionary<object, object>();

                // Keys are captured before saving so they can be paired with the keys the database
                // assigns on insert.
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        List<string> properties = entry.Entity.GetType().GetKeyProperties();

                        // Entities without key properties fall back to the EntityUniqueKey
                        // property.
                        if (properties.Count == 0) 
                            properties.Add("EntityUniqueKey");

                        // Key values are joined with ":::"; for example, keys 5 and "A" give
                        // "5:::A".
                        string value = string.Join(":::", properties.Select((p) => entry.Entity.GetPropertyValue(p)));

                        // Entities whose joined key is empty are not recorded and get no mapping
                        // later.
                        if (!value.IsNullOrEmpty())
                            oldEntries.Add(entry.Entity, value);
                    }
                }

                //STEP 4
                OnSavingChanges(changeSet);
                
                //STEP 5
                ret = base.Submit(changeSet);

                //STEP 6
                if (!changeSet.HasError)
                {
                    
                    //STEP 7

                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // base.Submit has already persisted through PersistChangeSet; inserted
                        // entities reload their keys so generated values are present before the
                        // mapping reads them.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();


                        // Pairs the captured key (TempValue) with the current one (RealValue).
                        // Example: an insert captured as "0" and saved as "42" maps 0 to 42; a
                        // delete gets a null RealValue; an update gets the same value on both
                        // sides.
                        if (_controlKeyMapping && oldEntries.ContainsKey(entry.Entity))
                        {
                            Type tp = entry.Entity.GetType();

                            List<string> properties = tp.GetKeyProperties();

                            if (properties.Count == 0) 
                                properties.Add("EntityUniqueKey");

                            string value = string.Join(":::", properties.Select((p) => entry.Entity.GetPropertyValue(p)));

                            if (!value.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = tp.FullName,
                                    RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete) ? null : value,
                                    TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? (string)oldEntries[entry.Entity] : value
                                });
                            }
                        }
                    }

                    // Reached only when the set has no errors; a set with errors leaves its scope
                    // uncompleted, so disposing the scope rolls the work back.
                    OnTransactedChanges(changeSet);

                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The exception is rewrapped with its message and its inner exception, not with
                // the exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, on failure and on the early return, so no scope outlives this
                // call.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These steps run after the scope is disposed, and they are skipped on the early
            // return or when an exception is thrown.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            return ret;
        }

        #endregion
        #region protected override bool PersistChangeSet()

        protected override bool PersistChangeSet()
        {
            // With the SQLite provider no scope is opened; any other provider gets a Required
            // scope at ReadCommitted, which Submit completes and disposes.
            transactionScope = (GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(
                                          TransactionScopeOption.Required,
                                          new TransactionOptions()
                                          {
                                              IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                                          }));

            OnTransactingChanges(this.ChangeSet);

            // InvokeSaveChanges throws on failure, so whenever this line returns, the value is
            // true.
            bool retorno = InvokeSaveChanges(); 

            return retorno;
        }
        #endregion        

        #region Métodos queries


        [Ignore()]
        public System.Linq.IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
        {
            // Empty arguments produce the clause "true", so every row is returned.
            return this.GetLookUpGeoPais(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public System.Linq.IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpGeoPais(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public System.Linq.IQueryable<LookUpGeoPais> GetLookUpGeoPais(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new search aimed at GEO_PAIS is used; a supplied
            // search keeps its own EdmEntityName, while EntityName is always overwritten below.
            var searchExpression = (!serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() :
                new EntitySearch()
                {
                    EdmEntityName = "GEO_PAIS"
                });

            searchExpression.EntityName = "LookUpGeoPais";

            // The value is deserialized only when both a property name and a serialized value are
            // given.
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ?
                serializedPropertyValue.StringToObject<object>() : null);

            
            if (!propertyValue.IsNullOrEmpty())
            {
                // A new condition is joined to existing expressions with &&.
                if (searchExpression.Expressions.Count > 0)
                    searchExpression.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                searchExpression.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % selects Like and anything else selects ==; for example,
                // "BR%" gives Like and "BR" gives ==.
                searchExpression.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                searchExpression.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClauseEntitySearch = String.Empty;
            var parameters = new List<ObjectParameter>();

            if (searchExpression.Expressions.Count > 0)
            {
                List<EntitySearch> searchList = new List<EntitySearch>();
                searchList.Add(searchExpression);
                var treatedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpGeoPais));
                // Fields are first remapped for LookUpGeoPais, then the where clause string and
                // its parameter list are filled.
                DbContextExtensions.GetEntityQueryExpression(treatedSearchList, ref whereClauseEntitySearch, parameters);
            }

            // An empty clause becomes "true", so Where returns all rows instead of failing on an
            // empty predicate.
            if (whereClauseEntitySearch.IsNullOrEmpty()) whereClauseEntitySearch = "true";

            // The query stays IQueryable, so further filtering, paging and Count run in the
            // database before the rows are projected.
            return DbContext.GEO_PAIS.Where(whereClauseEntitySearch, parameters.ToArray()).Select(entity => new LookUpGeoPais()
            {
                IdPais = entity.ID_PAIS,
                DescPais = entity.DESC_PAIS,
                SiglaPais = entity.SIGLA_PAIS,
            });
                    
        }

        [Ignore()]
        public System.Linq.IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
        {
            // Empty arguments yield the clause "true" and all LCF_OPERACAO rows.
            return this.GetLookUpLcfOperacao(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public System.Linq.IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfOperacao(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public System.Linq.IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same building steps as the country lookup, defaulting to LCF_OPERACAO.
            var searchExpression = (!serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() :
                new EntitySearch()
                {
                    EdmEntityName = "LCF_OPERACAO"
                });

            searchExpression.EntityName = "LookUpLcfOperacao";

            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ?
                serializedPropertyValue.StringToObject<object>() : null);

            
            if (!propertyValue.IsNullOrEmpty())
            {
                if (searchExpression.Expressions.Count > 0)
                    searchExpression.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                searchExpression.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % selects Like; any other value uses ==.
                searchExpression.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                searchExpression.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClauseEntitySearch = String.Empty;
            var parameters = new List<ObjectParameter>();

            if (searchExpression.Expressions.Count > 0)
            {
                List<EntitySearch> searchList = new List<EntitySearch>();
                searchList.Add(searchExpression);
                var treatedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpLcfOperacao));
                DbContextExtensions.GetEntityQueryExpression(treatedSearchList, ref whereClauseEntitySearch, parameters);
            }

            if (whereClauseEntitySearch.IsNullOrEmpty()) whereClauseEntitySearch = "true";

            // Projects each operation row, including its inactive flag, into the lookup type.
            return DbContext.LCF_OPERACAO.Where(whereClauseEntitySearch, parameters.ToArray()).Select(entity => new LookUpLcfOperacao()
            {
                IdOperacao = entity.ID_OPERACAO,
                DescOperacao = entity.DESC_OPERACAO,
                Inativo = entity.INATIVO,
                LxTipoOperacao = entity.LX_TIPO_OPERACAO,
            });
                    
        }

        [Ignore()]
        public System.Linq.IQueryable<LookUpLcfFinalidade1> GetAllLookUpLcfFinalidade1()
        {
            // Empty arguments yield the clause "true" and all LCF_FINALIDADE rows.
            return this.GetLookUpLcfFinalidade1(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public System.Linq.IQueryable<LookUpLcfFinalidade1> GetLookUpLcfFinalidade1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfFinalidade1(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public System.Linq.IQueryable<LookUpLcfFinalidade1> GetLookUpLcfFinalidade1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same building steps as the other lookups, defaulting to LCF_FINALIDADE.
            var searchExpression = (!serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() :
                new EntitySearch()
                {
                    EdmEntityName = "LCF_FINALIDADE"
                });

            searchExpression.EntityName = "LookUpLcfFinalidade1";

            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ?
                serializedPropertyValue.StringToObject<object>() : null);

            
            if (!propertyValue.IsNullOrEmpty())
            {
                if (searchExpression.Expressions.Count > 0)
                    searchExpression.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                searchExpression.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                searchExpression.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                searchExpression.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClauseEntitySearch = String.Empty;
            var parameters = new List<ObjectParameter>();

            if (searchExpression.Expressions.Count > 0)
            {
                List<EntitySearch> searchList = new List<EntitySearch>();
                searchList.Add(searchExpression);
                var treatedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpLcfFinalidade1));
                DbContextExtensions.GetEntityQueryExpression(treatedSearchList, ref whereClauseEntitySearch, parameters);
            }

            if (whereClauseEntitySearch.IsNullOrEmpty()) whereClauseEntitySearch = "true";

            // Maps ID_FINALIDADE and DESC_FINALIDADE onto the item-named lookup properties.
            return DbContext.LCF_FINALIDADE.Where(whereClauseEntitySearch, parameters.ToArray()).Select(entity => new LookUpLcfFinalidade1()
            {
                IdFinalidadeItem = entity.ID_FINALIDADE,
                DescFinalidadeItem = entity.DESC_FINALIDADE,
                IndicaItemFiscal = entity.INDICA_ITEM_FISCAL,
            });
                    
        }

        [Ignore()]
        public System.Linq.IQueryable<LookUpLcfFinalidade2> GetAllLookUpLcfFinalidade2()
        {
            // Passes empty arguments to the three-argument overload.
            return this.GetLookUpLcfFinalidade2(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public System.Linq.IQueryable<LookUpLcfFinalidade2> GetLookUpLcfFinalidade2ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes an empty property value, so only the serialized search filters.
            return this.GetLookUpLcfFinalidade2(propertyName, string.Empty, serializedEntitySearch);
        }
        #endregion    
		}
	}

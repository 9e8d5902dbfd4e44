/*
 * Serves document-type records from the MVD_DOCUMENTO_TIPO table, each joined to its fiscal-model
 * row, through a domain service. It also offers fiscal-model lookups, metadata and client resource
 * strings. Reads start from a serialized EntitySearch list, optionally combined with a JSON
 * filter, which becomes an entity-SQL string plus parameters over a lazily created BeltaroFederado
 * context. Writes reach Submit either from the framework or from SaveEntities and SubmitData.
 * Submit runs its hooks and records pre-save key strings, then lets base.Submit call the Insert,
 * Update and Delete methods and PersistChangeSet. PersistChangeSet opens a transaction and saves;
 * Submit then refreshes generated keys, builds temporary-to-real key mappings and completes the
 * transaction. Instance fields carry the context, the IsSecure flag, the current change set, the
 * open TransactionScope and the mapping list from one call to the next.
 */
namespace Beltaro.Adm.Regra.Federado.BV.TipoDocumento
{
    #region Directives

    using Beltaro.Administrativo.BM;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Linq;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Federado.BM;
    using Beltaro.Data;

    #endregion


    /// <summary>
    /// The instance fields below keep state between calls: the context, the authorization flag, the
    /// change set being submitted and its transaction scope. Disposing the service also disposes
    /// whichever context it holds, including one passed in through a constructor.
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewTipoDocumentoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class TipoDocumentoDomainService : DomainService, IDataServiceContext
    {


    #region ObjectContext

        /// <summary>
        /// Guards Initialize(context), so base initialization, the authorization context and the
        /// proxy setting run once per instance; any later context argument is ignored.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Handed to the BeltaroFederado constructor only when DbContext creates the context
        /// itself; the shorter constructors pass an empty string here.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one loaded helper is shared by every instance of this service.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Informa se o usuario logado poderá gerar alterações em registros inseridos por outros usuarios mesmo que não tenha permissão de compartilhamento
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Either injected through a constructor or created on first access to DbContext;
        /// InvokeSaveChanges and Dispose test it for null so that neither forces a context into
        /// existence.
        /// </summary>
        private BeltaroFederado _dbContext;

        /// <summary>
        /// Once true, every authorization block in this instance skips its check. Any successful
        /// check sets it, and callers may also set it directly.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed both to the context constructor and to the security helper calls, so it must be
        /// set before the first use of either.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        #region internal utils

        /// <summary>
        /// Loaded by name from another assembly. If loading throws, the field stays null and the
        /// next access tries again; callers test for null and fall back to 0.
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
                    catch {/* Se o módulo de segurança não estiver presente, nothing... */}
                }
                return _securityHelper;
            }
        }
        public bool HasGpeconControl { get { return _hasGpeconControl; } }

        /// <summary>
        /// When a context was injected, this getter returns it untouched: no command timeout is set
        /// and _hasGpeconControl stays false, because both steps sit inside the null branch.
        /// </summary>
        protected BeltaroFederado DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // The ObjectContext CommandTimeout is in seconds, so each database command
                    // created through this context may run for up to 180 seconds.
                    _dbContext = new BeltaroFederado(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // The user may change records of other users when the context has a positive
                    // IdGpecon and either the user is not multi-gpecon or IdGpecon differs from
                    // IdBeltaro. This value is only computed the first time DbContext is created,
                    // so reading HasGpeconControl before that returns false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        #endregion


        #region IDataServiceContext Members


        /// <summary>
        /// Reads the model's assembly name from the type alone, without creating a context.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroFederado).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property creates the context if none exists yet.
        /// </summary>
        public Database Database { get { return DbContext.Database; } }

        #endregion


        #region CRUD

        /// <summary>
        /// Every constructor chains to the three-argument one; omitted values become an empty
        /// connection string, a null context and null headers.
        /// </summary>
        public TipoDocumentoDomainService() : this("", null, null) { }

        public TipoDocumentoDomainService(string connectionString) : this(connectionString , null , null) { }

        public TipoDocumentoDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public TipoDocumentoDomainService(BeltaroFederado dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Only stores its arguments; the context is built lazily by DbContext when none is given.
        /// </summary>
        public TipoDocumentoDomainService(string connectionString, BeltaroFederado dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        #endregion

        #endregion



        #region ChangeSet

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// True only while SaveEntities is running Submit; Submit reads it to decide whether to
        /// capture keys and build mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// A single list reused across calls. SaveEntities clears it and returns this same
        /// instance, so a later call empties the list an earlier caller received.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();


        /// <summary>
        /// Função que retorna a lista com o mapemento das entidades alteradas pelo client antes de gravar e depois de gravar
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns></returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {

            // Turns key mapping on by default.
            return SaveEntities(changeSetEntries , true);
        }

        /// <summary>
        /// Função que retorna a lista com o mapemento das entidades alteradas pelo client antes de gravar e depois de gravar
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns></returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries , bool ctrlKeyMapping)
        {
            //Protege contra entidades gravadas pelo server gerando a chave nova
            if (changeSetEntries.Count == 0)
                return null;

            // The mapping list is cleared before the submit so that it holds only this change
            // set's entries. The flag is switched off after Submit returns, so direct Submit or
            // SubmitData calls record no mappings.
            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;
            // The caller receives the field itself, not a copy.
            return _keyMappings;
        }

        #endregion

        #region Utils

        /// <summary>
        /// Runs Count directly on the given query; the framework uses it for total counts.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Reading DbContext here creates the context if it is missing, so connectionString and
        /// Headers have to be in place before this runs. With proxy creation off, EF materializes
        /// plain entity classes rather than runtime proxy subclasses.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)((object)this.DbContext)).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Returns the change set stored by the latest Submit, after AdjustHierarchyForSaving; it
        /// is null before any Submit.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Função que chama o SaveChanges sem controlar o identity_insert.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            // When no context has been created, nothing is saved and the method still returns
            // true. On failure the exception is replaced by a DomainException that carries the
            // combined message text, with no inner exception attached.
            try
            {
                if (_dbContext != null)
                    DbContext.SaveChanges();
            }
            catch (Exception exc)
            {
                throw new DomainException(exc.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Disposes only a context that exists, so disposing an unused service creates nothing.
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
        /// Same object as DbContext, created on first call.
        /// </summary>
        [Ignore]
        public BeltaroFederado GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Applies the entity's changes to the context without saving. SaveCustomChanges persists
        /// them later, outside Submit's hooks and transaction scope.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when the security helper could not be loaded or when it returns null.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Same fallback as CurrentIdBeltaro: 0 when there is no helper or no value.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }



        #endregion

        #region Extensions

        /// <summary>
        /// Wraps one entity into a change set with entry id 0. The operation is converted by name,
        /// so ChangeOperation.Update becomes DomainOperation.Update, and a name with no
        /// DomainOperation counterpart makes Enum.Parse throw. Because _controlKeyMapping is false
        /// here, no key mappings are recorded.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            var entryChangeset = new ChangeSetEntry[]
            {
                new ChangeSetEntry(0 , changedEntity , originalEntity , (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())){HasMemberChanges = true}
            };

            // Initialize(context) does its work only on the first call per instance; a null
            // context takes the parameterless path instead.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(entryChangeset));           
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submit takes place.
            if (entityChanges.Count == 0)
                return;
            var entryChangeset = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {               
                // Entry ids are the list positions 0 to n-1, so each id is unique within the set.
                entryChangeset.Add(new ChangeSetEntry(i , entityChanges[i].Entity , entityChanges[i].Original , (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())){ HasMemberChanges = true});
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(entryChangeset));
        }


        /// <summary>
        /// Persists whatever AddCustomChanges applied to the context, with no transaction scope
        /// opened here.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        #endregion

        #region Submit/Save


        /// <summary>
        /// Always true, so Submit never stops at this point. A false result would make Submit
        /// return false before anything is saved.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs before base.Submit and calls each MvdDocumentoTipo entry's own OnSavingChanges with
        /// that entry's operation; entries of other types are skipped.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MvdDocumentoTipo))
        {
            ((MvdDocumentoTipo)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
        }

        }
    
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Called by Submit after the transaction scope has been disposed, and only when no
        /// exception was thrown.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            /*
            Reservado para implementacoes do usuario
            */
        }

        /// <summary>
        /// Called inside PersistChangeSet after the transaction scope opens and before SaveChanges
        /// runs.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            /*
            Reservado para implementacoes do usuario
            */
        }

        /// <summary>
        /// Called only when the change set has no errors, just before the transaction scope is
        /// completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            /*
            Reservado para implementacoes do usuario
            */
        }

        /// <summary>
        /// Returns the same change set unchanged; Submit works with whatever comes back from here.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Submit Changes
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
        // Submit stays false when validation stops the submit; otherwise it holds the result of
        // base.Submit.
        bool result = false;
            try
            {
                // Stored before validation, so GetChangeSet sees the current set inside the hooks
                // and the CRUD methods.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;

                var keys = new Dictionary<object, object>();

                // Key values are captured before anything is saved, so for a new entity the
                // temporary client-side key can later be paired with the key the database
                // generates.
                if(_controlKeyMapping)
                {
                    foreach(var entry in changeSet.ChangeSetEntries)
                    {
                        var keyNames = entry.Entity.GetType().GetKeyProperties();
                        // Types with no key properties fall back to a property named
                        // EntityUniqueKey.
                        if (keyNames.Count == 0)
                            keyNames.Add("EntityUniqueKey");

                        // Key values are joined with ":::". A composite key of 3 and 7 gives
                        // "3:::7"; a new entity whose single short key is still 0 gives "0".
                        var tempValues = string.Join(":::" , keyNames.Select(p => entry.Entity.GetPropertyValue(p))) ;

                        // Empty strings are not recorded. Adding the same entity object twice
                        // throws in Dictionary.Add, and the catch below rethrows that as a
                        // DomainException.
                        if(!tempValues.IsNullOrEmpty())
                            keys.Add(entry.Entity , tempValues);
                    }
                }

                // Runs after the key capture, so a key this hook assigns does not appear in the
                // temporary value.
                OnSavingChanges(changeSet);

                // base.Submit calls the [Insert], [Update] and [Delete] methods below for the
                // entries and then PersistChangeSet, which leaves the transaction scope open.
                result = base.Submit(changeSet);

                // When the set has errors, keys are not refreshed, no mappings are built and the
                // scope is never completed, so disposing it in finally rolls the transaction back.
                if (!changeSet.HasError)
                {
                    foreach(var entry in changeSet.ChangeSetEntries)
                    {
                        // Refreshing inserted entities first lets the key read below see
                        // database-generated values.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert )
                            ((Entity)entry.Entity).RefreshKeys();

                        if(_controlKeyMapping && keys.ContainsKey(entry.Entity))
                        {
                            
                            var entityType = entry.Entity.GetType();
                            var keyNames = entityType.GetKeyProperties();
                            if (keyNames.Count == 0)
                                keyNames.Add("EntityUniqueKey");

                            // Built the same way as the temporary string; after an insert it holds
                            // the generated key, for example "15" where the temporary value was
                            // "0".
                            var realValues = string.Join(":::" , keyNames.Select(p => entry.Entity.GetPropertyValue(p))) ;
                            
                            // Insert maps temporary to real, e.g. "0" to "15". Update puts the
                            // current key in both fields. Delete sets RealValue to null and
                            // TempValue to the current key.
                            if(!realValues.IsNullOrEmpty())
                                _keyMappings.Add(new DataKeyMapping(){
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realValues,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keys[entry.Entity] : realValues
                                });
                        }
                    }
                    OnTransactedChanges(changeSet);

                    // The scope is null when the provider is SQLite, and then there is nothing to
                    // complete.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new exception takes ex's message and ex's own inner exception, not ex
                // itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on every exit path, including the early false return, and clears the field
                // so the next PersistChangeSet starts with a fresh scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Both calls run outside the transaction and are skipped when an exception propagates.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return result;
        }

        /// <summary>
        /// Set by Submit and read by GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened in PersistChangeSet and completed or disposed in Submit, so the transaction spans
        /// from the save until Submit has built its key mappings.
        /// </summary>
        private TransactionScope transactionScope = null;
        /// <summary>
        /// Called from base.Submit. It opens a Required, ReadCommitted scope unless the provider
        /// name is exactly "SQLite", and returns with the scope still open so that Submit decides
        /// whether to complete it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
            // Receives the base class's ChangeSet property, which is the set currently being
            // submitted.
            OnTransactingChanges(ChangeSet);
            var result = InvokeSaveChanges();
            return result;
        }

    #endregion

    #region Queries

        /// <summary>
        /// Empty property name, value and search mean no filter, so every fiscal-model row is
        /// returned.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfModeloFiscal> GetAllLookUpLcfModeloFiscal()
        {
            return GetLookUpLcfModeloFiscal(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters only by the serialized search, with no single-property condition added.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfModeloFiscal(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a fresh EntitySearch aimed at the LCF_MODELO_FISCAL
            // table is used; in either case EntityName is overwritten on the next line.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_MODELO_FISCAL" };

            entitySearch.EntityName = "LookUpLcfModeloFiscal";


            // The value is deserialized only when both the property name and the serialized value
            // are non-empty; otherwise no property condition is added.
            var value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!value.IsNullOrEmpty())
            {

                // Existing expressions are joined to the new field condition with "&&".
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" selects Like, so property CodModeloFiscal with value
                // "55%" yields Field CodModeloFiscal, Operator Like, Value "55%"; any other value
                // uses "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value is string && ((string)value).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            var entitySql = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Fields are mapped against the LookUpLcfModeloFiscal type before the expression
            // builder fills entitySql and parameters.
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpLcfModeloFiscal), true);
                entitySearchs.GetEntityQueryExpression(ref entitySql, parameters);
            }
            // An empty filter becomes "true", which matches every row.
            if (entitySql.IsNullOrEmpty()) entitySql = "true";

            // The query is deferred; it runs only when the caller enumerates it.
            var entities = DbContext.LCF_MODELO_FISCAL.Where(entitySql, parameters.ToArray())
            .Select(entity => new LookUpLcfModeloFiscal()
            {
                CodModeloFiscal = entity.COD_MODELO_FISCAL,
                DescModeloFiscal = entity.DESC_MODELO_FISCAL,
                IdModeloFiscal = entity.ID_MODELO_FISCAL,
            });

        return entities;
        }

        /// <summary>
        /// Delegates to EntityFilterHelper, passing this service's context.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM() , entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the list from GetMetaDataObject into a string.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Returns a single entry when entityName matches the MvdDocumentoTipo full type name
        /// through InList, and an empty list otherwise. The method names it lists refer to
        /// ClearMvdDocumentoTipo, GetPagedMvdDocumentoTipo and GetMvdDocumentoTipoCounting in this
        /// class.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var result = new List<BeltaroEntityReferenceInfo>();


            if (entityName.InList("Beltaro.Adm.Regra.Federado.BV.TipoDocumento.MvdDocumentoTipo"))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MvdDocumentoTipo",
                    NameSpace = "Beltaro.Adm.Regra.Federado.BV.TipoDocumento",
                    HasQuickSearch = (false),
                    ParentClassName = null,
                    DisplayName = "MvdDocumentoTipo",
                    ClearMethodName = "ClearMvdDocumentoTipo",
                    QueryMethodName = "GetPagedMvdDocumentoTipo",
                    CountingMethodName = "GetMvdDocumentoTipoCounting",
                    EdmEntityName = ((Type.GetType("Beltaro.Adm.Regra.Federado.BV.TipoDocumento.MvdDocumentoTipo", false)).GetFunctionalPointOfType("EdmEntityName")),
                    Properties = ((Type.GetType("Beltaro.Adm.Regra.Federado.BV.TipoDocumento.MvdDocumentoTipo", false)).GetFunctionalPoints(false, forceAll))
                });



            return result;
        }

        #endregion

        #region EntityExtensions

    /// <summary>
    /// Returns two elements: a registration name and the text of an embedded resource in this
    /// assembly; the erp flag chooses which pair is returned.
    /// </summary>
    [Ignore]
    public string[] GetClientDomains(bool erp)
    {
        if(erp)
        {
            return new string[] {"AdmRegraFederado_ClientErpDataDomainsFactory" , AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
        }
        else
        {
            return new string[] {"AdmRegraFederado_MobileDataDomains" , AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
        }
    }

    /// <summary>
    /// Same two-element pattern as GetClientDomains, for the service resource.
    /// </summary>
    [Ignore]
    public string[] GetClientService(bool erp)
    {
        if(erp)
        {
            return new string[] {"AdmRegraFederado_TipoDocumentoClientErpService" , AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.TipoDocumentoClientErpService.res", Assembly.GetExecutingAssembly())};
        }
        else
        {
            return new string[] {"AdmRegraFederado_tipoDocumentoService" , AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.tipoDocumentoService.res", Assembly.GetExecutingAssembly())};
        }
    }

    /// <summary>
    /// Returns an empty array for either value of erp, and entityName is not read.
    /// </summary>
    [Ignore]
    public string[] GetClientFactory(string entityName, bool erp)
    {
        if(erp)
        {
            return new string[0];
        }
        else
        {
            return new string[0];
        }
    }

    /// <summary>
    /// Also returns an empty array for either value of erp.
    /// </summary>
    [Ignore]
    public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
    {
        if(erp)
        {
            return new string[0];
        }
        else
        {
            return new string[0];
        }
    }

        /// <summary>
        /// Returns a list holding one default-constructed instance; the metadata names this method
        /// as ClearMethodName.
        /// </summary>
        [Ignore]
        public IEnumerable<MvdDocumentoTipo> ClearMvdDocumentoTipo()
        {
            var result = new List<MvdDocumentoTipo>();
            result.Add(new MvdDocumentoTipo());
            return result;
        }

        #endregion

        #region IQueryables

        /// <summary>
        /// The framework evaluates the authorization attribute when this method is the invoked
        /// operation. The block below runs the same attribute by hand when the method is reached
        /// any other way, unless IsSecure is already set.
        /// </summary>
        [MvdDocumentoTipoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipo()
        {
            if (!IsSecure && (this.AuthorizationContext == null ||
                this.ServiceContext?.Operation == null ||
                this.ServiceContext.Operation.Name != "GetMvdDocumentoTipo"))
            {
                var resultValidate = (new MvdDocumentoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this));
                if (resultValidate != AuthorizationResult.Allowed)
                    throw new DomainException(resultValidate.ErrorMessage);
                // Later calls on this instance skip every authorization check.
                IsSecure = true;
            }


            // Rows are joined to their fiscal model through the navigation property.
            // LxTipoNumeracaoName becomes the label "Não Reinicia a Numeração" when
            // LX_TIPO_NUMERACAO is 1 and an empty string for any other value.
            return from entity0 in DbContext.MVD_DOCUMENTO_TIPO.Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.LCF_MODELO_FISCAL })
                   select new MvdDocumentoTipo()
                   {
                       CodModeloFiscal = entity0.entity0Al1.COD_MODELO_FISCAL,
                       DescDocumentoTipo = entity0.entity0.DESC_DOCUMENTO_TIPO,
                       DescModeloFiscal = entity0.entity0Al1.DESC_MODELO_FISCAL,
                       IdDocumentoTipo = entity0.entity0.ID_DOCUMENTO_TIPO,
                       IdModeloFiscal = entity0.entity0Al1.ID_MODELO_FISCAL,
                       Inativo = entity0.entity0.INATIVO,
                       IndicaQuebraSequencia = entity0.entity0.INDICA_QUEBRA_SEQUENCIA,
                       IndicaSequenciaFilial = entity0.entity0.INDICA_SEQUENCIA_FILIAL,
                       IndicaSerie = entity0.entity0.INDICA_SERIE,
                       LxTipoNumeracao = entity0.entity0.LX_TIPO_NUMERACAO,
                       LxTipoNumeracaoName = (entity0.entity0.LX_TIPO_NUMERACAO == 1 ? "Não Reinicia a Numeração" : ""),
                       SiglaDocumentoTipo = entity0.entity0.SIGLA_DOCUMENTO_TIPO,
                       TamanhoNumero = entity0.entity0.TAMANHO_NUMERO
                   };
        }

        /// <summary>
        /// Same check keyed to its own operation name, and the same projection, fiscal-model
        /// columns included.
        /// </summary>
        [MvdDocumentoTipoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipoNoAssociations()
        {
            if (!IsSecure && (this.AuthorizationContext == null ||
                this.ServiceContext?.Operation == null ||
                this.ServiceContext.Operation.Name != "GetMvdDocumentoTipoNoAssociations"))
            {
                var resultValidate = (new MvdDocumentoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this));
                if (resultValidate != AuthorizationResult.Allowed)
                    throw new DomainException(resultValidate.ErrorMessage);
                IsSecure = true;
            }



            return from entity0 in DbContext.MVD_DOCUMENTO_TIPO.Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.LCF_MODELO_FISCAL })
                   select new MvdDocumentoTipo()
                   {
                       CodModeloFiscal = entity0.entity0Al1.COD_MODELO_FISCAL,
                       DescDocumentoTipo = entity0.entity0.DESC_DOCUMENTO_TIPO,
                       DescModeloFiscal = entity0.entity0Al1.DESC_MODELO_FISCAL,
                       IdDocumentoTipo = entity0.entity0.ID_DOCUMENTO_TIPO,
                       IdModeloFiscal = entity0.entity0Al1.ID_MODELO_FISCAL,
                       Inativo = entity0.entity0.INATIVO,
                       IndicaQuebraSequencia = entity0.entity0.INDICA_QUEBRA_SEQUENCIA,
                       IndicaSequenciaFilial = entity0.entity0.INDICA_SEQUENCIA_FILIAL,
                       IndicaSerie = entity0.entity0.INDICA_SERIE,
                       LxTipoNumeracao = entity0.entity0.LX_TIPO_NUMERACAO,
                       LxTipoNumeracaoName = (entity0.entity0.LX_TIPO_NUMERACAO == 1 ? "Não Reinicia a Numeração" : ""),
                       SiglaDocumentoTipo = entity0.entity0.SIGLA_DOCUMENTO_TIPO,
                       TamanhoNumero = entity0.entity0.TAMANHO_NUMERO
                   };
        }

        #endregion

        #region Custom Queries

        #region Excluded Filters

        /// <summary>
        /// For each of nine MVD_DOCUMENTO_TIPO columns found in the context's filtering-disabled
        /// list, two entries are added: the entity property form and the table-column form. The
        /// fiscal-model columns are not checked.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var exludedFilters = new List<string>();
            string[] list = GetEDM().GetFilteringDisabledList("MVD_DOCUMENTO_TIPO");

            // For example, a list containing "MVD_DOCUMENTO_TIPO.INATIVO" adds
            // "MvdDocumentoTipo|Inativo" and "MvdDocumentoTipo|MVD_DOCUMENTO_TIPO.INATIVO"; an
            // empty list yields an empty result.
            if (list.Length > 0)
            {
              if (list.Contains("MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO"))
              {
                  exludedFilters.Add($"{nameof(MvdDocumentoTipo)}|DescDocumentoTipo");
                  exludedFilters.Add($"{nameof(MvdDocumentoTipo)}|MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO");
              }
              if (list.Contains("MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO"))
              {
                  exludedFilters.Add($"{nameof(MvdDocumentoTipo)}|IdDocumentoTipo");
                  exludedFilters.Add($"{nameof(MvdDocumentoTipo)}|MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO");
              }
              if (list.Contains("MVD_DOCUMENTO_TIPO.INATIVO"))
              {
                  exludedFilters.Add($"{nameof(MvdDocumentoTipo)}|Inativo");
                  exludedFilters.Add($"{nameof(MvdDocumentoTipo)}|MVD_DOCUMENTO_TIPO.INATIVO");
              }
              if (list.Contains("MVD_DOCUMENTO_TIPO.INDICA_QUEBRA_SEQUENCIA"))
              {
                  exludedFilters.Add($"{nameof(MvdDocumentoTipo)}|IndicaQuebraSequencia");
                  exludedFilters.Add($"{nameof(MvdDocumentoTipo)}|MVD_DOCUMENTO_TIPO.INDICA_QUEBRA_SEQUENCIA");
              }
              if (list.Contains("MVD_DOCUMENTO_TIPO.INDICA_SEQUENCIA_FILIAL"))
              {
                  exludedFilters.Add($"{nameof(MvdDocumentoTipo)}|IndicaSequenciaFilial");
                  exludedFilters.Add($"{nameof(MvdDocumentoTipo)}|MVD_DOCUMENTO_TIPO.INDICA_SEQUENCIA_FILIAL");
              }
              if (list.Contains("MVD_DOCUMENTO_TIPO.INDICA_SERIE"))
              {
                  exludedFilters.Add($"{nameof(MvdDocumentoTipo)}|IndicaSerie");
                  exludedFilters.Add($"{nameof(MvdDocumentoTipo)}|MVD_DOCUMENTO_TIPO.INDICA_SERIE");
              }
              if (list.Contains("MVD_DOCUMENTO_TIPO.LX_TIPO_NUMERACAO"))
              {
                  exludedFilters.Add($"{nameof(MvdDocumentoTipo)}|LxTipoNumeracao");
                  exludedFilters.Add($"{nameof(MvdDocumentoTipo)}|MVD_DOCUMENTO_TIPO.LX_TIPO_NUMERACAO");
              }
              if (list.Contains("MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO"))
              {
                  exludedFilters.Add($"{nameof(MvdDocumentoTipo)}|SiglaDocumentoTipo");
                  exludedFilters.Add($"{nameof(MvdDocumentoTipo)}|MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO");
              }
              if (list.Contains("MVD_DOCUMENTO_TIPO.TAMANHO_NUMERO"))
              {
                  exludedFilters.Add($"{nameof(MvdDocumentoTipo)}|TamanhoNumero");
                  exludedFilters.Add($"{nameof(MvdDocumentoTipo)}|MVD_DOCUMENTO_TIPO.TAMANHO_NUMERO");
              }

        }

            return exludedFilters;
        }

        #endregion

        #region Entity Search

        /// <summary>
        /// Stores the serialized search in the web cache under the GUID's string form; the ById
        /// queries read it back with that key.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// When the cache holds no string under that id, the `as` cast yields null, and that null
        /// is passed on as the serialized search.
        /// </summary>
        [Ignore]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipoByEntitySearchId(Guid entitySearchId)
        {
            string serializedentitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetMvdDocumentoTipoByEntitySearch(serializedentitySearch);
        }

        [Ignore]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedentitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetMvdDocumentoTipoByEntitySearchNoAssociations(serializedentitySearch);
        }

        /// <summary>
        /// Turns the example entity's fields into search criteria and serializes them, so the query
        /// goes through the same authorization and excluded-filter steps as a client search.
        /// </summary>
        [Ignore]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipoByExample(MvdDocumentoTipo entity)
        {
            var criterias = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedentitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(criterias);
            return GetMvdDocumentoTipoByEntitySearch(serializedentitySearch);
        }

        [Ignore]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipoByExampleNoAssociations(MvdDocumentoTipo entity)
        {
            var criterias = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedentitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(criterias);
            return GetMvdDocumentoTipoByEntitySearchNoAssociations(serializedentitySearch);
        }

        /// <summary>
        /// Builds one criterion, IdDocumentoTipo == idDocumentoTipo (e.g. 4), runs the
        /// NoAssociations search and returns the first match, or null when no row has that id.
        /// </summary>
        [Ignore]
        public MvdDocumentoTipo GetMvdDocumentoTipoByKey(short idDocumentoTipo)
        {
            var criterias = new List<EntitySearch>();
            EntitySearch entity = new EntitySearch("MvdDocumentoTipo");
            entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdDocumentoTipo"));
            entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idDocumentoTipo));
            criterias.Add(entity);
            var serializedentitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(criterias);
            return GetMvdDocumentoTipoByEntitySearchNoAssociations(serializedentitySearch).Select(r => r).FirstOrDefault();
        }

        [MvdDocumentoTipoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization pattern as GetMvdDocumentoTipo, keyed to this method's operation
            // name.
            if (!IsSecure && (this.AuthorizationContext == null ||
                this.ServiceContext?.Operation == null ||
                this.ServiceContext.Operation.Name != "GetMvdDocumentoTipoByEntitySearch"))
            {
                var resultValidate = (new MvdDocumentoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this));
                if (resultValidate != AuthorizationResult.Allowed)
                    throw new DomainException(resultValidate.ErrorMessage);
                IsSecure = true;
            }

            // A null or empty serialized search becomes an empty list, which adds no conditions.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySql = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Criteria on columns listed by GetExcludedFilters are adjusted before the SQL text is
            // generated.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MvdDocumentoTipo), true);
            // Fills entitySql and appends to parameters; the JSON filter below adds to the same
            // parameter list.
            entitySearchs.GetEntityQueryExpression(ref entitySql, parameters);
            // A JSON filter is appended with " And ": filter text "A" and JSON text "B" become "A
            // And B", or just "B" when the first is empty.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jwhereExp = EntityFilterHelper.JExpressionToEntitySql(GetEDM() , jEntitySearch, parameters);
                if(!jwhereExp.IsNullOrEmpty())  entitySql = entitySql + (entitySql.IsNullOrEmpty() ? "" : " And ") + jwhereExp;
            }

            // "true" is the match-all filter for when neither source produced a condition.
            if (entitySql.IsNullOrEmpty()) entitySql = "true";
            // Deferred; the filter is applied to the table before the fiscal-model join and
            // projection.
            return from entity0 in DbContext.MVD_DOCUMENTO_TIPO.Where(entitySql, parameters.ToArray()).Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.LCF_MODELO_FISCAL })
                   select new MvdDocumentoTipo()
                   {
                       CodModeloFiscal = entity0.entity0Al1.COD_MODELO_FISCAL,
                       DescDocumentoTipo = entity0.entity0.DESC_DOCUMENTO_TIPO,
                       DescModeloFiscal = entity0.entity0Al1.DESC_MODELO_FISCAL,
                       IdDocumentoTipo = entity0.entity0.ID_DOCUMENTO_TIPO,
                       IdModeloFiscal = entity0.entity0Al1.ID_MODELO_FISCAL,
                       Inativo = entity0.entity0.INATIVO,
                       IndicaQuebraSequencia = entity0.entity0.INDICA_QUEBRA_SEQUENCIA,
                       IndicaSequenciaFilial = entity0.entity0.INDICA_SEQUENCIA_FILIAL,
                       IndicaSerie = entity0.entity0.INDICA_SERIE,
                       LxTipoNumeracao = entity0.entity0.LX_TIPO_NUMERACAO,
                       LxTipoNumeracaoName = (entity0.entity0.LX_TIPO_NUMERACAO == 1 ? "Não Reinicia a Numeração" : ""),
                       SiglaDocumentoTipo = entity0.entity0.SIGLA_DOCUMENTO_TIPO,
                       TamanhoNumero = entity0.entity0.TAMANHO_NUMERO
                   };
        }

        /// <summary>
        /// Runs the same steps as GetMvdDocumentoTipoByEntitySearch, keyed to its own operation
        /// name, and projects the fiscal-model columns as well.
        /// </summary>
        [MvdDocumentoTipoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (this.AuthorizationContext == null ||
                this.ServiceContext?.Operation == null ||
                this.ServiceContext.Operation.Name != "GetMvdDocumentoTipoByEntitySearchNoAssociations"))
            {
                var resultValidate = (new MvdDocumentoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this));
                if (resultValidate != AuthorizationResult.Allowed)
                    throw new DomainException(resultValidate.ErrorMessage);
                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySql = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MvdDocumentoTipo), true);
            entitySearchs.GetEntityQueryExpression(ref entitySql, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jwhereExp = EntityFilterHelper.JExpressionToEntitySql(GetEDM() , jEntitySearch, parameters);
                if(!jwhereExp.IsNullOrEmpty())  entitySql = entitySql + (entitySql.IsNullOrEmpty() ? "" : " And ") + jwhereExp;
            }

            if (entitySql.IsNullOrEmpty()) entitySql = "true";
            return from entity0 in DbContext.MVD_DOCUMENTO_TIPO.Where(entitySql, parameters.ToArray()).Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.LCF_MODELO_FISCAL })
                   select new MvdDocumentoTipo()
                   {
                       CodModeloFiscal = entity0.entity0Al1.COD_MODELO_FISCAL,
                       DescDocumentoTipo = entity0.entity0.DESC_DOCUMENTO_TIPO,
                       DescModeloFiscal = entity0.entity0Al1.DESC_MODELO_FISCAL,
                       IdDocumentoTipo = entity0.entity0.ID_DOCUMENTO_TIPO,
                       IdModeloFiscal = entity0.entity0Al1.ID_MODELO_FISCAL,
                       Inativo = entity0.entity0.INATIVO,
                       IndicaQuebraSequencia = entity0.entity0.INDICA_QUEBRA_SEQUENCIA,
                       IndicaSequenciaFilial = entity0.entity0.INDICA_SEQUENCIA_FILIAL,
                       IndicaSerie = entity0.entity0.INDICA_SERIE,
                       LxTipoNumeracao = entity0.entity0.LX_TIPO_NUMERACAO,
                       LxTipoNumeracaoName = (entity0.entity0.LX_TIPO_NUMERACAO == 1 ? "Não Reinicia a Numeração" : ""),
                       SiglaDocumentoTipo = entity0.entity0.SIGLA_DOCUMENTO_TIPO,
                       TamanhoNumero = entity0.entity0.TAMANHO_NUMERO
                   };
        }

        [MvdDocumentoTipoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<MvdDocumentoTipo> GetPagedMvdDocumentoTipo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same authorization pattern, keyed to GetPagedMvdDocumentoTipo.
            if (!IsSecure && (this.AuthorizationContext == null ||
                this.ServiceContext?.Operation == null ||
                this.ServiceContext.Operation.Name != "GetPagedMvdDocumentoTipo"))
            {
                var resultValidate = (new MvdDocumentoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this));
                if (resultValidate != AuthorizationResult.Allowed)
                    throw new DomainException(resultValidate.ErrorMessage);
                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySql = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MvdDocumentoTipo), true);
            entitySearchs.GetEntityQueryExpression(ref entitySql, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jwhereExp = EntityFilterHelper.JExpressionToEntitySql(GetEDM() , jEntitySearch, parameters);
                if(!jwhereExp.IsNullOrEmpty())  entitySql = entitySql + (entitySql.IsNullOrEmpty() ? "" : " And ") + jwhereExp;
            }

            if (entitySql.IsNullOrEmpty()) entitySql = "true";
            // LINQ to Entities requires an ordering before Skip. Ordering by ID_DOCUMENTO_TIPO
            // keeps pages stable, so skip 20 and take 10 return the 21st to 30th rows by id.
            return DbContext.MVD_DOCUMENTO_TIPO.Where(entitySql, parameters.ToArray()).Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.LCF_MODELO_FISCAL })
                   .OrderBy(joined => joined.entity0.ID_DOCUMENTO_TIPO)
                   .Select(joined => new MvdDocumentoTipo()
                   {
                       CodModeloFiscal = joined.entity0Al1.COD_MODELO_FISCAL,
                       DescDocumentoTipo = joined.entity0.DESC_DOCUMENTO_TIPO,
                       DescModeloFiscal = joined.entity0Al1.DESC_MODELO_FISCAL,
                       IdDocumentoTipo = joined.entity0.ID_DOCUMENTO_TIPO,
                       IdModeloFiscal = joined.entity0Al1.ID_MODELO_FISCAL,
                       Inativo = joined.entity0.INATIVO,
                       IndicaQuebraSequencia = joined.entity0.INDICA_QUEBRA_SEQUENCIA,
                       IndicaSequenciaFilial = joined.entity0.INDICA_SEQUENCIA_FILIAL,
                       IndicaSerie = joined.entity0.INDICA_SERIE,
                       LxTipoNumeracao = joined.entity0.LX_TIPO_NUMERACAO,
                       LxTipoNumeracaoName = (joined.entity0.LX_TIPO_NUMERACAO == 1 ? "Não Reinicia a Numeração" : ""),
                       SiglaDocumentoTipo = joined.entity0.SIGLA_DOCUMENTO_TIPO,
                       TamanhoNumero = joined.entity0.TAMANHO_NUMERO
                   })
                    .Skip(skip)
                    .Take(take);
        }

        /// <summary>
        /// Builds the filter the same way as the paged query but takes no JSON filter, so its count
        /// matches a paged call only when that call also gets none.
        /// </summary>
        [Ignore]
        public int GetMvdDocumentoTipoCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySql = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MvdDocumentoTipo), true);
            entitySearchs.GetEntityQueryExpression(ref entitySql, parameters);
            if (entitySql.IsNullOrEmpty()) entitySql = "true";
            // Projects a constant per row, so only the count is computed.
            return (from entity0 in DbContext.MVD_DOCUMENTO_TIPO.Where(entitySql, parameters.ToArray()).Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.LCF_MODELO_FISCAL })
                    select 1).Count();
        }

        #endregion

        #region Filters - Edm2Bm

        #endregion

        #region CRUD Methods

        /// <summary>
        /// Called by base.Submit for update entries. It checks the update attribute by hand when
        /// needed and only applies the changes to the context; saving happens later in
        /// PersistChangeSet.
        /// </summary>
        [MvdDocumentoTipoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateMvdDocumentoTipo(MvdDocumentoTipo entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null ||
                this.ServiceContext?.Operation == null ||
                this.ServiceContext.Operation.Name != "UpdateMvdDocumentoTipo"))
            {
                var resultValidate = (new MvdDocumentoTipoUpdateCustomAuthorizationAutoAttribute().Authorize(this));
                if (resultValidate != AuthorizationResult.Allowed)
                    throw new DomainException(resultValidate.ErrorMessage);
                IsSecure = true;
            }

            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Insert counterpart. The generated key is read back by RefreshKeys in Submit after the
        /// save.
        /// </summary>
        [MvdDocumentoTipoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertMvdDocumentoTipo(MvdDocumentoTipo entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null ||
                this.ServiceContext?.Operation == null ||
                this.ServiceContext.Operation.Name != "InsertMvdDocumentoTipo"))
            {
                var resultValidate = (new MvdDocumentoTipoInsertCustomAuthorizationAutoAttribute().Authorize(this));
                if (resultValidate != AuthorizationResult.Allowed)
                    throw new DomainException(resultValidate.ErrorMessage);
                IsSecure = true;
            }

            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Delete counterpart; in key mapping, a deleted entity is reported with a null RealValue.
        /// </summary>
        [MvdDocumentoTipoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteMvdDocumentoTipo(MvdDocumentoTipo entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null ||
                this.ServiceContext?.Operation == null ||
                this.ServiceContext.Operation.Name != "DeleteMvdDocumentoTipo"))
            {
                var resultValidate = (new MvdDocumentoTipoDeleteCustomAuthorizationAutoAttribute().Authorize(this));
                if (resultValidate != AuthorizationResult.Allowed)
                    throw new DomainException(resultValidate.ErrorMessage);
                IsSecure = true;
            }

            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion


    #endregion
    }
}

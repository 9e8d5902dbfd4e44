/*
 * Exposes the correction-letter entity (LnfNotaFiscalCc) and person lookups to clients through a
 * RIA domain service over a BeltaroAdministrativo context that is created lazily or passed in.
 * Writes reach Submit through SaveEntities or SubmitData. Submit can capture entity keys, lets
 * each LnfNotaFiscalCc prepare itself, and hands off to base.Submit, which calls PersistChangeSet.
 * PersistChangeSet opens a transaction scope, except under SQLite, and saves; Submit then
 * completes and disposes that scope. The context, the key-mapping switch and list, the current
 * change set and the transaction scope are shared across these calls. Lookup methods turn
 * serialized EntitySearch filters into deferred queries over TBC_PFJ, and other methods return
 * entity metadata and embedded client resource text.
 */
namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Adm.Proxy.Entidades;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    [EnableClientAccessAttribute()]
    [DomainIdentifier("ProcessorOverviewCartaCorrecaoSaidaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class CartaCorrecaoSaidaDomainService : DomainService, IDataServiceContext
    {
        
        /// <summary>
        /// Lets Initialize(context) run its setup (base initialization, authorization context,
        /// proxy setting) once per instance; later calls do nothing, even with a different context.
        /// </summary>
        private bool _isInitialized;
        
        /// <summary>
        /// Read only when DbContext builds the context itself; the parameterless and header-only
        /// constructors leave it empty.
        /// </summary>
        private string connectionString;
        
        /// <summary>
        /// Static, so every instance shares one helper once it has been created.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        
        /// <summary>
        /// Stays false until a context exists, either passed to the constructor or built by
        /// DbContext.
        /// </summary>
        private bool _hasGpeconControl;
        
        /// <summary>
        /// Disposed by Dispose even when the caller supplied it, so passing a context hands its
        /// lifetime to this service.
        /// </summary>
        private BeltaroAdministrativo _dbContext;
        
        public bool IsSecure { get; set; }
        
        /// <summary>
        /// Passed to the context constructor and to every SecurityHelper call.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        
        // Helper function to call properties and functions that called from controls with Beltaro platform.
        [IgnoreAttribute()]
        private static ISecurityHelper SecurityHelper
        {
            // Creation failures are swallowed, so the getter returns null and is retried on the
            // next access; callers check IsNull before use.
            get
            {
                if ((_securityHelper == null))
                {
                    // try to create instance of a component
                    try
                    {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }
                return _securityHelper;
            }
        }
        
        // Valida se é controle gpecon, usado como O validation para verificar se aplica campo empresa na query dos fatos.
        public bool HasGpeconControl
        {
            // Reading this before DbContext or the constructor has set the flag returns false,
            // even when the user would qualify.
            get
            {
                return _hasGpeconControl;
            }
        }
        
        protected BeltaroAdministrativo DbContext
        {
            get
            {
                // Creation is lazy, and only this path sets the 180-second timeout. A context passed
                // to the constructor keeps its own timeout; the constructor computes
                // _hasGpeconControl from it.
                if ((this._dbContext == null))
                {
                    this._dbContext = new BeltaroAdministrativo(this.connectionString, this.Headers);
                    // 180 seg = 3 minutos, o padrão 30 seg é muito pouco para que algumas operações mais complexas e pesadas pode ser concluídas, e durante tanto tempo pode recusar as conexões.
                    ((IObjectContextAdapter)(this._dbContext)).ObjectContext.CommandTimeout = 180;
                    // Example: a multi-group user with IdGpecon 3 and IdBeltaro 3 gives false.
                    // With IdGpecon 4 it gives true. IdGpecon 0 always gives false.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) 
                                && (_dbContext.IdGpecon > 0));
                }
                // Any member that reads DbContext (Database, GetEDM, Initialize, the lookups,
                // AddCustomChanges) triggers this creation on first use.
                return this._dbContext;
            }
        }
        
        // Usado para que o arquivo ObjectContext assinado na classe BeltaroAdministrativo, pois ocorria erro na resolução do NameSpace para a classe durante o referênciamento das propriedades navigations.
        public string GetModelAssemblyName()
        {
            // Returns the full display name of the assembly that defines BeltaroAdministrativo.
            return typeof(BeltaroAdministrativo).Assembly.FullName;
        }
        
        /// <summary>
        /// Goes through DbContext, so reading it creates the context if none exists yet.
        /// </summary>
        public Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }
        
        /// <summary>
        /// Each public constructor chains to the three-argument constructor, using an empty
        /// connection string and null for the pieces it lacks.
        /// </summary>
        public CartaCorrecaoSaidaDomainService()
            : this("", null, null)
        {
        }
        
        public CartaCorrecaoSaidaDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }
        
        public CartaCorrecaoSaidaDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// The supplied context is kept as is: no 180-second timeout is set on it, and it will be
        /// disposed with this service.
        /// </summary>
        public CartaCorrecaoSaidaDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }
        
        private bool[] _trueMetaCondition = new bool[] {
                true};
        
        private bool[] _falseMetaCondition = new bool[] {
        };

        /// <summary>
        /// True only while SaveEntities runs its Submit call, and it makes Submit record key
        /// mappings.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Cleared at the start of each SaveEntities and returned by reference, so a caller's list
        /// is emptied by the next SaveEntities on the same instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// Set at the start of every Submit and never reset, so GetChangeSet returns the most
        /// recent change set even after the submit has finished.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        
        /// <summary>
        /// Created by PersistChangeSet during base.Submit, then completed and disposed by Submit
        /// itself; it is null between submits and under SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;
        
        public CartaCorrecaoSaidaDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
            // The Gpecon flag is computed here only for a supplied context; otherwise DbContext
            // computes it on creation.
            if (this._dbContext != null)
                _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) 
                            && (_dbContext.IdGpecon > 0));
        }

        /// <summary>
        /// Save entities without calling invoke method, saving only with used the sets provided.
        /// </summary>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default, so this overload always returns the temporary-to-real
            // key list.
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Save entities without calling invoke method, saving only with used the sets provided.
        /// </summary>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list gives null, not an empty mapping list, and no initialization happens.
            if (changeSetEntries.Count == 0)
                return null;

            // Initialization comes before Submit, as in SubmitData when no context is given.
            this.Initialize();
            this._keyMappings.Clear();

            this._controlKeyMapping = ctrlKeyMapping;

            // The ChangeSet constructor receives the entries as given, so their ids and operations
            // must already be set by the caller.
            this.Submit(new ChangeSet(changeSetEntries));

            this._controlKeyMapping = false;

            // Mappings are filled by Submit only when the change set has no errors; otherwise the
            // returned list is empty.
            return this._keyMappings;
        }
        
        /// <summary>
        /// Counts with LINQ on the given query, so a query backed by the context is counted in the
        /// database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
        
        public override void Initialize(DomainServiceContext context)
        {
            if ((!this._isInitialized))
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)(this.DbContext)).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }
        
        // Helper function to return the current instance of ChangeSet that contains all the entities manipulate in the current submit.
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }
        
        // Invoca o método SaveChanges no dbContext para executar as operações na base de dados.
        [IgnoreAttribute()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // If no context was ever created there is nothing to save, and the method still
                // reports success.
                if ((this._dbContext != null))
                    this._dbContext.SaveChanges();
            }
            catch (System.Exception e)
            {
                // The whole message chain is folded into the DomainException text; the original
                // exception is not attached as its inner exception.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the context whether it was created here or passed in.
                if ((this._dbContext != null))
                {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        [IgnoreAttribute()]
        public BeltaroAdministrativo GetEDM()
        {
            return this.DbContext;
        }
        
        // Method by transfor from recidual code to generated code (temporary).
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change straight to the context; nothing is saved until SaveChanges runs
            // through Submit or SaveCustomChanges.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }
        
        // Helper function to share the static info with code templates.
        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the helper could not be created or when it reports no id.
            if (SecurityHelper.IsNull())
                return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }
        
        // Helper function to share the static info with code templates.
        private int CurrentIdGpEcon()
        {
            // Same fallback as CurrentIdBeltaro: 0 when the helper is missing or returns null.
            if (SecurityHelper.IsNull())
                return 0;
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        // Helper function to share the static info with code templates.
        private int[] CurrentIdFiliais()
        {
            // Falls back to an empty array, never null, so callers can enumerate the result
            // directly.
            if (SecurityHelper.IsNull())
                return new int[0];

            return SecurityHelper.GetCurrentUserBrandInfo(this.Headers) ?? new int[0];
        }
        
        // Used to avoid problems when multiple selection options to the same field exists in the entity, in this case
        // occurs un-distinct change operation.
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[1];
            // The operation is converted by its name, so each ChangeOperation name must exist in
            // DomainOperation or Enum.Parse throws ArgumentException.
            changeSetEntries[0] = new ChangeSetEntry(0, changedEntity, originalEntity, ((DomainOperation)(Enum.Parse(typeof(DomainOperation), operation.ToString()))));
            changeSetEntries[0].HasMemberChanges = true;
            // With no context, the parameterless Initialize is used; with one, the one-time
            // Initialize(context) is used.
            if ((context == null))
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        // Used to sent a list of EntityChange to make possible delivery changes from a group of multiple colletion from multiple entities in one shot.
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submit.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; (i < entityChanges.Count); i++)
            {
                // Each entry's id equals its list index, which keeps the ids unique inside the
                // change set; the operation is mapped by name as in the single-entity overload.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, ((DomainOperation)(Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())))));
                changeSetEntries[i].HasMemberChanges = true;
            }
            if ((context == null))
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        // Exposed method to save changes, this method can be called for behaviors that add entities and need to save operations before end the current call.
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            // The boolean result is dropped; a save failure still surfaces as the DomainException
            // thrown by InvokeSaveChanges.
            this.InvokeSaveChanges();
        }
        
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always true, so Submit never stops at validation.
            return true;
        }
        
        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Only LnfNotaFiscalCc entries get this hook, and it runs before base.Submit, so any
            // changes an entity makes here are part of the same save.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalCc))
            {
                ((LnfNotaFiscalCc)(entry.Entity)).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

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
        /// Returns the same instance unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Order matters here: keys are captured before saving, the LnfNotaFiscalCc hooks run,
        /// base.Submit persists through PersistChangeSet, and only a change set without errors gets
        /// keys refreshed, mappings recorded and its transaction completed.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool saved = false;
            Dictionary<Object, Object> pairingEntities;

            try
            {
                // Stored before anything else, so entity hooks that call GetChangeSet during this
                // submit already see the current set.
                currentChangeSet = (changeSet = this.AdjustHierarchyForSaving(changeSet));

                if (!(OnValidatingChanges(changeSet)))
                    return false;

                pairingEntities = new Dictionary<object, object>();
                // Keys are read before saving, so for inserts this records the temporary key the
                // client sent.
                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");
                        // Key values are joined with ":::"; for example, key properties with
                        // values 5 and 7 give "5:::7". A type with no key properties uses its
                        // EntityUniqueKey property instead.
                        var entityKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!entityKey.IsNullOrEmpty())
                            pairingEntities.Add(entry.Entity, entityKey);
                    }
                }
                OnSavingChanges(changeSet);

                // The RIA pipeline runs the entity operations and calls PersistChangeSet, which
                // opens the transaction scope and saves.
                saved = base.Submit(changeSet);
                // When any entry has errors, keys are not refreshed, no mappings are recorded, and
                // the scope is disposed without Complete, so the transaction rolls back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (entry.Entity is Entity
                               && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)(entry.Entity)).RefreshKeys();

                        if (this._controlKeyMapping && pairingEntities.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");
                            // The key is built again after saving, the same way as before, so for
                            // inserts it now holds the real key.
                            var entityKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!entityKey.IsNullOrEmpty())
                            {
                                // Example: an insert sent with key "0" that the database stores as
                                // 42 gives TempValue "0" and RealValue "42". An update gives the
                                // same key in both. A delete gives RealValue null and TempValue
                                // equal to the key.
                                this._keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)pairingEntities[entry.Entity] : entityKey
                                });
                            }
                        }

                    }
                    this.OnTransactedChanges(changeSet);
                    // The scope is null under SQLite, or when PersistChangeSet did not run.
                    if (!this.transactionScope.IsNull())
                        this.transactionScope.Complete();
                }
            }
            catch (System.Exception e)
            {
                // Any failure, including the DomainException from InvokeSaveChanges, is wrapped
                // again, keeping only its message and inner exception.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Runs on success and on failure; disposing a scope that was never completed rolls
                // back its transaction.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // These run after the scope is disposed, outside the transaction, and are also reached
            // when the change set has errors; an exception skips them.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            return saved;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if there is one, otherwise it starts one with
            // ReadCommitted isolation; a provider named "SQLite" gets no scope at all.
            this.transactionScope = (this.GetEDM().ProviderName == "SQLite") ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);
            // Returns true or throws a DomainException; it never returns false.
            bool saved = this.InvokeSaveChanges();
            return saved;
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            // Empty arguments give the default search with no filter, so every TBC_PFJ row is
            // returned.
            return this.GetLookUpTbcPfj(string.Empty, string.Empty, string.Empty);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search is applied; no single-property filter is added.
            return this.GetLookUpTbcPfj(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a bare search on TBC_PFJ with no expressions is used.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch
            {
                EdmEntityName = "TBC_PFJ"
            });
            // The entity name is overwritten even when the serialized search had one, so field
            // rewriting always targets this lookup type.
            entitySearch.EntityName = "LookUpTbcPfj";
            // A single-property filter is built only when both the property name and its
            // serialized value are present.
            object propertyValue = ((!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!propertyValue.IsNullOrEmpty())
            {
                // An existing expression list gets "&&" before the new condition, so both filters
                // must match.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Strings containing "%" use Like, so "SAO%" gives Like while 35 or "SAO" gives
                // equality.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (((propertyValue != null) 
                                    && ((propertyValue is string) && propertyValue.ToString().Contains("%"))) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string beltaroExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                List<EntitySearch> filteredEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpTbcPfj), true);
                // Fills beltaroExpression and parameters with a query string that uses the alias
                // "it", for the string-based Where below.
                filteredEntitySearches.GetEntityQueryExpression(ref beltaroExpression, parameters, String.Empty, "it", 0);
            }
            // No expressions leave the string empty, and "true" then matches every row.
            if (beltaroExpression.IsNullOrEmpty())
                beltaroExpression = "true";
            // The query is only composed here and runs when the caller enumerates it; municipality
            // and state names come through navigation properties.
            IQueryable<LookUpTbcPfj> queryResult = DbContext.TBC_PFJ.Where(beltaroExpression, parameters.ToArray()).Select(entity => new LookUpTbcPfj
            {
                CodigoPfj = entity.CODIGO_PFJ, 
                CnpjCpf = entity.CNPJ_CPF, 
                NomeFantasiaApelido = entity.NOME_FANTASIA_APELIDO, 
                RazaoSocialNomeCompleto = entity.RAZAO_SOCIAL_NOME_COMPLETO, 
                DescMunicipio = entity.GEO_MUNICIPIO.DESC_MUNICIPIO, 
                SiglaUf = entity.GEO_UNIDADE_FEDERACAO.SIGLA_UF, 
                IdPfj = entity.ID_PFJ,
            });
            // For the DescMunicipio property, every other field is blanked so Distinct keeps one
            // row per municipality name; three people in the same city give one row.
            if (StringExtension.InList(propertyName, "DescMunicipio"))
            {
                queryResult = queryResult.Select(r => new LookUpTbcPfj
                {
                    CodigoPfj = "", 
                    CnpjCpf = "", 
                    NomeFantasiaApelido = "", 
                    RazaoSocialNomeCompleto = "", 
                    DescMunicipio = r.DescMunicipio, 
                    SiglaUf = "", 
                    IdPfj = 0,
                }).Distinct();
            }

            return queryResult;
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpLnfNotaFiscal> GetAllLookUpLnfNotaFiscal()
        {
            // Empty arguments give the default lookup with no filter.
            return this.GetLookUpLnfNotaFiscal(string.Empty, string.Empty, string.Empty);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpLnfNotaFiscal> GetLookUpLnfNotaFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search is applied, without a single-property filter.
            return this.GetLookUpLnfNotaFiscal(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcPfjDestinatario> GetAllLookUpTbcPfjDestinatario()
        {
            // Empty arguments return every TBC_PFJ row in recipient form.
            return this.GetLookUpTbcPfjDestinatario(string.Empty, string.Empty, string.Empty);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcPfjDestinatario> GetLookUpTbcPfjDestinatarioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Applies only the serialized search to the recipient lookup.
            return this.GetLookUpTbcPfjDestinatario(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcPfjDestinatario> GetLookUpTbcPfjDestinatario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Builds the filter the same way as GetLookUpTbcPfj, but for recipient field names and
            // with no municipality-only branch.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch
            {
                EdmEntityName = "TBC_PFJ"
            });
            entitySearch.EntityName = "LookUpTbcPfjDestinatario";
            object propertyValue = ((!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (((propertyValue != null) 
                                    && ((propertyValue is string) && propertyValue.ToString().Contains("%"))) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string beltaroExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                List<EntitySearch> filteredEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpTbcPfjDestinatario), true);
                filteredEntitySearches.GetEntityQueryExpression(ref beltaroExpression, parameters, String.Empty, "it", 0);
            }
            if (beltaroExpression.IsNullOrEmpty())
                beltaroExpression = "true";
            IQueryable<LookUpTbcPfjDestinatario> queryResult = DbContext.TBC_PFJ.Where(beltaroExpression, parameters.ToArray()).Select(entity => new LookUpTbcPfjDestinatario
            {
                CodigoPfjDestinatario = entity.CODIGO_PFJ, 
                CnpjCpfDestinatario = entity.CNPJ_CPF, 
                NomeFantasiaApelidoDestinatario = entity.NOME_FANTASIA_APELIDO, 
                RazaoSocialNomeCompletoDestinatario = entity.RAZAO_SOCIAL_NOME_COMPLETO, 
                IdPfj = entity.ID_PFJ,
            });
            // Deferred like the other lookups; the database is queried only when the result is
            // enumerated.
            return queryResult;
        }
        
        // Method used to get all property of nested and your restrictions in runtime.
        [IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Hands the context and arguments to EntityFilterHelper; reading the context creates
            // it if needed.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }
        
        // Metodo usado para montar o estado a cada alteração que fizer no grid.
        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll=false)
        {
            // Returns the metadata list from GetMetaDataObject in serialized string form,
            // forwarding forceAll.
            return Beltaro.Tools.SerializationManager< List<BeltaroEntityReferenceInfo> >.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }
        
        // Metodo usado para montar o estado a cada alteração que fizer no grid.
        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll=false, bool removeParentComposition = false)
        {
            // Only the full LnfNotaFiscalCc type name is recognized; any other name gives an empty
            // list.
            List<BeltaroEntityReferenceInfo> entityInfos = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList(
                    "Beltaro.Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc"))
            {
                entityInfos.Add(new BeltaroEntityReferenceInfo
                        {
                            ClassName = "LnfNotaFiscalCc",
                            NameSpace = "Beltaro.Adm.NF.BV.CartaCorrecaoSaida",
                            HasQuickSearch = false,
                            ParentClassName = null,
                            DisplayName = "LnfNotaFiscalCc",
                            ClearMethodName = "ClearLnfNotaFiscalCc",
                            QueryMethodName = "GetPagedLnfNotaFiscalCc",
                            CountingMethodName = "GetLnfNotaFiscalCcCounting",
                            EdmEntityName = Type.GetType("Beltaro.Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc").GetFunctionalPointOfType("EdmEntityName"),
                            Properties = Type.GetType("Beltaro.Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc").GetFunctionalPoints(false, forceAll)
                        });
            }
            return entityInfos;
        }
        
        /// <summary>
        /// The properties below are used to retrieve the data of different customer projects files and ensure creation of folders and 
        /// resources according to project structure.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientDomains(bool erp)
        {
            // Each branch returns a two-element array: a domain name, then the text of an embedded
            // resource from this assembly.
            if (erp)
            {
                return new string[] {
                        "AdmNF_ClientErpDataDomainsFactory", 
                        Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", 
                                                    System.Reflection.Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[] {
                        "AdmNF_MobileDataDomains", 
                        Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", 
                                                    System.Reflection.Assembly.GetExecutingAssembly())};
            }
        }
        
        /// <summary>
        /// The properties below are used to retrieve the data of different customer projects files and ensure creation of folders and 
        /// resources according to project structure.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientService(bool erp)
        {
            // Same shape as GetClientDomains: a service name, then the embedded resource text from
            // this assembly.
            if (erp)
            {
                return new string[] {
                        "AdmNF_CartaCorrecaoSaidaClientErpService", 
                        Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.CartaCorrecaoSaidaClientErpService.res", 
                                                    System.Reflection.Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[] {
                        "AdmNF_cartaCorrecaoSaidaService", 
                        Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.cartaCorrecaoSaidaService.res", 
                                                    System.Reflection.Assembly.GetExecutingAssembly())};
            }
        }
        
        /// <summary>
        /// The properties below are used to retrieve the data of different customer projects files and ensure creation of folders and 
        /// resources according to project structure.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Returns an empty array for every entity name and both erp values.
            return new string[] {
            };
        }
        
        /// <summary>
        /// The properties below are used to retrieve the data of different customer projects files and ensure creation of folders and 
        /// resources according to project structure.
        /// </summary>
        [IgnoreAttribute()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Returns an empty array for every entity name and both erp values.
            return new string[] {
            };
        }
        // Limpa a entidade após cada solicitação de pesquisa.
        [IgnoreAttribute()]
        public IEnumerable<LnfNotaFiscalCc> ClearLnfNotaFiscalCc()
        {
            // The list holds one new LnfNotaFiscalCc built with false, giving the client a blank
            // record after a search.
            List<LnfNotaFiscalCc> entityClearData = new List<LnfNotaFiscalCc>();
            entityClearData.Add(new LnfNotaFiscalCc(false));
            return entityClearData;
        }
    }
}

/*
 * Serves the registration of NF-e events as a WCF RIA domain service over the
 * BeltaroAdministrativo Entity Framework context. It also answers lookup queries, entity metadata
 * and embedded client-code resources. Saves enter through SaveEntities or SubmitData and reach the
 * overridden Submit. Submit first trims the change set and lets LnfNotaFiscalEvento entities
 * react. It then calls base.Submit, which reaches PersistChangeSet to open a transaction scope and
 * write through the context. After that, Submit refreshes inserted keys, records temporary-to-real
 * key mappings, and completes or disposes the scope. The context, the current change set, the open
 * scope and the key-mapping list are per-instance state shared across these calls, so Initialize
 * must run before Submit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Common;



using Beltaro.Data;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using Beltaro.Adm.NF.BV.CadastroEventoNfe;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Business.Common;

namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    [EnableClientAccess, DomainIdentifier("ProcessorOverviewCadastroEventoNfeDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class CadastroEventoNfeDomainService : DomainService, IDataServiceContext
    {
        #region Variáveis membro

        /// <summary>
        /// Guards Initialize(DomainServiceContext) so that only its first call takes effect; later
        /// calls with another context are ignored.
        /// </summary>
        bool _isInitialized;
        string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service once the
        /// SecurityHelper getter has succeeded.
        /// </summary>
        static Beltaro.Tools.ISecurityHelper _securityHelper;
        bool _hasGpeconControl;
        BeltaroAdministrativo _dbContext;
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        #endregion

        #region Propriedades

        /// <summary>
        /// Resolves the helper by name on first use. If resolution throws, the field stays null and
        /// the getter retries on the next access, so callers must handle a null result.
        /// </summary>
        [IgnoreAttribute()]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                        // Esta tratativa existe para que, removendo o módulo administrativo, consiga usar o View Designer
                    }
                }

                return _securityHelper;
            }
        }

        /// <summary>
        /// Reflects only the contexts built by the DbContext getter or supplied to the
        /// four-argument constructor; reading it earlier returns false.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return this._hasGpeconControl;
            }
        }
        protected BeltaroAdministrativo DbContext
        {
            get
            {
                // The context is created lazily, with a 180-second command timeout.
                // HasGpeconControl is false until this getter has run at least once, unless a
                // context was supplied to the constructor.
                if ((_dbContext == null))
                {
                    _dbContext = new BeltaroAdministrativo(connectionString, Headers);
                    ((IObjectContextAdapter)(_dbContext)).ObjectContext.CommandTimeout = 180; // 3 minutos.
                    // True only when IdGpecon is positive and either the user is not multi-Gpecon
                    // or IdGpecon differs from IdBeltaro.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && _dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full name of the assembly that defines BeltaroAdministrativo, the model
        /// assembly, whichever assembly is running this code.
        /// </summary>
        public string GetModelAssemblyName()
        {
            Assembly executingAssembly = typeof(BeltaroAdministrativo).Assembly;
            return executingAssembly.FullName;
        }

        /// <summary>
        /// Reading this property creates the context if it does not exist yet, with the side
        /// effects described in the DbContext getter.
        /// </summary>
        public Database Database
        {
            get { return DbContext.Database; }
        }
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public CadastroEventoNfeDomainService() : this("", null, null) { }

        /// <summary>
        /// Construtor que aceita uma string de conexão como parâmetro
        /// </summary>
        /// <param name="connectionString"></param>
        public CadastroEventoNfeDomainService(string connectionString) : this(connectionString, null, null) { }

        /// <summary>
        /// Construtor que aceita um dicionário de conexão como parâmetro
        /// </summary>
        /// <param name="headers"></param>
        public CadastroEventoNfeDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        /// <summary>
        /// Construtor que aceita um contexto de dados e um dicionário de conexão como parâmetro
        /// </summary>
        /// <param name="dataContext"></param>
        /// <param name="headers"></param>
        public CadastroEventoNfeDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        #endregion

        #region Construtores

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// Read by Submit to decide whether temporary keys are captured. SaveEntities sets it only
        /// for the span of one Submit call.
        /// </summary>
        bool _controlKeyMapping = false;

        /// <summary>
        /// Filled by Submit and returned by SaveEntities as this same list instance, so a caller's
        /// reference is cleared by the next SaveEntities call.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Construtor que aceita uma string de conexão e um contexto de dados como parâmetro
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="dataContext"></param>
        /// <param name="headers"></param>
        public CadastroEventoNfeDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            // An empty connection string is stored as given; the context is then built lazily from
            // it together with the headers.
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
            // Computes the Gpecon flag with the same rule as the DbContext getter, since that
            // getter's branch never runs for a supplied context.
            if (dataContext != null)
                _hasGpeconControl = ((!dataContext.IsUserMultiGpecon || (dataContext.IdGpecon != dataContext.IdBeltaro)) && dataContext.IdGpecon > 0);
        }

        #endregion

        #region "Save entities"
        /// <summary>
        /// Salva os ChangeSetEntry (operações CUD) na base de dados
        /// </summary>
        /// <param name="changeSetEntries">Operações CUD</param>
        /// <returns>Controle de chaves modificadas</returns>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default, so the returned list carries temp/real key pairs for
            // every saved entity that has a key value.
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Salva os ChangeSetEntry(operações CUD) na base de dados, permitindo definir se será ou não efetuado o controle de chaves
        /// </summary>
        /// <param name="changeSetEntries">Operações CUD</param>
        /// <param name="ctrlKeyMapping">Controla chaves</param>
        /// <returns>Controle de chaves modificadas</returns>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty change list returns null rather than an empty list, and skips Initialize
            // and Submit entirely; a null list throws here.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            // Clears mappings from a previous call before Submit appends new ones, because the
            // list is instance state.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));

            // Turns mapping off again so that SubmitData calls, which never set it, do not record
            // keys.
            _controlKeyMapping = false;
            return _keyMappings;
        }
        #endregion

        /// <summary>
        /// RIA calls this to get total counts for paged queries; the count runs as a database query
        /// on the given IQueryable.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }


        /// <summary>
        /// Touching DbContext below forces the context to be created, and with it the Gpecon flag,
        /// the first time the service is initialized.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The authorization context must exist before base.Submit authorizes the change
                // set.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Disabling proxy creation makes queries return plain entity instances, with no
                // lazy-loading or change-tracking proxies, which RIA can serialize directly.
                _isInitialized = true;
            }
        }

        #region Métodos de customização de dados modificados
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set after AdjustHierarchyForSaving trimmed it in the latest
            // Submit, or null before any Submit.
            return currentChangeSet;
        }

        [IgnoreAttribute()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Saves only if a context was already created or supplied; otherwise there is
                // nothing tracked to save, and the method still returns true.
                if (_dbContext != null)
                    DbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure becomes a DomainException carrying the full message chain under
                // a fixed prefix, so RIA reports it to the client as a domain error.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }
        #endregion

        #region Métodos de inicialização

        /// <summary>
        /// Disposes the context whether it was created here or passed to a constructor, so a
        /// caller-supplied context is unusable afterwards.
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

        [IgnoreAttribute()]
        public BeltaroAdministrativo GetEDM()
        {
            return DbContext;
        }

        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the pair of entities and the operation to this service's context, creating
            // the context if needed; nothing is saved until InvokeSaveChanges or SaveCustomChanges
            // runs.
            changedEntity.ApplyChanges((System.Data.Entity.DbContext)DbContext, originalEntity, operation, null);
        }

        #endregion

        #region Métodos customizados para tratamento de sessão de login

        private int CurrentIdBeltaro(string connection)
        {
            // With no security helper resolved, the current Beltaro id is 0, and a null answer
            // from the helper also maps to 0.
            if (SecurityHelper.IsNull())
                return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            // Same fallback as CurrentIdBeltaro: a missing helper or a null id yields 0.
            if (SecurityHelper.IsNull())
                return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            // A missing helper or a null brand list yields an empty array, never null, so callers
            // can iterate without a check.
            if (SecurityHelper.IsNull())
                return new int[] { };

            int[] filiais = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return filiais ?? new int[] { };
        }
        #endregion

        #region Submeter
        /// <summary>
        /// Enum.Parse maps the ChangeOperation to the DomainOperation of the same name, for example
        /// Insert to Insert; a name with no match throws ArgumentException. The single entry gets
        /// id 0 and is marked as having member changes.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Necessário para popular o Associations adequadamente
            List<ChangeSetEntry> entityChanges = new List<ChangeSetEntry>()
            {
                {
                    new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) {HasMemberChanges = true}
                }
            };

            // Without a RIA context, the parameterless Initialize overload is used; with one, the
            // guarded Initialize(DomainServiceContext) is used.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet(entityChanges));
        }

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submission happens.
            if (entityChanges.Count == 0)
                return;

            // Necessário para realizar o bind do Associations e OriginalAssociations do ChangeSetEntry
            List<ChangeSetEntry> entitySetChanges = new List<ChangeSetEntry>();

            // Entry ids are the list positions 0 to n-1, so each entry in the change set has a
            // distinct id.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entitySetChanges.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                {
                    HasMemberChanges = true
                });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            Submit(new ChangeSet((IEnumerable<ChangeSetEntry>)entitySetChanges));
        }

        /// <summary>
        /// Writes whatever was applied to the context through AddCustomChanges, outside any Submit
        /// and without the transaction scope that PersistChangeSet opens.
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        #endregion

        #region Execução de operações de negócio

        /// <summary>
        /// Created in PersistChangeSet during base.Submit and left open so that Submit can complete
        /// it after keys are refreshed; Submit's finally disposes it and resets it to null.
        /// </summary>
        TransactionScope transactionScope = null;
        /// <summary>
        /// Holds the adjusted change set of the latest Submit for GetChangeSet; it is not cleared
        /// afterwards.
        /// </summary>
        ChangeSet currentChangeSet = null;
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        void OnSavingChanges(ChangeSet changeSet)
        {
            // Uses an is test, so subclasses of LnfNotaFiscalEvento are included as well. Each
            // entity receives this service and its own change operation before base.Submit
            // authorizes and persists anything.
            foreach (var entityModified in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalEvento))
            {
                ((LnfNotaFiscalEvento)entityModified.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entityModified.Entity));
            }
        }

        void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entityModified in changeSet.ChangeSetEntries)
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
        #endregion
        /// <summary>
        /// Trims the change set so that event item entries without association data are not saved
        /// on their own. The returned set replaces the one Submit received.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool hasModifiedByAssociation = false;

            // The exact type-name test excludes subclasses, and only entries with no Associations
            // and no OriginalAssociations qualify. A true result from the entity's own method
            // marks the set for rebuilding.
            List<ChangeSetEntry> entityIIIEvento = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalEvento && e.Entity.GetType().Name == "LnfNotaFiscalEvento" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry item in entityIIIEvento)
                if (((LnfNotaFiscalEvento)item.Entity).AdjustHierarchyForSaving(item, changeSet))
                    if (!hasModifiedByAssociation)
                        hasModifiedByAssociation = true;

            // Operation != 0 selects entries not already None. Each matching
            // LnfNotaFiscalItemEvento entry is set to None so that it drops out in the rebuild
            // below.
            foreach (ChangeSetEntry updEntityLnfNotaFiscalItemEvento in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEvento && e.Entity.GetType().Name == "LnfNotaFiscalItemEvento" && e.Operation != 0 && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                updEntityLnfNotaFiscalItemEvento.Operation = DomainOperation.None;

                if (!hasModifiedByAssociation)
                    hasModifiedByAssociation = true;
            }

            // Same treatment for LnfNotaFiscalItemSaida entries: exact type, not already None, no
            // association data.
            foreach (ChangeSetEntry updEntityLnfNotaFiscalItemSaida in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemSaida && e.Entity.GetType().Name == "LnfNotaFiscalItemSaida" && e.Operation != 0 && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                updEntityLnfNotaFiscalItemSaida.Operation = DomainOperation.None;

                if (!hasModifiedByAssociation)
                    hasModifiedByAssociation = true;
            }


            // Example: an event entry with two ItemEvento update entries that carry no
            // associations. Both items become None, and the new ChangeSet holds only the event
            // entry. With no such entries, the original set is returned unchanged.
            if (hasModifiedByAssociation)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        #region Submissão de alterações
        /// <summary>
        /// Order matters here. The set is adjusted, temporary keys are captured, entities are
        /// notified, and base.Submit then authorizes, validates and runs PersistChangeSet. Only
        /// after that are keys refreshed and mappings built, while the transaction scope is still
        /// open.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;
            Dictionary<object, object> entityTempKeyMap;

            try
            {
                // Both the local variable and currentChangeSet take the trimmed set, so every
                // later step and GetChangeSet see the same entries.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // Valida as alterações efetuadas na camada de negócio
                if (!OnValidatingChanges(changeSet))
                    return false;

                entityTempKeyMap = new Dictionary<object, object>();
                // Controla as chaves temporárias dos dados que serão inseridos e podem ser alterados na camada de negócio.
                if (_controlKeyMapping)
                {
                    // Keys are captured before saving because inserted entities may receive new
                    // key values from the database or the business layer.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // An entity type without key properties falls back to its EntityUniqueKey
                        // property. Values are joined with ":::", for example keys 5 and 2 give
                        // "5:::2".
                        List<string> keyAttributes = entry.Entity.GetType().GetKeyProperties();
                        // Nas entidades que não possui chave primária os mapeamentos de chave não serão controlados.
                        if (keyAttributes.Count == 0)
                            keyAttributes.Add("EntityUniqueKey");
                        string tempValue = string.Join(":::", keyAttributes.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Adding a second entry whose entity compares equal to an earlier one
                        // makes Add throw, and the catch below turns that into a DomainException.
                        if (!tempValue.IsNullOrEmpty())
                            entityTempKeyMap.Add(entry.Entity, tempValue);
                    }
                }

                // Invoca o evento OnSavingChanges() da camada de negócio.
                this.OnSavingChanges(changeSet);
                // base.Submit calls PersistChangeSet, which opens the transaction scope and saves;
                // it returns false when the change set ends with errors.
                returnValue = base.Submit(changeSet);
                // On errors, the scope is never completed, so disposing it in the finally rolls
                // the save back and no key mappings are recorded.
                if (!changeSet.HasError)
                {
                    // O controle de chaves só é efetuado quando save() retorna sem erros, ou seja , sem exceções.
                    // Após o save() é controlado as chaves temporárias para persistência na camada cliente.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys so that database-generated values
                        // are visible before the new key string is built.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            (entry.Entity as Entity).RefreshKeys();

                        if (_controlKeyMapping && entityTempKeyMap.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();

                            List<string> keyAttributes = entityType.GetKeyProperties();
                            // Nas entidades que não possui chave primária os mapeamentos de chave não serão controlados.
                            if (keyAttributes.Count == 0)
                                keyAttributes.Add("EntityUniqueKey");
                            // The new key is built the same way as the temporary one so that the
                            // two strings can be compared by the client.
                            string newKeyValue = string.Join(":::", keyAttributes.Select(p => entry.Entity.GetPropertyValue(p)));

                            // Example with key Id: an insert saved with Id -1 that the database
                            // turns into 7 gives TempValue "-1" and RealValue "7". An update of Id
                            // 4 gives "4" for both values. A delete of Id 4 gives TempValue "4"
                            // and RealValue null.
                            if (!newKeyValue.IsNullOrEmpty())
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ?
                                    null : newKeyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ?
                                    entityTempKeyMap[entry.Entity].ToString() : newKeyValue,
                                });
                        }
                    }
                    // Invoca o evento OnTransactedChanges() da camada de negócio.
                    OnTransactedChanges(changeSet);

                    // Completing the scope here commits the save, and it happens only after key
                    // refresh and mapping succeed. On SQLite there is no scope to complete.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException keeps the original's message and its inner exception,
                // not the original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing without Complete rolls back the ambient transaction, and the reset to
                // null keeps a later Submit from touching a disposed scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }



            // Invoca o evento OnSavedChanges() da camada de negócio.
            OnSavedChanges(changeSet);
            // Processa os medias das entidades que foram modificadas.
            SaveMedia(changeSet);
            // Reports the base.Submit result. These post-steps run after the transaction is
            // already closed, and they are skipped when an exception propagated.
            return returnValue;
        }


        #region Transação
        protected override bool PersistChangeSet()
        {
            // A provider named SQLite gets no scope. For any other provider, a Required scope at
            // ReadCommitted isolation becomes the ambient transaction that SaveChanges enlists in.
            transactionScope = (GetEDM().ProviderName) == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            // Runs inside the open scope; the commit itself waits for Submit to call Complete.
            bool returnValue = this.InvokeSaveChanges();
            return returnValue;
        }
        #endregion

        #endregion

        #region Query das entidades de consulta exclusiva (Look up ) e outros

        [IgnoreAttribute()]
        public IQueryable<LookUpLnfNotaFiscalSaida> GetAllLookUpLnfNotaFiscalSaida()
        {
            // Empty property name, value and search make the lookup return every row.
            return this.GetLookUpLnfNotaFiscalSaida(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLnfNotaFiscalSaida> GetLookUpLnfNotaFiscalSaidaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters the result; no single-property value is added.
            return this.GetLookUpLnfNotaFiscalSaida(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLnfNotaFiscalTipoEvento> GetAllLookUpLnfNotaFiscalTipoEvento()
        {
            return this.GetLookUpLnfNotaFiscalTipoEvento(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLnfNotaFiscalTipoEvento> GetLookUpLnfNotaFiscalTipoEventoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLnfNotaFiscalTipoEvento(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLnfNotaFiscalTipoEvento> GetLookUpLnfNotaFiscalTipoEvento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A missing serialized search starts an empty search on the
            // LNF_NOTA_FISCAL_TIPO_EVENTO model entity; a provided one is deserialized and then
            // renamed below.
            EntitySearch entitySearch =
                (!string.IsNullOrEmpty(serializedEntitySearch) ?
                    SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
                        new EntitySearch() { EdmEntityName = "LNF_NOTA_FISCAL_TIPO_EVENTO" }
                );
            // Fornecer um nome padronizado (Look up) para entidades de consulta exclusivas (Look up)
            entitySearch.EntityName = "LookUpLnfNotaFiscalTipoEvento";
            // Criar expressões de pesquisa dos campos que são chaves nos filtros de look up.
            object propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue)) ?
                SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Example: propertyName "Codigo" and value "12%" append Field Codigo, Operator Like
            // and Value "12%", preceded by an && condition if earlier expressions exist. Without a
            // percent sign, the operator is ==.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Filter fields are rewritten against the lookup type and then turned into a query
            // string that uses the alias "it", with its parameters filled by reference.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entityFilters = new List<EntitySearch>();
                entityFilters.Add(entitySearch);

                List<EntitySearch> localEntityFilters = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(LookUpLnfNotaFiscalTipoEvento), true);


                DbContextExtensions.GetEntityQueryExpression(localEntityFilters, ref query, parameters, "", "it", 0);
            }

            // With no filter, the predicate "true" lets every row through.
            if (string.IsNullOrEmpty(query))
                query = "true";

            // The string predicate filters on the database side, and only three columns are
            // projected into the lookup type.
            return this.DbContext.LNF_NOTA_FISCAL_TIPO_EVENTO.Where(query, parameters.ToArray())

                .Select(entity => new LookUpLnfNotaFiscalTipoEvento
                {
                    DescricaoEvento = entity.DESCRICAO_EVENTO,
                    IdTipoEvento = entity.ID_TIPO_EVENTO,
                    Codigo = entity.CODIGO,
                });
        }

        #endregion

        #region Serviços expostos para a aplicação cliente

        [IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the context, which is created first if needed.
            return DbContext.GetBmEntityProperties(entityName, parentDataPath);
        }

        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the metadata list to a string for clients; the related entities are
            // always built with removeParentComposition at its default.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // An unknown entity name yields an empty list, not null.
            List<BeltaroEntityReferenceInfo> returnMetadataInfo = new List<BeltaroEntityReferenceInfo>();

            // The event's full name matches this block and the two below, so asking for it returns
            // three entries: the event, then its item events, then its output items.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalEvento" }))
            {
                returnMetadataInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalEvento",
                    NameSpace = "Beltaro.Adm.NF.BV.CadastroEventoNfe",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LnfNotaFiscalEvento",
                    ClearMethodName = "ClearLnfNotaFiscalEvento",
                    QueryMethodName = "GetPagedLnfNotaFiscalEvento",
                    CountingMethodName = "GetLnfNotaFiscalEventoCounting",
                    EdmEntityName = typeof(LnfNotaFiscalEvento).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LnfNotaFiscalEvento).GetFunctionalPoints(false, forceAll),
                });
            }

            // Asking for LnfNotaFiscalItemEvento alone returns only this entry, with
            // LnfNotaFiscalEvento as its parent.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalEvento", "Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalItemEvento" }))
            {
                returnMetadataInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalItemEvento",
                    NameSpace = "Beltaro.Adm.NF.BV.CadastroEventoNfe",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEvento",
                    DisplayName = "LnfNotaFiscalItemEvento",
                    ClearMethodName = "ClearLnfNotaFiscalItemEvento",
                    QueryMethodName = "GetPagedLnfNotaFiscalItemEvento",
                    CountingMethodName = "GetLnfNotaFiscalItemEventoCounting",
                    EdmEntityName = typeof(LnfNotaFiscalItemEvento).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LnfNotaFiscalItemEvento).GetFunctionalPoints(false, forceAll),
                });
            }

            // Asking for LnfNotaFiscalItemSaida alone returns only this entry, also parented to
            // LnfNotaFiscalEvento.
            if (entityName.InList(new string[] { "Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalEvento", "Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalItemSaida" }))
            {
                returnMetadataInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LnfNotaFiscalItemSaida",
                    NameSpace = "Beltaro.Adm.NF.BV.CadastroEventoNfe",
                    HasQuickSearch = false,
                    ParentClassName = "LnfNotaFiscalEvento",
                    DisplayName = "LnfNotaFiscalItemSaida",
                    ClearMethodName = "ClearLnfNotaFiscalItemSaida",
                    QueryMethodName = "GetPagedLnfNotaFiscalItemSaida",
                    CountingMethodName = "GetLnfNotaFiscalItemSaidaCounting",
                    EdmEntityName = typeof(LnfNotaFiscalItemSaida).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LnfNotaFiscalItemSaida).GetFunctionalPoints(false, forceAll),
                });
            }
            return returnMetadataInfo;
        }


        [IgnoreAttribute()]
        public string[] GetClientDomains(bool erp) // Colocar true para gerar o código para (Json?) ERP
        {
            // Returns a pair of a client name and the text of the matching embedded resource; erp
            // selects the ERP factory resource over the mobile one.
            if (erp)
            {
                return new string[] { "AdmNF_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmNF_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [IgnoreAttribute()]
        public string[] GetClientService(bool erp) // Colocar true para gerar o código para (Json?) ERP
        {
            // Same pair shape as GetClientDomains: erp chooses the ERP service resource, otherwise
            // the mobile service resource is read.
            if (erp)
            {
                return new string[] { "AdmNF_CadastroEventoNfeClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.CadastroEventoNfeClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmNF_cadastroEventoNfeService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.cadastroEventoNfeService.res", Assembly.GetExecutingAssembly()) };
            }

        }

        [IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, whatever the entity name.
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }

        #endregion
    }
}

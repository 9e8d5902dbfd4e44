/*
 * Serves LcfOperacaoPrazoRetorno records through a WCF RIA Services domain service backed by the
 * Entity Framework context BeltaroFederado, which is created lazily from the connection string and
 * headers unless the caller passes one in. Reads take a search description: a serialized
 * EntitySearch list, an example entity, a key or a cached search id. Two lookup queries turn such
 * searches into a string filter plus fixed conditions, and
 * SetLcfOperacaoPrazoRetornoBusinessFilter turns searches on three properties into LINQ
 * predicates. Writes enter through Submit, SubmitData or SaveEntities; base.Submit runs the
 * Insert, Update and Delete methods and then PersistChangeSet, which saves inside a transaction
 * that Submit completes or disposes. The remaining members return metadata and client resource
 * text embedded in the assembly.
 */
namespace Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Federado.BM;
    using Beltaro.Tools;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    // Defines what methods the domain service exposes and is also used by the client code generator.
    // For more information about how to use domain services, see http://go.microsoft.com/fwlink/?LinkId=197955.

    /// <summary>
    /// Serviço de domínio da tela CadastroPrazoRetornoOperacaoFinalidade.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCadastroPrazoRetornoOperacaoFinalidadeDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class CadastroPrazoRetornoOperacaoFinalidadeDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize so the base initialization and the proxy setting run once per
        /// instance, even though every submit helper calls Initialize again.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Only read when DbContext builds its own context; if a context was handed to the
        /// constructor, this value is never used.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one helper instance is shared by every service instance once the lookup
        /// succeeds.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        /// <summary>
        /// Set only inside the DbContext getter, so it stays false until the context is first built
        /// there, and stays false for good when the context came from the constructor.
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// Either supplied by the caller or created on first access to DbContext; Dispose disposes
        /// it in both cases.
        /// </summary>
        private Beltaro.Federado.BM.BeltaroFederado _dbContext;

        /// <summary>
        /// Once an Insert, Update or Delete method authorizes itself manually, this becomes true
        /// and later calls on the same instance skip the check; nothing in this class sets it back
        /// to false.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the context constructor and to the security helper calls, so it must be set
        /// before the first use of DbContext.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                // The lookup is attempted on every access until it succeeds, because a failed
                // lookup leaves the field null.
                if (_securityHelper == null)
                {
                    try
                    {
                        // Any exception from the lookup is swallowed, so callers must handle a
                        // null helper, as CurrentIdBeltaro and CurrentIdGpEcon do by returning 0.
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    { }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Indica se o usuario currente sofreu controle de termos de acordo gpecon
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                // Reads the field without touching DbContext, so it reports false until something
                // has forced the context to be built.
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Obtém o contato do banco de dados.
        /// </summary>
        protected Beltaro.Federado.BM.BeltaroFederado DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // Built only on first access, which lets the constructors finish before the
                    // connection string and headers are used.
                    _dbContext = new Beltaro.Federado.BM.BeltaroFederado(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // True only when IdGpecon is positive and the user is not multi-Gpecon or the
                    // two ids differ. For example, multi user with IdGpecon 3 and IdBeltaro 3
                    // gives false, with IdGpecon 3 and IdBeltaro 5 gives true, and IdGpecon 0
                    // always gives false.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Recupera o nome ente para implementação reflection.
        /// </summary>
        public string GetModelAssemblyName()
        {
            // Returns the full display name of the assembly that defines BeltaroFederado, not of
            // this service's assembly.
            return typeof(Beltaro.Federado.BM.BeltaroFederado).Assembly.FullName;
        }

        public Database Database
        {
            get
            {
                // Reading this property forces the lazy context to be created.
                return DbContext.Database;
            }
        }

        /// <summary>
        /// Every constructor chains to the three-argument one, which only stores its arguments; no
        /// database work happens until DbContext is read.
        /// </summary>
        public CadastroPrazoRetornoOperacaoFinalidadeDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        /// Cria um novo serviço com a string de conexão informada.
        /// </summary>
        /// <param name="connectionString">String de conexão.</param>
        public CadastroPrazoRetornoOperacaoFinalidadeDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public CadastroPrazoRetornoOperacaoFinalidadeDomainService(System.Collections.Generic.Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Cria um novo serviço com o contexto de dados informado.
        /// </summary>
        /// <param name="dataContext">Contexto do banco de dados.</param>
        /// <param name="headers">Cabeçalhos da requisição.</param>
        public CadastroPrazoRetornoOperacaoFinalidadeDomainService(Beltaro.Federado.BM.BeltaroFederado dataContext, System.Collections.Generic.Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// True only while SaveEntities runs Submit; it tells Submit to record temporary and real
        /// keys.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// One list that every SaveEntities call clears and returns, so a list returned earlier is
        /// emptied by the next call on this instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the change set from the latest Submit, after AdjustHierarchyForSaving;
        /// GetChangeSet returns it.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet and completed or disposed in Submit's finally block; it
        /// stays null when the provider is SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Cria uma nova instância da classe da camada de serviço do sistema Beltaro.
        /// </summary>
        /// <param name="connectionString">Parâmetro da conetxão com o banco de dados a ser utilizado.</param>
        public CadastroPrazoRetornoOperacaoFinalidadeDomainService(string connectionString, Beltaro.Federado.BM.BeltaroFederado dataContext, System.Collections.Generic.Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default.
            return this.SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {

            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize<CadastroPrazoRetornoOperacaoFinalidadeDomainService>();

            // Cleared before the flag is set so the result holds only the mappings from this
            // submit.
            _keyMappings.Clear();

            _controlKeyMapping = ctrlKeyMapping;

            // Submit fills _keyMappings while _controlKeyMapping is true; the flag is turned off
            // again once Submit returns normally.
            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        protected override int Count<T>(System.Linq.IQueryable<T> query)
        {
            // Runs the count directly on the query that is passed in.
            return query.Count();
        }
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                // The base initialization runs only on the first call; later calls with a
                // different context are ignored.
                base.Initialize(context);


                this.AuthorizationContext = this.CreateAuthorizationContext<CadastroPrazoRetornoOperacaoFinalidadeDomainService>();

                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled =
                       false;


                this._isInitialized = true;
            }
        }

        [Ignore]
        public new ChangeSet GetChangeSet()
        {
            // Hides the base member and returns the set stored by the last Submit, or null before
            // any submit.
            return currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges()
        {
          
            try
            {
                // Saves only when a context already exists; if no context was ever created,
                // nothing is saved and the method still returns true.
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception exc)
            {
                var message = exc.GetCompleteMessage("Fail by saving data:");
                // Any save failure is rethrown as a DomainException whose message is built from
                // the original exception, so callers see one exception type.
                throw new DomainException(message);
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dbContext != null)
                {
                   // Disposes the context whether it was created here or supplied by the caller,
                   // so a shared context can't be used after this service is disposed.
                   _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Obtém a referência do contexto do banco de dados.
        /// </summary>
        /// <returns>Referência do contexto do banco de dados.</returns>
        [Ignore]
        public Beltaro.Federado.BM.BeltaroFederado GetEDM()
        {
            return this.DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The entity's ApplyChanges attaches the change to DbContext; SaveChanges does not run
            // until SaveCustomChanges or a submit.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;
            // A null id from the helper becomes 0, the same value returned when there is no
            // helper.
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            // Same fallback as CurrentIdBeltaro: no helper or a null id gives 0.
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is turned into a DomainOperation by member name through
            // Enum.Parse, so both enums must share names or this throws ArgumentException. The
            // entry id is 0 and HasMemberChanges is set so the entry is treated as changed.
            ChangeSetEntry[] changeSetInvoices = new ChangeSetEntry[] { 
       new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true },
        };

            
            // With no context, the generic Initialize overload is used; either way the
            // _isInitialized flag keeps the base initialization to one run.
            if (context == null) this.Initialize<CadastroPrazoRetornoOperacaoFinalidadeDomainService>();
            else this.Initialize(context);

            this.Submit(new ChangeSet(changeSetInvoices));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submit.
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are the list positions 0 to n-1, and each operation is mapped by name
                // as in the single-entity overload.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null) this.Initialize<CadastroPrazoRetornoOperacaoFinalidadeDomainService>();
            else this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges or earlier calls attached to the context, outside
            // any transaction scope created by PersistChangeSet.
            this.InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returning false here would make Submit return false before anything is saved.
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            // The switch has only a default branch, so every entry is passed over.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
                switch (entry.Entity.GetType().Name)
                {
                    default:
                        break;
                }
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
            // Submit stores and uses whatever this returns, so any reordering of entries must
            // happen here.
            return changeSet;
        }

        public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // The adjusted set replaces the argument, so every later step and GetChangeSet see
                // the same set.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // A false return leaves through the finally block, which has no transaction to
                // dispose at this point, and skips OnSavedChanges.
                if (!this.OnValidatingChanges(changeSet))
                    return false;
 
                Dictionary<object, object> entityTempKeys = new Dictionary<object,object>();

                if (_controlKeyMapping)
                {
                    // Captures each entity's key string before saving, so inserted entities keep
                    // their temporary key for the mapping built after the save.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keys = entry.Entity.GetType().GetKeyProperties();

                        // Types without key properties fall back to a property named
                        // EntityUniqueKey.
                        if (keys.Count == 0) keys.Add("EntityUniqueKey");

                        // Key values are joined with ":::"; for key values 5 and 7 the string is
                        // "5:::7", and a single null value yields an empty string.
                        var keyValue = string.Join(":::", keys.Select(p => (object)entry.Entity.GetPropertyValue(p)));

                        // Entities whose key string is empty get no mapping. Dictionary.Add throws
                        // if the same entity instance appears twice, which the catch rethrows as a
                        // DomainException.
                        if (!keyValue.IsNullOrEmpty())
                            entityTempKeys.Add(entry.Entity, keyValue);
                    }
                }


                this.OnSavingChanges(changeSet);

                // base.Submit runs the Insert, Update and Delete methods and then
                // PersistChangeSet, which opens the transaction scope and calls SaveChanges.
                result = base.Submit(changeSet);

                // Key refreshes, mappings and the transaction commit happen only when no entry
                // reports an error.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys so the database-generated values can
                        // be read below.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            (entry.Entity as Beltaro.Data.Entity).RefreshKeys();

                        if (_controlKeyMapping && entityTempKeys.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();

                            List<string> keys = entityType.GetKeyProperties();

                            if (keys.Count == 0) keys.Add("EntityUniqueKey");

                            // Same key-string rule as before the save, now with the values after
                            // the save.
                            var keyValue = string.Join(":::", keys.Select(p => (object)entry.Entity.GetPropertyValue(p)));

                            if (!keyValue.IsNullOrEmpty())
                                _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entityType.FullName, RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete  ? null : keyValue, TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)entityTempKeys[entry.Entity] : keyValue });
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // Completing the scope commits the saved changes; without this call, the
                    // dispose in finally rolls them back.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Every failure leaves as a DomainException carrying the original message and the
                // original inner exception.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                if (!transactionScope.IsNull())
                {
                    // Runs on success, error and exception alike, and resets the field so the next
                    // submit starts without a scope.
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception was thrown, including when the change set has errors.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            return result;
        }

        protected override bool PersistChangeSet()
        {
            // TransactionScopeOption.Required joins an ambient transaction if one exists. When
            // ProviderName is "SQLite" no scope is created, and Submit's null checks then skip
            // Complete and Dispose.
            transactionScope =  GetEDM().ProviderName == "SQLite" ? null :  new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // Receives the base class's ChangeSet property, not the adjusted set stored in
            // currentChangeSet.
            OnTransactingChanges(this.ChangeSet);
            // SaveChanges runs inside the scope created above; failures come back as
            // DomainException.
            bool result = this.InvokeSaveChanges();
            return result;
        }

        
  /* INICIO SERVIÇOS USANDO ENTIDADES EXTRASS */
        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            // Empty arguments mean no caller filter, so only the fixed country condition below
            // applies.
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Takes a serialized search but no single property value; propertyName only affects
            // the distinct projection at the end.
            return GetLookUpGeoUnidadeFederacao(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Beltaro.Tools.EntitySearch entitySearch;
            // With no serialized search, a new empty search targets the GEO_UNIDADE_FEDERACAO
            // table.
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                entitySearch = new Beltaro.Tools.EntitySearch();
                entitySearch.EdmEntityName = "GEO_UNIDADE_FEDERACAO";
            }

            // The entity name is overwritten even when a serialized search supplied its own.
            entitySearch.EntityName = "LookUpGeoUnidadeFederacao";

            // A property filter is used only when both the name and the serialized value are
            // present.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // An existing search is joined to the new condition with "&&", so both must hold.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator,
                     propertyValue != null && propertyValue is string && ((string)propertyValue).Contains('%') ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, propertyValue));
            }
        

            string expression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<Beltaro.Tools.EntitySearch> { entitySearch };
                // Field names are mapped against the GEO_UNIDADE_FEDERACAO entity type before the
                // expression string and its parameters are built.
                var entitySearchList2 = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.Federado.BM.GEO_UNIDADE_FEDERACAO));

                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchList2, ref expression, parameters);
            }

            // The literal "true" makes the string Where match every row when there is no filter.
            if (expression.IsNullOrEmpty()) expression = "true";

            var query = DbContext.GEO_UNIDADE_FEDERACAO.Where(expression, parameters.ToArray());

            // This condition is always added, whatever the caller asked for.
            query = query.Where(entity => entity.GEO_PAIS.ID_PAIS == 1);

            var entitiesQuery = query.Select(entity => new LookUpGeoUnidadeFederacao
            {
                IdUf = entity.ID_UF,
                SiglaUf = entity.SIGLA_UF,
                DescUf = entity.DESC_UF,
                IdPais = entity.GEO_PAIS.ID_PAIS,
            });

          if (propertyName.InList("IdPais"))
          {
            // Filtering on IdPais returns only distinct IdPais values, with the other fields
            // blanked; since the query above keeps only ID_PAIS 1, this gives at most one row.
            entitiesQuery = entitiesQuery.Select(r => new LookUpGeoUnidadeFederacao { IdUf = null, SiglaUf = "", DescUf = "", IdPais = r.IdPais }).Distinct();
          }
          

            return entitiesQuery;
        }
        /* FIM SERVIÇOS USANDO ENTIDADES EXTRASS */

        /* INICIO SERVIÇOS USANDO ENTIDADES EXTRASS */
        [Ignore]
        public IQueryable<LookUpIdUfOrigemS> GetAllLookUpIdUfOrigemS()
        {
            // Same no-filter path as GetAllLookUpGeoUnidadeFederacao, over
            // LCF_OPERACAO_FINALIDADE.
            return GetLookUpIdUfOrigemS(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpIdUfOrigemS> GetLookUpIdUfOrigemSByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpIdUfOrigemS(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpIdUfOrigemS> GetLookUpIdUfOrigemS(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Beltaro.Tools.EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                entitySearch = new Beltaro.Tools.EntitySearch();
                // With no serialized search, the new search targets the LCF_OPERACAO_FINALIDADE
                // table.
                entitySearch.EdmEntityName = "LCF_OPERACAO_FINALIDADE";
            }

            entitySearch.EntityName = "LookUpIdUfOrigemS";

            // The search is built as in GetLookUpGeoUnidadeFederacao: a property filter needs both
            // a name and a value, and a '%' in a string value selects Like.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator,
                     propertyValue != null && propertyValue is string && ((string)propertyValue).Contains('%') ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, propertyValue));
            }
        

            string expression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<Beltaro.Tools.EntitySearch> { entitySearch };
                var entitySearchList2 = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.Federado.BM.LCF_OPERACAO_FINALIDADE));

                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchList2, ref expression, parameters);
            }

            // An empty expression again becomes "true" so the string Where matches all rows.
            if (expression.IsNullOrEmpty()) expression = "true";

            var query = DbContext.LCF_OPERACAO_FINALIDADE.Where(expression, parameters.ToArray());

            // This type filter is always applied on top of the caller's search.
            query = query.Where(entity => entity.LX_TIPO_NF_RELACAO==(short)91);

            // Unlike the state lookup, there is no distinct branch; every matching row is
            // projected.
            var entitiesQuery = query.Select(entity => new LookUpIdUfOrigemS
            {
                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
                LxTipoNfRelacao = entity.LX_TIPO_NF_RELACAO,
            });

          

            return entitiesQuery;
        }
        /* FIM SERVIÇOS USANDO ENTIDADES EXTRASS */

    
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates directly to the context's own metadata lookup.
            return this.GetEDM().GetBmEntityProperties(entityName, parentDataPath);
        }

       
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list from GetMetaDataObject, so an unknown entity name yields a
            // serialized empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var retorno = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
            
  // Only the fully qualified name of LcfOperacaoPrazoRetorno produces an entry; any other name
  // returns an empty list.
  if (entityName.InList("Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade.LcfOperacaoPrazoRetorno"))
  {
      retorno.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
      {
  ClassName = "LcfOperacaoPrazoRetorno", NameSpace = "Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade", HasQuickSearch = (false), ParentClassName = (string)null, DisplayName = "LcfOperacaoPrazoRetorno",
   ClearMethodName = "ClearLcfOperacaoPrazoRetorno", QueryMethodName = "GetPagedLcfOperacaoPrazoRetorno", CountingMethodName = "GetLcfOperacaoPrazoRetornoCounting", EdmEntityName = typeof(Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade.LcfOperacaoPrazoRetorno).GetFunctionalPointOfType("EdmEntityName"),
               Properties = typeof(Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade.LcfOperacaoPrazoRetorno).GetFunctionalPoints(false, forceAll),
      });
  }

    
            return retorno;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                // Returns a two-element array: a fixed key name and the text of the resource
                // embedded in this assembly.
                return new string[] {"AdmRegraFederado_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
              // The non-ERP branch returns the mobile data-domain resource in the same two-element
              // form.
              return new string[] {"AdmRegraFederado_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
            }
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                // Same two-element form as GetClientDomains, with this service's ERP client
                // resource.
                return new string[] {"AdmRegraFederado_CadastroPrazoRetornoOperacaoFinalidadeClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.CadastroPrazoRetornoOperacaoFinalidadeClientErpService.res", Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[] {"AdmRegraFederado_cadastroPrazoRetornoOperacaoFinalidadeService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.cadastroPrazoRetornoOperacaoFinalidadeService.res", Assembly.GetExecutingAssembly())};
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                // Every entity name, with either flag value, returns an empty array.
                switch (entityName)
                {
                    default:
                        return new string[] { };
                }
            }
            else
            {
                switch (entityName)
                {
                    default:
                        return new string[] { };
                }
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                // As in GetClientFactory, every entity name returns an empty array.
                switch (entityName)
                {
                    default:
                        return new string[] { };
                }
            }
            else
            {
                switch (entityName)
                {
                    default:
                        return new string[] { };
                }
            }
        }


    [Ignore]
    public IEnumerable<LcfOperacaoPrazoRetorno> ClearLcfOperacaoPrazoRetorno()
    {
      var result = new List<LcfOperacaoPrazoRetorno>();
      // Returns a list holding one new LcfOperacaoPrazoRetorno with default values.
      result.Add(new LcfOperacaoPrazoRetorno());
      return result;
    }


    private List<string> GetExcludedFilters()
    {
        List<string> result = new List<string>();
        // Each entry is "Entity|Property"; DescUf, PrazoRetorno and SiglaUf appear in both the
        // short name and the EDM path form, the same pairs that
        // SetLcfOperacaoPrazoRetornoBusinessFilter handles.
        result.Add("LcfOperacaoPrazoRetorno|DescUf");
        result.Add("LcfOperacaoPrazoRetorno|LCF_OPERACAO_PRAZO_RETORNO.GEO_UNIDADE_FEDERACAO.DESC_UF");
        result.Add("LcfOperacaoPrazoRetorno|PrazoRetorno");
        result.Add("LcfOperacaoPrazoRetorno|LCF_OPERACAO_PRAZO_RETORNO.PRAZO_RETORNO");
        result.Add("LcfOperacaoPrazoRetorno|SiglaUf");
        result.Add("LcfOperacaoPrazoRetorno|LCF_OPERACAO_PRAZO_RETORNO.GEO_UNIDADE_FEDERACAO.SIGLA_UF");
        
        // Columns the context marks as not filterable can add more entries.
        var edmExcludesExpression = GetEDM().GetFilteringDisabledList("LCF_OPERACAO_PRAZO_RETORNO");
	
	if (edmExcludesExpression.Count() > 0)
	{
	  // The id pair is excluded only when the context disables filtering on
	  // ID_OPERACAO_PRAZO_RETORNO.
	  if (edmExcludesExpression.Contains("LCF_OPERACAO_PRAZO_RETORNO.ID_OPERACAO_PRAZO_RETORNO")) { result.Add("LcfOperacaoPrazoRetorno|IdOperacaoPrazoRetorno"); result.Add("LcfOperacaoPrazoRetorno|LCF_OPERACAO_PRAZO_RETORNO.ID_OPERACAO_PRAZO_RETORNO"); }
	}
        
        return result;
    }

    [Ignore]
    public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
    {
        // Stores the search definition in the web cache under the Guid's string form, so
        // GetLcfOperacaoPrazoRetornoByEntitySearchId can find it later.
        WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
    }

    [Ignore]
    public void RemoveEntitySearchId(Guid entitySearchId)
    {
        // Removes the cache entry that AddEntitySearchId stored for the same Guid.
        WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
    }

    [Ignore]
    public IQueryable<LcfOperacaoPrazoRetorno> GetLcfOperacaoPrazoRetornoByEntitySearchId(Guid entitySearchId)
    {
        // A missing entry, or one that is not a string, gives null, which is passed on as the
        // search.
        string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
	
	return GetLcfOperacaoPrazoRetornoByEntitySearch(entitySearch);
    }

    [Ignore]
    public IQueryable<LcfOperacaoPrazoRetorno> GetLcfOperacaoPrazoRetornoByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        // Same cache lookup as the version with associations; the result goes to the
        // no-associations search.
        string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

        return GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations(entitySearch);
    }

[Ignore]
    public IQueryable<LcfOperacaoPrazoRetorno> GetLcfOperacaoPrazoRetornoByExample(LcfOperacaoPrazoRetorno entity)
    {
        // Builds the search from the example entity's values and serializes it, so it follows the
        // same path as a client-sent search.
        var entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
        var serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
        return GetLcfOperacaoPrazoRetornoByEntitySearch(serializedSearch);
    }
    [Ignore]
    public IQueryable<LcfOperacaoPrazoRetorno> GetLcfOperacaoPrazoRetornoByExampleNoAssociations(LcfOperacaoPrazoRetorno entity)
    {
        // Same conversion as GetLcfOperacaoPrazoRetornoByExample, then the query without
        // associations.
        var entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
        var serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
        return GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations(serializedSearch);
    }

    [Ignore]
    public LcfOperacaoPrazoRetorno GetLcfOperacaoPrazoRetornoByKey(int idOperacaoPrazoRetorno)
    {
        List<EntitySearch> entitySearchList = new List<EntitySearch>();

        // Builds the search IdOperacaoPrazoRetorno == key for the LcfOperacaoPrazoRetorno entity.
        EntitySearch entitySearch = new EntitySearch("LcfOperacaoPrazoRetorno");
        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdOperacaoPrazoRetorno"));
        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idOperacaoPrazoRetorno));
        entitySearchList.Add(entitySearch);

        string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

        // Uses the query without associations and returns null when no row matches.
        return GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations(serializedSearch).Select(r=>r).FirstOrDefault();
    }

	/// <summary>
	/// Adds LINQ predicates for DescUf, PrazoRetorno and SiglaUf to the caller's query through the
	/// ref parameter. Only searches named LcfOperacaoPrazoRetorno are read.
	/// </summary>
	[Ignore]
	private void SetLcfOperacaoPrazoRetornoBusinessFilter(ref IQueryable<LcfOperacaoPrazoRetorno> query, List<EntitySearch> entitySearchList)
	{
		// An empty search list leaves the query unchanged.
		if (entitySearchList.Count > 0)
		{
			int index;
			string op;
			object value;

			foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LcfOperacaoPrazoRetorno"))
			{
				/// INICIO FILTROS GERADOS POR EXPRESSÃO PERSONALIZADA DA PROPRIEDADE DescUf ///
				foreach (EntitySearchExpression se in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescUf" || e.Value.ToString() == "LCF_OPERACAO_PRAZO_RETORNO.GEO_UNIDADE_FEDERACAO.DESC_UF")))
				{
					// A filter is only read as the triple Field, Operator, Value at positions
					// index, index+1 and index+2; any other shape is passed over.
					index = entitySearch.Expressions.IndexOf(se);
					if (index + 2 < entitySearch.Expressions.Count)
					{
						if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
						{
							op = entitySearch.Expressions[index + 1].Value.ToString();
							value = entitySearch.Expressions[index + 2].Value;
							// Empty values add no predicate.
							if (value.IsNullOrEmpty()) continue;
							if (op == "Like")
							{
								string valor = (string)(value.ToString());
								// Like values become string calls: "%sp%" becomes Contains "sp",
								// "%sp" becomes EndsWith "sp", and anything else becomes
								// StartsWith. Every '%' is removed, so "s%p" becomes StartsWith
								// "sp".
								if (valor.Right(1) == "%" && valor.Left(1) == "%") { valor = valor.Replace("%", ""); op = "Contains"; }
								else if (valor.Left(1) == "%") { valor = valor.Replace("%", ""); op = "EndsWith"; }
								else { valor = valor.Replace("%", ""); op = "StartsWith"; }
								value = ((string)valor);
							}

							// Operators without a case, such as "<" on this text field, add no
							// predicate.
							switch (op)
							{
								case "==":
									// Each case copies the value into its own local so the lambda
									// captures a value that later loop iterations can't change.
									var tmpDescUf1 = (string)(value);
									query = query.Where(r => r.DescUf == tmpDescUf1);
									break;
								case "!=":
									var tmpDescUf2 = (string)(value);
									query = query.Where(r => r.DescUf != tmpDescUf2);
									break;
								case "Contains":
									var tmpDescUf7 = (string)(value);
									query = query.Where(r => r.DescUf.Contains(tmpDescUf7));
									break;
								case "StartsWith":
									var tmpDescUf8 = (string)(value);
									query = query.Where(r => r.DescUf.StartsWith(tmpDescUf8));
									break;
								case "EndsWith":
									var tmpDescUf9 = (string)(value);
									query = query.Where(r => r.DescUf.EndsWith(tmpDescUf9));
									break;
							}
						}
					}
				}
				/// FIM FILTROS GERADOS POR EXPRESSÃO PERSONALIZADA CAMPO DescUf ///

				/// INICIO FILTROS GERADOS POR EXPRESSÃO PERSONALIZADA DA PROPRIEDADE PrazoRetorno ///
				foreach (EntitySearchExpression se in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrazoRetorno" || e.Value.ToString() == "LCF_OPERACAO_PRAZO_RETORNO.PRAZO_RETORNO")))
				{
					// Same triple rule as DescUf; there is no Like handling for this numeric
					// field.
					index = entitySearch.Expressions.IndexOf(se);
					if (index + 2 < entitySearch.Expressions.Count)
					{
						if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
						{
							op = entitySearch.Expressions[index + 1].Value.ToString();
							value = entitySearch.Expressions[index + 2].Value;
							if (value.IsNullOrEmpty()) continue;
							
							switch (op)
							{
								case "==":
									// The (int?) cast unboxes, so the value must be a boxed int;
									// any other numeric type throws InvalidCastException.
									var tmpPrazoRetorno1 = (int?)(value);
									query = query.Where(r => r.PrazoRetorno == tmpPrazoRetorno1);
									break;
								case "!=":
									var tmpPrazoRetorno2 = (int?)(value);
									query = query.Where(r => r.PrazoRetorno != tmpPrazoRetorno2);
									break;
								case "<":
									var tmpPrazoRetorno3 = (int?)(value);
									query = query.Where(r => r.PrazoRetorno < tmpPrazoRetorno3);
									break;
								case "<=":
									var tmpPrazoRetorno4 = (int?)(value);
									query = query.Where(r => r.PrazoRetorno <= tmpPrazoRetorno4);
									break;
								case ">":
									var tmpPrazoRetorno5 = (int?)(value);
									query = query.Where(r => r.PrazoRetorno > tmpPrazoRetorno5);
									break;
								case ">=":
									var tmpPrazoRetorno6 = (int?)(value);
									query = query.Where(r => r.PrazoRetorno >= tmpPrazoRetorno6);
									break;
							}
						}
					}
				}
				/// FIM FILTROS GERADOS POR EXPRESSÃO PERSONALIZADA CAMPO PrazoRetorno ///

				/// INICIO FILTROS GERADOS POR EXPRESSÃO PERSONALIZADA DA PROPRIEDADE SiglaUf ///
				foreach (EntitySearchExpression se in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SiglaUf" || e.Value.ToString() == "LCF_OPERACAO_PRAZO_RETORNO.GEO_UNIDADE_FEDERACAO.SIGLA_UF")))
				{
					// Same handling as DescUf, including the Like-to-string-call conversion and
					// skipping operators without a case.
					index = entitySearch.Expressions.IndexOf(se);
					if (index + 2 < entitySearch.Expressions.Count)
					{
						if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
						{
							op = entitySearch.Expressions[index + 1].Value.ToString();
							value = entitySearch.Expressions[index + 2].Value;
							if (value.IsNullOrEmpty()) continue;
							if (op == "Like")
							{
								string valor = (string)(value.ToString());
								if (valor.Right(1) == "%" && valor.Left(1) == "%") { valor = valor.Replace("%", ""); op = "Contains"; }
								else if (valor.Left(1) == "%") { valor = valor.Replace("%", ""); op = "EndsWith"; }
								else { valor = valor.Replace("%", ""); op = "StartsWith"; }
								value = ((string)valor);
							}

							switch (op)
							{
								case "==":
									var tmpSiglaUf1 = (string)(value);
									query = query.Where(r => r.SiglaUf == tmpSiglaUf1);
									break;
								case "!=":
									var tmpSiglaUf2 = (string)(value);
									query = query.Where(r => r.SiglaUf != tmpSiglaUf2);
									break;
								case "Contains":
									var tmpSiglaUf7 = (string)(value);
									query = query.Where(r => r.SiglaUf.Contains(tmpSiglaUf7));
									break;
								case "StartsWith":
									var tmpSiglaUf8 = (string)(value);
									query = query.Where(r => r.SiglaUf.StartsWith(tmpSiglaUf8));
									break;
								case "EndsWith":
									var tmpSiglaUf9 = (string)(value);
									query = query.Where(r => r.SiglaUf.EndsWith(tmpSiglaUf9));
									break;
							}
						}
					}
				}
				/// FIM FILTROS GERADOS POR EXPRESSÃO PERSONALIZADA CAMPO SiglaUf ///
			}
		}
	}

    /// <summary>
    /// When IsSecure is false and the service is not running this exact operation under an
    /// authorization context, the attribute's Authorize is called by hand. A result other than
    /// Allowed throws DomainException with its message; success sets IsSecure so later calls skip
    /// the check.
    /// </summary>
    [LcfOperacaoPrazoRetornoUpdateCustomAuthorizationAuto]
    [Update]
        public void UpdateLcfOperacaoPrazoRetorno(LcfOperacaoPrazoRetorno entity)
        {
          if (!this.IsSecure && (base.AuthorizationContext == null || (!(base.ServiceContext != null && base.ServiceContext.Operation != null) || !(base.ServiceContext.Operation.Name == "UpdateLcfOperacaoPrazoRetorno"))))
          {
            var authResult = new LcfOperacaoPrazoRetornoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
            if (!(authResult == AuthorizationResult.Allowed)) throw new DomainException(authResult.ErrorMessage);
            this.IsSecure = true;
          }

            // Passes no original entity; the change is only attached to the context and saved
            // later by PersistChangeSet or SaveCustomChanges.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

    [LcfOperacaoPrazoRetornoInsertCustomAuthorizationAuto]
    [Insert]
        public void InsertLcfOperacaoPrazoRetorno(LcfOperacaoPrazoRetorno entity)
        {
          // Same manual authorization rule as UpdateLcfOperacaoPrazoRetorno, keyed to the insert
          // operation name.
          if (!this.IsSecure && (base.AuthorizationContext == null || (!(base.ServiceContext != null && base.ServiceContext.Operation != null) || !(base.ServiceContext.Operation.Name == "InsertLcfOperacaoPrazoRetorno"))))
          {
            var authResult = new LcfOperacaoPrazoRetornoInsertCustomAuthorizationAutoAttribute().Authorize(this);
            if (!(authResult == AuthorizationResult.Allowed)) throw new DomainException(authResult.ErrorMessage);
            this.IsSecure = true;
          }

            // Inserted entities get their keys refreshed in Submit after the save, which the key
            // mappings rely on.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

    [LcfOperacaoPrazoRetornoDeleteCustomAuthorizationAuto]
    [Delete]
        public void DeleteLcfOperacaoPrazoRetorno(LcfOperacaoPrazoRetorno entity)
        {
          // Same manual authorization rule as the other write methods, keyed to the delete
          // operation name.
          if (!this.IsSecure && (base.AuthorizationContext == null || (!(base.ServiceContext != null && base.ServiceContext.Operation != null) || !(base.ServiceContext.Operation.Name == "DeleteLcfOperacaoPrazoRetorno"))))
          {
            var authResult = new LcfOperacaoPrazoRetornoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
            if (!(authResult == AuthorizationResult.Allowed)) throw new DomainException(authResult.ErrorMessage);
            this.IsSecure = true;
          }

            // When key mapping is on, Submit records a deleted entity's mapping with a null real
            // value.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }
    }
}

/*
 * Exposes the operational model to the domain-service host. It builds the data context lazily from
 * the connection string and request headers, and it serves two lookup queries that can be
 * filtered. Submit first prunes the change set with AdjustHierarchyForSaving and can record each
 * entity's key before the save. It then calls base.Submit, which reaches PersistChangeSet to open
 * a ReadCommitted transaction scope and call InvokeSaveChanges. Afterwards Submit refreshes
 * inserted keys, records temp-to-real key mappings and completes the scope. The fields _dbContext,
 * transactionScope, _keyMappings, _controlKeyMapping and currentChangeSet carry state between
 * these steps, so they describe one submit at a time.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Data.SqlClient;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Financeiro.BM;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Newtonsoft.Json;
    using System.Resources;
    using System.Reflection;

    [EnableClientAccessAttribute()]
    [DomainIdentifier("ProcessorOverviewConsultaIntegracaoCaixaLojaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ConsultaIntegracaoCaixaLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(context) so that base initialization and creation of the authorization
        /// context run only once per instance.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Passed to the BeltaroOperacional constructor when DbContext creates the context lazily.
        /// It is empty when the service is built by the parameterless or headers-only constructors.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service once
        /// resolution succeeds.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;

        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the security-helper lookups and to the context constructor. It is null when
        /// the service is built through the parameterless or connection-string constructors.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                // If ImplementationHelper throws, the exception is discarded and null is returned.
                // The next access then tries again, so callers must check for null, as the three
                // Current* methods below do.
                if (_securityHelper == null)
                {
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

        /// <summary>
        /// Gives 0 when the helper could not be resolved or when it returns null for this
        /// connection and these headers (the ?? 0 fallback).
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (Beltaro.Tools.ObjectExtension.IsNull(BV.ConsultaIntegracaoCaixaLoja.ConsultaIntegracaoCaixaLojaDomainService.SecurityHelper)) return 0; else return BV.ConsultaIntegracaoCaixaLoja.ConsultaIntegracaoCaixaLojaDomainService.SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Same fallback as above: 0 when the helper is missing or returns null. No connection
        /// string is needed for this id.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (Beltaro.Tools.ObjectExtension.IsNull(BV.ConsultaIntegracaoCaixaLoja.ConsultaIntegracaoCaixaLojaDomainService.SecurityHelper)) return 0; else return BV.ConsultaIntegracaoCaixaLoja.ConsultaIntegracaoCaixaLojaDomainService.SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        /// <summary>
        /// Returns the helper's array, or an empty array when either the helper or its result is
        /// null, so callers never receive null.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (Beltaro.Tools.ObjectExtension.IsNull(BV.ConsultaIntegracaoCaixaLoja.ConsultaIntegracaoCaixaLojaDomainService.SecurityHelper)) return new int[0]; else
            {
                int[] brandInfo = BV.ConsultaIntegracaoCaixaLoja.ConsultaIntegracaoCaixaLojaDomainService.SecurityHelper.GetCurrentUserBrandInfo(this.Headers);
                if (Beltaro.Tools.ObjectExtension.IsNull(brandInfo)) return new int[0]; else return brandInfo;
            }
        }

        /// <summary>
        /// Computed only when the DbContext getter creates the context itself. With a context
        /// injected through the constructor, _dbContext is already set, so this stays false.
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// Reads false until DbContext has been accessed at least once.
        /// </summary>
        public bool HasGpeconControl { get { return _hasGpeconControl; } }

        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;

        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // CommandTimeout is in seconds, so each command run through this context may
                    // take up to three minutes.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(this.connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Control applies only when IdGpecon is positive and either the user is not
                    // multi-Gpecon or IdGpecon differs from IdBeltaro. IdGpecon 0 always gives
                    // false.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro)) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        
        /// <summary>
        /// Returns the model assembly's full display name (name, version, culture and public key
        /// token), not only its simple name.
        /// </summary>
        public string GetModelAssemblyName()
        {

            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property forces creation of the context if it does not exist yet.
        /// </summary>
        public Database Database { get { return DbContext.Database; } }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConsultaIntegracaoCaixaLojaDomainService" /> class.
        /// </summary>
        public ConsultaIntegracaoCaixaLojaDomainService()
            : this("")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConsultaIntegracaoCaixaLojaDomainService" /> class.
        /// </summary>
        public ConsultaIntegracaoCaixaLojaDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConsultaIntegracaoCaixaLojaDomainService" /> class.
        /// </summary>
        public ConsultaIntegracaoCaixaLojaDomainService(Dictionary<string,string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConsultaIntegracaoCaixaLojaDomainService" /> class.
        /// </summary>
        public ConsultaIntegracaoCaixaLojaDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }


        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// True only while SaveEntities runs its Submit call. Submit reads it to decide whether to
        /// snapshot keys and build mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned by reference, so a list
        /// returned earlier changes on the next SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the pruned change set from the latest Submit, and null before the first one.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet, then completed and disposed by Submit, which also sets it
        /// back to null.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// The connection string is used only when dataContext is null, because an injected context
        /// stops the DbContext getter from building its own.
        /// </summary>
        public ConsultaIntegracaoCaixaLojaDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;

            this.Headers = headers;

            _dbContext = dataContext;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list gives null, not an empty mapping list, so callers must handle both.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();

            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Supplies the total row count by running Count on the query that is passed in.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
        /// <summary>
        /// Disabling proxy creation makes queries return plain entity instances. Touching DbContext
        /// here also forces the context to be created during initialization.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Saves only when a context exists. If DbContext was never accessed there is
                // nothing to save, and the method still returns true.
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure becomes a DomainException whose message is the full chain built
                // by GetCompleteMessage, prefixed with the given text.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }


        /// <summary>
        /// Disposes whichever context the service holds, including one injected through the
        /// constructor.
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

        [Ignore]
        public BM.BeltaroOperacional GetEDM()
        {
            // Forces lazy creation of the context, as PersistChangeSet and the lookups rely on.
            return DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change straight to the context without the Submit pipeline. A later
            // save, such as SaveCustomChanges, is needed to persist it.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Maps ChangeOperation to DomainOperation by member name through Enum.Parse, so each
            // operation name must exist in both enums. HasMemberChanges marks the entry as
            // changed.
            ChangeSetEntry[] entries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            if (context == null) this.Initialize(); else this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list does nothing at all: there is no initialization and no submit.
            if (entityChanges.Count == 0) return;

            var entries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions, so three changes get ids 0, 1 and 2.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null) this.Initialize(); else this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        // Chamar preferencialmente ctx.Submit(new ChangeSet()) para contemplar todas as funcionalidades do serviço de dados
        public void SaveCustomChanges()
        {
            // Skips hierarchy pruning, key mapping and the transaction scope that PersistChangeSet
            // would open.
            InvokeSaveChanges();
        }

        /// <summary>
        /// Returns true, so Submit never stops at this check.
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
        /// Works in two phases. Each Filtro entry that is exactly of type Filtro and has no
        /// associations can rewrite the change set through its own AdjustHierarchyForSaving.
        /// Entries of the six listed types with no associations are then set to None and never
        /// saved. For example, a Filtro update plus a ConferenciaTotais insert leaves only the
        /// Filtro entry.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool anyAlter = false;

            // The exact-name test leaves out subclasses of Filtro. ToList snapshots the matches
            // before the loop runs.
            var filtroEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Filtro && e.Entity.GetType().Name == "Filtro" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var filtroEntry in filtroEntries)
                if (((Filtro)filtroEntry.Entity).AdjustHierarchyForSaving(filtroEntry, changeSet))
                {
                    // anyAlter is set only when a Filtro entry reports that it changed something.
                    if (!anyAlter) anyAlter = true;
                }



            // Entries that already have operation None are not counted, so they alone do not force
            // a rebuild.
            foreach (var item in changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaTotais && e.Entity.GetType().Name == "ConferenciaTotais" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                item.Operation = DomainOperation.None;
                if (!anyAlter) anyAlter = true;
            }

            foreach (var item in changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaCaixaLancamentoLoja && e.Entity.GetType().Name == "ConferenciaCaixaLancamentoLoja" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                item.Operation = DomainOperation.None;
                if (!anyAlter) anyAlter = true;
            }

            foreach (var item in changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaCaixasLoja && e.Entity.GetType().Name == "ConferenciaCaixasLoja" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                item.Operation = DomainOperation.None;
                if (!anyAlter) anyAlter = true;
            }

            foreach (var item in changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaVendaAtendimentoLoja && e.Entity.GetType().Name == "ConferenciaVendaAtendimentoLoja" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                item.Operation = DomainOperation.None;
                if (!anyAlter) anyAlter = true;
            }

            foreach (var item in changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaVendasLoja && e.Entity.GetType().Name == "ConferenciaVendasLoja" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                item.Operation = DomainOperation.None;
                if (!anyAlter) anyAlter = true;
            }

            foreach (var item in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimentoPgtoAlteracao && e.Entity.GetType().Name == "LjvAtendimentoPgtoAlteracao" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                item.Operation = DomainOperation.None;
                if (!anyAlter) anyAlter = true;
            }

            // The change set is rebuilt without None entries only if something changed. Otherwise
            // the same instance is returned.
            if (anyAlter) changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            Dictionary<object, object> idKeys;

            try
            {
                // The pruned set is stored for GetChangeSet and used for every later step,
                // including the base submit.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                idKeys = new Dictionary<object, object>();

                // Snapshots each entity's key before saving, so inserted keys can be compared with
                // their values after the save. A composite key with A=1 and B=2 gives "1:::2". A
                // type with no key properties uses EntityUniqueKey.
                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");

                        string idKey = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Keyed by entity instance. Entities whose joined key is empty are not
                        // tracked and later get no mapping.
                        if (!idKey.IsNullOrEmpty()) idKeys.Add(entry.Entity, idKey);
                    }
                }

                OnSavingChanges(changeSet);

                // Runs authorization, validation and execution of the change set, then reaches
                // PersistChangeSet, which opens the scope and saves.
                result = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys so that the key string recomputed
                        // below holds the values produced by the save.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        if (this._controlKeyMapping && idKeys.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> keyProperties = entityType.GetKeyProperties();
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");

                            string idKey = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!idKey.IsNullOrEmpty())
                            {
                                // For an insert whose key goes from -1 to 57, TempValue is "-1"
                                // and RealValue is "57". A delete has a null RealValue, and an
                                // update has both values equal.
                                _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entityType.FullName, RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : idKey, TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? idKeys[entry.Entity].ToString() : idKey });
                            }
                        }

                        
                    }

                    OnTransactedChanges(changeSet);
                    // The scope is completed only when the change set has no errors. Otherwise the
                    // finally block disposes it without completing, and the transaction does not
                    // commit.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Rethrows as a DomainException carrying the original message and the original's
                // inner exception, not the original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on every path, including the early false return, so the next submit never
                // finds an old scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Both calls run after the scope is gone and also when the change set has errors. They
            // are not reached when an exception was thrown.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return result;
        }

        protected override bool PersistChangeSet()
        {
            // The SQLite provider gets no scope. Otherwise a Required scope at ReadCommitted joins
            // any ambient transaction or starts a new one.
            transactionScope = (GetEDM().ProviderName == "SQLite") ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
            OnTransactingChanges(ChangeSet);

            bool result = InvokeSaveChanges();

            return result;
        }
        [Ignore]
        public IQueryable<LookUpLjvLojaFiltro> GetAllLookUpLjvLojaFiltro()
        {
            // Empty arguments select the default search and add no property filter.
            return GetLookUpLjvLojaFiltro(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvLojaFiltro> GetLookUpLjvLojaFiltroByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Uses the serialized search alone. An empty property value means no extra condition
            // is added.
            return GetLookUpLjvLojaFiltro(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLjvLojaFiltro> GetLookUpLjvLojaFiltro(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;

            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                // The default search targets LJV_LOJA and starts with no expressions, which leads
                // to an unfiltered query.
                entitySearch = new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            }

            // Set even on a deserialized search, so the entity name always refers to this lookup
            // type.
            entitySearch.EntityName = "LookUpLjvLojaFiltro";

            // The value is deserialized only when both the property name and the serialized value
            // are non-empty.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty()) // Se valor da propriedade for vazio, salta avaliação.
            {
                // The new condition is joined with && only when earlier expressions exist.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));

                // A string containing %, such as "CENT%", gives Like. Any other value, such as 12,
                // gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));

                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var es = new List<EntitySearch>();
                es.Add(entitySearch);

                es = EntitySearch.ReplaceFieldToFilterDataKey(es, typeof(LookUpLjvLojaFiltro), true);

                // Builds a where-clause string over the alias "it" and fills parameters with the
                // matching ObjectParameter values.
                DbContextExtensions.GetEntityQueryExpression(es, ref whereClause, parameters, "", "it", 0);
            }

            // With no expressions, the literal "true" makes the query return every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Returns a deferred IQueryable, so the database is not queried until the caller
            // enumerates it.
            var query = DbContext.LJV_LOJA.Where(whereClause, parameters.ToArray()).Select<Beltaro.Operacional.BM.LJV_LOJA, LookUpLjvLojaFiltro>(entity => new LookUpLjvLojaFiltro()
            {
                CodLoja = entity.COD_LOJA,
                DescLoja = entity.DESC_LOJA,
                IdLoja = entity.ID_LOJA
            }
            );

            return query;
        }

        [Ignore]
        public IQueryable<LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto()
        {
            // Empty arguments select the default search and add no property filter.
            return GetLookUpLjvTipoPgto(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvTipoPgto(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Follows the same search-building steps as the LJV_LOJA lookup, targeting
            // LJV_TIPO_PGTO instead.
            EntitySearch entitySearch;

            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                entitySearch = new EntitySearch() { EdmEntityName = "LJV_TIPO_PGTO" };
            }

            entitySearch.EntityName = "LookUpLjvTipoPgto";

            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty()) // Se valor da propriedade for vazio, salta avaliação.
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));

                // A string containing % gives Like, and every other value gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));

                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var es = new List<EntitySearch>();
                es.Add(entitySearch);

                es = EntitySearch.ReplaceFieldToFilterDataKey(es, typeof(LookUpLjvTipoPgto), true);

                DbContextExtensions.GetEntityQueryExpression(es, ref whereClause, parameters, "", "it", 0);
            }

            // An empty clause becomes "true", which selects all payment types.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Only the id and description columns are projected. The query stays deferred until it
            // is enumerated.
            var query = DbContext.LJV_TIPO_PGTO.Where(whereClause, parameters.ToArray()).Select<Beltaro.Operacional.BM.LJV_TIPO_PGTO, LookUpLjvTipoPgto>(entity => new LookUpLjvTipoPgto()
            {
                LxIdTipoPgto = entity.LX_ID_TIPO_PGTO,
                DescTipoPgto = entity.DESC_TIPO_PGTO
            }
            );

            return query;
        }
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) 
        {
            // Passing DbContext forces the context to be created before the helper reads metadata
            // from it.
            return EntityFilterHelper.GetBmEntityProperties(DbContext, entityName, parentDataPath);
        }
    }
}

/*
 * Exposes a client-accessible domain service over the financial data context that saves
 * DocumentoDetalhe change sets and serves a filtered LookUpLcfOperacaoFinalidade query and
 * metadata helpers. Saves go through Submit. AdjustHierarchyForSaving first trims the change set
 * so that child records travel with their DocumentoDetalhe master. The base Submit then executes
 * the set and calls PersistChangeSet, which opens a ReadCommitted transaction scope (none for
 * SQLite) and saves the context. Submit completes or disposes that shared scope, refreshes the
 * keys of inserted entities and, when started through SaveEntities, records temporary-to-real key
 * mappings. The data context is created lazily from the connection string and headers and is
 * disposed together with the service.
 */
#region CÛdigo gerado por MetadataClassGenerator - versao: 3.80.141016.123

using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.Financeiro.BM;

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{

    /// <summary>
    /// Define o contexto da fonte do Domain Service
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewDocumentoDetalheDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class DocumentoDetalheDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so that base initialization and authorization
        /// setup run once per service instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the data context constructor when DbContext creates the context lazily; the
        /// parameterless and header-only constructors set it to an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every service instance.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    // If resolving the implementation throws, the exception is discarded and the
                    // field stays null, so the next access tries again and the id helpers below
                    // fall back to 0.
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
        /// Computed only when the DbContext getter creates the context itself; it reads false
        /// before DbContext is first used and whenever a context was supplied to the constructor.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        private BeltaroFinanceiro _dbContext;

        protected BeltaroFinanceiro DbContext
        {
            get
            {
                if (this._dbContext == null)
                {
                    // Reached only on first access when no context was injected, so an injected
                    // context gets neither the 180-second command timeout nor the group-control
                    // flag.
                    this._dbContext = new BeltaroFinanceiro(connectionString, Headers);
                    ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;

                    // Group control applies only with a positive group id, and only when the user
                    // is not multi-group or the group differs from IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return this._dbContext;
            }
        }

        /// <summary>
        /// Retorna o nome do Assembly que contÈm EDM.
        /// </summary>
        /// <returns></returns>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroFinanceiro).Assembly.FullName;
        }

        /// <summary>
        /// Retorna o gerenciador de conex„o com o banco de dados
        /// </summary>
        public System.Data.Entity.Database Database
        {
            // Reading this creates the data context if it does not exist yet.
            get
            {
                return this.DbContext.Database;
            }
        }

        #region Construtores

        /// <summary>
        /// Chains to the full constructor with an empty connection string and no context or
        /// headers.
        /// </summary>
        public DocumentoDetalheDomainService()
            : this("", null, null)
        {
        }

        public DocumentoDetalheDomainService(string connectionString)
            : this(connectionString, null, null)
        {

        }

        public DocumentoDetalheDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// The supplied context becomes owned by the service: Dispose disposes it as well.
        /// </summary>
        public DocumentoDetalheDomainService(BeltaroFinanceiro dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        private readonly bool[] _trueMetaCondition = { true };
        private readonly bool[] _falseMetaCondition = { };
        /// <summary>
        /// True only while SaveEntities runs Submit; it makes Submit capture key values before
        /// saving and fill _keyMappings afterwards.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Reused across calls: SaveEntities clears it and returns this same instance, so a list
        /// returned earlier is emptied by the next SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private ChangeSet currentChangeSet = null;  // Mantem a refer√™ncia do Changeset
        /// <summary>
        /// Created by PersistChangeSet during base.Submit, then completed and disposed by Submit,
        /// so one transaction spans SaveChanges, key refresh and OnTransactedChanges.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;

        public DocumentoDetalheDomainService(string connectionString, BeltaroFinanceiro dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            // Left null when no context is given; DbContext then builds one on first use.
            this._dbContext = dataContext;
        }

        #endregion

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();

            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;

            // Submit trims the entries and, with key mapping on, adds one DataKeyMapping for each
            // entity whose key string is non-empty.
            this.Submit(new ChangeSet(changeSetEntries));

            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        /// <summary>
        /// Faz a contagem do resultado, segundo o filtro da consulta
        /// </summary>
        /// <typeparam name="T">Tipo</typeparam>
        /// <param name="query">Consulta a ser usada</param>
        /// <returns>Número total de registros, segundo a consulta.</returns>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        #region IEDMDataService Members

        public override void Initialize(DomainServiceContext context)
        {
            // Only the first call does anything; later calls with another context are ignored.
            if (!_isInitialized)
            {
                base.Initialize(context);

                // Proxy creation is switched off after the authorization context is set, and
                // reading DbContext here also creates the data context.
                AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                _isInitialized = true;
            }
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set as trimmed by AdjustHierarchyForSaving in the latest Submit,
            // not the set originally passed in.
            return this.currentChangeSet;
        }

        #region Funções auxiliares

        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Saves only a context that already exists; if DbContext was never read, nothing
                // is written and the method still returns true.
                if (this._dbContext != null) this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure surfaces as a DomainException whose message GetCompleteMessage
                // builds with the given prefix.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Fecha o contexto de conexão com o banco de dados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._dbContext != null)
                {
                    // The context is disposed even when it was supplied through a constructor.
                    this._dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion
        #endregion

        #region IDataServiceContext Members

        [Ignore]
        public BeltaroFinanceiro GetEDM()
        {
            return this.DbContext;
        }

        #region Funções auxiliares

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Delegates to the entity's ApplyChanges with the data context, which is created here
            // if needed.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the security helper could not be resolved or gives back a null id.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is converted to DomainOperation by its name, so both enums must
            // share member names; Insert parses to DomainOperation.Insert, while a name missing
            // from DomainOperation throws. The entry id is fixed at 0 and HasMemberChanges is
            // forced to true.
            var entry = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            {
                HasMemberChanges = true
            };

            var customChangeSet = new[] { entry };

            // With a null context the parameterless Initialize overload is used instead.
            if (context == null) this.Initialize(); else this.Initialize(context);

            // Key mapping stays off on this path, so no DataKeyMapping entries are produced.
            this.Submit(new ChangeSet(customChangeSet));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization, so nothing is submitted.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions: 0 for the first change, 1 for the second, and
                // so on. Operations convert by name as in the single-entity overload.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                {
                    HasMemberChanges = true
                });
            }

            if (context == null) this.Initialize(); else this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }
        #endregion
        #endregion

        #region SubmitHook methods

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
            bool hasChange = false;
            List<ChangeSetEntry> changeSetEntries;

            // Matches only entries whose type name is exactly DocumentoDetalhe and that carry no
            // association data. Each such entity reworks the change set before the child entries
            // below are disabled, so it still sees their original operations. hasChange is set
            // only when the entity reports a change.
            changeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is DocumentoDetalhe && e.Entity.GetType().Name == "DocumentoDetalhe" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in changeSetEntries)
            {
                if (((DocumentoDetalhe)entry.Entity).AdjustHierarchyForSaving(entry, changeSet)) if (!hasChange) hasChange = true;
            }

            // Child entries are disabled whether or not a DocumentoDetalhe entry is present in the
            // same change set; entries already at None are skipped and do not count toward
            // hasChange.
            changeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is DocumentoDetalheParcela && e.Entity.GetType().Name == "DocumentoDetalheParcela" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in changeSetEntries)
            {
                // Desabilita Operação de Parcela. Ela é atualizada ao salvar o detalhe MASTER.
                entry.Operation = DomainOperation.None;
                if (!hasChange) hasChange = true;
            }

            // Uses the same filter as the Parcela pass: an exact type name, an active operation
            // and no association data.
            changeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is DocumentoRateio && e.Entity.GetType().Name == "DocumentoRateio" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in changeSetEntries)
            {
                // Desabilita Operação de Rateio. Ela é salva ao salvar o detalhe MASTER.
                entry.Operation = DomainOperation.None;
                if (!hasChange) hasChange = true;
            }

            changeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is DocumentoHistorico && e.Entity.GetType().Name == "DocumentoHistorico" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in changeSetEntries)
            {
                // Desabilita Operação de Histórico. Ela é salva ao salvar o detalhe MASTER.
                entry.Operation = DomainOperation.None;
                if (!hasChange) hasChange = true;
            }

            changeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is DocumentoMov && e.Entity.GetType().Name == "DocumentoMov" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in changeSetEntries)
            {
                // Desabilita Operação de Movimento. Ela é salva ao salvar o detalhe MASTER.
                entry.Operation = DomainOperation.None;
                if (!hasChange) hasChange = true;
            }

            // Limpar alterações sem valores
            if (hasChange) changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            // When nothing changed, the original change set object is returned. Otherwise a new
            // set keeps only entries whose operation is not None, so an updated master with three
            // Parcela entries becomes a one-entry set.
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool returnResult = false;
            Dictionary<object, object> tempKeys;

            try
            {
                // The trimmed set replaces the argument for the rest of the method and is kept for
                // GetChangeSet.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet)) return false;

                tempKeys = new Dictionary<object, object>();
                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Entity types without key properties fall back to the EntityUniqueKey
                        // property.
                        List<string> keys = entry.Entity.GetType().GetKeyProperties();
                        if (keys.Count == 0) keys.Add("EntityUniqueKey");

                        // Key values are joined with ':::', so key properties holding 0 and 7 give
                        // '0:::7'. Entities whose string is empty get no mapping later, and each
                        // entity instance is its own dictionary key.
                        string keyValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!keyValue.IsNullOrEmpty()) tempKeys.Add(entry.Entity, keyValue);
                    }
                }

                this.OnSavingChanges(changeSet);

                // The base Submit authorizes, validates and executes the entries, then calls
                // PersistChangeSet, which opens the transaction scope and saves.
                returnResult = base.Submit(changeSet);

                // On error the scope is never completed, so disposing it in finally rolls the
                // transaction back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys so that the key string computed
                        // next reflects the keys after saving.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ((Entity)entry.Entity).RefreshKeys();

                        if (this._controlKeyMapping && tempKeys.ContainsKey(entry.Entity))
                        {
                            Type type = entry.Entity.GetType();
                            List<string> keys = type.GetKeyProperties();
                            if (keys.Count == 0) keys.Add("EntityUniqueKey");

                            string keyValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!keyValue.IsNullOrEmpty())
                            {
                                // For an insert whose key went from -1 to 42, TempValue is '-1'
                                // and RealValue is '42'. A delete gets a null RealValue, and other
                                // operations repeat the current key in both fields.
                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = type.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tempKeys[entry.Entity] : keyValue
                                });
                            }
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Completing inside the try keeps the key refresh and OnTransactedChanges in
                    // the same transaction as the save.
                    if (!transactionScope.IsNull()) transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from a hook, is rethrown as DomainException with the
                // original message and the original's inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on both success and failure, so the scope never outlives this call; with
                // SQLite no scope was created.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run after the transaction has closed, even when the change set has errors;
            // they are skipped only when an exception was thrown.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            return returnResult;
        }

        protected override bool PersistChangeSet()
        {
            // The SQLite provider gets no transaction scope. Every other provider saves inside a
            // Required, ReadCommitted scope that joins an ambient transaction if one exists.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ?
                null :
                new System.Transactions.TransactionScope(
                    System.Transactions.TransactionScopeOption.Required,
                    new System.Transactions.TransactionOptions()
                    {
                        IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                    }
                );

            // Receives the base class's current ChangeSet, which is the trimmed set that Submit
            // passed to base.Submit.
            this.OnTransactingChanges(this.ChangeSet);
            bool retorno = InvokeSaveChanges();

            return retorno;
        }

        #endregion

        #region Methods

        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            // Empty arguments mean no filter: the where expression becomes 'true' and all rows are
            // returned.
            return GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Adds no single-property filter, so only the expressions inside the serialized search
            // apply.
            return GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new one targets LCF_OPERACAO_FINALIDADE; in both
            // cases EntityName is then overwritten with the lookup type name.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_OPERACAO_FINALIDADE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";

            // The value is deserialized only when both a property name and a serialized value are
            // given.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                // The filter is appended as Field, Operator and Value expressions, preceded by an
                // '&&' condition when the search already has expressions. A string containing '%'
                // uses Like, so 'Ven%' gives Like while 3 gives ==.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains('%') ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> whereParams = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                // The search goes through ReplaceFieldToFilterDataKey for the lookup type before
                // it is turned into a where string and its parameters.
                List<EntitySearch> changedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpLcfOperacaoFinalidade));

                DbContextExtensions.GetEntityQueryExpression(changedEntitySearchs, ref whereExpression, whereParams);
            }

            // An empty result falls back to 'true', which matches every row.
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";
            
            // The string where clause and its parameters filter LCF_OPERACAO_FINALIDADE, and the
            // rows are projected to the lookup shape. The query is returned unexecuted and runs
            // only when enumerated.
            var resultQuery = DbContext.LCF_OPERACAO_FINALIDADE
                .Where(whereExpression, whereParams.ToArray())
                .Select(entity => new LookUpLcfOperacaoFinalidade
                {
                    IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE, 
                    DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE, 
                    LxTipoOperacao = entity.LX_TIPO_OPERACAO
                });

            return resultQuery;
        }

        #region Generic Service Implementations | By Model

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Obtém lista de campos/propriedades da Meta Entitie
            List<BmMetaDataProperty> result = EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
            return result;
        }

        /// <summary>
        /// Serializes the list returned by GetMetaDataObject to a string, passing forceAll through
        /// unchanged and false as the third argument.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Obtém os propriedades da meta entity e converte para entrar no domain service como String
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll, false));
        }
        #endregion

        #endregion
    }
}
#endregion

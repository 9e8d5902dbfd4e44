/*
 * Serves a cash-check dashboard's branch data (TBC_FILIAL) through a WCF RIA Services domain
 * service backed by a lazily created Entity Framework context. Lookup methods turn a serialized
 * search definition plus an optional property filter into a dynamic where clause, then project the
 * rows into lookup types. Writes go through Submit. It records each entity's key before and after
 * base.Submit. base.Submit calls the Insert, Update and Delete methods and then PersistChangeSet,
 * which opens a ReadCommitted TransactionScope except on SQLite and saves. Submit completes or
 * disposes that scope and can return temporary-to-real key mappings. Other members hand out
 * metadata, client resource scripts, a cached search id and a DataInicial filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Data.Entity.Infrastructure;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Entity.Core.Objects;
using Beltaro.Financeiro.BM;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa
{
    /// <summary>
    /// Implements application logic using the Beltaro.Financeiro.BM.BeltaroFinanceiro context.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewDashboardConferenciaDeCaixaDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class DashboardConferenciaDeCaixaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(context), so base initialization and the authorization context happen
        /// once per instance; a later call with another context is ignored.
        /// </summary>
        bool _isInitialized = false;
        /// <summary>
        /// Passed to the context constructor on first DbContext access; constructors that do not
        /// take it leave it empty.
        /// </summary>
        string connectionString = "";
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service.
        /// </summary>
        private static ISecurityHelper _securityHelper = null;
        /// <summary>
        /// Set only when DbContext builds a new context itself; it stays false when the context was
        /// passed into a constructor.
        /// </summary>
        bool _hasGpeconControl = false;
        /// <summary>
        /// Either injected by a constructor or created on first access to DbContext.
        /// </summary>
        Beltaro.Financeiro.BM.BeltaroFinanceiro _dbContext = null;
        /// <summary>
        /// When true, UpdateTbcFilial, InsertTbcFilial and DeleteTbcFilial skip their own
        /// authorization check; each sets it to true after one successful check.
        /// </summary>
        public bool IsSecure { get; set; }

		  /// <summary>
		  /// Passed to the context constructor and to the security helper calls.
		  /// </summary>
		  public Dictionary<string, string> Headers { get; set; }
    
        [IgnoreAttribute()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // Resolution is retried on each access while the field is null. Any exception from
                // the lookup leaves it null, and callers test for that with IsNull.
                if(_securityHelper == null)
				{
					try
					{
						_securityHelper = (ISecurityHelper)ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
					}
					catch
					{
					}
				}
                return _securityHelper;
            }
        }

        public bool HasGpeconControl
        {
            get
            {
                // Only meaningful after DbContext has been read at least once, because that is
                // where the flag is computed.
                return this._hasGpeconControl;
            }
        }
        protected Beltaro.Financeiro.BM.BeltaroFinanceiro DbContext
        {
            get
            {
                // Builds the context on first use and sets a 180-second command timeout. The flag
                // below is true only when IdGpecon is above 0 and either the user is not
                // multi-Gpecon or the two ids differ: IdGpecon 5 and the other id 5 with a multi
                // user gives false, 5 and 3 gives true, and IdGpecon 0 always gives false.
                if (this._dbContext == null)
                {
                    this._dbContext = new Beltaro.Financeiro.BM.BeltaroFinanceiro(connectionString, Headers);
                    ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;

                    // Verifica se tem controle de Gp/Econ
                    this._hasGpeconControl = (!this._dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0;
                }
                return this._dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            // Returns the full assembly name of the context type, including version and culture.
            return typeof(Beltaro.Financeiro.BM.BeltaroFinanceiro).Assembly.FullName;
        }

        public Database Database
        {
            get
            {
                // Reading this creates the context if it does not exist yet.
                return this.DbContext.Database;
            }
        }

        public DashboardConferenciaDeCaixaDomainService()
        {
        }
        public DashboardConferenciaDeCaixaDomainService(string connectionString)
        {
            this.connectionString = connectionString;
        }
        public DashboardConferenciaDeCaixaDomainService(Dictionary<string, string> headers)
        {
            Headers = headers;
        }
        /// <summary>
        /// An injected context is never rebuilt by DbContext, so this class neither sets its
        /// command timeout nor computes HasGpeconControl for it.
        /// </summary>
        public DashboardConferenciaDeCaixaDomainService(Beltaro.Financeiro.BM.BeltaroFinanceiro dataContext, Dictionary<string, string> headers)
        {
            this._dbContext = dataContext;
            Headers = headers;
        }
        public DashboardConferenciaDeCaixaDomainService(string connectionString, Beltaro.Financeiro.BM.BeltaroFinanceiro dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            this._dbContext = dataContext;
        }

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// Read by Submit; it is on only while SaveEntities is running a submission.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// The same list instance is cleared and returned by each SaveEntities call, so a caller
        /// holding an earlier result sees it emptied by the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default for this overload.
            return this.SaveEntities(changeSetEntries, true);
        }

        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // The service is initialized before submitting, so callers outside the RIA pipeline
            // can use this directly.
            this.Initialize();

            this._keyMappings.Clear();

            // Mapping is turned on for this one submission and switched off again after Submit
            // returns.
            this._controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));

            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            // Counts with the query's own provider, so for entity queries the count runs in the
            // database.
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Only the first call does any work.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Also reads DbContext, which creates the context here if needed. It then turns
                // off proxy creation so queries return plain entity instances rather than dynamic
                // proxies.
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Holds the last change set given to Submit after AdjustHierarchyForSaving; GetChangeSet
        /// returns it.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Created by PersistChangeSet during base.Submit, and completed and disposed by Submit.
        /// </summary>
        private TransactionScope transactionScope = null;

        [IgnoreAttribute()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Salva alterações na base de dados
                if (this._dbContext != null)
                {
                    // The field is checked instead of the property, so no context is created just
                    // to save nothing.
                    this.DbContext.SaveChanges();
                }
            }
            catch (Exception exception)
            {
                // Any failure becomes a DomainException carrying the full message chain with this
                // prefix.
                throw new DomainException(exception.GetCompleteMessage("Fail by saving data:"));
            }

            // Returns true whenever SaveChanges did not throw.
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context is disposed here even when it was injected, so this service owns any
                // context passed to its constructors.
                if (this._dbContext != null)
                {
                    ((IDisposable)this.DbContext).Dispose();
                }
            }

            base.Dispose(disposing);
        }

        [IgnoreAttribute()]
        public BeltaroFinanceiro GetEDM()
        {
            // Exposes the live context, creating it on first call.
            return this.DbContext;
        }

        [IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change straight to the context without Submit, authorization or a
            // transaction scope; it is saved only by SaveCustomChanges or a later submission.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
            {
                return 0;
            }
            // Returns 0 both when the helper could not be resolved and when it has no value.
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            // Same fallback as CurrentIdBeltaro: 0 when there is no helper or no value.
            if (SecurityHelper.IsNull())
            {
                return 0;
            }
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Builds one entry with id 0. The operation is converted by name, so each
            // ChangeOperation name must also exist in DomainOperation or Enum.Parse throws.
            var changeSetEntries = new ChangeSetEntry[]
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
            };

            // A null context uses the parameterless Initialize; otherwise Initialize(context)
            // runs, which does nothing after the first call.
            if (context == null)
            {
                this.Initialize();
            }
            else
            {
                this.Initialize(context);
            }

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization.
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // Entry ids are list positions, so three changes get ids 0, 1 and 2; each operation is
            // converted by name as above.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
            {
                this.Initialize();
            }
            else
            {
                this.Initialize(context);
            }

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            // Pairs with AddCustomChanges. It saves without Submit, so no TransactionScope is
            // opened.
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Always true, so Submit always goes on to key capture and base.Submit.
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
            foreach (var changeSetEntry in changeSet.ChangeSetEntries)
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
        /// Returns the change set unchanged, and Submit keeps whatever this returns.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when validation rejects the change set.
            bool value = false;
            try
            {
                // Stored before anything else can throw, so GetChangeSet reflects this change set
                // even after a failure.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (this.OnValidatingChanges(changeSet))
                {
                    // Maps each entity object to its key text as it was before saving.
                    var entitySearch = new Dictionary<object, string>();
                    if (this._controlKeyMapping)
                    {
                        foreach (var entry in changeSet.ChangeSetEntries)
                        {
                            // recupera chaves
                            var keyList = entry.Entity.GetType().GetKeyProperties();
                            // Types with no key properties fall back to the EntityUniqueKey
                            // property.
                            if (keyList.Count == 0)
                                keyList.Add("EntityUniqueKey");

                            // cria chave
                            var keyToSearch = String.Join(":::", keyList.Select(p => entry.Entity.GetPropertyValue(p)));
                            // Key values are joined with ":::"; for keys Id 0 and Empresa 7 the
                            // text is "0:::7". An empty result is not recorded, so that entity
                            // gets no mapping.
                            if (!keyToSearch.IsNullOrEmpty())
                                entitySearch.Add(entry.Entity, keyToSearch);
                        }
                    }

                    this.OnSavingChanges(changeSet);

                    // The RIA base runs authorization, validation and the Insert, Update and
                    // Delete methods, then calls PersistChangeSet.
                    value = base.Submit(changeSet);

                    // Key refresh, mapping and transaction completion happen only when no entry
                    // reported an error.
                    if (!changeSet.HasError)
                    {
                        foreach (var entry in changeSet.ChangeSetEntries)
                        {
                            // Inserted entities call RefreshKeys before the key is read again
                            // below, so the mapping uses the keys as they stand after that call.
                            if (entry.Entity is Beltaro.Data.Entity &&
                                changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
                            {
                                ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                            }

                            // Only entities recorded before saving get a mapping.
                            if (this._controlKeyMapping && entitySearch.ContainsKey(entry.Entity))
                            {
                                var entityType = entry.Entity.GetType();

                                // recupera chaves
                                var keyList = entityType.GetKeyProperties();
                                if (keyList.Count == 0)
                                    keyList.Add("EntityUniqueKey");

                                // cria chave
                                var keyToSearch = String.Join(":::", keyList.Select(p => entry.Entity.GetPropertyValue(p)));

                                // cria mapeamento (valor temporario com o valor real)
                                if (!keyToSearch.IsNullOrEmpty())
                                {
                                    // For an insert, TempValue is the key before saving and
                                    // RealValue the key after, so Id 0 becoming 42 maps "0" to
                                    // "42". An update maps the key to itself, and a delete keeps
                                    // TempValue with a null RealValue.
                                    this._keyMappings.Add(new DataKeyMapping() { EntityTypeName = entityType.FullName, RealValue = changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete ? null : keyToSearch, TempValue = changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert ? entitySearch[entry.Entity] : keyToSearch });
                                }
                            }
                        }

                        // Called only on success, before the transaction is completed.
                        this.OnTransactedChanges(changeSet);

                        // libera a transação
                        if (!this.transactionScope.IsNull())
                        {
                            // Completing commits when the scope is disposed; the scope is null for
                            // SQLite, so nothing happens there.
                            this.transactionScope.Complete();
                        }
                    }
                }

            }
            catch (Exception objectException)
            {
                // Every failure, including validation errors from the save, is rethrown as a
                // DomainException carrying the original's message and inner exception.
                throw new DomainException(objectException.Message, objectException.InnerException);
            }
            finally
            {
                // Disposing a scope that was not completed rolls the transaction back. Clearing
                // the field lets the next PersistChangeSet start a new one.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // These run only when no exception escaped, including when the change set has errors.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            // The result of base.Submit, or false when validation rejected the change set.
            return value;
        }

        protected override bool PersistChangeSet() 
        {
            // Evita erro de sincronismo
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // The scope created just above (ReadCommitted, joining any ambient transaction, none
            // on SQLite) is ambient while SaveChanges runs. The hook receives the base ChangeSet
            // property, not a parameter.
            this.OnTransactingChanges(this.ChangeSet);
            // Either returns true or throws a DomainException, so base.Submit never sees false
            // from here.
            bool value = this.InvokeSaveChanges();
            return value;
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // Empty arguments mean no property filter and a new default search.
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Uses the cached search with no single-property filter.
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Montagem do EntitySearch
            EntitySearch entitySearch;
            // A serialized search is used as given; otherwise a new one targets TBC_FILIAL. The
            // entity name is overwritten in both cases.
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            }
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "TBC_FILIAL";
            }
            entitySearch.EntityName = "LookUpTbcFilial";

            // The filter applies only when both the property name and its serialized value are
            // non-empty.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null :
                SerializationManager<object>.StringToObject(serializedPropertyValue);

            // Appends Field, Operator and Value, ANDed to any earlier expressions. A string
            // containing % uses Like, anything else ==, so NomeFilial with "Loja%" becomes a Like
            // filter.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is String && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Geração de Select com base no EntitySearch
            var whereClause = String.Empty;
            var parameterList = new List<ObjectParameter>();

            // Only a non-empty search is translated into a where clause plus parameters, using the
            // "it" alias.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> baseSearch = new List<EntitySearch>();
                baseSearch.Add(entitySearch);
                List<EntitySearch> replaceSearch = EntitySearch.ReplaceFieldToFilterDataKey(baseSearch, typeof(LookUpTbcFilial), true);
                DbContextExtensions.GetEntityQueryExpression(replaceSearch, ref whereClause, parameterList, "", "it", 0);
            }
            // With no conditions the clause "true" returns every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            IQueryable<Beltaro.Financeiro.BM.TBC_FILIAL> query = this.DbContext.TBC_FILIAL.Where(whereClause, parameterList.ToArray());


            // Pairs each branch with its TBC_PFJ row so the CNPJ/CPF can be projected.
            var query1 = query.Select(entity => new{ entity = entity, entityAl1 = entity.TBC_PFJ});
            // The cast to int? lets a branch with no MATRIZ_CONTABIL project a null id.
            IQueryable<LookUpTbcFilial> lookUpTbcFilial = query1.Select(p => new LookUpTbcFilial()
            {
                CodigoFilial = p.entity.CODIGO_FILIAL, NomeFilial = p.entity.NOME_FILIAL, IdFilialPfj = p.entity.ID_FILIAL_PFJ, CnpjCpf = p.entityAl1.CNPJ_CPF, Inativo = p.entity.INATIVO, IdFilialPfjMatrizContabil = (int?)p.entity.MATRIZ_CONTABIL.ID_FILIAL_PFJ});

            // Searching by CnpjCpf makes the projection distinct, so rows with equal projected
            // values appear once.
            if (StringExtension.InList(propertyName, new string[] { "CnpjCpf" }))
            {
                lookUpTbcFilial = lookUpTbcFilial.Select(r => new LookUpTbcFilial()
                {
                    CodigoFilial = r.CodigoFilial, NomeFilial = r.NomeFilial, IdFilialPfj = r.IdFilialPfj, CnpjCpf = r.CnpjCpf, Inativo = r.Inativo, IdFilialPfjMatrizContabil = r.IdFilialPfjMatrizContabil}).Distinct();
            }

            #region Business Rule for LookUpTbcFilial
            
            // The query is passed by ref, so this hook may replace it before it is returned.
            TbcFilial.OnLookingUpLookUpTbcFilial(ref lookUpTbcFilial, propertyName, entitySearch);

            #endregion

            // Returned unexecuted; the caller's paging and filters are added before it runs.
            return lookUpTbcFilial;
        }
        [IgnoreAttribute()]
        public IQueryable<LookUpMatrizContabil> GetAllLookUpMatrizContabil()
        {
            // Lists every branch through the same filter path, projected as accounting head-office
            // entries.
            return this.GetLookUpMatrizContabil(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpMatrizContabil> GetLookUpMatrizContabilByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpMatrizContabil(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpMatrizContabil> GetLookUpMatrizContabil(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Montagem do EntitySearch
            EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            }
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "TBC_FILIAL";
            }
            // Queries TBC_FILIAL like the branch lookup but under its own entity name, which
            // ReplaceFieldToFilterDataKey receives with the LookUpMatrizContabil type.
            entitySearch.EntityName = "LookUpMatrizContabil";

            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null :
                SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is String && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Geração de Select com base no EntitySearch
            var whereClause = String.Empty;
            var parameterList = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> baseSearch = new List<EntitySearch>();
                baseSearch.Add(entitySearch);
                List<EntitySearch> replaceSearch = EntitySearch.ReplaceFieldToFilterDataKey(baseSearch, typeof(LookUpMatrizContabil), true);
                DbContextExtensions.GetEntityQueryExpression(replaceSearch, ref whereClause, parameterList, "", "it", 0);
            }
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            IQueryable<Beltaro.Financeiro.BM.TBC_FILIAL> query = this.DbContext.TBC_FILIAL.Where(whereClause, parameterList.ToArray());


            var query1 = query.Select(entity => new{ entity = entity, entityAl1 = entity.TBC_PFJ});
            // Projects the branch's own id, code and name into the MatrizContabil fields, plus its
            // INDICA_MATRIZ_CONTABIL flag.
            IQueryable<LookUpMatrizContabil> lookUpMatrizContabil = query1.Select(p => new LookUpMatrizContabil()
            {
                IdFilialPfjMatrizContabil = p.entity.ID_FILIAL_PFJ, CodigoFilialMatrizContabil = p.entity.CODIGO_FILIAL, NomeFilialMatrizContabil = p.entity.NOME_FILIAL, CnpjCpf = p.entityAl1.CNPJ_CPF, Inativo = p.entity.INATIVO, IndicaMatrizContabil = p.entity.INDICA_MATRIZ_CONTABIL});

            // Same de-duplication as the branch lookup when searching by CnpjCpf.
            if (StringExtension.InList(propertyName, new string[] { "CnpjCpf" }))
            {
                lookUpMatrizContabil = lookUpMatrizContabil.Select(r => new LookUpMatrizContabil()
                {
                    IdFilialPfjMatrizContabil = r.IdFilialPfjMatrizContabil, CodigoFilialMatrizContabil = r.CodigoFilialMatrizContabil, NomeFilialMatrizContabil = r.NomeFilialMatrizContabil, CnpjCpf = r.CnpjCpf, Inativo = r.Inativo, IndicaMatrizContabil = r.IndicaMatrizContabil}).Distinct();
            }

            #region Business Rule for LookUpMatrizContabil
            
            // The query is passed by ref, so this hook may replace it.
            TbcFilial.OnLookingUpLookUpMatrizContabil(ref lookUpMatrizContabil, propertyName, entitySearch);

            #endregion

            return lookUpMatrizContabil;
        }
        [IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Reads property metadata for an entity name from the live context.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the object form without removing parent composition.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll, false));
        }

        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> lERI = new List<BeltaroEntityReferenceInfo>();

            // Only this one fully qualified name produces an entry; any other name returns an
            // empty list.
            if (entityName.InList(new string[] { "Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.TbcFilial" }))
            {
                // The entry names the Clear, paged-query and counting methods a client calls for
                // TbcFilial; the EDM name and properties are read from the type.
                lERI.Add(new BeltaroEntityReferenceInfo() { ClassName = "TbcFilial", NameSpace = "Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa", HasQuickSearch = false, ParentClassName = null, DisplayName = "TbcFilial", ClearMethodName = "ClearTbcFilial", QueryMethodName = "GetPagedTbcFilial", CountingMethodName = "GetTbcFilialCounting", EdmEntityName = typeof(Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.TbcFilial).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.TbcFilial).GetFunctionalPoints(false, forceAll) });
            }

            return lERI;
        }

        [IgnoreAttribute()]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: a client name and the text of the matching embedded resource.
            if (erp)
            {
                return new string[] { "AdmFinConsulta_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmFinConsulta_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [IgnoreAttribute()]
        public string[] GetClientService(bool erp)
        {
            // Same pair form as GetClientDomains, for the dashboard's client service script.
            if (erp)
            {
                return new string[] { "AdmFinConsulta_DashboardConferenciaDeCaixaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.DashboardConferenciaDeCaixaClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmFinConsulta_dashboardConferenciaDeCaixaService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.dashboardConferenciaDeCaixaService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, so no factory script is supplied.
            if (erp)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

        [IgnoreAttribute()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches return an empty array.
            if (erp)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

        [IgnoreAttribute()]
        public IEnumerable<TbcFilial> ClearTbcFilial()
        {
            // Returns one default TbcFilial, giving a client a blank record.
            List<TbcFilial> lTbcFilial = new List<TbcFilial>();
            lTbcFilial.Add(new TbcFilial());
            return lTbcFilial;
        }

        private List<string> GetExcludedFilters()
        {
            // Entries take the form "Entity|Field". DataInicial and "null" are always excluded,
            // since SetTbcFilialBusinessFilter handles them.
            List<string> EAD = new List<string>();
            EAD.Add(@"TbcFilial|DataInicial");
            EAD.Add(@"TbcFilial|null");
            string[] FBD = GetEDM().GetFilteringDisabledList("TBC_FILIAL");
            // Each column with filtering disabled adds its property name and its column name; for
            // example "TBC_FILIAL.NOME_FILIAL" adds "TbcFilial|NomeFilial" and
            // "TbcFilial|TBC_FILIAL.NOME_FILIAL".
            if ((FBD.Length > 0))
            {
                if (FBD.Contains("TBC_FILIAL.CODIGO_FILIAL"))
                {
                    EAD.Add(@"TbcFilial|CodigoFilial");
                    EAD.Add(@"TbcFilial|TBC_FILIAL.CODIGO_FILIAL");
                }
                if (FBD.Contains("TBC_FILIAL.ID_FILIAL_PFJ"))
                {
                    EAD.Add(@"TbcFilial|IdFilialPfj");
                    EAD.Add(@"TbcFilial|TBC_FILIAL.ID_FILIAL_PFJ");
                }
                if (FBD.Contains("TBC_FILIAL.INATIVO"))
                {
                    EAD.Add(@"TbcFilial|Inativo");
                    EAD.Add(@"TbcFilial|TBC_FILIAL.INATIVO");
                }
                if (FBD.Contains("TBC_FILIAL.INDICA_MATRIZ_CONTABIL"))
                {
                    EAD.Add(@"TbcFilial|IndicaMatrizContabil");
                    EAD.Add(@"TbcFilial|TBC_FILIAL.INDICA_MATRIZ_CONTABIL");
                }
                if (FBD.Contains("TBC_FILIAL.NOME_FILIAL"))
                {
                    EAD.Add(@"TbcFilial|NomeFilial");
                    EAD.Add(@"TbcFilial|TBC_FILIAL.NOME_FILIAL");
                }
            }
            return EAD;
        }

        [IgnoreAttribute()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the id's string form.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        [IgnoreAttribute()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        /// <summary>
        /// Retorna o TbcFilial a partir do cache do EntitySearchId
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa</param>
        [IgnoreAttribute()]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null when the entry is missing or is not a string, and that null
            // is passed on.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTbcFilialByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Retorna o TbcFilial a partir do cache do EntitySearchId
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa</param>
        [IgnoreAttribute()]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTbcFilialByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Retorna o TbcFilial a partir do prototipo
        /// </summary>
        /// <param name="entity">Prototipo utilizado para a pesquisa</param>
        [IgnoreAttribute()]
        public IQueryable<TbcFilial> GetTbcFilialByExample(TbcFilial entity)
        {
            // The example entity becomes a search list, which is serialized and sent through the
            // string-based query.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetTbcFilialByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Retorna o TbcFilial a partir do prototipo
        /// </summary>
        /// <param name="entity">Prototipo utilizado para a pesquisa</param>
        [IgnoreAttribute()]
        public IQueryable<TbcFilial> GetTbcFilialByExampleNoAssociations(TbcFilial entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetTbcFilialByEntitySearchNoAssociations(serializedEntitySearch, "");
        }


        [IgnoreAttribute()]
        private void SetTbcFilialBusinessFilter(ref IQueryable<TbcFilial> query, List<EntitySearch> entitySearchList)
        {	
            // For each TbcFilial search, finds Field expressions naming DataInicial or "null". It
            // expects the Operator and Value at the next two positions; with a Field at index 4,
            // index 6 must exist.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "TbcFilial"))
                {
                    foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataInicial" || e.Value.ToString() == "null")))
                    {
                        int i = entitySearch.Expressions.IndexOf(exp);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && 
                                entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                string operatorWhere = entitySearch.Expressions[i + 1].Value.ToString();
                                 
								object value = entitySearch.Expressions[i + 2].Value;

                                // An empty value adds no filter for this field.
                                if (value.IsNullOrEmpty())
                                {					   							  					 
									continue;									   
                                }				

                                // Only == and != add a filter; any other operator is ignored. The
                                // value must be a boxed DateTime, or the cast throws.
                                switch (operatorWhere)
                                {
                                    case "==":
										DateTime? tmpDataInicial1 = (DateTime?)value;
										// The value is copied to a local so the expression
										// captures a constant.
										query = query.Where(r => r.DataInicial == tmpDataInicial1);
                                        break;
                                    case "!=":
										DateTime? tmpDataInicial2 = (DateTime?)value;
										query = query.Where(r => r.DataInicial != tmpDataInicial2);
                                        break;									
                                }
                            };
                        };
                    }
                }
            }
        }

        [TbcFilialUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateTbcFilial(TbcFilial entity)
        {
            // Checks the attribute itself only when IsSecure is false and the current RIA
            // operation is not this method, as in a direct call. A failed check throws with the
            // result's message, and a passed check stays valid for the service's lifetime.
            if (!this.IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "UpdateTbcFilial"))
            {
                AuthorizationResult result = new TbcFilialUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Only marks the update in the context with no original entity; it is written when the
            // change set is persisted.
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }

        [TbcFilialInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertTbcFilial(TbcFilial entity)
        {
            // Same one-time authorization rule as UpdateTbcFilial, using the insert attribute.
            if (!this.IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "InsertTbcFilial"))
            {
                AuthorizationResult result = new TbcFilialInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }

        [TbcFilialDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteTbcFilial(TbcFilial entity)
        {
            // Same one-time authorization rule as UpdateTbcFilial, using the delete attribute.
            if (!this.IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "DeleteTbcFilial"))
            {
                AuthorizationResult result = new TbcFilialDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }
    }
}

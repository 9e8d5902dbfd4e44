/*
 * Serves payment terms and their instalments as views projected from the LNF_CONDICAO_PAGAMENTO
 * and LNF_CONDICAO_PAGAMENTO_PARCELA tables of a lazily built BeltaroAdministrativo context. Each
 * view's reads funnel into its ByEntitySearchNoAssociations method. That method runs
 * AuthorizeQuery, has GetCondition build one where string with its parameters, and projects the
 * filtered table. The other read methods add paging, a key search or no filter on top. During
 * Submit, the Insert, Update and Delete methods apply changes to the context, then
 * PersistChangeSet opens a ReadCommitted scope and saves. Lookups build their own where string
 * with GetLookUpCondition.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm
{
    /// <summary>
    /// Payment terms (LNF_CONDICAO_PAGAMENTO) with their instalments over the BeltaroAdministrativo context: the
    /// screen's queries, lookups and saves (written like the module's other generated services).
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCondicaoPagamentoAdmDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class CondicaoPagamentoAdmDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize, so base initialization, the authorization context and the proxy
        /// setting happen only once per instance.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Empty unless a constructor sets it. It is read only when DbContext builds the context.
        /// </summary>
        private string connectionString = "";
        /// <summary>
        /// Either given to the constructor or built by DbContext on first use. Dispose disposes it
        /// in both cases.
        /// </summary>
        private BeltaroAdministrativo _dbContext = null;
        /// <summary>
        /// Set by PersistChangeSet and completed, disposed and cleared by Submit. It is null for
        /// SQLite and between submits.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// When true, AuthorizeQuery and AuthorizeChange skip their checks. Both set it to true
        /// after a check passes, so one passed check covers every later call on this instance.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Handed to the BeltaroAdministrativo constructor when DbContext builds the context. A
        /// context passed into the constructor does not receive them here.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Builds the context on first read with the connection string and headers, and gives it a
        /// 180-second command timeout. A context passed to the constructor is used as is, and no
        /// timeout is set on it here.
        /// </summary>
        protected BeltaroAdministrativo DbContext
        {
            get
            {
                if (this._dbContext == null)
                {
                    this._dbContext = new BeltaroAdministrativo(connectionString, this.Headers);
                    ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                }
                return this._dbContext;
            }
        }

        /// <summary>
        /// Returns the full name of the assembly that holds BeltaroAdministrativo.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroAdministrativo).Assembly.FullName;
        }

        /// <summary>
        /// Reading this creates the context if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get { return this.DbContext.Database; }
        }

        /// <summary>
        /// Every constructor chains to the three-argument one. An empty connection string and a
        /// null context mean DbContext builds the context later.
        /// </summary>
        public CondicaoPagamentoAdmDomainService() : this("", null, null) { }

        public CondicaoPagamentoAdmDomainService(string connectionString) : this(connectionString, null, null) { }

        public CondicaoPagamentoAdmDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public CondicaoPagamentoAdmDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Only stores its arguments. No database work happens until DbContext is first read.
        /// </summary>
        public CondicaoPagamentoAdmDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Uses LINQ Count on the query, so for a query over the context the database computes the
        /// count.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Reading DbContext here creates the context, so the connection string or context must be
        /// set before Initialize runs.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // AuthorizeQuery and AuthorizeChange run their own check whenever this is null.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Disposes the context only when disposing is true and a context exists, including one
        /// passed into the constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this._dbContext != null)
                this._dbContext.Dispose();
            base.Dispose(disposing);
        }

        [Ignore]
        public BeltaroAdministrativo GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Saves only when a context exists. Otherwise it returns true without saving. Any save
        /// failure becomes a DomainException whose message is prefixed with "Fail by saving data:".
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// base.Submit runs the change set's insert, update and delete methods and then
        /// PersistChangeSet. This method adds key refresh and completion of the transaction scope
        /// around that.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;
            try
            {
                returnValue = base.Submit(changeSet);
                // On errors the scope is never completed, so disposing it in the finally block
                // rolls the save back.
                if (!changeSet.HasError)
                {
                    // Inserted rows get their database keys back into the views.
                    foreach (var entry in changeSet.ChangeSetEntries)
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();
                    // The scope is null for SQLite, so there is nothing to complete.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The caught exception is replaced by a DomainException built from its message and
                // its inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success and on failure, so the next Submit starts with no scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Runs after the domain methods have applied the changes. The scope opens before
        /// SaveChanges, so the save happens inside it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // SQLite gets no scope (as in the module's other services).
            this.transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });
            // Returns true unless saving throws.
            return this.InvokeSaveChanges();
        }

        /// <summary>
        /// Delegates to EntityFilterHelper with this service's context, creating the context if
        /// needed.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        #region Meta-Data Info

        /// <summary>
        /// entityName must be a full type name. The parent's name yields two entries, parent first.
        /// The instalment's name yields only the instalment entry. Any other name yields an empty
        /// list.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(String entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> metaInfoObject = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento"))
            {
                metaInfoObject.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LnfCondicaoPagamento",
                    NameSpace = "Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LnfCondicaoPagamento",
                    QueryMethodName = "GetPagedLnfCondicaoPagamento",
                    EdmEntityName = typeof(LnfCondicaoPagamento).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LnfCondicaoPagamento).GetFunctionalPoints(forceAll: forceAll)
                });
            }
            // ParentClassName is null only when removeParentComposition is true and the instalment
            // view itself was asked for. For example, the parent's name with
            // removeParentComposition true still gives "LnfCondicaoPagamento".
            if (entityName.InList("Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento", "Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcela"))
            {
                metaInfoObject.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LnfCondicaoPagamentoParcela",
                    NameSpace = "Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm",
                    HasQuickSearch = false,
                    ParentClassName = removeParentComposition && entityName.EndsWith(".LnfCondicaoPagamentoParcela") ? null : "LnfCondicaoPagamento",
                    DisplayName = "LnfCondicaoPagamentoParcela",
                    QueryMethodName = "GetPagedLnfCondicaoPagamentoParcela",
                    EdmEntityName = typeof(LnfCondicaoPagamentoParcela).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LnfCondicaoPagamentoParcela).GetFunctionalPoints(forceAll: forceAll)
                });
            }
            return metaInfoObject;
        }

        /// <summary>
        /// Returns a name and the content of an embedded resource of this assembly: the ERP pair
        /// when erp is true, otherwise the mobile pair.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
                return new string[] { "AdmCadastroBase_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            return new string[] { "AdmCadastroBase_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        // The client and resource names are inferred from GrupoEconomicoAdmDomainService's (same module, same pattern).
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same shape as GetClientDomains: a client name followed by the content of the
            // matching embedded resource.
            if (erp)
                return new string[] { "AdmCadastroBase_CondicaoPagamentoAdmClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.CondicaoPagamentoAdmClientErpService.res", Assembly.GetExecutingAssembly()) };
            return new string[] { "AdmCadastroBase_condicaoPagamentoAdmService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.condicaoPagamentoAdmService.res", Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// Returns an empty array for every entity and flag.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            return new string[] { };
        }

        /// <summary>
        /// Also returns an empty array for every entity and flag.
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            return new string[] { };
        }

        #endregion

        /// <summary>
        /// Checks the query permission of the payment-term resource when the call did not come through the attribute.
        /// </summary>
        private void AuthorizeQuery(string operationName)
        {
            // The check runs unless IsSecure is set, or the service is inside an operation named
            // operationName with an authorization context. For example, a call through the
            // GetLnfCondicaoPagamento operation has a different name from the inner method, so the
            // check runs.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operationName))
            {
                // The payment-term query attribute is used for every query, including instalment
                // queries.
                var authorizationResult = new LnfCondicaoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // A passed check marks the instance, so later queries and changes on it skip their
                // checks.
                IsSecure = true;
            }
        }

        /// <summary>
        /// Follows the same rule as AuthorizeQuery, but each change method passes its own
        /// attribute's check as the delegate.
        /// </summary>
        private void AuthorizeChange(Func<CondicaoPagamentoAdmDomainService, AuthorizationResult> authorize, string operationName)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operationName))
            {
                var authorizationResult = authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Filters disabled in the model for the view's tables, by property name and by table.column.
        /// </summary>
        private List<string> GetExcludedFilters(Type viewType, params string[] tables)
        {
            var filters = new List<string>();
            foreach (var table in tables)
                foreach (var column in GetEDM().GetFilteringDisabledList(table))
                {
                    filters.Add(viewType.Name + "|" + column);
                    foreach (var property in viewType.GetProperties())
                    {
                        // Takes the first BeltaroPublicationField attribute, inherited ones
                        // included. A property without one yields null and adds nothing.
                        var key = property.GetCustomAttributes(typeof(BeltaroPublicationFieldAttribute), true).OfType<BeltaroPublicationFieldAttribute>().Select(a => a.EdmKey).FirstOrDefault();
                        if (key != null && key == column) filters.Add(viewType.Name + "|" + property.Name);
                    }
                }
            return filters;
        }

        /// <summary>
        /// Where (Entity SQL) of a serialized search plus a j-expression over the view type, "true" when both are empty.
        /// </summary>
        private string GetCondition(Type viewType, string serializedEntitySearch, string jEntitySearch, List<ObjectParameter> parameters, params string[] tables)
        {
            // An empty serialized search becomes an empty list, and nothing is deserialized.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters(viewType, tables));
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, viewType);
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The j-expression's SQL appends its own parameters to the shared list and is
                // joined with " And " when a search condition exists.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            return queryExpression.IsNullOrEmpty() ? "true" : queryExpression;
        }

        /// <summary>
        /// Where of a lookup: its search plus the property/value pair when both are given (Like for a string holding "%").
        /// </summary>
        private string GetLookUpCondition(Type lookUpType, string edmEntityName, string propertyName, string serializedPropertyValue, string serializedEntitySearch, List<ObjectParameter> parameters)
        {
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = edmEntityName };
            // EntityName is always overwritten with the lookup type's name, whatever the
            // serialized search held.
            entitySearch.EntityName = lookUpType.Name;
            // A value is read only when both the property name and the serialized value are given.
            // The ByEntitySearch overloads pass an empty value, so they never add the pair.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // "&&" is added only between existing expressions and the new pair, never at the
                // start.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string queryExpression = string.Empty;
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, lookUpType, true);
                filters.GetEntityQueryExpression(ref queryExpression, parameters);
            }
            return queryExpression.IsNullOrEmpty() ? "true" : queryExpression;
        }

        /// <summary>
        /// Builds a one-condition search, propertyName == value, for viewName. It is serialized as
        /// a list, the form GetCondition deserializes. The ByKey methods use it.
        /// </summary>
        private static string KeySearch(string viewName, string propertyName, object value)
        {
            EntitySearch newSearch = new EntitySearch(viewName);
            newSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, propertyName));
            newSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            newSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, value));
            return SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { newSearch });
        }

        #region LnfCondicaoPagamento

        /// <summary>
        /// The Select stays in the query, so the mapping and the related names read through
        /// navigation properties are part of the database query. ID_DOCUMENTO_TIPO pairs with
        /// IdDocumentoTipo1 and MVD_DOCUMENTO_TIPO1, while ID_DOCUMENTO_TIPO_PARCELA pairs with
        /// IdDocumentoTipo and MVD_DOCUMENTO_TIPO.
        /// </summary>
        private IQueryable<LnfCondicaoPagamento> ProjectLnfCondicaoPagamento(IQueryable<LNF_CONDICAO_PAGAMENTO> query)
        {
            return query.Select(entity => new LnfCondicaoPagamento
            {
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                CodigoCondPagto = entity.CODIGO_COND_PAGTO,
                DescCondicaoPgto = entity.DESC_CONDICAO_PGTO,
                LxCondPagtoStatus = entity.LX_COND_PAGTO_STATUS,
                LxTipoCondPagto = entity.LX_TIPO_COND_PAGTO,
                UtilizaEmCompras = entity.UTILIZA_EM_COMPRAS,
                UtilizaEmVendas = entity.UTILIZA_EM_VENDAS,
                IndicaVencimentoVariavel = entity.INDICA_VENCIMENTO_VARIAVEL,
                IdDocumentoTipo1 = entity.ID_DOCUMENTO_TIPO,
                DescDocumentoTipo1 = entity.MVD_DOCUMENTO_TIPO1.DESC_DOCUMENTO_TIPO,
                IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO_PARCELA,
                DescDocumentoTipo = entity.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO,
                IdMoedaIndicador = entity.ID_MOEDA_INDICADOR,
                NomeMoeda = entity.TCS_MOEDA_INDICADOR.NOME_MOEDA,
                ParcelasMaximo = entity.PARCELAS_MAXIMO,
                ParcelasMinimo = entity.PARCELAS_MINIMO,
                ParcelasReparcelarAbaixo = entity.PARCELAS_REPARCELAR_ABAIXO,
                ParcelasReparcelarAcima = entity.PARCELAS_REPARCELAR_ACIMA,
                ParcelasSugestao = entity.PARCELAS_SUGESTAO,
                ValorMaximo = entity.VALOR_MAXIMO,
                ValorMinimo = entity.VALOR_MINIMO,
                ValorReparcelarAbaixo = entity.VALOR_REPARCELAR_ABAIXO,
                ValorReparcelarAcima = entity.VALOR_REPARCELAR_ACIMA,
                PorcDescontoVencto = entity.PORC_DESCONTO_VENCTO,
                PorcDescontoTotal = entity.PORC_DESCONTO_TOTAL,
                ToleranciaPorcentagem = entity.TOLERANCIA_PORCENTAGEM,
                PorcEncargoTotal = entity.PORC_ENCARGO_TOTAL,
                DiaFixo1 = entity.DIA_FIXO_1,
                DiaFixo2 = entity.DIA_FIXO_2,
                DiaFixoSemana1 = entity.DIA_FIXO_SEMANA_1,
                DiaFixoSemana2 = entity.DIA_FIXO_SEMANA_2,
                DiasDescontoVencto = entity.DIAS_DESCONTO_VENCTO,
                DiasEntreParcelas = entity.DIAS_ENTRE_PARCELAS,
                DiasMedio = entity.DIAS_MEDIO,
                DiasVencimento = entity.DIAS_VENCIMENTO,
                ToleranciaVencimento = entity.TOLERANCIA_VENCIMENTO,
                DataAtivar = entity.DATA_ATIVAR,
                DataCriacao = entity.DATA_CRIACAO,
                DataDesativar = entity.DATA_DESATIVAR,
            });
        }

        /// <summary>
        /// The only Query operation for this view, and it applies no filter. Its operation name
        /// differs from the inner method's, so the inner AuthorizeQuery checks unless IsSecure is
        /// set.
        /// </summary>
        [LnfCondicaoPagamentoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamento()
        {
            return GetLnfCondicaoPagamentoByEntitySearchNoAssociations(string.Empty);
        }

        /// <summary>
        /// Returns the same unfiltered query. [Ignore] keeps it out of the client's operations.
        /// </summary>
        [LnfCondicaoPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoNoAssociations()
        {
            return GetLnfCondicaoPagamentoByEntitySearchNoAssociations(string.Empty);
        }

        /// <summary>
        /// Finds a row by its key through KeySearch. FirstOrDefault returns null when no row
        /// matches. The inner method still authorizes.
        /// </summary>
        [Ignore]
        public LnfCondicaoPagamento GetLnfCondicaoPagamentoByKey(Int32 idCondicaoPagamento)
        {
            return GetLnfCondicaoPagamentoByEntitySearchNoAssociations(KeySearch("LnfCondicaoPagamento", "IdCondicaoPagamento", idCondicaoPagamento)).FirstOrDefault();
        }

        [LnfCondicaoPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            return GetLnfCondicaoPagamentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// The path every read of this view takes: check, build the condition, filter the table,
        /// project.
        /// </summary>
        [LnfCondicaoPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            AuthorizeQuery("GetLnfCondicaoPagamentoByEntitySearchNoAssociations");
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Only LNF_CONDICAO_PAGAMENTO is given, so only that table's disabled filters are
            // excluded.
            string queryExpression = GetCondition(typeof(LnfCondicaoPagamento), serializedEntitySearch, jEntitySearch, parameters, "LNF_CONDICAO_PAGAMENTO");
            // The condition string and the parameters GetCondition collected go to Where together.
            return ProjectLnfCondicaoPagamento(this.DbContext.LNF_CONDICAO_PAGAMENTO.Where(queryExpression, parameters.ToArray()));
        }

        [LnfCondicaoPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamento> GetPagedLnfCondicaoPagamento(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            // Ordering by key before Skip and Take gives stable pages. For example, skip 20 and
            // take 10 returns the 21st to 30th rows by IdCondicaoPagamento.
            return GetLnfCondicaoPagamentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdCondicaoPagamento).Skip(skip).Take(take);
        }

        /// <summary>
        /// The change goes to the context here, and SaveChanges runs later in PersistChangeSet.
        /// </summary>
        [LnfCondicaoPagamentoUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLnfCondicaoPagamento(LnfCondicaoPagamento entity)
        {
            AuthorizeChange(s => new LnfCondicaoPagamentoUpdateCustomAuthorizationAutoAttribute().Authorize(s), "UpdateLnfCondicaoPagamento");
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// After a successful Submit, the inserted view gets its database keys back through
        /// RefreshKeys.
        /// </summary>
        [LnfCondicaoPagamentoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLnfCondicaoPagamento(LnfCondicaoPagamento entity)
        {
            AuthorizeChange(s => new LnfCondicaoPagamentoInsertCustomAuthorizationAutoAttribute().Authorize(s), "InsertLnfCondicaoPagamento");
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Passes the delete to the context after the check. The row is removed when
        /// PersistChangeSet saves.
        /// </summary>
        [LnfCondicaoPagamentoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLnfCondicaoPagamento(LnfCondicaoPagamento entity)
        {
            AuthorizeChange(s => new LnfCondicaoPagamentoDeleteCustomAuthorizationAutoAttribute().Authorize(s), "DeleteLnfCondicaoPagamento");
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        #endregion

        #region LnfCondicaoPagamentoParcela

        /// <summary>
        /// Reads the document type's description and abbreviation through the navigation property,
        /// inside the same query.
        /// </summary>
        private IQueryable<LnfCondicaoPagamentoParcela> ProjectLnfCondicaoPagamentoParcela(IQueryable<LNF_CONDICAO_PAGAMENTO_PARCELA> query)
        {
            return query.Select(entity => new LnfCondicaoPagamentoParcela
            {
                IdCondicaoPagamentoParcela = entity.ID_CONDICAO_PAGAMENTO_PARCELA,
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                Parcela = entity.PARCELA,
                DiasParcela = entity.DIAS_PARCELA,
                PorcParcela = entity.PORC_PARCELA,
                IdDocumentoTipoParcela = entity.ID_DOCUMENTO_TIPO,
                DescDocumentoTipoParcela = entity.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO,
                SiglaDocumentoTipoParcela = entity.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO,
            });
        }

        /// <summary>
        /// The only Query operation for instalments. Its inner check still uses the payment-term
        /// query attribute unless IsSecure is set.
        /// </summary>
        [LnfCondicaoPagamentoParcelaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcela()
        {
            return GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(string.Empty);
        }

        [LnfCondicaoPagamentoParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcelaNoAssociations()
        {
            // Returns the same unfiltered query as GetLnfCondicaoPagamentoParcela.
            return GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(string.Empty);
        }

        [Ignore]
        public LnfCondicaoPagamentoParcela GetLnfCondicaoPagamentoParcelaByKey(Int32 idCondicaoPagamentoParcela)
        {
            // Returns null when no instalment has the given key.
            return GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(KeySearch("LnfCondicaoPagamentoParcela", "IdCondicaoPagamentoParcela", idCondicaoPagamentoParcela)).FirstOrDefault();
        }

        [LnfCondicaoPagamentoParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcelaByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            return GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [LnfCondicaoPagamentoParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Also runs AuthorizeQuery, so this query is checked even without a class attribute on
            // the caller.
            AuthorizeQuery("GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations");
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Only the instalment table's disabled filters are excluded here.
            string queryExpression = GetCondition(typeof(LnfCondicaoPagamentoParcela), serializedEntitySearch, jEntitySearch, parameters, "LNF_CONDICAO_PAGAMENTO_PARCELA");
            return ProjectLnfCondicaoPagamentoParcela(this.DbContext.LNF_CONDICAO_PAGAMENTO_PARCELA.Where(queryExpression, parameters.ToArray()));
        }

        [LnfCondicaoPagamentoParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoParcela> GetPagedLnfCondicaoPagamentoParcela(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            // Pages are ordered by IdCondicaoPagamentoParcela before skipping.
            return GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdCondicaoPagamentoParcela).Skip(skip).Take(take);
        }

        [LnfCondicaoPagamentoParcelaUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLnfCondicaoPagamentoParcela(LnfCondicaoPagamentoParcela entity)
        {
            // Update, insert and delete of instalments each check their own attribute through
            // AuthorizeChange.
            AuthorizeChange(s => new LnfCondicaoPagamentoParcelaUpdateCustomAuthorizationAutoAttribute().Authorize(s), "UpdateLnfCondicaoPagamentoParcela");
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        [LnfCondicaoPagamentoParcelaInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLnfCondicaoPagamentoParcela(LnfCondicaoPagamentoParcela entity)
        {
            AuthorizeChange(s => new LnfCondicaoPagamentoParcelaInsertCustomAuthorizationAutoAttribute().Authorize(s), "InsertLnfCondicaoPagamentoParcela");
            // Inserted instalments also get their keys back in Submit.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        [LnfCondicaoPagamentoParcelaDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLnfCondicaoPagamentoParcela(LnfCondicaoPagamentoParcela entity)
        {
            AuthorizeChange(s => new LnfCondicaoPagamentoParcelaDeleteCustomAuthorizationAutoAttribute().Authorize(s), "DeleteLnfCondicaoPagamentoParcela");
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        #endregion

        #region LnfCondicaoPagamentoParcelaParentComposition

        /// <summary>
        /// A read-only view, with no insert, update or delete methods. It adds the parent payment
        /// term's fields to each instalment.
        /// </summary>
        [LnfCondicaoPagamentoParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoParcelaParentComposition> GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            AuthorizeQuery("GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations");
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Both tables are passed, so a filter disabled on either the instalment or the parent
            // table is excluded.
            string queryExpression = GetCondition(typeof(LnfCondicaoPagamentoParcelaParentComposition), serializedEntitySearch, jEntitySearch, parameters, "LNF_CONDICAO_PAGAMENTO_PARCELA", "LNF_CONDICAO_PAGAMENTO");
            // The parent's fields are read through LNF_CONDICAO_PAGAMENTO in the same query, so no
            // second query is needed.
            return this.DbContext.LNF_CONDICAO_PAGAMENTO_PARCELA.Where(queryExpression, parameters.ToArray()).Select(entity => new LnfCondicaoPagamentoParcelaParentComposition
            {
                IdCondicaoPagamentoParcela = entity.ID_CONDICAO_PAGAMENTO_PARCELA,
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                Parcela = entity.PARCELA,
                DiasParcela = entity.DIAS_PARCELA,
                PorcParcela = entity.PORC_PARCELA,
                IdDocumentoTipoParcela = entity.ID_DOCUMENTO_TIPO,
                DescDocumentoTipoParcela = entity.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO,
                SiglaDocumentoTipoParcela = entity.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO,
                CodigoCondPagto = entity.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
                DescCondicaoPgto = entity.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
                LxCondPagtoStatus = entity.LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS,
                LxTipoCondPagto = entity.LNF_CONDICAO_PAGAMENTO.LX_TIPO_COND_PAGTO,
                UtilizaEmCompras = entity.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS,
                UtilizaEmVendas = entity.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_VENDAS,
            });
        }

        #endregion

        #region LookUps

        /// <summary>
        /// Lookup methods call neither AuthorizeQuery nor AuthorizeChange. This one passes three
        /// empty strings, so every document type is returned.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            return this.GetLookUpMvdDocumentoTipo(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // An empty value means no property/value pair is added. Only the search filters the
            // rows.
            return this.GetLookUpMvdDocumentoTipo(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// The three lookups over MVD_DOCUMENTO_TIPO differ only in the view type and property
        /// names, so each one matches its own field of the payment-term view.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string queryExpression = GetLookUpCondition(typeof(LookUpMvdDocumentoTipo), "MVD_DOCUMENTO_TIPO", propertyName, serializedPropertyValue, serializedEntitySearch, parameters);
            return DbContext.MVD_DOCUMENTO_TIPO.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpMvdDocumentoTipo()
            {
                IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO,
                DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO,
                SiglaDocumentoTipo = entity.SIGLA_DOCUMENTO_TIPO,
            });
        }

        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipo1> GetAllLookUpMvdDocumentoTipo1()
        {
            // Lists every document type under the field names of the DocumentoTipo1 view.
            return this.GetLookUpMvdDocumentoTipo1(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipo1> GetLookUpMvdDocumentoTipo1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpMvdDocumentoTipo1(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipo1> GetLookUpMvdDocumentoTipo1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // "MVD_DOCUMENTO_TIPO" is used only when no serialized search is given.
            string queryExpression = GetLookUpCondition(typeof(LookUpMvdDocumentoTipo1), "MVD_DOCUMENTO_TIPO", propertyName, serializedPropertyValue, serializedEntitySearch, parameters);
            return DbContext.MVD_DOCUMENTO_TIPO.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpMvdDocumentoTipo1()
            {
                IdDocumentoTipo1 = entity.ID_DOCUMENTO_TIPO,
                DescDocumentoTipo1 = entity.DESC_DOCUMENTO_TIPO,
                SiglaDocumentoTipo1 = entity.SIGLA_DOCUMENTO_TIPO,
            });
        }

        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipoParcela> GetAllLookUpMvdDocumentoTipoParcela()
        {
            // Lists every document type for the instalment's document-type field.
            return this.GetLookUpMvdDocumentoTipoParcela(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipoParcela> GetLookUpMvdDocumentoTipoParcelaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpMvdDocumentoTipoParcela(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipoParcela> GetLookUpMvdDocumentoTipoParcela(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string queryExpression = GetLookUpCondition(typeof(LookUpMvdDocumentoTipoParcela), "MVD_DOCUMENTO_TIPO", propertyName, serializedPropertyValue, serializedEntitySearch, parameters);
            return DbContext.MVD_DOCUMENTO_TIPO.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpMvdDocumentoTipoParcela()
            {
                IdDocumentoTipoParcela = entity.ID_DOCUMENTO_TIPO,
                DescDocumentoTipoParcela = entity.DESC_DOCUMENTO_TIPO,
                SiglaDocumentoTipoParcela = entity.SIGLA_DOCUMENTO_TIPO,
            });
        }

        /// <summary>
        /// Lists every currency indicator.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTcsMoedaIndicador> GetAllLookUpTcsMoedaIndicador()
        {
            return this.GetLookUpTcsMoedaIndicador(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTcsMoedaIndicador> GetLookUpTcsMoedaIndicadorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTcsMoedaIndicador(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpTcsMoedaIndicador> GetLookUpTcsMoedaIndicador(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // A value holding "%" on a string property turns the comparison into Like.
            string queryExpression = GetLookUpCondition(typeof(LookUpTcsMoedaIndicador), "TCS_MOEDA_INDICADOR", propertyName, serializedPropertyValue, serializedEntitySearch, parameters);
            return DbContext.TCS_MOEDA_INDICADOR.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpTcsMoedaIndicador()
            {
                IdMoedaIndicador = entity.ID_MOEDA_INDICADOR,
                NomeMoeda = entity.NOME_MOEDA,
                SiglaMoedaIndicador = entity.SIGLA_MOEDA_INDICADOR,
            });
        }

        [Ignore]
        public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
        {
            // Lists every payment term, projected to its key only.
            return this.GetLookUpLnfCondicaoPagamento(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLnfCondicaoPagamento(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string queryExpression = GetLookUpCondition(typeof(LookUpLnfCondicaoPagamento), "LNF_CONDICAO_PAGAMENTO", propertyName, serializedPropertyValue, serializedEntitySearch, parameters);
            // Only the key is projected, so only IdCondicaoPagamento can be read from this lookup.
            return DbContext.LNF_CONDICAO_PAGAMENTO.Where(queryExpression, parameters.ToArray()).Select(entity => new LookUpLnfCondicaoPagamento()
            {
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
            });
        }

        #endregion
    }
}

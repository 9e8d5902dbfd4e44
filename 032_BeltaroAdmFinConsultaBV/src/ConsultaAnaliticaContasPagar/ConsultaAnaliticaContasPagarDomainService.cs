/*
 * Serves a read-only payables analytic query and the look-ups for its filters. Each entry point
 * first runs a query permission check, then passes the client's serialized search to
 * FinPagarAnalitico.OnSearchingReplacement. The look-up methods all go through one generic helper,
 * which turns a serialized EntitySearch plus an optional property value into an Entity SQL where
 * clause. lxFinPagarAnalitico rebuilds the procedure's result by composing LINQ filters over
 * FIN_PAGAR_ANALITICO, then sorts and materializes it. The service and its authorization attribute
 * share the IsSecure flag, so once one check passes, later checks on the same instance are
 * skipped.
 */
#pragma warning disable 1591
namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using Beltaro.Adm.Fin.Consulta.BV.Rules;
    using LookUpTbcPfj = Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.LookUpTbcPfj;
    using LookUpTbcFilial = Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.LookUpTbcFilial;
    using LookUpFinConta = Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.LookUpFinConta;
    using LookUpMvdDocumentoMovResumo = Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpMvdDocumentoMovResumo;
    using LookUpCtbCentroResultado = Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.LookUpCtbCentroResultado;
    using LookUpTbcFilialMatrizContabil = Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.LookUpTbcFilialMatrizContabil;

    /// <summary>
    /// The payables analytic screen's service (written in the shape of the module's other query services over the financial view
    /// model): FinPagarAnalitico rows from its search replacement, which reads the payables procedure (lxFinPagarAnalitico, here over
    /// the view FIN_PAGAR_ANALITICO), and the look-ups of its filters, which are those the module's movement and receivables screens
    /// declare. The view is read-only: a save reaches no insert, update or delete.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaAnaliticaContasPagarDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class ConsultaAnaliticaContasPagarDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards the Initialize override, so base initialization, the authorization context and
        /// the proxy setting are applied only once per service instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Read only when DbContext builds the context lazily; a context passed to the constructor
        /// never uses it.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Null until the first DbContext access, unless a context was injected. Dispose disposes
        /// an injected context too, so a caller must not use that context after disposing the
        /// service.
        /// </summary>
        private Beltaro.Financeiro.View.BM.BeltaroFinanceiro _dbContext;

        /// <summary>
        /// Set to true after the first permission check passes. AuthorizeFinPagarAnaliticoQuery and
        /// the attribute's IsAuthorized both skip validation while it is true, so one successful
        /// check covers every later query on this instance.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the lazily built context, and used as the request headers for permission
        /// validation whenever the attribute can reach this service.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        protected Beltaro.Financeiro.View.BM.BeltaroFinanceiro DbContext
        {
            get
            {
                // Builds the context on first use only. The 180-second command timeout is set on
                // contexts created here; an injected context keeps whatever timeout it already
                // had.
                if (_dbContext == null)
                {
                    _dbContext = new Beltaro.Financeiro.View.BM.BeltaroFinanceiro(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Gives the full assembly name of the view model, not of this service's assembly.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Financeiro.View.BM.BeltaroFinanceiro).Assembly.FullName;
        }

        public Database Database
        {
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Chains to the main constructor with no context, so DbContext creates one lazily on first
        /// access.
        /// </summary>
        public ConsultaAnaliticaContasPagarDomainService() : this("", null, null)
        {
        }

        /// <summary>
        /// Same as the parameterless form, but keeps the given headers for the context and for
        /// authorization.
        /// </summary>
        public ConsultaAnaliticaContasPagarDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// The only constructor that stores state. The other two pass through here.
        /// </summary>
        public ConsultaAnaliticaContasPagarDomainService(string connectionString, Beltaro.Financeiro.View.BM.BeltaroFinanceiro dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty change set returns null rather than an empty list, so callers must handle
            // both results.
            if (changeSetEntries.Count == 0)
                return null;
            // Initialization runs before the submit. A non-empty change set always returns an
            // empty key-mapping list, whatever was submitted.
            this.Initialize();
            this.Submit(new ChangeSet(changeSetEntries));
            return new List<DataKeyMapping>();
        }

        /// <summary>
        /// Counts with Queryable.Count on the query exactly as composed, so for an Entity Framework
        /// query the total is computed by the database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Later calls with a different context are ignored, because the flag is never reset.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The authorization context set here is one of the values
                // AuthorizeFinPagarAnaliticoQuery checks: while it is still null, every query
                // entry point runs the permission check itself.
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Proxy creation is switched off before the flag is set, so entities are
                // materialized as their own types and not as dynamic proxies.
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Saves only if a context was ever created, and reports success either way.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            if (_dbContext != null)
                _dbContext.SaveChanges();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the context only on an explicit dispose, and only if one exists.
            if (disposing && _dbContext != null)
                _dbContext.Dispose();
            base.Dispose(disposing);
        }

        [Ignore]
        public Beltaro.Financeiro.View.BM.BeltaroFinanceiro GetEDM()
        {
            return DbContext;
        }

        /// <summary>The rows of set matching the look-up's search (by its filter data keys) and, when given, one property's value.</summary>
        private IQueryable<TLookUp> LookUp<TEntity, TLookUp>(IQueryable<TEntity> set, string edmEntityName, string propertyName, string serializedPropertyValue, string serializedEntitySearch, Expression<Func<TEntity, TLookUp>> select)
        {
            // When a serialized list is given, only its first search is used. An empty list yields
            // a blank search, and the edmEntityName argument then goes unused, because it only
            // fills the default built when no search string is given.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch).FirstOrDefault() ?? new EntitySearch() : new EntitySearch() { EdmEntityName = edmEntityName };
            // Always overwritten with the look-up class name, whatever the client sent.
            entitySearch.EntityName = typeof(TLookUp).Name;
            // A property value counts only when both the name and the serialized value are
            // non-empty; otherwise it stays null and adds no clause.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" condition is added only when earlier expressions exist, so the property
                // clause is ANDed onto the client's filters. For example, [Field CodigoFilial ==
                // 5] becomes [Field CodigoFilial == 5 && Field NomeFilial Like "LO%"].
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only a string that contains '%' is matched with Like. "LO%" becomes Like, while
                // "LOJA" or 12 becomes ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains('%') ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Look-up property names are mapped to their filter data keys before translation. The
            // clause uses the alias "it" and fills the positional parameter list.
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(TLookUp), true), ref where, parameters, "", "it", 0);
            // With no expressions, or when translation produces nothing, the clause is "true" and
            // every row of the set passes.
            if (where.IsNullOrEmpty()) where = "true";
            // The filter runs on the entity set before the projection, so it compares entity
            // columns, and only the projected look-up fields reach the client.
            return set.Where(where, parameters.ToArray()).Select(select);
        }

        [Ignore]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj() { return GetLookUpTbcPfjByEntitySearch(string.Empty, string.Empty); }

        [Ignore]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return LookUp(DbContext.TBC_PFJ, "TBC_PFJ", propertyName, string.Empty, serializedEntitySearch, entity => new LookUpTbcPfj { CodigoPfj = entity.CODIGO_PFJ, IdPfj = entity.ID_PFJ, NomeFantasiaApelido = entity.NOME_FANTASIA_APELIDO });
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial() { return GetLookUpTbcFilialByEntitySearch(string.Empty, string.Empty); }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return LookUp(DbContext.TBC_FILIAL, "TBC_FILIAL", propertyName, string.Empty, serializedEntitySearch, entity => new LookUpTbcFilial { CodigoFilial = entity.CODIGO_FILIAL, IdFilialPfj = entity.ID_FILIAL_PFJ, NomeFilial = entity.NOME_FILIAL, Inativo = entity.INATIVO });
        }

        [Ignore]
        public IQueryable<LookUpFinConta> GetAllLookUpFinConta() { return GetLookUpFinContaByEntitySearch(string.Empty, string.Empty); }

        [Ignore]
        public IQueryable<LookUpFinConta> GetLookUpFinContaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The account kind is read through the FIN_CONTA_TIPO navigation, which becomes a join
            // in the generated query.
            return LookUp(DbContext.FIN_CONTA, "FIN_CONTA", propertyName, string.Empty, serializedEntitySearch, entity => new LookUpFinConta { ContaFinanceira = entity.CONTA_FINANCEIRA, DescContaFinanceira = entity.DESC_CONTA_FINANCEIRA, LxContaTipo = entity.FIN_CONTA_TIPO.LX_CONTA_TIPO, IdContaFinanceira = entity.ID_CONTA_FINANCEIRA });
        }

        [Ignore]
        public IQueryable<LookUpFinContaFinanceira> GetAllLookUpFinContaFinanceira() { return GetLookUpFinContaFinanceiraByEntitySearch(string.Empty, string.Empty); }

        /// <summary>The kinds of financial account (one row per kind): the account columns are left empty, as the movement screens' look-up does.</summary>
        [Ignore]
        public IQueryable<LookUpFinContaFinanceira> GetLookUpFinContaFinanceiraByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The projection keeps only the kind plus two constant empty strings, so Distinct
            // collapses every account of a kind into one row. For example, 40 accounts spread over
            // 3 kinds yield 3 rows.
            return LookUp(DbContext.FIN_CONTA, "FIN_CONTA", propertyName, string.Empty, serializedEntitySearch, entity => new LookUpFinContaFinanceira { LxContaTipo = entity.FIN_CONTA_TIPO.LX_CONTA_TIPO, ContaFinanceira = "", DescContaFinanceira = "" }).Distinct();
        }

        [Ignore]
        public IQueryable<LookUpMvdDocumentoMovResumo> GetAllLookUpMvdDocumentoMovResumo() { return GetLookUpMvdDocumentoMovResumoByEntitySearch(string.Empty, string.Empty); }

        [Ignore]
        public IQueryable<LookUpMvdDocumentoMovResumo> GetLookUpMvdDocumentoMovResumoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return LookUp(DbContext.MVD_DOCUMENTO_MOV_RESUMO, "MVD_DOCUMENTO_MOV_RESUMO", propertyName, string.Empty, serializedEntitySearch, entity => new LookUpMvdDocumentoMovResumo { ExIdCtrlTipoPgto = entity.EX_ID_CTRL_TIPO_PGTO, IdDocMov = entity.ID_DOC_MOV, IdDocMovResumo = entity.ID_DOC_MOV_RESUMO, IndicaPartida = entity.INDICA_PARTIDA, ValorMovResumoPadrao = entity.VALOR_MOV_RESUMO_PADRAO });
        }

        [Ignore]
        public IQueryable<LookUpCtbCentroResultado> GetAllLookUpCtbCentroResultado() { return GetLookUpCtbCentroResultadoByEntitySearch(string.Empty, string.Empty); }

        /// <summary>The active cost centres.</summary>
        [Ignore]
        public IQueryable<LookUpCtbCentroResultado> GetLookUpCtbCentroResultadoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The inactive filter is composed before the search, so the client's clauses are ANDed
            // onto it and cannot bring inactive cost centres back.
            return LookUp(DbContext.CTB_CENTRO_RESULTADO.Where(entity => entity.INATIVO == false), "CTB_CENTRO_RESULTADO", propertyName, string.Empty, serializedEntitySearch, entity => new LookUpCtbCentroResultado { DescCentroResultado = entity.DESC_CENTRO_RESULTADO, IdCentroResultado = entity.ID_CENTRO_RESULTADO });
        }

        [Ignore]
        public IQueryable<LookUpTbcFilialMatrizContabil> GetAllLookUpTbcFilialMatrizContabil() { return GetLookUpTbcFilialMatrizContabilByEntitySearch(string.Empty, string.Empty); }

        [Ignore]
        public IQueryable<LookUpTbcFilialMatrizContabil> GetLookUpTbcFilialMatrizContabilByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Head-office rows reuse the branch columns: the branch code and name become the
            // accounting head-office code and name.
            var result = LookUp(DbContext.TBC_FILIAL, "TBC_FILIAL", propertyName, string.Empty, serializedEntitySearch, entity => new LookUpTbcFilialMatrizContabil { CodigoMatrizContabil = entity.CODIGO_FILIAL, IdFilialPfj = entity.ID_FILIAL_PFJ, IndicaMatrizContabil = entity.INDICA_MATRIZ_CONTABIL, MatrizContabil = entity.NOME_FILIAL, Inativo = entity.INATIVO });
            // The query is passed by reference, so the entity's hook may narrow or replace it
            // before it is returned. The hook receives no property value.
            FinPagarAnalitico.OnLookingUpLookUpTbcFilialMatrizContabil(ref result, propertyName, null);
            return result;
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Builds the property metadata from the context, which forces its creation.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> mdlist = new List<BeltaroEntityReferenceInfo>();
            // Only the full name of FinPagarAnalitico produces an entry; any other name returns an
            // empty list.
            if (entityName.InList(new string[] { "Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar.FinPagarAnalitico" }))
            {
                mdlist.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "FinPagarAnalitico",
                    NameSpace = "Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "FinPagarAnalitico",
                    ClearMethodName = "ClearFinPagarAnalitico",
                    QueryMethodName = "GetFinPagarAnaliticoByEntitySearch",
                    EdmEntityName = typeof(FinPagarAnalitico).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(FinPagarAnalitico).GetFunctionalPoints(false, forceAll)
                });
            }
            // No quick search and no parent class are declared. The client clears the entity
            // through ClearFinPagarAnalitico and queries it through
            // GetFinPagarAnaliticoByEntitySearch.
            return mdlist;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Each pair holds a client key and the text of an embedded resource; the erp flag
            // picks which pair is returned.
            if (erp)
                return new string[] { "AdmFinConsulta_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            return new string[] { "AdmFinConsulta_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Uses the same erp switch as GetClientDomains, but for the screen's client service
            // resource.
            if (erp)
                return new string[] { "AdmFinConsulta_ConsultaAnaliticaContasPagarClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.ConsultaAnaliticaContasPagarClientErpService.res", Assembly.GetExecutingAssembly()) };
            return new string[] { "AdmFinConsulta_consultaAnaliticaContasPagarService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.consultaAnaliticaContasPagarService.res", Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // This screen declares no client factories, so the result is always empty.
            return new string[] { };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Always empty: no custom factory events are declared for any entity.
            return new string[] { };
        }

        [Ignore]
        public IEnumerable<FinPagarAnalitico> ClearFinPagarAnalitico()
        {
            // Returns a single blank row for the client to reset its filter form with. No database
            // access happens here.
            return new List<FinPagarAnalitico> { new FinPagarAnalitico(false) };
        }

        [FinPagarAnaliticoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<FinPagarAnalitico> GetFinPagarAnalitico()
        {
            // The four query entry points differ only in the operation name they check and the
            // search they pass on. The plain and no-associations forms both run the query
            // unfiltered.
            AuthorizeFinPagarAnaliticoQuery("GetFinPagarAnalitico");
            return QueryFinPagarAnalitico(string.Empty, string.Empty);
        }

        [FinPagarAnaliticoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<FinPagarAnalitico> GetFinPagarAnaliticoNoAssociations()
        {
            AuthorizeFinPagarAnaliticoQuery("GetFinPagarAnaliticoNoAssociations");
            return QueryFinPagarAnalitico(string.Empty, string.Empty);
        }

        [FinPagarAnaliticoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<FinPagarAnalitico> GetFinPagarAnaliticoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeFinPagarAnaliticoQuery("GetFinPagarAnaliticoByEntitySearch");
            return QueryFinPagarAnalitico(serializedEntitySearch, jEntitySearch);
        }

        [FinPagarAnaliticoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<FinPagarAnalitico> GetFinPagarAnaliticoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeFinPagarAnaliticoQuery("GetFinPagarAnaliticoByEntitySearchNoAssociations");
            return QueryFinPagarAnalitico(serializedEntitySearch, jEntitySearch);
        }

        private void AuthorizeFinPagarAnaliticoQuery(string operationName)
        {
            // The check runs here unless the instance is already secure, or the call is the
            // framework's own invocation of this same operation, where the attribute on the method
            // has already been evaluated. For example, a direct server-side call with no service
            // context always reaches Authorize.
            if (!this.IsSecure && (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != operationName))
            {
                AuthorizationResult authorizationResult = new FinPagarAnaliticoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with a DomainException carrying
                // that result's message.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Marks the instance as authorized, so later queries skip both this check and the
                // attribute's validation.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The search replacement's rows (FinPagarAnalitico.OnSearchingReplacement reads every filter from the search by field name).
        /// The client's search (jEntitySearch) is the same search the controllers parse into serializedEntitySearch, so it is read only
        /// when no parsed search is given.
        /// </summary>
        private IQueryable<FinPagarAnalitico> QueryFinPagarAnalitico(string serializedEntitySearch, string jEntitySearch)
        {
            // For example, a call with an empty first argument and a client search string parses
            // the client search into the serialized form before it is deserialized below.
            if (serializedEntitySearch.IsNullOrEmpty() && !jEntitySearch.IsNullOrEmpty())
                serializedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(FinPagarAnalitico), jEntitySearch, false, false, false);
            // A missing search becomes an empty list, not null, so the replacement receives no
            // filters.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The replacement gets the context, a base clause of "true" and an empty parameter
            // list; every filter comes from the search list.
            return FinPagarAnalitico.OnSearchingReplacement(this.DbContext, "true", new List<ObjectParameter>(), entitySearch);
        }

        /// <summary>
        /// The rows of the payables analytic procedure (lxFinPagarAnalitico), read from the view FIN_PAGAR_ANALITICO with the filters its
        /// parameters name; a parameter left at its "not filtered" value (null, 0, false) filters nothing. Inferred, as for the receivables
        /// procedure: the status flags set to true are alternatives, "not cancelled" leaves the cancelled rows out, the due-date range is
        /// the due date (as the search replacement's own bound is), both cost-centre parameters are the row's cost centre, the "|id|id|"
        /// lists are the branches, accounting head offices and cash accounts, the economic group narrows to its branches, and the
        /// retroactive date, the range bounds and the apportionment view are echoed in the rows.
        /// </summary>
        [Ignore]
        public IEnumerable<lxFinPagarAnalitico> lxFinPagarAnalitico(DateTime? dataRetroativa, int lxTipo, int idDocumento, int? idDocumentoParcela, int idFilialPfj, int idCliente,
            string nrDocumento, string fatura, string serie, DateTime? emissao, DateTime? vencimentoReal, int? idCentroCusto, string parcela, int qtdeTotalParcela,
            bool? indicaEmAberto, bool? indicaEmDia, bool? indicaEmAtraso, bool? indicaBaixado, bool? indicaDevolvido, bool indicaCancelado,
            DateTime? emissaoDe, DateTime? emissaoAte, DateTime? vencimentoDe, DateTime? vencimentoAte, DateTime? pagamentoDe, DateTime? pagamentoAte,
            int idMovimento, int? idMovimentoBaixa, int? idContaDespesa, DateTime? dataCompetencia, DateTime? competenciaDe, DateTime? competenciaAte, bool? visaoRateio,
            int? idCentroResultado, string lstFiliais, string lstMatrizContabil, string lstContaCorrente, bool indicaNaoCancelado, int? idGpecon)
        {
            // Each filter below is composed onto the same IQueryable, so all of them become a
            // single SQL query that runs only when the rows are enumerated.
            var rows = DbContext.FIN_PAGAR_ANALITICO.AsQueryable();
            // Non-nullable ints use 0 to mean "not filtered", while nullable ones use null. An id
            // of 0 can therefore never be searched for in those parameters.
            if (lxTipo != 0) rows = rows.Where(r => r.LX_TIPO == lxTipo);
            if (idDocumento != 0) rows = rows.Where(r => r.ID_DOCUMENTO == idDocumento);
            // A lifted == comparison: rows whose column is null never match a given value.
            if (idDocumentoParcela.HasValue) rows = rows.Where(r => r.ID_DOCUMENTO_PARCELA == idDocumentoParcela);
            if (idFilialPfj != 0) rows = rows.Where(r => r.ID_FILIAL_PFJ == idFilialPfj);
            if (idCliente != 0) rows = rows.Where(r => r.ID_CLIENTE == idCliente);
            if (!nrDocumento.IsNullOrEmpty()) rows = rows.Where(r => r.NR_DOCUMENTO == nrDocumento);
            if (!fatura.IsNullOrEmpty()) rows = rows.Where(r => r.FATURA == fatura);
            if (!serie.IsNullOrEmpty()) rows = rows.Where(r => r.SERIE == serie);
            if (emissao.HasValue) rows = rows.Where(r => r.EMISSAO == emissao.Value);
            if (vencimentoReal.HasValue) rows = rows.Where(r => r.VENCIMENTO_REAL == vencimentoReal.Value);
            // Both this parameter and idCentroResultado filter the same column, so the conditions
            // are ANDed. Passing 4 and 9 returns no rows, while passing 4 and 4 returns the rows
            // of cost centre 4.
            if (idCentroCusto.HasValue) rows = rows.Where(r => r.ID_CENTRO_RESULTADO == idCentroCusto);
            if (!parcela.IsNullOrEmpty()) rows = rows.Where(r => r.PARCELA == parcela);
            if (qtdeTotalParcela != 0) rows = rows.Where(r => r.QTDE_TOTAL_PARCELA == qtdeTotalParcela);

            // Null and false both mean that status was not asked for.
            bool emAberto = indicaEmAberto == true, emDia = indicaEmDia == true, emAtraso = indicaEmAtraso == true, baixado = indicaBaixado == true, devolvido = indicaDevolvido == true;
            // The chosen statuses are ORed. With indicaEmAtraso and indicaBaixado true, a row
            // passes if it is overdue or settled; with no status chosen, the filter is skipped
            // entirely.
            if (emAberto || emDia || emAtraso || baixado || devolvido || indicaCancelado)
                rows = rows.Where(r => (emAberto && r.INDICA_EM_ABERTO) || (emDia && r.INDICA_EM_DIA) || (emAtraso && r.INDICA_EM_ATRASO) || (baixado && r.INDICA_BAIXADO)
                    || (devolvido && r.INDICA_DEVOLVIDO) || (indicaCancelado && r.INDICA_CANCELADO));
            // Applied after the status filter and ANDed with it. With only indicaCancelado and
            // indicaNaoCancelado set, no row can pass.
            if (indicaNaoCancelado) rows = rows.Where(r => !r.INDICA_CANCELADO);

            // Every range bound is inclusive, and either end may be given alone. For example, only
            // emissaoDe of the first of a month keeps every row issued on or after that day.
            if (emissaoDe.HasValue) rows = rows.Where(r => r.EMISSAO >= emissaoDe.Value);
            if (emissaoAte.HasValue) rows = rows.Where(r => r.EMISSAO <= emissaoAte.Value);
            if (vencimentoDe.HasValue) rows = rows.Where(r => r.VENCIMENTO >= vencimentoDe.Value);
            if (vencimentoAte.HasValue) rows = rows.Where(r => r.VENCIMENTO <= vencimentoAte.Value);
            if (pagamentoDe.HasValue) rows = rows.Where(r => r.DATA_PAGAMENTO >= pagamentoDe.Value);
            if (pagamentoAte.HasValue) rows = rows.Where(r => r.DATA_PAGAMENTO <= pagamentoAte.Value);
            // The exact competence date and the competence range are independent filters, so
            // giving both returns only rows that satisfy both.
            if (dataCompetencia.HasValue) rows = rows.Where(r => r.DATA_COMPETENCIA == dataCompetencia.Value);
            if (competenciaDe.HasValue) rows = rows.Where(r => r.DATA_COMPETENCIA >= competenciaDe.Value);
            if (competenciaAte.HasValue) rows = rows.Where(r => r.DATA_COMPETENCIA <= competenciaAte.Value);

            // The same convention applies: idMovimento uses 0 as "not filtered", while the
            // settlement, expense account and cost-centre ids use null.
            if (idMovimento != 0) rows = rows.Where(r => r.ID_MOVIMENTO == idMovimento);
            if (idMovimentoBaixa.HasValue) rows = rows.Where(r => r.ID_MOVIMENTO_BAIXA == idMovimentoBaixa);
            if (idContaDespesa.HasValue) rows = rows.Where(r => r.ID_CONTA_DESPESA == idContaDespesa);
            if (idCentroResultado.HasValue) rows = rows.Where(r => r.ID_CENTRO_RESULTADO == idCentroResultado);

            // A list sent as "|" (no id found for the names picked) matches no row; null filters nothing.
            if (lstFiliais != null) { var ids = PipeList(lstFiliais); rows = rows.Where(r => ids.Contains(r.ID_FILIAL_PFJ)); }
            // Whenever this list is given, rows with no accounting head office are left out, even
            // if the list holds every id.
            if (lstMatrizContabil != null) { var ids = PipeList(lstMatrizContabil); rows = rows.Where(r => r.ID_MATRIZ_CONTABIL.HasValue && ids.Contains(r.ID_MATRIZ_CONTABIL.Value)); }
            // Rows with no cash or current account are likewise left out whenever this list is
            // given.
            if (lstContaCorrente != null) { var ids = PipeList(lstContaCorrente); rows = rows.Where(r => r.ID_CONTA_CAIXA_CORRENTE.HasValue && ids.Contains(r.ID_CONTA_CAIXA_CORRENTE.Value)); }
            // A null idGpecon makes the lifted comparison false, so null, zero and negative values
            // all leave the rows unfiltered.
            if (idGpecon > 0)
            {
                // The branch subquery is not enumerated here; it becomes part of the same SQL
                // statement as an IN or EXISTS condition.
                var filiais = DbContext.TBC_FILIAL.Where(f => f.ID_GPECON == idGpecon).Select(f => f.ID_FILIAL_PFJ);
                rows = rows.Where(r => filiais.Contains(r.ID_FILIAL_PFJ));
            }

            // Sorting by branch, due date and document happens in the database. After AsEnumerable
            // the projection runs in memory, so the ?? fallbacks are plain C#, and ToList
            // materializes every matching row. The range bounds and INDICA_NAO_CANCELADO are
            // copied from the parameters, so they are null or false on every row when not given.
            return rows.OrderBy(r => r.ID_FILIAL_PFJ).ThenBy(r => r.VENCIMENTO).ThenBy(r => r.ID_DOCUMENTO).AsEnumerable().Select(r => new lxFinPagarAnalitico
            {
                CENTRO_RESULTADO = r.CENTRO_RESULTADO,
                CMC7 = r.CMC7,
                CODIGO_CLIENTE = r.CODIGO_CLIENTE,
                CODIGO_CONTA_CAIXA_CORRENTE = r.CODIGO_CONTA_CAIXA_CORRENTE,
                CODIGO_CONTA_DESPESA = r.CODIGO_CONTA_DESPESA,
                CODIGO_FILIAL = r.CODIGO_FILIAL,
                CODIGO_MATRIZ_CONTABIL = r.CODIGO_MATRIZ_CONTABIL,
                COMPETENCIA_ATE = competenciaAte,
                COMPETENCIA_DE = competenciaDe,
                CV_CARTAO = r.CV_CARTAO,
                DATA_COMPETENCIA = r.DATA_COMPETENCIA,
                DATA_PAGAMENTO = r.DATA_PAGAMENTO,
                DATA_REFERENCIA = r.DATA_REFERENCIA,
                DATA_RETROATIVA = dataRetroativa ?? r.DATA_RETROATIVA,
                DESCRICAO_CONTA_CAIXA_CORRENTE = r.DESCRICAO_CONTA_CAIXA_CORRENTE,
                DESCRICAO_CONTA_DESPESA = r.DESCRICAO_CONTA_DESPESA,
                DESC_ALINEA_CHEQUE = r.DESC_ALINEA_CHEQUE,
                DESC_OPERACAO_FINALIDADE = r.DESC_OPERACAO_FINALIDADE,
                DIAS_PRORROGADOS = r.DIAS_PRORROGADOS,
                EMISSAO = r.EMISSAO,
                EMISSAO_ATE = emissaoAte,
                EMISSAO_DE = emissaoDe,
                FATURA = r.FATURA,
                FAVORECIDO_AGENCIA = r.FAVORECIDO_AGENCIA,
                FAVORECIDO_BANCO = r.FAVORECIDO_BANCO,
                FAVORECIDO_CNPJ_CPF = r.FAVORECIDO_CNPJ_CPF,
                FAVORECIDO_CONTA_CORRENTE = r.FAVORECIDO_CONTA_CORRENTE,
                ID_BELTARO = r.ID_BELTARO,
                ID_CENTRO_RESULTADO = r.ID_CENTRO_RESULTADO,
                ID_CLIENTE = r.ID_CLIENTE,
                ID_CONTA_CAIXA_CORRENTE = r.ID_CONTA_CAIXA_CORRENTE,
                ID_CONTA_DESPESA = r.ID_CONTA_DESPESA,
                ID_DOCUMENTO = r.ID_DOCUMENTO,
                ID_DOCUMENTO_PARCELA = r.ID_DOCUMENTO_PARCELA,
                ID_FILIAL_PFJ = r.ID_FILIAL_PFJ,
                ID_FIN_ALINEA_CHEQUE = r.ID_FIN_ALINEA_CHEQUE,
                ID_MATRIZ_CONTABIL = r.ID_MATRIZ_CONTABIL,
                ID_MOVIMENTO = r.ID_MOVIMENTO,
                ID_MOVIMENTO_BAIXA = r.ID_MOVIMENTO_BAIXA,
                ID_OPERACAO_FINALIDADE = r.ID_OPERACAO_FINALIDADE,
                INDICA_BAIXADO = r.INDICA_BAIXADO,
                INDICA_CANCELADO = r.INDICA_CANCELADO,
                INDICA_DEVOLVIDO = r.INDICA_DEVOLVIDO,
                INDICA_EM_ABERTO = r.INDICA_EM_ABERTO,
                INDICA_EM_ATRASO = r.INDICA_EM_ATRASO,
                INDICA_EM_DIA = r.INDICA_EM_DIA,
                INDICA_NAO_CANCELADO = indicaNaoCancelado,
                LX_STATUS_DOC = r.LX_STATUS_DOC,
                LX_TIPO = r.LX_TIPO,
                LX_TIPO_DOC = r.LX_TIPO_DOC,
                MATRIZ_CONTABIL = r.MATRIZ_CONTABIL,
                NOME_CLIENTE = r.NOME_CLIENTE,
                NOME_FILIAL = r.NOME_FILIAL,
                NR_APROVACAO_CARTAO = r.NR_APROVACAO_CARTAO,
                NR_DEVOLUCOES = r.NR_DEVOLUCOES,
                NR_DOCUMENTO = r.NR_DOCUMENTO,
                OBSERVACAO = r.OBSERVACAO,
                PAGAMENTO_ATE = pagamentoAte,
                PAGAMENTO_DE = pagamentoDe,
                PARCELA = r.PARCELA,
                QTDE_TOTAL_PARCELA = r.QTDE_TOTAL_PARCELA,
                SALDO_ACRESCIMO = r.SALDO_ACRESCIMO,
                SALDO_DESCONTO = r.SALDO_DESCONTO,
                SALDO_JUROS = r.SALDO_JUROS,
                SALDO_MULTA = r.SALDO_MULTA,
                SERIE = r.SERIE,
                TAXA_ADMINISTRACAO_CARTAO = r.TAXA_ADMINISTRACAO_CARTAO,
                TAXA_ADMINISTRACAO_PERCENTUAL = r.TAXA_ADMINISTRACAO_PERCENTUAL,
                TOTAL_ACRESCIMO_EFETIVADO = r.TOTAL_ACRESCIMO_EFETIVADO,
                TOTAL_ACRESCIMO_GERADO = r.TOTAL_ACRESCIMO_GERADO,
                TOTAL_DESCONTO_EFETIVADO = r.TOTAL_DESCONTO_EFETIVADO,
                TOTAL_DESCONTO_GERADO = r.TOTAL_DESCONTO_GERADO,
                TOTAL_JUROS_EFETIVADO = r.TOTAL_JUROS_EFETIVADO,
                TOTAL_JUROS_GERADO = r.TOTAL_JUROS_GERADO,
                TOTAL_MULTA_EFETIVADA = r.TOTAL_MULTA_EFETIVADA,
                TOTAL_MULTA_GERADA = r.TOTAL_MULTA_GERADA,
                TOTAL_VALOR_MOV = r.TOTAL_VALOR_MOV,
                VALOR_CANCELADO = r.VALOR_CANCELADO,
                VALOR_EM_ABERTO = r.VALOR_EM_ABERTO,
                VALOR_LIQUIDO = r.VALOR_LIQUIDO,
                VALOR_MOV = r.VALOR_MOV,
                VALOR_ORIGINAL = r.VALOR_ORIGINAL,
                VENCIMENTO = r.VENCIMENTO,
                VENCIMENTO_ATE = vencimentoAte,
                VENCIMENTO_DE = vencimentoDe,
                VENCIMENTO_REAL = r.VENCIMENTO_REAL,
                VISAO_RATEIO = visaoRateio ?? r.VISAO_RATEIO
            }).ToList();
        }

        /// <summary>The ids of a "|3|7|" list.</summary>
        private static List<int> PipeList(string list)
        {
            // Empty pieces are dropped, so "|3|7|" yields [3, 7], and "|" yields an empty list
            // that matches no row. A non-numeric piece makes int.Parse throw a FormatException.
            return list.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
        }
    }

    /// <summary>
    /// Checks query permission on FinPagarAnalitico, both as an attribute on the operation and by a direct call through Authorize
    /// (the shape of the module's other authorization attributes).
    /// </summary>
    public class FinPagarAnaliticoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize just before it calls IsAuthorized, and read there only when no
        /// authorization context is supplied.
        /// </summary>
        private ConsultaAnaliticaContasPagarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When the framework evaluates the attribute, the service is resolved from the
            // authorization context; on a direct call, the stored service is used instead.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaAnaliticaContasPagarDomainService)) as ConsultaAnaliticaContasPagarDomainService;
            // An already secure service is allowed without validation. Otherwise query permission
            // on the fixed entity path is validated against the service's headers, or against the
            // current HTTP request headers when no service is available.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar.FinPagarAnalitico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Passes a null principal and a null context, so IsAuthorized takes the stored-service
        /// branch. AuthorizeFinPagarAnaliticoQuery builds a new attribute for each check, so the
        /// stored service is never shared between checks.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaAnaliticaContasPagarDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

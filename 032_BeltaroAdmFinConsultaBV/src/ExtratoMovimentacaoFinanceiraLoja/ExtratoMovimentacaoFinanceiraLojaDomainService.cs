/*
 * Serves the store movement statement. Queries return FinMovimentoLoja rows projected from the
 * FIN_MOVIMENTO_LOJA view and LookUpTbcFilial rows from TBC_FILIAL, while the Ignore-marked
 * members give the client metadata, domain resources and service scripts. Every public
 * FinMovimentoLoja query calls AuthorizeFinMovimentoLojaQuery before QueryFinMovimentoLoja. That
 * method turns the serialized search into an Entity SQL where clause, then applies the period and
 * difference options that no view column holds. The database context is created on first use and
 * shared by every query of the instance until Dispose.
 */
#pragma warning disable 1591
namespace Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    /// <summary>
    /// The store statement screen's service (written in the shape of the module's other query services): the rows of the view
    /// FIN_MOVIMENTO_LOJA as FinMovimentoLoja, searched by their columns and by the period and "differences only" option of the
    /// screen, and the branches of its look-up. The view is read-only: the service has no insert, update or delete.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewExtratoMovimentacaoFinanceiraLojaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class ExtratoMovimentacaoFinanceiraLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Makes Initialize run its body only once per instance, even if it is called again.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to the context when DbContext creates it; the two shorter constructors supply an
        /// empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Either supplied by the constructor or created by DbContext on first access; Dispose
        /// releases it in both cases.
        /// </summary>
        private Beltaro.Financeiro.View.BM.BeltaroFinanceiro _dbContext;

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// On first read, this creates the context from the stored connection string and headers
        /// and sets the command timeout to 180 seconds; later reads return the same instance. A
        /// context passed to the constructor is used as given, with no timeout change.
        /// </summary>
        protected Beltaro.Financeiro.View.BM.BeltaroFinanceiro DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new Beltaro.Financeiro.View.BM.BeltaroFinanceiro(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full name of the assembly that holds the model context type, not of this
        /// service's assembly.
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
        /// Chains to the main constructor with no connection string, no context and no headers.
        /// </summary>
        public ExtratoMovimentacaoFinanceiraLojaDomainService() : this("", null, null)
        {
        }

        public ExtratoMovimentacaoFinanceiraLojaDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// Only stores its arguments; nothing touches the database until DbContext is first read.
        /// </summary>
        public ExtratoMovimentacaoFinanceiraLojaDomainService(string connectionString, Beltaro.Financeiro.View.BM.BeltaroFinanceiro dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        /// <summary>
        /// Counts with the query's own Count, so totals for paging are computed by the database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// On its single run, this calls the base Initialize and sets the authorization context,
        /// then turns off proxy creation. Reading DbContext at this point also creates the context
        /// if none was supplied.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Disposes the context only on an explicit dispose, including a context the caller passed
        /// in, and then lets the base class finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _dbContext != null)
                _dbContext.Dispose();
            base.Dispose(disposing);
        }

        [Ignore]
        public Beltaro.Financeiro.View.BM.BeltaroFinanceiro GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Passing empty strings for all three arguments makes the filter below become "true", so
        /// every branch is returned.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a new search on TBC_FILIAL is used. With one, its first
            // element is used, or a blank search if the list is empty. EntityName is set to
            // LookUpTbcFilial either way.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch).FirstOrDefault() ?? new EntitySearch() : new EntitySearch() { EdmEntityName = "TBC_FILIAL" };
            entitySearch.EntityName = "LookUpTbcFilial";
            // The property value is deserialized only when both the name and the value are given;
            // otherwise no extra condition is added.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // && goes in only when the search already has terms, so a lone condition does not
                // start with a connector.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % is matched with Like and anything else with ==; for
                // example, "SP%" gives Like and 12 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains('%') ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Field names are first rewritten to their FilterDataKey columns for LookUpTbcFilial,
            // and the result is written into where and parameters, using "it" as the row alias.
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpTbcFilial), true), ref where, parameters, "", "it", 0);
            if (where.IsNullOrEmpty()) where = "true";
            // Applies the built clause with its parameters, then projects only code, id and name
            // of each branch.
            return DbContext.TBC_FILIAL.Where(where, parameters.ToArray()).Select(entity => new LookUpTbcFilial
            {
                CodigoFilial = entity.CODIGO_FILIAL,
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                NomeFilial = entity.NOME_FILIAL
            });
        }

        /// <summary>
        /// Passes this service's model context to the shared helper so it describes the model's
        /// entities.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> mdlist = new List<BeltaroEntityReferenceInfo>();
            // Only the full FinMovimentoLoja type name yields metadata; any other name gets an
            // empty list.
            if (entityName.InList(new string[] { "Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja.FinMovimentoLoja" }))
            {
                // The entry points the client at ClearFinMovimentoLoja and
                // GetFinMovimentoLojaByEntitySearch, and reads the entity name and property points
                // from FinMovimentoLoja's attributes.
                mdlist.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "FinMovimentoLoja",
                    NameSpace = "Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "FinMovimentoLoja",
                    ClearMethodName = "ClearFinMovimentoLoja",
                    QueryMethodName = "GetFinMovimentoLojaByEntitySearch",
                    EdmEntityName = typeof(FinMovimentoLoja).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(FinMovimentoLoja).GetFunctionalPoints(false, forceAll)
                });
            }
            return mdlist;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // erp selects the resource pair: the first element is the client-side name and the
            // second is the resource text read from this assembly.
            if (erp)
                return new string[] { "AdmFinConsulta_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            return new string[] { "AdmFinConsulta_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
                return new string[] { "AdmFinConsulta_ExtratoMovimentacaoFinanceiraLojaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.ExtratoMovimentacaoFinanceiraLojaClientErpService.res", Assembly.GetExecutingAssembly()) };
            return new string[] { "AdmFinConsulta_extratoMovimentacaoFinanceiraLojaService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.extratoMovimentacaoFinanceiraLojaService.res", Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// Returns an empty array whatever the entity or erp flag, so no client factory is sent.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            return new string[] { };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            return new string[] { };
        }

        /// <summary>
        /// Returns a single default row that the client can use to clear its form.
        /// </summary>
        [Ignore]
        public IEnumerable<FinMovimentoLoja> ClearFinMovimentoLoja()
        {
            return new List<FinMovimentoLoja> { new FinMovimentoLoja() };
        }

        [FinMovimentoLojaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<FinMovimentoLoja> GetFinMovimentoLoja()
        {
            // Each public query passes its own operation name, which the check below compares with
            // the running operation.
            AuthorizeFinMovimentoLojaQuery("GetFinMovimentoLoja");
            return QueryFinMovimentoLoja(string.Empty, string.Empty);
        }

        [FinMovimentoLojaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<FinMovimentoLoja> GetFinMovimentoLojaNoAssociations()
        {
            AuthorizeFinMovimentoLojaQuery("GetFinMovimentoLojaNoAssociations");
            return QueryFinMovimentoLoja(string.Empty, string.Empty);
        }

        [FinMovimentoLojaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<FinMovimentoLoja> GetFinMovimentoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeFinMovimentoLojaQuery("GetFinMovimentoLojaByEntitySearch");
            return QueryFinMovimentoLoja(serializedEntitySearch, jEntitySearch);
        }

        [FinMovimentoLojaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<FinMovimentoLoja> GetFinMovimentoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeFinMovimentoLojaQuery("GetFinMovimentoLojaByEntitySearchNoAssociations");
            return QueryFinMovimentoLoja(serializedEntitySearch, jEntitySearch);
        }

        private void AuthorizeFinMovimentoLojaQuery(string operationName)
        {
            // The attribute check runs unless IsSecure is already set, or the framework's current
            // operation has exactly this name and an authorization context exists. For example,
            // server code calling GetFinMovimentoLojaByEntitySearch with no ServiceContext gets
            // the check here; a denial throws DomainException with the result's message.
            if (!this.IsSecure && (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != operationName))
            {
                AuthorizationResult authorizationResult = new FinMovimentoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // After one successful check, IsSecure stays true, so later queries on this
                // instance skip the check.
                this.IsSecure = true;
            }
        }

        /// <summary>The period and option fields of the view, which no column holds: the business filter applies them.</summary>
        private List<string> GetExcludedFilters()
        {
            // Each entry is written as entity|property, naming the three screen fields that
            // QueryFinMovimentoLoja reads itself.
            return new List<string> { "FinMovimentoLoja|DataInicial", "FinMovimentoLoja|DataFinal", "FinMovimentoLoja|SomenteDiferenca" };
        }

        /// <summary>
        /// The rows of FIN_MOVIMENTO_LOJA matching the search. The client's search (jEntitySearch) is the same search the controllers
        /// parse into serializedEntitySearch, so it is read only when no parsed search is given.
        /// </summary>
        private IQueryable<FinMovimentoLoja> QueryFinMovimentoLoja(string serializedEntitySearch, string jEntitySearch)
        {
            // The client form is parsed only when no parsed search was given, so when both are
            // present the parsed search wins.
            if (serializedEntitySearch.IsNullOrEmpty() && !jEntitySearch.IsNullOrEmpty())
                serializedEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(FinMovimentoLoja), jEntitySearch, false, false, false);
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Runs before the where clause is built, with the names of the three period and option
            // fields.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FinMovimentoLoja), true), ref where, parameters, "", "it", 0);
            if (where.IsNullOrEmpty()) where = "true";

            // The column filter is applied first; the period and option filters below are added to
            // the same query before it runs.
            IQueryable<Beltaro.Financeiro.View.BM.FIN_MOVIMENTO_LOJA> rows = DbContext.FIN_MOVIMENTO_LOJA.Where(where, parameters.ToArray());
            DateTime? dataInicial = null, dataFinal = null;
            bool somenteDiferenca = false;
            // Every search item is scanned, and a later item's value replaces an earlier one for
            // the same field.
            foreach (EntitySearch item in entitySearch)
            {
                object value;
                // Converted with the invariant culture, and .Date drops the time, so a value at
                // 15:30 becomes midnight of the same day.
                if ((value = item.GetExpressionValue("DataInicial", 1)) != null) dataInicial = Convert.ToDateTime(value, CultureInfo.InvariantCulture).Date;
                if ((value = item.GetExpressionValue("DataFinal", 1)) != null) dataFinal = Convert.ToDateTime(value, CultureInfo.InvariantCulture).Date;
                if ((value = item.GetExpressionValue("SomenteDiferenca", 1)) != null) somenteDiferenca = Convert.ToBoolean(value, CultureInfo.InvariantCulture);
            }
            // Inferred: the period bounds the day of the movement (the whole last day included), and "differences only" keeps the rows
            // whose sale and financial values differ, a missing side counting as no value.
            if (dataInicial.HasValue) { var inicio = dataInicial.Value; rows = rows.Where(r => r.EMISSAO >= inicio); }
            // A final day D becomes EMISSAO < D + 1 day, so movements at any hour of D pass, while
            // a movement at midnight of D + 1 does not.
            if (dataFinal.HasValue) { var fim = dataFinal.Value.AddDays(1); rows = rows.Where(r => r.EMISSAO < fim); }
            // For example, VALOR_VENDA null against VALOR_FINANCEIRO 0 compares 0 with 0 and the
            // row is dropped, while 100 against null is kept.
            if (somenteDiferenca) rows = rows.Where(r => (r.VALOR_VENDA ?? 0) != (r.VALOR_FINANCEIRO ?? 0));

            // The projection runs in the database; the option values are copied onto every row, so
            // each result carries the period and option that selected it.
            return rows.Select(r => new FinMovimentoLoja
            {
                IdDocMov = r.ID_DOC_MOV,
                IdDocMovResumo = r.ID_DOC_MOV_RESUMO,
                IdDocumento = r.ID_DOCUMENTO,
                Emissao = r.EMISSAO,
                IdFilialPfj = r.ID_FILIAL_PFJ,
                CodigoFilial = r.CODIGO_FILIAL,
                NomeFilial = r.NOME_FILIAL,
                IdOperacaoFinalidade = r.ID_OPERACAO_FINALIDADE,
                DescOperacaoFinalidade = r.DESC_OPERACAO_FINALIDADE,
                IdContaFinanceira = r.ID_CONTA_FINANCEIRA,
                ContaFinanceira = r.CONTA_FINANCEIRA,
                DescContaFinanceira = r.DESC_CONTA_FINANCEIRA,
                IdContaReceitaDespesa = r.ID_CONTA_RECEITA_DESPESA,
                ContaReceitaDespesa = r.CONTA_RECEITA_DESPESA,
                DescContaReceitaDespesa = r.DESC_CONTA_RECEITA_DESPESA,
                LxTipoPgtoLoja = r.LX_TIPO_PGTO_LOJA,
                ValorVenda = r.VALOR_VENDA,
                ValorFinanceiro = r.VALOR_FINANCEIRO,
                Credito = r.CREDITO,
                Debito = r.DEBITO,
                Historico = r.HISTORICO,
                NumeroAtendimento = r.NUMERO_ATENDIMENTO,
                DataInicial = dataInicial,
                DataFinal = dataFinal,
                SomenteDiferenca = somenteDiferenca
            });
        }
    }
}

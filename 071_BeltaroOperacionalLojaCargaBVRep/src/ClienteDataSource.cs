/*
 * Supplies data to Telerik reports, one public getter per entity type. Each getter hands its
 * private loader, which takes a Report, to BeltaroReportHelper.ReadAsCaller. Each loader reads
 * headers from the report's parameters and creates the shared ClienteDomainService if it is still
 * null. It then builds a filter expression with GetFilterExpression, parses it into a search
 * string, and asks the service for entities without associations, returning them as a list.
 * GetFilterExpression changes the report's filter values and its "TranslatedJqueryExpression"
 * parameter. A set of reports it has already handled keeps the translated-text join from running
 * twice.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
    using Beltaro.Operacional.Loja.Carga.BV.Cliente;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.Linq;
    using Telerik.Reporting.Processing;

    /// <summary>
    /// Classe para importação dos Dados.
    /// </summary>
    public class ClienteDataSource
    {
        /// <summary>
        /// Definição do endereço para exportação da tabela, para a importação dos dados.
        /// </summary>
        string url = "BeltaroOperacionalLojaCargaCliente/";

        /// <summary>
        /// Serviço de dados.
        /// </summary>
        public ClienteDomainService _clienteContext;

		/// <summary>
		/// Stores the array given to DetailsForLoading as is, with no copy, so later changes to the
		/// caller's array show through.
		/// </summary>
		string[] _detailsForLoading;
		/// <summary>
		/// Marks reports whose predefined translation has already been joined in. Nothing removes
		/// entries, so a report stays marked for the life of this instance, and the set grows with
		/// each distinct report it serves.
		/// </summary>
		private readonly HashSet<Report> _reportsWithPreDefinedTranslation = new HashSet<Report>();

		/// <summary>
		/// Array de nomes de relacionamentos para serem carregados.
		/// </summary>
		public string[] DetailsForLoading
		{
			get { return _detailsForLoading; }
			set { _detailsForLoading = value; }
		}

        /// <summary>
        /// Builds the search expression for one entity type from the report's filters and
        /// parameters. It changes the report's filter values, so calling it twice for the same
        /// report runs those steps again on already-changed values; "TranslatedJqueryExpression"
        /// is changed at most once per report.
        /// </summary>
        private string GetFilterExpression(Report report, System.Type entityType, string[] replacements)
        {
            // The filters returned here are changed in place by the loop below, and the same
            // objects are then converted into the expression.
            var filters = BeltaroReportHelper.GetReportFilters(report);

            // A filter whose value is "= Parameters.Loja" splits at '.' into "= Parameters" and
            // "Loja", so its value is replaced by the value of the report parameter "Loja". Only
            // the second segment is used as the parameter name.
            foreach (var filterExpression in filters)
            {
                if (filterExpression.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var parameterValueName = filterExpression.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameterValueName].Value;
                    // A non-string sequence is joined with commas, so [3, 7] becomes "3,7". A
                    // string is kept whole even though it is also a sequence of chars, and a null
                    // value becomes "" through Convert.ToString.
                    filterExpression.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? System.String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : System.Convert.ToString(parameterValue);
                }
            }

            //pega pre definição de trasnlate
            string predefinedTranslatedFilterExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression")
                                    ? System.Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value)
                                    : "";

            // The predefined translated text is appended to the user's translated text, and every
            // ")(" at the join becomes " e ", so "(A)" plus "(B)" reads "(A e B)". This writes to
            // "TranslatedJqueryExpression" only where the report defines it, and once per report.
            if (!predefinedTranslatedFilterExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                //pega translate do parametro
                string jqueryTranslate = report.Parameters.ContainsKey("TranslatedJqueryExpression")
                                        ? System.Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value)
                                        : "";

                //concatena 
                report.Parameters["TranslatedJqueryExpression"].Value = (jqueryTranslate + predefinedTranslatedFilterExpression).Replace(")(", " e ");
            }

            //pega expressão de filtros do usário
            var filterExpression_u = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            //pega pre definição de pesquisa
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                // The predefined query goes in front of whatever the user's filters produced, with
                // no separator added.
                filterExpression_u = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression_u;
            }

            //pega filtros pré-definidos dos processos PA

            var jqueryExpression = report.Parameters["JqueryExpression"].Value;

            // Unlike the other parameters, "JqueryExpression" is indexed without a ContainsKey
            // check, so the report is expected to define it. Its text is prepended last, so with
            // jquery "J", predefined "P" and user filters "U" the result reads "JPU".
            if (!jqueryExpression.IsNullOrEmpty())
            {
                filterExpression_u = jqueryExpression.ToString() + filterExpression_u;
            }

            // Each alias in replacements that appears before '{' is renamed to the entity's type
            // name. With alias "Pai" and entity CrmTipoCliente, "Pai{...}" becomes
            // "CrmTipoCliente{...}". Every loader in this class passes an empty array, so for them
            // the loop never runs.
            if (!filterExpression_u.IsNullOrEmpty() && replacements.Length > 0)
            {
                // Foi necessário inserir essa condição para caso o relatório possua filha/pai do próprio relacionamento
                // drill-down e os campos da pesquisa sejam datapicker/datarange,
                // assim procurando alias que não existem e resultando em exception.
                foreach (string replacement in replacements)
                {
                    filterExpression_u = filterExpression_u.Replace(replacement + "{", entityType.Name + "{");
                }
            }

            // The result can be empty when no filters, predefined query or jquery text produce
            // anything; callers test for that before parsing.
            return filterExpression_u;
        }

        
        /// <summary>
        /// Report entry point for CrmSegmentoCliente; the work happens in
        /// GetLocalCrmSegmentoCliente, which ReadAsCaller receives as a delegate.
        /// </summary>
        public IEnumerable<CrmSegmentoCliente> GetCrmSegmentoCliente(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCrmSegmentoCliente); }
        private IEnumerable<CrmSegmentoCliente> GetLocalCrmSegmentoCliente(Report report)
        {
            // Starts as null, but both branches below assign it, so the method never returns null
            // from here.
            IEnumerable<CrmSegmentoCliente> entityList = null;
            var header = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            // The service is built with the headers of the first report that reaches any loader.
            // Later calls, for any report or entity, reuse that instance and its headers, and
            // IsSecure is set only at creation.
            if (_clienteContext == null) _clienteContext = new ClienteDomainService(header) { IsSecure = true };

            string jquery = string.Empty;

            // Runs the filter steps, so this call also rewrites the report's filter values and may
            // update its translated-text parameter.
            var filterExpression = GetFilterExpression(report, typeof(CrmSegmentoCliente), new string[] { });
            if (!filterExpression.IsNullOrEmpty())
            {
                // The search string is parsed only from a non-empty expression. The three false
                // flags are passed unchanged to EntitySearch.
                jquery = EntitySearch.ParseFromJEntitySearch(typeof(CrmSegmentoCliente), filterExpression, false, false, false);
            }

            // jquery becomes non-empty only inside the branch above, which needs a non-empty
            // filter, so this test in effect checks filterExpression alone. With no filter, the
            // service is called with null and "".
            if (!jquery.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                entityList = _clienteContext.GetCrmSegmentoClienteByEntitySearchNoAssociations(jquery, filterExpression).ToList();
            else
                entityList = _clienteContext.GetCrmSegmentoClienteByEntitySearchNoAssociations(null, "").ToList();

            // ToList runs the query before the list reaches the report.
            return entityList;
        }

        
        /// <summary>
        /// Same flow as the CrmSegmentoCliente getter, for CrmClassificacaoCliente.
        /// </summary>
        public IEnumerable<CrmClassificacaoCliente> GetCrmClassificacaoCliente(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCrmClassificacaoCliente); }
        private IEnumerable<CrmClassificacaoCliente> GetLocalCrmClassificacaoCliente(Report report)
        {
            IEnumerable<CrmClassificacaoCliente> entityList = null;
            var header = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            // Shares the single service instance with every other loader; the first report's
            // headers decide it.
            if (_clienteContext == null) _clienteContext = new ClienteDomainService(header) { IsSecure = true };

            string jquery = string.Empty;

            var filterExpression = GetFilterExpression(report, typeof(CrmClassificacaoCliente), new string[] { });
            if (!filterExpression.IsNullOrEmpty())
            {
                jquery = EntitySearch.ParseFromJEntitySearch(typeof(CrmClassificacaoCliente), filterExpression, false, false, false);
            }

            if (!jquery.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                entityList = _clienteContext.GetCrmClassificacaoClienteByEntitySearchNoAssociations(jquery, filterExpression).ToList();
            else
                entityList = _clienteContext.GetCrmClassificacaoClienteByEntitySearchNoAssociations(null, "").ToList();

            // The materialized list is returned; an empty result is an empty list, not null.
            return entityList;
        }

        
        /// <summary>
        /// Same flow as the other getters, for CrmFaixaRenda, through GetLocalCrmFaixaRenda.
        /// </summary>
        public IEnumerable<CrmFaixaRenda> GetCrmFaixaRenda(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCrmFaixaRenda); }
        private IEnumerable<CrmFaixaRenda> GetLocalCrmFaixaRenda(Report report)
        {
            IEnumerable<CrmFaixaRenda> entityList = null;
            var header = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_clienteContext == null) _clienteContext = new ClienteDomainService(header) { IsSecure = true };

            string jquery = string.Empty;

            // Called with this entity's type, so ConvertFilterToJExpression resolves the report's
            // filters against CrmFaixaRenda.
            var filterExpression = GetFilterExpression(report, typeof(CrmFaixaRenda), new string[] { });
            if (!filterExpression.IsNullOrEmpty())
            {
                jquery = EntitySearch.ParseFromJEntitySearch(typeof(CrmFaixaRenda), filterExpression, false, false, false);
            }

            if (!jquery.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                entityList = _clienteContext.GetCrmFaixaRendaByEntitySearchNoAssociations(jquery, filterExpression).ToList();
            else
                entityList = _clienteContext.GetCrmFaixaRendaByEntitySearchNoAssociations(null, "").ToList();

            return entityList;
        }

        
        /// <summary>
        /// Same flow as the other getters, for CrmTipoCliente.
        /// </summary>
        public IEnumerable<CrmTipoCliente> GetCrmTipoCliente(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCrmTipoCliente); }
        private IEnumerable<CrmTipoCliente> GetLocalCrmTipoCliente(Report report)
        {
            IEnumerable<CrmTipoCliente> entityList = null;
            var header = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_clienteContext == null) _clienteContext = new ClienteDomainService(header) { IsSecure = true };

            string jquery = string.Empty;

            var filterExpression = GetFilterExpression(report, typeof(CrmTipoCliente), new string[] { });
            if (!filterExpression.IsNullOrEmpty())
            {
                jquery = EntitySearch.ParseFromJEntitySearch(typeof(CrmTipoCliente), filterExpression, false, false, false);
            }

            // As in the other loaders, both the parsed string and the raw expression go to the
            // service, which gets null and "" when there is no filter.
            if (!jquery.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                entityList = _clienteContext.GetCrmTipoClienteByEntitySearchNoAssociations(jquery, filterExpression).ToList();
            else
                entityList = _clienteContext.GetCrmTipoClienteByEntitySearchNoAssociations(null, "").ToList();

            return entityList;
        }

        
        /// <summary>
        /// Same flow as the other getters, for CrmSubtipoCliente.
        /// </summary>
        public IEnumerable<CrmSubtipoCliente> GetCrmSubtipoCliente(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCrmSubtipoCliente); }
        private IEnumerable<CrmSubtipoCliente> GetLocalCrmSubtipoCliente(Report report)
        {
            IEnumerable<CrmSubtipoCliente> entityList = null;
            var header = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_clienteContext == null) _clienteContext = new ClienteDomainService(header) { IsSecure = true };

            string jquery = string.Empty;

            // Passes no aliases, so no alias in the expression is renamed to CrmSubtipoCliente.
            var filterExpression = GetFilterExpression(report, typeof(CrmSubtipoCliente), new string[] { });
            if (!filterExpression.IsNullOrEmpty())
            {
                jquery = EntitySearch.ParseFromJEntitySearch(typeof(CrmSubtipoCliente), filterExpression, false, false, false);
            }

            if (!jquery.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                entityList = _clienteContext.GetCrmSubtipoClienteByEntitySearchNoAssociations(jquery, filterExpression).ToList();
            else
                entityList = _clienteContext.GetCrmSubtipoClienteByEntitySearchNoAssociations(null, "").ToList();

            return entityList;
        }

        
        /// <summary>
        /// Same flow as the other getters, for CrmProfissao.
        /// </summary>
        public IEnumerable<CrmProfissao> GetCrmProfissao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCrmProfissao); }
        private IEnumerable<CrmProfissao> GetLocalCrmProfissao(Report report)
        {
            IEnumerable<CrmProfissao> entityList = null;
            var header = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_clienteContext == null) _clienteContext = new ClienteDomainService(header) { IsSecure = true };

            string jquery = string.Empty;

            // A second data source on the same report runs the parameter binding again on filter
            // values this call has already rewritten.
            var filterExpression = GetFilterExpression(report, typeof(CrmProfissao), new string[] { });
            if (!filterExpression.IsNullOrEmpty())
            {
                jquery = EntitySearch.ParseFromJEntitySearch(typeof(CrmProfissao), filterExpression, false, false, false);
            }

            if (!jquery.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                entityList = _clienteContext.GetCrmProfissaoByEntitySearchNoAssociations(jquery, filterExpression).ToList();
            else
                entityList = _clienteContext.GetCrmProfissaoByEntitySearchNoAssociations(null, "").ToList();

            return entityList;
        }

        
        /// <summary>
        /// Same flow as the other getters, for CrmEscolaridade.
        /// </summary>
        public IEnumerable<CrmEscolaridade> GetCrmEscolaridade(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCrmEscolaridade); }
        private IEnumerable<CrmEscolaridade> GetLocalCrmEscolaridade(Report report)
        {
            IEnumerable<CrmEscolaridade> entityList = null;
            var header = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            // Creates the service only if no earlier loader has done so.
            if (_clienteContext == null) _clienteContext = new ClienteDomainService(header) { IsSecure = true };

            string jquery = string.Empty;

            var filterExpression = GetFilterExpression(report, typeof(CrmEscolaridade), new string[] { });
            if (!filterExpression.IsNullOrEmpty())
            {
                jquery = EntitySearch.ParseFromJEntitySearch(typeof(CrmEscolaridade), filterExpression, false, false, false);
            }

            if (!jquery.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                entityList = _clienteContext.GetCrmEscolaridadeByEntitySearchNoAssociations(jquery, filterExpression).ToList();
            else
                entityList = _clienteContext.GetCrmEscolaridadeByEntitySearchNoAssociations(null, "").ToList();

            return entityList;
        }

        
        /// <summary>
        /// Same flow as the other getters, for GeoPais.
        /// </summary>
        public IEnumerable<GeoPais> GetGeoPais(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGeoPais); }
        private IEnumerable<GeoPais> GetLocalGeoPais(Report report)
        {
            IEnumerable<GeoPais> entityList = null;
            var header = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_clienteContext == null) _clienteContext = new ClienteDomainService(header) { IsSecure = true };

            string jquery = string.Empty;

            var filterExpression = GetFilterExpression(report, typeof(GeoPais), new string[] { });
            if (!filterExpression.IsNullOrEmpty())
            {
                // Parsed against GeoPais, so field names in the expression are read as GeoPais
                // members.
                jquery = EntitySearch.ParseFromJEntitySearch(typeof(GeoPais), filterExpression, false, false, false);
            }

            if (!jquery.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                entityList = _clienteContext.GetGeoPaisByEntitySearchNoAssociations(jquery, filterExpression).ToList();
            else
                entityList = _clienteContext.GetGeoPaisByEntitySearchNoAssociations(null, "").ToList();

            return entityList;
        }

        
        /// <summary>
        /// Same flow as the other getters, for LjvLoteBancoLoja, through GetLocalLjvLoteBancoLoja.
        /// </summary>
        public IEnumerable<LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
        private IEnumerable<LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Report report)
        {
            IEnumerable<LjvLoteBancoLoja> entityList = null;
            var header = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_clienteContext == null) _clienteContext = new ClienteDomainService(header) { IsSecure = true };

            string jquery = string.Empty;

            var filterExpression = GetFilterExpression(report, typeof(LjvLoteBancoLoja), new string[] { });
            if (!filterExpression.IsNullOrEmpty())
            {
                jquery = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), filterExpression, false, false, false);
            }

            // With a filter, the service receives both the parsed search string and the raw
            // expression; without one, it receives null and "".
            if (!jquery.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                entityList = _clienteContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jquery, filterExpression).ToList();
            else
                entityList = _clienteContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").ToList();

            // Returns the list from the service call above, with no further filtering or ordering
            // done here.
            return entityList;
        }

    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Tools;
using Telerik.Reporting.Processing;
using Telerik.Reporting;
using System.Web;
using System.Net.Http;
using System.Net.Http.Headers;
using Beltaro.Tools;
using ProcessingReport = Telerik.Reporting.Processing.Report;

/// <summary>
/// Classe de DataSource utilizada pelos relatórios
/// </summary>
namespace Beltaro.Opl.Estoque.Consulta.BV.Reports
{
	/// <summary>
	/// Each GetLocal method builds a search expression from the report's filters and parameters. It
	/// then materializes the matching rows from the shared domain service into a list, so the
	/// report can read them more than once without new queries.
	/// </summary>
	public class ExtratoMovimentacaoDataSource
	{    
        /// <summary>
        /// Serviço de conexão OData da aplicação BeltaroOplEstoqueConsultaExtratoMovimentacao
        /// </summary>
		public Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.ExtratoMovimentacaoDomainService _extratoMovimentacaoContext;

		/// <summary>
		/// This stays null until a caller sets it. GetLocalStkSaldoSku treats both null and an
		/// empty array as "load no details".
		/// </summary>
		string[] _detailsForLoading;
		private readonly HashSet<ProcessingReport> _reportsWithPreDefinedTranslation = new HashSet<ProcessingReport>();
		/// <summary>
		/// Array utilizada pelo relatório para carregar os detalhes da entidade principal
        /// </summary>
		/// <example>
		///  Em uma venda as vendas são as entidades principais, e caso o relatório vá permitir uma consulta
		///  por itens da venda é necessário inserir o "Itens" no array.
        /// string[] { "Itens" } 
        /// 
		/// </example>
		public string[] DetailsForLoading
		{
			get { return _detailsForLoading; }
			set { _detailsForLoading = value; }
		}

		/// <summary>
		/// Método utilizado para gerar a expressão de busca (filtro) com as configurações dos parametros e filtros setados no relatório
		/// </summary>
        /// <param name="report">Relatório</param>
        /// <param name="entityType">Entidade a ser usada na busca</param>
        /// <param name="replacements">Array que define os itens a serem substituídos na expressão de busca</param>
        /// <returns>Expressão de busca gerada</returns>
        /// <example>
		/// Caso tenha algum item para transformar em detalhes para filtro, deve passar a array para o método replacements, por exemplo:
        /// string[] {"Itens"}
        /// </example>
		private string GetFilterExpression(ProcessingReport report, Type entityType, string[] replacements)
		{            
            // Ajusta os parametros caso esteja ligado a outros parametros
            List<Filter> filters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Filter item in filters)
            {
                // A filter whose value starts with "= Parameters." is bound to a report parameter,
                // so it is replaced by that parameter's current value before the expression is
                // generated. Only the text between the first and second dot is used as the
                // parameter name. For example, "= Parameters.Deposito.Value" reads parameter
                // "Deposito". This changes the Filter objects in the list itself, not copies.
                if (item.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // The parameter must exist in report.Parameters, or the indexer throws; a null
                    // value gives empty text, a multi-value one its values joined with ",".
                    string parameter = item.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameter].Value;
                    item.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
                        
            //Ajusta a expressão de busca caso seja usada a pre-definição de queries
            string preDefTranslated = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";         
            // The translated text is only touched when a pre-defined translated expression was
            // supplied. Otherwise the parameter stays as the report sent it.
            if (!preDefTranslated.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string translatedExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // The two translated texts are joined and every ")(" becomes " e ", so separate
                // groups read as one sentence. For example, "(A)" + "(B)" becomes "(A e B)". The
                // user's own expression comes first and the pre-defined one follows. This branch
                // runs only when the report defines "TranslatedJqueryExpression", and once per
                // report.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedExpression + preDefTranslated).Replace(")(", " e ");
            }

			// Gera a expressão
			string jsonExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            //Insere a pre-definição de queries
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                // The pre-defined query is prepended, so it comes before the expression generated
                // from the filters.
                jsonExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jsonExpression;
            }

            //Insere expressões de de-para
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                // The de-para expression is prepended after the pre-defined one. The final order
                // is JqueryExpression, then PreDefinedQueryExpression, then the generated filters.
                // The "JqueryExpression" parameter is read without a ContainsKey check, so the
                // report must always declare it.
                jsonExpression = report.Parameters["JqueryExpression"].Value.ToString() + jsonExpression;
            }

			// Faz a substituição dos detalhes no formato de filtro
			if (!string.IsNullOrEmpty(jsonExpression))
			{
				// All callers in this class pass an empty array, so no renaming happens for them.
				if (replacements.Length > 0)
				{
					foreach (string itemreplace in replacements)
					{
						// Detail names in filter form are renamed to the entity's own name so the
						// search applies to that entity. For example, with replacements {"Itens"}
						// and entity StkSaldoSku, "Itens{" becomes "StkSaldoSku{". Every
						// occurrence is replaced, and replacements are applied in array order.
						jsonExpression = jsonExpression.Replace(itemreplace + "{", entityType.Name + "{");
					}
				}
			}

			// This can be an empty string when there are no filters and no expression parameters.
			// Callers treat that as "no filter".
			return jsonExpression;
		}
        public IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem> GetStkRomaneioItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItem); }
        /// <summary>
        /// Método de manipulação do DataSource, para inserir os parametros de conexão para comunicação do relatório com o serviço OData,
		/// usando a expressão de busca do reportviewer para filtro dos dados da comunicação.
		/// Aplicação: BeltaroOplEstoqueConsultaExtratoMovimentacao
		/// Entidade: StkRomaneioItem
        /// </summary>
		/// <param name="report">Relatório manipulado pelo DataSource</param>
        /// <returns>IEnumerable com a lista de entidades StkRomaneioItem.</returns>
        private IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem> GetLocalStkRomaneioItem(ProcessingReport report)
        {
            IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem> items = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			// The service is created only once per instance. Headers read from the first report
			// that calls any loader are kept for all later calls, even if a later report sends
			// different headers.
			if (_extratoMovimentacaoContext == null) _extratoMovimentacaoContext = new Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.ExtratoMovimentacaoDomainService(headers) { IsSecure = true };
            string jsonFilter = string.Empty;
            
			string jsonExpression = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem), new string[0]);

			if (!string.IsNullOrEmpty(jsonExpression))
			{
				// The three false flags are passed unchanged to the parser. Every loader in this
				// class uses the same values.
				jsonFilter = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem), jsonExpression, false, false, false);
			}

			// The filter and the raw expression are sent together. When both are empty, the
			// null/"" call below asks the service for the entity with no restriction.
			if (!string.IsNullOrEmpty(jsonFilter) || !string.IsNullOrEmpty(jsonExpression))
                items = _extratoMovimentacaoContext.GetStkRomaneioItemByEntitySearchNoAssociations(jsonFilter, jsonExpression).ToList();
            else
                items = _extratoMovimentacaoContext.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").ToList();
            // The result is already a List, so enumerating it again does not call the service.
            return items;
        }
        public IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku> GetStkSaldoSku(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkSaldoSku); }
        /// <summary>
        /// Método de manipulação do DataSource, para inserir os parametros de conexão para comunicação do relatório com o serviço OData,
		/// usando a expressão de busca do reportviewer para filtro dos dados da comunicação.
		/// Aplicação: BeltaroOplEstoqueConsultaExtratoMovimentacao
		/// Entidade: StkSaldoSku
        /// </summary>
		/// <param name="report">Relatório manipulado pelo DataSource</param>
        /// <returns>IEnumerable com a lista de entidades StkSaldoSku.</returns>
        private IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku> GetLocalStkSaldoSku(ProcessingReport report)
        {
            IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku> items = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			if (_extratoMovimentacaoContext == null) _extratoMovimentacaoContext = new Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.ExtratoMovimentacaoDomainService(headers) { IsSecure = true };
            string jsonFilter = string.Empty;
            
			string jsonExpression = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku), new string[0]);

			if (!string.IsNullOrEmpty(jsonExpression))
			{
				jsonFilter = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku), jsonExpression, false, false, false);
			}

			if (!string.IsNullOrEmpty(jsonFilter) || !string.IsNullOrEmpty(jsonExpression))
                items = _extratoMovimentacaoContext.GetStkSaldoSkuByEntitySearchNoAssociations(jsonFilter, jsonExpression).ToList();
            else
                items = _extratoMovimentacaoContext.GetStkSaldoSkuByEntitySearchNoAssociations(null, "").ToList();

			// Only SKU balances load related details, and only when DetailsForLoading has at least
			// one name. A null or empty array skips this step. FillDetails runs once per row,
			// using the same service instance that fetched the rows.
			if (DetailsForLoading != null && DetailsForLoading.Length > 0)
			{
				foreach (Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku item in items)
				{
					// The level argument starts at 0 for each top-level row, and the two nulls are
					// passed as they are for every item.
					item.FillDetails(_extratoMovimentacaoContext, null, null, DetailsForLoading, 0);
				}
			}
            // The rows are returned with details already filled, since FillDetails ran on the
            // listed items.
            return items;
        }
        public IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem2> GetStkRomaneioItem2(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItem2); }
        /// <summary>
        /// Método de manipulação do DataSource, para inserir os parametros de conexão para comunicação do relatório com o serviço OData,
		/// usando a expressão de busca do reportviewer para filtro dos dados da comunicação.
		/// Aplicação: BeltaroOplEstoqueConsultaExtratoMovimentacao
		/// Entidade: StkRomaneioItem2
        /// </summary>
		/// <param name="report">Relatório manipulado pelo DataSource</param>
        /// <returns>IEnumerable com a lista de entidades StkRomaneioItem2.</returns>
        private IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem2> GetLocalStkRomaneioItem2(ProcessingReport report)
        {
            IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem2> items = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			if (_extratoMovimentacaoContext == null) _extratoMovimentacaoContext = new Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.ExtratoMovimentacaoDomainService(headers) { IsSecure = true };
            string jsonFilter = string.Empty;
            
			string jsonExpression = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem2), new string[0]);

			if (!string.IsNullOrEmpty(jsonExpression))
			{
				jsonFilter = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem2), jsonExpression, false, false, false);
			}

			if (!string.IsNullOrEmpty(jsonFilter) || !string.IsNullOrEmpty(jsonExpression))
                items = _extratoMovimentacaoContext.GetStkRomaneioItem2ByEntitySearchNoAssociations(jsonFilter, jsonExpression).ToList();
            else
                items = _extratoMovimentacaoContext.GetStkRomaneioItem2ByEntitySearchNoAssociations(null, "").ToList();
            return items;
        }
        public IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioExtratoConsolidado> GetStkRomaneioExtratoConsolidado(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioExtratoConsolidado); }
        /// <summary>
        /// Método de manipulação do DataSource, para inserir os parametros de conexão para comunicação do relatório com o serviço OData,
		/// usando a expressão de busca do reportviewer para filtro dos dados da comunicação.
		/// Aplicação: BeltaroOplEstoqueConsultaExtratoMovimentacao
		/// Entidade: StkRomaneioExtratoConsolidado
        /// </summary>
		/// <param name="report">Relatório manipulado pelo DataSource</param>
        /// <returns>IEnumerable com a lista de entidades StkRomaneioExtratoConsolidado.</returns>
        private IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioExtratoConsolidado> GetLocalStkRomaneioExtratoConsolidado(ProcessingReport report)
        {
            IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioExtratoConsolidado> items = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			if (_extratoMovimentacaoContext == null) _extratoMovimentacaoContext = new Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.ExtratoMovimentacaoDomainService(headers) { IsSecure = true };
            string jsonFilter = string.Empty;
            
			string jsonExpression = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioExtratoConsolidado), new string[0]);

			if (!string.IsNullOrEmpty(jsonExpression))
			{
				jsonFilter = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioExtratoConsolidado), jsonExpression, false, false, false);
			}

			if (!string.IsNullOrEmpty(jsonFilter) || !string.IsNullOrEmpty(jsonExpression))
                items = _extratoMovimentacaoContext.GetStkRomaneioExtratoConsolidadoByEntitySearchNoAssociations(jsonFilter, jsonExpression).ToList();
            else
                items = _extratoMovimentacaoContext.GetStkRomaneioExtratoConsolidadoByEntitySearchNoAssociations(null, "").ToList();
            return items;
        }
        public IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItemPendente> GetStkRomaneioItemPendente(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemPendente); }
        /// <summary>
        /// Método de manipulação do DataSource, para inserir os parametros de conexão para comunicação do relatório com o serviço OData,
		/// usando a expressão de busca do reportviewer para filtro dos dados da comunicação.
		/// Aplicação: BeltaroOplEstoqueConsultaExtratoMovimentacao
		/// Entidade: StkRomaneioItemPendente
        /// </summary>
		/// <param name="report">Relatório manipulado pelo DataSource</param>
        /// <returns>IEnumerable com a lista de entidades StkRomaneioItemPendente.</returns>
        private IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItemPendente> GetLocalStkRomaneioItemPendente(ProcessingReport report)
        {
            IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItemPendente> items = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			if (_extratoMovimentacaoContext == null) _extratoMovimentacaoContext = new Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.ExtratoMovimentacaoDomainService(headers) { IsSecure = true };
            string jsonFilter = string.Empty;
            
			string jsonExpression = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItemPendente), new string[0]);

			if (!string.IsNullOrEmpty(jsonExpression))
			{
				jsonFilter = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItemPendente), jsonExpression, false, false, false);
			}

			if (!string.IsNullOrEmpty(jsonFilter) || !string.IsNullOrEmpty(jsonExpression))
                items = _extratoMovimentacaoContext.GetStkRomaneioItemPendenteByEntitySearchNoAssociations(jsonFilter, jsonExpression).ToList();
            else
                items = _extratoMovimentacaoContext.GetStkRomaneioItemPendenteByEntitySearchNoAssociations(null, "").ToList();
            return items;
        }

		/// <summary>
		/// This text is the application folder prefix
		/// "BeltaroOplEstoqueConsultaExtratoMovimentacao/". No code in this class reads it.
		/// </summary>
		private string url = "BeltaroOplEstoqueConsultaExtratoMovimentacao/";
	}
}

/*
 * Supplies Telerik Reporting with cash-entry type rows and their per-store rows, read through a
 * shared TipoLancamentoCaixaDomainService. Each public getter passes a local loader to
 * BeltaroReportHelper.ReadAsCaller. The loader binds report parameters into filters, combines them
 * with the report's query expressions and runs the service's NoAssociations search. The service
 * instance and the set of already-translated reports live on the data source. Only the type loader
 * applies DetailsForLoading.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa;
using Telerik.Reporting.Processing;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Net.Http;
using Telerik.Reporting;

namespace Beltaro.Operacional.Loja.Apoio.BV.Reports
{
	/// <summary>
	/// TipoLancamentoCaixaDataSource.
	/// </summary>
	public class TipoLancamentoCaixaDataSource
	{
		/// <summary>
		/// _tipoLancamentoCaixaContext.
		/// </summary>
		public TipoLancamentoCaixaDomainService _tipoLancamentoCaixaContext;
		/// <summary>
		/// DetailsForLoading
		/// </summary>
        private string[] _detailsForLoading;
        /// <summary>
        /// Tracks reports that already received the predefined translation, so repeated filtering
        /// of one report appends it only once.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// DetailsForLoading
        /// </summary>
        public string[] DetailsForLoading
        {
            // Consulted by GetLocalLjvLancamentoTipo only. When it is null or empty, detail
            // loading is skipped.
            get { return _detailsForLoading; }
            set
            {
                _detailsForLoading = value;
            }
        }

        private string url = "BeltaroOperacionalLojaApoioTipoLancamentoCaixa/";

        /// <summary>
        /// GetFilterExpression
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            var filters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Filter filter in filters)
            {
                // Binding applies only to values whose first dot-separated segment is exactly "=
                // Parameters". The second segment names the report parameter.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string par = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[par].Value;
                    // Collections are joined with commas; for example, {10, 20} becomes "10,20".
                    // Strings are excluded from that test because they are also IEnumerable.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            string PreDefinedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression")? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value):"";
            // The HashSet check is evaluated last, so a report is marked only when the append
            // below actually happens.
            if(!PreDefinedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string actualJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Concatenated groups such as "(A)(B)" are joined into "(A e B)" so the two
                // translations read as one expression.
                report.Parameters["TranslatedJqueryExpression"].Value = (actualJqueryExpression + PreDefinedJqueryExpression).Replace(")(", " e ");
            }

            string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }
            // The final order is JqueryExpression, PreDefinedQueryExpression, converted filters.
            // This parameter is indexed directly with no ContainsKey check, so the report has to
            // provide it.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }

            if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {

                foreach (string replacement in replacements)
                {

                    // Each replacement name followed by "{" is rewritten to the entity type's
                    // name. Neither loader in this class passes any replacements.
                    filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }

            return filterExpression;
        }
   
        /// <summary>
        /// This is the report-facing method. ReadAsCaller gets the local loader, which expects the
        /// processing Report.
        /// </summary>
        public IEnumerable<LjvLancamentoTipo> GetLjvLancamentoTipo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLancamentoTipo); }
		/// <summary>
		/// Ljv Lancamento Tipos source.
		/// </summary>
        private IEnumerable<LjvLancamentoTipo> GetLocalLjvLancamentoTipo(Telerik.Reporting.Processing.Report report)	
		{
			IEnumerable<LjvLancamentoTipo> ljvLancamentoTipos = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // The service is lazily created from the first report's headers and shared by both
            // loaders. It is not rebuilt for later headers.
            if (_tipoLancamentoCaixaContext == null) _tipoLancamentoCaixaContext = new TipoLancamentoCaixaDomainService(headers) { IsSecure = true };

            string entitySearch = string.Empty;
            string jquerySearch = GetFilterExpression(report, typeof(LjvLancamentoTipo), new string[0]);
            if (!jquerySearch.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLancamentoTipo), jquerySearch);
            }

            // A non-empty entitySearch implies a non-empty jquerySearch, so the else branch is the
            // no-filter case and sends null.
            if (!entitySearch.IsNullOrEmpty() || !jquerySearch.IsNullOrEmpty())
				ljvLancamentoTipos = _tipoLancamentoCaixaContext.GetLjvLancamentoTipoByEntitySearchNoAssociations(entitySearch, jquerySearch).ToList();
			else
				ljvLancamentoTipos = _tipoLancamentoCaixaContext.GetLjvLancamentoTipoByEntitySearchNoAssociations(null, string.Empty).ToList();

			
            // FillDetails runs on the list produced by ToList, so the filled rows are the ones
            // returned.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
				foreach (LjvLancamentoTipo item in ljvLancamentoTipos)
				{
					item.FillDetails(_tipoLancamentoCaixaContext, null, null, DetailsForLoading);
				}

            return ljvLancamentoTipos;
        }

        /// <summary>
        /// Entry point for per-store rows; it goes through the same ReadAsCaller path as the type
        /// getter.
        /// </summary>
        public IEnumerable<LjvLancamentoTipoLoja> GetLjvLancamentoTipoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLancamentoTipoLoja); }
        /// <summary>
        /// Ljv Lancamento Tipo Lojas source.
        /// </summary>
        private IEnumerable<LjvLancamentoTipoLoja> GetLocalLjvLancamentoTipoLoja(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvLancamentoTipoLoja> ljvLancamentoTipoLojas = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_tipoLancamentoCaixaContext == null) _tipoLancamentoCaixaContext = new TipoLancamentoCaixaDomainService(headers) { IsSecure = true };

            string entitySearch = string.Empty;
            string jquerySearch = GetFilterExpression(report, typeof(LjvLancamentoTipoLoja), new string[0]);
            if (!jquerySearch.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLancamentoTipoLoja), jquerySearch);
            }

            if (!entitySearch.IsNullOrEmpty() || !jquerySearch.IsNullOrEmpty())
                ljvLancamentoTipoLojas = _tipoLancamentoCaixaContext.GetLjvLancamentoTipoLojaByEntitySearchNoAssociations(entitySearch, jquerySearch).ToList();
            else
                ljvLancamentoTipoLojas = _tipoLancamentoCaixaContext.GetLjvLancamentoTipoLojaByEntitySearchNoAssociations(null, string.Empty).ToList();



            // Per-store rows are returned without detail filling.
            return ljvLancamentoTipoLojas;
        }

    }
}

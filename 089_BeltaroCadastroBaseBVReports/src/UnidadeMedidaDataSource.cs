/*
 * Supplies Telerik report items with TbcUnidadeMedida rows. GetTbcUnidadeMedida passes the report
 * item and GetLocalTbcUnidadeMedida to BeltaroReportHelper.ReadAsCaller, and
 * GetLocalTbcUnidadeMedida receives the processing report. It then builds the domain service on
 * first use, asks GetFilterExpression for a query expression made from the report's filters and
 * parameters, and loads the matching rows into a list. The domain service and the set of
 * already-merged reports live on the instance, so they carry over between fetches.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.Reports
{
    /// <summary>
    ///An object data source used to fetch data from TbcUnidadeMedida 
    /// </summary>
    public class UnidadeMedidaDataSource
    {
        public Beltaro.CadastroBase.BV.UnidadeMedida.UnidadeMedidaDomainService _unidadeMedidaContext;
        private String[] _detailsForLoading;
        /// <summary>
        /// Records reports whose TranslatedJqueryExpression already had the predefined translation
        /// appended, so later fetches for the same report do not append it again.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
    	public String[] DetailsForLoading { 
    		get { return _detailsForLoading; }
    		set { _detailsForLoading = value; }
    	}

        private string url = "BeltaroCadastroBaseUnidadeMedida/";

        public UnidadeMedidaDataSource()
        {
        }
    
        private String GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements)
        {
            // Verifica se os parâmetros foram passados no expression da coluna no IQ3Reports
            List<Telerik.Reporting.Filter> reportFilters = Beltaro.Business.Tools.BeltaroReportHelper.GetReportFilters(report);
            foreach (Telerik.Reporting.Filter f in reportFilters)
            {
                // A filter value such as "= Parameters.Unit" is swapped for that parameter's
                // current value. A collection {1,2} becomes "1,2". Strings are excluded from the
                // collection branch because a string is itself enumerable.
                if (f.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string nameparameter = f.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[nameparameter].Value;
                    f.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            string preFilter = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            // Add is evaluated last, so a report is recorded only when the merge actually happens.
            // Add returns false on a repeat, which skips the merge.
            if (!preFilter.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string queryString = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";

                // Joins the two translated expressions by turning the ")(" seam into " e ". This
                // runs only when the report defines "TranslatedJqueryExpression", and once per
                // report.
                report.Parameters["TranslatedJqueryExpression"].Value = (queryString + preFilter).Replace(")(", " e ");
            }

            // Each later step prepends its text. With JqueryExpression "A",
            // PreDefinedQueryExpression "B" and filter expression "C", the result is "ABC".
            string queryExpression = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression")
                && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                queryExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + queryExpression;
            }

            // Unlike the other parameters, JqueryExpression is read without a ContainsKey check,
            // so the report is expected to define it.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                queryExpression = report.Parameters["JqueryExpression"].Value.ToString() + queryExpression;
            }

            if (!queryExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string entity in replacements)
                {
                    // Rewrites each listed entity prefix, for example "X{" to "TbcUnidadeMedida{".
                    // The caller in this file passes an empty array, so this does nothing there.
                    queryExpression = queryExpression.Replace(entity + "{", entityType.Name + "{");
                }
            }

            return queryExpression;
        }

        public IEnumerable<Beltaro.CadastroBase.BV.UnidadeMedida.TbcUnidadeMedida> GetTbcUnidadeMedida(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcUnidadeMedida); }
        private IEnumerable<Beltaro.CadastroBase.BV.UnidadeMedida.TbcUnidadeMedida> GetLocalTbcUnidadeMedida(Telerik.Reporting.Processing.Report report)
        {
            //Recuperar os dados do telerik.reporting
            IEnumerable<Beltaro.CadastroBase.BV.UnidadeMedida.TbcUnidadeMedida> localData = null;
            System.Collections.Generic.Dictionary<string, string> reportHeaders = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

            // Created once and reused, so the service keeps the headers of the first report
            // fetched through this instance.
            if (_unidadeMedidaContext == null)
                _unidadeMedidaContext = new Beltaro.CadastroBase.BV.UnidadeMedida.UnidadeMedidaDomainService(reportHeaders) { IsSecure = true };

            string entitySearch = String.Empty;
            string queryExpression = GetFilterExpression(report, typeof(Beltaro.CadastroBase.BV.UnidadeMedida.TbcUnidadeMedida), new string[0]);
            // An empty expression leaves entitySearch empty. The else branch below then requests
            // all rows with a null search and an empty expression.
            if (!queryExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.CadastroBase.BV.UnidadeMedida.TbcUnidadeMedida), queryExpression, false, false, false);
            }

            // ToList runs the query immediately, so the rows are loaded before they are returned
            // to the report.
            if (!entitySearch.IsNullOrEmpty() || !queryExpression.IsNullOrEmpty())
                localData = _unidadeMedidaContext.GetTbcUnidadeMedidaByEntitySearchNoAssociations(entitySearch, queryExpression).ToList();
            else
        		localData = _unidadeMedidaContext.GetTbcUnidadeMedidaByEntitySearchNoAssociations(null, "").ToList();

            return localData;
        }
    }
}

#pragma warning restore 1591

/*
 * Provides Telerik Reporting data-source methods that return lists of saldo-related entities from
 * NotaFiscalSaldoDomainService. Each public Get method passes the report item and a private loader
 * to ReadAsCaller, which supplies the processing report. The loader asks GetFilterExpression for a
 * filter string, derives a second query form through EntitySearch, queries the domain service and
 * materializes the rows into a list. The domain service and the set of already-translated reports
 * are instance state shared by every loader. Setting DetailsForLoading before a load makes the
 * LnfNotaFiscalStSaldo loader fill those details on each row.
 */
using System;
using System.Collections.Generic;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using System.Linq;
using Beltaro.Adm.NF.BV.NotaFiscalSaldo;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV;

namespace Beltaro.Adm.NF.BV.Reports
{
    public class NotaFiscalSaldoDataSource
    {
        /// <summary>
        /// Shared by all three loaders. It is created on the first load and reused afterwards, so
        /// its headers come from the first report processed unless it is assigned beforehand.
        /// </summary>
        public NotaFiscalSaldoDomainService _notaFiscalSaldoContext;
        public NotaFiscalSaldoDataSource()
        {
        }
        
        private string url = "BeltaroAdmNfNotaFiscalSaldo/";
        
        private string[] _detailsForLoading;
        /// <summary>
        /// Holds reports whose TranslatedJqueryExpression has already received the predefined text.
        /// HashSet.Add returns false on later calls for the same report, so the text is not
        /// appended twice.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Detail names handed to FillDetails for LnfNotaFiscalStSaldo rows; null or an empty array
        /// skips that step.
        /// </summary>
        public string[] DetailsForLoading { get => _detailsForLoading; set => _detailsForLoading = value; }
        /// <summary>
        /// Builds the query text for entityType in this order: resolve parameter-bound filter
        /// values, merge the predefined translation once per report, convert the filters, prepend
        /// the predefined and jQuery expressions, then rename the entity prefixes listed in
        /// replacements.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, String[] replacements)
        {
            List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);
            foreach (var f in filters)
            {
                // A value such as "= Parameters.Status" splits into "= Parameters" and "Status".
                // The second segment names the report parameter whose current value overwrites the
                // filter's value.
                if (f.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parameter_name = f.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameter_name].Value;
                    // A string is itself an IEnumerable of chars, so it is excluded here. Other
                    // collections become comma-separated text: a value of {3, 7} gives "3,7".
                    f.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            var preDefinedFilter = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!preDefinedFilter.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var reportTranslated = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Writes back into the report's TranslatedJqueryExpression only when that parameter
                // exists, and only once per report. Adjacent groups are
                // joined by turning ")(" into " e ": "(a)" + "(b)" becomes "(a e b)".
                report.Parameters["TranslatedJqueryExpression"].Value = (reportTranslated + preDefinedFilter).Replace(")(", " e ");
            }

            // This runs after the parameter values were written into the filters, so the result
            // holds literal values instead of parameter references.
            String exp_LINQ = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            if ((report.Parameters.ContainsKey("PreDefinedQueryExpression")) && (!report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty()))
            {
                exp_LINQ = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + exp_LINQ;
            }

            // JqueryExpression is read without a ContainsKey check, so any report using this
            // source must define it. Because it is prepended last, it ends up first: jQuery "(a)",
            // predefined "(b)" and filters "(c)" give "(a)(b)(c)".
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                exp_LINQ = report.Parameters["JqueryExpression"].Value.ToString() + exp_LINQ;
            }

            // Each "Name{" listed in replacements becomes "<entityType.Name>{". This lets an
            // expression written for a related entity apply to the entity being loaded. An empty
            // result skips the loop.
            if ((!exp_LINQ.IsNullOrEmpty()) && (replacements.Length > 0))
                foreach (var replacement in replacements)
                    exp_LINQ = exp_LINQ.Replace(replacement + "{", entityType.Name + "{");
            return exp_LINQ;
        }

        public IEnumerable<LnfNotaFiscalStSaldo> GetLnfNotaFiscalStSaldo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalStSaldo); }
        /// <summary>
        /// Reads the saldo rows for one report. This is the only loader in this class that honours
        /// DetailsForLoading.
        /// </summary>
        private IEnumerable<LnfNotaFiscalStSaldo> GetLocalLnfNotaFiscalStSaldo(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalStSaldo> LnfNotaFiscalStSaldo = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaldoContext == null) _notaFiscalSaldoContext = new NotaFiscalSaldoDomainService(headers) { IsSecure = true };
            
            String exp_TSQL = String.Empty;
            String exp_LINQ = GetFilterExpression(report, typeof(LnfNotaFiscalStSaldo), new String[]{});
            if (!exp_LINQ.IsNullOrEmpty())
            {
                // The TSQL form is derived only from a non-empty LINQ expression; otherwise it
                // stays String.Empty.
                exp_TSQL = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalStSaldo), exp_LINQ);
            }
            // When either form has content, both are passed to the service. With no filtering text
            // at all, the service receives null and "" instead.
            if ((!exp_TSQL.IsNullOrEmpty()) || (!exp_LINQ.IsNullOrEmpty()))
                LnfNotaFiscalStSaldo = _notaFiscalSaldoContext.GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations(exp_TSQL, exp_LINQ).ToList();
            else
                LnfNotaFiscalStSaldo = _notaFiscalSaldoContext.GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations(null, "").ToList();
            // The null-conditional makes a null DetailsForLoading compare as false, just like a
            // zero length. The rows were already turned into a list, so each FillDetails call
            // works on that same list at depth 0.
            if (DetailsForLoading?.Length > 0)
            {
                foreach (var item in LnfNotaFiscalStSaldo)
                {
                    item.FillDetails(_notaFiscalSaldoContext, null, null, DetailsForLoading, 0);
                }
            }
            
            return LnfNotaFiscalStSaldo;
        }
        public IEnumerable<LnfNotaFiscalStSaldoEntrada> GetLnfNotaFiscalStSaldoEntrada(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalStSaldoEntrada); }
        private IEnumerable<LnfNotaFiscalStSaldoEntrada> GetLocalLnfNotaFiscalStSaldoEntrada(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalStSaldoEntrada> LnfNotaFiscalStSaldoEntrada = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaldoContext == null) _notaFiscalSaldoContext = new NotaFiscalSaldoDomainService(headers) { IsSecure = true };
            
            String exp_TSQL = String.Empty;
            String exp_LINQ = GetFilterExpression(report, typeof(LnfNotaFiscalStSaldoEntrada), new String[]{});
            if (!exp_LINQ.IsNullOrEmpty())
            {
                exp_TSQL = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalStSaldoEntrada), exp_LINQ);
            }
            if ((!exp_TSQL.IsNullOrEmpty()) || (!exp_LINQ.IsNullOrEmpty()))
                LnfNotaFiscalStSaldoEntrada = _notaFiscalSaldoContext.GetLnfNotaFiscalStSaldoEntradaByEntitySearchNoAssociations(exp_TSQL, exp_LINQ).ToList();
            else
                LnfNotaFiscalStSaldoEntrada = _notaFiscalSaldoContext.GetLnfNotaFiscalStSaldoEntradaByEntitySearchNoAssociations(null, "").ToList();
            
            return LnfNotaFiscalStSaldoEntrada;
        }
        public IEnumerable<LnfNotaFiscalStSaldoEntradaParentComposition> GetLnfNotaFiscalStSaldoEntradaParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalStSaldoEntradaParentComposition); }
        private IEnumerable<LnfNotaFiscalStSaldoEntradaParentComposition> GetLocalLnfNotaFiscalStSaldoEntradaParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalStSaldoEntradaParentComposition> LnfNotaFiscalStSaldoEntradaParentComposition = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_notaFiscalSaldoContext == null) _notaFiscalSaldoContext = new NotaFiscalSaldoDomainService(headers) { IsSecure = true };
            
            String exp_TSQL = String.Empty;
            // "LnfNotaFiscalStSaldo{" in the expression becomes
            // "LnfNotaFiscalStSaldoEntradaParentComposition{". A filter written against the parent
            // saldo entity can therefore query this type.
            String exp_LINQ = GetFilterExpression(report, typeof(LnfNotaFiscalStSaldoEntradaParentComposition), new String[]{ "LnfNotaFiscalStSaldo"});
            if (!exp_LINQ.IsNullOrEmpty())
            {
                exp_TSQL = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalStSaldoEntradaParentComposition), exp_LINQ);
            }
            if ((!exp_TSQL.IsNullOrEmpty()) || (!exp_LINQ.IsNullOrEmpty()))
                LnfNotaFiscalStSaldoEntradaParentComposition = _notaFiscalSaldoContext.GetLnfNotaFiscalStSaldoEntradaParentCompositionByEntitySearchNoAssociations(exp_TSQL, exp_LINQ).ToList();
            else
                LnfNotaFiscalStSaldoEntradaParentComposition = _notaFiscalSaldoContext.GetLnfNotaFiscalStSaldoEntradaParentCompositionByEntitySearchNoAssociations(null, "").ToList();
            
            return LnfNotaFiscalStSaldoEntradaParentComposition;
        }
    }
}

/*
 * Supplies rows for a treasury dashboard report from a domain service, with one public getter per
 * entity type, each taking a report item. Each getter passes its item and a private method to
 * BeltaroReportHelper.ReadAsCaller, and that method receives a processing report. The private
 * method builds a query expression in GetFilterExpression, turns it into a second search string
 * with EntitySearch, and queries the service. All getters share one lazily created service
 * instance and one set of reports whose translated expression has already been extended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Script.Serialization;
using Telerik.Reporting;
using Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using Beltaro.Tools;
using Beltaro.Business.Tools;
namespace Beltaro.Adm.Fin.Consulta.BV.Reports
{
public class DashboardTesourariaDataSource
{
    /// <summary>
    /// The first getter that finds this null creates it, using the headers of the report being
    /// processed at that moment. Later calls reuse that instance and its headers, even for other
    /// reports. If a caller assigns it beforehand, it is never created here.
    /// </summary>
    public Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.DashboardTesourariaDomainService _dashboardTesourariaContext;

    private String[] _detailsForLoading;
    /// <summary>
    /// HashSet.Add returns false for a report already present, so the predefined translation is
    /// appended once per report instance. Without this, it would be appended again on every getter
    /// call, since each call reaches GetFilterExpression.
    /// </summary>
    private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
    public String[] DetailsForLoading
    {
        get { return _detailsForLoading; }
        set { _detailsForLoading = value; }
    }
    
     /// <summary>
     /// Substitutes parameter values into parameter-bound filters, converts the filters, then
     /// prepends PreDefinedQueryExpression and then JqueryExpression. With JqueryExpression "A",
     /// PreDefinedQueryExpression "B" and converted filters "C", the result is "ABC", joined with
     /// no separator. As a side effect it can also rewrite the TranslatedJqueryExpression
     /// parameter.
     /// </summary>
     private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
    {
        List<Telerik.Reporting.Filter> reportFilters = BeltaroReportHelper.GetReportFilters(report);
        foreach (var filter in reportFilters)
        {
            // A value such as "= Parameters.Filial.Value" splits on dots into "= Parameters",
            // "Filial" and "Value", so it matches here and is overwritten in place. Filters with
            // any other value keep it unchanged.
            if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
            {
                // The text after the first dot names the parameter; a name not present in the
                // report throws. A null parameter value gives empty text, a multi-value one its values joined with ",".
                var paramName = filter.Value.Split('.').GetValue(1).ToString();
                object parameterValue = report.Parameters[paramName].Value;
                filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
            }
        }

        var preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
        // Add is the last test in the condition, so a report is recorded only after both earlier
        // checks pass. A report without a predefined translation can still be handled on a later
        // call.
        if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
        {
            var translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Joining two parenthesised parts on ")(" turns them into one "a e b" conjunction,
                // e.g. "(x)(y)" becomes "(x e y)". This runs only when
                // "TranslatedJqueryExpression" exists, and only once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
        }

        // Conversion happens after the substitution loop, so parameter-bound filters contribute
        // current values rather than "= Parameters..." text.
        var jqueryExpression = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);

        if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
        {
            jqueryExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jqueryExpression;
        }

        // This runs after the PreDefinedQueryExpression step, so its text ends up first in the
        // result. Unlike the steps above, it reads the parameter without a ContainsKey check, so
        // the report is expected to define JqueryExpression.
        if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
        {
            jqueryExpression = report.Parameters["JqueryExpression"].Value.ToString() + jqueryExpression;
        }

        if (!jqueryExpression.IsNullOrEmpty() && replacements.Length > 0)
        {
            foreach (var item in replacements)
            {
                // With replacements {"Old"} and entityType TbcFilial, "Old{...}" becomes
                // "TbcFilial{...}". Each getter here passes an empty array, so this loop is
                // skipped.
                jqueryExpression = jqueryExpression.Replace(item + "{", entityType.Name + "{");
            }

        }


        return jqueryExpression;
    }
    /// <summary>
    /// The reporting side binds to this public signature; GetLocalTbcFilial does the actual work.
    /// </summary>
    public IEnumerable<TbcFilial> GetTbcFilial(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcFilial); }
    private IEnumerable<TbcFilial> GetLocalTbcFilial(Telerik.Reporting.Processing.Report report)
    {
        IEnumerable<TbcFilial> qry = null;
        Dictionary<String, String> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
        if (_dashboardTesourariaContext == null)
            _dashboardTesourariaContext = new Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.DashboardTesourariaDomainService(reportHeaders) { IsSecure = true };
        var strExpression = String.Empty;
        var jqueryExpression = GetFilterExpression(report, typeof(TbcFilial), new string[] { });
        if (!jqueryExpression.IsNullOrEmpty())
        {
            strExpression = EntitySearch.ParseFromJEntitySearch(typeof(TbcFilial), jqueryExpression);
        }
        // strExpression is filled only when jqueryExpression is non-empty, so this branch is taken
        // exactly when the expression has text. Otherwise the service is called with null and "".
        if (!strExpression.IsNullOrEmpty() || !jqueryExpression.IsNullOrEmpty())
            qry = _dashboardTesourariaContext.GetTbcFilialByEntitySearchNoAssociations(strExpression, jqueryExpression).ToList();
        else
            qry = _dashboardTesourariaContext.GetTbcFilialByEntitySearchNoAssociations(null, "").ToList();
        
        // ToList has already run the query, so a list is returned instead of a deferred sequence.
        return qry;
    }
    private string url = "BeltaroAdmFinConsultaDashboardTesouraria/";
    /// <summary>
    /// Same steps as GetTbcFilial, for TesourariaTotais, and it shares the same service instance
    /// and translation set.
    /// </summary>
    public IEnumerable<TesourariaTotais> GetTesourariaTotais(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTesourariaTotais); }
    private IEnumerable<TesourariaTotais> GetLocalTesourariaTotais(Telerik.Reporting.Processing.Report report)
    {
        IEnumerable<TesourariaTotais> qry = null;
        Dictionary<String, String> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
        if (_dashboardTesourariaContext == null)
            _dashboardTesourariaContext = new Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.DashboardTesourariaDomainService(reportHeaders) { IsSecure = true };
        var strExpression = String.Empty;
        var jqueryExpression = GetFilterExpression(report, typeof(TesourariaTotais), new string[] { });
        if (!jqueryExpression.IsNullOrEmpty())
        {
            strExpression = EntitySearch.ParseFromJEntitySearch(typeof(TesourariaTotais), jqueryExpression);
        }
        if (!strExpression.IsNullOrEmpty() || !jqueryExpression.IsNullOrEmpty())
            qry = _dashboardTesourariaContext.GetTesourariaTotaisByEntitySearchNoAssociations(strExpression, jqueryExpression).ToList();
        else
            qry = _dashboardTesourariaContext.GetTesourariaTotaisByEntitySearchNoAssociations(null, "").ToList();
        
        return qry;
    }
    /// <summary>
    /// Same steps for TesourariaContaCorrenteCaixa rows.
    /// </summary>
    public IEnumerable<TesourariaContaCorrenteCaixa> GetTesourariaContaCorrenteCaixa(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTesourariaContaCorrenteCaixa); }
    private IEnumerable<TesourariaContaCorrenteCaixa> GetLocalTesourariaContaCorrenteCaixa(Telerik.Reporting.Processing.Report report)
    {
        IEnumerable<TesourariaContaCorrenteCaixa> qry = null;
        Dictionary<String, String> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
        if (_dashboardTesourariaContext == null)
            _dashboardTesourariaContext = new Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.DashboardTesourariaDomainService(reportHeaders) { IsSecure = true };
        var strExpression = String.Empty;
        var jqueryExpression = GetFilterExpression(report, typeof(TesourariaContaCorrenteCaixa), new string[] { });
        if (!jqueryExpression.IsNullOrEmpty())
        {
            strExpression = EntitySearch.ParseFromJEntitySearch(typeof(TesourariaContaCorrenteCaixa), jqueryExpression);
        }
        if (!strExpression.IsNullOrEmpty() || !jqueryExpression.IsNullOrEmpty())
            qry = _dashboardTesourariaContext.GetTesourariaContaCorrenteCaixaByEntitySearchNoAssociations(strExpression, jqueryExpression).ToList();
        else
            qry = _dashboardTesourariaContext.GetTesourariaContaCorrenteCaixaByEntitySearchNoAssociations(null, "").ToList();
        
        return qry;
    }
    /// <summary>
    /// Same steps for TesourariaReceitaDespesa rows.
    /// </summary>
    public IEnumerable<TesourariaReceitaDespesa> GetTesourariaReceitaDespesa(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTesourariaReceitaDespesa); }
    private IEnumerable<TesourariaReceitaDespesa> GetLocalTesourariaReceitaDespesa(Telerik.Reporting.Processing.Report report)
    {
        IEnumerable<TesourariaReceitaDespesa> qry = null;
        Dictionary<String, String> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
        if (_dashboardTesourariaContext == null)
            _dashboardTesourariaContext = new Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.DashboardTesourariaDomainService(reportHeaders) { IsSecure = true };
        var strExpression = String.Empty;
        var jqueryExpression = GetFilterExpression(report, typeof(TesourariaReceitaDespesa), new string[] { });
        if (!jqueryExpression.IsNullOrEmpty())
        {
            strExpression = EntitySearch.ParseFromJEntitySearch(typeof(TesourariaReceitaDespesa), jqueryExpression);
        }
        if (!strExpression.IsNullOrEmpty() || !jqueryExpression.IsNullOrEmpty())
            qry = _dashboardTesourariaContext.GetTesourariaReceitaDespesaByEntitySearchNoAssociations(strExpression, jqueryExpression).ToList();
        else
            qry = _dashboardTesourariaContext.GetTesourariaReceitaDespesaByEntitySearchNoAssociations(null, "").ToList();
        
        return qry;
    }
}
}

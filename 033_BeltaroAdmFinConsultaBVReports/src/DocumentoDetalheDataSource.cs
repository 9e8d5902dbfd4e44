/*
 * Feeds a document detail report with rows of five entity types read from a document-detail domain
 * service. Each public getter passes its report item and a private loader to
 * BeltaroReportHelper.ReadAsCaller, and the loader receives a processing report. The loader
 * derives a query expression from the report's filters and parameters in GetFilterExpression,
 * parses it with EntitySearch, and queries the service. Every loader shares one lazily created
 * service and one set of already-extended reports. Only the DocumentoDetalhe loader then loads
 * extra details for each row, as listed in DetailsForLoading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Script.Serialization;
using Telerik.Reporting;
using Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using Beltaro.Tools;
using Beltaro.Business.Tools;
namespace Beltaro.Adm.Fin.Consulta.BV.Reports
{
public class DocumentoDetalheDataSource
{
    /// <summary>
    /// The first loader to see null creates this, passing the headers built from that report's
    /// parameters and setting IsSecure. Every later loader call keeps that instance, so a report
    /// processed afterwards does not get its own headers into the service.
    /// </summary>
    public Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheDomainService _documentoDetalheContext;

    private String[] _detailsForLoading;
    /// <summary>
    /// Tracks report instances whose TranslatedJqueryExpression already has the predefined text
    /// appended. This keeps the five loaders, which all call GetFilterExpression, from appending it
    /// more than once per report.
    /// </summary>
    private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
    /// <summary>
    /// GetLocalDocumentoDetalhe reads this. When it is non-null and non-empty, each
    /// DocumentoDetalhe row gets FillDetails with these names; null or an empty array skips detail
    /// loading.
    /// </summary>
    public String[] DetailsForLoading
    {
        get { return _detailsForLoading; }
        set { _detailsForLoading = value; }
    }
    
     /// <summary>
     /// Result order is JqueryExpression, then PreDefinedQueryExpression, then the converted
     /// filters. For example, "J", "P" and "F" give "JPF". If no filter converts to text and
     /// neither prefix has a value, the result is whatever the helper returned for the filters, and
     /// callers then skip EntitySearch.
     /// </summary>
     private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
    {
        List<Telerik.Reporting.Filter> reportFilters = BeltaroReportHelper.GetReportFilters(report);
        foreach (var filter in reportFilters)
        {
            // Filter values written as "= Parameters.Name..." match when the text before the first
            // dot equals "= Parameters" exactly; anything else, including different spacing, is
            // left alone.
            if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
            {
                var paramName = filter.Value.Split('.').GetValue(1).ToString();
                // A parameter name missing from the report throws here; a null parameter value
                // gives empty text, a multi-value one its values joined with ",".
                object parameterValue = report.Parameters[paramName].Value;
                filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
            }
        }

        var preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
        // The checks run left to right, so Add is reached only when a predefined translation
        // exists and the target parameter is present. This way a report is marked as done only
        // when the append really happens.
        if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
        {
            var translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Adjacent parenthesised groups are merged with " e ", e.g. "(a)(b)" becomes "(a e
                // b)"; this runs only when the "TranslatedJqueryExpression" parameter exists, and
                // only once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
        }

        // This has to come after the substitution loop, because the filters are converted with the
        // values written into them there.
        var jqueryExpression = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);

        // PreDefinedQueryExpression is optional: if the parameter is absent or empty, nothing is
        // prepended.
        if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
        {
            jqueryExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jqueryExpression;
        }

        // JqueryExpression is read without a presence check, so reports using this source are
        // expected to define it. Prepending it after PreDefinedQueryExpression places its text at
        // the very front.
        if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
        {
            jqueryExpression = report.Parameters["JqueryExpression"].Value.ToString() + jqueryExpression;
        }

        if (!jqueryExpression.IsNullOrEmpty() && replacements.Length > 0)
        {
            foreach (var item in replacements)
            {
                // Each listed prefix directly before "{" is swapped for the entity type's name,
                // for example "X{" to "DocumentoMov{" when replacements is {"X"}. The loaders in
                // this class pass an empty array.
                jqueryExpression = jqueryExpression.Replace(item + "{", entityType.Name + "{");
            }

        }


        return jqueryExpression;
    }
    /// <summary>
    /// The reporting side calls this with a report item; ReadAsCaller hands
    /// GetLocalDocumentoDetalhe the processing report.
    /// </summary>
    public IEnumerable<DocumentoDetalhe.DocumentoDetalhe> GetDocumentoDetalhe(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalDocumentoDetalhe); }
    private IEnumerable<DocumentoDetalhe.DocumentoDetalhe> GetLocalDocumentoDetalhe(Telerik.Reporting.Processing.Report report)
    {
        IEnumerable<DocumentoDetalhe.DocumentoDetalhe> qry = null;
        Dictionary<String, String> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
        if (_documentoDetalheContext == null)
            _documentoDetalheContext = new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheDomainService(reportHeaders) { IsSecure = true };
        var strExpression = String.Empty;
        var jqueryExpression = GetFilterExpression(report, typeof(DocumentoDetalhe.DocumentoDetalhe), new string[] { });
        if (!jqueryExpression.IsNullOrEmpty())
        {
            strExpression = EntitySearch.ParseFromJEntitySearch(typeof(DocumentoDetalhe.DocumentoDetalhe), jqueryExpression);
        }
        // Because strExpression is set only from a non-empty jqueryExpression, this tests whether
        // any expression was built. Without one, the service receives null and an empty string.
        if (!strExpression.IsNullOrEmpty() || !jqueryExpression.IsNullOrEmpty())
            qry = _documentoDetalheContext.GetDocumentoDetalheByEntitySearchNoAssociations(strExpression, jqueryExpression).ToList();
        else
            qry = _documentoDetalheContext.GetDocumentoDetalheByEntitySearchNoAssociations(null, "").ToList();
        
        // Runs on the list produced by ToList, so FillDetails changes the same objects that are
        // returned.
        if (DetailsForLoading!= null && DetailsForLoading.Length > 0)
        {
            foreach(var item in qry)
            {
                // Passes the shared service, two nulls, the requested detail names and 0 for every
                // row. One FillDetails call is made per row, so the work grows with the row count.
                item.FillDetails(_documentoDetalheContext,  null,  null, DetailsForLoading, 0);
            }
        }
        return qry;
    }
    private string url = "BeltaroAdmFinConsultaDocumentoDetalhe/";
    /// <summary>
    /// Same steps for DocumentoDetalheParcela rows, but with no detail loading.
    /// </summary>
    public IEnumerable<DocumentoDetalhe.DocumentoDetalheParcela> GetDocumentoDetalheParcela(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalDocumentoDetalheParcela); }
    private IEnumerable<DocumentoDetalhe.DocumentoDetalheParcela> GetLocalDocumentoDetalheParcela(Telerik.Reporting.Processing.Report report)
    {
        IEnumerable<DocumentoDetalhe.DocumentoDetalheParcela> qry = null;
        Dictionary<String, String> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
        if (_documentoDetalheContext == null)
            _documentoDetalheContext = new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheDomainService(reportHeaders) { IsSecure = true };
        var strExpression = String.Empty;
        var jqueryExpression = GetFilterExpression(report, typeof(DocumentoDetalhe.DocumentoDetalheParcela), new string[] { });
        if (!jqueryExpression.IsNullOrEmpty())
        {
            strExpression = EntitySearch.ParseFromJEntitySearch(typeof(DocumentoDetalhe.DocumentoDetalheParcela), jqueryExpression);
        }
        if (!strExpression.IsNullOrEmpty() || !jqueryExpression.IsNullOrEmpty())
            qry = _documentoDetalheContext.GetDocumentoDetalheParcelaByEntitySearchNoAssociations(strExpression, jqueryExpression).ToList();
        else
            qry = _documentoDetalheContext.GetDocumentoDetalheParcelaByEntitySearchNoAssociations(null, "").ToList();
        
        return qry;
    }
    /// <summary>
    /// DocumentoRateio rows, built by the same expression and query steps, with no detail loading.
    /// </summary>
    public IEnumerable<DocumentoDetalhe.DocumentoRateio> GetDocumentoRateio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalDocumentoRateio); }
    private IEnumerable<DocumentoDetalhe.DocumentoRateio> GetLocalDocumentoRateio(Telerik.Reporting.Processing.Report report)
    {
        IEnumerable<DocumentoDetalhe.DocumentoRateio> qry = null;
        Dictionary<String, String> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
        if (_documentoDetalheContext == null)
            _documentoDetalheContext = new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheDomainService(reportHeaders) { IsSecure = true };
        var strExpression = String.Empty;
        var jqueryExpression = GetFilterExpression(report, typeof(DocumentoDetalhe.DocumentoRateio), new string[] { });
        if (!jqueryExpression.IsNullOrEmpty())
        {
            strExpression = EntitySearch.ParseFromJEntitySearch(typeof(DocumentoDetalhe.DocumentoRateio), jqueryExpression);
        }
        if (!strExpression.IsNullOrEmpty() || !jqueryExpression.IsNullOrEmpty())
            qry = _documentoDetalheContext.GetDocumentoRateioByEntitySearchNoAssociations(strExpression, jqueryExpression).ToList();
        else
            qry = _documentoDetalheContext.GetDocumentoRateioByEntitySearchNoAssociations(null, "").ToList();
        
        return qry;
    }
    /// <summary>
    /// DocumentoHistorico rows, using the shared service and translation set.
    /// </summary>
    public IEnumerable<DocumentoDetalhe.DocumentoHistorico> GetDocumentoHistorico(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalDocumentoHistorico); }
    private IEnumerable<DocumentoDetalhe.DocumentoHistorico> GetLocalDocumentoHistorico(Telerik.Reporting.Processing.Report report)
    {
        IEnumerable<DocumentoDetalhe.DocumentoHistorico> qry = null;
        Dictionary<String, String> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
        if (_documentoDetalheContext == null)
            _documentoDetalheContext = new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheDomainService(reportHeaders) { IsSecure = true };
        var strExpression = String.Empty;
        var jqueryExpression = GetFilterExpression(report, typeof(DocumentoDetalhe.DocumentoHistorico), new string[] { });
        if (!jqueryExpression.IsNullOrEmpty())
        {
            strExpression = EntitySearch.ParseFromJEntitySearch(typeof(DocumentoDetalhe.DocumentoHistorico), jqueryExpression);
        }
        if (!strExpression.IsNullOrEmpty() || !jqueryExpression.IsNullOrEmpty())
            qry = _documentoDetalheContext.GetDocumentoHistoricoByEntitySearchNoAssociations(strExpression, jqueryExpression).ToList();
        else
            qry = _documentoDetalheContext.GetDocumentoHistoricoByEntitySearchNoAssociations(null, "").ToList();
        
        return qry;
    }
    /// <summary>
    /// DocumentoMov rows; like every loader except DocumentoDetalhe, it returns the list without
    /// calling FillDetails.
    /// </summary>
    public IEnumerable<DocumentoDetalhe.DocumentoMov> GetDocumentoMov(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalDocumentoMov); }
    private IEnumerable<DocumentoDetalhe.DocumentoMov> GetLocalDocumentoMov(Telerik.Reporting.Processing.Report report)
    {
        IEnumerable<DocumentoDetalhe.DocumentoMov> qry = null;
        Dictionary<String, String> reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
        if (_documentoDetalheContext == null)
            _documentoDetalheContext = new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheDomainService(reportHeaders) { IsSecure = true };
        var strExpression = String.Empty;
        var jqueryExpression = GetFilterExpression(report, typeof(DocumentoDetalhe.DocumentoMov), new string[] { });
        if (!jqueryExpression.IsNullOrEmpty())
        {
            strExpression = EntitySearch.ParseFromJEntitySearch(typeof(DocumentoDetalhe.DocumentoMov), jqueryExpression);
        }
        if (!strExpression.IsNullOrEmpty() || !jqueryExpression.IsNullOrEmpty())
            qry = _documentoDetalheContext.GetDocumentoMovByEntitySearchNoAssociations(strExpression, jqueryExpression).ToList();
        else
            qry = _documentoDetalheContext.GetDocumentoMovByEntitySearchNoAssociations(null, "").ToList();
        
        return qry;
    }
}
}

/*
 * Two report data sources feed Telerik report items with entities read through domain services.
 * Each public Get method gives BeltaroReportHelper.ReadAsCaller the report item and a private
 * loader that takes the processing report. The loader builds a query expression from the report's
 * filters and parameters in GetFilterExpression, derives an entity search from it, queries the
 * service and materializes the rows. Each class keeps its own service field, created by the first
 * loader call that finds it null, and its own set of reports whose translated expression has
 * already been extended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao;
using Beltaro.Adm.NF.BV.ImportaXml;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.Collections;

namespace Beltaro.Adm.NF.BV.Reports
{
    /// <summary>
    /// Classe para carregar os dados do relatório GeracaoNotaSimbolicaDevolucao.
    /// </summary>
    public  class GeracaoNotaSimbolicaDevolucaoDataSource
    {
        /// <summary>
        /// Service shared by all three loaders; built from the headers of the first report that
        /// reaches a loader while it is null, and reused afterwards without looking at later
        /// reports' headers.
        /// </summary>
        public GeracaoNotaSimbolicaDevolucaoDomainService _geracaoNotaSimbolicaDevolucaoContext;
        /// <summary>
        /// Backing field for DetailsForLoading; only the FiltroNotaSimbolica loader reads it.
        /// </summary>
        string[] _detailsForLoading;
        /// <summary>
        /// Remembers reports whose TranslatedJqueryExpression already got the predefined
        /// translation appended, so several loaders running for one report append it only once.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// When non-null and non-empty, each loaded FiltroNotaSimbolica gets FillDetails with these
        /// names; an empty array acts like null.
        /// </summary>
        public string[] DetailsForLoading { get { return _detailsForLoading; } set { _detailsForLoading = value; } }
        private string url = "BeltaroAdmNfGeracaoNotaSimbolicaDevolucao/";
        /// <summary>
        /// Rewrites parameter-bound filters into literal values, extends the translated text once
        /// per report, then returns JqueryExpression + PreDefinedQueryExpression + the converted
        /// filters, with optional entity-prefix renaming. It changes the report's filter objects
        /// and the TranslatedJqueryExpression parameter in place.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);
            
            foreach (Telerik.Reporting.Filter filter in filters)
            {
                // A value such as "= Parameters.Empresa.Value" splits into "= Parameters",
                // "Empresa", "Value"; only the second piece is used as the parameter name. A value
                // without a dot never matches.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string paramName = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[paramName].Value;
                    // Multi-value parameters are joined with commas, e.g. {1, 2, 3} becomes
                    // "1,2,3"; strings are excluded because they are IEnumerable of char and would
                    // otherwise become "a,b,c". A null value becomes an empty string through
                    // Convert.ToString.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
            
            // A missing parameter is treated as an empty string, which skips the block below.
            string preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // Add is the last test, so the report is recorded only when the other two conditions
            // hold and the append really happens; on any later call for the same report Add
            // returns false.
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // The two parenthesized texts are glued and the seam replaced, e.g. "(A)" + "(B)"
                // gives "(A)(B)" and then "(A e B)".
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }

            string expression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);
            // The predefined query is placed before the filter expression; with "P" predefined and
            // "F" from filters the result is "PF".
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty() )
            {
                expression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + expression;
            }
            // Read without a ContainsKey check, unlike the other parameters here; prepended after
            // the predefined part, so "J", "P" and "F" end as "JPF".
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                expression = report.Parameters["JqueryExpression"].Value.ToString() + expression;
            }
            // Renames entity prefixes, e.g. replacement "Nota" turns "Nota{" into
            // "FiltroNotaSimbolica{". Every call in this file passes an empty array, so the loop
            // does not run here.
            if (!expression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string replacement in replacements)
                {
                    expression = expression.Replace(replacement + "{", entityType.Name + "{");
                }
            }

            return expression;
        }
        
        /// <summary>
        /// Entry point bound by report items; the work happens in GetLocalFiltroNotaSimbolica.
        /// </summary>
        public IEnumerable<FiltroNotaSimbolica> GetFiltroNotaSimbolica(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalFiltroNotaSimbolica); }
        private IEnumerable<FiltroNotaSimbolica> GetLocalFiltroNotaSimbolica(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<FiltroNotaSimbolica> localFiltroNotaSimbolica = null;
            // Headers are read on every call but only used when the service has to be created.
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_geracaoNotaSimbolicaDevolucaoContext == null)
                _geracaoNotaSimbolicaDevolucaoContext = new GeracaoNotaSimbolicaDevolucaoDomainService(headers){IsSecure = true};
            
			string entitySearch = String.Empty;
			// FiltroNotaSimbolica is passed so the filters are converted and prefixes renamed for
			// that entity type.
			string filterEntity = GetFilterExpression(report, typeof(FiltroNotaSimbolica), new string[] {});
            if (!filterEntity.IsNullOrEmpty())
			{
                // The entity search is derived only from a non-empty expression, so an empty
                // expression leaves entitySearch empty.
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(FiltroNotaSimbolica), filterEntity);
			}

            // Since entitySearch can only be non-empty when filterEntity is, this test is true
            // exactly when filterEntity has text; otherwise the service is asked with null and "".
            // ToList runs the query once, so the detail loop works on the same objects that are
            // returned.
            if (!entitySearch.IsNullOrEmpty() || !filterEntity.IsNullOrEmpty())
                localFiltroNotaSimbolica = _geracaoNotaSimbolicaDevolucaoContext.GetFiltroNotaSimbolicaByEntitySearchNoAssociations(entitySearch, filterEntity).ToList();
            else
                localFiltroNotaSimbolica = _geracaoNotaSimbolicaDevolucaoContext.GetFiltroNotaSimbolicaByEntitySearchNoAssociations(null,"").ToList();
            
            if(DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach(FiltroNotaSimbolica currentFiltroNotaSimbolica in localFiltroNotaSimbolica)
                {
                    // The two null arguments are passed unchanged; DetailsForLoading decides which
                    // details are filled on each row.
                    currentFiltroNotaSimbolica.FillDetails(_geracaoNotaSimbolicaDevolucaoContext, null, null, DetailsForLoading);
                }
            }
            
            return localFiltroNotaSimbolica;
        }
        
        /// <summary>
        /// Entry point for NotaFiscalDevolucaoPedido rows; unlike the FiltroNotaSimbolica loader it
        /// never fills details, whatever DetailsForLoading holds.
        /// </summary>
        public IEnumerable<NotaFiscalDevolucaoPedido> GetNotaFiscalDevolucaoPedido(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalNotaFiscalDevolucaoPedido); }
        private IEnumerable<NotaFiscalDevolucaoPedido> GetLocalNotaFiscalDevolucaoPedido(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<NotaFiscalDevolucaoPedido> localNotaFiscalDevolucaoPedido = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_geracaoNotaSimbolicaDevolucaoContext == null)
                _geracaoNotaSimbolicaDevolucaoContext = new GeracaoNotaSimbolicaDevolucaoDomainService(headers){IsSecure = true};
            
			string entitySearch = String.Empty;
			// Same flow as the FiltroNotaSimbolica loader, with the filters converted for
			// NotaFiscalDevolucaoPedido.
			string filterEntity = GetFilterExpression(report, typeof(NotaFiscalDevolucaoPedido), new string[] {});
            if (!filterEntity.IsNullOrEmpty())
			{
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(NotaFiscalDevolucaoPedido), filterEntity);
			}

            // True only when filterEntity has text; otherwise the service is queried with null and
            // "".
            if (!entitySearch.IsNullOrEmpty() || !filterEntity.IsNullOrEmpty())
                localNotaFiscalDevolucaoPedido = _geracaoNotaSimbolicaDevolucaoContext.GetNotaFiscalDevolucaoPedidoByEntitySearchNoAssociations(entitySearch, filterEntity).ToList();
            else
                localNotaFiscalDevolucaoPedido = _geracaoNotaSimbolicaDevolucaoContext.GetNotaFiscalDevolucaoPedidoByEntitySearchNoAssociations(null,"").ToList();
            
            
            return localNotaFiscalDevolucaoPedido;
        }
        
        /// <summary>
        /// Entry point for NotasFiscais rows; also returns the rows without filling details.
        /// </summary>
        public IEnumerable<NotasFiscais> GetNotasFiscais(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalNotasFiscais); }
        private IEnumerable<NotasFiscais> GetLocalNotasFiscais(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<NotasFiscais> localNotasFiscais = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_geracaoNotaSimbolicaDevolucaoContext == null)
                _geracaoNotaSimbolicaDevolucaoContext = new GeracaoNotaSimbolicaDevolucaoDomainService(headers){IsSecure = true};
            
			string entitySearch = String.Empty;
			// Filters are converted for NotasFiscais, with no prefix renaming.
			string filterEntity = GetFilterExpression(report, typeof(NotasFiscais), new string[] {});
            if (!filterEntity.IsNullOrEmpty())
			{
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(NotasFiscais), filterEntity);
			}

            // Same branching as the other loaders: null and "" are sent when no filter text was
            // produced.
            if (!entitySearch.IsNullOrEmpty() || !filterEntity.IsNullOrEmpty())
                localNotasFiscais = _geracaoNotaSimbolicaDevolucaoContext.GetNotasFiscaisByEntitySearchNoAssociations(entitySearch, filterEntity).ToList();
            else
                localNotasFiscais = _geracaoNotaSimbolicaDevolucaoContext.GetNotasFiscaisByEntitySearchNoAssociations(null,"").ToList();
            
            
            return localNotasFiscais;
        }
        
    }
    
    /// <summary>
    /// Same loading scheme as the class above, for the XML import entities, with its own service
    /// field and its own set of translated reports.
    /// </summary>
    public class ImportaXmlDataSource
    {
        /// <summary>
        /// Created by the first loader call that finds it null, from that report's headers, then
        /// shared by both loaders.
        /// </summary>
        public ImportaXmlDomainService _importaXmlContext;
        string[] _detailsForLoading;
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Read only by the LnfNotaFiscalXmlImpDireta loader; null or empty skips the detail loop.
        /// </summary>
        public string[] DetailsForLoading { get { return _detailsForLoading; } set { _detailsForLoading = value; } }
        private string url = "BeltaroAdmNfImportaXml/";
        /// <summary>
        /// Same steps as the method in the class above: parameter filters become literals, the
        /// translation is extended once per report, and the result is JqueryExpression +
        /// PreDefinedQueryExpression + converted filters.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);
            
            foreach (Telerik.Reporting.Filter filter in filters)
            {
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string paramName = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[paramName].Value;
                    // Multi-value parameters become comma-joined text, strings stay whole, null
                    // becomes empty.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
            
            string preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // Add comes last so a report is recorded only when its translation is actually
            // extended.
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }

            string expression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty() )
            {
                expression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + expression;
            }
            // Read without a ContainsKey check; prepended last, so it ends up first in the
            // expression.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                expression = report.Parameters["JqueryExpression"].Value.ToString() + expression;
            }
            if (!expression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string replacement in replacements)
                {
                    expression = expression.Replace(replacement + "{", entityType.Name + "{");
                }
            }

            return expression;
        }
        
        /// <summary>
        /// Entry point bound by report items; the rows come from GetLocalLnfNotaFiscalXmlImpDireta.
        /// </summary>
        public IEnumerable<LnfNotaFiscalXmlImpDireta> GetLnfNotaFiscalXmlImpDireta(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalXmlImpDireta); }
        private IEnumerable<LnfNotaFiscalXmlImpDireta> GetLocalLnfNotaFiscalXmlImpDireta(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalXmlImpDireta> localLnfNotaFiscalXmlImpDireta = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_importaXmlContext == null)
                _importaXmlContext = new ImportaXmlDomainService(headers){IsSecure = true};
            
			string entitySearch = String.Empty;
			string filterEntity = GetFilterExpression(report, typeof(LnfNotaFiscalXmlImpDireta), new string[] {});
            if (!filterEntity.IsNullOrEmpty())
			{
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalXmlImpDireta), filterEntity);
			}

            // True only when filterEntity has text; ToList runs the query once so the details
            // below are filled on the returned objects.
            if (!entitySearch.IsNullOrEmpty() || !filterEntity.IsNullOrEmpty())
                localLnfNotaFiscalXmlImpDireta = _importaXmlContext.GetLnfNotaFiscalXmlImpDiretaByEntitySearchNoAssociations(entitySearch, filterEntity).ToList();
            else
                localLnfNotaFiscalXmlImpDireta = _importaXmlContext.GetLnfNotaFiscalXmlImpDiretaByEntitySearchNoAssociations(null,"").ToList();
            
            // Each row gets FillDetails with the service and the requested detail names when
            // DetailsForLoading is non-empty.
            if(DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach(LnfNotaFiscalXmlImpDireta currentLnfNotaFiscalXmlImpDireta in localLnfNotaFiscalXmlImpDireta)
                {
                    currentLnfNotaFiscalXmlImpDireta.FillDetails(_importaXmlContext, null, null, DetailsForLoading);
                }
            }
            
            return localLnfNotaFiscalXmlImpDireta;
        }
        
        /// <summary>
        /// Entry point for log rows; this loader ignores DetailsForLoading.
        /// </summary>
        public IEnumerable<LnfNotaFiscalXmlImpDiretaLog> GetLnfNotaFiscalXmlImpDiretaLog(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalXmlImpDiretaLog); }
        private IEnumerable<LnfNotaFiscalXmlImpDiretaLog> GetLocalLnfNotaFiscalXmlImpDiretaLog(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalXmlImpDiretaLog> localLnfNotaFiscalXmlImpDiretaLog = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_importaXmlContext == null)
                _importaXmlContext = new ImportaXmlDomainService(headers){IsSecure = true};
            
			string entitySearch = String.Empty;
			string filterEntity = GetFilterExpression(report, typeof(LnfNotaFiscalXmlImpDiretaLog), new string[] {});
            if (!filterEntity.IsNullOrEmpty())
			{
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalXmlImpDiretaLog), filterEntity);
			}

            // With no filter text the service is queried with null and "", like the other loaders.
            if (!entitySearch.IsNullOrEmpty() || !filterEntity.IsNullOrEmpty())
                localLnfNotaFiscalXmlImpDiretaLog = _importaXmlContext.GetLnfNotaFiscalXmlImpDiretaLogByEntitySearchNoAssociations(entitySearch, filterEntity).ToList();
            else
                localLnfNotaFiscalXmlImpDiretaLog = _importaXmlContext.GetLnfNotaFiscalXmlImpDiretaLogByEntitySearchNoAssociations(null,"").ToList();
            
            
            return localLnfNotaFiscalXmlImpDiretaLog;
        }
        
    }
}

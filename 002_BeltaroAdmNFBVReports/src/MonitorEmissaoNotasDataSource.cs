using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.Reports
{
    /// <summary>
    /// Report data source for invoice XML, issuance logs and signed XML. All three loaders share
    /// one domain service, which is created by whichever loader runs first.
    /// </summary>
    public class MonitorEmissaoNotasDataSource
    {
        public Beltaro.Adm.NF.BV.MonitorEmissaoNotas.MonitorEmissaoNotasDomainService _monitorEmissaoNotasContext;

        private string[] _detailsForLoading;
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();

        public string[] DetailsForLoading
        {
            get
            {
                return _detailsForLoading;
            }
            set
            {
                _detailsForLoading = value;
            }
        }

        /// <summary>
        ///     Obtem a expressão JEntitySearch usada no filtro do report
        /// </summary>
        /// <param name="report">Report secundário chamado a partir do report principal</param>
        /// <param name="entityType">Tipo da entidade filtrada</param>
        /// <param name="replacements">Expressões a substituir no filtro buscado</param>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            // Filters are rewritten in place, so values taken from parent report parameters flow
            // into the JEntitySearch conversion below.
            List<Filter> filtros = BeltaroReportHelper.GetReportFilters(report);

            foreach (Filter f in filtros)
            {
                //Caso o mesmo possua o filtro a partir do report principal (subreports)
                if (f.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // A filter value like "= Parameters.X.Value" yields "X" here; a value with no
                    // dot throws when index 1 is read.
                    string splitted = f.Value.Split('.').GetValue(1).ToString();
                    // Throws if the parent report did not pass a parameter with that name; a null
                    // value gives empty text, a multi-value one its values joined with ",".
                    object parameterValue = report.Parameters[splitted].Value;
                    f.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            //Captura a expressão pré-definida vinda do acionador, traduzindo o mesmo para ser mostrado no report "PrintParameters"
            string expressaoTraduzida = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (expressaoTraduzida.IsNullOrEmpty() == false && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string expressao = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Joining two bracketed expressions turns ")(" into " e ", so "(A)" + "(B)" is
                // shown as "(A e B)". This is skipped if TranslatedJqueryExpression is not defined
                // on the report, and runs only once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (expressao + expressaoTraduzida).Replace(")(", " e ");
            }

            string jEntitySearch = BeltaroReportHelper.ConvertFilterToJExpression(filtros, entityType);

            //Se possuir alguma expressão pré-definida, concatena-a com a expressão
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty() == false) //Caso tenha expressao pré definida usa a mesma
            {
                // Prepended, so the final order is jQuery expression, then predefined expression,
                // then filter expression.
                jEntitySearch = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jEntitySearch;
            }

            //Se possuir alguma expressão jquery, concatena-a com a expressão
            if (report.Parameters["JqueryExpression"].Value.IsNullOrEmpty() == false)
            {
                jEntitySearch = report.Parameters["JqueryExpression"].Value.ToString() + jEntitySearch;
            }

            //Se a expressão e as substituições não são vazias, realiza as atualizações necessárias, são necessárias para os casos onde coexistem dois objetos
            //com o mesmo nome em escopos diferentes e com funções diferentes. Ex: Segundo e terceiro níveis da demonstração da origem - Recebimentos e 
            //Pagamentos a confirmar
            if (!jEntitySearch.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string s in replacements)
                {
                    // Only names followed by "{" are renamed, e.g. with entity LnfNotaFiscalLog,
                    // "Alias{...}" becomes "LnfNotaFiscalLog{...}".
                    jEntitySearch = jEntitySearch.Replace(s + "{", entityType.Name + "{");
                }
            }

            return jEntitySearch;
        }
        public IEnumerable<Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml> GetLnfNotaFiscalXml(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalXml); }
        private IEnumerable<Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml> GetLocalLnfNotaFiscalXml(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml> result = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Whichever loader runs first fixes the service headers; all three loaders then reuse
            // that same instance.
            if (_monitorEmissaoNotasContext == null) _monitorEmissaoNotasContext = new Beltaro.Adm.NF.BV.MonitorEmissaoNotas.MonitorEmissaoNotasDomainService(headers) { IsSecure = true };

            string pEntityFilter = string.Empty;
            string pJEntitySearch = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml), new string[] { });
            
            if (!pJEntitySearch.IsNullOrEmpty())
            {
                //Faz o parse da expressão de busca para uma expressão entity (JEntitySearch -> EntitySearch -> ENTITY -> Query)
                pEntityFilter = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml), pJEntitySearch, false, false, false);
            }

            // With no filter at all, the unfiltered overload loads every record.
            if (!pEntityFilter.IsNullOrEmpty() || !pJEntitySearch.IsNullOrEmpty())
                result = _monitorEmissaoNotasContext.GetLnfNotaFiscalXmlByEntitySearchNoAssociations(entityFilter: pEntityFilter, jEntitySearch: pJEntitySearch).ToList();
            else
                result = _monitorEmissaoNotasContext.GetLnfNotaFiscalXmlByEntitySearchNoAssociations().ToList();

            // Details load one record at a time through the shared service, so cost grows with the
            // number of rows. A null or empty DetailsForLoading skips this step.
            if(DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                // Iterating is safe because result is already a materialized list, so each
                // FillDetails call changes the same objects that are returned.
                foreach(Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml e in result)
                {
                    e.FillDetails(_monitorEmissaoNotasContext, DetailsForLoading: DetailsForLoading);
                }
            }

            return result;
        }
        public IEnumerable<Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalLog> GetLnfNotaFiscalLog(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalLog); }
        private IEnumerable<Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalLog> GetLocalLnfNotaFiscalLog(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalLog> result = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // The service may already exist from another loader, and then these headers are
            // ignored.
            if (_monitorEmissaoNotasContext == null) _monitorEmissaoNotasContext = new Beltaro.Adm.NF.BV.MonitorEmissaoNotas.MonitorEmissaoNotasDomainService(headers) { IsSecure = true };

            string pEntityFilter = string.Empty;
            string pJEntitySearch = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalLog), new string[] { });
            
            if (!pJEntitySearch.IsNullOrEmpty())
            {
                //Faz o parse da expressão de busca para uma expressão entity (JEntitySearch -> EntitySearch -> ENTITY -> Query)
                pEntityFilter = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalLog), pJEntitySearch, false, false, false);
            }

            if (!pEntityFilter.IsNullOrEmpty() || !pJEntitySearch.IsNullOrEmpty())
                result = _monitorEmissaoNotasContext.GetLnfNotaFiscalLogByEntitySearchNoAssociations(entityFilter: pEntityFilter, jEntitySearch: pJEntitySearch).ToList();
            else
                result = _monitorEmissaoNotasContext.GetLnfNotaFiscalLogByEntitySearchNoAssociations().ToList();

            return result;
        }
        public IEnumerable<Beltaro.Adm.NF.BV.MonitorEmissaoNotas.xmlAssinado> GetxmlAssinado(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalxmlAssinado); }
        private IEnumerable<Beltaro.Adm.NF.BV.MonitorEmissaoNotas.xmlAssinado> GetLocalxmlAssinado(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.MonitorEmissaoNotas.xmlAssinado> result = null;

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // The service may already exist from another loader, and then these headers are
            // ignored.
            if (_monitorEmissaoNotasContext == null) _monitorEmissaoNotasContext = new Beltaro.Adm.NF.BV.MonitorEmissaoNotas.MonitorEmissaoNotasDomainService(headers) { IsSecure = true };

            string pEntityFilter = string.Empty;
            string pJEntitySearch = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.MonitorEmissaoNotas.xmlAssinado), new string[] { });
            
            if (!pJEntitySearch.IsNullOrEmpty())
            {
                //Faz o parse da expressão de busca para uma expressão entity (JEntitySearch -> EntitySearch -> ENTITY -> Query)
                pEntityFilter = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.MonitorEmissaoNotas.xmlAssinado), pJEntitySearch, false, false, false);
            }

            // Signed XML records are returned without details, even when DetailsForLoading is set.
            if (!pEntityFilter.IsNullOrEmpty() || !pJEntitySearch.IsNullOrEmpty())
                result = _monitorEmissaoNotasContext.GetxmlAssinadoByEntitySearchNoAssociations(entityFilter: pEntityFilter, jEntitySearch: pJEntitySearch).ToList();
            else
                result = _monitorEmissaoNotasContext.GetxmlAssinadoByEntitySearchNoAssociations().ToList();

            return result;
        }

        private string url = "BeltaroAdmNfMonitorEmissaoNotas/";

        public MonitorEmissaoNotasDataSource()
        {
        }
    }
}

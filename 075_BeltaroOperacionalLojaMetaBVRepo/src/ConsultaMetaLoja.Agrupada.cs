/*
 * Adds the grouped comparison query to the data source class. The public entry point hands the
 * report item to BeltaroReportHelper.ReadAsCaller together with the private loader, which receives
 * the processing report. The loader reuses the class's shared domain service field, or creates it
 * from the report headers. It then gets a query expression from GetFilterExpression, turns it into
 * an XML search and returns the service's rows as a list that is already filled.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Tools;
using Telerik.Reporting;


namespace Beltaro.Operacional.Loja.Meta.BV.Reports
{
	public partial class ConsultaMetaLojaDataSource
	{
        public System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada> GetWLjvMetaComparaLojaAgrupada(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalWLjvMetaComparaLojaAgrupada); }
        private System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada> GetLocalWLjvMetaComparaLojaAgrupada(Telerik.Reporting.Processing.Report report)
        {
            System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada> replyWLjvMetaComparaLojaAgrupada = null;          

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            
            // The service is created only while the field is null, so the first report to get here
            // fixes its headers. Later reports reuse that service unchanged.
            if (_consultaMetaLojaContext == null)
                _consultaMetaLojaContext = new Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.ConsultaMetaLojaDomainService(headers){IsSecure = true};

            string xmlSearch = string.Empty;
            
            var jExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada), new string[] {});

            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpression))
            {
                xmlSearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada), jExpression, false, true, false);
            }

            // xmlSearch is only filled when jExpression is non-empty, so the else branch runs
            // exactly when no expression was built. In that case the query is asked for with a
            // null search and an empty expression.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(xmlSearch) || !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpression))
                replyWLjvMetaComparaLojaAgrupada = _consultaMetaLojaContext.GetWLjvMetaComparaLojaAgrupadaByEntitySearchNoAssociations(xmlSearch, jExpression).ToList();
            else
                replyWLjvMetaComparaLojaAgrupada = _consultaMetaLojaContext.GetWLjvMetaComparaLojaAgrupadaByEntitySearchNoAssociations(null, "").ToList();
            
            return replyWLjvMetaComparaLojaAgrupada;
        }
	}
}

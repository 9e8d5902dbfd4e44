/*
 * Adds the grouped seller comparison query to the seller data source class. The public method
 * passes the report item and the private loader to BeltaroReportHelper.ReadAsCaller. The loader
 * shares the class's domain service field, and creates the service from the report headers if none
 * exists yet. It builds the expression through GetFilterExpression and converts it into an XML
 * search, then returns the service's rows already materialized with ToList. DetailsForLoading is
 * not consulted here.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Tools;
using Telerik.Reporting;


namespace Beltaro.Operacional.Loja.Meta.BV.Reports
{
	public partial class ConsultaMetaLojaVendedorDataSource
	{
        public System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedorAgrupada> GetWLjvMetaComparaLojaVendedorAgrupada(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalWLjvMetaComparaLojaVendedorAgrupada); }
        private System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedorAgrupada> GetLocalWLjvMetaComparaLojaVendedorAgrupada(Telerik.Reporting.Processing.Report report)
        {
            System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedorAgrupada> replyWLjvMetaComparaLojaVendedorAgrupada = null;          

            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            
            // Once set, the field is reused by every later call, so a second report keeps the
            // headers of whichever report created the service.
            if (_consultaMetaLojaVendedorContext == null)
                _consultaMetaLojaVendedorContext = new Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.ConsultaMetaLojaVendedorDomainService(headers){IsSecure = true};

            string xmlSearch = string.Empty;
            
            var jExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedorAgrupada), new string[] {});

            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpression))
            {
                xmlSearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedorAgrupada), jExpression, false, true, false);
            }

            // Since xmlSearch is only parsed from a non-empty jExpression, this test is true
            // exactly when an expression exists. Otherwise the query runs with a null search and
            // an empty expression.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(xmlSearch) || !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpression))
                replyWLjvMetaComparaLojaVendedorAgrupada = _consultaMetaLojaVendedorContext.GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearchNoAssociations(xmlSearch, jExpression).ToList();
            else
                replyWLjvMetaComparaLojaVendedorAgrupada = _consultaMetaLojaVendedorContext.GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearchNoAssociations(null, "").ToList();
            
            return replyWLjvMetaComparaLojaVendedorAgrupada;
        }
	}
}

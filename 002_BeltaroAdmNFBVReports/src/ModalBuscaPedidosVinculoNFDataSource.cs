/*
 * Provides GalralioPedido records to a Telerik report. GetGalralioPedido hands the report item and
 * the private loader to ReadAsCaller. The loader resolves the report's filters and expression
 * parameters into one query text, parses it into an entity search and reads the records through a
 * domain service that is created on first use. The service and the record of reports already given
 * the predefined translation live on the instance and are shared across calls. DetailsForLoading
 * is kept but this loader does not read it.
 */
namespace Beltaro.Adm.NF.BV.Reports
{
    using System;
    using System.Collections;
    using System.Web;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Telerik.Reporting.Processing;
    using Telerik.Reporting;
    using Beltaro.Adm.NF.BV;

    public class ModalBuscaPedidosVinculoNFDataSource
    {
        /// <summary>
        /// Assigned on the first load with that report's headers. After that, every report goes
        /// through the same instance.
        /// </summary>
        public Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.ModalBuscaPedidosVinculoNFDomainService _modalBuscaPedidosVinculoNFContext;
        string url = "BeltaroAdmNfModalBuscaPedidosVinculoNF/";
        
        private string[] _detailsForLoading;
        /// <summary>
        /// A report is added when its translated expression first receives the predefined text. A
        /// second Add fails, so the text is not appended again.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Defines which details should be loaded ["comp1", "comp2" ... "compN"]
        /// </summary>
        public string[] DetailsForLoading
        {
            get { return _detailsForLoading; }
            set { _detailsForLoading = value; }
        } 

        /// <summary>
        /// Produces the text passed to the domain service. The prefixes are JqueryExpression, then
        /// PreDefinedQueryExpression, followed by the converted filters. An empty result makes the
        /// loader query with null and "".
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements)
        {
            var filterExpressions = BeltaroReportHelper.GetReportFilters(report);
            //Update filters that have "= Parameters."
            foreach (var filter in filterExpressions)
            {
                if (filter.Value.Split(new char[] { '.' }).GetValue(0).ToString() == "= Parameters")
                {
                    var paramName = filter.Value.Split(new char[] { '.' }).GetValue(1).ToString();
                    object parameterValue = report.Parameters[paramName].Value;
                    // A list parameter of 10 and 20 becomes the filter value "10,20". A null value
                    // gives empty text.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            #region Concatenando o filtro pré definido traduzido para o JExpression
            var expressao = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // All three conditions must hold: there is predefined text, there is a
            // TranslatedJqueryExpression parameter, and the report is new to this instance. Add
            // comes last, so a report is recorded only when the other two conditions pass.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(expressao) && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string jqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // For example, "(M)" plus "(N)" is stored back as "(M e N)".
                report.Parameters["TranslatedJqueryExpression"].Value = (jqueryExpression + expressao).Replace(")(", " e ");
            } 
            #endregion

            string queryExpression = BeltaroReportHelper.ConvertFilterToJExpression(filterExpressions, entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression"))
            {
                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(report.Parameters["PreDefinedQueryExpression"].Value))
                {
                    queryExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + queryExpression;
                }
            }

            // Indexed without ContainsKey, so reports using this source must declare
            // JqueryExpression.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(report.Parameters["JqueryExpression"].Value))
            {
                queryExpression = report.Parameters["JqueryExpression"].Value.ToString() + queryExpression;
            }

            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(queryExpression) && replacements.Length > 0)
            {
                foreach (string toReplace in replacements)
                {
                    // Never reached here, because GetLocalGalralioPedido passes an empty
                    // replacements array.
                    queryExpression = queryExpression.Replace(toReplace + "{", entityType.Name + "{");
                }
            }

            return queryExpression;
        }

        public IEnumerable<Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.GalralioPedido> GetGalralioPedido(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGalralioPedido); }
        private IEnumerable<Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.GalralioPedido> GetLocalGalralioPedido(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.GalralioPedido> queryResult = null;
            
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
           
            // Created only once per instance, with IsSecure set to true.
            if ((object)_modalBuscaPedidosVinculoNFContext == null)
                _modalBuscaPedidosVinculoNFContext = new Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.ModalBuscaPedidosVinculoNFDomainService(headers)
                {
                   IsSecure = true
                };

            string entitySearch = String.Empty;

            var queryExpression = GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.GalralioPedido), new string[] {  });
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(queryExpression))
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.GalralioPedido), queryExpression, false, false, false);
            }

            // queryExpression is the deciding value, since entitySearch is non-empty only when it
            // is. ToList materialises the records before they are returned.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitySearch) || !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(queryExpression))
                queryResult = _modalBuscaPedidosVinculoNFContext.GetGalralioPedidoByEntitySearchNoAssociations(entitySearch, queryExpression).ToList();
            else
                queryResult = _modalBuscaPedidosVinculoNFContext.GetGalralioPedidoByEntitySearchNoAssociations(null,"").ToList();

            return queryResult;
        }

    }
}

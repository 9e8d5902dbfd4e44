/*
 * Feeds TcsSistemaIntegracao rows to a Telerik report through the same pipeline used by the other
 * data sources in this namespace. ReadAsCaller is given GetLocalTcsSistemaIntegracao, which turns
 * the report's filters and parameters into one filter text via GetFilterExpression. It then parses
 * that text into an entity search and calls the lookup domain service. The service and the set of
 * already-translated reports are instance state, so they persist across calls made on one data
 * source object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using Telerik.Reporting;
using Beltaro.Business.Tools;
using Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao;
using Beltaro.Tools;
using Telerik.Reporting.Processing;
using Newtonsoft.Json;

namespace Beltaro.Adm.CadastroBase.BV.Reports
{
    public class LookUpTcsSistemaIntegracaoDataSource
    {
        /// <summary>
        /// Created lazily on the first data request from that report's headers and reused
        /// afterwards; headers of later reports are not applied to the existing instance.
        /// </summary>
        public LookUpTcsSistemaIntegracaoDomainService _lookUpTcsSistemaIntegracaoContext;
        private string[] _detailsForLoading;
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        public string[] DetailsForLoading
        {
            get { return _detailsForLoading; }
            set { _detailsForLoading = value; }
        }
        private string url = @"BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracao/";

        #region Métodos

        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            List<Filter> Filters = BeltaroReportHelper.GetReportFilters(report);

            foreach (var f in Filters)
            {
                // "= Parameters.Codigo" splits on dots into "= Parameters" and "Codigo". Only the
                // second piece names the parameter, so any text after a further dot is dropped.
                if (f.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var valor = f.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[valor].Value;
                    f.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            var txtPreDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // All three conditions must hold: the predefined translated text must be non-empty,
            // the TranslatedJqueryExpression parameter must exist, and this report must not have
            // been seen before. HashSet.Add returns false on a repeat, which skips the block.
            if (!txtPreDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var tmpExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // The combined text overwrites TranslatedJqueryExpression, only when that parameter
                // exists and only once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (tmpExpression + txtPreDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }

            var JExpression = BeltaroReportHelper.ConvertFilterToJExpression(Filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                JExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + JExpression;
            }

            // JqueryExpression is read without a ContainsKey check, so the report must define this
            // parameter.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                JExpression = report.Parameters["JqueryExpression"].Value.ToString() + JExpression;
            }

            // Each listed prefix followed by "{" is renamed to the entity type name: with "Old"
            // and type TcsSistemaIntegracao, "Old{" becomes "TcsSistemaIntegracao{". The only
            // caller passes an empty array.
            if (!JExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var item in replacements)
                    JExpression = JExpression.Replace(item + "{", entityType.Name + "{");
            }

            return JExpression;
        }

        #endregion Métodos

        #region Listas para Datasource

        public IEnumerable<LookUpTcsSistemaIntegracao.TcsSistemaIntegracao> GetTcsSistemaIntegracao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTcsSistemaIntegracao); }
        private IEnumerable<LookUpTcsSistemaIntegracao.TcsSistemaIntegracao> GetLocalTcsSistemaIntegracao(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LookUpTcsSistemaIntegracao.TcsSistemaIntegracao> toReturn = null;
            var createdHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            // The headers are recomputed on every call but are used only when the service is first
            // constructed.
            if (this._lookUpTcsSistemaIntegracaoContext == null)
                this._lookUpTcsSistemaIntegracaoContext = new LookUpTcsSistemaIntegracao.LookUpTcsSistemaIntegracaoDomainService(createdHeaders) { IsSecure = true };

            string EntitySearch = string.Empty;

            var JExpression = GetFilterExpression(report, typeof(LookUpTcsSistemaIntegracao.TcsSistemaIntegracao), new string[] { });
            if (!JExpression.IsNullOrEmpty())
            {
                EntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LookUpTcsSistemaIntegracao.TcsSistemaIntegracao), JExpression, false, false, false);

            }

            // Because EntitySearch stays empty whenever JExpression is empty, the unfiltered
            // overload runs only when no filter text was produced. ToList runs the query before
            // the result is returned.
            if (!EntitySearch.IsNullOrEmpty() || !JExpression.IsNullOrEmpty())
                toReturn = this._lookUpTcsSistemaIntegracaoContext.GetTcsSistemaIntegracaoByEntitySearchNoAssociations(EntitySearch, JExpression).ToList();
            else
                toReturn = this._lookUpTcsSistemaIntegracaoContext.GetTcsSistemaIntegracaoByEntitySearchNoAssociations().ToList();



            return toReturn;
        }

        #endregion Listas para Datasource

        public LookUpTcsSistemaIntegracaoDataSource()
        {
        }
    }
}

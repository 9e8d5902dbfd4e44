/*
 * Supplies TbcGrupoEconomico rows to a Telerik report. The public getter passes
 * GetLocalTbcGrupoEconomico to BeltaroReportHelper.ReadAsCaller. That method builds a filter text
 * from the report's filters and parameters, then queries a domain service. GetFilterExpression
 * fills in filter values that point at report parameters, and it extends
 * TranslatedJqueryExpression once per report. The domain service is created on first use with
 * headers from that report and is kept for later calls on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using Telerik.Reporting;
using Beltaro.Business.Tools;
using Beltaro.Adm.CadastroBase.BV.GrupoEconomicoAdm;
using Beltaro.Tools;
using Telerik.Reporting.Processing;
using Newtonsoft.Json;

namespace Beltaro.Adm.CadastroBase.BV.Reports
{
    public class GrupoEconomicoAdmDataSource
    {
        public GrupoEconomicoAdmDomainService _grupoEconomicoAdmContext;
        private string[] _detailsForLoading;
        /// <summary>
        /// Remembers which report objects already had the predefined translated text appended, so a
        /// second data request for the same report does not append it again.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        public string[] DetailsForLoading
        {
            get { return _detailsForLoading; }
            set { _detailsForLoading = value; }
        }
        private string url = @"BeltaroAdmCadastroBaseGrupoEconomicoAdm/";

        #region Métodos

        /// <summary>
        /// Builds JqueryExpression + PreDefinedQueryExpression + converted filters, in that order,
        /// because each later step prepends to the text: with J, P and F the result is "JPF". An
        /// empty parameter adds nothing.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            List<Filter> Filters = BeltaroReportHelper.GetReportFilters(report);

            foreach (var f in Filters)
            {
                if (f.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var valor = f.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[valor].Value;
                    // A multi-value parameter becomes a comma list, so {3, 7} gives "3,7". Strings
                    // are excluded because they are enumerable too and would otherwise be joined
                    // character by character.
                    f.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            var txtPreDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!txtPreDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var tmpExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Adjacent groups are joined with " e ": "(A)" plus "(B)" gives "(A)(B)", which
                // becomes "(A e B)".
                report.Parameters["TranslatedJqueryExpression"].Value = (tmpExpression + txtPreDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }

            var JExpression = BeltaroReportHelper.ConvertFilterToJExpression(Filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                JExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + JExpression;
            }

            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                JExpression = report.Parameters["JqueryExpression"].Value.ToString() + JExpression;
            }

            if (!JExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var item in replacements)
                    JExpression = JExpression.Replace(item + "{", entityType.Name + "{");
            }

            return JExpression;
        }

        #endregion Métodos

        #region Listas para Datasource

        public IEnumerable<GrupoEconomicoAdm.TbcGrupoEconomico> GetTbcGrupoEconomico(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcGrupoEconomico); }
        private IEnumerable<GrupoEconomicoAdm.TbcGrupoEconomico> GetLocalTbcGrupoEconomico(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<GrupoEconomicoAdm.TbcGrupoEconomico> toReturn = null;
            var createdHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._grupoEconomicoAdmContext == null)
                this._grupoEconomicoAdmContext = new GrupoEconomicoAdm.GrupoEconomicoAdmDomainService(createdHeaders) { IsSecure = true };

            string EntitySearch = string.Empty;

            var JExpression = GetFilterExpression(report, typeof(GrupoEconomicoAdm.TbcGrupoEconomico), new string[] { });
            if (!JExpression.IsNullOrEmpty())
            {
                EntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(GrupoEconomicoAdm.TbcGrupoEconomico), JExpression, false, false, false);

            }

            // EntitySearch is only filled when JExpression is non-empty, so the filtered overload
            // runs exactly when a filter text exists. Otherwise the overload with no arguments
            // returns the unfiltered set. ToList runs the query before returning.
            if (!EntitySearch.IsNullOrEmpty() || !JExpression.IsNullOrEmpty())
                toReturn = this._grupoEconomicoAdmContext.GetTbcGrupoEconomicoByEntitySearchNoAssociations(EntitySearch, JExpression).ToList();
            else
                toReturn = this._grupoEconomicoAdmContext.GetTbcGrupoEconomicoByEntitySearchNoAssociations().ToList();



            return toReturn;
        }

        #endregion Listas para Datasource

        public GrupoEconomicoAdmDataSource()
        {
        }
    }
}

/*
 * Serves six report datasets built around tax rules, all read from one
 * RegraImpostoLocalDomainService held in a field. Each public getter hands its private loader to
 * BeltaroReportHelper.ReadAsCaller. Each loader creates the service on first use, builds a filter
 * text with GetFilterExpression for its own entity type, and returns a materialized list. Only the
 * LcfImpostoRegra loader also fills child details, using the names in DetailsForLoading. Whichever
 * getter runs first fixes the headers that the shared service is built with.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using Telerik.Reporting;
using Beltaro.Business.Tools;
using Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal;
using Beltaro.Tools;
using Telerik.Reporting.Processing;
using Newtonsoft.Json;

namespace Beltaro.Adm.CadastroBase.BV.Reports
{
    public class RegraImpostoLocalDataSource
    {
        /// <summary>
        /// Shared by all six loaders. The first one to run creates it from its report's headers,
        /// and the rest reuse that instance unchanged.
        /// </summary>
        public RegraImpostoLocalDomainService _regraImpostoLocalContext;
        private string[] _detailsForLoading;
        /// <summary>
        /// Tracks report objects whose TranslatedJqueryExpression has already been extended, so the
        /// append happens once per report object.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        public string[] DetailsForLoading
        {
            get { return _detailsForLoading; }
            set { _detailsForLoading = value; }
        }
        private string url = @"BeltaroAdmCadastroBaseRegraImpostoLocal/";

        #region Métodos

        /// <summary>
        /// Produces the final filter text for one entity type from the report's filters and its
        /// JqueryExpression and PreDefinedQueryExpression parameters, or an empty result when none
        /// of them supplies anything.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            List<Filter> Filters = BeltaroReportHelper.GetReportFilters(report);

            foreach (var f in Filters)
            {
                // Only filters whose value begins with "= Parameters." are resolved from the
                // report. Other filter values pass through to the conversion as written.
                if (f.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var valor = f.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[valor].Value;
                    // Enumerable parameter values are joined with commas, so {"A", "B"} becomes
                    // "A,B". A string is kept whole through Convert.ToString.
                    f.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            var txtPreDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // Because Add runs last in this condition, a report is recorded only when there is
            // predefined text and a TranslatedJqueryExpression parameter to write to.
            if (!txtPreDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var tmpExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // "(x=1)" plus "(y=2)" gives "(x=1)(y=2)", which becomes "(x=1 e y=2)".
                report.Parameters["TranslatedJqueryExpression"].Value = (tmpExpression + txtPreDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }

            var JExpression = BeltaroReportHelper.ConvertFilterToJExpression(Filters, entityType);

            // The predefined query is placed before the converted filter text, so "P" and "F" give
            // "PF".
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                JExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + JExpression;
            }

            // Prepended after the predefined query, so JqueryExpression ends up first: "J" + "PF"
            // gives "JPF". The parameter is read without a ContainsKey check and must exist.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                JExpression = report.Parameters["JqueryExpression"].Value.ToString() + JExpression;
            }

            // Renames each listed prefix before "{" to the entity type's name. Every loader here
            // passes an empty array, so the text is returned unchanged.
            if (!JExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var item in replacements)
                    JExpression = JExpression.Replace(item + "{", entityType.Name + "{");
            }

            return JExpression;
        }

        #endregion Métodos

        #region Listas para Datasource

        /// <summary>
        /// The only loader that loads child details after the query; the other five return the rows
        /// as queried.
        /// </summary>
        public IEnumerable<RegraImpostoLocal.LcfImpostoRegra> GetLcfImpostoRegra(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfImpostoRegra); }
        private IEnumerable<RegraImpostoLocal.LcfImpostoRegra> GetLocalLcfImpostoRegra(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<RegraImpostoLocal.LcfImpostoRegra> toReturn = null;
            var createdHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            // Lazily created, so the header values come from whichever report first requests data
            // from this instance.
            if (this._regraImpostoLocalContext == null)
                this._regraImpostoLocalContext = new RegraImpostoLocal.RegraImpostoLocalDomainService(createdHeaders) { IsSecure = true };

            string EntitySearch = string.Empty;

            var JExpression = GetFilterExpression(report, typeof(RegraImpostoLocal.LcfImpostoRegra), new string[] { });
            if (!JExpression.IsNullOrEmpty())
            {
                EntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(RegraImpostoLocal.LcfImpostoRegra), JExpression, false, false, false);

            }

            // EntitySearch is derived from JExpression, so this branch depends only on whether a
            // filter text exists. ToList fixes the rows before the details loop walks them.
            if (!EntitySearch.IsNullOrEmpty() || !JExpression.IsNullOrEmpty())
                toReturn = this._regraImpostoLocalContext.GetLcfImpostoRegraByEntitySearchNoAssociations(EntitySearch, JExpression).ToList();
            else
                toReturn = this._regraImpostoLocalContext.GetLcfImpostoRegraByEntitySearchNoAssociations().ToList();

            // Skipped when DetailsForLoading is null or empty, leaving the rows as the query
            // returned them.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (RegraImpostoLocal.LcfImpostoRegra item in toReturn)
                {
                    // Each row receives the shared service and the requested detail names. Nothing
                    // else in this class consumes DetailsForLoading.
                    item.FillDetails(_regraImpostoLocalContext, null, null, DetailsForLoading);
                }
            }


            return toReturn;
        }
        /// <summary>
        /// Same flow as the LcfImpostoRegra loader, but for LcfImpostoRegraLocal and without the
        /// details step.
        /// </summary>
        public IEnumerable<RegraImpostoLocal.LcfImpostoRegraLocal> GetLcfImpostoRegraLocal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfImpostoRegraLocal); }
        private IEnumerable<RegraImpostoLocal.LcfImpostoRegraLocal> GetLocalLcfImpostoRegraLocal(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<RegraImpostoLocal.LcfImpostoRegraLocal> toReturn = null;
            var createdHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._regraImpostoLocalContext == null)
                this._regraImpostoLocalContext = new RegraImpostoLocal.RegraImpostoLocalDomainService(createdHeaders) { IsSecure = true };

            string EntitySearch = string.Empty;

            // The entity type passed here is what ConvertFilterToJExpression and
            // ParseFromJEntitySearch use to build the search for this dataset.
            var JExpression = GetFilterExpression(report, typeof(RegraImpostoLocal.LcfImpostoRegraLocal), new string[] { });
            if (!JExpression.IsNullOrEmpty())
            {
                EntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(RegraImpostoLocal.LcfImpostoRegraLocal), JExpression, false, false, false);

            }

            if (!EntitySearch.IsNullOrEmpty() || !JExpression.IsNullOrEmpty())
                toReturn = this._regraImpostoLocalContext.GetLcfImpostoRegraLocalByEntitySearchNoAssociations(EntitySearch, JExpression).ToList();
            else
                toReturn = this._regraImpostoLocalContext.GetLcfImpostoRegraLocalByEntitySearchNoAssociations().ToList();



            return toReturn;
        }
        /// <summary>
        /// Loads LcfImpostoRegraAutoriza rows through the shared service, filtered or unfiltered by
        /// the same rule.
        /// </summary>
        public IEnumerable<RegraImpostoLocal.LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutoriza(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfImpostoRegraAutoriza); }
        private IEnumerable<RegraImpostoLocal.LcfImpostoRegraAutoriza> GetLocalLcfImpostoRegraAutoriza(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<RegraImpostoLocal.LcfImpostoRegraAutoriza> toReturn = null;
            var createdHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._regraImpostoLocalContext == null)
                this._regraImpostoLocalContext = new RegraImpostoLocal.RegraImpostoLocalDomainService(createdHeaders) { IsSecure = true };

            string EntitySearch = string.Empty;

            var JExpression = GetFilterExpression(report, typeof(RegraImpostoLocal.LcfImpostoRegraAutoriza), new string[] { });
            if (!JExpression.IsNullOrEmpty())
            {
                EntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(RegraImpostoLocal.LcfImpostoRegraAutoriza), JExpression, false, false, false);

            }

            if (!EntitySearch.IsNullOrEmpty() || !JExpression.IsNullOrEmpty())
                toReturn = this._regraImpostoLocalContext.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(EntitySearch, JExpression).ToList();
            else
                toReturn = this._regraImpostoLocalContext.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations().ToList();



            return toReturn;
        }
        /// <summary>
        /// Loads the TbcGrupoEconomico type declared in the RegraImpostoLocal namespace, through
        /// this file's shared service.
        /// </summary>
        public IEnumerable<RegraImpostoLocal.TbcGrupoEconomico> GetTbcGrupoEconomico(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcGrupoEconomico); }
        private IEnumerable<RegraImpostoLocal.TbcGrupoEconomico> GetLocalTbcGrupoEconomico(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<RegraImpostoLocal.TbcGrupoEconomico> toReturn = null;
            var createdHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._regraImpostoLocalContext == null)
                this._regraImpostoLocalContext = new RegraImpostoLocal.RegraImpostoLocalDomainService(createdHeaders) { IsSecure = true };

            string EntitySearch = string.Empty;

            var JExpression = GetFilterExpression(report, typeof(RegraImpostoLocal.TbcGrupoEconomico), new string[] { });
            if (!JExpression.IsNullOrEmpty())
            {
                EntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(RegraImpostoLocal.TbcGrupoEconomico), JExpression, false, false, false);

            }

            if (!EntitySearch.IsNullOrEmpty() || !JExpression.IsNullOrEmpty())
                toReturn = this._regraImpostoLocalContext.GetTbcGrupoEconomicoByEntitySearchNoAssociations(EntitySearch, JExpression).ToList();
            else
                toReturn = this._regraImpostoLocalContext.GetTbcGrupoEconomicoByEntitySearchNoAssociations().ToList();



            return toReturn;
        }
        /// <summary>
        /// Loads LcfImpostoRegraNcm rows. The filter text is built against that type.
        /// </summary>
        public IEnumerable<RegraImpostoLocal.LcfImpostoRegraNcm> GetLcfImpostoRegraNcm(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfImpostoRegraNcm); }
        private IEnumerable<RegraImpostoLocal.LcfImpostoRegraNcm> GetLocalLcfImpostoRegraNcm(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<RegraImpostoLocal.LcfImpostoRegraNcm> toReturn = null;
            var createdHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._regraImpostoLocalContext == null)
                this._regraImpostoLocalContext = new RegraImpostoLocal.RegraImpostoLocalDomainService(createdHeaders) { IsSecure = true };

            string EntitySearch = string.Empty;

            var JExpression = GetFilterExpression(report, typeof(RegraImpostoLocal.LcfImpostoRegraNcm), new string[] { });
            if (!JExpression.IsNullOrEmpty())
            {
                EntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(RegraImpostoLocal.LcfImpostoRegraNcm), JExpression, false, false, false);

            }

            if (!EntitySearch.IsNullOrEmpty() || !JExpression.IsNullOrEmpty())
                toReturn = this._regraImpostoLocalContext.GetLcfImpostoRegraNcmByEntitySearchNoAssociations(EntitySearch, JExpression).ToList();
            else
                toReturn = this._regraImpostoLocalContext.GetLcfImpostoRegraNcmByEntitySearchNoAssociations().ToList();



            return toReturn;
        }
        /// <summary>
        /// Loads LcfImpostoRegraOperacao rows with the same lazy service creation and filter rules
        /// as the loaders above.
        /// </summary>
        public IEnumerable<RegraImpostoLocal.LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfImpostoRegraOperacao); }
        private IEnumerable<RegraImpostoLocal.LcfImpostoRegraOperacao> GetLocalLcfImpostoRegraOperacao(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<RegraImpostoLocal.LcfImpostoRegraOperacao> toReturn = null;
            var createdHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._regraImpostoLocalContext == null)
                this._regraImpostoLocalContext = new RegraImpostoLocal.RegraImpostoLocalDomainService(createdHeaders) { IsSecure = true };

            string EntitySearch = string.Empty;

            var JExpression = GetFilterExpression(report, typeof(RegraImpostoLocal.LcfImpostoRegraOperacao), new string[] { });
            if (!JExpression.IsNullOrEmpty())
            {
                EntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(RegraImpostoLocal.LcfImpostoRegraOperacao), JExpression, false, false, false);

            }

            if (!EntitySearch.IsNullOrEmpty() || !JExpression.IsNullOrEmpty())
                toReturn = this._regraImpostoLocalContext.GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(EntitySearch, JExpression).ToList();
            else
                toReturn = this._regraImpostoLocalContext.GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations().ToList();



            return toReturn;
        }

        #endregion Listas para Datasource

        public RegraImpostoLocalDataSource()
        {
        }
    }
}

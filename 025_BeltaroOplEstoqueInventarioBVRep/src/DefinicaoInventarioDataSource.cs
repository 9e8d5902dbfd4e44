/*
 * Supplies several entity collections of the inventory-definition service to Telerik reports. Each
 * public getter hands a private loader to BeltaroReportHelper.ReadAsCaller. Each loader reads the
 * report headers, creates the shared DefinicaoInventarioDomainService on first use, builds a
 * filter in GetFilterExpression, parses it with EntitySearch and fetches matching rows without
 * associations. The StkRomaneioAjuste and StkInventarioSetor loaders then fill the associations
 * named in DetailsForLoading, so that property must be set before the report reads data.
 * Composition loaders rename parent entity prefixes in the filter to their own type.
 */
using System.ComponentModel.DataAnnotations;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using System.Net.Http;
using System.Web.Script.Serialization;
using Telerik.Reporting.Processing;
using Beltaro.Tools;
using Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.Reports
{
    /// <summary>
    /// Class to consume data from the DefinicaoInventario.
    /// </summary>
    public class DefinicaoInventarioDataSource
    {
        /// <summary>
        /// All eight loaders share this one service instance. The first loader to run builds it
        /// from its own report's headers, and because the field is public a caller can also assign
        /// it beforehand.
        /// </summary>
        public DefinicaoInventarioDomainService _definicaoInventarioContext;
        /// <summary>
        /// Holds the association names passed to FillDetails. A null or empty array leaves the rows
        /// without details, and only the StkRomaneioAjuste and StkInventarioSetor loaders read it.
        /// </summary>
        private string[] _detailsForLoading;
        /// <summary>
        /// Holds the reports that already carry the predefined translation. Any loader in this
        /// class may call GetFilterExpression for the same report, and membership here stops the
        /// text from being appended a second time.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();

        /// <summary>
        /// Gets or sets the associations that will be loaded from service.
        /// </summary>
        /// <value>The details for loading.</value>
        public string[] DetailsForLoading
        {
            get
            {
                return this._detailsForLoading;
            }
            set
            {
                this._detailsForLoading = value;
            }
        }

        /// <summary>
        /// Gets the filter expression from report.
        /// </summary>
        /// <returns>The filter expression.</returns>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            // The filters are rewritten in place before conversion, so the converter sees literal
            // values instead of parameter references.
            var reportFilters = BeltaroReportHelper.GetReportFilters(report);
            foreach (var reportFilter in reportFilters)
            {
                // For "= Parameters.Status", the first piece "= Parameters" marks a binding and
                // the second piece "Status" names the report parameter. Any filter that does not
                // start that way keeps its value.
                if (reportFilter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parameterName = reportFilter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameterName].Value;
                    // An enumerable that is not a string is joined with commas, so a list {10, 20,
                    // 30} gives "10,20,30". A scalar goes through Convert.ToString, which turns a
                    // null value into an empty string.
                    reportFilter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // If the parameter is absent, the value is an empty string, which skips the block
            // below.
            string preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            // The append needs three things: non-empty predefined text, an existing
            // TranslatedJqueryExpression parameter, and a report not yet recorded. Adjacent groups
            // are then joined, so "(X)" plus "(Y)" gives "(X)(Y)" and then "(X e Y)".
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var preExp = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                report.Parameters["TranslatedJqueryExpression"].Value = (preExp + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }

            // The converter receives the entity type, so the same report filters produce an
            // expression for whichever entity the calling loader requests.
            string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);

            // PreDefinedQueryExpression is optional: it is used only when the parameter exists and
            // holds a non-empty value.
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }

            // JqueryExpression is read without an existence check, so every report using this
            // source must declare it. It is prepended last and therefore ends up first, in the
            // form J + P + F.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }

            // Nothing is renamed when the filter is empty or the list is empty. Otherwise the
            // words are applied one after another in array order.
            if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string word in replacements)
                {
                    filterExpression = filterExpression.Replace(word + "{", entityType.Name + "{");
                }
            }

            return filterExpression;
        }

        /// <summary>
        /// The report binds to this member. ReadAsCaller is given the report item and the loader,
        /// whose signature takes the processing Report.
        /// </summary>
        public IEnumerable<StkRomaneioAjuste> GetStkRomaneioAjuste(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioAjuste); }
        /// <summary>
        /// Gets the entity StkRomaneioAjuste from the service.
        /// </summary>
        private IEnumerable<StkRomaneioAjuste> GetLocalStkRomaneioAjuste(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<StkRomaneioAjuste> result = null;
            Dictionary<string,string> defaultHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            // Built only when the shared field is still null. Headers from later reports are read
            // but not applied to an existing instance.
            if (this._definicaoInventarioContext == null)
                this._definicaoInventarioContext = new DefinicaoInventarioDomainService(defaultHeaders) { IsSecure = true };

            string queryExpression = string.Empty;
            // An empty replacement array leaves the filter exactly as GetFilterExpression built
            // it.
            string filterExpression = GetFilterExpression(report, typeof(StkRomaneioAjuste), new string[]{});
            if (!filterExpression.IsNullOrEmpty())
            {
                // Parsing runs only for a non-empty filter, so an empty filter always leaves
                // queryExpression empty.
                queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjuste), filterExpression, false, false, false);
            }

            // queryExpression can only be non-empty when filterExpression is, so in practice this
            // test depends on the filter alone. Without a filter, the service is called with a
            // null query and an empty filter.
            if (!queryExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                result = this._definicaoInventarioContext.GetStkRomaneioAjusteByEntitySearchNoAssociations(queryExpression, filterExpression).ToList();
            else
                result = this._definicaoInventarioContext.GetStkRomaneioAjusteByEntitySearchNoAssociations(null, "").ToList();

            // Details are filled on the items of the materialised list, so the same filled objects
            // are returned. The shared service is passed along, so the details are loaded with the
            // same headers as the rows.
            if (this.DetailsForLoading != null && this.DetailsForLoading.Length > 0)
            {
                foreach (var entity in result)
                {
                    entity.FillDetails(this._definicaoInventarioContext, null, null, this.DetailsForLoading, 0);
                }
            }

            return result;
        }


        /// <summary>
        /// The StkInventarioSetor entry point, resolved through ReadAsCaller in the same way as the
        /// other getters.
        /// </summary>
        public IEnumerable<StkInventarioSetor> GetStkInventarioSetor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkInventarioSetor); }
        /// <summary>
        /// Gets the entity StkInventarioSetor from the service.
        /// </summary>
        private IEnumerable<StkInventarioSetor> GetLocalStkInventarioSetor(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<StkInventarioSetor> result = null;
            Dictionary<string,string> defaultHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._definicaoInventarioContext == null)
                this._definicaoInventarioContext = new DefinicaoInventarioDomainService(defaultHeaders) { IsSecure = true };

            string queryExpression = string.Empty;
            // No prefixes are renamed for this entity.
            string filterExpression = GetFilterExpression(report, typeof(StkInventarioSetor), new string[]{});
            if (!filterExpression.IsNullOrEmpty())
            {
                queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetor), filterExpression, false, false, false);
            }

            if (!queryExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                result = this._definicaoInventarioContext.GetStkInventarioSetorByEntitySearchNoAssociations(queryExpression, filterExpression).ToList();
            else
                result = this._definicaoInventarioContext.GetStkInventarioSetorByEntitySearchNoAssociations(null, "").ToList();

            // Fills details in the same way as the StkRomaneioAjuste loader, using the names
            // currently held in DetailsForLoading.
            if (this.DetailsForLoading != null && this.DetailsForLoading.Length > 0)
            {
                foreach (var entity in result)
                {
                    entity.FillDetails(this._definicaoInventarioContext, null, null, this.DetailsForLoading, 0);
                }
            }

            return result;
        }


        /// <summary>
        /// Composition rows for StkInventarioSetor, returned without filling any details.
        /// </summary>
        public IEnumerable<StkInventarioSetorParentComposition> GetStkInventarioSetorParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkInventarioSetorParentComposition); }
        /// <summary>
        /// Gets the entity StkInventarioSetorParentComposition from the service.
        /// </summary>
        private IEnumerable<StkInventarioSetorParentComposition> GetLocalStkInventarioSetorParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<StkInventarioSetorParentComposition> result = null;
            Dictionary<string,string> defaultHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._definicaoInventarioContext == null)
                this._definicaoInventarioContext = new DefinicaoInventarioDomainService(defaultHeaders) { IsSecure = true };

            string queryExpression = string.Empty;
            // Filters written against StkRomaneioAjuste are retargeted, so "StkRomaneioAjuste{"
            // becomes "StkInventarioSetorParentComposition{" before parsing.
            string filterExpression = GetFilterExpression(report, typeof(StkInventarioSetorParentComposition), new string[]{"StkRomaneioAjuste"});
            if (!filterExpression.IsNullOrEmpty())
            {
                queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetorParentComposition), filterExpression, false, false, false);
            }

            if (!queryExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                result = this._definicaoInventarioContext.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(queryExpression, filterExpression).ToList();
            else
                result = this._definicaoInventarioContext.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }

        /// <summary>
        /// The StkRomaneioAjusteItem entry point. Its loader ignores DetailsForLoading even when
        /// that property is set.
        /// </summary>
        public IEnumerable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioAjusteItem); }
        /// <summary>
        /// Gets the entity StkRomaneioAjusteItem from the service.
        /// </summary>
        private IEnumerable<StkRomaneioAjusteItem> GetLocalStkRomaneioAjusteItem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<StkRomaneioAjusteItem> result = null;
            Dictionary<string,string> defaultHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._definicaoInventarioContext == null)
                this._definicaoInventarioContext = new DefinicaoInventarioDomainService(defaultHeaders) { IsSecure = true };

            string queryExpression = string.Empty;
            // The empty replacement list means that criteria prefixed with other entity names pass
            // through unchanged.
            string filterExpression = GetFilterExpression(report, typeof(StkRomaneioAjusteItem), new string[]{});
            if (!filterExpression.IsNullOrEmpty())
            {
                queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItem), filterExpression, false, false, false);
            }

            if (!queryExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                result = this._definicaoInventarioContext.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(queryExpression, filterExpression).ToList();
            else
                result = this._definicaoInventarioContext.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(null, "").ToList();

            // The rows are returned exactly as the service produced them, with no detail filling.
            return result;
        }

        /// <summary>
        /// Composition rows for StkRomaneioAjusteItem, also returned without filling any details.
        /// </summary>
        public IEnumerable<StkRomaneioAjusteItemParentComposition> GetStkRomaneioAjusteItemParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioAjusteItemParentComposition); }
        /// <summary>
        /// Gets the entity StkRomaneioAjusteItemParentComposition from the service.
        /// </summary>
        private IEnumerable<StkRomaneioAjusteItemParentComposition> GetLocalStkRomaneioAjusteItemParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<StkRomaneioAjusteItemParentComposition> result = null;
            Dictionary<string,string> defaultHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._definicaoInventarioContext == null)
                this._definicaoInventarioContext = new DefinicaoInventarioDomainService(defaultHeaders) { IsSecure = true };

            string queryExpression = string.Empty;
            // "StkRomaneioAjuste{" is rewritten to "StkRomaneioAjusteItemParentComposition{" so
            // that criteria aimed at the parent entity apply to this type.
            string filterExpression = GetFilterExpression(report, typeof(StkRomaneioAjusteItemParentComposition), new string[]{"StkRomaneioAjuste"});
            if (!filterExpression.IsNullOrEmpty())
            {
                queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItemParentComposition), filterExpression, false, false, false);
            }

            if (!queryExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                result = this._definicaoInventarioContext.GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations(queryExpression, filterExpression).ToList();
            else
                result = this._definicaoInventarioContext.GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }

        /// <summary>
        /// The StkColeta entry point, resolved through ReadAsCaller in the same way as the other
        /// getters.
        /// </summary>
        public IEnumerable<StkColeta> GetStkColeta(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkColeta); }
        /// <summary>
        /// Gets the entity StkColeta from the service.
        /// </summary>
        private IEnumerable<StkColeta> GetLocalStkColeta(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<StkColeta> result = null;
            Dictionary<string,string> defaultHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._definicaoInventarioContext == null)
                this._definicaoInventarioContext = new DefinicaoInventarioDomainService(defaultHeaders) { IsSecure = true };

            string queryExpression = string.Empty;
            // No renaming is done, so the filter must already be expressed in terms of StkColeta.
            string filterExpression = GetFilterExpression(report, typeof(StkColeta), new string[]{});
            if (!filterExpression.IsNullOrEmpty())
            {
                queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkColeta), filterExpression, false, false, false);
            }

            if (!queryExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                result = this._definicaoInventarioContext.GetStkColetaByEntitySearchNoAssociations(queryExpression, filterExpression).ToList();
            else
                result = this._definicaoInventarioContext.GetStkColetaByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }

        /// <summary>
        /// Composition rows for StkColeta, the only loader here that takes two replacement words.
        /// </summary>
        public IEnumerable<StkColetaParentComposition> GetStkColetaParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkColetaParentComposition); }
        /// <summary>
        /// Gets the entity StkColetaParentComposition from the service.
        /// </summary>
        private IEnumerable<StkColetaParentComposition> GetLocalStkColetaParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<StkColetaParentComposition> result = null;
            Dictionary<string,string> defaultHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._definicaoInventarioContext == null)
                this._definicaoInventarioContext = new DefinicaoInventarioDomainService(defaultHeaders) { IsSecure = true };

            string queryExpression = string.Empty;
            // The words are applied in order, first "StkInventarioSetor{" and then
            // "StkRomaneioAjuste{". A filter naming both parents ends with both prefixes as
            // "StkColetaParentComposition{".
            string filterExpression = GetFilterExpression(report, typeof(StkColetaParentComposition), new string[]{"StkInventarioSetor","StkRomaneioAjuste"});
            if (!filterExpression.IsNullOrEmpty())
            {
                queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkColetaParentComposition), filterExpression, false, false, false);
            }

            if (!queryExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                result = this._definicaoInventarioContext.GetStkColetaParentCompositionByEntitySearchNoAssociations(queryExpression, filterExpression).ToList();
            else
                result = this._definicaoInventarioContext.GetStkColetaParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }

        /// <summary>
        /// The StkRomaneioItem entry point, resolved through ReadAsCaller in the same way as the
        /// other getters.
        /// </summary>
        public IEnumerable<StkRomaneioItem> GetStkRomaneioItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItem); }
        /// <summary>
        /// Gets the entity StkRomaneioItem from the service.
        /// </summary>
        private IEnumerable<StkRomaneioItem> GetLocalStkRomaneioItem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<StkRomaneioItem> result = null;
            Dictionary<string,string> defaultHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._definicaoInventarioContext == null)
                this._definicaoInventarioContext = new DefinicaoInventarioDomainService(defaultHeaders) { IsSecure = true };

            string queryExpression = string.Empty;
            // StkRomaneioItem uses no renaming and no detail filling, so it follows the simplest
            // path in this class.
            string filterExpression = GetFilterExpression(report, typeof(StkRomaneioItem), new string[]{});
            if (!filterExpression.IsNullOrEmpty())
            {
                queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), filterExpression, false, false, false);
            }

            // As in the other loaders, an empty filter leads to an unfiltered call with a null
            // query and an empty filter string.
            if (!queryExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                result = this._definicaoInventarioContext.GetStkRomaneioItemByEntitySearchNoAssociations(queryExpression, filterExpression).ToList();
            else
                result = this._definicaoInventarioContext.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").ToList();

            return result;
        }

        private string url = "BeltaroOplEstoqueInventarioDefinicaoInventario/";

    }
}

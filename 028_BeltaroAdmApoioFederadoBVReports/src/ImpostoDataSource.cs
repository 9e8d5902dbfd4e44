/*
 * Supplies report data items with tax entity lists read through an Imposto domain service. Each
 * public getter hands its report item and private loader to BeltaroReportHelper.ReadAsCaller and
 * returns its result. The loader creates the shared domain service on first use from the report's
 * header parameters. It then builds a search string from the report's filters and expression
 * parameters in GetFilterExpression, parses it into a condition and runs the matching
 * ...ByEntitySearchNoAssociations query, materialized with ToList. The service field and the set
 * of already-extended reports are shared by all loaders of one instance, so the first loader call
 * fixes the service's headers.
 */
namespace Beltaro.Adm.Apoio.Federado.BV.Reports
{
	using System;
	using System.Linq;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using Beltaro.Business.Tools;
	using Beltaro.Tools;
	using Telerik.Reporting;
	using Telerik.Reporting.Drawing;
	using Telerik.Reporting.Processing;
	using Beltaro.Adm.Apoio.Federado.BV.Imposto;

	/// <summary>
	/// One instance keeps its domain service and per-report translation marks across calls, so
	/// loaders for several data items of the same report share both.
	/// </summary>
	public class ImpostoDataSource
	{
		/// <summary>
		/// Public, and created lazily by the first loader that finds it null, using that report's
		/// headers; if a caller assigns it first, the header dictionary each loader builds goes
		/// unused.
		/// </summary>
		public Beltaro.Adm.Apoio.Federado.BV.Imposto.ImpostoDomainService _impostoContext;
		/// <summary>
		/// Obtem e define o detalhe a ser carregado na query (ex.: (x => x.<Detalhe>)).
		/// </summary>
        private string[] _detailsForLoading;
        /// <summary>
        /// Holds each processing report whose TranslatedJqueryExpression has already been extended;
        /// HashSet.Add returns false for a report already present, which stops a second loader from
        /// appending the restrictive expression again.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Only GetLocalLcfImposto reads this; a null or empty array skips detail filling.
        /// </summary>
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
        private string url = "BeltaroAdmApoioFederadoImposto/";
        /// <summary>
        /// Convertes the report filter to JEntitySearch
        /// </summary>
        /// <param name="report">The report.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="replacements">The replacements.</param>
        /// <returns>String with jexpression represents the filter</returns>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            // The filters' Value strings are rewritten in place below, before they are converted
            // to the search text.
            List<Filter> reportFilters = BeltaroReportHelper.GetReportFilters(report);

            foreach (Filter filter in reportFilters)
            {
                // A filter value counts as a parameter reference only when its text before the
                // first '.' is exactly "= Parameters", including the space.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // Segment 1 is the parameter name, so "= Parameters.Tipo.X" reads parameter
                    // "Tipo" and drops ".X".
                    var parameter = filter.Value.Split('.').GetValue(1).ToString();
                    // Throws if the named parameter does not exist; a null value gives empty text,
                    // a multi-value one its values joined with ",".
                    object parameterValue = report.Parameters[parameter].Value;
                    // For a multi-value parameter holding 3 and 7 the filter value becomes "3,7";
                    // the string check keeps a string whole, because a string is itself
                    // IEnumerable and would otherwise be joined character by character.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // Empty text when the report has no PreDefinedTranslatedJqueryExpression parameter,
            // which skips the merge below.
            var queryExpressionRestritive = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";

            // Add is evaluated last, so a report is marked only when both other checks pass; for
            // example, translated "(a)" and restrictive "(b)" give "(a)(b)", which then becomes
            // "(a e b)".
            if (!queryExpressionRestritive.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // This write runs only when a "TranslatedJqueryExpression" parameter exists, and
                // only once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + queryExpressionRestritive).Replace(")(", " e ");
            }
			
            // Converts the filters, which now hold parameter values, into search text for
            // entityType; this runs on every call, unlike the one-time translation merge above.
            var searchString = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);
            
            // Each prefix is added in front in turn, so the final order is JqueryExpression, then
            // PreDefinedQueryExpression, then the filters: with "J", "P" and "F" the result is
            // "JPF".
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                searchString = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + searchString;
            }

            // This parameter is read without a ContainsKey check, unlike the one above, so this
            // code relies on the report having a JqueryExpression parameter.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                searchString = report.Parameters["JqueryExpression"].Value.ToString() + searchString;
            }

            // Replacements run only on non-empty text; every loader passes an empty array except
            // the two ParentComposition loaders, which pass "LcfImposto".
            if (!searchString.IsNullOrEmpty() && replacements.Length > 0)
            {               
                foreach (var replacement in replacements)
                {
                    // Renames entity prefixes so an expression written against another entity
                    // targets entityType: with "LcfImposto" and LcfImpostoCstParentComposition,
                    // "LcfImposto{" becomes "LcfImpostoCstParentComposition{".
                    searchString = searchString.Replace(replacement + "{", entityType.Name + "{");
                }                
            }

            // When this is empty, the loaders take their unfiltered branch.
            return searchString;
        }

        /// <summary>
        /// Report data items bind to this public method; it passes the item and the private loader,
        /// as a delegate, to ReadAsCaller and returns what that call returns.
        /// </summary>
        public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImposto> GetLcfImposto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfImposto); }
        /// <summary>
        /// Obtem os dados de Imposto.LcfImposto a partir do context BeltaroAdmApoioFederado. (não editar o método).
        /// </summary>
        /// <param name="report">Report Object from TelerikReport used.</param>
        /// <returns>Fill a IEnumerable<Imposto.LcfImposto></returns>
        private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImposto> GetLocalLcfImposto(Telerik.Reporting.Processing.Report report)
        {
			 IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImposto> result = null;

            // Headers are built on every call but are used only when the service is created just
            // below.
            Dictionary<string, string> additionalHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Created once per instance; later calls, even for another report, reuse it with the
            // first report's headers.
            if (this._impostoContext == null)
                _impostoContext = new Beltaro.Adm.Apoio.Federado.BV.Imposto.ImpostoDomainService(additionalHeaders) { IsSecure = true };

            string condition = string.Empty;
            
            // No replacements are given for LcfImposto, so the expression is used as built.
            string queryExpression = this.GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImposto), new string[] {});

            if (!queryExpression.IsNullOrEmpty())
            {
                // Parsing happens only for non-empty text; both the parsed condition and the raw
                // expression are then passed to the service.
                condition = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImposto), queryExpression, false, false, false);
            }
			
            // The first branch also runs when only queryExpression is set, for example if parsing
            // returned empty text; ToList runs the query here rather than during report rendering.
            if (!condition.IsNullOrEmpty() || !queryExpression.IsNullOrEmpty())
                result = this._impostoContext.GetLcfImpostoByEntitySearchNoAssociations(condition, queryExpression).ToList();
            else
                result = this._impostoContext.GetLcfImpostoByEntitySearchNoAssociations(null, "").ToList();
            
			// Detail loading applies only to this entity: each loaded item gets one FillDetails
			// call with the same service and the configured detail names.
			if (this.DetailsForLoading != null && this.DetailsForLoading.Count() > 0)
            {
				foreach (var linqEnumerable in result)
				{
                    linqEnumerable.FillDetails(this._impostoContext, null, null, this.DetailsForLoading, 0);
                }
			}
			

			// A materialized list, so enumerating it more than once does not query the service
			// again.
			return result;
        }

        /// <summary>
        /// Same flow as GetLcfImposto but for LcfImpostoCst, and its loader has no detail-loading
        /// step.
        /// </summary>
        public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCst> GetLcfImpostoCst(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfImpostoCst); }
        /// <summary>
        /// Obtem os dados de Imposto.LcfImpostoCst a partir do context BeltaroAdmApoioFederado. (não editar o método).
        /// </summary>
        /// <param name="report">Report Object from TelerikReport used.</param>
        /// <returns>Fill a IEnumerable<Imposto.LcfImpostoCst></returns>
        private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCst> GetLocalLcfImpostoCst(Telerik.Reporting.Processing.Report report)
        {
			 IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCst> result = null;

            Dictionary<string, string> additionalHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._impostoContext == null)
                _impostoContext = new Beltaro.Adm.Apoio.Federado.BV.Imposto.ImpostoDomainService(additionalHeaders) { IsSecure = true };

            string condition = string.Empty;
            
            string queryExpression = this.GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCst), new string[] {});

            if (!queryExpression.IsNullOrEmpty())
            {
                condition = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCst), queryExpression, false, false, false);
            }
			
            if (!condition.IsNullOrEmpty() || !queryExpression.IsNullOrEmpty())
                result = this._impostoContext.GetLcfImpostoCstByEntitySearchNoAssociations(condition, queryExpression).ToList();
            else
                result = this._impostoContext.GetLcfImpostoCstByEntitySearchNoAssociations(null, "").ToList();
            
			

			return result;
        }

        /// <summary>
        /// Wrapper for the LcfImpostoCstParentComposition loader, bound to a data item the same way
        /// as the other getters.
        /// </summary>
        public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCstParentComposition> GetLcfImpostoCstParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfImpostoCstParentComposition); }
        /// <summary>
        /// Obtem os dados de Imposto.LcfImpostoCstParentComposition a partir do context BeltaroAdmApoioFederado. (não editar o método).
        /// </summary>
        /// <param name="report">Report Object from TelerikReport used.</param>
        /// <returns>Fill a IEnumerable<Imposto.LcfImpostoCstParentComposition></returns>
        private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCstParentComposition> GetLocalLcfImpostoCstParentComposition(Telerik.Reporting.Processing.Report report)
        {
			 IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCstParentComposition> result = null;

            Dictionary<string, string> additionalHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._impostoContext == null)
                _impostoContext = new Beltaro.Adm.Apoio.Federado.BV.Imposto.ImpostoDomainService(additionalHeaders) { IsSecure = true };

            string condition = string.Empty;
            
            // Passing "LcfImposto" lets an expression written as LcfImposto{...} apply to this
            // composition type, because GetFilterExpression rewrites that prefix before parsing.
            string queryExpression = this.GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCstParentComposition), new string[] {"LcfImposto"});

            if (!queryExpression.IsNullOrEmpty())
            {
                condition = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCstParentComposition), queryExpression, false, false, false);
            }
			
            // The condition here is parsed against the composition type, after the prefix rewrite,
            // so both arguments name the same entity.
            if (!condition.IsNullOrEmpty() || !queryExpression.IsNullOrEmpty())
                result = this._impostoContext.GetLcfImpostoCstParentCompositionByEntitySearchNoAssociations(condition, queryExpression).ToList();
            else
                result = this._impostoContext.GetLcfImpostoCstParentCompositionByEntitySearchNoAssociations(null, "").ToList();
            
			

			return result;
        }

        /// <summary>
        /// Wrapper for LcfImpostoModalidadeBase rows; its loader passes no replacements.
        /// </summary>
        public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBase> GetLcfImpostoModalidadeBase(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfImpostoModalidadeBase); }
        /// <summary>
        /// Obtem os dados de Imposto.LcfImpostoModalidadeBase a partir do context BeltaroAdmApoioFederado. (não editar o método).
        /// </summary>
        /// <param name="report">Report Object from TelerikReport used.</param>
        /// <returns>Fill a IEnumerable<Imposto.LcfImpostoModalidadeBase></returns>
        private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBase> GetLocalLcfImpostoModalidadeBase(Telerik.Reporting.Processing.Report report)
        {
			 IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBase> result = null;

            Dictionary<string, string> additionalHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._impostoContext == null)
                _impostoContext = new Beltaro.Adm.Apoio.Federado.BV.Imposto.ImpostoDomainService(additionalHeaders) { IsSecure = true };

            string condition = string.Empty;
            
            string queryExpression = this.GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBase), new string[] {});

            if (!queryExpression.IsNullOrEmpty())
            {
                condition = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBase), queryExpression, false, false, false);
            }
			
            if (!condition.IsNullOrEmpty() || !queryExpression.IsNullOrEmpty())
                result = this._impostoContext.GetLcfImpostoModalidadeBaseByEntitySearchNoAssociations(condition, queryExpression).ToList();
            else
                result = this._impostoContext.GetLcfImpostoModalidadeBaseByEntitySearchNoAssociations(null, "").ToList();
            
			

			return result;
        }

        /// <summary>
        /// Wrapper for the second ParentComposition loader, which uses the same "LcfImposto" prefix
        /// rewrite.
        /// </summary>
        public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBaseParentComposition> GetLcfImpostoModalidadeBaseParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfImpostoModalidadeBaseParentComposition); }
        /// <summary>
        /// Obtem os dados de Imposto.LcfImpostoModalidadeBaseParentComposition a partir do context BeltaroAdmApoioFederado. (não editar o método).
        /// </summary>
        /// <param name="report">Report Object from TelerikReport used.</param>
        /// <returns>Fill a IEnumerable<Imposto.LcfImpostoModalidadeBaseParentComposition></returns>
        private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBaseParentComposition> GetLocalLcfImpostoModalidadeBaseParentComposition(Telerik.Reporting.Processing.Report report)
        {
			 IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBaseParentComposition> result = null;

            Dictionary<string, string> additionalHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._impostoContext == null)
                _impostoContext = new Beltaro.Adm.Apoio.Federado.BV.Imposto.ImpostoDomainService(additionalHeaders) { IsSecure = true };

            string condition = string.Empty;
            
            // As with LcfImpostoCstParentComposition, "LcfImposto{" in the expression becomes
            // "LcfImpostoModalidadeBaseParentComposition{".
            string queryExpression = this.GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBaseParentComposition), new string[] {"LcfImposto"});

            if (!queryExpression.IsNullOrEmpty())
            {
                condition = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBaseParentComposition), queryExpression, false, false, false);
            }
			
            if (!condition.IsNullOrEmpty() || !queryExpression.IsNullOrEmpty())
                result = this._impostoContext.GetLcfImpostoModalidadeBaseParentCompositionByEntitySearchNoAssociations(condition, queryExpression).ToList();
            else
                result = this._impostoContext.GetLcfImpostoModalidadeBaseParentCompositionByEntitySearchNoAssociations(null, "").ToList();
            
			

			// There is no FillDetails step here, so DetailsForLoading has no effect on these rows.
			return result;
        }
        
    }
}

/*
 * Serves Telerik Reporting object data sources with TbcFilial and MvdDocumentoSerieFilial lists
 * from one SerieFilialDomainService kept in a field. Each public getter hands its private reader
 * to BeltaroReportHelper.ReadAsCaller. The reader lazily creates the service from the report
 * headers, derives a search expression from the report with GetFilterExpression, and queries with
 * that expression when there is one. Only TbcFilial results get the detail views listed in
 * DetailsForLoading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Adm.CadastroBase.BV.SerieFilial;
using Report = Telerik.Reporting.Processing.Report;

namespace Beltaro.Adm.CadastroBase.BV.Reports
{
    public class SerieFilialDataSource
    {
		#region Methods
		/// <summary>
		/// The service is created only when null, so the first report read fixes the headers it is
		/// built with for the rest of this instance's life.
		/// </summary>
		public SerieFilialDomainService _serieFilialContext;
		private string[] _detailsForLoading;
		/// <summary>
		/// Holds the reports whose translated expression was already extended. A report stays in
		/// the set, so the append is not repeated when the second entity type is read.
		/// </summary>
		private readonly HashSet<Report> _reportsWithPreDefinedTranslation = new HashSet<Report>();
		/// <summary>
		/// A null or empty array turns off the FillDetails pass on TbcFilial.
		/// </summary>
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
		/// Mutates the report: bound filter values and TranslatedJqueryExpression are rewritten
		/// before the expression is built.
		/// </summary>
		private string GetFilterExpression(Report report, Type entityType, string[] replacements)
        {
            var reportFilters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Filter reportFilter in reportFilters)
            {
                // "= Parameters.Filial.Value" matches here, and "Filial" is the report parameter
                // read on the next lines.
                if (reportFilter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var parameterName = reportFilter.Value.Split('.').GetValue(1).ToString();
                    var parameterValue = report.Parameters[parameterName].Value;
                    // Collections are joined with commas, so a list of 10 and 20 gives "10,20".
                    // Strings and scalars use Convert.ToString, which turns null into an empty
                    // string.
                    reportFilter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            var preDefinedQueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!preDefinedQueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string queryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // "(A)" + "(B)" becomes "(A e B)"; this is skipped if TranslatedJqueryExpression is
                // absent, and runs only once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (queryExpression + preDefinedQueryExpression).Replace(")(", " e ");
            }

            // The prefixing order yields JqueryExpression, then PreDefinedQueryExpression, then
            // the filter expression.
            var jEntitySearch = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters,entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                jEntitySearch = report.Parameters["PreDefinedQueryExpression"].Value+ jEntitySearch;
            }
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                jEntitySearch = report.Parameters["JqueryExpression"].Value + jEntitySearch;
            }
            // Renaming applies only when the expression is non-empty and the replacement list has
            // entries.
            if (!jEntitySearch.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var replacement in replacements)
                {
                    jEntitySearch = jEntitySearch.Replace(replacement + "{", entityType.Name+ "{");
                }
            }
            return jEntitySearch;
        }

		public IEnumerable<Beltaro.Adm.CadastroBase.BV.SerieFilial.TbcFilial> GetTbcFilial(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcFilial); }
		private IEnumerable<Beltaro.Adm.CadastroBase.BV.SerieFilial.TbcFilial> GetLocalTbcFilial(Report report)
		{
			IEnumerable<Beltaro.Adm.CadastroBase.BV.SerieFilial.TbcFilial> tbcFilial = null;
            var parameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_serieFilialContext == null)
				_serieFilialContext = new SerieFilialDomainService(parameters)
				{
					IsSecure = true,
				};

                var stringWhere = string.Empty;
            var jEntitySearch = GetFilterExpression(report,typeof(Beltaro.Adm.CadastroBase.BV.SerieFilial.TbcFilial), new string[] {});
			if (!jEntitySearch.IsNullOrEmpty())
            {
                // The parsed where string and the raw expression both go to the service.
                stringWhere = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.SerieFilial.TbcFilial), jEntitySearch, false, false, false);
            }
            // When both are empty, the parameterless overload is used and no filter is applied.
            if (!stringWhere.IsNullOrEmpty() || !jEntitySearch.IsNullOrEmpty())
				tbcFilial = _serieFilialContext.GetTbcFilialByEntitySearchNoAssociations(stringWhere, jEntitySearch).ToList();
			else
				tbcFilial = _serieFilialContext.GetTbcFilialByEntitySearchNoAssociations().ToList();
			// Details are filled per entity after ToList has loaded them all, using the same
			// service.
			if (DetailsForLoading != null && DetailsForLoading.Length > 0)
				foreach (var entity in tbcFilial)
				{
					entity.FillDetails(_serieFilialContext, viewNames:DetailsForLoading);
				}
			return tbcFilial;
		}

		/// <summary>
		/// This getter follows the TbcFilial flow but skips DetailsForLoading.
		/// </summary>
		public IEnumerable<Beltaro.Adm.CadastroBase.BV.SerieFilial.MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilial(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalMvdDocumentoSerieFilial); }
		private IEnumerable<Beltaro.Adm.CadastroBase.BV.SerieFilial.MvdDocumentoSerieFilial> GetLocalMvdDocumentoSerieFilial(Report report)
		{
			IEnumerable<Beltaro.Adm.CadastroBase.BV.SerieFilial.MvdDocumentoSerieFilial> mvdDocumentoSerieFilial = null;
            var parameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_serieFilialContext == null)
				_serieFilialContext = new SerieFilialDomainService(parameters)
				{
					IsSecure = true,
				};

                var stringWhere = string.Empty;
            var jEntitySearch = GetFilterExpression(report,typeof(Beltaro.Adm.CadastroBase.BV.SerieFilial.MvdDocumentoSerieFilial), new string[] {});
			if (!jEntitySearch.IsNullOrEmpty())
            {
                stringWhere = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.SerieFilial.MvdDocumentoSerieFilial), jEntitySearch, false, false, false);
            }
            if (!stringWhere.IsNullOrEmpty() || !jEntitySearch.IsNullOrEmpty())
				mvdDocumentoSerieFilial = _serieFilialContext.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(stringWhere, jEntitySearch).ToList();
			else
				mvdDocumentoSerieFilial = _serieFilialContext.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations().ToList();
			return mvdDocumentoSerieFilial;
		}
		#endregion
		private string url = "BeltaroAdmCadastroBaseSerieFilial/";
    }
}

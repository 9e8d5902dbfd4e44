/*
 * Supplies Telerik Reporting object data sources with MvdDocumentoSerie and
 * MvdDocumentoSerieFilial records, read through a single SerieDomainService. Each public getter
 * passes its private reader to BeltaroReportHelper.ReadAsCaller. The reader creates the service on
 * first use from the report headers, turns the report's filters and expression parameters into a
 * search expression through GetFilterExpression, and queries with or without it. DetailsForLoading
 * is applied only to MvdDocumentoSerie results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Adm.CadastroBase.BV.Serie;
using Report = Telerik.Reporting.Processing.Report;

namespace Beltaro.Adm.CadastroBase.BV.Reports
{
    public class SerieDataSource
    {
		#region Methods
		/// <summary>
		/// Both readers share this service; whichever runs first creates it from its report's
		/// headers, and later reads reuse it unchanged.
		/// </summary>
		public SerieDomainService _serieContext;
		private string[] _detailsForLoading;
		/// <summary>
		/// Tracks the reports already given the pre-defined translation, which keeps the append in
		/// GetFilterExpression to once per report even though both readers call it.
		/// </summary>
		private readonly HashSet<Report> _reportsWithPreDefinedTranslation = new HashSet<Report>();
		/// <summary>
		/// These view names are used only for MvdDocumentoSerie; a null or empty array skips
		/// FillDetails.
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
		/// Besides returning the expression, this method overwrites matching filter values and
		/// TranslatedJqueryExpression on the report itself.
		/// </summary>
		private string GetFilterExpression(Report report, Type entityType, string[] replacements)
        {
            var reportFilters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Filter reportFilter in reportFilters)
            {
                // Only filters whose text before the first '.' is "= Parameters" are bound. The
                // next part is the parameter name, for example "Numero" in "=
                // Parameters.Numero.Value".
                if (reportFilter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var parameterName = reportFilter.Value.Split('.').GetValue(1).ToString();
                    var parameterValue = report.Parameters[parameterName].Value;
                    // A non-string collection, such as a multi-select holding "A" and "B", is
                    // written as "A,B"; other values use Convert.ToString.
                    reportFilter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            var preDefinedQueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!preDefinedQueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                string queryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Adjacent groups "(A)(B)" become "(A e B)". Written only when
                // TranslatedJqueryExpression exists, and only once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (queryExpression + preDefinedQueryExpression).Replace(")(", " e ");
            }

            // Because each later prefix is put in front, JqueryExpression ends up first, then
            // PreDefinedQueryExpression, then the filter expression.
            var jEntitySearch = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters,entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                jEntitySearch = report.Parameters["PreDefinedQueryExpression"].Value+ jEntitySearch;
            }
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                jEntitySearch = report.Parameters["JqueryExpression"].Value + jEntitySearch;
            }
            // With replacements { "X" }, "X{" becomes "MvdDocumentoSerie{" for that entity type.
            if (!jEntitySearch.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var replacement in replacements)
                {
                    jEntitySearch = jEntitySearch.Replace(replacement + "{", entityType.Name+ "{");
                }
            }
            return jEntitySearch;
        }

		public IEnumerable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie> GetMvdDocumentoSerie(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalMvdDocumentoSerie); }
		private IEnumerable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie> GetLocalMvdDocumentoSerie(Report report)
		{
			IEnumerable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie> mvdDocumentoSerie = null;
            var parameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_serieContext == null)
				_serieContext = new SerieDomainService(parameters)
				{
					IsSecure = true,
				};

                var stringWhere = string.Empty;
            // The replacements array is empty, so the expression is returned without renaming.
            var jEntitySearch = GetFilterExpression(report,typeof(Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie), new string[] {});
			if (!jEntitySearch.IsNullOrEmpty())
            {
                stringWhere = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie), jEntitySearch, false, false, false);
            }
            // If either string is non-empty, the filtered overload is used; otherwise the service
            // is queried with no arguments.
            if (!stringWhere.IsNullOrEmpty() || !jEntitySearch.IsNullOrEmpty())
				mvdDocumentoSerie = _serieContext.GetMvdDocumentoSerieByEntitySearchNoAssociations(stringWhere, jEntitySearch).ToList();
			else
				mvdDocumentoSerie = _serieContext.GetMvdDocumentoSerieByEntitySearchNoAssociations().ToList();
			// This runs on the list already materialized by ToList, so each entity's details are
			// loaded through the same service.
			if (DetailsForLoading != null && DetailsForLoading.Length > 0)
				foreach (var entity in mvdDocumentoSerie)
				{
					entity.FillDetails(_serieContext, viewNames:DetailsForLoading);
				}
			return mvdDocumentoSerie;
		}

		/// <summary>
		/// This getter follows the same flow for MvdDocumentoSerieFilial, without the
		/// DetailsForLoading step.
		/// </summary>
		public IEnumerable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilial(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalMvdDocumentoSerieFilial); }
		private IEnumerable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial> GetLocalMvdDocumentoSerieFilial(Report report)
		{
			IEnumerable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial> mvdDocumentoSerieFilial = null;
            var parameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_serieContext == null)
				_serieContext = new SerieDomainService(parameters)
				{
					IsSecure = true,
				};

                var stringWhere = string.Empty;
            var jEntitySearch = GetFilterExpression(report,typeof(Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial), new string[] {});
			if (!jEntitySearch.IsNullOrEmpty())
            {
                stringWhere = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial), jEntitySearch, false, false, false);
            }
            if (!stringWhere.IsNullOrEmpty() || !jEntitySearch.IsNullOrEmpty())
				mvdDocumentoSerieFilial = _serieContext.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(stringWhere, jEntitySearch).ToList();
			else
				mvdDocumentoSerieFilial = _serieContext.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations().ToList();
			return mvdDocumentoSerieFilial;
		}
		#endregion
		private string url = "BeltaroAdmCadastroBaseSerie/";
    }
}

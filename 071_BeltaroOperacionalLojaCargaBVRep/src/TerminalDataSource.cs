/*
 * Serves report rows for two entity types, LjvTerminal and LjvLoteBancoLoja. Each public getter
 * hands its private loader to BeltaroReportHelper.ReadAsCaller. The loader reuses or creates one
 * domain-service context, builds query text from report filters and expression parameters in
 * GetFilterExpression, parses it with EntitySearch and returns the service's rows as a list.
 * GetFilterExpression mutates the report too, writing parameter values into filters and appending
 * the predefined translation once per report.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Carga.BV.Terminal;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Telerik.Reporting.Processing;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Holds the context and the translated-report set across calls, so both loaders on one
	/// instance share them.
	/// </summary>
	public class TerminalDataSource
	{
		#region [ Context ]

		/// <summary>
		/// Built lazily by whichever loader runs first, with that report's headers and IsSecure =
		/// true. Both loaders reuse it afterwards, so headers from later reports are ignored unless
		/// it is reset to null.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.Terminal.TerminalDomainService _terminalContext;


		#endregion

		#region [ Auxiliar ]

		private string[] _detailsForLoading;
		/// <summary>
		/// Marks reports whose translation was already merged, because both loaders call
		/// GetFilterExpression and the same report would otherwise be appended to twice. Nothing is
		/// ever removed from it.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();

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
		/// Result order is JqueryExpression + PreDefinedQueryExpression + converted filters, with
		/// no separator: "A", "B", "C" give "ABC". Filter values and TranslatedJqueryExpression on
		/// the report are changed in place.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);
			foreach (var filter in filters)
			{
				// "= Parameters.Name" is resolved to the value of parameter Name; a missing
				// parameter throws, a null value gives empty text.
				if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
				{
					string paramName = filter.Value.Split('.').GetValue(1).ToString();
					object parameterValue = report.Parameters[paramName].Value;
					// Strings are excluded because they are enumerable too and would otherwise be
					// split into comma-separated characters.
					filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
				}
			}

			// TranslatedJqueryExpression
			string predefTransla = (report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "");

			// Add returns false for a report already in the set, so a second call skips the merge.
			// Add is reached only when both earlier conditions hold.
			if (!predefTransla.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
			{
				string transla = (report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "");
				// Concatenated translated texts "(a)(b)" become "(a e b)"; this set runs only where
				// the report defines TranslatedJqueryExpression, and once per report.
				report.Parameters["TranslatedJqueryExpression"].Value = (transla + predefTransla).Replace(")(", " e ");
			}

			// Runs after the loop so that the filters it converts already hold parameter values,
			// not references.
			string predefQueryExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

			if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
			{
				predefQueryExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + predefQueryExpression;
			}

			// Read without ContainsKey, so reports using this source must define JqueryExpression.
			// Prepended last, it comes first in the result.
			if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
			{
				predefQueryExpression = report.Parameters["JqueryExpression"].Value.ToString() + predefQueryExpression;
			}

			// Both loaders pass an empty array, so no "name{" prefix is rewritten to the entity's
			// type name here.
			if (!predefQueryExpression.IsNullOrEmpty() && replacements.Length > 0)
			{
				foreach (string s in replacements)
				{
					predefQueryExpression = predefQueryExpression.Replace(s + '{', entityType.Name + '{');
				}
			}

			return predefQueryExpression;
		}

		#endregion

		#region [ Entities DataSource ]

		/// <summary>
		/// The report binds to this getter. The loader does the work once ReadAsCaller supplies the
		/// report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvTerminal> GetLjvTerminal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvTerminal); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvTerminal> GetLocalLjvTerminal(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvTerminal> result = null;
			var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			// Once created, the context is kept for every later call, whatever headers those
			// reports carry.
			if (_terminalContext == null)
				_terminalContext = new Beltaro.Operacional.Loja.Carga.BV.Terminal.TerminalDomainService(headers)
				{
					IsSecure = true
				};

			string filter = string.Empty;

			// May change the report's filters and translation parameter as well as return the
			// query text.
			string predefFilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvTerminal), new string[] {  });
			if (!predefFilter.IsNullOrEmpty())
			{
				// Reached only with non-empty text, so filter is empty whenever predefFilter is.
				filter = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvTerminal), predefFilter, false, false, false);
			}

			// Necessário for Se existir qualquer consulta.
			if (!filter.IsNullOrEmpty() || !predefFilter.IsNullOrEmpty())
				result = _terminalContext.GetLjvTerminalByEntitySearchNoAssociations(filter, predefFilter)
				.ToList();
			else
				result = _terminalContext.GetLjvTerminalByEntitySearchNoAssociations(null, "")
						.ToList();

			// A list materialized by ToList. With no query text, the service received null and "".
			return result;
		}
		/// <summary>
		/// Same flow as GetLjvTerminal, for this namespace's LjvLoteBancoLoja rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvLoteBancoLoja> result = null;
			var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			if (_terminalContext == null)
				_terminalContext = new Beltaro.Operacional.Loja.Carga.BV.Terminal.TerminalDomainService(headers)
				{
					IsSecure = true
				};

			string filter = string.Empty;

			string predefFilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvLoteBancoLoja), new string[] {  });
			if (!predefFilter.IsNullOrEmpty())
			{
				filter = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvLoteBancoLoja), predefFilter, false, false, false);
			}

			// Necessário for Se existir qualquer consulta.
			if (!filter.IsNullOrEmpty() || !predefFilter.IsNullOrEmpty())
				result = _terminalContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(filter, predefFilter)
				.ToList();
			else
				result = _terminalContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "")
						.ToList();

			return result;
		}

		#endregion

		#region [ URL ]
		private string url = "BeltaroOperacionalLojaCargaTerminal/";

		#endregion
	}

}

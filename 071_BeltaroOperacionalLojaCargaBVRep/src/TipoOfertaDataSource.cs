/*
 * Serves report rows for two entity types, PrmTipoOferta and LjvLoteBancoLoja. A public getter per
 * type passes its private loader to BeltaroReportHelper.ReadAsCaller. The loader lazily creates a
 * shared domain-service context, composes query text in GetFilterExpression from the report's
 * filters and expression parameters, parses it with EntitySearch and returns the queried rows as a
 * list. Composing the text also edits the report: filter values receive parameter values, and the
 * predefined translation is appended once per report.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Carga.BV.TipoOferta;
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
	/// State kept on the instance, the context and the set of translated reports, carries over
	/// between calls to both getters.
	/// </summary>
	public class TipoOfertaDataSource
	{
		#region [ Context ]

		/// <summary>
		/// Whichever loader finds it null creates it from its report's headers with IsSecure =
		/// true. Later calls, for either entity type, reuse that first context.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.TipoOferta.TipoOfertaDomainService _tipoOfertaContext;


		#endregion

		#region [ Auxiliar ]

		private string[] _detailsForLoading;
		/// <summary>
		/// Prevents double appending, since both loaders call GetFilterExpression for a report and
		/// each call would otherwise add PreDefinedTranslatedJqueryExpression again. Reports stay
		/// referenced for the instance's lifetime.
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
		/// Composes JqueryExpression, then PreDefinedQueryExpression, then the converted filters,
		/// with no separator, so "A", "B", "C" give "ABC". As a side effect it rewrites filter
		/// values and possibly TranslatedJqueryExpression on the report.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);
			foreach (var filter in filters)
			{
				// A value such as "= Parameters.Tipo" is replaced by the value of parameter Tipo;
				// an absent parameter throws, a null value gives empty text.
				if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
				{
					string paramName = filter.Value.Split('.').GetValue(1).ToString();
					object parameterValue = report.Parameters[paramName].Value;
					// Non-string enumerables are joined, so values {3, 7} become "3,7". The string
					// test keeps "abc" whole rather than "a,b,c".
					filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
				}
			}

			// TranslatedJqueryExpression
			string predefTransla = (report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "");

			// Evaluated left to right, so the report is recorded only when there is something to
			// merge and a parameter to receive it. A repeat call finds it already recorded.
			if (!predefTransla.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
			{
				string transla = (report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "");
				// "(a)(b)" becomes "(a e b)"; this set runs only where the report defines
				// TranslatedJqueryExpression, and once per report.
				report.Parameters["TranslatedJqueryExpression"].Value = (transla + predefTransla).Replace(")(", " e ");
			}

			// Depends on the loop above having already replaced parameter references with values.
			string predefQueryExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

			if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
			{
				predefQueryExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + predefQueryExpression;
			}

			// No ContainsKey check here, so JqueryExpression must exist on each report using this
			// source. It ends up at the front of the text.
			if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
			{
				predefQueryExpression = report.Parameters["JqueryExpression"].Value.ToString() + predefQueryExpression;
			}

			// Callers here pass an empty array, so this does nothing for them. Replacement "X"
			// with entity PrmTipoOferta would turn "X{" into "PrmTipoOferta{".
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
		/// Binding point for the report; ReadAsCaller supplies the report to the private loader.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.TipoOferta.PrmTipoOferta> GetPrmTipoOferta(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrmTipoOferta); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.TipoOferta.PrmTipoOferta> GetLocalPrmTipoOferta(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Operacional.Loja.Carga.BV.TipoOferta.PrmTipoOferta> result = null;
			var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			// Created only once per instance, so headers of reports loaded later are not applied.
			if (_tipoOfertaContext == null)
				_tipoOfertaContext = new Beltaro.Operacional.Loja.Carga.BV.TipoOferta.TipoOfertaDomainService(headers)
				{
					IsSecure = true
				};

			string filter = string.Empty;

			// Also edits the report's filters and translation parameter as it builds the text.
			string predefFilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.TipoOferta.PrmTipoOferta), new string[] {  });
			if (!predefFilter.IsNullOrEmpty())
			{
				// The only place filter gets a value, and only from non-empty text.
				filter = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.TipoOferta.PrmTipoOferta), predefFilter, false, false, false);
			}

			// Necessário for Se existir qualquer consulta.
			if (!filter.IsNullOrEmpty() || !predefFilter.IsNullOrEmpty())
				result = _tipoOfertaContext.GetPrmTipoOfertaByEntitySearchNoAssociations(filter, predefFilter)
				.ToList();
			else
				result = _tipoOfertaContext.GetPrmTipoOfertaByEntitySearchNoAssociations(null, "")
						.ToList();

			// Already a list, so the query has run. Without query text the service was called with
			// null and "".
			return result;
		}
		/// <summary>
		/// Same flow as GetPrmTipoOferta, for this namespace's LjvLoteBancoLoja rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.TipoOferta.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.TipoOferta.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Operacional.Loja.Carga.BV.TipoOferta.LjvLoteBancoLoja> result = null;
			var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			if (_tipoOfertaContext == null)
				_tipoOfertaContext = new Beltaro.Operacional.Loja.Carga.BV.TipoOferta.TipoOfertaDomainService(headers)
				{
					IsSecure = true
				};

			string filter = string.Empty;

			string predefFilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.TipoOferta.LjvLoteBancoLoja), new string[] {  });
			if (!predefFilter.IsNullOrEmpty())
			{
				filter = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.TipoOferta.LjvLoteBancoLoja), predefFilter, false, false, false);
			}

			// Necessário for Se existir qualquer consulta.
			if (!filter.IsNullOrEmpty() || !predefFilter.IsNullOrEmpty())
				result = _tipoOfertaContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(filter, predefFilter)
				.ToList();
			else
				result = _tipoOfertaContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "")
						.ToList();

			return result;
		}

		#endregion

		#region [ URL ]
		private string url = "BeltaroOperacionalLojaCargaTipoOferta/";

		#endregion
	}

}

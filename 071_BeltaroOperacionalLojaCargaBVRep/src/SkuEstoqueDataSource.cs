/*
 * Serves report rows for four entity types, one public getter per type. Each getter passes its
 * private loader to BeltaroReportHelper.ReadAsCaller, and the loader works on a Processing.Report.
 * The loader creates the shared domain-service context if it does not exist yet, then builds query
 * text with GetFilterExpression and parses it with EntitySearch. It runs the matching service
 * query and returns the rows as a list. GetFilterExpression also writes into the report,
 * substituting parameter values into filters and merging the predefined translation once per
 * report.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Carga.BV.SkuEstoque;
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
	/// An instance carries state between calls, the service context and the set of
	/// already-translated reports, so repeated loads on the same instance share both.
	/// </summary>
	public class SkuEstoqueDataSource
	{
		#region [ Context ]

		/// <summary>
		/// Created by the first loader that finds it null, from that report's headers and with
		/// IsSecure = true. All four loaders then reuse it, so later reports' headers do not reach
		/// it unless the field is set back to null.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.SkuEstoqueDomainService _skuEstoqueContext;


		#endregion

		#region [ Auxiliar ]

		private string[] _detailsForLoading;
		/// <summary>
		/// Reports that already had PreDefinedTranslatedJqueryExpression merged into
		/// TranslatedJqueryExpression. Every loader calls GetFilterExpression, so a report feeding
		/// several data sources would get the same text appended on each call without this set.
		/// Entries are never removed, so the instance keeps these reports referenced for its
		/// lifetime.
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
		/// Returns JqueryExpression, then PreDefinedQueryExpression, then the filter-derived
		/// expression, joined with no separator. With "A", "B" and "C" it returns "ABC". When both
		/// parameters are empty it returns only what ConvertFilterToJExpression gives. The report's
		/// filter values and translation parameter are changed as side effects.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);
			foreach (var filter in filters)
			{
				// Only a value whose text before the first '.' is exactly "= Parameters" is
				// replaced. The next segment is the name, so "= Parameters.Loja" reads parameter
				// Loja, and anything after a second '.' is dropped from the name.
				if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
				{
					string paramName = filter.Value.Split('.').GetValue(1).ToString();
					// This throws if the named parameter is absent, so every parameter named in a
					// filter must exist; a null value gives empty text, a multi-value one its values
					// joined with ",".
					object parameterValue = report.Parameters[paramName].Value;
					// The string check comes first because a string is itself enumerable: without
					// it, "abc" would become "a,b,c". A list {1, 2} gives "1,2".
					filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
				}
			}

			// TranslatedJqueryExpression
			string predefTransla = (report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "");

			// The conditions run left to right, so the report enters the set only when a
			// predefined translation and a target parameter both exist. Add returns false for a
			// report already present, which skips the merge.
			if (!predefTransla.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
			{
				string transla = (report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "");
				// Set only when the report defines a TranslatedJqueryExpression parameter, and
				// once per report.
				report.Parameters["TranslatedJqueryExpression"].Value = (transla + predefTransla).Replace(")(", " e ");
			}

			// This must follow the substitution loop, since it converts the filters with their
			// parameter references already replaced by values.
			string predefQueryExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

			if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
			{
				predefQueryExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + predefQueryExpression;
			}

			// Unlike the other parameters this one has no ContainsKey guard, so each report using
			// this source must define JqueryExpression. It is prepended last and therefore ends up
			// first in the text.
			if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
			{
				predefQueryExpression = report.Parameters["JqueryExpression"].Value.ToString() + predefQueryExpression;
			}

			// Every loader in this class passes an empty array, so the loop does not run for them.
			// With replacement "X" and entity StkSaldo, "X{" would become "StkSaldo{".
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
		/// Entry point the report binds to. It passes the report item and the private loader to
		/// ReadAsCaller; the other public getters follow the same pattern.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldoSku> GetStkSaldoSku(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkSaldoSku); }
		/// <summary>
		/// Headers are read on every call but are used only when the context is still null.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldoSku> GetLocalStkSaldoSku(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldoSku> result = null;
			var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			if (_skuEstoqueContext == null)
				_skuEstoqueContext = new Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.SkuEstoqueDomainService(headers)
				{
					IsSecure = true
				};

			string filter = string.Empty;

			// Besides returning text, this call may rewrite the report's filters and its
			// TranslatedJqueryExpression parameter.
			string predefFilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldoSku), new string[] {  });
			if (!predefFilter.IsNullOrEmpty())
			{
				// filter is only set here, from non-empty text, so it stays empty whenever
				// predefFilter is empty.
				filter = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldoSku), predefFilter, false, false, false);
			}

			// Necessário for Se existir qualquer consulta.
			if (!filter.IsNullOrEmpty() || !predefFilter.IsNullOrEmpty())
				result = _skuEstoqueContext.GetStkSaldoSkuByEntitySearchNoAssociations(filter, predefFilter)
				.ToList();
			else
				result = _skuEstoqueContext.GetStkSaldoSkuByEntitySearchNoAssociations(null, "")
						.ToList();

			// ToList has already run the query, so the caller gets rows in memory. With no query
			// text at all, the service was called with null and "".
			return result;
		}
		/// <summary>
		/// Same flow as GetStkSaldoSku, for LjvLoteBancoLoja rows through the shared context.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.LjvLoteBancoLoja> result = null;
			var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			if (_skuEstoqueContext == null)
				_skuEstoqueContext = new Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.SkuEstoqueDomainService(headers)
				{
					IsSecure = true
				};

			string filter = string.Empty;

			string predefFilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.LjvLoteBancoLoja), new string[] {  });
			if (!predefFilter.IsNullOrEmpty())
			{
				filter = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.LjvLoteBancoLoja), predefFilter, false, false, false);
			}

			// Necessário for Se existir qualquer consulta.
			if (!filter.IsNullOrEmpty() || !predefFilter.IsNullOrEmpty())
				result = _skuEstoqueContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(filter, predefFilter)
				.ToList();
			else
				result = _skuEstoqueContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "")
						.ToList();

			return result;
		}
		/// <summary>
		/// Same flow, for StkSaldo rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo> GetStkSaldo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkSaldo); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo> GetLocalStkSaldo(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo> result = null;
			var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			if (_skuEstoqueContext == null)
				_skuEstoqueContext = new Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.SkuEstoqueDomainService(headers)
				{
					IsSecure = true
				};

			string filter = string.Empty;

			string predefFilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo), new string[] {  });
			if (!predefFilter.IsNullOrEmpty())
			{
				filter = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo), predefFilter, false, false, false);
			}

			// Necessário for Se existir qualquer consulta.
			if (!filter.IsNullOrEmpty() || !predefFilter.IsNullOrEmpty())
				result = _skuEstoqueContext.GetStkSaldoByEntitySearchNoAssociations(filter, predefFilter)
				.ToList();
			else
				result = _skuEstoqueContext.GetStkSaldoByEntitySearchNoAssociations(null, "")
						.ToList();

			return result;
		}
		/// <summary>
		/// Same flow, for CatStkSaldo rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo> GetCatStkSaldo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatStkSaldo); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo> GetLocalCatStkSaldo(Telerik.Reporting.Processing.Report report)
		{
			IEnumerable<Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo> result = null;
			var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

			if (_skuEstoqueContext == null)
				_skuEstoqueContext = new Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.SkuEstoqueDomainService(headers)
				{
					IsSecure = true
				};

			string filter = string.Empty;

			string predefFilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo), new string[] {  });
			if (!predefFilter.IsNullOrEmpty())
			{
				filter = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo), predefFilter, false, false, false);
			}

			// Necessário for Se existir qualquer consulta.
			if (!filter.IsNullOrEmpty() || !predefFilter.IsNullOrEmpty())
				result = _skuEstoqueContext.GetCatStkSaldoByEntitySearchNoAssociations(filter, predefFilter)
				.ToList();
			else
				result = _skuEstoqueContext.GetCatStkSaldoByEntitySearchNoAssociations(null, "")
						.ToList();

			return result;
		}

		#endregion

		#region [ URL ]
		private string url = "BeltaroOperacionalLojaCargaSkuEstoque/";

		#endregion
	}

}

/*
 * Supplies Telerik report data sources with five entity lists (LnfNotaFiscalItemEntradaFiltro,
 * LnfNotaFiscalItemEntrada, ListaNotasEmitidas, LnfNotaFiscalItemEntradaTotais, ListaNotasOrigem),
 * all read through one NotaFiscalConsignadoDomainService. Each public getter hands ReadAsCaller a
 * private loader. Every loader builds the query with GetFilterExpression, parses a parent
 * expression from it, queries the service and materializes the list. The service,
 * DetailsForLoading and the per-report translation set are shared by all loaders of an instance.
 * Only the Filtro and ListaNotasEmitidas loaders fill details, and the Entrada loader rewrites
 * Filtro-prefixed conditions to its own entity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using Telerik.Reporting;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using Beltaro.Business.Tools;
using System.Security.Cryptography;
using System.Web.Http;
using Telerik.Reporting.Processing;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.NotaFiscalConsignado;

namespace Beltaro.Adm.NF.BV.Reports
{
	public class NotaFiscalConsignadoDataSource
	{
		/// <summary>
		/// Built by whichever loader runs first, using that report's headers, and then reused by
		/// all five loaders. Headers from later reports have no effect. A caller may also assign it
		/// first, since it is public.
		/// </summary>
		public Beltaro.Adm.NF.BV.NotaFiscalConsignado.NotaFiscalConsignadoDomainService _notaFiscalConsignadoContext;
		private string[] _detailsForLoading;
		/// <summary>
		/// Tracks the reports whose TranslatedJqueryExpression has already been extended. Several
		/// loaders may run for one report, and HashSet.Add returning false stops the predefined
		/// text from being appended again.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
		/// <summary>
		/// Detail names passed to FillDetails. Only the Filtro and ListaNotasEmitidas loaders use
		/// them, and only when the array is non-null and non-empty.
		/// </summary>
		public string[] DetailsForLoading
		{
			get { return _detailsForLoading; }
			set { _detailsForLoading = value; }
		}
		/// <summary>
		/// Builds the query text in this order: bind parameter references in the filters, update
		/// the display expression once, convert the filters, prepend PreDefinedQueryExpression,
		/// prepend JqueryExpression, and finally apply the entity-name replacements.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements)
		{
            var filter = BeltaroReportHelper.GetReportFilters(report);
            foreach (Filter item in filter)
            {
                // Only filters written as "= Parameters.<name>..." are rebound. The second
                // dot-separated segment is the parameter name, so "= Parameters.Year.Value" reads
                // Year. Other filter values are left untouched.
                if (item.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var parameter = item.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameter].Value;
                    // A multi-select parameter holding 10 and 20 becomes "10,20". A string is
                    // excluded from the enumerable branch so it is not split into characters. A
                    // null value becomes an empty string through Convert.ToString.
                    item.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

			var preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
				
			if(!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report)) {
				var translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
				// Display-only text: the predefined expression is appended and each ")(" becomes "
				// e ", so "(a)(b)" gives "(a e b)". This is skipped if TranslatedJqueryExpression
				// is not defined, and runs only once per report.
				report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
			}

            // Conversion happens after binding, so the generated expression contains the parameter
            // values rather than the parameter references.
            string resultadoConsulta = BeltaroReportHelper.ConvertFilterToJExpression(filter, entityType);

			// PreDefinedQueryExpression is optional and is skipped when missing or empty.
			if(report.Parameters.ContainsKey("PreDefinedQueryExpression")) {
				if (!report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
				{
					resultadoConsulta = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + resultadoConsulta;
				}
			}

			// Prepended after the predefined part, so it ends up first: JqueryExpression "A" +
			// PreDefinedQueryExpression "B" + filters "C" gives "ABC". This parameter is read
			// without a ContainsKey check.
			if(!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
				resultadoConsulta = report.Parameters["JqueryExpression"].Value.ToString() + resultadoConsulta;

			// Replacements are skipped when the expression is empty. Each listed name followed by
			// "{" is renamed to the queried entity, so conditions written for one entity can drive
			// a query on another.
			if (!resultadoConsulta.IsNullOrEmpty() && replacements.Length > 0)
			{
				foreach (string item in replacements)
				{
					resultadoConsulta = resultadoConsulta.Replace(item + "{", entityType.Name + "{");
				}
			}

			return resultadoConsulta;
		}
		/// <summary>
		/// Public entry for the report; ReadAsCaller receives the private loader, which expects a
		/// processing Report.
		/// </summary>
		public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltro> GetLnfNotaFiscalItemEntradaFiltro(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntradaFiltro); }
		private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltro> GetLocalLnfNotaFiscalItemEntradaFiltro(Telerik.Reporting.Processing.Report report) 
		{
			IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltro> returnValue = null;
			Dictionary<string, string> header = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_notaFiscalConsignadoContext == null) _notaFiscalConsignadoContext = new Beltaro.Adm.NF.BV.NotaFiscalConsignado.NotaFiscalConsignadoDomainService(header) 
			{
				IsSecure = true
			};
			string genericParentExpression = string.Empty;
			string expression = this.GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltro), new string[] { });
			if (!expression.IsNullOrEmpty()) 
			{
				genericParentExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltro), expression, false, false, false);
			}
			// The parent expression is non-empty only when the query is, so the test comes down to
			// whether any filter text exists; without it the service is called with null and "".
			// ToList is needed so the FillDetails calls below change the objects that are
			// returned.
			if (!genericParentExpression.IsNullOrEmpty() || !expression.IsNullOrEmpty())
				returnValue = _notaFiscalConsignadoContext.GetLnfNotaFiscalItemEntradaFiltroByEntitySearchNoAssociations(genericParentExpression, expression).ToList();
			else
				returnValue = _notaFiscalConsignadoContext.GetLnfNotaFiscalItemEntradaFiltroByEntitySearchNoAssociations(null, "").ToList();
			// Unlike the other loaders here that fill details, this one passes the parent
			// expression and query on to FillDetails, so details are loaded under the same filter
			// as the rows.
			if((DetailsForLoading != null) && (DetailsForLoading.Length >0))
			{
				foreach (Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltro lnfNotaFiscalItemEntradaFiltroItem in returnValue)
				{
					lnfNotaFiscalItemEntradaFiltroItem.FillDetails(_notaFiscalConsignadoContext,genericParentExpression, expression, DetailsForLoading);
				}
			}
			return returnValue;
		}
		public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntrada(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntrada); }
		private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntrada> GetLocalLnfNotaFiscalItemEntrada(Telerik.Reporting.Processing.Report report) 
		{
			IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntrada> returnValue = null;
			Dictionary<string, string> header = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_notaFiscalConsignadoContext == null) _notaFiscalConsignadoContext = new Beltaro.Adm.NF.BV.NotaFiscalConsignado.NotaFiscalConsignadoDomainService(header) 
			{
				IsSecure = true
			};
			string genericParentExpression = string.Empty;
			// With this replacement list, a condition written as
			// "LnfNotaFiscalItemEntradaFiltro{...}" becomes "LnfNotaFiscalItemEntrada{...}",
			// letting a report filter aimed at the Filtro entity restrict this query too.
			string expression = this.GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntrada), new string[]{"LnfNotaFiscalItemEntradaFiltro"} );
			if (!expression.IsNullOrEmpty()) 
			{
				genericParentExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntrada), expression, false, false, false);
			}
			// No FillDetails step follows, so DetailsForLoading has no effect on these rows.
			if (!genericParentExpression.IsNullOrEmpty() || !expression.IsNullOrEmpty())
				returnValue = _notaFiscalConsignadoContext.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(genericParentExpression, expression).ToList();
			else
				returnValue = _notaFiscalConsignadoContext.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(null, "").ToList();
			return returnValue;
		}
		public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasEmitidas> GetListaNotasEmitidas(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalListaNotasEmitidas); }
		private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasEmitidas> GetLocalListaNotasEmitidas(Telerik.Reporting.Processing.Report report) 
		{
			IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasEmitidas> returnValue = null;
			Dictionary<string, string> header = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_notaFiscalConsignadoContext == null) _notaFiscalConsignadoContext = new Beltaro.Adm.NF.BV.NotaFiscalConsignado.NotaFiscalConsignadoDomainService(header) 
			{
				IsSecure = true
			};
			string genericParentExpression = string.Empty;
			string expression = this.GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasEmitidas), new string[] { });
			if (!expression.IsNullOrEmpty()) 
			{
				genericParentExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasEmitidas), expression, false, false, false);
			}
			if (!genericParentExpression.IsNullOrEmpty() || !expression.IsNullOrEmpty())
				returnValue = _notaFiscalConsignadoContext.GetListaNotasEmitidasByEntitySearchNoAssociations(genericParentExpression, expression).ToList();
			else
				returnValue = _notaFiscalConsignadoContext.GetListaNotasEmitidasByEntitySearchNoAssociations(null, "").ToList();
			// Details here are loaded with null expressions, so they are not narrowed by the
			// report's filter.
			if((DetailsForLoading != null) && (DetailsForLoading.Length >0))
			{
				foreach (Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasEmitidas lnfNotaFiscalItem in returnValue)
				{
					lnfNotaFiscalItem.FillDetails(_notaFiscalConsignadoContext, null, null, DetailsForLoading);
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Totals are returned as the service gives them, with no detail loading.
		/// </summary>
		public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaTotais> GetLnfNotaFiscalItemEntradaTotais(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntradaTotais); }
		private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaTotais> GetLocalLnfNotaFiscalItemEntradaTotais(Telerik.Reporting.Processing.Report report) 
		{
			IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaTotais> returnValue = null;
			Dictionary<string, string> header = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_notaFiscalConsignadoContext == null) _notaFiscalConsignadoContext = new Beltaro.Adm.NF.BV.NotaFiscalConsignado.NotaFiscalConsignadoDomainService(header) 
			{
				IsSecure = true
			};
			string genericParentExpression = string.Empty;
			string expression = this.GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaTotais), new string[] { });
			if (!expression.IsNullOrEmpty()) 
			{
				genericParentExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaTotais), expression, false, false, false);
			}
			if (!genericParentExpression.IsNullOrEmpty() || !expression.IsNullOrEmpty())
				returnValue = _notaFiscalConsignadoContext.GetLnfNotaFiscalItemEntradaTotaisByEntitySearchNoAssociations(genericParentExpression, expression).ToList();
			else
				returnValue = _notaFiscalConsignadoContext.GetLnfNotaFiscalItemEntradaTotaisByEntitySearchNoAssociations(null, "").ToList();
			return returnValue;
		}
		/// <summary>
		/// Same path as the other loaders, without replacements or detail loading.
		/// </summary>
		public IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasOrigem> GetListaNotasOrigem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalListaNotasOrigem); }
		private IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasOrigem> GetLocalListaNotasOrigem(Telerik.Reporting.Processing.Report report) 
		{
			IEnumerable<Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasOrigem> returnValue = null;
			Dictionary<string, string> header = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_notaFiscalConsignadoContext == null) _notaFiscalConsignadoContext = new Beltaro.Adm.NF.BV.NotaFiscalConsignado.NotaFiscalConsignadoDomainService(header) 
			{
				IsSecure = true
			};
			string genericParentExpression = string.Empty;
			string expression = this.GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasOrigem), new string[] { });
			if (!expression.IsNullOrEmpty()) 
			{
				genericParentExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasOrigem), expression, false, false, false);
			}
			if (!genericParentExpression.IsNullOrEmpty() || !expression.IsNullOrEmpty())
				returnValue = _notaFiscalConsignadoContext.GetListaNotasOrigemByEntitySearchNoAssociations(genericParentExpression, expression).ToList();
			else
				returnValue = _notaFiscalConsignadoContext.GetListaNotasOrigemByEntitySearchNoAssociations(null, "").ToList();
			return returnValue;
		}
		private string url = "BeltaroAdmNfNotaFiscalConsignado/";
    }
}

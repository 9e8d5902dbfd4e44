/*
 * Supplies Telerik report data sources with LnfNotaFiscal and LnfNotaFiscalItem lists read through
 * NFRelacionadaDomainService. Each public getter passes the report item and a private loader to
 * BeltaroReportHelper.ReadAsCaller. The loader builds one query string in GetFilterExpression from
 * the report's filters and expression parameters, parses a parent expression from it, and queries
 * the service. Both loaders share the service, DetailsForLoading and the per-report translation
 * set, and the service is built on first use from the calling report's headers.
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
using Beltaro.Adm.NF.BV.NFRelacionada;

namespace Beltaro.Adm.NF.BV.Reports
{
	public class NFRelacionadaDataSource
	{
		/// <summary>
		/// Created lazily by the first loader call from that report's headers and kept for all
		/// later calls. Because the field is public, a caller can set it beforehand, and then the
		/// report headers are never applied.
		/// </summary>
		public Beltaro.Adm.NF.BV.NFRelacionada.NFRelacionadaDomainService _nFRelacionadaContext;
		private string[] _detailsForLoading;
		/// <summary>
		/// Remembers reports whose TranslatedJqueryExpression already has the predefined text.
		/// HashSet.Add returns false for a repeat, so a second loader call on the same report does
		/// not append the text again.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
		/// <summary>
		/// Detail names to load. GetLocalLnfNotaFiscal fills them when the array is non-empty;
		/// GetLocalLnfNotaFiscalItem ignores them.
		/// </summary>
		public string[] DetailsForLoading
		{
			get { return _detailsForLoading; }
			set { _detailsForLoading = value; }
		}
		/// <summary>
		/// Returns JqueryExpression + PreDefinedQueryExpression + the converted filters, then
		/// renames the prefixes listed in replacements to entityType.Name. The filter objects are
		/// changed in place before conversion.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements)
		{
            var filter = BeltaroReportHelper.GetReportFilters(report);
            foreach (Filter item in filter)
            {
                // A filter value such as "= Parameters.Year.Value" is replaced by the current
                // value of the parameter named in its second dot-separated segment, here Year.
                if (item.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var parameter = item.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[parameter].Value;
                    // Multi-value parameters are joined with commas, so {1, 2, 3} becomes "1,2,3".
                    // A string is kept whole rather than enumerated as characters.
                    item.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

			var preDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
				
			// Only touches the display expression: the predefined part is appended, and each ")("
			// join becomes " e ". For example, "(a)" + "(b)" gives "(a e b)". This is skipped if
			// TranslatedJqueryExpression is not defined, and runs only once per report.
			if(!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report)) {
				var translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
				report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + preDefinedTranslatedJqueryExpression).Replace(")(", " e ");
			}

            string resultadoConsulta = BeltaroReportHelper.ConvertFilterToJExpression(filter, entityType);

			// Both prefixes go in front, so JqueryExpression "A", PreDefinedQueryExpression "B"
			// and filter text "C" give "ABC".
			if(report.Parameters.ContainsKey("PreDefinedQueryExpression")) {
				if (!report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
				{
					resultadoConsulta = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + resultadoConsulta;
				}
			}

			// Unlike the predefined parameters, JqueryExpression is read without a ContainsKey
			// check, so reports using this source are expected to define it.
			if(!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
				resultadoConsulta = report.Parameters["JqueryExpression"].Value.ToString() + resultadoConsulta;

			if (!resultadoConsulta.IsNullOrEmpty() && replacements.Length > 0)
			{
				foreach (string item in replacements)
				{
					// Turns "Name{" into "<entity name>{". Both loaders here pass an empty array,
					// so this step never runs in this class.
					resultadoConsulta = resultadoConsulta.Replace(item + "{", entityType.Name + "{");
				}
			}

			return resultadoConsulta;
		}
		public IEnumerable<Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscal> GetLnfNotaFiscal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscal); }
		private IEnumerable<Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscal> GetLocalLnfNotaFiscal(Telerik.Reporting.Processing.Report report) 
		{
			IEnumerable<Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscal> returnValue = null;
			Dictionary<string, string> header = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			// Headers are read on every call but used only when the service is first built here.
			if (_nFRelacionadaContext == null) _nFRelacionadaContext = new Beltaro.Adm.NF.BV.NFRelacionada.NFRelacionadaDomainService(header) 
			{
				IsSecure = true
			};
			string genericParentExpression = string.Empty;
			string expression = this.GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscal), new string[] { });
			if (!expression.IsNullOrEmpty()) 
			{
				genericParentExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscal), expression, false, false, false);
			}
			// The parent expression is empty whenever the query is, so this tests the query text;
			// with no filters the service gets null and "". ToList keeps FillDetails working on
			// the same objects that are returned.
			if (!genericParentExpression.IsNullOrEmpty() || !expression.IsNullOrEmpty())
				returnValue = _nFRelacionadaContext.GetLnfNotaFiscalByEntitySearchNoAssociations(genericParentExpression, expression).ToList();
			else
				returnValue = _nFRelacionadaContext.GetLnfNotaFiscalByEntitySearchNoAssociations(null, "").ToList();
			if((DetailsForLoading != null) && (DetailsForLoading.Length >0))
			{
				foreach (Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscal lnfNotaFiscalItem in returnValue)
				{
					lnfNotaFiscalItem.FillDetails(_nFRelacionadaContext, null, null, DetailsForLoading);
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Same path as GetLnfNotaFiscal, but the rows are never filled with details.
		/// </summary>
		public IEnumerable<Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscalItem> GetLnfNotaFiscalItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItem); }
		private IEnumerable<Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscalItem> GetLocalLnfNotaFiscalItem(Telerik.Reporting.Processing.Report report) 
		{
			IEnumerable<Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscalItem> returnValue = null;
			Dictionary<string, string> header = BeltaroReportHelper.GetReportHeaders(report.Parameters);
			if (_nFRelacionadaContext == null) _nFRelacionadaContext = new Beltaro.Adm.NF.BV.NFRelacionada.NFRelacionadaDomainService(header) 
			{
				IsSecure = true
			};
			string genericParentExpression = string.Empty;
			string expression = this.GetFilterExpression(report, typeof(Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscalItem), new string[] { });
			if (!expression.IsNullOrEmpty()) 
			{
				genericParentExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.NFRelacionada.LnfNotaFiscalItem), expression, false, false, false);
			}
			if (!genericParentExpression.IsNullOrEmpty() || !expression.IsNullOrEmpty())
				returnValue = _nFRelacionadaContext.GetLnfNotaFiscalItemByEntitySearchNoAssociations(genericParentExpression, expression).ToList();
			else
				returnValue = _nFRelacionadaContext.GetLnfNotaFiscalItemByEntitySearchNoAssociations(null, "").ToList();
			return returnValue;
		}
		private string url = "BeltaroAdmNfNFRelacionada/";
    }
}

// Report data source of the MotivoDesconto screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Feeds a report with rows of three entity sets from the MotivoDesconto domain service, with
	/// one public reader per set. Each public reader hands its private twin to
	/// BeltaroReportHelper.ReadAsCaller. The twin takes the report, builds the shared domain
	/// service on first use from the report's parameter headers, and turns the report's filter into
	/// a parsed search. It then returns the service's rows as a list. A single service instance,
	/// held in a public field, serves all three readers for the life of the object.
	/// </summary>
	public class MotivoDescontoDataSource
	{
		/// <summary>
		/// Whichever reader runs first builds this with IsSecure set and headers from that report's
		/// parameters. Later reads reuse it without rereading headers, and a value assigned from
		/// outside is kept as is.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.MotivoDescontoDomainService _motivoDescontoContext;

		/// <summary>
		/// Forwards to the shared report helper, and every caller in this class passes an empty
		/// replacements array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Report-facing entry point. The private reader goes to the helper as a delegate, so the
		/// helper supplies the Processing.Report it runs against.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			// The null check makes only the first read build the service. A second reader on the
			// same object keeps the headers of the first report even if its own parameters differ.
			if (_motivoDescontoContext == null)
				_motivoDescontoContext = new Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.MotivoDescontoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvLoteBancoLoja), new string[] { });
			// A null or empty filter skips parsing and sends null as the expression. Otherwise the
			// parser gets the entity type and three false flags.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvLoteBancoLoja), jqueryfilter, false, false, false);
			// The raw filter goes to the service alongside its parsed form. ToList runs the query
			// here, inside the reader call, rather than while the report walks the rows.
			return _motivoDescontoContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same path as the lot reader, for LjvMotivoDesconto rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDesconto> GetLjvMotivoDesconto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMotivoDesconto); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDesconto> GetLocalLjvMotivoDesconto(Telerik.Reporting.Processing.Report report)
		{
			if (_motivoDescontoContext == null)
				_motivoDescontoContext = new Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.MotivoDescontoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter is looked up for LjvMotivoDesconto, so a report bound to this set gets
			// its own expression.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDesconto), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDesconto), jqueryfilter, false, false, false);
			return _motivoDescontoContext.GetLjvMotivoDescontoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same path again, for the LjvMotivoDescontoBandeira rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDescontoBandeira> GetLjvMotivoDescontoBandeira(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMotivoDescontoBandeira); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDescontoBandeira> GetLocalLjvMotivoDescontoBandeira(Telerik.Reporting.Processing.Report report)
		{
			if (_motivoDescontoContext == null)
				_motivoDescontoContext = new Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.MotivoDescontoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDescontoBandeira), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDescontoBandeira), jqueryfilter, false, false, false);
			// The service's bandeira search returns this set's rows, and they are copied to a list
			// before return.
			return _motivoDescontoContext.GetLjvMotivoDescontoBandeiraByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}

// Report data source of the seller attendance screen (ConsultaAtendimentoLojaVendedor), missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.Reports
{
	public class ConsultaAtendimentoLojaVendedorDataSource
	{
		/// <summary>
		/// Created by whichever reader runs first, using that report's parameters, and then reused
		/// by every later call on this instance, so the headers of the first report stay in effect.
		/// If a caller assigns the field beforehand, no service is built here.
		/// </summary>
		public Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorDomainService _consultaAtendimentoLojaVendedorContext;

		/// <summary>
		/// Thin wrapper so each reader builds the report's filter for its own entity type; both
		/// readers here pass an empty replacements array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Passes the private reader to the helper as a delegate that takes the processing report,
		/// so the query code sees only the report and not the report item.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro> GetConsultaAtendimentoLojaVendedorFiltro(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalConsultaAtendimentoLojaVendedorFiltro); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro> GetLocalConsultaAtendimentoLojaVendedorFiltro(Telerik.Reporting.Processing.Report report)
		{
			// Lazy creation shared with the row reader below: the first of the two to run sets up
			// the service with IsSecure enabled.
			if (_consultaAtendimentoLojaVendedorContext == null)
				_consultaAtendimentoLojaVendedorContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter is built against the filter entity type, so its member names are resolved
			// on that type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro), new string[] { });
			// A null or empty filter skips parsing: for a filter of "" jexpression stays null and
			// the service is called with (null, ""). Otherwise both the parsed expression and the
			// raw filter are passed on.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro), jqueryfilter, false, false, false);
			// ToList runs the query here, still inside the helper's call, rather than leaving a
			// deferred sequence for the report to enumerate later.
			return _consultaAtendimentoLojaVendedorContext.GetConsultaAtendimentoLojaVendedorFiltroByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same delegate hand-off as the filter reader, for the attendance rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedor> GetConsultaAtendimentoLojaVendedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalConsultaAtendimentoLojaVendedor); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedor> GetLocalConsultaAtendimentoLojaVendedor(Telerik.Reporting.Processing.Report report)
		{
			// Reuses the service if the filter reader already created it.
			if (_consultaAtendimentoLojaVendedorContext == null)
				_consultaAtendimentoLojaVendedorContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedor), new string[] { });
			// Same empty-filter rule as above, parsed against the row entity type.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedor), jqueryfilter, false, false, false);
			// Materialized with ToList for the same reason as the filter reader.
			return _consultaAtendimentoLojaVendedorContext.GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}

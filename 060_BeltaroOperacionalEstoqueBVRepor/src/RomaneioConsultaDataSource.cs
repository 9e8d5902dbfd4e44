// Report data source of the RomaneioConsulta screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its report exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Reports
{
	/// <summary>
	/// Serves two report tables, StkRomaneio and StkRomaneioItem of the RomaneioConsulta namespace,
	/// both read through one RomaneioConsulta domain service.
	/// </summary>
	public class RomaneioConsultaDataSource
	{
		/// <summary>
		/// Shared by both GetLocal methods: whichever runs first builds it from its report's
		/// headers, and the other reuses it, so the service is not rebuilt between the two tables.
		/// </summary>
		public Beltaro.Operacional.Estoque.BV.RomaneioConsulta.RomaneioConsultaDomainService _romaneioConsultaContext;

		/// <summary>
		/// Passes its arguments straight to BeltaroReportHelper; both callers give an empty
		/// replacements array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Entry point for the StkRomaneio table: ReadAsCaller gets the report item and
		/// GetLocalStkRomaneio.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneio> GetStkRomaneio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneio); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneio> GetLocalStkRomaneio(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioConsultaContext == null)
				_romaneioConsultaContext = new Beltaro.Operacional.Estoque.BV.RomaneioConsulta.RomaneioConsultaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneio), new string[] { });
			// Skips parsing for a null or empty filter and leaves the expression null; otherwise
			// it parses the text for StkRomaneio with all flags false.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneio), jqueryfilter, false, false, false);
			// ToList runs the read now, and the raw filter travels with the parsed expression.
			return _romaneioConsultaContext.GetStkRomaneioByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Entry point for the StkRomaneioItem table, built the same way as GetStkRomaneio.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneioItem> GetStkRomaneioItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItem); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneioItem> GetLocalStkRomaneioItem(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioConsultaContext == null)
				_romaneioConsultaContext = new Beltaro.Operacional.Estoque.BV.RomaneioConsulta.RomaneioConsultaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneioItem), new string[] { });
			// The filter is parsed against StkRomaneioItem, the same type its filter text was
			// built for.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioConsulta.StkRomaneioItem), jqueryfilter, false, false, false);
			return _romaneioConsultaContext.GetStkRomaneioItemByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}

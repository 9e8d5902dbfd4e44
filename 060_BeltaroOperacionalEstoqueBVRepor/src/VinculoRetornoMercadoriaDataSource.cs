// Report data source of the VinculoRetornoMercadoria screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its report exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Reports
{
	/// <summary>
	/// Six readers over the entity types nested in the VinculoRetornoMercadoria namespace. So
	/// StkRomaneio here is a different type from the one in RomaneioNfSaidaDataSource, even though
	/// the short names match. None of these readers passes replacements, because none of the types
	/// is a ParentComposition.
	/// </summary>
	public class VinculoRetornoMercadoriaDataSource
	{
		/// <summary>
		/// Shared by the six readers and created by whichever one runs first, from that report's
		/// parameter headers and with IsSecure set. Later reads on the same instance reuse it.
		/// Because it is public, it can also be assigned beforehand, and then no reader replaces
		/// it.
		/// </summary>
		public Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.VinculoRetornoMercadoriaDomainService _vinculoRetornoMercadoriaContext;

		/// <summary>
		/// Passes the report, the type and the replacements straight to the shared helper. The text
		/// that comes back may be null or empty.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The entry point, called with the report item. The helper runs the private reader below
		/// and returns its rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio> GetStkRomaneio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneio); }
		/// <summary>
		/// Reads StkRomaneio rows for this screen.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio> GetLocalStkRomaneio(Telerik.Reporting.Processing.Report report)
		{
			// This check appears in each reader because any of the six can be the first call on a
			// fresh instance.
			if (_vinculoRetornoMercadoriaContext == null)
				_vinculoRetornoMercadoriaContext = new Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.VinculoRetornoMercadoriaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// An empty replacements array, the same in all six readers of this class.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio), new string[] { });
			// The filter is parsed only when it is non-empty, and then with the three flags all
			// false. Otherwise the expression stays null.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio), jqueryfilter, false, false, false);
			// The parsed and raw filters go to the StkRomaneio method together. ToList reads the
			// rows before returning.
			return _vinculoRetornoMercadoriaContext.GetStkRomaneioByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads StkRomaneioItem rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItem> GetStkRomaneioItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItem); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItem> GetLocalStkRomaneioItem(Telerik.Reporting.Processing.Report report)
		{
			if (_vinculoRetornoMercadoriaContext == null)
				_vinculoRetornoMercadoriaContext = new Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.VinculoRetornoMercadoriaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter is built for this screen's own item type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItem), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItem), jqueryfilter, false, false, false);
			return _vinculoRetornoMercadoriaContext.GetStkRomaneioItemByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads StkRomaneioItemCriticas rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItemCriticas> GetStkRomaneioItemCriticas(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemCriticas); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItemCriticas> GetLocalStkRomaneioItemCriticas(Telerik.Reporting.Processing.Report report)
		{
			if (_vinculoRetornoMercadoriaContext == null)
				_vinculoRetornoMercadoriaContext = new Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.VinculoRetornoMercadoriaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItemCriticas), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItemCriticas), jqueryfilter, false, false, false);
			return _vinculoRetornoMercadoriaContext.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads StkRomaneioItemRelacao rows. There are no composition readers here to follow it.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItemRelacao> GetStkRomaneioItemRelacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemRelacao); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItemRelacao> GetLocalStkRomaneioItemRelacao(Telerik.Reporting.Processing.Report report)
		{
			if (_vinculoRetornoMercadoriaContext == null)
				_vinculoRetornoMercadoriaContext = new Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.VinculoRetornoMercadoriaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItemRelacao), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItemRelacao), jqueryfilter, false, false, false);
			return _vinculoRetornoMercadoriaContext.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads StkRomaneioNotasRelacionadas rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadas(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioNotasRelacionadas); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioNotasRelacionadas> GetLocalStkRomaneioNotasRelacionadas(Telerik.Reporting.Processing.Report report)
		{
			if (_vinculoRetornoMercadoriaContext == null)
				_vinculoRetornoMercadoriaContext = new Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.VinculoRetornoMercadoriaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioNotasRelacionadas), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioNotasRelacionadas), jqueryfilter, false, false, false);
			return _vinculoRetornoMercadoriaContext.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads StkRomaneioNotasRetornoDevolucao rows. This is the last of the six readers.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioNotasRetornoDevolucao); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioNotasRetornoDevolucao> GetLocalStkRomaneioNotasRetornoDevolucao(Telerik.Reporting.Processing.Report report)
		{
			if (_vinculoRetornoMercadoriaContext == null)
				_vinculoRetornoMercadoriaContext = new Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.VinculoRetornoMercadoriaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioNotasRetornoDevolucao), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioNotasRetornoDevolucao), jqueryfilter, false, false, false);
			// Fetches through the service's return-note method. As everywhere here, the list is
			// built before returning.
			return _vinculoRetornoMercadoriaContext.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}

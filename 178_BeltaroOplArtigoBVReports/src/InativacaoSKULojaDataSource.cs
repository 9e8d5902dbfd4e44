// Report data source of the InativacaoSKULoja screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Reports
{
	/// <summary>
	/// Each public Get method hands its report item and the matching private reader to
	/// BeltaroReportHelper.ReadAsCaller. Each reader receives a Telerik processing Report, builds
	/// the filter for one entity type and returns that type's rows as a finished list.
	/// </summary>
	public class InativacaoSKULojaDataSource
	{
		/// <summary>
		/// Shared by all three readers and created by whichever runs first. For example, if
		/// GetLjvLoja and then GetPrdSkuLoja run on the same instance, the service is built once,
		/// so the second read uses headers taken from the first report's parameters. Because the
		/// field is public, a caller can set it beforehand, and the null checks then leave that
		/// value in place.
		/// </summary>
		public Beltaro.Opl.Artigo.BV.InativacaoSKULoja.InativacaoSKULojaDomainService _inativacaoSKULojaContext;

		/// <summary>
		/// Only forwards to BeltaroReportHelper.GetFilterExpression, passing the replacement names
		/// along unchanged.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Opl.Artigo.BV.InativacaoSKULoja.LjvLoja> GetLjvLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoja); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.InativacaoSKULoja.LjvLoja> GetLocalLjvLoja(Telerik.Reporting.Processing.Report report)
		{
			// The service is created lazily, with headers read from the report's parameters and
			// IsSecure set to true.
			if (_inativacaoSKULojaContext == null)
				_inativacaoSKULojaContext = new Beltaro.Opl.Artigo.BV.InativacaoSKULoja.InativacaoSKULojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.InativacaoSKULoja.LjvLoja), new string[] { });
			// When IsNullOrEmpty holds for the filter, no parse is attempted and null goes to the
			// service as the expression, while the raw filter string is still passed with it.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.InativacaoSKULoja.LjvLoja), jqueryfilter, false, false, false);
			// ToList runs the query here, before this method returns, instead of handing back a
			// deferred sequence.
			return _inativacaoSKULojaContext.GetLjvLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Opl.Artigo.BV.InativacaoSKULoja.PrdSkuLoja> GetPrdSkuLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuLoja); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.InativacaoSKULoja.PrdSkuLoja> GetLocalPrdSkuLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_inativacaoSKULojaContext == null)
				_inativacaoSKULojaContext = new Beltaro.Opl.Artigo.BV.InativacaoSKULoja.InativacaoSKULojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.InativacaoSKULoja.PrdSkuLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.InativacaoSKULoja.PrdSkuLoja), jqueryfilter, false, false, false);
			return _inativacaoSKULojaContext.GetPrdSkuLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Opl.Artigo.BV.InativacaoSKULoja.PrdSkuLojaParentComposition> GetPrdSkuLojaParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuLojaParentComposition); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.InativacaoSKULoja.PrdSkuLojaParentComposition> GetLocalPrdSkuLojaParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_inativacaoSKULojaContext == null)
				_inativacaoSKULojaContext = new Beltaro.Opl.Artigo.BV.InativacaoSKULoja.InativacaoSKULojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Unlike the other two readers, this one passes LjvLoja as its single replacement
			// name.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.InativacaoSKULoja.PrdSkuLojaParentComposition), new string[] { "LjvLoja" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.InativacaoSKULoja.PrdSkuLojaParentComposition), jqueryfilter, false, false, false);
			return _inativacaoSKULojaContext.GetPrdSkuLojaParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}

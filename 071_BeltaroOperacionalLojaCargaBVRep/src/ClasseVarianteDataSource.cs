// Report data source of the ClasseVariante screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Gives the report rows of three entity types, LjvLoteBancoLoja, PrdClasseVariante and
	/// PrdClasseVarianteNivel, all read through a single ClasseVariante domain service built on
	/// first use.
	/// </summary>
	public class ClasseVarianteDataSource
	{
		/// <summary>
		/// One instance serves all three readers. It is built by whichever reader runs first, from
		/// that report's parameters, and later readers reuse it even if their parameters differ.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.ClasseVarianteDomainService _classeVarianteContext;

		/// <summary>
		/// Forwards to the report helper, which yields the filter text for the entity type. Callers
		/// here always pass an empty replacement array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Hands the report item and the private reader to ReadAsCaller and returns its result.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			// The null check keeps the service from being rebuilt on later reads. When built, it
			// takes headers from the report parameters and has IsSecure set to true.
			if (_classeVarianteContext == null)
				_classeVarianteContext = new Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.ClasseVarianteDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.LjvLoteBancoLoja), new string[] { });
			// Parsing is skipped for a missing filter, leaving a null expression. Otherwise the
			// text is parsed against LjvLoteBancoLoja.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.LjvLoteBancoLoja), jqueryfilter);
			// The raw filter travels with the parsed one, and ToList completes the query inside
			// this method.
			return _classeVarianteContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same route as GetLjvLoteBancoLoja, for PrdClasseVariante rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.PrdClasseVariante> GetPrdClasseVariante(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdClasseVariante); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.PrdClasseVariante> GetLocalPrdClasseVariante(Telerik.Reporting.Processing.Report report)
		{
			if (_classeVarianteContext == null)
				_classeVarianteContext = new Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.ClasseVarianteDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The entity type here drives the filter lookup, and the parse below uses the same
			// type so field names resolve against PrdClasseVariante.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.PrdClasseVariante), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.PrdClasseVariante), jqueryfilter);
			return _classeVarianteContext.GetPrdClasseVarianteByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same route again, for PrdClasseVarianteNivel rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.PrdClasseVarianteNivel> GetPrdClasseVarianteNivel(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdClasseVarianteNivel); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.PrdClasseVarianteNivel> GetLocalPrdClasseVarianteNivel(Telerik.Reporting.Processing.Report report)
		{
			// Reached only after another reader has run, this check finds the service already
			// built and reuses it.
			if (_classeVarianteContext == null)
				_classeVarianteContext = new Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.ClasseVarianteDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.PrdClasseVarianteNivel), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.PrdClasseVarianteNivel), jqueryfilter);
			// Returns a finished list, so the report can enumerate the rows repeatedly without
			// another search.
			return _classeVarianteContext.GetPrdClasseVarianteNivelByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}

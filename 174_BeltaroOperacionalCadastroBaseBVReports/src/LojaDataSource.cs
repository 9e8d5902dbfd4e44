// Report data source of the Loja screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the stores and their attributes, hours and terminals.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.Reports
{
	public class LojaDataSource
	{
		/// <summary>
		/// One domain service is shared by all seven readers below. Whichever reader runs first
		/// builds it from its report's parameter headers with IsSecure set, and every later reader,
		/// for any of the seven types, reuses that instance and its headers. Because the field is
		/// public, a service assigned from outside before the first read is used instead and no new
		/// one is created.
		/// </summary>
		public Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService _lojaContext;

		/// <summary>
		/// Thin pass-through to BeltaroReportHelper; each reader gives it the entity type it
		/// returns and a replacement list, which is empty for the plain views and holds "LjvLoja"
		/// for the three ParentComposition views.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Reads LjvLoja rows for a report item by handing it, with GetLocalLjvLoja, to
		/// ReadAsCaller; the Processing.Report the private reader gets can only come from that
		/// helper.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja> GetLjvLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoja); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja> GetLocalLjvLoja(Telerik.Reporting.Processing.Report report)
		{
			// On the first read of any type this builds the shared service from report.Parameters;
			// if the service already exists, this report's parameters are not used for headers.
			if (_lojaContext == null)
				_lojaContext = new Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja), new string[] { });
			// When the filter is null or empty no parsing happens and jexpression stays null; the
			// domain call below still receives both values, so the raw filter reaches it either
			// way.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.Loja.LjvLoja), jqueryfilter, false, false, false);
			// ToList forces the query to run here, so any deferred query from the domain service
			// executes within this call instead of later while the report enumerates the rows.
			return _lojaContext.GetLjvLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same flow as GetLjvLoja, for LjvLojaAtributo rows with an empty replacement list.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaAtributo> GetLjvLojaAtributo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLojaAtributo); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaAtributo> GetLocalLjvLojaAtributo(Telerik.Reporting.Processing.Report report)
		{
			if (_lojaContext == null)
				_lojaContext = new Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaAtributo), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaAtributo), jqueryfilter, false, false, false);
			return _lojaContext.GetLjvLojaAtributoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// ParentComposition variant of the attribute reader; it differs from GetLjvLojaAtributo in
		/// the type it reads and in passing "LjvLoja" as a replacement when the filter is built.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaAtributoParentComposition> GetLjvLojaAtributoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLojaAtributoParentComposition); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaAtributoParentComposition> GetLocalLjvLojaAtributoParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_lojaContext == null)
				_lojaContext = new Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The replacement list holding "LjvLoja" is what sets this filter apart from the
			// LjvLojaAtributo one; the type given here and to the parser must stay
			// LjvLojaAtributoParentComposition to match the query's result.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaAtributoParentComposition), new string[] { "LjvLoja" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaAtributoParentComposition), jqueryfilter, false, false, false);
			return _lojaContext.GetLjvLojaAtributoParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for LjvLojaHorario rows; follows the GetLjvLoja steps with an empty replacement
		/// list.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaHorario> GetLjvLojaHorario(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLojaHorario); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaHorario> GetLocalLjvLojaHorario(Telerik.Reporting.Processing.Report report)
		{
			if (_lojaContext == null)
				_lojaContext = new Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaHorario), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaHorario), jqueryfilter, false, false, false);
			return _lojaContext.GetLjvLojaHorarioByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Horario counterpart of the ParentComposition pattern: "LjvLoja" is passed as a
		/// replacement when the filter for LjvLojaHorarioParentComposition is built.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaHorarioParentComposition> GetLjvLojaHorarioParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLojaHorarioParentComposition); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaHorarioParentComposition> GetLocalLjvLojaHorarioParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_lojaContext == null)
				_lojaContext = new Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaHorarioParentComposition), new string[] { "LjvLoja" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaHorarioParentComposition), jqueryfilter, false, false, false);
			return _lojaContext.GetLjvLojaHorarioParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for LjvTerminal rows, built like GetLjvLoja and sharing the same _lojaContext.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvTerminal> GetLjvTerminal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvTerminal); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvTerminal> GetLocalLjvTerminal(Telerik.Reporting.Processing.Report report)
		{
			if (_lojaContext == null)
				_lojaContext = new Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.Loja.LjvTerminal), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.Loja.LjvTerminal), jqueryfilter, false, false, false);
			return _lojaContext.GetLjvTerminalByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Terminal counterpart of the ParentComposition readers, also passing "LjvLoja" as its
		/// single replacement.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvTerminalParentComposition> GetLjvTerminalParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvTerminalParentComposition); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvTerminalParentComposition> GetLocalLjvTerminalParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_lojaContext == null)
				_lojaContext = new Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.Loja.LjvTerminalParentComposition), new string[] { "LjvLoja" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.Loja.LjvTerminalParentComposition), jqueryfilter, false, false, false);
			// As in every reader here, both the parsed expression and the unparsed filter are
			// passed, and the list is built before returning.
			return _lojaContext.GetLjvTerminalParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}

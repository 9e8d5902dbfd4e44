// Report data source of the TerminalLoja screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the stores and their terminals.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.Reports
{
	public class TerminalLojaDataSource
	{
		/// <summary>
		/// Shared by the three readers: the first read of any of them builds the service from its
		/// report's parameter headers with IsSecure set, and the other two reuse it. A service set
		/// on this public field beforehand is used without building a new one.
		/// </summary>
		public Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService _terminalLojaContext;

		/// <summary>
		/// Forwards to BeltaroReportHelper with the type the caller reads and its replacement list.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Reads this screen's own LjvLoja type, not the one in the Loja namespace; ReadAsCaller
		/// gets the report item and GetLocalLjvLoja and is the only source of the Processing.Report
		/// the reader sees.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja> GetLjvLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoja); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja> GetLocalLjvLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_terminalLojaContext == null)
				_terminalLojaContext = new Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja), new string[] { });
			// For a null or empty filter there is no parse and jexpression is null, and the raw
			// filter still reaches the query below.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja), jqueryfilter, false, false, false);
			// ToList executes the query within this call, so rows are fetched while ReadAsCaller
			// is still running rather than when the report enumerates them.
			return _terminalLojaContext.GetLjvLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// LjvTerminal reader with the same steps as GetLjvLoja and an empty replacement list.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvTerminal> GetLjvTerminal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvTerminal); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvTerminal> GetLocalLjvTerminal(Telerik.Reporting.Processing.Report report)
		{
			if (_terminalLojaContext == null)
				_terminalLojaContext = new Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvTerminal), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvTerminal), jqueryfilter, false, false, false);
			return _terminalLojaContext.GetLjvTerminalByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// ParentComposition reader for terminals; it follows the same flow except for the
		/// replacement list.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvTerminalParentComposition> GetLjvTerminalParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvTerminalParentComposition); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvTerminalParentComposition> GetLocalLjvTerminalParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_terminalLojaContext == null)
				_terminalLojaContext = new Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Only this reader passes "LjvLoja" as a replacement; the type here and in the parse
			// call must remain LjvTerminalParentComposition so the filter matches the rows
			// returned.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvTerminalParentComposition), new string[] { "LjvLoja" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvTerminalParentComposition), jqueryfilter, false, false, false);
			return _terminalLojaContext.GetLjvTerminalParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}

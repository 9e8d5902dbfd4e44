// Report data source of the LjvLoteCargaLoja screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Six readers share the LjvLoteCargaLojaDomainService in _ljvLoteCargaLojaContext. Each public
	/// Get hands its private reader to BeltaroReportHelper.ReadAsCaller, and the reader turns the
	/// report's filter into a search and lists the matching rows of its own type.
	/// </summary>
	public class LjvLoteCargaLojaDataSource
	{
		/// <summary>
		/// The first of the six readers to run builds it lazily from that report's parameter
		/// headers, and the rest reuse it. A second report read through the same instance therefore
		/// keeps the first report's headers.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteCargaLojaDomainService _ljvLoteCargaLojaContext;

		/// <summary>
		/// Callers pass no replacements and the same type they parse with; keep the two types in
		/// step when adding a reader.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report binds to this public method with an object item; the private reader it passes
		/// takes the processing Report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			// The null check makes creation happen once per instance; IsSecure is set in the
			// initializer before the service is stored.
			if (_ljvLoteCargaLojaContext == null)
				_ljvLoteCargaLojaContext = new Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteCargaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLoja), new string[] { });
			// All six readers here call ParseFromJEntitySearch with three false flags; an empty
			// filter skips parsing and leaves the expression null.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLoja), jqueryfilter, false, false, false);
			// The raw filter is passed with the parsed expression, and ToList enumerates the
			// result before the method returns.
			return _ljvLoteCargaLojaContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Follows the same path as GetLjvLoteBancoLoja for the Arquivo type and shares the same
		/// service instance.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLojaArquivo); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivo> GetLocalLjvLoteBancoLojaArquivo(Telerik.Reporting.Processing.Report report)
		{
			// Whichever reader runs first builds the service; this check keeps the Arquivo reader
			// from replacing a service built by another reader.
			if (_ljvLoteCargaLojaContext == null)
				_ljvLoteCargaLojaContext = new Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteCargaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivo), new string[] { });
			// A null or empty filter sends null as the expression while the raw filter is still
			// passed, as in every reader here.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivo), jqueryfilter, false, false, false);
			return _ljvLoteCargaLojaContext.GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Step rows follow the same path; only the entity type and the service method differ.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStep(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLojaArquivoStep); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStep> GetLocalLjvLoteBancoLojaArquivoStep(Telerik.Reporting.Processing.Report report)
		{
			if (_ljvLoteCargaLojaContext == null)
				_ljvLoteCargaLojaContext = new Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteCargaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStep), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStep), jqueryfilter, false, false, false);
			// The result is enumerated into a list before returning, so the report receives rows
			// already fetched.
			return _ljvLoteCargaLojaContext.GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// The ParentComposition type gets its own reader and service method, built exactly like
		/// the Step reader above.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStepParentComposition> GetLjvLoteBancoLojaArquivoStepParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLojaArquivoStepParentComposition); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStepParentComposition> GetLocalLjvLoteBancoLojaArquivoStepParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_ljvLoteCargaLojaContext == null)
				_ljvLoteCargaLojaContext = new Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteCargaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStepParentComposition), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStepParentComposition), jqueryfilter, false, false, false);
			return _ljvLoteCargaLojaContext.GetLjvLoteBancoLojaArquivoStepParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Config rows follow the same path and use the same shared service.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfig(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLojaConfig); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaConfig> GetLocalLjvLoteBancoLojaConfig(Telerik.Reporting.Processing.Report report)
		{
			if (_ljvLoteCargaLojaContext == null)
				_ljvLoteCargaLojaContext = new Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteCargaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaConfig), new string[] { });
			// The filter and the parse both use LjvLoteBancoLojaConfig, the type the service
			// method below returns.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaConfig), jqueryfilter, false, false, false);
			return _ljvLoteCargaLojaContext.GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Upload rows are the last of the six readers and follow the same path as the others.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUpload(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLojaUpload); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaUpload> GetLocalLjvLoteBancoLojaUpload(Telerik.Reporting.Processing.Report report)
		{
			// If this is the first reader to run, it creates the service for all six readers with
			// this report's headers.
			if (_ljvLoteCargaLojaContext == null)
				_ljvLoteCargaLojaContext = new Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteCargaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaUpload), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaUpload), jqueryfilter, false, false, false);
			// ToList enumerates the Upload rows before returning.
			return _ljvLoteCargaLojaContext.GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}

/*
 * Exposes authorized Web API endpoints over four cash-conference entity sets:
 * ConferenciaFiliaisAtendimento, LjvCtrl, TotalPorPagamento and ConferenciaCaixas. The report
 * endpoints read a positional string array and apply a display-member spec to the entity metadata
 * as visibility, captions and column order. They then zip a .trdx report definition together with
 * two assemblies from the site's bin folder and return the zip as base64. The Excel endpoints
 * adjust metadata the same way, then pick a single-document or paginated export by comparing rows
 * times visible columns with the class's maxObjectExcelReturned. The remaining endpoints parse an
 * entity search and pass it to the class's repository.Context, or return an unfiltered 100-row
 * sample.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Caixa.BV;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
	public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaController : ApiController
	{
		#region Custom Routines
		/// <summary>
		/// Expects at least six elements: report name, query expression, translated expression,
		/// display-member spec, service bus URL and a boolean text such as "true". A shorter array
		/// throws IndexOutOfRangeException, and a non-boolean text in the sixth slot makes
		/// Convert.ToBoolean throw FormatException.
		/// </summary>
		[Route("GetConferenciaFiliaisAtendimentoToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
    public String GetConferenciaFiliaisAtendimentoToReportXml(String[] parameters)
    {
			String reportName = parameters[0];
			String jQueryExpression = parameters[1];
			String jExpressionTranslated = parameters[2];
			String strDisplayMember = parameters[3];
			String serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			// The loop below treats keys as property names and values as optional captions, and a
			// key's position in Keys becomes its column order.
			Dictionary<String, String> displayMember = strDisplayMember.ConvertToDictionary(",", "[", ":", "]");

			// The type argument tells the parser which entity the expression targets; the
			// repository receives both the parsed form and the raw expression.
			String jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaFiliaisAtendimento), jQueryExpression);
			IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliaisAtendimento> result = repository.Context.GetConferenciaFiliaisAtendimentoByEntitySearchNoAssociations(jEntitySearchParsed, jQueryExpression);
			// Report endpoints pass true as the second argument here, while the Excel endpoints
			// pass false.
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliaisAtendimento", true, false);
			// With an empty spec the metadata is used exactly as returned, so every property keeps
			// its default visibility, caption and order.
			if (displayMember.Count > 0)
			{
				// Only the first metadata entry is adjusted, and it is the same object that
				// metadata.First() later hands to the exporter. An empty list throws here or at
				// First().
				foreach (PropertyDefinitions p in metadata[0].Properties)
				{
					// Example: for the spec pairs Loja:"Loja X" and Valor:"", Loja becomes visible
					// with caption "Loja X" and order 0. Valor becomes visible, keeps its caption
					// and gets order 1. Every other property is hidden with order -1.
					p.IsBrowsable = displayMember.ContainsKey(p.Name);
					if (p.IsBrowsable && !displayMember[p.Name].IsNullOrEmpty())
						p.Caption = displayMember[p.Name];
					// Keys is copied to an array again for each property, so the cost grows with
					// properties times keys.
					p.Order = p.IsBrowsable ? Array.IndexOf(displayMember.Keys.ToArray(), p.Name) : -1;
				}
			}

			// The zip carries the report definition plus the assemblies it names, so the package
			// has the data source class and the entity types it needs.
			BeltaroZip zipReportExport = new BeltaroZip();

			// The definition gets the query text, translated expression and service bus URL, not
			// the rows fetched above. DataSourceObject names the data source method that matches
			// this entity.
			zipReportExport.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
			{
				ReportName = reportName,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaDataSource",
				DataSourceObject = "GetConferenciaFiliaisAtendimento",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jQueryExpression,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			// MapPath needs HttpContext.Current, so this only works on a request thread. The paths
			// resolve inside the site's physical bin folder.
			zipReportExport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
			zipReportExport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

			// Base64 lets the binary zip travel back as a plain string response body.
			return Convert.ToBase64String(zipReportExport.GetZipBytes());
    }

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetSampleConferenciaFiliaisAtendimento")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliaisAtendimento> GetSampleConferenciaFiliaisAtendimento(string details)
		{
			// A null parsed search and an empty expression ask the context for unfiltered rows.
			// Take(100) followed by ToList materializes at most 100 entities, so any query applied
			// to the returned queryable only sees those rows.
			List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliaisAtendimento> result = repository.Context.GetConferenciaFiliaisAtendimentoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return result.AsQueryable();
		}

		[Route("GetLjvCtrlToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
    public String GetLjvCtrlToReportXml(String[] parameters)
    {
			// Same six-slot layout as the other report endpoints; DataSourceObject below is
			// "GetLjvCtrl".
			String reportName = parameters[0];
			String jQueryExpression = parameters[1];
			String jExpressionTranslated = parameters[2];
			String strDisplayMember = parameters[3];
			String serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			// Keys are property names, values optional captions, and key position gives column
			// order.
			Dictionary<String, String> displayMember = strDisplayMember.ConvertToDictionary(",", "[", ":", "]");

			String jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrl), jQueryExpression);
			IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl> result = repository.Context.GetLjvCtrlByEntitySearchNoAssociations(jEntitySearchParsed, jQueryExpression);
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl", true, false);
			if (displayMember.Count > 0)
			{
				// Visible, caption and order follow the same rules as in the other exporters;
				// unlisted properties get order -1.
				foreach (PropertyDefinitions p in metadata[0].Properties)
				{
					p.IsBrowsable = displayMember.ContainsKey(p.Name);
					if (p.IsBrowsable && !displayMember[p.Name].IsNullOrEmpty())
						p.Caption = displayMember[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(displayMember.Keys.ToArray(), p.Name) : -1;
				}
			}

			BeltaroZip zipReportExport = new BeltaroZip();

			// The definition points at the same data source class as the other reports, and the
			// method name selects the LjvCtrl data.
			zipReportExport.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
			{
				ReportName = reportName,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaDataSource",
				DataSourceObject = "GetLjvCtrl",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jQueryExpression,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			// Both assemblies are read from bin through the current request's MapPath.
			zipReportExport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
			zipReportExport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

			// The zip bytes come back as base64 text.
			return Convert.ToBase64String(zipReportExport.GetZipBytes());
    }

		[Route("GetLjvCtrlToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
    public String GetLjvCtrlToExcel(String[] parameters)
    {
			// Expects three elements: query expression, translated expression and display-member
			// spec. A shorter array throws IndexOutOfRangeException.
			String jQueryExpression = parameters[0];
			String jExpressionTranslated = parameters[1];
			String strDisplayMember = parameters[2]; //Ordem que as colunas do Excel vão aparecer

			Dictionary<String, String> displayMember = strDisplayMember.ConvertToDictionary(",", "[", ":", "]");

			String jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrl), jQueryExpression);
			// The dynamic LINQ string sorts by IdControle ascending, so spreadsheet rows follow a
			// stable order whichever export path runs.
			IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl> result = repository.Context.GetLjvCtrlByEntitySearchNoAssociations(jEntitySearchParsed, jQueryExpression).OrderBy("IdControle asc");

			// False as the second argument, unlike the report endpoints, which pass true.
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl", false, false);
			if (displayMember.Count > 0)
			{
				foreach (PropertyDefinitions p in metadata[0].Properties)
				{
					// Properties missing from the spec are hidden and ordered -1, so they drop out
					// of the browsable count used for the size check below.
					p.IsBrowsable = displayMember.ContainsKey(p.Name);
					if (p.IsBrowsable && !displayMember[p.Name].IsNullOrEmpty())
						p.Caption = displayMember[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(displayMember.Keys.ToArray(), p.Name) : -1;
				}
			}

			String result64;
			// Count() runs the query once just to size it. Example: 2,000 rows times 10 visible
			// columns gives 20,000 cells; if that is below maxObjectExcelReturned, one document is
			// built in memory, otherwise the paginated exporter is used. A product equal to the
			// limit also goes to the paginated branch.
			if (result.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			{
				// The single-document exporter returns bytes, which are base64-encoded here before
				// being returned.
				result64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
				{
					Entities = result,
					Metadata = metadata.First(),
					JExpressionTranslated = jExpressionTranslated
				}));
			}
			else
			{
				// The paginated exporter gets "LjvCtrl" as its first argument and returns a
				// string, which is passed back unchanged with no base64 step.
				result64 = ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl>.CreateExcelDocumentFileMapPath("LjvCtrl", new ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl>.EntitiesToExport
				{
					Entities = result,
					Metadata = metadata.First(),
					JExpressionTranslated = jExpressionTranslated					
				});
			}
			// The caller gets one of two return shapes depending on the branch taken, so clients
			// must handle both.
			return result64;
    }

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetLjvCtrl")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl> GetLjvCtrl()
		{
			// Returns the context's query unchanged, with associations, unlike the NoAssociations
			// variant below.
			return repository.Context.GetLjvCtrl();
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetLjvCtrlNoAssociations")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl> GetLjvCtrlNoAssociations()
		{
			// Same entity set through the context's no-associations query.
			return repository.Context.GetLjvCtrlNoAssociations();
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetLjvCtrlByEntitySearch")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl> GetLjvCtrlByEntitySearch(string jEntitySearch)
		{
			// The raw jEntitySearch is parsed against LjvCtrl, and both forms go to the
			// associations-including search.
			String jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrl), jEntitySearch);
			return repository.Context.GetLjvCtrlByEntitySearch(jEntitySearchParsed, jEntitySearch);
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetLjvCtrlByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl> GetLjvCtrlByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Same parsing, but the no-associations search is called; the Excel and sample
			// endpoints for LjvCtrl use this same call.
			String jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrl), jEntitySearch);
			return repository.Context.GetLjvCtrlByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch);
		}

		[Route("GetTotalPorPagamentoToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
    public String GetTotalPorPagamentoToReportXml(String[] parameters)
    {
			// Six-slot layout as in the other report endpoints; the data source method named below
			// is "GetTotalPorPagamento".
			String reportName = parameters[0];
			String jQueryExpression = parameters[1];
			String jExpressionTranslated = parameters[2];
			String strDisplayMember = parameters[3];
			String serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			// Display-member spec parsed with the same separators as every other exporter here.
			Dictionary<String, String> displayMember = strDisplayMember.ConvertToDictionary(",", "[", ":", "]");

			String jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(TotalPorPagamento), jQueryExpression);
			// This result is typed as a plain sequence, and the definition below carries the query
			// text, not these rows.
			IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.TotalPorPagamento> result = repository.Context.GetTotalPorPagamentoByEntitySearchNoAssociations(jEntitySearchParsed, jQueryExpression);
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.TotalPorPagamento", true, false);
			if (displayMember.Count > 0)
			{
				// Visibility, caption and order are set from the spec as in the other exporters.
				foreach (PropertyDefinitions p in metadata[0].Properties)
				{
					p.IsBrowsable = displayMember.ContainsKey(p.Name);
					if (p.IsBrowsable && !displayMember[p.Name].IsNullOrEmpty())
						p.Caption = displayMember[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(displayMember.Keys.ToArray(), p.Name) : -1;
				}
			}

			BeltaroZip zipReportExport = new BeltaroZip();

			// The .trdx entry name is the report name with the extension appended.
			zipReportExport.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
			{
				ReportName = reportName,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaDataSource",
				DataSourceObject = "GetTotalPorPagamento",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jQueryExpression,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			// The same two assemblies are packed as in the other report endpoints.
			zipReportExport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
			zipReportExport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

			// Returned as base64 text of the zip bytes.
			return Convert.ToBase64String(zipReportExport.GetZipBytes());
    }

		[Route("GetTotalPorPagamentoToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
    public String GetTotalPorPagamentoToExcel(String[] parameters)
    {
			// Three-slot layout: query, translated expression, display-member spec.
			String jQueryExpression = parameters[0];
			String jExpressionTranslated = parameters[1];
			String strDisplayMember = parameters[2]; //Ordem que as colunas do Excel vão aparecer

			Dictionary<String, String> displayMember = strDisplayMember.ConvertToDictionary(",", "[", ":", "]");

			String jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(TotalPorPagamento), jQueryExpression);
			// AsQueryable lets the dynamic OrderBy string apply whatever sequence type the context
			// returns. Rows sort by IdLoja, then LxIdTipoPgto, both ascending. If the source is
			// not a database query, the sort and Count run in memory.
			IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.TotalPorPagamento> result = repository.Context.GetTotalPorPagamentoByEntitySearchNoAssociations(jEntitySearchParsed, jQueryExpression).AsQueryable().OrderBy("IdLoja asc, LxIdTipoPgto asc");

			// The Excel variant passes false where the report variant passes true.
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.TotalPorPagamento", false, false);
			if (displayMember.Count > 0)
			{
				foreach (PropertyDefinitions p in metadata[0].Properties)
				{
					// Columns missing from the spec are hidden, which lowers the cell count used
					// in the size test.
					p.IsBrowsable = displayMember.ContainsKey(p.Name);
					if (p.IsBrowsable && !displayMember[p.Name].IsNullOrEmpty())
						p.Caption = displayMember[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(displayMember.Keys.ToArray(), p.Name) : -1;
				}
			}

			String result64;
			// Rows times visible columns decide the path. For example, 500 rows times 4 columns is
			// 2,000 cells, which is compared with maxObjectExcelReturned.
			if (result.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			{
				// Under the limit the whole sheet is built at once and its bytes are
				// base64-encoded.
				result64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
				{
					Entities = result,
					Metadata = metadata.First(),
					JExpressionTranslated = jExpressionTranslated
				}));
			}
			else
			{
				// At or above the limit the paginated exporter, given the name
				// "TotalPorPagamento", supplies the returned string directly.
				result64 = ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.TotalPorPagamento>.CreateExcelDocumentFileMapPath("TotalPorPagamento", new ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.TotalPorPagamento>.EntitiesToExport
				{
					Entities = result,
					Metadata = metadata.First(),
					JExpressionTranslated = jExpressionTranslated					
				});
			}
			return result64;
    }

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetTotalPorPagamento")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.TotalPorPagamento> GetTotalPorPagamento()
		{
			// AsQueryable adapts the context's result to the IQueryable return type the endpoint
			// declares.
			return repository.Context.GetTotalPorPagamento().AsQueryable();
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetTotalPorPagamentoNoAssociations")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.TotalPorPagamento> GetTotalPorPagamentoNoAssociations()
		{
			// Same adaptation for the no-associations query.
			return repository.Context.GetTotalPorPagamentoNoAssociations().AsQueryable();
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetTotalPorPagamentoByEntitySearch")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.TotalPorPagamento> GetTotalPorPagamentoByEntitySearch(string jEntitySearch)
		{
			// The search is parsed against TotalPorPagamento before the associations-including
			// search runs.
			String jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(TotalPorPagamento), jEntitySearch);
			return repository.Context.GetTotalPorPagamentoByEntitySearch(jEntitySearchParsed, jEntitySearch).AsQueryable();
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetTotalPorPagamentoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.TotalPorPagamento> GetTotalPorPagamentoByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Parsed the same way, then sent to the no-associations search used by the Excel and
			// sample endpoints.
			String jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(TotalPorPagamento), jEntitySearch);
			return repository.Context.GetTotalPorPagamentoByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch).AsQueryable();
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetSampleLjvCtrl")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl> GetSampleLjvCtrl(string details)
		{
			// Unfiltered search capped at 100 materialized rows; later query options only reach
			// this in-memory list.
			List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl> result = repository.Context.GetLjvCtrlByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return result.AsQueryable();
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetSampleTotalPorPagamento")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.TotalPorPagamento> GetSampleTotalPorPagamento(string details)
		{
			// Same 100-row in-memory sample for TotalPorPagamento.
			List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.TotalPorPagamento> result = repository.Context.GetTotalPorPagamentoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return result.AsQueryable();
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetConferenciaCaixas")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixas> GetConferenciaCaixas()
		{
			// ConferenciaCaixas only has query endpoints here; each one wraps the context result
			// with AsQueryable.
			return repository.Context.GetConferenciaCaixas().AsQueryable();
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetConferenciaCaixasNoAssociations")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixas> GetConferenciaCaixasNoAssociations()
		{
			return repository.Context.GetConferenciaCaixasNoAssociations().AsQueryable();
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetConferenciaCaixasByEntitySearch")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixas> GetConferenciaCaixasByEntitySearch(string jEntitySearch)
		{
			// Parsed against ConferenciaCaixas, then passed to the associations-including search
			// together with the raw text.
			String jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixas), jEntitySearch);
			return repository.Context.GetConferenciaCaixasByEntitySearch(jEntitySearchParsed, jEntitySearch).AsQueryable();
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetConferenciaCaixasByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixas> GetConferenciaCaixasByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Same parsing, sent to the no-associations search.
			String jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixas), jEntitySearch);
			return repository.Context.GetConferenciaCaixasByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch).AsQueryable();
		}
		#endregion
	}
}

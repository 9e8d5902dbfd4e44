/*
 * Serves authorized HTTP endpoints for invoice-entry headers, invoice items, invoice logs and
 * supplier records, all read through the class's repository.Context. Each entity can be fetched
 * whole, without associations, or filtered by a JSON entity search that
 * EntitySearch.ParseFromJEntitySearch turns into a query expression; the raw JSON is passed on
 * alongside that expression. Export endpoints build that same filtered query, then rewrite the
 * entity metadata from a client column list. Excel exports choose an in-memory or paginated
 * workbook builder by size, using the maxObjectExcelReturned limit. Report exports zip an XML
 * report definition with two bin assemblies and return it as Base64, and sample endpoints load at
 * most 100 rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.Tools;
using Newtonsoft.Json;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.MonitorRecebimentoNF;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	public partial class BeltaroAdmNfMonitorRecebimentoNFController : ApiController
	{
		// Get Endpoint per class
		#region LnfNotaFiscalEntrada
			
		[Route("GetLnfNotaFiscalEntradaToReportXml")]
		[HttpPost]
		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		public string GetLnfNotaFiscalEntradaToReportXml(string[] parameters)
		{
			// The parameters array is positional and needs six entries: report name, JSON entity
			// search, translated filter text, column list, report server URL and media flag. Fewer
			// entries throw IndexOutOfRangeException, and parameters[5] must parse as a Boolean
			// such as "true" or Convert.ToBoolean throws FormatException.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var filter = parameters[2];
			var columns = parameters[3];
			var ReportServerUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);
			// The column list becomes a name-to-caption dictionary using the separators shown; an
			// entry may carry an empty caption, meaning the property keeps its metadata caption.
			Dictionary<string, string> columnsVisible = columns.ConvertToDictionary(",", "[", ":", "]");
			string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), jEntitySearch);
			var query = repository.Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(queryExpression, jEntitySearch);
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", true);
			// With no columns sent, the metadata is used exactly as returned, so every property
			// keeps its own visibility, caption and order.
			if (columnsVisible.Count > 0)
			{
				// metadata[0] assumes the lookup returned at least one entry; an empty list throws
				// ArgumentOutOfRangeException here and at metadata.First().
				foreach (PropertyDefinitions pde in metadata[0].Properties)
				{
					pde.IsBrowsable = columnsVisible.ContainsKey(pde.Name);
					if (pde.IsBrowsable && !columnsVisible[pde.Name].IsNullOrEmpty()) pde.Caption = columnsVisible[pde.Name];
					// Order is the key's position in columnsVisible.Keys, for example keys "A","B"
					// give B order 1, while a property not listed becomes hidden with order -1.
					pde.Order = pde.IsBrowsable ? Array.IndexOf(columnsVisible.Keys.ToArray(), pde.Name) : -1;
				}
			}
			// The zip carries reportName.trdx, built from the adjusted metadata, the raw search,
			// the translated filter and the report server URL, plus the data source assembly,
			// class and method named below.
			BeltaroZip lz = new BeltaroZip();
  			lz.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
  			{
  				ReportName = reportName
  				,Metadata = metadata.First()
				,DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports"
				,DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.MonitorRecebimentoNFDataSource"
				,DataSourceObject = "GetLnfNotaFiscalEntrada"
  				,JExpressionTranslated = filter
				,JQueryExpression = jEntitySearch
				,ServiceBusUrl = ReportServerUrl
				,HasMedia = hasMedia
  			}));
  			// MapPath turns the app-relative bin paths into physical paths; it depends on
  			// HttpContext.Current, which exists only while the request thread is serving this
  			// call.
  			lz.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			lz.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.dll"));
			// The zip bytes are Base64-encoded so the archive travels as a plain string response.
			return Convert.ToBase64String(lz.GetZipBytes());
		}

		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		[Route("GetSampleLnfNotaFiscalEntrada")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalEntrada> GetSampleLnfNotaFiscalEntrada(string details)
		{
			// A null expression and empty search are passed to the search method, and Take(100)
			// with ToList materializes at most 100 rows before any details are filled.
			var result = repository.Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(null, "").Take(100).ToList();
			if (!details.IsNullOrEmpty())
			{
				foreach (LnfNotaFiscalEntrada item in result) {
					// Detail names are split on '-' with empty parts removed, so "A--B-" gives
					// {"A","B"}; FillDetails runs once per loaded row with the context and two
					// null arguments.
					item.FillDetails(repository.Context, null, null, details.Split(new[] {'-'}, StringSplitOptions.RemoveEmptyEntries));
				}
			}
			// AsQueryable wraps the in-memory list, so any query composed on the result runs over
			// these rows rather than against the data source.
			return result.AsQueryable();
		}

		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		[Route("GetLnfNotaFiscalItemEntrada")]
  		[HttpGet]
  		public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntrada()
  		{
  			// Returns the context's item query as is; filtering, ordering or paging is left to the
  			// caller.
  			return repository.Context.GetLnfNotaFiscalItemEntrada();
  		}

		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		[Route("GetLnfNotaFiscalItemEntradaNoAssociations")]
  		[HttpGet]
  		public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaNoAssociations()
  		{
  			return repository.Context.GetLnfNotaFiscalItemEntradaNoAssociations();
  		}

		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		[Route("GetLnfNotaFiscalItemEntradaByEntitySearch")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearch(string jEntitySearch)
		{
			// The JSON search is parsed against LnfNotaFiscalItemEntrada's type, and both the
			// parsed expression and the raw JSON go to the context method.
			string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntrada), jEntitySearch);
			return repository.Context.GetLnfNotaFiscalItemEntradaByEntitySearch(queryExpression, jEntitySearch);
		}

		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		[Route("GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(string jEntitySearch)
		{
			string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntrada), jEntitySearch);
			return repository.Context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(queryExpression, jEntitySearch);
		}

		[Route("GetLnfNotaFiscalItemEntradaToExcel")]
		[HttpPost]
		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		public string GetLnfNotaFiscalItemEntradaToExcel(string[] parameters)
		{
			// Excel exports take three positional entries: JSON entity search, translated filter
			// text and column list; fewer throw IndexOutOfRangeException.
			var jEntitySearch = parameters[0];
			var filter = parameters[1];
			var columns = parameters[2];

			Dictionary<string, string> columnsVisible = columns.ConvertToDictionary(",", "[", ":", "]");
			string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntrada), jEntitySearch);
			var query = repository.Context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(queryExpression, jEntitySearch)
			.OrderBy("IdNotaFiscalItemEntrada asc");
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntrada");
			if (columnsVisible.Count > 0)
			{
				// Same column rewrite as the report exports: listed columns become visible with
				// their caption and list position, unlisted ones hidden with order -1.
				foreach (PropertyDefinitions pde in metadata[0].Properties)
				{
					pde.IsBrowsable = columnsVisible.ContainsKey(pde.Name);
					if (pde.IsBrowsable && !columnsVisible[pde.Name].IsNullOrEmpty()) pde.Caption = columnsVisible[pde.Name];
					pde.Order = pde.IsBrowsable ? Array.IndexOf(columnsVisible.Keys.ToArray(), pde.Name) : -1;
				}
			}
			string file = null;
			// The size test multiplies row count by visible columns, for example 2,000 rows times
			// 10 columns gives 20,000 cells; strictly below maxObjectExcelReturned the whole
			// workbook is built in memory, otherwise the paginated builder is used. Count()
			// queries the source once here and the chosen builder enumerates the query again.
			if (query.Count() * metadata[0].Properties.Count(p=> p.IsBrowsable) < maxObjectExcelReturned)
				file = Convert.ToBase64String
				(
					ExcelExport.CreateExcelDocumentFile(
						new ExcelExport.EntitiesToExport[]{
							new ExcelExport.EntitiesToExport()
							{
								// The builder receives the unmaterialized ordered query, so the
								// rows are read when the workbook is generated.
								Entities = query
							,Metadata = metadata.First()
							,JExpressionTranslated = filter
							}
						}
					)
				);
			else
				file = ExcelExportPagination<LnfNotaFiscalItemEntrada>.CreateExcelDocumentFileMapPath(
					"LnfNotaFiscalItemEntrada",
					new ExcelExportPagination<LnfNotaFiscalItemEntrada>.EntitiesToExport[]{
							new ExcelExportPagination<LnfNotaFiscalItemEntrada>.EntitiesToExport()
							{
								Entities = query
							,Metadata = metadata.First()
							,JExpressionTranslated = filter
							}
						}
				);
			// Returns the string from whichever branch ran: Base64 workbook bytes for small
			// exports, or the paginated builder's own string for large ones.
			return file;
		}

		[Route("GetLnfNotaFiscalItemEntradaToReportXml")]
		[HttpPost]
		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		public string GetLnfNotaFiscalItemEntradaToReportXml(string[] parameters)
		{
			// Same six positional entries and flow as the header report, with
			// GetLnfNotaFiscalItemEntrada named as the report's data source method.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var filter = parameters[2];
			var columns = parameters[3];
			var ReportServerUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> columnsVisible = columns.ConvertToDictionary(",", "[", ":", "]");
			string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntrada), jEntitySearch);
			var query = repository.Context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(queryExpression, jEntitySearch);
			// The metadata lookup here passes true as its second argument, as every report export
			// does, while the Excel exports omit it.
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntrada", true);
			if (columnsVisible.Count > 0)
			{
				foreach (PropertyDefinitions pde in metadata[0].Properties)
				{
					pde.IsBrowsable = columnsVisible.ContainsKey(pde.Name);
					if (pde.IsBrowsable && !columnsVisible[pde.Name].IsNullOrEmpty()) pde.Caption = columnsVisible[pde.Name];
					pde.Order = pde.IsBrowsable ? Array.IndexOf(columnsVisible.Keys.ToArray(), pde.Name) : -1;
				}
			}
			BeltaroZip lz = new BeltaroZip();
  			lz.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
  			{
  				ReportName = reportName
  				,Metadata = metadata.First()
				,DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports"
				,DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.MonitorRecebimentoNFDataSource"
				,DataSourceObject = "GetLnfNotaFiscalItemEntrada"
  				,JExpressionTranslated = filter
				,JQueryExpression = jEntitySearch
				,ServiceBusUrl = ReportServerUrl
				,HasMedia = hasMedia
  			}));
  			lz.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			lz.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.dll"));
			return Convert.ToBase64String(lz.GetZipBytes());
		}

		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		[Route("GetSampleLnfNotaFiscalItemEntrada")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemEntrada> GetSampleLnfNotaFiscalItemEntrada(string details)
		{
			// Loads at most 100 item rows into memory before optionally filling details.
			var result = repository.Context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(null, "").Take(100).ToList();
			if (!details.IsNullOrEmpty())
			{
				foreach (LnfNotaFiscalItemEntrada item in result) {
					// Detail names come from the '-'-separated details string, empty segments
					// dropped, applied to each loaded item.
					item.FillDetails(repository.Context, null, null, details.Split(new[] {'-'}, StringSplitOptions.RemoveEmptyEntries));
				}
			}
			return result.AsQueryable();
		}

		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		[Route("GetLnfNotaFiscalLog")]
  		[HttpGet]
  		public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLog()
  		{
  			return repository.Context.GetLnfNotaFiscalLog();
  		}

		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		[Route("GetLnfNotaFiscalLogNoAssociations")]
  		[HttpGet]
  		public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogNoAssociations()
  		{
  			return repository.Context.GetLnfNotaFiscalLogNoAssociations();
  		}

		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		[Route("GetLnfNotaFiscalLogByEntitySearch")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogByEntitySearch(string jEntitySearch)
		{
			// The search is parsed against LnfNotaFiscalLog's type before the context filters log
			// rows with it.
			string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalLog), jEntitySearch);
			return repository.Context.GetLnfNotaFiscalLogByEntitySearch(queryExpression, jEntitySearch);
		}

		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		[Route("GetLnfNotaFiscalLogByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogByEntitySearchNoAssociations(string jEntitySearch)
		{
			string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalLog), jEntitySearch);
			return repository.Context.GetLnfNotaFiscalLogByEntitySearchNoAssociations(queryExpression, jEntitySearch);
		}

		[Route("GetLnfNotaFiscalLogToExcel")]
		[HttpPost]
		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		public string GetLnfNotaFiscalLogToExcel(string[] parameters)
		{
			// Log Excel exports use the same three positional entries as the item export.
			var jEntitySearch = parameters[0];
			var filter = parameters[1];
			var columns = parameters[2];

			Dictionary<string, string> columnsVisible = columns.ConvertToDictionary(",", "[", ":", "]");
			string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalLog), jEntitySearch);
			var query = repository.Context.GetLnfNotaFiscalLogByEntitySearchNoAssociations(queryExpression, jEntitySearch)
			.OrderBy("DataLog desc");
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalLog");
			if (columnsVisible.Count > 0)
			{
				foreach (PropertyDefinitions pde in metadata[0].Properties)
				{
					pde.IsBrowsable = columnsVisible.ContainsKey(pde.Name);
					if (pde.IsBrowsable && !columnsVisible[pde.Name].IsNullOrEmpty()) pde.Caption = columnsVisible[pde.Name];
					pde.Order = pde.IsBrowsable ? Array.IndexOf(columnsVisible.Keys.ToArray(), pde.Name) : -1;
				}
			}
			string file = null;
			// Same cell-count threshold as the item export: rows times visible columns, compared
			// strictly against maxObjectExcelReturned.
			if (query.Count() * metadata[0].Properties.Count(p=> p.IsBrowsable) < maxObjectExcelReturned)
				file = Convert.ToBase64String
				(
					ExcelExport.CreateExcelDocumentFile(
						new ExcelExport.EntitiesToExport[]{
							new ExcelExport.EntitiesToExport()
							{
								Entities = query
							,Metadata = metadata.First()
							,JExpressionTranslated = filter
							}
						}
					)
				);
			else
				file = ExcelExportPagination<LnfNotaFiscalLog>.CreateExcelDocumentFileMapPath(
					"LnfNotaFiscalLog",
					new ExcelExportPagination<LnfNotaFiscalLog>.EntitiesToExport[]{
							new ExcelExportPagination<LnfNotaFiscalLog>.EntitiesToExport()
							{
								Entities = query
							,Metadata = metadata.First()
							,JExpressionTranslated = filter
							}
						}
				);
			return file;
		}

		[Route("GetLnfNotaFiscalLogToReportXml")]
		[HttpPost]
		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		public string GetLnfNotaFiscalLogToReportXml(string[] parameters)
		{
			// Six positional entries as in the other report exports; the data source method
			// written into the definition is GetLnfNotaFiscalLog.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var filter = parameters[2];
			var columns = parameters[3];
			var ReportServerUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> columnsVisible = columns.ConvertToDictionary(",", "[", ":", "]");
			string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalLog), jEntitySearch);
			var query = repository.Context.GetLnfNotaFiscalLogByEntitySearchNoAssociations(queryExpression, jEntitySearch);
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalLog", true);
			if (columnsVisible.Count > 0)
			{
				foreach (PropertyDefinitions pde in metadata[0].Properties)
				{
					pde.IsBrowsable = columnsVisible.ContainsKey(pde.Name);
					if (pde.IsBrowsable && !columnsVisible[pde.Name].IsNullOrEmpty()) pde.Caption = columnsVisible[pde.Name];
					pde.Order = pde.IsBrowsable ? Array.IndexOf(columnsVisible.Keys.ToArray(), pde.Name) : -1;
				}
			}
			// The archive bundles the report definition with the same two bin assemblies as the
			// other report exports.
			BeltaroZip lz = new BeltaroZip();
  			lz.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
  			{
  				ReportName = reportName
  				,Metadata = metadata.First()
				,DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports"
				,DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.MonitorRecebimentoNFDataSource"
				,DataSourceObject = "GetLnfNotaFiscalLog"
  				,JExpressionTranslated = filter
				,JQueryExpression = jEntitySearch
				,ServiceBusUrl = ReportServerUrl
				,HasMedia = hasMedia
  			}));
  			lz.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			lz.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.dll"));
			return Convert.ToBase64String(lz.GetZipBytes());
		}

		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		[Route("GetSampleLnfNotaFiscalLog")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalLog> GetSampleLnfNotaFiscalLog(string details)
		{
			// Log samples load at most 100 rows into memory and return them without filling
			// details.
			var result = repository.Context.GetLnfNotaFiscalLogByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return result.AsQueryable();
		}

		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		[Route("GetTbcFornecedor")]
  		[HttpGet]
  		public IQueryable<TbcFornecedor> GetTbcFornecedor()
  		{
  			// AsQueryable returns the source unchanged when it already is a queryable; otherwise
  			// it wraps an in-memory sequence, and later query operators run in memory.
  			return repository.Context.GetTbcFornecedor().AsQueryable();
  		}

		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		[Route("GetTbcFornecedorNoAssociations")]
  		[HttpGet]
  		public IQueryable<TbcFornecedor> GetTbcFornecedorNoAssociations()
  		{
  			return repository.Context.GetTbcFornecedorNoAssociations().AsQueryable();
  		}

		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		[Route("GetTbcFornecedorByEntitySearch")]
		[HttpGet]
		public IQueryable<TbcFornecedor> GetTbcFornecedorByEntitySearch(string jEntitySearch)
		{
			// The search is parsed against TbcFornecedor's type, and the filtered result is
			// exposed through AsQueryable like the other supplier endpoints.
			string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(TbcFornecedor), jEntitySearch);
			return repository.Context.GetTbcFornecedorByEntitySearch(queryExpression, jEntitySearch).AsQueryable();
		}

		[BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
		[Route("GetTbcFornecedorByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<TbcFornecedor> GetTbcFornecedorByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Same parse as the associated search, but the context call returns suppliers without
			// related entities.
			string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(TbcFornecedor), jEntitySearch);
			return repository.Context.GetTbcFornecedorByEntitySearchNoAssociations(queryExpression, jEntitySearch).AsQueryable();
		}

		#endregion
	}
}

using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;

using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;
using Beltaro.DataService;

using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
	public partial class BeltaroOperacionalLojaCons01ConsResumoVendasController : ApiController
	{
		#region VResumoVendas_FaixaHoraria

		/// <summary>
		/// Return a sample of the entity VResumoVendas_FaixaHoraria
		/// </summary>
		/// <param name="details">Expands realted entities</param>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetSampleVResumoVendas_FaixaHoraria")]
		[HttpGet]
		public IQueryable<VResumoVendas_FaixaHoraria> GetSampleVResumoVendas_FaixaHoraria(string details)
		{
			// Passes a null search, takes the first 100 rows and materializes them, so the sample
			// is a fixed in-memory list and further client query options do not reach the
			// database. The details parameter is not read.
			var query = repository.Context.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(null).Take(100).ToList().AsQueryable();
			return query;
		}

		#endregion

		#region VResumoVendas_Atributo01

		/// <summary>
		/// Returns a list of the entity VResumoVendas_Atributo01 including the related entities
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_Atributo01")]
		[HttpGet]
		public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01()
		{
			// Returns the query unexecuted; filtering and paging from the request are applied
			// before it runs.
			var query = repository.Context.GetVResumoVendas_Atributo01();
			return query;
		}

		/// <summary>
		/// Returns a list of the entity VResumoVendas_Atributo01 having no relation to any other entity
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_Atributo01NoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01NoAssociations()
		{
			var query = repository.Context.GetVResumoVendas_Atributo01NoAssociations();
			return query;
		}

		/// <summary>
		/// Returns a list of the entity VResumoVendas_Atributo01 filtered by a custom json
		/// </summary>
		/// <param name="jEntitySearch">Custom json of entitty filtering</param>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_Atributo01ByEntitySearch")]
		[HttpGet]
		public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ByEntitySearch(string jEntitySearch)
		{
			// The search text is parsed against the entity type and handed on together with the
			// parsed expression, so the context gets both forms.
			var jQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Atributo01), jEntitySearch);
			return repository.Context.GetVResumoVendas_Atributo01ByEntitySearch(jQueryExpression, jEntitySearch);
		}
		/// <summary>
		/// Returns a list of the entity VResumoVendas_Atributo01 filtered by a custom json wihout the related entities
		/// </summary>
		/// <param name="jEntitySearch">Custom json of entitty filtering</param>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_Atributo01ByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(string jEntitySearch)
		{
			var jQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Atributo01), jEntitySearch);
			return repository.Context.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(jQueryExpression, jEntitySearch);
		}

		/// <summary>
		/// Creates an Excel document encoded to base64 with a list of the entity VResumoVendas_Atributo01 filtered by a custom json
		/// </summary>
		/// <param name="parameters">position 0 is the custom json of entitty filtering, 1 is a translated json to show in the excel file  and the 2 position is a map of the properties to be show in the file</param>
		[Route("GetVResumoVendas_Atributo01ToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public string GetVResumoVendas_Atributo01ToExcel(string[] parameters)
		{
			// Expects at least three entries: the raw search, its translated form shown in the
			// file, and the property map. A shorter array throws IndexOutOfRangeException before
			// any query runs.
			var jEntitySearch = parameters[0];  //purejentitysearch
			var jEntitySearchTranslated = parameters[1]; // translated jentitysearch
			var jPropertyList = parameters[2];
			var mapProperties = jPropertyList.ConvertToDictionary();

			// Appends a LinqValidProperties clause to the search text listing the mapped property
			// names joined by commas, so the parsed expression carries the exported column set.
			// Example: keys CodAtributo and Qtd give
			// "...LinqValidProperties{LinqValidProperties#==#SCodAtributo,Qtd}". With an empty map
			// the list after "#S" is empty.
			jEntitySearch = $"{jEntitySearch}LinqValidProperties{{LinqValidProperties#==#S{string.Join(",", mapProperties.Keys)}}}";

			// Parsed after the LinqValidProperties clause is appended, so the expression built
			// here already holds the column restriction.
			var jQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Atributo01), jEntitySearch);
			// Sorted by CodAtributo so the exported rows keep a stable order across both export
			// paths.
			var queryResult = repository.Context.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(jQueryExpression, jEntitySearch).OrderBy("CodAtributo asc");
			var excelMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Atributo01");
			//set customized metadata
			if (mapProperties.Count > 0)
			{
				// Runs only when the client sent a property map. With an empty map the metadata
				// keeps its own visibility, captions and order, so every default column is
				// exported.
				foreach (var p in excelMetaData[0].Properties)
				{
					// Every property not named in the map is hidden, so the map works as a
					// whitelist and not as a set of extra columns.
					p.IsBrowsable = mapProperties.ContainsKey(p.Name);
					// A map entry with an empty caption keeps the column visible under its
					// metadata caption; only non-empty values replace the caption.
					if (p.IsBrowsable && !mapProperties[p.Name].IsNullOrEmpty())
						p.Caption = mapProperties[p.Name];
					// Column order follows the key order of the property map; properties left out
					// get -1. Array.IndexOf runs over a fresh key array for each property, so the
					// cost grows with properties times keys.
					p.Order = p.IsBrowsable ? Array.IndexOf(mapProperties.Keys.ToArray(), p.Name) : -1;
				}
			}

			// Chooses the export path by cell count, rows times browsable columns. Example: 2,000
			// rows with 5 browsable columns is 10,000 cells; below maxObjectExcelReturned the
			// workbook is built in memory and returned as base64, otherwise the paginated exporter
			// is used and its return value is passed back as is.
			if (queryResult.Count()*excelMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]{new ExcelExport.EntitiesToExport(){ Entities = queryResult, Metadata = excelMetaData.First(), JExpressionTranslated = jEntitySearchTranslated}}));
			else
				return ExcelExportPagination<VResumoVendas_Atributo01>.CreateExcelDocumentFileMapPath("VResumoVendas_Atributo01",new[]{new ExcelExportPagination<VResumoVendas_Atributo01>.EntitiesToExport(){ Entities = queryResult, Metadata = excelMetaData.First(), JExpressionTranslated = jEntitySearchTranslated}});

		}

		/// <summary>
		/// Creates an Report encoded to base64 with a list of the entity VResumoVendas_Atributo01 filtered by a custom json
		/// </summary>
		/// <param name="parameters">position 0 is the custom json of entitty filtering, 1 is a translated json to show in the Report file  and the 2 position is a map of the properties to be show in the file</param>
		[Route("GetVResumoVendas_Atributo01ToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public string GetVResumoVendas_Atributo01ToReportXml(string[] parameters)
		{
			// Expects six entries in this order: report name, raw search, translated search,
			// property map, service bus URL and media flag. Index 5 goes through
			// Convert.ToBoolean, so text other than "True" or "False" (any case) throws
			// FormatException.
			var _reportName = parameters[0];
			var jEntitySearch = parameters[1];  //purejentitysearch
			var jEntitySearchTranslated = parameters[2]; // translated jentitysearch
			var jPropertyList = parameters[3];
			var _serviceBusUrl = parameters[4];
			var _hasMedia = Convert.ToBoolean(parameters[5]);

			var mapProperties = jPropertyList.ConvertToDictionary();

			// Same LinqValidProperties clause as the Excel export; this extended text, not the raw
			// search, is also written into the report definition as JQueryExpression.
			jEntitySearch = $"{jEntitySearch}LinqValidProperties{{LinqValidProperties#==#S{string.Join(",", mapProperties.Keys)}}}";

			var jQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Atributo01), jEntitySearch);
			// Unlike the Excel export, no ordering is applied here; the rows are fetched by the
			// report's own data source at render time.
			var queryResult = repository.Context.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(jQueryExpression, jEntitySearch);
			// The second argument true differs from the Excel export call; the metadata returned
			// here is the one the report definition is built from.
			var excelMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Atributo01", true);
			//set customized metadata
			if (mapProperties.Count > 0)
			{
				foreach (var p in excelMetaData[0].Properties)
				{
					p.IsBrowsable = mapProperties.ContainsKey(p.Name);
					if (p.IsBrowsable && !mapProperties[p.Name].IsNullOrEmpty())
						p.Caption = mapProperties[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(mapProperties.Keys.ToArray(), p.Name) : -1;
				}
			}

			BeltaroZip zipReport = new BeltaroZip();

			// The report file is named after the client-supplied report name with a .trdx
			// extension. It points its data source at GetVResumoVendas_Atributo01 in
			// ConsResumoVendasDataSource, so that member must keep its name for the report to
			// load.
			zipReport.AddStringContent($"{_reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport(){ ReportName = _reportName, Metadata = excelMetaData.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource", DataSourceObject = "GetVResumoVendas_Atributo01", JExpressionTranslated = jEntitySearchTranslated,	JQueryExpression = jEntitySearch, ServiceBusUrl = _serviceBusUrl, HasMedia = _hasMedia}));
			// The data-source assembly and the entity assembly are bundled with the report so it
			// can load its data source; MapPath needs HttpContext.Current, so this method only
			// works inside a web request.
			zipReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			zipReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));


			// The whole zip is built in memory and returned as one base64 string, about a third
			// larger than the raw bytes.
			return Convert.ToBase64String(zipReport.GetZipBytes());
		}

		/// <summary>
		/// Return a sample of the entity VResumoVendas_Atributo01
		/// </summary>
		/// <param name="details">Expands realted entities</param>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetSampleVResumoVendas_Atributo01")]
		[HttpGet]
		public IQueryable<VResumoVendas_Atributo01> GetSampleVResumoVendas_Atributo01(string details)
		{
			// Same 100-row in-memory sample as the other views; details is ignored here too.
			var query = repository.Context.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(null).Take(100).ToList().AsQueryable();
			return query;
		}

		#endregion

		#region VResumoVendas_Vendedor

		/// <summary>
		/// Returns a list of the entity VResumoVendas_Vendedor including the related entities
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_Vendedor")]
		[HttpGet]
		public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_Vendedor()
		{
			var query = repository.Context.GetVResumoVendas_Vendedor();
			return query;
		}

		/// <summary>
		/// Returns a list of the entity VResumoVendas_Vendedor having no relation to any other entity
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_VendedorNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorNoAssociations()
		{
			var query = repository.Context.GetVResumoVendas_VendedorNoAssociations();
			return query;
		}

		/// <summary>
		/// Returns a list of the entity VResumoVendas_Vendedor filtered by a custom json
		/// </summary>
		/// <param name="jEntitySearch">Custom json of entitty filtering</param>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_VendedorByEntitySearch")]
		[HttpGet]
		public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorByEntitySearch(string jEntitySearch)
		{
			var jQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Vendedor), jEntitySearch);
			return repository.Context.GetVResumoVendas_VendedorByEntitySearch(jQueryExpression, jEntitySearch);
		}
		/// <summary>
		/// Returns a list of the entity VResumoVendas_Vendedor filtered by a custom json wihout the related entities
		/// </summary>
		/// <param name="jEntitySearch">Custom json of entitty filtering</param>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_VendedorByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorByEntitySearchNoAssociations(string jEntitySearch)
		{
			var jQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Vendedor), jEntitySearch);
			return repository.Context.GetVResumoVendas_VendedorByEntitySearchNoAssociations(jQueryExpression, jEntitySearch);
		}

		/// <summary>
		/// Creates an Excel document encoded to base64 with a list of the entity VResumoVendas_Vendedor filtered by a custom json
		/// </summary>
		/// <param name="parameters">position 0 is the custom json of entitty filtering, 1 is a translated json to show in the excel file  and the 2 position is a map of the properties to be show in the file</param>
		[Route("GetVResumoVendas_VendedorToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public string GetVResumoVendas_VendedorToExcel(string[] parameters)
		{
			var jEntitySearch = parameters[0];  //purejentitysearch
			var jEntitySearchTranslated = parameters[1]; // translated jentitysearch
			var jPropertyList = parameters[2];
			var mapProperties = jPropertyList.ConvertToDictionary();

			// Same column whitelist clause as the attribute export; see the notes there for empty
			// maps and ordering.
			jEntitySearch = $"{jEntitySearch}LinqValidProperties{{LinqValidProperties#==#S{string.Join(",", mapProperties.Keys)}}}";

			var jQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Vendedor), jEntitySearch);
			// Sorted by CodLoja, not by a salesperson column, so rows are grouped by store.
			var queryResult = repository.Context.GetVResumoVendas_VendedorByEntitySearchNoAssociations(jQueryExpression, jEntitySearch).OrderBy("CodLoja asc");
			var excelMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Vendedor");
			//set customized metadata
			if (mapProperties.Count > 0)
			{
				foreach (var p in excelMetaData[0].Properties)
				{
					p.IsBrowsable = mapProperties.ContainsKey(p.Name);
					if (p.IsBrowsable && !mapProperties[p.Name].IsNullOrEmpty())
						p.Caption = mapProperties[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(mapProperties.Keys.ToArray(), p.Name) : -1;
				}
			}

			// Same cell-count threshold as the attribute export, rows times browsable columns
			// against maxObjectExcelReturned.
			if (queryResult.Count()*excelMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]{new ExcelExport.EntitiesToExport(){ Entities = queryResult, Metadata = excelMetaData.First(), JExpressionTranslated = jEntitySearchTranslated}}));
			else
				return ExcelExportPagination<VResumoVendas_Vendedor>.CreateExcelDocumentFileMapPath("VResumoVendas_Vendedor",new[]{new ExcelExportPagination<VResumoVendas_Vendedor>.EntitiesToExport(){ Entities = queryResult, Metadata = excelMetaData.First(), JExpressionTranslated = jEntitySearchTranslated}});

		}

		/// <summary>
		/// Creates an Report encoded to base64 with a list of the entity VResumoVendas_Vendedor filtered by a custom json
		/// </summary>
		/// <param name="parameters">position 0 is the custom json of entitty filtering, 1 is a translated json to show in the Report file  and the 2 position is a map of the properties to be show in the file</param>
		[Route("GetVResumoVendas_VendedorToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public string GetVResumoVendas_VendedorToReportXml(string[] parameters)
		{
			// Same six-entry layout as the attribute report; index 5 must parse as a boolean.
			var _reportName = parameters[0];
			var jEntitySearch = parameters[1];  //purejentitysearch
			var jEntitySearchTranslated = parameters[2]; // translated jentitysearch
			var jPropertyList = parameters[3];
			var _serviceBusUrl = parameters[4];
			var _hasMedia = Convert.ToBoolean(parameters[5]);

			var mapProperties = jPropertyList.ConvertToDictionary();

			jEntitySearch = $"{jEntitySearch}LinqValidProperties{{LinqValidProperties#==#S{string.Join(",", mapProperties.Keys)}}}";

			var jQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Vendedor), jEntitySearch);
			var queryResult = repository.Context.GetVResumoVendas_VendedorByEntitySearchNoAssociations(jQueryExpression, jEntitySearch);
			var excelMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Vendedor", true);
			//set customized metadata
			if (mapProperties.Count > 0)
			{
				foreach (var p in excelMetaData[0].Properties)
				{
					p.IsBrowsable = mapProperties.ContainsKey(p.Name);
					if (p.IsBrowsable && !mapProperties[p.Name].IsNullOrEmpty())
						p.Caption = mapProperties[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(mapProperties.Keys.ToArray(), p.Name) : -1;
				}
			}

			BeltaroZip zipReport = new BeltaroZip();

			// The report reads through GetVResumoVendas_Vendedor in ConsResumoVendasDataSource;
			// renaming that member breaks reports already exported.
			zipReport.AddStringContent($"{_reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport(){ ReportName = _reportName, Metadata = excelMetaData.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource", DataSourceObject = "GetVResumoVendas_Vendedor", JExpressionTranslated = jEntitySearchTranslated,	JQueryExpression = jEntitySearch, ServiceBusUrl = _serviceBusUrl, HasMedia = _hasMedia}));
			zipReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			zipReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));


			return Convert.ToBase64String(zipReport.GetZipBytes());
		}

		/// <summary>
		/// Return a sample of the entity VResumoVendas_Vendedor
		/// </summary>
		/// <param name="details">Expands realted entities</param>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetSampleVResumoVendas_Vendedor")]
		[HttpGet]
		public IQueryable<VResumoVendas_Vendedor> GetSampleVResumoVendas_Vendedor(string details)
		{
			// Same 100-row in-memory sample; details is ignored.
			var query = repository.Context.GetVResumoVendas_VendedorByEntitySearchNoAssociations(null).Take(100).ToList().AsQueryable();
			return query;
		}

		#endregion

		#region VResumoVendas_Sku

		/// <summary>
		/// Returns a list of the entity VResumoVendas_Sku including the related entities
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_Sku")]
		[HttpGet]
		public IQueryable<VResumoVendas_Sku> GetVResumoVendas_Sku()
		{
			var query = repository.Context.GetVResumoVendas_Sku();
			return query;
		}

		/// <summary>
		/// Returns a list of the entity VResumoVendas_Sku having no relation to any other entity
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_SkuNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuNoAssociations()
		{
			var query = repository.Context.GetVResumoVendas_SkuNoAssociations();
			return query;
		}

		/// <summary>
		/// Returns a list of the entity VResumoVendas_Sku filtered by a custom json
		/// </summary>
		/// <param name="jEntitySearch">Custom json of entitty filtering</param>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_SkuByEntitySearch")]
		[HttpGet]
		public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuByEntitySearch(string jEntitySearch)
		{
			var jQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Sku), jEntitySearch);
			return repository.Context.GetVResumoVendas_SkuByEntitySearch(jQueryExpression, jEntitySearch);
		}
		/// <summary>
		/// Returns a list of the entity VResumoVendas_Sku filtered by a custom json wihout the related entities
		/// </summary>
		/// <param name="jEntitySearch">Custom json of entitty filtering</param>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_SkuByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuByEntitySearchNoAssociations(string jEntitySearch)
		{
			var jQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Sku), jEntitySearch);
			return repository.Context.GetVResumoVendas_SkuByEntitySearchNoAssociations(jQueryExpression, jEntitySearch);
		}

		/// <summary>
		/// Creates an Excel document encoded to base64 with a list of the entity VResumoVendas_Sku filtered by a custom json
		/// </summary>
		/// <param name="parameters">position 0 is the custom json of entitty filtering, 1 is a translated json to show in the excel file  and the 2 position is a map of the properties to be show in the file</param>
		[Route("GetVResumoVendas_SkuToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public string GetVResumoVendas_SkuToExcel(string[] parameters)
		{
			var jEntitySearch = parameters[0];  //purejentitysearch
			var jEntitySearchTranslated = parameters[1]; // translated jentitysearch
			var jPropertyList = parameters[2];
			var mapProperties = jPropertyList.ConvertToDictionary();

			// Same column whitelist clause as the other exports.
			jEntitySearch = $"{jEntitySearch}LinqValidProperties{{LinqValidProperties#==#S{string.Join(",", mapProperties.Keys)}}}";

			var jQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Sku), jEntitySearch);
			// Also sorted by CodLoja, so SKU rows come grouped by store.
			var queryResult = repository.Context.GetVResumoVendas_SkuByEntitySearchNoAssociations(jQueryExpression, jEntitySearch).OrderBy("CodLoja asc");
			var excelMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Sku");
			//set customized metadata
			if (mapProperties.Count > 0)
			{
				foreach (var p in excelMetaData[0].Properties)
				{
					p.IsBrowsable = mapProperties.ContainsKey(p.Name);
					if (p.IsBrowsable && !mapProperties[p.Name].IsNullOrEmpty())
						p.Caption = mapProperties[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(mapProperties.Keys.ToArray(), p.Name) : -1;
				}
			}

			// Same cell-count threshold choosing between the in-memory and paginated exports.
			if (queryResult.Count()*excelMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]{new ExcelExport.EntitiesToExport(){ Entities = queryResult, Metadata = excelMetaData.First(), JExpressionTranslated = jEntitySearchTranslated}}));
			else
				return ExcelExportPagination<VResumoVendas_Sku>.CreateExcelDocumentFileMapPath("VResumoVendas_Sku",new[]{new ExcelExportPagination<VResumoVendas_Sku>.EntitiesToExport(){ Entities = queryResult, Metadata = excelMetaData.First(), JExpressionTranslated = jEntitySearchTranslated}});

		}

		#endregion

	}
}

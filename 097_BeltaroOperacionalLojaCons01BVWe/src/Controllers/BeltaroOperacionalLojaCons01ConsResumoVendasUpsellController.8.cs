/*
 * Provides exports and lookups over three sales summary views (VResumoVendas_MesAno,
 * VResumoVendas_Kit, VResumoVendas_KitSku) as authorized Web API routes on a partial
 * ApiController, using repository and maxObjectExcelReturned from elsewhere in the class. The
 * query routes for Kit and KitSku parse a JSON search text into an EntitySearch and pass both
 * forms to the repository context. Every export route follows one pipeline: read positional
 * parameters, turn the custom property list into a dictionary, append that list to the query
 * context, fetch rows, rewrite the column metadata to match the requested columns, then return a
 * Base64 string. That string holds either an Excel file or a zipped report definition. The sample
 * routes return at most 100 unfiltered rows that are already loaded into memory.
 */
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell;
using Beltaro.DataService;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using System.Collections;
using System.Data.Entity;
using System.Security.Principal;

using System.Web;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCons01ConsResumoVendasUpsellController : ApiController
    {
		[Route("GetVResumoVendas_MesAnoToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]		
		public string GetVResumoVendas_MesAnoToExcel(string[] parameters)
		{			
			// parameters is positional: index 0 is the query context text, 1 the translated
			// expression carried into the spreadsheet, and 2 the custom property list. An array
			// shorter than three throws IndexOutOfRangeException before any query runs.
			string jContext = parameters[0];
			string jExpressionTranslated = parameters[1];
			string customProperties = parameters[2];
			
			Dictionary<string, string> exportProperties = customProperties.ConvertToDictionary();
			// Appends a LinqValidProperties clause naming every requested column key, joined by
			// commas, so the parse and the repository call below both receive the column list.
			// With an empty dictionary the clause is still appended, with nothing after its fixed
			// prefix.
			jContext += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", exportProperties.Keys) + "}";
			
			// Parsing must come after the append, because parsing the original text would drop the
			// column list.
			var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_MesAno), jContext);

			// Sorting by CodLoja ascending keeps the sheet order stable. The string form of
			// OrderBy is resolved at run time, so renaming that property fails only when an export
			// runs.
			var entitiesExported = repository.Context.GetVResumoVendas_MesAnoByEntitySearchNoAssociations(jEntitySearch, jContext).OrderBy("CodLoja asc");						
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_MesAno");

			// When no columns were requested, the metadata keeps the visibility, captions and
			// order the repository gave it.
			if (exportProperties.Count > 0)
			{
				// A property is visible only if its name is a requested key, and a non-empty
				// requested caption replaces the default. Order is the key's index in the Keys
				// sequence: keys CodLoja, Total give CodLoja order 0 and Total order 1, while
				// every other property gets IsBrowsable false and order -1. Requested keys that
				// match no property name change nothing here.
				foreach (PropertyDefinitions p in metadata[0].Properties)
				{
					p.IsBrowsable = exportProperties.ContainsKey(p.Name);
					if (p.IsBrowsable && !exportProperties[p.Name].IsNullOrEmpty()) p.Caption = exportProperties[p.Name];
					p.Order = (p.IsBrowsable ? Array.IndexOf(exportProperties.Keys.ToArray<String>(), p.Name) : -1);
				}
			}
			
			string zipEncodedInBase64;
			// The size test multiplies rows by visible columns. For example, 2000 rows with 5
			// browsable columns gives 10000 cells, checked against maxObjectExcelReturned, and at
			// or above that limit the paginated writer is used. The column count is taken after
			// the loop above, so it reflects the request.
			if (entitiesExported.Count() * metadata[0].Properties.Count(p=>p.IsBrowsable) < maxObjectExcelReturned ) 	{
				// Small exports build the workbook bytes in memory and Base64-encode them here,
				// from one EntitiesToExport entry holding the customized metadata.
				zipEncodedInBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = (IEnumerable)entitiesExported, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
			}
			else
			{
				// Large exports go through the generic paginated writer keyed by the view name.
				// Its returned string is passed back as is, with no further encoding in this
				// method.
				zipEncodedInBase64 = ExcelExportPagination<VResumoVendas_MesAno>.CreateExcelDocumentFileMapPath("VResumoVendas_MesAno", new ExcelExportPagination<VResumoVendas_MesAno>.EntitiesToExport[] { new ExcelExportPagination<VResumoVendas_MesAno>.EntitiesToExport() { Entities = entitiesExported, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
			}
			return zipEncodedInBase64;
        }
		
		[Route("GetVResumoVendas_MesAnoToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]		
		public string GetVResumoVendas_MesAnoToReportXml(string[] parameters)
		{			
			// Report parameters are also positional: report name, query context, translated
			// expression, custom properties, service bus URL and a media flag. Fewer than six
			// entries throws IndexOutOfRangeException.
			string reportName = parameters[0];
			string jContext = parameters[1];
			string jExpressionTranslated = parameters[2];
			string customProperties = parameters[3];
			string serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any letter case and returns false for
			// null. Other text, such as "1", throws FormatException.
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			
			Dictionary<string, string> exportProperties = customProperties.ConvertToDictionary();			
			// The same column clause is appended as in the Excel export, and this extended text
			// later becomes the report's JQueryExpression.
			jContext += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", exportProperties.Keys) + "}";
			var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_MesAno), jContext);
			var entitiesExported = repository.Context.GetVResumoVendas_MesAnoByEntitySearchNoAssociations(jEntitySearch, jContext);
			
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_MesAno", true);
			
			if (exportProperties.Count > 0)
			{
				foreach (PropertyDefinitions p in metadata[0].Properties)
				{
					// This is the same column rewrite as in the Excel export, so the report layout
					// follows the requested keys, captions and positions.
					p.IsBrowsable = exportProperties.ContainsKey(p.Name);
					if (p.IsBrowsable && !exportProperties[p.Name].IsNullOrEmpty()) p.Caption = exportProperties[p.Name];
					p.Order = (p.IsBrowsable ? Array.IndexOf(exportProperties.Keys.ToArray<String>(), p.Name) : -1);
				}
			}

			// The archive bundles the generated definition, named reportName plus .trdx, with two
			// assemblies from the site's bin folder, so the definition and the data source type it
			// names travel together.
			BeltaroZip zip = new BeltaroZip();
			// The definition binds to ConsResumoVendasUpsellDataSource and its
			// GetVResumoVendas_MesAno member, and carries jContext including the appended column
			// clause.
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource", DataSourceObject = "GetVResumoVendas_MesAno", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jContext, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            // MapPath goes through HttpContext.Current, so this only works while an ASP.NET
            // request is being served; outside one, Current is null.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            // The zip bytes are Base64-encoded so the archive can be returned as a plain string.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
		
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		[Route("GetSampleVResumoVendas_MesAno")]
		[HttpGet]
		public IQueryable<VResumoVendas_MesAno> GetSampleVResumoVendas_MesAno(String details)	
		{
			// A null search and an empty context ask for the view without filters. Take(100) caps
			// the rows, and ToList runs the query now, so anything the caller composes afterwards
			// runs in memory over those rows only.
			var entitiesSample = repository.Context.GetVResumoVendas_MesAnoByEntitySearchNoAssociations((string)null, "").Take(100).ToList();			
			return entitiesSample.AsQueryable();
		}
		
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		[Route("GetVResumoVendas_Kit")]
		[HttpGet]
		public IQueryable<VResumoVendas_Kit> GetVResumoVendas_Kit()
		{						
			// Returned without being executed here, so any query composed onto it runs when the
			// result is enumerated.
			return repository.Context.GetVResumoVendas_Kit();
		}

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		[Route("GetVResumoVendas_KitNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitNoAssociations()
		{									
			// This is the same lazy query as above, through the repository's NoAssociations
			// variant.
			return repository.Context.GetVResumoVendas_KitNoAssociations();
		}
		
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]	
		[Route("GetVResumoVendas_KitByEntitySearch")]
		[HttpGet]
		public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitByEntitySearch(string jEntitySearch)
		{
			// The raw JSON text is passed along with the parsed search, so the repository receives
			// both forms.
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Kit), jEntitySearch);
			
			return repository.Context.GetVResumoVendas_KitByEntitySearch(entitySearch, jEntitySearch);
		}

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]		
		[Route("GetVResumoVendas_KitByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Same parse as above; only the repository method differs, using its NoAssociations
			// variant.
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Kit), jEntitySearch);
			
			return repository.Context.GetVResumoVendas_KitByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		}
		
		[Route("GetVResumoVendas_KitToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]		
		public string GetVResumoVendas_KitToExcel(string[] parameters)
		{			
			// Same positional layout as the month-year Excel export: context, translated
			// expression, custom properties.
			string jContext = parameters[0];
			string jExpressionTranslated = parameters[1];
			string customProperties = parameters[2];
			
			Dictionary<string, string> exportProperties = customProperties.ConvertToDictionary();
			jContext += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", exportProperties.Keys) + "}";
			
			var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Kit), jContext);

			// Kit rows are ordered by CodKit ascending. Apart from this sort key and the view
			// type, the export matches the month-year one above.
			var entitiesExported = repository.Context.GetVResumoVendas_KitByEntitySearchNoAssociations(jEntitySearch, jContext).OrderBy("CodKit asc");						
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Kit");

			if (exportProperties.Count > 0)
			{
				foreach (PropertyDefinitions p in metadata[0].Properties)
				{
					// The visibility, caption and order rules match the worked example in the
					// month-year export.
					p.IsBrowsable = exportProperties.ContainsKey(p.Name);
					if (p.IsBrowsable && !exportProperties[p.Name].IsNullOrEmpty()) p.Caption = exportProperties[p.Name];
					p.Order = (p.IsBrowsable ? Array.IndexOf(exportProperties.Keys.ToArray<String>(), p.Name) : -1);
				}
			}
			
			string zipEncodedInBase64;
			// The same cell-count threshold decides between the in-memory workbook and the
			// paginated writer.
			if (entitiesExported.Count() * metadata[0].Properties.Count(p=>p.IsBrowsable) < maxObjectExcelReturned ) 	{
				zipEncodedInBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = (IEnumerable)entitiesExported, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
			}
			else
			{
				// The paginated writer is typed and named for VResumoVendas_Kit, and its string is
				// returned unchanged.
				zipEncodedInBase64 = ExcelExportPagination<VResumoVendas_Kit>.CreateExcelDocumentFileMapPath("VResumoVendas_Kit", new ExcelExportPagination<VResumoVendas_Kit>.EntitiesToExport[] { new ExcelExportPagination<VResumoVendas_Kit>.EntitiesToExport() { Entities = entitiesExported, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
			}
			return zipEncodedInBase64;
        }
		
		[Route("GetVResumoVendas_KitToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]		
		public string GetVResumoVendas_KitToReportXml(string[] parameters)
		{			
			string reportName = parameters[0];
			string jContext = parameters[1];
			string jExpressionTranslated = parameters[2];
			string customProperties = parameters[3];
			string serviceBusUrl = parameters[4];
			// The same six positional parameters and the same boolean parsing apply as in the
			// month-year report export.
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			
			Dictionary<string, string> exportProperties = customProperties.ConvertToDictionary();			
			jContext += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", exportProperties.Keys) + "}";
			var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Kit), jContext);
			var entitiesExported = repository.Context.GetVResumoVendas_KitByEntitySearchNoAssociations(jEntitySearch, jContext);
			
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Kit", true);
			
			if (exportProperties.Count > 0)
			{
				foreach (PropertyDefinitions p in metadata[0].Properties)
				{
					p.IsBrowsable = exportProperties.ContainsKey(p.Name);
					if (p.IsBrowsable && !exportProperties[p.Name].IsNullOrEmpty()) p.Caption = exportProperties[p.Name];
					p.Order = (p.IsBrowsable ? Array.IndexOf(exportProperties.Keys.ToArray<String>(), p.Name) : -1);
				}
			}

			BeltaroZip zip = new BeltaroZip();
			// The report is bound to the GetVResumoVendas_Kit member of the same data source type,
			// with the extended context as its query text.
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource", DataSourceObject = "GetVResumoVendas_Kit", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jContext, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            // It depends on HttpContext.Current in the same way as the month-year report export.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
		
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		[Route("GetSampleVResumoVendas_Kit")]
		[HttpGet]
		public IQueryable<VResumoVendas_Kit> GetSampleVResumoVendas_Kit(String details)	
		{
			// Same unfiltered sample of at most 100 rows, loaded before returning.
			var entitiesSample = repository.Context.GetVResumoVendas_KitByEntitySearchNoAssociations((string)null, "").Take(100).ToList();			
			return entitiesSample.AsQueryable();
		}
		
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		[Route("GetVResumoVendas_KitSku")]
		[HttpGet]
		public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSku()
		{						
			// Lazy queryable over the KitSku view; it executes only when enumerated.
			return repository.Context.GetVResumoVendas_KitSku();
		}

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
		[Route("GetVResumoVendas_KitSkuNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuNoAssociations()
		{									
			return repository.Context.GetVResumoVendas_KitSkuNoAssociations();
		}
		
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]	
		[Route("GetVResumoVendas_KitSkuByEntitySearch")]
		[HttpGet]
		public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuByEntitySearch(string jEntitySearch)
		{
			// KitSku search, parsed for its own type and passed together with the raw text.
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_KitSku), jEntitySearch);
			
			return repository.Context.GetVResumoVendas_KitSkuByEntitySearch(entitySearch, jEntitySearch);
		}

		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]		
		[Route("GetVResumoVendas_KitSkuByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Same as above through the NoAssociations variant.
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_KitSku), jEntitySearch);
			
			return repository.Context.GetVResumoVendas_KitSkuByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		}
		
		[Route("GetVResumoVendas_KitSkuToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]		
		public string GetVResumoVendas_KitSkuToExcel(string[] parameters)
		{			
			string jContext = parameters[0];
			string jExpressionTranslated = parameters[1];
			string customProperties = parameters[2];
			
			Dictionary<string, string> exportProperties = customProperties.ConvertToDictionary();
			jContext += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", exportProperties.Keys) + "}";
			
			var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_KitSku), jContext);

			// KitSku rows are also sorted by CodKit, so lines of one kit appear together in the
			// sheet.
			var entitiesExported = repository.Context.GetVResumoVendas_KitSkuByEntitySearchNoAssociations(jEntitySearch, jContext).OrderBy("CodKit asc");						
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_KitSku");

			if (exportProperties.Count > 0)
			{
				foreach (PropertyDefinitions p in metadata[0].Properties)
				{
					p.IsBrowsable = exportProperties.ContainsKey(p.Name);
					if (p.IsBrowsable && !exportProperties[p.Name].IsNullOrEmpty()) p.Caption = exportProperties[p.Name];
					p.Order = (p.IsBrowsable ? Array.IndexOf(exportProperties.Keys.ToArray<String>(), p.Name) : -1);
				}
			}
			
			string zipEncodedInBase64;
			// If the metadata loop leaves no visible columns, the product is zero and the
			// in-memory path is taken.
			if (entitiesExported.Count() * metadata[0].Properties.Count(p=>p.IsBrowsable) < maxObjectExcelReturned ) 	{
				zipEncodedInBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = (IEnumerable)entitiesExported, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
			}
			else
			{
				// The large-export path is typed for VResumoVendas_KitSku and keyed by its view
				// name.
				zipEncodedInBase64 = ExcelExportPagination<VResumoVendas_KitSku>.CreateExcelDocumentFileMapPath("VResumoVendas_KitSku", new ExcelExportPagination<VResumoVendas_KitSku>.EntitiesToExport[] { new ExcelExportPagination<VResumoVendas_KitSku>.EntitiesToExport() { Entities = entitiesExported, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
			}
			return zipEncodedInBase64;
        }
		
		[Route("GetVResumoVendas_KitSkuToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]		
		public string GetVResumoVendas_KitSkuToReportXml(string[] parameters)
		{			
			string reportName = parameters[0];
			string jContext = parameters[1];
			string jExpressionTranslated = parameters[2];
			string customProperties = parameters[3];
			string serviceBusUrl = parameters[4];
			// Convert.ToBoolean throws FormatException for text other than true or false, before
			// any work is done.
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			
			Dictionary<string, string> exportProperties = customProperties.ConvertToDictionary();			
			jContext += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", exportProperties.Keys) + "}";
			var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_KitSku), jContext);
			var entitiesExported = repository.Context.GetVResumoVendas_KitSkuByEntitySearchNoAssociations(jEntitySearch, jContext);
			
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_KitSku", true);
			
			if (exportProperties.Count > 0)
			{
				foreach (PropertyDefinitions p in metadata[0].Properties)
				{
					p.IsBrowsable = exportProperties.ContainsKey(p.Name);
					if (p.IsBrowsable && !exportProperties[p.Name].IsNullOrEmpty()) p.Caption = exportProperties[p.Name];
					p.Order = (p.IsBrowsable ? Array.IndexOf(exportProperties.Keys.ToArray<String>(), p.Name) : -1);
				}
			}

			BeltaroZip zip = new BeltaroZip();
			// The report is bound to GetVResumoVendas_KitSku on the shared data source type, with
			// the same two assemblies added below.
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource", DataSourceObject = "GetVResumoVendas_KitSku", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jContext, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            // The Base64 archive is returned for the client to decode and unzip.
            return Convert.ToBase64String(zip.GetZipBytes());
        }		
    }		    
}

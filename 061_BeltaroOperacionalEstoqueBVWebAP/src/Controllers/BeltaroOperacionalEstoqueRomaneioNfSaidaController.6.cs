/*
 * Serves the romaneio log and payment composition entities over Web API: entity search, sample
 * rows, Excel export, zipped report packages, and the Breeze save endpoint. Each export method
 * parses a caption string into a name-to-caption map, reshapes the entity's property metadata from
 * it, and hands the query results with that metadata to a shared exporter. Every endpoint reads or
 * writes through repository.Context. SaveChanges disposes that context once the save returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using System.Data.Entity.Spatial;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Estoque.BV.RomaneioNfSaida;
using RomaneioNfSaida = Beltaro.Operacional.Estoque.BV.RomaneioNfSaida;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{	
	public partial class BeltaroOperacionalEstoqueRomaneioNfSaidaController : ApiController
	{

		#region Webmethods

		/// GetStkRomaneioLogParentCompositionToExcel

		[Route("GetStkRomaneioLogParentCompositionToExcel")]
		[HttpPost]
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		public string GetStkRomaneioLogParentCompositionToExcel(string[] parameters)
		{
            
			// The body is a positional array: [0] search query, [1] translated expression text,
			// [2] caption list; fewer than three elements throws IndexOutOfRangeException.
			string jquery = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jCaption = parameters[2];

			// The caption string is split with the ",", "[", ":" and "]" separators into a
			// property-name to caption map; an empty map leaves the metadata untouched below.
			Dictionary<string, string> dctCaption = jCaption.ConvertToDictionary(",", "[", ":", "]");
            
			// Queries written against StkRomaneioLog or StkRomaneio are renamed to the composition
			// type before parsing. The longer prefix is replaced first, and neither replacement
			// text contains "StkRomaneio{", so no name is rewritten twice.
			jquery = jquery.Replace("StkRomaneioLog{", "StkRomaneioLogParentComposition{");
			jquery = jquery.Replace("StkRomaneio{", "StkRomaneioLogParentComposition{");

			string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioLogParentComposition), jquery, false, false, false);
			
			// Rows are sorted by IdStkRomaneioLog so the spreadsheet has a stable row order. The
			// sort uses a string-based OrderBy.
			var sRes = repository.Context.GetStkRomaneioLogParentCompositionByEntitySearchNoAssociations(jEntitySearch, jquery).OrderBy("IdStkRomaneioLog asc");
            // Metadata comes from the StkRomaneioLog entity, not from the composition type. The
            // second flag is false here and true in the report export.
            var metadataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog", false, false);
			
			if (dctCaption.Count > 0)
			{
				// The metadata objects are changed in place, so captions, visibility and order
				// reach the exporter through metadataInfo[0].
				foreach (PropertyDefinitions tmpPD in metadataInfo[0].Properties)
				{
					// Any property missing from the caption map is hidden. Supplying captions
					// therefore also chooses the exported columns.
					tmpPD.IsBrowsable = dctCaption.ContainsKey(tmpPD.Name);
					
					// A key with an empty caption stays visible but keeps its default caption.
					if (tmpPD.IsBrowsable && !ObjectExtension.IsNullOrEmpty(dctCaption[tmpPD.Name]))
						tmpPD.Caption = dctCaption[tmpPD.Name];
					
					// Column order is the property's position in the map's key sequence; hidden
					// properties get -1. With keys Data, Usuario: Data gets 0, Usuario gets 1,
					// others -1.
					tmpPD.Order = tmpPD.IsBrowsable ? Array.IndexOf(dctCaption.Keys.ToArray(), tmpPD.Name) : -1;
				}
			}

		    // Size is estimated as rows times visible columns. For example, 3,000 rows by 8
		    // columns is 24,000 cells, compared with maxObjectExcelReturned. Below it, the
		    // workbook is built in memory and Base64-encoded; otherwise the paginated exporter is
		    // used with the file name StkRomaneioLog. Count() runs a separate query before the
		    // rows are read for export.
		    var fileContent = sRes.Count() * metadataInfo[0].Properties.Count(p=>p.IsBrowsable) < maxObjectExcelReturned ?
                Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] { new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = sRes, Metadata = metadataInfo.First(), JExpressionTranslated = jExpressionTranslated } })) :
                Beltaro.Tools.ExcelExportPagination<StkRomaneioLogParentComposition>.CreateExcelDocumentFileMapPath("StkRomaneioLog", new ExcelExportPagination<StkRomaneioLogParentComposition>.EntitiesToExport[] { new ExcelExportPagination<StkRomaneioLogParentComposition>.EntitiesToExport() { Entities = sRes, Metadata = metadataInfo.First(), JExpressionTranslated = jExpressionTranslated } });

            // The caller receives either Base64 workbook bytes or whatever string the paginated
            // exporter returns, depending on the size test.
            return fileContent;
		}
        
		// END GetStkRomaneioLogParentCompositionToExcel


		/// GetStkRomaneioLogParentCompositionToReportXml

		[Route("GetStkRomaneioLogParentCompositionToReportXml")]
		[HttpPost]
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		public string GetStkRomaneioLogParentCompositionToReportXml(string[] parameters)
		{
            
			// Six positional parameters: report name, query, translated expression, captions,
			// service bus URL and a media flag. Convert.ToBoolean throws FormatException unless
			// parameters[5] is "true" or "false" (case-insensitive).
			string reportName = parameters[0];
			string jquery = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jCaption = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
            
			Dictionary<string, string> dctCaption = jCaption.ConvertToDictionary(",", "[", ":", "]");
            
			// Unlike the Excel export, the query is parsed as given, with no entity-prefix
			// renaming.
			string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioLogParentComposition), jquery, false, false, false);
            
			var sRes = repository.Context.GetStkRomaneioLogParentCompositionByEntitySearchNoAssociations(jEntitySearch, jquery);
            var metadataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog", true, false);

			if (dctCaption.Count > 0)
			{
                // Same caption handling as the Excel export. Only the shaped metadata goes into
                // the report definition.
                foreach (PropertyDefinitions tmpPD in metadataInfo[0].Properties)
				{
					tmpPD.IsBrowsable = dctCaption.ContainsKey(tmpPD.Name);
					
					if (tmpPD.IsBrowsable && !ObjectExtension.IsNullOrEmpty(dctCaption[tmpPD.Name]))
						tmpPD.Caption = dctCaption[tmpPD.Name];
					
					tmpPD.Order = tmpPD.IsBrowsable ? Array.IndexOf(dctCaption.Keys.ToArray(), tmpPD.Name) : -1;
				}
			}
            
            // The package holds the report definition and the two assemblies its data source class
            // lives in.
            BeltaroZip beltaroZip = new BeltaroZip();

            // The report definition names the assembly, class and member it reads data from, and
            // carries the raw query, translated expression and service bus URL for fetching rows
            // later. It is stored as reportName plus ".trdx".
            beltaroZip.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport()
				{
					ReportName = reportName,
                    Metadata = metadataInfo.First(),
					DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfSaidaDataSource",
					DataSourceObject = "GetStkRomaneioLogParentComposition",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jquery,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
				}));

            // Server.MapPath resolves through HttpContext.Current, which is set only while an
            // ASP.NET request is running.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

            // The zip bytes are Base64-encoded so they travel as a JSON string.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
            
		}
        
		// END GetStkRomaneioLogParentCompositionToReportXml

		
		/// GetSampleStkRomaneioLogParentComposition

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetSampleStkRomaneioLogParentComposition")]
		[HttpGet]
		public IQueryable<StkRomaneioLogParentComposition> GetSampleStkRomaneioLogParentComposition(string details)
		{
			// A null search with an empty query is taken unfiltered; Take(100) limits it and
			// ToList runs it, so the returned IQueryable is backed by an in-memory list.
			List<StkRomaneioLogParentComposition> samples = repository.Context.GetStkRomaneioLogParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return samples.AsQueryable();
		}
	
		// END GetSampleStkRomaneioLogParentComposition


		/// GetStkRomaneioNfPagamentoParentCompositionByEntitySearchNoAssociations

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetStkRomaneioNfPagamentoParentCompositionByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioNfPagamentoParentComposition> GetStkRomaneioNfPagamentoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
		{
			// The raw search text is parsed against the composition type. Both the parsed form and
			// the raw text go to the context, and the query is returned without being executed
			// here.
			var jQuerySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNfPagamentoParentComposition), jEntitySearch, false, false, false);
			return repository.Context.GetStkRomaneioNfPagamentoParentCompositionByEntitySearchNoAssociations(jQuerySearch, jEntitySearch);
		}
	
		// END GetStkRomaneioNfPagamentoParentCompositionByEntitySearchNoAssociations


		/// GetStkRomaneioNfPagamentoParentCompositionToExcel

		[Route("GetStkRomaneioNfPagamentoParentCompositionToExcel")]
		[HttpPost]
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		public string GetStkRomaneioNfPagamentoParentCompositionToExcel(string[] parameters)
		{
            
			// Same three-element parameter layout as the log Excel export.
			string jquery = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jCaption = parameters[2];

			Dictionary<string, string> dctCaption = jCaption.ConvertToDictionary(",", "[", ":", "]");
            
			// Renames StkRomaneioNfPagamento and StkRomaneio prefixes to the payment composition
			// type, longer prefix first, so neither is rewritten twice.
			jquery = jquery.Replace("StkRomaneioNfPagamento{", "StkRomaneioNfPagamentoParentComposition{");
			jquery = jquery.Replace("StkRomaneio{", "StkRomaneioNfPagamentoParentComposition{");

			string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNfPagamentoParentComposition), jquery, false, false, false);
			
			// Sorted by IdStkRomaneioNfPagamento for a stable row order.
			var sRes = repository.Context.GetStkRomaneioNfPagamentoParentCompositionByEntitySearchNoAssociations(jEntitySearch, jquery).OrderBy("IdStkRomaneioNfPagamento asc");
            // Metadata is read for StkRomaneioNfPagamento with the second flag false, as in the
            // log Excel export.
            var metadataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento", false, false);
			
			if (dctCaption.Count > 0)
			{
				foreach (PropertyDefinitions tmpPD in metadataInfo[0].Properties)
				{
					// Properties without a caption entry are hidden from the export.
					tmpPD.IsBrowsable = dctCaption.ContainsKey(tmpPD.Name);
					
					if (tmpPD.IsBrowsable && !ObjectExtension.IsNullOrEmpty(dctCaption[tmpPD.Name]))
						tmpPD.Caption = dctCaption[tmpPD.Name];
					
					// Visible properties take their caption-map key position as order; hidden ones
					// get -1.
					tmpPD.Order = tmpPD.IsBrowsable ? Array.IndexOf(dctCaption.Keys.ToArray(), tmpPD.Name) : -1;
				}
			}

		    // Rows times visible columns picks the in-memory or paginated exporter; the paginated
		    // file is named StkRomaneioNfPagamento.
		    var fileContent = sRes.Count() * metadataInfo[0].Properties.Count(p=>p.IsBrowsable) < maxObjectExcelReturned ?
                Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] { new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = sRes, Metadata = metadataInfo.First(), JExpressionTranslated = jExpressionTranslated } })) :
                Beltaro.Tools.ExcelExportPagination<StkRomaneioNfPagamentoParentComposition>.CreateExcelDocumentFileMapPath("StkRomaneioNfPagamento", new ExcelExportPagination<StkRomaneioNfPagamentoParentComposition>.EntitiesToExport[] { new ExcelExportPagination<StkRomaneioNfPagamentoParentComposition>.EntitiesToExport() { Entities = sRes, Metadata = metadataInfo.First(), JExpressionTranslated = jExpressionTranslated } });

            return fileContent;
		}
        
		// END GetStkRomaneioNfPagamentoParentCompositionToExcel


		/// GetStkRomaneioNfPagamentoParentCompositionToReportXml

		[Route("GetStkRomaneioNfPagamentoParentCompositionToReportXml")]
		[HttpPost]
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		public string GetStkRomaneioNfPagamentoParentCompositionToReportXml(string[] parameters)
		{
            
			// Six positional parameters, laid out as in the log report export.
			string reportName = parameters[0];
			string jquery = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jCaption = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
            
			Dictionary<string, string> dctCaption = jCaption.ConvertToDictionary(",", "[", ":", "]");
            
			// The query is parsed without prefix renaming.
			string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNfPagamentoParentComposition), jquery, false, false, false);
            
			var sRes = repository.Context.GetStkRomaneioNfPagamentoParentCompositionByEntitySearchNoAssociations(jEntitySearch, jquery);
            // Metadata is read for the payment entity with the second flag true, matching the log
            // report export.
            var metadataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento", true, false);

			if (dctCaption.Count > 0)
			{
                foreach (PropertyDefinitions tmpPD in metadataInfo[0].Properties)
				{
					tmpPD.IsBrowsable = dctCaption.ContainsKey(tmpPD.Name);
					
					if (tmpPD.IsBrowsable && !ObjectExtension.IsNullOrEmpty(dctCaption[tmpPD.Name]))
						tmpPD.Caption = dctCaption[tmpPD.Name];
					
					tmpPD.Order = tmpPD.IsBrowsable ? Array.IndexOf(dctCaption.Keys.ToArray(), tmpPD.Name) : -1;
				}
			}
            
            // Packages the payment report definition with the same two assemblies as the log
            // report.
            BeltaroZip beltaroZip = new BeltaroZip();

            beltaroZip.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport()
				{
					ReportName = reportName,
                    Metadata = metadataInfo.First(),
					DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfSaidaDataSource",
					DataSourceObject = "GetStkRomaneioNfPagamentoParentComposition",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jquery,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
				}));

            // Both files are resolved from the site's bin folder and need a running request.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

            // Returned as a Base64 string of the zip bytes.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
            
		}
        
		// END GetStkRomaneioNfPagamentoParentCompositionToReportXml

		
		/// GetSampleStkRomaneioNfPagamentoParentComposition

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetSampleStkRomaneioNfPagamentoParentComposition")]
		[HttpGet]
		public IQueryable<StkRomaneioNfPagamentoParentComposition> GetSampleStkRomaneioNfPagamentoParentComposition(string details)
		{
			// Up to 100 unfiltered payment rows are loaded into memory and returned as an
			// IQueryable.
			List<StkRomaneioNfPagamentoParentComposition> samples = repository.Context.GetStkRomaneioNfPagamentoParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return samples.AsQueryable();
		}
	
		// END GetSampleStkRomaneioNfPagamentoParentComposition


		#region Save Bundle

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
            // The Breeze save bundle goes to the repository, which returns the SaveResult.
            var res = repository.SaveChanges(saveBundle);
            // The context is disposed only after a successful save; if SaveChanges throws, this
            // line is not reached.
            repository.Context.Dispose();
            return res;
		}

		#endregion Save Bundle

		#endregion Webmethods
	}

}

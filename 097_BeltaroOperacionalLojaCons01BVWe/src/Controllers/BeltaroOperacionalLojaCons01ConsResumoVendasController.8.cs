/*
 * Exposes Web API endpoints over several sales-summary views (VResumoVendas_DevolucaoPorTerminal,
 * _DevolucaoPorOperador, _MesAno and _Kit), each a thin wrapper over a query method on the class's
 * repository.Context. The plain and NoAssociations endpoints return the context's IQueryable as
 * is. The ByEntitySearch endpoints first parse a search string with
 * EntitySearch.ParseFromJEntitySearch and pass both the parsed query and the raw text to the
 * context. The ToExcel and ToReportXml endpoints take a positional string array, add a
 * LinqValidProperties clause built from the requested columns, and reshape the view's metadata to
 * match. They return Base64 output, except the large-Excel branch. GetSample endpoints return at
 * most the first 100 rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.LinqExtensions.Dynamic;
using Microsoft.Data.Edm;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCons01ConsResumoVendasController : ApiController
    {
		[Route("GetVResumoVendas_DevolucaoPorTerminalToReportXml")]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[HttpPost]
        public string GetVResumoVendas_DevolucaoPorTerminalToReportXml(string[] parameters)
        {            
            // The arguments are positional, so an array with fewer than six elements throws
            // IndexOutOfRangeException. Convert.ToBoolean on a string accepts "true" or "false" in
            // any letter case, returns false for null, and throws FormatException for any other
            // text.
            string reportName = parameters[0];
			string jQuery = parameters[1];
			string jExpressionTranslated = parameters[2];
			string properties = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
                        
			// The keys of this dictionary are matched against metadata property names and its
			// values are used as captions, so the properties text carries the column names to show
			// and optional display captions.
			IDictionary<string, string> dyc = properties.ConvertToDictionary(",", "[", ":", "]");
			// Appends a clause listing the requested column names to the search text. For keys
			// CodLoja and Total it adds
			// "LinqValidProperties{LinqValidProperties#==#SCodLoja,Total}". With no keys the list
			// part is empty. The extended text is what the parser receives and also what the
			// report embeds as JQueryExpression, so both see the same clause.
			jQuery += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", dyc.Keys) + "}";
						
			var query = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_DevolucaoPorTerminal), jQuery);
			var entities = repository.Context.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(query, jQuery);
			
			// The report path passes true as the second argument, while the Excel endpoints pass
			// false.
			var entitiesMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorTerminal", true, false);

			// When no columns are requested, the metadata keeps whatever visibility, captions and
			// order it came with.
			if (dyc.Count > 0)
			{
				foreach (var p in entitiesMetadata[0].Properties)
				{
					// Any property not named in the request is hidden, so the request fully
					// defines the visible column set.
					p.IsBrowsable = dyc.ContainsKey(p.Name);
					// A requested column with an empty caption keeps its metadata caption, and
					// only a non-empty value replaces it.
					if (p.IsBrowsable && !dyc[p.Name].IsNullOrEmpty())
						p.Caption = dyc[p.Name];
					// The order follows the key's position in the dictionary's key sequence, and
					// hidden columns get -1. With keys [CodLoja, Total], CodLoja gets 0, Total
					// gets 1 and every other property gets -1.
					p.Order = p.IsBrowsable ? Array.IndexOf(dyc.Keys.ToArray(), p.Name) : -1;
				}
			}
			
			// The archive bundles the generated report definition with the two assemblies that
			// hold the named data source and the view types.
			var entitiesToZip = new BeltaroZip();
			
			// The .trdx entry is named after the report. The data source is identified by
			// assembly, class name and member name, together with the search text and service-bus
			// URL needed to fetch data later.
			entitiesToZip.AddStringContent(reportName + ".trdx",
				ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
				{
				    ReportName = reportName,
					Metadata = entitiesMetadata.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource",
					DataSourceObject = "GetVResumoVendas_DevolucaoPorTerminal",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jQuery,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
				}));
			// HttpContext.Current must be available, so this only works while an ASP.NET request
			// is in progress. The assemblies are read from the application's bin folder.
			entitiesToZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			entitiesToZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            // The zip bytes are Base64-encoded so the binary archive can be returned as a string.
            return Convert.ToBase64String(entitiesToZip.GetZipBytes());
        }
		 
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetSampleVResumoVendas_DevolucaoPorTerminal")]
		[HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetSampleVResumoVendas_DevolucaoPorTerminal(string details)
        {
            // Passes a null search and empty text, so no filter is applied. ToList runs the query
            // now for at most 100 rows, and AsQueryable wraps that in-memory list, so any further
            // query composition runs over those rows only.
            var list = repository.Context.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }
		 
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_DevolucaoPorOperador")]
        [HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperador()
        {
            // Returns the context's query unchanged, so any later composition is applied to that
            // IQueryable before it runs.
            return repository.Context.GetVResumoVendas_DevolucaoPorOperador();
		}

		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_DevolucaoPorOperadorNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorNoAssociations()
        {
            // Same as the plain getter, but calls the context's NoAssociations variant.
            return repository.Context.GetVResumoVendas_DevolucaoPorOperadorNoAssociations();
		}

		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_DevolucaoPorOperadorByEntitySearch")]
        [HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorByEntitySearch(string jEntitySearch)
        {
			// The target type lets the parser resolve field names in the search text, and the raw
			// text is still passed along with the parsed query.
			var query = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_DevolucaoPorOperador), jEntitySearch);
            return repository.Context.GetVResumoVendas_DevolucaoPorOperadorByEntitySearch(query, jEntitySearch);
		}

		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(string jEntitySearch)
        {
			// Parses the same way as the ByEntitySearch endpoint, then calls the NoAssociations
			// variant.
			var query = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_DevolucaoPorOperador), jEntitySearch);
            return repository.Context.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(query, jEntitySearch);
		}
		 
		[Route("GetVResumoVendas_DevolucaoPorOperadorToExcel")]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[HttpPost]
        public string GetVResumoVendas_DevolucaoPorOperadorToExcel(string[] parameters)
        {
            // The first element is the search text, which is extended in place below before it is
            // parsed.
            string rootName = parameters[0];
            string jExpressionTranslated = parameters[1];
			string properties = parameters[2];
			
			IDictionary<string, string> dyc = properties.ConvertToDictionary(",", "[", ":", "]");
			rootName += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", dyc.Keys) + "}";			
			
			var query = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_DevolucaoPorOperador), rootName);
			// Results are sorted by CodCanalVenda ascending through a string-based OrderBy, so a
			// rename of that property only fails at run time.
			var entities = repository.Context.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(query, rootName).OrderBy("CodCanalVenda asc");
			
			var entitiesMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorOperador", false, false);

			if (dyc.Count > 0)
			{
				foreach (var p in entitiesMetadata[0].Properties)
				{
					p.IsBrowsable = dyc.ContainsKey(p.Name);
					if (p.IsBrowsable && !dyc[p.Name].IsNullOrEmpty())
						p.Caption = dyc[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(dyc.Keys.ToArray(), p.Name) : -1;
				}
			}
			// The export size is estimated as rows times visible columns. For example, 500 rows
			// with 8 visible columns gives 4000, which is compared with maxObjectExcelReturned.
			// Count() executes a separate count query. If no columns were requested, the
			// metadata's own IsBrowsable flags decide the column count. At or above the limit, the
			// paginated exporter's string result is returned without Base64 wrapping, so callers
			// get a different kind of value on each branch.
			if (entities.Count() * entitiesMetadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
	            return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
	                new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = entitiesMetadata.First(), JExpressionTranslated = jExpressionTranslated } }));
			else				
	            return ExcelExportPagination<VResumoVendas_DevolucaoPorOperador>.CreateExcelDocumentFileMapPath("VResumoVendas_DevolucaoPorOperador", new ExcelExportPagination<VResumoVendas_DevolucaoPorOperador>.EntitiesToExport[] {
						new ExcelExportPagination<VResumoVendas_DevolucaoPorOperador>.EntitiesToExport() { Entities = entities, Metadata = entitiesMetadata.First(), JExpressionTranslated = jExpressionTranslated } });
	                
        }

		/// <summary>
		/// Follows the same steps as the terminal report export above, but builds the report for
		/// the operator view.
		/// </summary>
		[Route("GetVResumoVendas_DevolucaoPorOperadorToReportXml")]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[HttpPost]
        public string GetVResumoVendas_DevolucaoPorOperadorToReportXml(string[] parameters)
        {            
            string reportName = parameters[0];
			string jQuery = parameters[1];
			string jExpressionTranslated = parameters[2];
			string properties = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
                        
			IDictionary<string, string> dyc = properties.ConvertToDictionary(",", "[", ":", "]");
			// Appends the requested-column clause in the same way as for the terminal report.
			jQuery += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", dyc.Keys) + "}";
						
			var query = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_DevolucaoPorOperador), jQuery);
			var entities = repository.Context.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(query, jQuery);
			
			// Report metadata again passes true as the second argument, unlike the Excel export of
			// this view.
			var entitiesMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorOperador", true, false);

			if (dyc.Count > 0)
			{
				foreach (var p in entitiesMetadata[0].Properties)
				{
					p.IsBrowsable = dyc.ContainsKey(p.Name);
					if (p.IsBrowsable && !dyc[p.Name].IsNullOrEmpty())
						p.Caption = dyc[p.Name];
					// Visible columns take their position in the request, and hidden columns get
					// -1.
					p.Order = p.IsBrowsable ? Array.IndexOf(dyc.Keys.ToArray(), p.Name) : -1;
				}
			}
			
			var entitiesToZip = new BeltaroZip();
			
			entitiesToZip.AddStringContent(reportName + ".trdx",
				ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
				{
				    ReportName = reportName,
					Metadata = entitiesMetadata.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource",
					DataSourceObject = "GetVResumoVendas_DevolucaoPorOperador",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jQuery,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
				}));
			// This also depends on HttpContext.Current and the bin folder, as in the terminal
			// export.
			entitiesToZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			entitiesToZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            return Convert.ToBase64String(entitiesToZip.GetZipBytes());
        }
		 
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetSampleVResumoVendas_DevolucaoPorOperador")]
		[HttpGet]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetSampleVResumoVendas_DevolucaoPorOperador(string details)
        {
            // Returns up to 100 unfiltered rows, materialised before they are returned.
            var list = repository.Context.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }
		 
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_MesAno")]
        [HttpGet]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAno()
        {
            // Returns the month/year view's query without filtering.
            return repository.Context.GetVResumoVendas_MesAno();
		}

		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_MesAnoNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoNoAssociations()
        {
            return repository.Context.GetVResumoVendas_MesAnoNoAssociations();
		}

		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_MesAnoByEntitySearch")]
        [HttpGet]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoByEntitySearch(string jEntitySearch)
        {
			// Parses the search text against the month/year view type.
			var query = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_MesAno), jEntitySearch);
            return repository.Context.GetVResumoVendas_MesAnoByEntitySearch(query, jEntitySearch);
		}

		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_MesAnoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoByEntitySearchNoAssociations(string jEntitySearch)
        {
			var query = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_MesAno), jEntitySearch);
            return repository.Context.GetVResumoVendas_MesAnoByEntitySearchNoAssociations(query, jEntitySearch);
		}
		 
		[Route("GetVResumoVendas_MesAnoToExcel")]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[HttpPost]
        public string GetVResumoVendas_MesAnoToExcel(string[] parameters)
        {
            // The layout matches the operator Excel export: the search text, then the translated
            // expression, then the column list.
            string rootName = parameters[0];
            string jExpressionTranslated = parameters[1];
			string properties = parameters[2];
			
			IDictionary<string, string> dyc = properties.ConvertToDictionary(",", "[", ":", "]");
			rootName += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", dyc.Keys) + "}";			
			
			var query = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_MesAno), rootName);
			// Month/year rows are sorted by CodLoja ascending, again through a string-based
			// OrderBy.
			var entities = repository.Context.GetVResumoVendas_MesAnoByEntitySearchNoAssociations(query, rootName).OrderBy("CodLoja asc");
			
			var entitiesMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_MesAno", false, false);

			if (dyc.Count > 0)
			{
				foreach (var p in entitiesMetadata[0].Properties)
				{
					p.IsBrowsable = dyc.ContainsKey(p.Name);
					if (p.IsBrowsable && !dyc[p.Name].IsNullOrEmpty())
						p.Caption = dyc[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(dyc.Keys.ToArray(), p.Name) : -1;
				}
			}
			// Uses the same rows-times-visible-columns threshold, with the same two possible
			// return formats.
			if (entities.Count() * entitiesMetadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
	            return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
	                new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = entitiesMetadata.First(), JExpressionTranslated = jExpressionTranslated } }));
			else				
	            return ExcelExportPagination<VResumoVendas_MesAno>.CreateExcelDocumentFileMapPath("VResumoVendas_MesAno", new ExcelExportPagination<VResumoVendas_MesAno>.EntitiesToExport[] {
						new ExcelExportPagination<VResumoVendas_MesAno>.EntitiesToExport() { Entities = entities, Metadata = entitiesMetadata.First(), JExpressionTranslated = jExpressionTranslated } });
	                
        }

		/// <summary>
		/// Builds the month/year report package following the same sequence as the other report
		/// exports.
		/// </summary>
		[Route("GetVResumoVendas_MesAnoToReportXml")]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[HttpPost]
        public string GetVResumoVendas_MesAnoToReportXml(string[] parameters)
        {            
            string reportName = parameters[0];
			string jQuery = parameters[1];
			string jExpressionTranslated = parameters[2];
			string properties = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
                        
			IDictionary<string, string> dyc = properties.ConvertToDictionary(",", "[", ":", "]");
			// The column clause is added before parsing, so the parsed query and the embedded
			// JQueryExpression match.
			jQuery += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", dyc.Keys) + "}";
						
			var query = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_MesAno), jQuery);
			var entities = repository.Context.GetVResumoVendas_MesAnoByEntitySearchNoAssociations(query, jQuery);
			
			var entitiesMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_MesAno", true, false);

			if (dyc.Count > 0)
			{
				foreach (var p in entitiesMetadata[0].Properties)
				{
					p.IsBrowsable = dyc.ContainsKey(p.Name);
					if (p.IsBrowsable && !dyc[p.Name].IsNullOrEmpty())
						p.Caption = dyc[p.Name];
					// The column order comes from the request's key positions, and unlisted
					// properties get -1.
					p.Order = p.IsBrowsable ? Array.IndexOf(dyc.Keys.ToArray(), p.Name) : -1;
				}
			}
			
			var entitiesToZip = new BeltaroZip();
			
			entitiesToZip.AddStringContent(reportName + ".trdx",
				ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
				{
				    ReportName = reportName,
					Metadata = entitiesMetadata.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource",
					DataSourceObject = "GetVResumoVendas_MesAno",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jQuery,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
				}));
			entitiesToZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			entitiesToZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            // Returns the zip archive as a Base64 string.
            return Convert.ToBase64String(entitiesToZip.GetZipBytes());
        }
		 
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetSampleVResumoVendas_MesAno")]
		[HttpGet]
        public IQueryable<VResumoVendas_MesAno> GetSampleVResumoVendas_MesAno(string details)
        {
            // Returns up to the first 100 month/year rows as an in-memory sample.
            var list = repository.Context.GetVResumoVendas_MesAnoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }
		 
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_Kit")]
        [HttpGet]
        public IQueryable<VResumoVendas_Kit> GetVResumoVendas_Kit()
        {
            // Returns the kit view's query unchanged.
            return repository.Context.GetVResumoVendas_Kit();
		}

		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_KitNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitNoAssociations()
        {
            return repository.Context.GetVResumoVendas_KitNoAssociations();
		}

		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_KitByEntitySearch")]
        [HttpGet]
        public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitByEntitySearch(string jEntitySearch)
        {
			// Parses the search text for the kit view, then passes both the parsed query and the
			// raw text to the context.
			var query = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Kit), jEntitySearch);
            return repository.Context.GetVResumoVendas_KitByEntitySearch(query, jEntitySearch);
		}
    }
}

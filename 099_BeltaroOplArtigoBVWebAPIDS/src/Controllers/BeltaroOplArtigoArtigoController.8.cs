/*
 * Exposes authorized HTTP endpoints that hand out queries over four entity sets, PrdArtigoSearch,
 * WPrdArtigoGrade, PrdGrade and PrdArtigoVarianteValorGrade, all taken from the class's repository
 * context. For the first three sets, each gets a plain query, a NoAssociations query, two
 * entity-search variants, an Excel export, a report-package export and a capped sample; the last
 * set stops after its first search variant. Every search path first passes the client's raw search
 * string through EntitySearch.ParseFromJEntitySearch for the entity type, then hands both the
 * parsed and the raw string to the context. The export methods edit the metadata list returned by
 * GetMetaDataObject in place, hiding, renaming and reordering columns, before handing it to the
 * Excel or report builders.
 */
namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
    using Breeze.WebApi2;
    using Beltaro.Business.Tools;
    using Beltaro.DataService;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Opl.Artigo.BV.Artigo;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Web;
    using System.Web.Http;
	
	public partial class BeltaroOplArtigoArtigoController : ApiController
		{
			/// <summary>
			/// Returns the context's query unchanged, so callers receive a deferred IQueryable that
			/// has not yet run against the data source.
			/// </summary>
			[BeltaroOplArtigoArtigoControllerAuthorize]
			[Route("GetPrdArtigoSearchNoAssociations")]
			[HttpGet]
			public IQueryable<PrdArtigoSearch> GetPrdArtigoSearchNoAssociations()
			{
			    return repository.Context.GetPrdArtigoSearchNoAssociations();
			}
        
			[BeltaroOplArtigoArtigoControllerAuthorize]
			[Route("GetPrdArtigoSearchByEntitySearch")]
			[HttpGet]
			public IQueryable<PrdArtigoSearch> GetPrdArtigoSearchByEntitySearch(string jEntitySearch)
			{
				// The raw search string is converted against the PrdArtigoSearch type first, and
				// the context receives both forms: the parsed one to run and the original
				// alongside it.
				string jEntitySearchFinal = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoSearch), jEntitySearch);
				return repository.Context.GetPrdArtigoSearchByEntitySearch(jEntitySearchFinal, jEntitySearch);
			}
        
			[BeltaroOplArtigoArtigoControllerAuthorize]
			[Route("GetPrdArtigoSearchByEntitySearchNoAssociations")]
			[HttpGet]
			public IQueryable<PrdArtigoSearch> GetPrdArtigoSearchByEntitySearchNoAssociations(string jEntitySearch)
			{
				string jEntitySearchFinal = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoSearch), jEntitySearch);
				return repository.Context.GetPrdArtigoSearchByEntitySearchNoAssociations(jEntitySearchFinal, jEntitySearch);
			}
        
			/// <summary>
			/// Expects at least three strings in this order: raw search, translated expression
			/// text, export property list; fewer elements throw IndexOutOfRangeException before any
			/// query is built.
			/// </summary>
			[Route("GetPrdArtigoSearchToExcel")]
			[HttpPost]
			[BeltaroOplArtigoArtigoControllerAuthorize]		
			public string GetPrdArtigoSearchToExcel(string[] parameters)
			{
				var jEntitySearchParameter = parameters[0];
				var jExpressionTranslated = parameters[1];
				var propertiesParameter = parameters[2];			
    			
				Dictionary<string, string> propertiesToExport = propertiesParameter.ConvertToDictionary();
				string jEntitySearchToRun = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoSearch), jEntitySearchParameter);
				// Exports use the NoAssociations query with a fixed IdArtigo ascending sort, given
				// as a dynamic LINQ string, so rows come out in a stable order across both export
				// paths.
				var prdArtigoSearch = repository.Context.GetPrdArtigoSearchByEntitySearchNoAssociations(jEntitySearchToRun, jEntitySearchParameter).OrderBy("IdArtigo asc");
				List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearch", false, false);
				// With an empty property list the metadata's own browsable flags, captions and
				// order are left as GetMetaDataObject returned them.
				if(propertiesToExport.Count > 0)
				{
					foreach (PropertyDefinitions pDef in metaData[0].Properties)
					{
						// A column stays visible only when its name is a key of the requested
						// list; every other column is hidden.
						pDef.IsBrowsable = propertiesToExport.ContainsKey(pDef.Name);
						// A requested column with an empty caption value keeps its metadata
						// caption, so the list may name a column without renaming it.
						if (pDef.IsBrowsable && !propertiesToExport[pDef.Name].IsNullOrEmpty())
							pDef.Caption = propertiesToExport[pDef.Name];
						// Visible columns take their position in the dictionary's key sequence as
						// their order, hidden ones get -1; for keys {Codigo, Nome}, Nome gets
						// order 1 and any unlisted column gets -1.
						pDef.Order = pDef.IsBrowsable ? Array.IndexOf(propertiesToExport.Keys.ToArray(), pDef.Name) : -1;
					}
				}	
				// Size guard in cells: rows times visible columns, for example 500 rows × 6
				// columns = 3000. Only a product strictly below maxObjectExcelReturned takes the
				// in-memory path, so a product equal to the limit goes to the paginated branch.
				// Count() runs the query once just to count it.
				if (prdArtigoSearch.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                {
				    // The workbook bytes are Base64-encoded so the binary file can travel in the
				    // string response.
				    return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
						new ExcelExport.EntitiesToExport
                        {
						    Entities = prdArtigoSearch,
						    Metadata = metaData.First(),
						    JExpressionTranslated = jExpressionTranslated
						}));
                }
			    // Larger results go through the paginated exporter, keyed by the entity name, and
			    // its returned string is passed back as is, without Base64 encoding here.
			    return ExcelExportPagination<PrdArtigoSearch>.CreateExcelDocumentFileMapPath("PrdArtigoSearch",
		            new ExcelExportPagination<PrdArtigoSearch>.EntitiesToExport
		            {
		                Entities = prdArtigoSearch,
		                Metadata = metaData.First(),
		                JExpressionTranslated = jExpressionTranslated
		            });
			}
			
			/// <summary>
			/// Expects six strings: report name, raw search, translated expression, property list,
			/// service bus URL and a boolean flag. Convert.ToBoolean accepts "true"/"false" in any
			/// case, returns false for null, and throws FormatException for other text.
			/// </summary>
			[Route("GetPrdArtigoSearchToReportXml")]
			[HttpPost]
			[BeltaroOplArtigoArtigoControllerAuthorize]		
			public string GetPrdArtigoSearchToReportXml(string[] parameters)
    		{
				var reportNameParameter = parameters[0];
    			var jEntitySearchParameter = parameters[1];
				var jExpressionTranslated = parameters[2];			
				var propertiesParameter = parameters[3];
				var serviceBusUrl = parameters[4];
				var hasMedia = Convert.ToBoolean(parameters[5]);			
				Dictionary<string, string> propertiesToExport = propertiesParameter.ConvertToDictionary();
				string jEntitySearchToRun = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoSearch), jEntitySearchParameter);
				var prdArtigoSearch = repository.Context.GetPrdArtigoSearchByEntitySearchNoAssociations(jEntitySearchToRun, jEntitySearchParameter);
				// Metadata is requested here with true as the first flag, whereas the Excel export
				// passes false; both exports apply the same column selection loop below.
				List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearch", true, false);
				if(propertiesToExport.Count > 0)
				{
					foreach (PropertyDefinitions pDef in metaData[0].Properties)
					{
						pDef.IsBrowsable = propertiesToExport.ContainsKey(pDef.Name);
						if (pDef.IsBrowsable && !propertiesToExport[pDef.Name].IsNullOrEmpty())
							pDef.Caption = propertiesToExport[pDef.Name];
						pDef.Order = pDef.IsBrowsable ? Array.IndexOf(propertiesToExport.Keys.ToArray(), pDef.Name) : -1;
					}
				}	
                // The report package is a zip holding a .trdx entry named after the report plus
                // two assemblies. The report XML names the data-source assembly, type and method
                // and carries the raw search string, rather than embedding query results.
                BeltaroZip beltaroZip = new BeltaroZip();
                beltaroZip.AddStringContent(reportNameParameter + ".trdx",
                    ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                    {
                        ReportName = reportNameParameter,
                        Metadata = metaData.First(),
                        DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                        DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
                        DataSourceObject = "GetPrdArtigoSearch",
                        JExpressionTranslated = jExpressionTranslated,
                        JQueryExpression = jEntitySearchParameter,
                        ServiceBusUrl = serviceBusUrl,
						HasMedia = hasMedia
                    }));
                // HttpContext.Current is only set while serving an ASP.NET request; called outside
                // one, this line throws NullReferenceException.
                beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
                beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
                // The zip is returned as Base64 text so the client can decode it back to the
                // archive bytes.
                return Convert.ToBase64String(beltaroZip.GetZipBytes());
            }    
			[Route("GetSamplePrdArtigoSearch")]
			[HttpGet]
			[BeltaroOplArtigoArtigoControllerAuthorize]
			public IQueryable<PrdArtigoSearch> GetSamplePrdArtigoSearch(string details)
			{
				// Runs the NoAssociations search with a null parsed search and an empty raw one,
				// materializes at most the first 100 rows, then wraps that list again, so any
				// further querying happens in memory over those rows only.
				var list = repository.Context.GetPrdArtigoSearchByEntitySearchNoAssociations(null, "").Take(100).ToList();			
				return list.AsQueryable();
			}
			/// <summary>
			/// Same set of endpoints as above, for WPrdArtigoGrade.
			/// </summary>
			[BeltaroOplArtigoArtigoControllerAuthorize]
			[Route("GetWPrdArtigoGrade")]
			[HttpGet]
			public IQueryable<WPrdArtigoGrade> GetWPrdArtigoGrade()
			{
			    return repository.Context.GetWPrdArtigoGrade();
			}
        
			[BeltaroOplArtigoArtigoControllerAuthorize]
			[Route("GetWPrdArtigoGradeNoAssociations")]
			[HttpGet]
			public IQueryable<WPrdArtigoGrade> GetWPrdArtigoGradeNoAssociations()
			{
			    return repository.Context.GetWPrdArtigoGradeNoAssociations();
			}
        
			[BeltaroOplArtigoArtigoControllerAuthorize]
			[Route("GetWPrdArtigoGradeByEntitySearch")]
			[HttpGet]
			public IQueryable<WPrdArtigoGrade> GetWPrdArtigoGradeByEntitySearch(string jEntitySearch)
			{
				// Unlike PrdArtigoSearch, this type's search strings are parsed with
				// navigationProperties set to true; every WPrdArtigoGrade search path here passes
				// it the same way.
				string jEntitySearchFinal = EntitySearch.ParseFromJEntitySearch(typeof(WPrdArtigoGrade), jEntitySearch, navigationProperties: true);
				return repository.Context.GetWPrdArtigoGradeByEntitySearch(jEntitySearchFinal, jEntitySearch);
			}
        
			[BeltaroOplArtigoArtigoControllerAuthorize]
			[Route("GetWPrdArtigoGradeByEntitySearchNoAssociations")]
			[HttpGet]
			public IQueryable<WPrdArtigoGrade> GetWPrdArtigoGradeByEntitySearchNoAssociations(string jEntitySearch)
			{
				string jEntitySearchFinal = EntitySearch.ParseFromJEntitySearch(typeof(WPrdArtigoGrade), jEntitySearch, navigationProperties: true);
				return repository.Context.GetWPrdArtigoGradeByEntitySearchNoAssociations(jEntitySearchFinal, jEntitySearch);
			}
        
			[Route("GetWPrdArtigoGradeToExcel")]
			[HttpPost]
			[BeltaroOplArtigoArtigoControllerAuthorize]		
			public string GetWPrdArtigoGradeToExcel(string[] parameters)
			{
				var jEntitySearchParameter = parameters[0];
				var jExpressionTranslated = parameters[1];
				var propertiesParameter = parameters[2];			
    			
				Dictionary<string, string> propertiesToExport = propertiesParameter.ConvertToDictionary();
				string jEntitySearchToRun = EntitySearch.ParseFromJEntitySearch(typeof(WPrdArtigoGrade), jEntitySearchParameter, navigationProperties: true);
				// Grade rows are exported sorted by Posicao ascending.
				var wPrdArtigoGrade = repository.Context.GetWPrdArtigoGradeByEntitySearchNoAssociations(jEntitySearchToRun, jEntitySearchParameter).OrderBy("Posicao asc");
				List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.WPrdArtigoGrade", false, false);
				if(propertiesToExport.Count > 0)
				{
					foreach (PropertyDefinitions pDef in metaData[0].Properties)
					{
						pDef.IsBrowsable = propertiesToExport.ContainsKey(pDef.Name);
						if (pDef.IsBrowsable && !propertiesToExport[pDef.Name].IsNullOrEmpty())
							pDef.Caption = propertiesToExport[pDef.Name];
						pDef.Order = pDef.IsBrowsable ? Array.IndexOf(propertiesToExport.Keys.ToArray(), pDef.Name) : -1;
					}
				}	
				// Same cell-count guard as the PrdArtigoSearch export, applied to WPrdArtigoGrade
				// rows and visible columns.
				if (wPrdArtigoGrade.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                {
				    return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
						new ExcelExport.EntitiesToExport
                        {
						    Entities = wPrdArtigoGrade,
						    Metadata = metaData.First(),
						    JExpressionTranslated = jExpressionTranslated
						}));
                }
			    // Paginated export for this set, keyed by the entity name WPrdArtigoGrade; the
			    // string is returned unencoded.
			    return ExcelExportPagination<WPrdArtigoGrade>.CreateExcelDocumentFileMapPath("WPrdArtigoGrade",
		            new ExcelExportPagination<WPrdArtigoGrade>.EntitiesToExport
		            {
		                Entities = wPrdArtigoGrade,
		                Metadata = metaData.First(),
		                JExpressionTranslated = jExpressionTranslated
		            });
			}
			
			/// <summary>
			/// Same six-string layout and column selection as the PrdArtigoSearch report export;
			/// only the entity type, metadata name and data-source method differ.
			/// </summary>
			[Route("GetWPrdArtigoGradeToReportXml")]
			[HttpPost]
			[BeltaroOplArtigoArtigoControllerAuthorize]		
			public string GetWPrdArtigoGradeToReportXml(string[] parameters)
    		{
				var reportNameParameter = parameters[0];
    			var jEntitySearchParameter = parameters[1];
				var jExpressionTranslated = parameters[2];			
				var propertiesParameter = parameters[3];
				var serviceBusUrl = parameters[4];
				var hasMedia = Convert.ToBoolean(parameters[5]);			
				Dictionary<string, string> propertiesToExport = propertiesParameter.ConvertToDictionary();
				string jEntitySearchToRun = EntitySearch.ParseFromJEntitySearch(typeof(WPrdArtigoGrade), jEntitySearchParameter, navigationProperties: true);
				var wPrdArtigoGrade = repository.Context.GetWPrdArtigoGradeByEntitySearchNoAssociations(jEntitySearchToRun, jEntitySearchParameter);
				List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.WPrdArtigoGrade", true, false);
				if(propertiesToExport.Count > 0)
				{
					foreach (PropertyDefinitions pDef in metaData[0].Properties)
					{
						pDef.IsBrowsable = propertiesToExport.ContainsKey(pDef.Name);
						if (pDef.IsBrowsable && !propertiesToExport[pDef.Name].IsNullOrEmpty())
							pDef.Caption = propertiesToExport[pDef.Name];
						pDef.Order = pDef.IsBrowsable ? Array.IndexOf(propertiesToExport.Keys.ToArray(), pDef.Name) : -1;
					}
				}	
                BeltaroZip beltaroZip = new BeltaroZip();
                beltaroZip.AddStringContent(reportNameParameter + ".trdx",
                    ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                    {
                        ReportName = reportNameParameter,
                        Metadata = metaData.First(),
                        DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                        DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
                        DataSourceObject = "GetWPrdArtigoGrade",
                        JExpressionTranslated = jExpressionTranslated,
                        JQueryExpression = jEntitySearchParameter,
                        ServiceBusUrl = serviceBusUrl,
						HasMedia = hasMedia
                    }));
                beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
                beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
                return Convert.ToBase64String(beltaroZip.GetZipBytes());
            }    
			[Route("GetSampleWPrdArtigoGrade")]
			[HttpGet]
			[BeltaroOplArtigoArtigoControllerAuthorize]
			public IQueryable<WPrdArtigoGrade> GetSampleWPrdArtigoGrade(string details)
			{
				// Capped sample of at most 100 WPrdArtigoGrade rows, built the same way as the
				// PrdArtigoSearch sample.
				var list = repository.Context.GetWPrdArtigoGradeByEntitySearchNoAssociations(null, "").Take(100).ToList();			
				return list.AsQueryable();
			}
			/// <summary>
			/// Same set of endpoints for PrdGrade, parsed without the navigationProperties
			/// argument.
			/// </summary>
			[BeltaroOplArtigoArtigoControllerAuthorize]
			[Route("GetPrdGrade")]
			[HttpGet]
			public IQueryable<PrdGrade> GetPrdGrade()
			{
			    return repository.Context.GetPrdGrade();
			}
        
			[BeltaroOplArtigoArtigoControllerAuthorize]
			[Route("GetPrdGradeNoAssociations")]
			[HttpGet]
			public IQueryable<PrdGrade> GetPrdGradeNoAssociations()
			{
			    return repository.Context.GetPrdGradeNoAssociations();
			}
        
			[BeltaroOplArtigoArtigoControllerAuthorize]
			[Route("GetPrdGradeByEntitySearch")]
			[HttpGet]
			public IQueryable<PrdGrade> GetPrdGradeByEntitySearch(string jEntitySearch)
			{
				// PrdGrade searches are parsed like PrdArtigoSearch, with no navigationProperties
				// argument.
				string jEntitySearchFinal = EntitySearch.ParseFromJEntitySearch(typeof(PrdGrade), jEntitySearch);
				return repository.Context.GetPrdGradeByEntitySearch(jEntitySearchFinal, jEntitySearch);
			}
        
			[BeltaroOplArtigoArtigoControllerAuthorize]
			[Route("GetPrdGradeByEntitySearchNoAssociations")]
			[HttpGet]
			public IQueryable<PrdGrade> GetPrdGradeByEntitySearchNoAssociations(string jEntitySearch)
			{
				string jEntitySearchFinal = EntitySearch.ParseFromJEntitySearch(typeof(PrdGrade), jEntitySearch);
				return repository.Context.GetPrdGradeByEntitySearchNoAssociations(jEntitySearchFinal, jEntitySearch);
			}
        
			[Route("GetPrdGradeToExcel")]
			[HttpPost]
			[BeltaroOplArtigoArtigoControllerAuthorize]		
			public string GetPrdGradeToExcel(string[] parameters)
			{
				var jEntitySearchParameter = parameters[0];
				var jExpressionTranslated = parameters[1];
				var propertiesParameter = parameters[2];			
    			
				Dictionary<string, string> propertiesToExport = propertiesParameter.ConvertToDictionary();
				string jEntitySearchToRun = EntitySearch.ParseFromJEntitySearch(typeof(PrdGrade), jEntitySearchParameter);
				// PrdGrade exports are sorted by CodAtributo1 ascending.
				var prdGrade = repository.Context.GetPrdGradeByEntitySearchNoAssociations(jEntitySearchToRun, jEntitySearchParameter).OrderBy("CodAtributo1 asc");
				List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdGrade", false, false);
				if(propertiesToExport.Count > 0)
				{
					foreach (PropertyDefinitions pDef in metaData[0].Properties)
					{
						pDef.IsBrowsable = propertiesToExport.ContainsKey(pDef.Name);
						if (pDef.IsBrowsable && !propertiesToExport[pDef.Name].IsNullOrEmpty())
							pDef.Caption = propertiesToExport[pDef.Name];
						pDef.Order = pDef.IsBrowsable ? Array.IndexOf(propertiesToExport.Keys.ToArray(), pDef.Name) : -1;
					}
				}	
				// Same cell-count guard: the product of PrdGrade rows and visible columns must
				// stay below maxObjectExcelReturned for the in-memory workbook path.
				if (prdGrade.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                {
				    return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
						new ExcelExport.EntitiesToExport
                        {
						    Entities = prdGrade,
						    Metadata = metaData.First(),
						    JExpressionTranslated = jExpressionTranslated
						}));
                }
			    // Paginated export for this set, keyed by the entity name PrdGrade; the string is
			    // returned unencoded.
			    return ExcelExportPagination<PrdGrade>.CreateExcelDocumentFileMapPath("PrdGrade",
		            new ExcelExportPagination<PrdGrade>.EntitiesToExport
		            {
		                Entities = prdGrade,
		                Metadata = metaData.First(),
		                JExpressionTranslated = jExpressionTranslated
		            });
			}
			
			/// <summary>
			/// Report package for PrdGrade, using the same parameter order, column selection and
			/// zip contents as the other report exports.
			/// </summary>
			[Route("GetPrdGradeToReportXml")]
			[HttpPost]
			[BeltaroOplArtigoArtigoControllerAuthorize]		
			public string GetPrdGradeToReportXml(string[] parameters)
    		{
				var reportNameParameter = parameters[0];
    			var jEntitySearchParameter = parameters[1];
				var jExpressionTranslated = parameters[2];			
				var propertiesParameter = parameters[3];
				var serviceBusUrl = parameters[4];
				var hasMedia = Convert.ToBoolean(parameters[5]);			
				Dictionary<string, string> propertiesToExport = propertiesParameter.ConvertToDictionary();
				string jEntitySearchToRun = EntitySearch.ParseFromJEntitySearch(typeof(PrdGrade), jEntitySearchParameter);
				var prdGrade = repository.Context.GetPrdGradeByEntitySearchNoAssociations(jEntitySearchToRun, jEntitySearchParameter);
				List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdGrade", true, false);
				if(propertiesToExport.Count > 0)
				{
					foreach (PropertyDefinitions pDef in metaData[0].Properties)
					{
						pDef.IsBrowsable = propertiesToExport.ContainsKey(pDef.Name);
						if (pDef.IsBrowsable && !propertiesToExport[pDef.Name].IsNullOrEmpty())
							pDef.Caption = propertiesToExport[pDef.Name];
						pDef.Order = pDef.IsBrowsable ? Array.IndexOf(propertiesToExport.Keys.ToArray(), pDef.Name) : -1;
					}
				}	
                BeltaroZip beltaroZip = new BeltaroZip();
                beltaroZip.AddStringContent(reportNameParameter + ".trdx",
                    ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                    {
                        ReportName = reportNameParameter,
                        Metadata = metaData.First(),
                        DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                        DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
                        DataSourceObject = "GetPrdGrade",
                        JExpressionTranslated = jExpressionTranslated,
                        JQueryExpression = jEntitySearchParameter,
                        ServiceBusUrl = serviceBusUrl,
						HasMedia = hasMedia
                    }));
                beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
                beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
                return Convert.ToBase64String(beltaroZip.GetZipBytes());
            }    
			[Route("GetSamplePrdGrade")]
			[HttpGet]
			[BeltaroOplArtigoArtigoControllerAuthorize]
			public IQueryable<PrdGrade> GetSamplePrdGrade(string details)
			{
				// Capped sample of at most 100 PrdGrade rows, built the same way as the other
				// samples.
				var list = repository.Context.GetPrdGradeByEntitySearchNoAssociations(null, "").Take(100).ToList();			
				return list.AsQueryable();
			}
			/// <summary>
			/// PrdArtigoVarianteValorGrade exposes only the plain, NoAssociations and entity-search
			/// queries here.
			/// </summary>
			[BeltaroOplArtigoArtigoControllerAuthorize]
			[Route("GetPrdArtigoVarianteValorGrade")]
			[HttpGet]
			public IQueryable<PrdArtigoVarianteValorGrade> GetPrdArtigoVarianteValorGrade()
			{
			    return repository.Context.GetPrdArtigoVarianteValorGrade();
			}
        
			[BeltaroOplArtigoArtigoControllerAuthorize]
			[Route("GetPrdArtigoVarianteValorGradeNoAssociations")]
			[HttpGet]
			public IQueryable<PrdArtigoVarianteValorGrade> GetPrdArtigoVarianteValorGradeNoAssociations()
			{
			    return repository.Context.GetPrdArtigoVarianteValorGradeNoAssociations();
			}
        
			[BeltaroOplArtigoArtigoControllerAuthorize]
			[Route("GetPrdArtigoVarianteValorGradeByEntitySearch")]
			[HttpGet]
			public IQueryable<PrdArtigoVarianteValorGrade> GetPrdArtigoVarianteValorGradeByEntitySearch(string jEntitySearch)
			{
				// Parsed without navigationProperties, like PrdGrade; both the parsed and the raw
				// string reach the context.
				string jEntitySearchFinal = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValorGrade), jEntitySearch);
				return repository.Context.GetPrdArtigoVarianteValorGradeByEntitySearch(jEntitySearchFinal, jEntitySearch);
			}
    }
}

/*
 * Serves Web API endpoints that read four article-related entity types through the controller's
 * repository context, apply a JSON entity search, and return the results as a live query, a
 * 100-row sample, a base64 Excel workbook or a base64 zip holding a report definition. Each
 * search-based endpoint first turns the client's search text into a built search with
 * EntitySearch.ParseFromJEntitySearch, then passes both the built and the raw text to the context.
 * The Excel and report exports rewrite the entity metadata from a column map string before
 * exporting it. The Excel exports choose between an in-memory workbook and a paginated one by
 * comparing rows times visible columns with maxObjectExcelReturned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Web;
using Breeze.WebApi2;
using System.Web.Http;
using Breeze.ContextProvider;
using Newtonsoft.Json;
using Beltaro.DataService;
using Beltaro.Opl.Artigo.BV.WebAPI.DS;
using Beltaro.Business.Tools;
using Beltaro.Opl.Artigo.BV.Artigo;
using Beltaro.Documento.BM;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

using System.Web.Http.OData.Query;
using System.Web.Http.OData;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
	public partial class BeltaroOplArtigoArtigoController: ApiController
	{
		/// <summary>
		/// Parses the search text against the PrdArtigoVarianteValorGrade type with all three flags
		/// false, then hands the context both that built search and the original text; the query is
		/// returned without being executed here.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetPrdArtigoVarianteValorGradeByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<PrdArtigoVarianteValorGrade> GetPrdArtigoVarianteValorGradeByEntitySearchNoAssociations(String jEntitySearch)
		{
			return repository
				.Context
				.GetPrdArtigoVarianteValorGradeByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGrade), jEntitySearch, false, false, false), jEntitySearch);
		}
		/// <summary>
		/// Expects at least three elements: [0] the raw search text, [1] the attribute grouping
		/// expression passed on as JExpressionTranslated, [2] the column map string; a shorter
		/// array throws IndexOutOfRangeException before any query runs.
		/// </summary>
		[Route("GetPrdArtigoVarianteValorGradeToExcel")]
		[HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public String GetPrdArtigoVarianteValorGradeToExcel(string[] parameters)
		{
			string JSearch = parameters[0];
			string agrupadorAtributo = parameters[1];
			string agrupadorColuna   = parameters[2];

			/*Alteração de nome de coluna no Excel - Controle Manual (A propriedade no entity não é maleável)*/
			System.Collections.Generic.Dictionary<String, String> dicionarioDeParaColunas = Beltaro.Tools.StringExtension.ConvertToDictionary(agrupadorColuna, ",", "[", ":", "]");

			// The built search and the raw JSearch are both needed below, since the context method
			// takes the pair.
			string jBuildSearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGrade), JSearch, false, false, false);

			// The dynamic LINQ OrderBy string gives the workbook a stable row order by Label, then
			// Posicao; nothing is read from the database until Count() or the exporter enumerates
			// it.
			IQueryable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGrade> lstEntities = repository.Context.GetPrdArtigoVarianteValorGradeByEntitySearchNoAssociations(jBuildSearch, JSearch).OrderBy("Label asc, Posicao asc");
			
			// The first flag is false here and true in the report export; the loop below changes
			// this metadata's property objects before they are exported.
			List<Beltaro.Tools.BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGrade", false, false);

			// Colocando aqui mais uma vez para poder alterar a visibilidade das coluna, ou seja, preencher o label com o que foi passado pelo parametro de De/Para
			if (dicionarioDeParaColunas.Count > 0)
			{
				// Runs only when the map has entries, and then hides every property missing from
				// it. Example: a map {Posicao:"Pos", Label:""} makes Posicao visible with caption
				// "Pos" and Order 0, keeps Label's own caption with Order 1, and gives every other
				// property IsBrowsable false and Order -1.
				foreach (Beltaro.Tools.PropertyDefinitions row in metaData[0].Properties)
				{
					row.IsBrowsable = dicionarioDeParaColunas.ContainsKey(row.Name);
					if (row.IsBrowsable && !dicionarioDeParaColunas[row.Name].IsNullOrEmpty())
						row.Caption = dicionarioDeParaColunas[row.Name];
					// Order is the key's index in the dictionary's Keys array, so column order
					// follows the order the map's keys are enumerated, not the metadata's order.
					row.Order = (row.IsBrowsable) ? Array.IndexOf<String>(dicionarioDeParaColunas.Keys.ToArray(), row.Name) : -1;
				}
			}

			// Holds either the base64 of an in-memory workbook or the string returned by the
			// paginated exporter, so callers get a string in both cases.
			string retorno;
			// Count() runs a count query. Example: 500 rows with 8 visible columns gives 4000
			// cells, which takes the in-memory branch only when maxObjectExcelReturned is greater
			// than 4000. With an empty map the visible count comes from the metadata's own
			// IsBrowsable flags.
			if (lstEntities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
			{
				// Small result: the whole workbook is built in memory and its bytes are
				// base64-encoded for the response.
				retorno = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[]
				{
					new Beltaro.Tools.ExcelExport.EntitiesToExport
					{
						// The exporter gets the still-unexecuted ordered query together with the
						// first metadata entry, whose columns were rewritten above.
						Entities                = lstEntities,
					    Metadata = metaData.First(),
						JExpressionTranslated   = agrupadorAtributo,
					}
				}));
			}
			else
			{
				// Large result: the paginated exporter is given the entity name and the same
				// ordered query, and its returned string is passed to the caller unchanged.
				retorno = Beltaro.Tools.ExcelExportPagination<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGrade>.CreateExcelDocumentFileMapPath("PrdArtigoVarianteValorGrade", new Beltaro.Tools.ExcelExportPagination<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGrade>.EntitiesToExport[]
				{
					new Beltaro.Tools.ExcelExportPagination<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGrade>.EntitiesToExport
					{
						Entities                = lstEntities,
					    Metadata = metaData.First(),
						JExpressionTranslated   = agrupadorAtributo,
					}
				});
			}
			return retorno;
		}
		/// <summary>
		/// Expects six elements: report name, raw search text, attribute grouping expression,
		/// column map, service bus URL and a boolean text; fewer throw IndexOutOfRangeException.
		/// </summary>
		[Route("GetPrdArtigoVarianteValorGradeToReportXml")]
		[HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public String GetPrdArtigoVarianteValorGradeToReportXml(string[] parameters)
		{
			string reportName                   = parameters[0];
			string jSearch                      = parameters[1];
			string agrupadorAtributo            = parameters[2];
			string agrupadorColuna              = parameters[3];
			string urlServiceBusExpressionLayer = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any letter case and gives false for
			// null; any other text throws FormatException.
			bool hasMedia                       = Convert.ToBoolean(parameters[5]);

			/*Alteração de nome de coluna no Excel - Controle Manual (A propriedade no entity não é maleável)*/
			System.Collections.Generic.Dictionary<String, String> dicionarioDeParaColunas = Beltaro.Tools.StringExtension.ConvertToDictionary(agrupadorColuna, ",", "[", ":", "]");

			string jBuildSearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGrade), jSearch, false, false, false);

			// Unlike the Excel export, no ordering is applied; this query is not passed to the
			// report builder either, which receives only the raw search text.
			IQueryable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGrade> lstEntities = repository.Context.GetPrdArtigoVarianteValorGradeByEntitySearchNoAssociations(jBuildSearch, jSearch);
			// The first metadata flag is true here, unlike the Excel path; the column map then
			// rewrites this metadata the same way as in the Excel export.
			List<Beltaro.Tools.BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGrade", true, false);

			// Colocando aqui mais uma vez para poder alterar a visibilidade das coluna, ou seja, preencher o label com o que foi passado pelo parametro de De/Para
			if (dicionarioDeParaColunas.Count > 0)
			{
				foreach (Beltaro.Tools.PropertyDefinitions row in metaData[0].Properties)
				{
					row.IsBrowsable = dicionarioDeParaColunas.ContainsKey(row.Name);
					if (row.IsBrowsable && !dicionarioDeParaColunas[row.Name].IsNullOrEmpty())
						row.Caption = dicionarioDeParaColunas[row.Name];
					row.Order = (row.IsBrowsable) ? Array.IndexOf<String>(dicionarioDeParaColunas.Keys.ToArray(), row.Name) : -1;
				}
			}

			// The zip bundles the generated report definition, named after the report with a .trdx
			// extension, with two assemblies from the site's bin folder.
			Beltaro.Tools.BeltaroZip compress = new Beltaro.Tools.BeltaroZip();
			// DataSourceObject names the entity's Get endpoint, and the raw search text and
			// service bus URL travel inside the report definition as JQueryExpression and
			// ServiceBusUrl.
			compress.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
			{
				ReportName					= reportName,
				Metadata					= metaData.First(),
				DataSourceAssembly			= "Beltaro.Opl.Artigo.BV.Reports",
				DataSourceFullName			= "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
				DataSourceObject			= "GetPrdArtigoVarianteValorGrade",
				JExpressionTranslated		= agrupadorAtributo,
				JQueryExpression			= jSearch,
				ServiceBusUrl				= urlServiceBusExpressionLayer,
				HasMedia					= hasMedia
			}));
			// HttpContext.Current is null outside a request thread, so these MapPath calls need
			// the request context ASP.NET provides.
			compress.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
			compress.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));

			// The zip bytes are returned as base64 text so they fit in the string response.
			return Convert.ToBase64String(compress.GetZipBytes());
		}
		/// <summary>
		/// Returns a preview of at most 100 PrdArtigoVarianteValorGrade rows.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetSamplePrdArtigoVarianteValorGrade")]
		[HttpGet]
		public IQueryable<PrdArtigoVarianteValorGrade> GetSamplePrdArtigoVarianteValorGrade(String details)
		{
			// A null built search with empty raw text is passed to the context; ToList runs the
			// query now, so the caller gets an in-memory list wrapped as IQueryable.
			List<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGrade> lst = repository.Context.GetPrdArtigoVarianteValorGradeByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return lst.AsQueryable();
		}
		/// <summary>
		/// Returns the context's PrdSkuCodigoBarra query as is, without search or execution here.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetPrdSkuCodigoBarra")]
		[HttpGet]
		public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarra()
		{
			return repository
				.Context
				.GetPrdSkuCodigoBarra();
		}
		/// <summary>
		/// Same as above but through the context's NoAssociations variant.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetPrdSkuCodigoBarraNoAssociations")]
		[HttpGet]
		public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraNoAssociations()
		{
			return repository
				.Context
				.GetPrdSkuCodigoBarraNoAssociations();
		}
		/// <summary>
		/// Parses the search text against PrdSkuCodigoBarra and passes the built and raw search to
		/// the context's search query.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetPrdSkuCodigoBarraByEntitySearch")]
		[HttpGet]
		public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraByEntitySearch(String jEntitySearch)
		{
			return repository
				.Context
				.GetPrdSkuCodigoBarraByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra), jEntitySearch, false, false, false), jEntitySearch);
		}
		/// <summary>
		/// As the search endpoint above, but through the NoAssociations variant; the Excel and
		/// report exports below build on this same query.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetPrdSkuCodigoBarraByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraByEntitySearchNoAssociations(String jEntitySearch)
		{
			return repository
				.Context
				.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra), jEntitySearch, false, false, false), jEntitySearch);
		}
		/// <summary>
		/// Same parameter layout and flow as the PrdArtigoVarianteValorGrade Excel export, applied
		/// to PrdSkuCodigoBarra.
		/// </summary>
		[Route("GetPrdSkuCodigoBarraToExcel")]
		[HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public String GetPrdSkuCodigoBarraToExcel(string[] parameters)
		{
			string JSearch = parameters[0];
			string agrupadorAtributo = parameters[1];
			string agrupadorColuna   = parameters[2];

			/*Alteração de nome de coluna no Excel - Controle Manual (A propriedade no entity não é maleável)*/
			System.Collections.Generic.Dictionary<String, String> dicionarioDeParaColunas = Beltaro.Tools.StringExtension.ConvertToDictionary(agrupadorColuna, ",", "[", ":", "]");

			string jBuildSearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra), JSearch, false, false, false);

			// Rows are ordered by IdSkuCodigoBarra so the workbook has a deterministic order.
			IQueryable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra> lstEntities = repository.Context.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(jBuildSearch, JSearch).OrderBy("IdSkuCodigoBarra asc");
			
			List<Beltaro.Tools.BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra", false, false);

			// Colocando aqui mais uma vez para poder alterar a visibilidade das coluna, ou seja, preencher o label com o que foi passado pelo parametro de De/Para
			if (dicionarioDeParaColunas.Count > 0)
			{
				// Each property gets IsBrowsable, Caption and Order from the map; see the worked
				// example in the first Excel export.
				foreach (Beltaro.Tools.PropertyDefinitions row in metaData[0].Properties)
				{
					row.IsBrowsable = dicionarioDeParaColunas.ContainsKey(row.Name);
					if (row.IsBrowsable && !dicionarioDeParaColunas[row.Name].IsNullOrEmpty())
						row.Caption = dicionarioDeParaColunas[row.Name];
					row.Order = (row.IsBrowsable) ? Array.IndexOf<String>(dicionarioDeParaColunas.Keys.ToArray(), row.Name) : -1;
				}
			}

			string retorno;
			// Rows times visible columns must stay below maxObjectExcelReturned for the in-memory
			// workbook.
			if (lstEntities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
			{
				retorno = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[]
				{
					new Beltaro.Tools.ExcelExport.EntitiesToExport
					{
						Entities                = lstEntities,
					    Metadata = metaData.First(),
						JExpressionTranslated   = agrupadorAtributo,
					}
				}));
			}
			else
			{
				// The entity name passed first to the paginated exporter here is
				// "PrdSkuCodigoBarra".
				retorno = Beltaro.Tools.ExcelExportPagination<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra>.CreateExcelDocumentFileMapPath("PrdSkuCodigoBarra", new Beltaro.Tools.ExcelExportPagination<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra>.EntitiesToExport[]
				{
					new Beltaro.Tools.ExcelExportPagination<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra>.EntitiesToExport
					{
						Entities                = lstEntities,
					    Metadata = metaData.First(),
						JExpressionTranslated   = agrupadorAtributo,
					}
				});
			}
			return retorno;
		}
		/// <summary>
		/// Same six-element parameter layout and zip flow as the first report export, for
		/// PrdSkuCodigoBarra.
		/// </summary>
		[Route("GetPrdSkuCodigoBarraToReportXml")]
		[HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public String GetPrdSkuCodigoBarraToReportXml(string[] parameters)
		{
			string reportName                   = parameters[0];
			string jSearch                      = parameters[1];
			string agrupadorAtributo            = parameters[2];
			string agrupadorColuna              = parameters[3];
			string urlServiceBusExpressionLayer = parameters[4];
			// Text other than "true" or "false" throws FormatException here.
			bool hasMedia                       = Convert.ToBoolean(parameters[5]);

			/*Alteração de nome de coluna no Excel - Controle Manual (A propriedade no entity não é maleável)*/
			System.Collections.Generic.Dictionary<String, String> dicionarioDeParaColunas = Beltaro.Tools.StringExtension.ConvertToDictionary(agrupadorColuna, ",", "[", ":", "]");

			string jBuildSearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra), jSearch, false, false, false);

			IQueryable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra> lstEntities = repository.Context.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(jBuildSearch, jSearch);
			// The first metadata flag is true, as in every report export here.
			List<Beltaro.Tools.BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra", true, false);

			// Colocando aqui mais uma vez para poder alterar a visibilidade das coluna, ou seja, preencher o label com o que foi passado pelo parametro de De/Para
			if (dicionarioDeParaColunas.Count > 0)
			{
				foreach (Beltaro.Tools.PropertyDefinitions row in metaData[0].Properties)
				{
					row.IsBrowsable = dicionarioDeParaColunas.ContainsKey(row.Name);
					if (row.IsBrowsable && !dicionarioDeParaColunas[row.Name].IsNullOrEmpty())
						row.Caption = dicionarioDeParaColunas[row.Name];
					row.Order = (row.IsBrowsable) ? Array.IndexOf<String>(dicionarioDeParaColunas.Keys.ToArray(), row.Name) : -1;
				}
			}

			Beltaro.Tools.BeltaroZip compress = new Beltaro.Tools.BeltaroZip();
			// The report definition points at the GetPrdSkuCodigoBarra data source object.
			compress.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
			{
				ReportName					= reportName,
				Metadata					= metaData.First(),
				DataSourceAssembly			= "Beltaro.Opl.Artigo.BV.Reports",
				DataSourceFullName			= "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
				DataSourceObject			= "GetPrdSkuCodigoBarra",
				JExpressionTranslated		= agrupadorAtributo,
				JQueryExpression			= jSearch,
				ServiceBusUrl				= urlServiceBusExpressionLayer,
				HasMedia					= hasMedia
			}));
			// Both assemblies are read from the site's bin folder through the current request's
			// MapPath.
			compress.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
			compress.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));

			return Convert.ToBase64String(compress.GetZipBytes());
		}
		/// <summary>
		/// Preview of at most 100 PrdSkuCodigoBarra rows, materialised with ToList before being
		/// wrapped as IQueryable.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetSamplePrdSkuCodigoBarra")]
		[HttpGet]
		public IQueryable<PrdSkuCodigoBarra> GetSamplePrdSkuCodigoBarra(String details)
		{
			List<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra> lst = repository.Context.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return lst.AsQueryable();
		}
		/// <summary>
		/// Returns the context's PrdSkuFornecedor query without applying a search.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetPrdSkuFornecedor")]
		[HttpGet]
		public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedor()
		{
			return repository
				.Context
				.GetPrdSkuFornecedor();
		}
		/// <summary>
		/// NoAssociations variant of the PrdSkuFornecedor query.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetPrdSkuFornecedorNoAssociations")]
		[HttpGet]
		public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorNoAssociations()
		{
			return repository
				.Context
				.GetPrdSkuFornecedorNoAssociations();
		}
		/// <summary>
		/// Parses the search text against PrdSkuFornecedor and passes the built and raw search to
		/// the context.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetPrdSkuFornecedorByEntitySearch")]
		[HttpGet]
		public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorByEntitySearch(String jEntitySearch)
		{
			return repository
				.Context
				.GetPrdSkuFornecedorByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor), jEntitySearch, false, false, false), jEntitySearch);
		}
		/// <summary>
		/// NoAssociations search; it is the source query for the PrdSkuFornecedor exports.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetPrdSkuFornecedorByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<PrdSkuFornecedor> GetPrdSkuFornecedorByEntitySearchNoAssociations(String jEntitySearch)
		{
			return repository
				.Context
				.GetPrdSkuFornecedorByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor), jEntitySearch, false, false, false), jEntitySearch);
		}
		/// <summary>
		/// Excel export for PrdSkuFornecedor with the three-element parameter layout described for
		/// the first Excel export.
		/// </summary>
		[Route("GetPrdSkuFornecedorToExcel")]
		[HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public String GetPrdSkuFornecedorToExcel(string[] parameters)
		{
			string JSearch = parameters[0];
			string agrupadorAtributo = parameters[1];
			string agrupadorColuna   = parameters[2];

			/*Alteração de nome de coluna no Excel - Controle Manual (A propriedade no entity não é maleável)*/
			System.Collections.Generic.Dictionary<String, String> dicionarioDeParaColunas = Beltaro.Tools.StringExtension.ConvertToDictionary(agrupadorColuna, ",", "[", ":", "]");

			string jBuildSearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor), JSearch, false, false, false);

			// Ordered by IdSkuFornecedor so the workbook rows come out in a fixed order.
			IQueryable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor> lstEntities = repository.Context.GetPrdSkuFornecedorByEntitySearchNoAssociations(jBuildSearch, JSearch).OrderBy("IdSkuFornecedor asc");
			
			List<Beltaro.Tools.BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor", false, false);

			// Colocando aqui mais uma vez para poder alterar a visibilidade das coluna, ou seja, preencher o label com o que foi passado pelo parametro de De/Para
			if (dicionarioDeParaColunas.Count > 0)
			{
				// With a non-empty map, only mapped properties stay visible, positioned by their
				// key order.
				foreach (Beltaro.Tools.PropertyDefinitions row in metaData[0].Properties)
				{
					row.IsBrowsable = dicionarioDeParaColunas.ContainsKey(row.Name);
					if (row.IsBrowsable && !dicionarioDeParaColunas[row.Name].IsNullOrEmpty())
						row.Caption = dicionarioDeParaColunas[row.Name];
					row.Order = (row.IsBrowsable) ? Array.IndexOf<String>(dicionarioDeParaColunas.Keys.ToArray(), row.Name) : -1;
				}
			}

			string retorno;
			// The cell estimate decides between the in-memory and the paginated export.
			if (lstEntities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
			{
				retorno = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[]
				{
					new Beltaro.Tools.ExcelExport.EntitiesToExport
					{
						Entities                = lstEntities,
					    Metadata = metaData.First(),
						JExpressionTranslated   = agrupadorAtributo,
					}
				}));
			}
			else
			{
				// The paginated exporter is given "PrdSkuFornecedor" as its entity name.
				retorno = Beltaro.Tools.ExcelExportPagination<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor>.CreateExcelDocumentFileMapPath("PrdSkuFornecedor", new Beltaro.Tools.ExcelExportPagination<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor>.EntitiesToExport[]
				{
					new Beltaro.Tools.ExcelExportPagination<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor>.EntitiesToExport
					{
						Entities                = lstEntities,
					    Metadata = metaData.First(),
						JExpressionTranslated   = agrupadorAtributo,
					}
				});
			}
			return retorno;
		}
		/// <summary>
		/// Report export for PrdSkuFornecedor; it needs all six parameter elements.
		/// </summary>
		[Route("GetPrdSkuFornecedorToReportXml")]
		[HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public String GetPrdSkuFornecedorToReportXml(string[] parameters)
		{
			string reportName                   = parameters[0];
			string jSearch                      = parameters[1];
			string agrupadorAtributo            = parameters[2];
			string agrupadorColuna              = parameters[3];
			string urlServiceBusExpressionLayer = parameters[4];
			bool hasMedia                       = Convert.ToBoolean(parameters[5]);

			/*Alteração de nome de coluna no Excel - Controle Manual (A propriedade no entity não é maleável)*/
			System.Collections.Generic.Dictionary<String, String> dicionarioDeParaColunas = Beltaro.Tools.StringExtension.ConvertToDictionary(agrupadorColuna, ",", "[", ":", "]");

			string jBuildSearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor), jSearch, false, false, false);

			IQueryable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor> lstEntities = repository.Context.GetPrdSkuFornecedorByEntitySearchNoAssociations(jBuildSearch, jSearch);
			// The first metadata flag is true, as in every report export here.
			List<Beltaro.Tools.BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor", true, false);

			// Colocando aqui mais uma vez para poder alterar a visibilidade das coluna, ou seja, preencher o label com o que foi passado pelo parametro de De/Para
			if (dicionarioDeParaColunas.Count > 0)
			{
				foreach (Beltaro.Tools.PropertyDefinitions row in metaData[0].Properties)
				{
					row.IsBrowsable = dicionarioDeParaColunas.ContainsKey(row.Name);
					if (row.IsBrowsable && !dicionarioDeParaColunas[row.Name].IsNullOrEmpty())
						row.Caption = dicionarioDeParaColunas[row.Name];
					row.Order = (row.IsBrowsable) ? Array.IndexOf<String>(dicionarioDeParaColunas.Keys.ToArray(), row.Name) : -1;
				}
			}

			// The zip holds the generated .trdx definition plus the two assemblies added below.
			Beltaro.Tools.BeltaroZip compress = new Beltaro.Tools.BeltaroZip();
			compress.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
			{
				ReportName					= reportName,
				Metadata					= metaData.First(),
				DataSourceAssembly			= "Beltaro.Opl.Artigo.BV.Reports",
				DataSourceFullName			= "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
				DataSourceObject			= "GetPrdSkuFornecedor",
				JExpressionTranslated		= agrupadorAtributo,
				JQueryExpression			= jSearch,
				ServiceBusUrl				= urlServiceBusExpressionLayer,
				HasMedia					= hasMedia
			}));
			compress.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
			compress.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));

			// The caller receives the zip as base64 text.
			return Convert.ToBase64String(compress.GetZipBytes());
		}
		/// <summary>
		/// Preview of at most 100 PrdSkuFornecedor rows, read immediately by ToList.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetSamplePrdSkuFornecedor")]
		[HttpGet]
		public IQueryable<PrdSkuFornecedor> GetSamplePrdSkuFornecedor(String details)
		{
			List<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor> lst = repository.Context.GetPrdSkuFornecedorByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return lst.AsQueryable();
		}
		/// <summary>
		/// Returns the context's PrdSkuCest query unfiltered.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetPrdSkuCest")]
		[HttpGet]
		public IQueryable<PrdSkuCest> GetPrdSkuCest()
		{
			return repository
				.Context
				.GetPrdSkuCest();
		}
		/// <summary>
		/// NoAssociations variant of the PrdSkuCest query.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetPrdSkuCestNoAssociations")]
		[HttpGet]
		public IQueryable<PrdSkuCest> GetPrdSkuCestNoAssociations()
		{
			return repository
				.Context
				.GetPrdSkuCestNoAssociations();
		}
		/// <summary>
		/// Parses the search text against PrdSkuCest and passes the built and raw search to the
		/// context's search query.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetPrdSkuCestByEntitySearch")]
		[HttpGet]
		public IQueryable<PrdSkuCest> GetPrdSkuCestByEntitySearch(String jEntitySearch)
		{
			return repository
				.Context
				.GetPrdSkuCestByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCest), jEntitySearch, false, false, false), jEntitySearch);
		}
	}
}

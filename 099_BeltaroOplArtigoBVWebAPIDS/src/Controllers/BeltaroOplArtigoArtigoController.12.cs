/*
 * Turns client search strings into queries, Excel workbooks, report packages and samples for four
 * parent-composition entity types, one region per type. Each export first renames the search
 * string's root entity to the composition type and parses it with
 * EntitySearch.ParseFromJEntitySearch into an expand string, then passes both strings to the
 * matching repository.Context query. The query method, metadata lookup and export helper must run
 * in that order, because the operand column list edits the fetched metadata in place before the
 * exporter reads it. All endpoints use the controller's repository member, and the Excel exports
 * also use maxObjectExcelReturned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Breeze.WebApi2;
using System.Web.Http.OData.Query;
using System.Web;
using Beltaro.Tools;
using System.Linq.Expressions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Documento.BM;
using System.Data.SqlClient;
using Beltaro.DataService;
using System.Data.Common;

using Beltaro.Opl.Artigo.BV.Artigo;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOplArtigoArtigoController : ApiController
    {
        #region PrdArtigoVarianteValor3ParentComposition



		/// <summary>
		/// Builds an Excel export for PrdArtigoVarianteValor3ParentComposition. parameters holds
		/// the search, the translated expression text and the column operand in that order; an
		/// array shorter than three throws IndexOutOfRangeException before any query runs.
		/// </summary>
		[Route("GetPrdArtigoVarianteValor3ParentCompositionToExcel")]
		[HttpPost, BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdArtigoVarianteValor3ParentCompositionToExcel(string[] parameters)
		{
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string operand = parameters[2];

			// Camada para utilizar herança ao gerar a pesquisa
			Dictionary<string, string> properties = operand.ConvertToDictionary();
			// String.Replace is ordinal and case-sensitive, so only exact "Name{" roots change;
			// "PrdArtigo{...}" becomes "PrdArtigoVarianteValor3ParentComposition{...}". Neither
			// search text occurs inside the other's replacement, so the two calls give the same
			// result in either order. This must happen before the parse below, which reads the
			// string against the composition type.
			jEntitySearch = jEntitySearch.Replace("PrdArtigoVarianteValor3{", "PrdArtigoVarianteValor3ParentComposition{");
			jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdArtigoVarianteValor3ParentComposition{");


			string expand = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor3ParentComposition), jEntitySearch);
			// The dynamic OrderBy string sorts ascending by IdPrdVarianteValor, which fixes the
			// row order in the workbook, including when it is split into pages.
			var prdartigovariantevalor3parentcomposition = repository.Context.GetPrdArtigoVarianteValor3ParentCompositionByEntitySearchNoAssociations(expand, jEntitySearch).OrderBy("IdPrdVarianteValor" + " asc", new object[] {  });
			// Metadata is looked up under the base entity name, not the composition type, and only
			// its first entry is used; an empty result makes metadata[0] throw.
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor3");
			// An empty operand leaves the metadata's own visibility, captions and order untouched.
			// Otherwise the operand is the full column list: a property is shown only if its name
			// is a key, a non-empty value replaces its caption, and Order is the key's index, or
			// -1 when hidden. Example: keys Codigo="Code" and Nome="" show Codigo captioned "Code"
			// at order 0 and Nome with its old caption at order 1, and hide every other property.
			if(properties.Count > 0)
			{	
				foreach(PropertyDefinitions propertyDef in metadata[0].Properties)
				{
					propertyDef.IsBrowsable = properties.ContainsKey(propertyDef.Name);
					if(propertyDef.IsBrowsable && !properties[propertyDef.Name].IsNullOrEmpty())
						propertyDef.Caption = properties[propertyDef.Name];
					propertyDef.Order = (propertyDef.IsBrowsable) ? Array.IndexOf(properties.Keys.ToArray(), propertyDef.Name) : -1;
				}
			}
			string file;
			// The size test counts cells, not rows: 500 rows with 12 visible columns make 6000,
			// and only a product below maxObjectExcelReturned builds the workbook in memory.
			// Larger results go to the paginated exporter, named after the base entity. Count()
			// runs the query to get the row total.
			if(prdartigovariantevalor3parentcomposition.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				file = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
							{new ExcelExport.EntitiesToExport {
									Entities = prdartigovariantevalor3parentcomposition,
									Metadata = metadata.First(),
									JExpressionTranslated = jExpressionTranslated
							}}));
			else
				file = ExcelExportPagination<PrdArtigoVarianteValor3ParentComposition>.CreateExcelDocumentFileMapPath("PrdArtigoVarianteValor3", new ExcelExportPagination<PrdArtigoVarianteValor3ParentComposition>.EntitiesToExport[]
							{new ExcelExportPagination<PrdArtigoVarianteValor3ParentComposition>.EntitiesToExport {
									Entities = prdartigovariantevalor3parentcomposition,
									Metadata = metadata.First(),
									JExpressionTranslated = jExpressionTranslated
							}});
			// The in-memory branch returns the workbook bytes as base64; the paginated branch
			// returns whatever string CreateExcelDocumentFileMapPath gives back, without further
			// encoding, so callers must handle both forms.
			return file;			
		}



		/// <summary>
		/// Packages a report definition for the same entity. parameters must hold six entries:
		/// report name, search, translated expression, column operand, service bus URL and a media
		/// flag.
		/// </summary>
		[Route("GetPrdArtigoVarianteValor3ParentCompositionToReportXml")]
		[HttpPost, BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdArtigoVarianteValor3ParentCompositionToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string operand = parameters[3];
			string serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "True" or "false" in any case and gives false for null;
			// other text throws FormatException.
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> properties = operand.ConvertToDictionary();
			jEntitySearch = jEntitySearch.Replace("PrdArtigoVarianteValor3{", "PrdArtigoVarianteValor3ParentComposition{");
			jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdArtigoVarianteValor3ParentComposition{");
			string expand = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor3ParentComposition), jEntitySearch);
			// The root names are rewritten as in the Excel export; unlike it, no ordering is applied.
			var prdartigovariantevalor3parentcomposition = repository.Context.GetPrdArtigoVarianteValor3ParentCompositionByEntitySearchNoAssociations(expand, jEntitySearch);
			// Unlike the Excel path, the metadata call passes an extra true argument; the column
			// selection below edits the result the same way.
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor3", true);
			
			if(properties.Count > 0)
			{	
				foreach(PropertyDefinitions propertyDef in metadata[0].Properties)
				{
					propertyDef.IsBrowsable = properties.ContainsKey(propertyDef.Name);
					if(propertyDef.IsBrowsable && !properties[propertyDef.Name].IsNullOrEmpty())
						propertyDef.Caption = properties[propertyDef.Name];
					propertyDef.Order = (propertyDef.IsBrowsable) ? Array.IndexOf(properties.Keys.ToArray(), propertyDef.Name) : -1;
				}
			}

			// The zip holds "<reportName>.trdx" with the generated XML plus two assemblies from
			// the site's bin folder, and the whole archive is returned as base64. The report
			// records the ArtigoDataSource class and the
			// GetPrdArtigoVarianteValor3ParentComposition data-source name, and it stores the
			// rewritten search string rather than any queried rows.
			BeltaroZip zip = new BeltaroZip();
			zip.AddStringContent(reportName + ".trdx",  ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
									{ReportName = reportName,
									 Metadata = metadata.First(),
										 DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
										 DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
										 DataSourceObject = "GetPrdArtigoVarianteValor3ParentComposition",
									 JExpressionTranslated = jExpressionTranslated,
									 JQueryExpression = jEntitySearch,
									 ServiceBusUrl = serviceBusUrl,
									 HasMedia = hasMedia}));
			// MapPath goes through HttpContext.Current, which is null outside an ASP.NET request
			// thread, so calling this method that way throws NullReferenceException.
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());	
		}

		/// <summary>
		/// Returns up to 100 rows from an unfiltered search: null expand and an empty search
		/// string. ToList materialises them, so any query options the caller adds run in memory on
		/// those rows. No ordering is applied, so the store decides which rows come back.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetSamplePrdArtigoVarianteValor3ParentComposition")]
		[HttpGet]
		public IQueryable<PrdArtigoVarianteValor3ParentComposition> GetSamplePrdArtigoVarianteValor3ParentComposition(string details)
		{
			List<PrdArtigoVarianteValor3ParentComposition> results = (repository.Context.GetPrdArtigoVarianteValor3ParentCompositionByEntitySearchNoAssociations(null, "").Take(100)).ToList();
			return results.AsQueryable();
		}



        #endregion

    #region PrdArtigoVarianteValor4ParentComposition



		/// <summary>
		/// Returns the query for PrdArtigoVarianteValor4ParentComposition without materialising it.
		/// No root-name rewriting happens here, so the search must already be parsed as given
		/// against the composition type.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetPrdArtigoVarianteValor4ParentCompositionByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<PrdArtigoVarianteValor4ParentComposition> GetPrdArtigoVarianteValor4ParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
		{
			string expand = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor4ParentComposition), jEntitySearch);
			return repository.Context.GetPrdArtigoVarianteValor4ParentCompositionByEntitySearchNoAssociations(expand, jEntitySearch);
		}

		/// <summary>
		/// Mirrors the Valor3 Excel export for PrdArtigoVarianteValor4ParentComposition, with the
		/// same parameter layout and cell-count threshold.
		/// </summary>
		[Route("GetPrdArtigoVarianteValor4ParentCompositionToExcel")]
		[HttpPost, BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdArtigoVarianteValor4ParentCompositionToExcel(string[] parameters)
		{
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string operand = parameters[2];

			// Camada para utilizar herança ao gerar a pesquisa
			Dictionary<string, string> properties = operand.ConvertToDictionary();
			// Renames "PrdArtigoVarianteValor4{" and "PrdArtigo{" roots so the parse reads the
			// search against the Valor4 composition type.
			jEntitySearch = jEntitySearch.Replace("PrdArtigoVarianteValor4{", "PrdArtigoVarianteValor4ParentComposition{");
			jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdArtigoVarianteValor4ParentComposition{");


			string expand = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor4ParentComposition), jEntitySearch);
			// Sorting by IdPrdVarianteValor keeps the exported rows, and the pages of the
			// large-result path, in a fixed order.
			var prdartigovariantevalor4parentcomposition = repository.Context.GetPrdArtigoVarianteValor4ParentCompositionByEntitySearchNoAssociations(expand, jEntitySearch).OrderBy("IdPrdVarianteValor" + " asc", new object[] {  });
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor4");
			if(properties.Count > 0)
			{	
				// Each property's visibility, caption and order come from the operand exactly as
				// in the Valor3 export; properties not named there are hidden with order -1.
				foreach(PropertyDefinitions propertyDef in metadata[0].Properties)
				{
					propertyDef.IsBrowsable = properties.ContainsKey(propertyDef.Name);
					if(propertyDef.IsBrowsable && !properties[propertyDef.Name].IsNullOrEmpty())
						propertyDef.Caption = properties[propertyDef.Name];
					propertyDef.Order = (propertyDef.IsBrowsable) ? Array.IndexOf(properties.Keys.ToArray(), propertyDef.Name) : -1;
				}
			}
			string file;
			// Rows times visible columns decides the path; at or above maxObjectExcelReturned the
			// paginated exporter is used and its string is returned as is.
			if(prdartigovariantevalor4parentcomposition.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				file = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
							{new ExcelExport.EntitiesToExport {
									Entities = prdartigovariantevalor4parentcomposition,
									Metadata = metadata.First(),
									JExpressionTranslated = jExpressionTranslated
							}}));
			else
				file = ExcelExportPagination<PrdArtigoVarianteValor4ParentComposition>.CreateExcelDocumentFileMapPath("PrdArtigoVarianteValor4", new ExcelExportPagination<PrdArtigoVarianteValor4ParentComposition>.EntitiesToExport[]
							{new ExcelExportPagination<PrdArtigoVarianteValor4ParentComposition>.EntitiesToExport {
									Entities = prdartigovariantevalor4parentcomposition,
									Metadata = metadata.First(),
									JExpressionTranslated = jExpressionTranslated
							}});
			return file;			
		}



		/// <summary>
		/// Mirrors the Valor3 report package, pointing the data source at
		/// GetPrdArtigoVarianteValor4ParentComposition; it needs six parameters, the last parsed as
		/// a boolean.
		/// </summary>
		[Route("GetPrdArtigoVarianteValor4ParentCompositionToReportXml")]
		[HttpPost, BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdArtigoVarianteValor4ParentCompositionToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string operand = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> properties = operand.ConvertToDictionary();
			jEntitySearch = jEntitySearch.Replace("PrdArtigoVarianteValor4{", "PrdArtigoVarianteValor4ParentComposition{");
			jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdArtigoVarianteValor4ParentComposition{");
			string expand = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor4ParentComposition), jEntitySearch);
			// The root names are rewritten as in the Excel export; no ordering here.
			var prdartigovariantevalor4parentcomposition = repository.Context.GetPrdArtigoVarianteValor4ParentCompositionByEntitySearchNoAssociations(expand, jEntitySearch);
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor4", true);
			
			if(properties.Count > 0)
			{	
				foreach(PropertyDefinitions propertyDef in metadata[0].Properties)
				{
					// The column selection must finish before CreateXmlReport reads
					// metadata.First(), since it edits those property definitions in place.
					propertyDef.IsBrowsable = properties.ContainsKey(propertyDef.Name);
					if(propertyDef.IsBrowsable && !properties[propertyDef.Name].IsNullOrEmpty())
						propertyDef.Caption = properties[propertyDef.Name];
					propertyDef.Order = (propertyDef.IsBrowsable) ? Array.IndexOf(properties.Keys.ToArray(), propertyDef.Name) : -1;
				}
			}

			BeltaroZip zip = new BeltaroZip();
			zip.AddStringContent(reportName + ".trdx",  ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
									{ReportName = reportName,
									 Metadata = metadata.First(),
										 DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
										 DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
										 DataSourceObject = "GetPrdArtigoVarianteValor4ParentComposition",
									 JExpressionTranslated = jExpressionTranslated,
									 JQueryExpression = jEntitySearch,
									 ServiceBusUrl = serviceBusUrl,
									 HasMedia = hasMedia}));
			// Both assembly paths resolve through HttpContext.Current, so this endpoint only works
			// inside a live request.
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());	
		}

		/// <summary>
		/// Takes up to 100 Valor4 composition rows from an empty search and materialises them
		/// before returning them as a queryable.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetSamplePrdArtigoVarianteValor4ParentComposition")]
		[HttpGet]
		public IQueryable<PrdArtigoVarianteValor4ParentComposition> GetSamplePrdArtigoVarianteValor4ParentComposition(string details)
		{
			List<PrdArtigoVarianteValor4ParentComposition> results = (repository.Context.GetPrdArtigoVarianteValor4ParentCompositionByEntitySearchNoAssociations(null, "").Take(100)).ToList();
			return results.AsQueryable();
		}



        #endregion

    #region PrdSkuProdutoParentComposition



		/// <summary>
		/// Returns the unmaterialised PrdSkuProdutoParentComposition query for a search string
		/// parsed against that type.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetPrdSkuProdutoParentCompositionByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<PrdSkuProdutoParentComposition> GetPrdSkuProdutoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
		{
			string expand = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuProdutoParentComposition), jEntitySearch);
			return repository.Context.GetPrdSkuProdutoParentCompositionByEntitySearchNoAssociations(expand, jEntitySearch);
		}

		/// <summary>
		/// Excel export for the SKU composition, following the same steps as the variant-value
		/// exports; only the root names, sort key and metadata name differ.
		/// </summary>
		[Route("GetPrdSkuProdutoParentCompositionToExcel")]
		[HttpPost, BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdSkuProdutoParentCompositionToExcel(string[] parameters)
		{
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string operand = parameters[2];

			// Camada para utilizar herança ao gerar a pesquisa
			Dictionary<string, string> properties = operand.ConvertToDictionary();
			// Renames "PrdSkuProduto{" and "PrdArtigo{" roots to the SKU composition; neither
			// pattern occurs inside the other, so the order of these calls does not matter.
			jEntitySearch = jEntitySearch.Replace("PrdSkuProduto{", "PrdSkuProdutoParentComposition{");
			jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdSkuProdutoParentComposition{");


			string expand = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuProdutoParentComposition), jEntitySearch);
			// Rows are sorted ascending by IdSku, the SKU counterpart of the variant-value sort
			// key.
			var prdskuprodutoparentcomposition = repository.Context.GetPrdSkuProdutoParentCompositionByEntitySearchNoAssociations(expand, jEntitySearch).OrderBy("IdSku" + " asc", new object[] {  });
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdSkuProduto");
			if(properties.Count > 0)
			{	
				// An operand key that matches no property name is ignored, but it still takes a
				// slot in the key order, so the Order values of shown columns can skip numbers.
				foreach(PropertyDefinitions propertyDef in metadata[0].Properties)
				{
					propertyDef.IsBrowsable = properties.ContainsKey(propertyDef.Name);
					if(propertyDef.IsBrowsable && !properties[propertyDef.Name].IsNullOrEmpty())
						propertyDef.Caption = properties[propertyDef.Name];
					propertyDef.Order = (propertyDef.IsBrowsable) ? Array.IndexOf(properties.Keys.ToArray(), propertyDef.Name) : -1;
				}
			}
			string file;
			// The cell-count check uses visibility after the operand edits, so naming fewer
			// columns lets more rows take the in-memory path.
			if(prdskuprodutoparentcomposition.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				file = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
							{new ExcelExport.EntitiesToExport {
									Entities = prdskuprodutoparentcomposition,
									Metadata = metadata.First(),
									JExpressionTranslated = jExpressionTranslated
							}}));
			else
				file = ExcelExportPagination<PrdSkuProdutoParentComposition>.CreateExcelDocumentFileMapPath("PrdSkuProduto", new ExcelExportPagination<PrdSkuProdutoParentComposition>.EntitiesToExport[]
							{new ExcelExportPagination<PrdSkuProdutoParentComposition>.EntitiesToExport {
									Entities = prdskuprodutoparentcomposition,
									Metadata = metadata.First(),
									JExpressionTranslated = jExpressionTranslated
							}});
			return file;			
		}



		/// <summary>
		/// Packages the SKU report definition with the two bin assemblies, the same way as the
		/// variant-value report endpoints.
		/// </summary>
		[Route("GetPrdSkuProdutoParentCompositionToReportXml")]
		[HttpPost, BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdSkuProdutoParentCompositionToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string operand = parameters[3];
			string serviceBusUrl = parameters[4];
			// The sixth parameter sets HasMedia in the report definition; a missing entry throws
			// IndexOutOfRangeException before the zip is built.
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> properties = operand.ConvertToDictionary();
			jEntitySearch = jEntitySearch.Replace("PrdSkuProduto{", "PrdSkuProdutoParentComposition{");
			jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdSkuProdutoParentComposition{");
			string expand = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuProdutoParentComposition), jEntitySearch);
			// The root names are rewritten as in the Excel export; no ordering.
			var prdskuprodutoparentcomposition = repository.Context.GetPrdSkuProdutoParentCompositionByEntitySearchNoAssociations(expand, jEntitySearch);
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdSkuProduto", true);
			
			if(properties.Count > 0)
			{	
				foreach(PropertyDefinitions propertyDef in metadata[0].Properties)
				{
					propertyDef.IsBrowsable = properties.ContainsKey(propertyDef.Name);
					if(propertyDef.IsBrowsable && !properties[propertyDef.Name].IsNullOrEmpty())
						propertyDef.Caption = properties[propertyDef.Name];
					propertyDef.Order = (propertyDef.IsBrowsable) ? Array.IndexOf(properties.Keys.ToArray(), propertyDef.Name) : -1;
				}
			}

			// The data-source object name GetPrdSkuProdutoParentComposition is written into the
			// report, together with the rewritten search and the caller's service bus URL.
			BeltaroZip zip = new BeltaroZip();
			zip.AddStringContent(reportName + ".trdx",  ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
									{ReportName = reportName,
									 Metadata = metadata.First(),
										 DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
										 DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
										 DataSourceObject = "GetPrdSkuProdutoParentComposition",
									 JExpressionTranslated = jExpressionTranslated,
									 JQueryExpression = jEntitySearch,
									 ServiceBusUrl = serviceBusUrl,
									 HasMedia = hasMedia}));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());	
		}

		/// <summary>
		/// Returns at most 100 SKU composition rows, unfiltered and unordered, as an in-memory list
		/// wrapped in a queryable.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetSamplePrdSkuProdutoParentComposition")]
		[HttpGet]
		public IQueryable<PrdSkuProdutoParentComposition> GetSamplePrdSkuProdutoParentComposition(string details)
		{
			List<PrdSkuProdutoParentComposition> results = (repository.Context.GetPrdSkuProdutoParentCompositionByEntitySearchNoAssociations(null, "").Take(100)).ToList();
			return results.AsQueryable();
		}



        #endregion

    #region WPrdArtigoGradeParentComposition


		/// <summary>
		/// Parses the WPrdArtigoGradeParentComposition search with three extra boolean arguments
		/// (false, true, false) that the other search endpoints omit, then returns the
		/// unmaterialised query; this region has no export or sample endpoints.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetWPrdArtigoGradeParentCompositionByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<WPrdArtigoGradeParentComposition> GetWPrdArtigoGradeParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
		{
			string expand = EntitySearch.ParseFromJEntitySearch(typeof(WPrdArtigoGradeParentComposition), jEntitySearch, false, true, false);
			return repository.Context.GetWPrdArtigoGradeParentCompositionByEntitySearchNoAssociations(expand, jEntitySearch);
		}


        #endregion

	}
}

/*
 * Web API actions that query several "parent composition" entity sets and return them as search
 * results, sample rows, base64 Excel workbooks or base64 zip report packages. Each search parses a
 * client entity-search expression with EntitySearch.ParseFromJEntitySearch and passes both the
 * parsed filter and the raw expression to the matching query on this.repository.Context. The Excel
 * and report actions take positional string arrays, so the element order the client sends is part
 * of the contract. Both adjust the type's metadata to the requested columns before export. The
 * Excel actions pick a plain or paginated builder by comparing rows times visible columns against
 * maxObjectExcelReturned.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Opl.Artigo.BV.Artigo;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using static Beltaro.Tools.ExcelExport;
using static Beltaro.Tools.ReportExport;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers{
	public partial class BeltaroOplArtigoArtigoController : ApiController{

		/// <summary>
		/// Expects parameters[0] = entity-search expression, [1] = translated expression text
		/// handed to the exporter, [2] = column list; a shorter array throws
		/// IndexOutOfRangeException before any query runs.
		/// </summary>
		[Route("GetWPrdArtigoGradeParentCompositionToExcel")]
		[System.Web.Http.HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetWPrdArtigoGradeParentCompositionToExcel(string[] parameters){
			string jQueryExpression = parameters[0];
			string jExpressionTranslated = parameters[1];
			string columns = parameters[2];
			// Keys are matched against metadata property names below, and a non-empty value
			// becomes that column's caption, so an entry with an empty value keeps the default
			// caption.
			Dictionary<string, string> columnsToDisplay = columns.ConvertToDictionary(",", "[", ":", "]");
			
			// Root tokens in the expression are renamed to the composition type so the parse below
			// resolves properties against WPrdArtigoGradeParentComposition; both the grade root
			// and the PrdArtigo root end up on the same type.
			jQueryExpression = jQueryExpression.Replace("WPrdArtigoGrade{", "WPrdArtigoGradeParentComposition{");
			jQueryExpression = jQueryExpression.Replace("PrdArtigo{", "WPrdArtigoGradeParentComposition{");
			// The third argument is true only for this W type, here and in its report action; the
			// other types pass all flags false.
			string replaceWith = EntitySearch.ParseFromJEntitySearch(typeof(WPrdArtigoGradeParentComposition), jQueryExpression, false, true, false);
			
			// The query is deferred, so the Count() in the size check evaluates it separately from
			// the export; ordering by Posicao fixes the row order in the workbook.
			IQueryable<WPrdArtigoGradeParentComposition> entitiesWPrdArtigoGradeParentComposition = this.repository.Context.GetWPrdArtigoGradeParentCompositionByEntitySearchNoAssociations(replaceWith, jQueryExpression).OrderBy("Posicao asc");

		 	// Metadata is requested under the grade type name, not the composition type, with the
		 	// second flag false here and true in the report action.
		 	List<BeltaroEntityReferenceInfo> metadata = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.WPrdArtigoGrade", false, false);
			
			// With an empty column list the metadata keeps its own IsBrowsable, Caption and Order
			// values; otherwise every property is rewritten.
			if (columnsToDisplay.Count > 0){
				foreach (PropertyDefinitions prop in metadata[0].Properties){
					prop.IsBrowsable = columnsToDisplay.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !columnsToDisplay[prop.Name].IsNullOrEmpty())
						prop.Caption = columnsToDisplay[prop.Name];
					// Order is the name's index in the dictionary's key sequence. For example,
					// keys Posicao then Label give Posicao 0 and Label 1, while an unlisted
					// property gets IsBrowsable false and Order -1.
					prop.Order = prop.IsBrowsable ? Array.IndexOf(columnsToDisplay.Keys.ToArray(), prop.Name) : -1;
				}
			}

			string base64;
			
			// The size measure is rows times visible columns. For example, 400 rows with 5
			// browsable properties gives 2000, which uses the in-memory builder only if
			// maxObjectExcelReturned is above 2000; equal or greater goes to the paginated
			// builder.
			if (entitiesWPrdArtigoGradeParentComposition.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			{
                // metadata.First() is the same object as metadata[0], so the column changes made
                // above reach the exporter.
                base64 = Convert.ToBase64String(CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = entitiesWPrdArtigoGradeParentComposition, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
			} else {
				// The paginated builder is keyed by the grade type name and returns the base64
				// string itself, so no Convert call is needed on this branch.
				base64 = ExcelExportPagination<WPrdArtigoGradeParentComposition>.CreateExcelDocumentFileMapPath("WPrdArtigoGrade", new ExcelExportPagination<WPrdArtigoGradeParentComposition>.EntitiesToExport[] { new ExcelExportPagination<WPrdArtigoGradeParentComposition>.EntitiesToExport { Entities = entitiesWPrdArtigoGradeParentComposition, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
			}
			
			return base64;
		}

		/// <summary>
		/// Expects parameters[0] = report name, [1] = entity-search expression, [2] = translated
		/// expression, [3] = column list, [4] = service bus URL, [5] = media flag text.
		/// </summary>
		[Route("GetWPrdArtigoGradeParentCompositionToReportXml")]
		[System.Web.Http.HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetWPrdArtigoGradeParentCompositionToReportXml(string[] parameters){
			 string reportName = parameters[0];
			 string jQueryExpression = parameters[1];
			 string jExpressionTranslated = parameters[2];
			 string columns = parameters[3];
			 string serviceBusUrl = parameters[4];
			 // Convert.ToBoolean accepts only "True" or "False" in any letter case and throws
			 // FormatException for other text such as "1".
			 bool hasMedia = Convert.ToBoolean(parameters[5]);
			 Dictionary<string, string> columnsToDisplay = columns.ConvertToDictionary(",", "[", ":", "]");

			 // Unlike the Excel action, the expression is used as received, with no root-name
			 // rewriting and no ordering.
			 string replaceWith = EntitySearch.ParseFromJEntitySearch(typeof(WPrdArtigoGradeParentComposition), jQueryExpression, false, true, false);
			 IQueryable<WPrdArtigoGradeParentComposition> entitiesWPrdArtigoGradeParentComposition = this.repository.Context.GetWPrdArtigoGradeParentCompositionByEntitySearchNoAssociations(replaceWith, jQueryExpression);
			 
			 List<BeltaroEntityReferenceInfo> metadata = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.WPrdArtigoGrade", true, false);
			 if (columnsToDisplay.Count > 0){
			 	 foreach (PropertyDefinitions prop in metadata[0].Properties){
					 prop.IsBrowsable = columnsToDisplay.ContainsKey(prop.Name);
					 if(prop.IsBrowsable && !columnsToDisplay[prop.Name].IsNullOrEmpty())
							prop.Caption = columnsToDisplay[prop.Name];
					 prop.Order = prop.IsBrowsable ? Array.IndexOf(columnsToDisplay.Keys.ToArray(), prop.Name) : -1;
		  		 }
		  	 }

			 // The report XML goes into the zip under this name with the .trdx extension appended.
			 string reportNameWithExtension = reportName + ".trdx";
			 string dataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports";

			 // The data source assembly, type and member names, together with the query expression
			 // and service bus URL, are written into the report XML by CreateXmlReport.
			 string dataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource";
			 string dataSourceObject = "GetWPrdArtigoGradeParentComposition";
			 string xmlReport = CreateXmlReport(new ReportExport.EntitiesToExport{
				 ReportName = reportName, 
				 Metadata = metadata.First(),
				 DataSourceAssembly = dataSourceAssembly, 
				 DataSourceFullName = dataSourceFullName, 
				 DataSourceObject = dataSourceObject, 
				 JExpressionTranslated = jExpressionTranslated,
				 JQueryExpression = jQueryExpression,
				 ServiceBusUrl = serviceBusUrl,
				 HasMedia = hasMedia
			 });
			 
			 // The package holds three entries: the report XML, the data source assembly and the
			 // Beltaro.Opl.Artigo.BV assembly, both resolved from the site's bin folder.
			 BeltaroZip zip = new BeltaroZip();
			 zip.AddStringContent(reportNameWithExtension, xmlReport);
			 // HttpContext.Current is only set during a request, so this action cannot build its
			 // package outside the ASP.NET request pipeline.
			 zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + dataSourceAssembly + ".dll"));
			 zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
			 
			 return Convert.ToBase64String(zip.GetZipBytes());
		}

		/// <summary>
		/// Runs the search with a null filter and an empty expression, then takes at most 100 rows.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetSampleWPrdArtigoGradeParentComposition")]
		[System.Web.Http.HttpGet]
		public IQueryable<WPrdArtigoGradeParentComposition> GetSampleWPrdArtigoGradeParentComposition(string details) {
			// ToList executes the query inside this call, so the caller receives an in-memory set
			// rather than a live database query.
			List<WPrdArtigoGradeParentComposition> givenValues = this.repository.Context.GetWPrdArtigoGradeParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return givenValues.AsQueryable();
		}


		/// <summary>
		/// The parsed filter and the raw expression are both passed to the context query, which
		/// receives them as two separate arguments.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetPrdGradeParentCompositionByEntitySearchNoAssociations")]
		[System.Web.Http.HttpGet]
		public IQueryable<PrdGradeParentComposition> GetPrdGradeParentCompositionByEntitySearchNoAssociations(string jEntitySearch) {
			string replaceWith = EntitySearch.ParseFromJEntitySearch(typeof(PrdGradeParentComposition), jEntitySearch, false, false, false);
            return this.repository.Context.GetPrdGradeParentCompositionByEntitySearchNoAssociations(replaceWith, jEntitySearch);
		}

		/// <summary>
		/// Same flow as the W grade export: rename roots, parse, query, apply column choices, then
		/// pick a builder by cell count. The differences are the PrdGrade names and ordering by
		/// CodAtributo1.
		/// </summary>
		[Route("GetPrdGradeParentCompositionToExcel")]
		[System.Web.Http.HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdGradeParentCompositionToExcel(string[] parameters){
			string jQueryExpression = parameters[0];
			string jExpressionTranslated = parameters[1];
			string columns = parameters[2];
			Dictionary<string, string> columnsToDisplay = columns.ConvertToDictionary(",", "[", ":", "]");
			
			// The rewrite must happen before the parse, because the parse is typed to
			// PrdGradeParentComposition and the client sends the PrdGrade or PrdArtigo root.
			jQueryExpression = jQueryExpression.Replace("PrdGrade{", "PrdGradeParentComposition{");
			jQueryExpression = jQueryExpression.Replace("PrdArtigo{", "PrdGradeParentComposition{");
			string replaceWith = EntitySearch.ParseFromJEntitySearch(typeof(PrdGradeParentComposition), jQueryExpression, false, false, false);
			
			// Rows are sorted ascending by CodAtributo1 before counting and export.
			IQueryable<PrdGradeParentComposition> entitiesPrdGradeParentComposition = this.repository.Context.GetPrdGradeParentCompositionByEntitySearchNoAssociations(replaceWith, jQueryExpression).OrderBy("CodAtributo1 asc");

		 	List<BeltaroEntityReferenceInfo> metadata = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdGrade", false, false);
			
			if (columnsToDisplay.Count > 0){
				foreach (PropertyDefinitions prop in metadata[0].Properties){
					prop.IsBrowsable = columnsToDisplay.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !columnsToDisplay[prop.Name].IsNullOrEmpty())
						prop.Caption = columnsToDisplay[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(columnsToDisplay.Keys.ToArray(), prop.Name) : -1;
				}
			}

			string base64;
			
			// Uses the same rows-times-visible-columns threshold as the other Excel actions.
			if (entitiesPrdGradeParentComposition.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			{
                base64 = Convert.ToBase64String(CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = entitiesPrdGradeParentComposition, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
			} else {
				// Paginated output is keyed by the PrdGrade name.
				base64 = ExcelExportPagination<PrdGradeParentComposition>.CreateExcelDocumentFileMapPath("PrdGrade", new ExcelExportPagination<PrdGradeParentComposition>.EntitiesToExport[] { new ExcelExportPagination<PrdGradeParentComposition>.EntitiesToExport { Entities = entitiesPrdGradeParentComposition, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
			}
			
			return base64;
		}

		/// <summary>
		/// Uses the same six-element parameter layout and packaging as the other report actions;
		/// only the entity type, metadata name and data source member differ.
		/// </summary>
		[Route("GetPrdGradeParentCompositionToReportXml")]
		[System.Web.Http.HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdGradeParentCompositionToReportXml(string[] parameters){
			 string reportName = parameters[0];
			 string jQueryExpression = parameters[1];
			 string jExpressionTranslated = parameters[2];
			 string columns = parameters[3];
			 string serviceBusUrl = parameters[4];
			 bool hasMedia = Convert.ToBoolean(parameters[5]);
			 Dictionary<string, string> columnsToDisplay = columns.ConvertToDictionary(",", "[", ":", "]");

			 // All flags are false here, in contrast with the W grade parse.
			 string replaceWith = EntitySearch.ParseFromJEntitySearch(typeof(PrdGradeParentComposition), jQueryExpression, false, false, false);
			 IQueryable<PrdGradeParentComposition> entitiesPrdGradeParentComposition = this.repository.Context.GetPrdGradeParentCompositionByEntitySearchNoAssociations(replaceWith, jQueryExpression);
			 
			 // The second flag is true for the report metadata, as in the other report actions.
			 List<BeltaroEntityReferenceInfo> metadata = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdGrade", true, false);
			 if (columnsToDisplay.Count > 0){
			 	 foreach (PropertyDefinitions prop in metadata[0].Properties){
					 prop.IsBrowsable = columnsToDisplay.ContainsKey(prop.Name);
					 if(prop.IsBrowsable && !columnsToDisplay[prop.Name].IsNullOrEmpty())
							prop.Caption = columnsToDisplay[prop.Name];
					 prop.Order = prop.IsBrowsable ? Array.IndexOf(columnsToDisplay.Keys.ToArray(), prop.Name) : -1;
		  		 }
		  	 }

			 string reportNameWithExtension = reportName + ".trdx";
			 string dataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports";

			 string dataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource";
			 // The data source member name written into the report is
			 // GetPrdGradeParentComposition.
			 string dataSourceObject = "GetPrdGradeParentComposition";
			 string xmlReport = CreateXmlReport(new ReportExport.EntitiesToExport{
				 ReportName = reportName, 
				 Metadata = metadata.First(),
				 DataSourceAssembly = dataSourceAssembly, 
				 DataSourceFullName = dataSourceFullName, 
				 DataSourceObject = dataSourceObject, 
				 JExpressionTranslated = jExpressionTranslated,
				 JQueryExpression = jQueryExpression,
				 ServiceBusUrl = serviceBusUrl,
				 HasMedia = hasMedia
			 });
			 
			 BeltaroZip zip = new BeltaroZip();
			 zip.AddStringContent(reportNameWithExtension, xmlReport);
			 zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + dataSourceAssembly + ".dll"));
			 zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
			 
			 return Convert.ToBase64String(zip.GetZipBytes());
		}

		/// <summary>
		/// Returns up to 100 unfiltered rows, materialized before returning.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetSamplePrdGradeParentComposition")]
		[System.Web.Http.HttpGet]
		public IQueryable<PrdGradeParentComposition> GetSamplePrdGradeParentComposition(string details) {
			List<PrdGradeParentComposition> givenValues = this.repository.Context.GetPrdGradeParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return givenValues.AsQueryable();
		}


		/// <summary>
		/// Parses the expression against PrdArtigoVarianteValorGradeParentComposition and forwards
		/// both the parsed form and the raw form.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetPrdArtigoVarianteValorGradeParentCompositionByEntitySearchNoAssociations")]
		[System.Web.Http.HttpGet]
		public IQueryable<PrdArtigoVarianteValorGradeParentComposition> GetPrdArtigoVarianteValorGradeParentCompositionByEntitySearchNoAssociations(string jEntitySearch) {
			string replaceWith = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValorGradeParentComposition), jEntitySearch, false, false, false);
            return this.repository.Context.GetPrdArtigoVarianteValorGradeParentCompositionByEntitySearchNoAssociations(replaceWith, jEntitySearch);
		}

		/// <summary>
		/// Follows the shared Excel flow for the variant value grade composition, with a two-key
		/// sort.
		/// </summary>
		[Route("GetPrdArtigoVarianteValorGradeParentCompositionToExcel")]
		[System.Web.Http.HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdArtigoVarianteValorGradeParentCompositionToExcel(string[] parameters){
			string jQueryExpression = parameters[0];
			string jExpressionTranslated = parameters[1];
			string columns = parameters[2];
			Dictionary<string, string> columnsToDisplay = columns.ConvertToDictionary(",", "[", ":", "]");
			
			// Renames the variant value grade and PrdArtigo roots to the composition type so the
			// parse below resolves against it.
			jQueryExpression = jQueryExpression.Replace("PrdArtigoVarianteValorGrade{", "PrdArtigoVarianteValorGradeParentComposition{");
			jQueryExpression = jQueryExpression.Replace("PrdArtigo{", "PrdArtigoVarianteValorGradeParentComposition{");
			string replaceWith = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValorGradeParentComposition), jQueryExpression, false, false, false);
			
			// Sorts by Label and then by Posicao within equal labels, so rows sharing a label are
			// grouped together in the workbook.
			IQueryable<PrdArtigoVarianteValorGradeParentComposition> entitiesPrdArtigoVarianteValorGradeParentComposition = this.repository.Context.GetPrdArtigoVarianteValorGradeParentCompositionByEntitySearchNoAssociations(replaceWith, jQueryExpression).OrderBy("Label asc, Posicao asc");

		 	List<BeltaroEntityReferenceInfo> metadata = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGrade", false, false);
			
			if (columnsToDisplay.Count > 0){
				foreach (PropertyDefinitions prop in metadata[0].Properties){
					prop.IsBrowsable = columnsToDisplay.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !columnsToDisplay[prop.Name].IsNullOrEmpty())
						prop.Caption = columnsToDisplay[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(columnsToDisplay.Keys.ToArray(), prop.Name) : -1;
				}
			}

			string base64;
			
			// The decision depends on the metadata as changed above, so listing fewer columns can
			// keep a large result on the in-memory path.
			if (entitiesPrdArtigoVarianteValorGradeParentComposition.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			{
                base64 = Convert.ToBase64String(CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = entitiesPrdArtigoVarianteValorGradeParentComposition, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
			} else {
				// Paginated output is keyed by the PrdArtigoVarianteValorGrade name.
				base64 = ExcelExportPagination<PrdArtigoVarianteValorGradeParentComposition>.CreateExcelDocumentFileMapPath("PrdArtigoVarianteValorGrade", new ExcelExportPagination<PrdArtigoVarianteValorGradeParentComposition>.EntitiesToExport[] { new ExcelExportPagination<PrdArtigoVarianteValorGradeParentComposition>.EntitiesToExport { Entities = entitiesPrdArtigoVarianteValorGradeParentComposition, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
			}
			
			return base64;
		}

		/// <summary>
		/// Same packaging as the other report actions, with
		/// GetPrdArtigoVarianteValorGradeParentComposition as the data source member.
		/// </summary>
		[Route("GetPrdArtigoVarianteValorGradeParentCompositionToReportXml")]
		[System.Web.Http.HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdArtigoVarianteValorGradeParentCompositionToReportXml(string[] parameters){
			 string reportName = parameters[0];
			 string jQueryExpression = parameters[1];
			 string jExpressionTranslated = parameters[2];
			 string columns = parameters[3];
			 string serviceBusUrl = parameters[4];
			 bool hasMedia = Convert.ToBoolean(parameters[5]);
			 Dictionary<string, string> columnsToDisplay = columns.ConvertToDictionary(",", "[", ":", "]");

			 // As in the other report actions, the expression is parsed without root-name
			 // rewriting.
			 string replaceWith = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValorGradeParentComposition), jQueryExpression, false, false, false);
			 IQueryable<PrdArtigoVarianteValorGradeParentComposition> entitiesPrdArtigoVarianteValorGradeParentComposition = this.repository.Context.GetPrdArtigoVarianteValorGradeParentCompositionByEntitySearchNoAssociations(replaceWith, jQueryExpression);
			 
			 List<BeltaroEntityReferenceInfo> metadata = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGrade", true, false);
			 if (columnsToDisplay.Count > 0){
			 	 foreach (PropertyDefinitions prop in metadata[0].Properties){
					 prop.IsBrowsable = columnsToDisplay.ContainsKey(prop.Name);
					 if(prop.IsBrowsable && !columnsToDisplay[prop.Name].IsNullOrEmpty())
							prop.Caption = columnsToDisplay[prop.Name];
					 prop.Order = prop.IsBrowsable ? Array.IndexOf(columnsToDisplay.Keys.ToArray(), prop.Name) : -1;
		  		 }
		  	 }

			 string reportNameWithExtension = reportName + ".trdx";
			 string dataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports";

			 string dataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource";
			 // This member name, together with the assembly and type names above, is written into
			 // the report XML.
			 string dataSourceObject = "GetPrdArtigoVarianteValorGradeParentComposition";
			 string xmlReport = CreateXmlReport(new ReportExport.EntitiesToExport{
				 ReportName = reportName, 
				 Metadata = metadata.First(),
				 DataSourceAssembly = dataSourceAssembly, 
				 DataSourceFullName = dataSourceFullName, 
				 DataSourceObject = dataSourceObject, 
				 JExpressionTranslated = jExpressionTranslated,
				 JQueryExpression = jQueryExpression,
				 ServiceBusUrl = serviceBusUrl,
				 HasMedia = hasMedia
			 });
			 
			 // The zip bytes are base64-encoded so the package can be returned as a plain string.
			 BeltaroZip zip = new BeltaroZip();
			 zip.AddStringContent(reportNameWithExtension, xmlReport);
			 zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + dataSourceAssembly + ".dll"));
			 zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
			 
			 return Convert.ToBase64String(zip.GetZipBytes());
		}

		/// <summary>
		/// Returns up to 100 unfiltered rows as an in-memory queryable.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetSamplePrdArtigoVarianteValorGradeParentComposition")]
		[System.Web.Http.HttpGet]
		public IQueryable<PrdArtigoVarianteValorGradeParentComposition> GetSamplePrdArtigoVarianteValorGradeParentComposition(string details) {
			List<PrdArtigoVarianteValorGradeParentComposition> givenValues = this.repository.Context.GetPrdArtigoVarianteValorGradeParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return givenValues.AsQueryable();
		}


		/// <summary>
		/// Search action for PrdSkuCodigoBarraParentComposition; it parses with all flags false and
		/// forwards both the parsed filter and the raw expression to the context.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
		[Route("GetPrdSkuCodigoBarraParentCompositionByEntitySearchNoAssociations")]
		[System.Web.Http.HttpGet]
		public IQueryable<PrdSkuCodigoBarraParentComposition> GetPrdSkuCodigoBarraParentCompositionByEntitySearchNoAssociations(string jEntitySearch) {
			string replaceWith = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuCodigoBarraParentComposition), jEntitySearch, false, false, false);
            return this.repository.Context.GetPrdSkuCodigoBarraParentCompositionByEntitySearchNoAssociations(replaceWith, jEntitySearch);
		}

	}
}

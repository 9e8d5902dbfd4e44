/*
 * Exposes the ConferenciaCaixaOperador data as Web API routes, each guarded by the module's
 * authorize attribute and served by the controller's shared repository context. For
 * ExtratoCheques, ExtratoCaixas and Conferencias there are plain, NoAssociations and entity-search
 * reads. For Pesquisa, ExtratoCheques and ExtratoCaixas there are sample reads and report-XML
 * exports, and ExtratoCheques and ExtratoCaixas also have Excel exports. The exports receive a
 * positional string array and parse a serialized entity search against the entity type. They
 * rewrite the entity's column metadata from a caller-supplied column list and return Base64 text.
 * Excel exports switch to a paginated writer once rows times visible columns reaches
 * maxObjectExcelReturned.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
	using System;
	using System.Web.Http;
	using System.Linq;
	using System.Linq.Expressions;
	using Breeze.WebApi2;
	using Beltaro.DataService;
	using Beltaro.Operacional.Loja.Caixa.BV;
	using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador;
	using System.Data.Entity;
	using Beltaro.Tools;
	using LinqExtensions.Dynamic;
	using System.Data.Entity.Infrastructure;
	using Beltaro.Business.Tools;

	public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorController : System.Web.Http.ApiController
    {
		/// <summary>
		/// Builds a zipped report package for Pesquisa: a .trdx report definition generated from
		/// the column metadata, plus two assemblies from the site's bin folder, returned as one
		/// Base64 string.
		/// </summary>
		[Route("GetPesquisaToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public string GetPesquisaToReportXml(string[] parameters)  //string reportName, string jEntitySearch, string jExpressionTranslated, string jExpressionColumnsToReport, string serviceBusUrl, bool hasMedia
		{
			// Arguments arrive by position in order: report name, entity search, translated
			// expression, column list, service bus URL and media flag. An array shorter than six
			// elements throws IndexOutOfRangeException before any work is done.
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jExpressionColumnsToReport = parameters[3];
			var serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any letter case and turns null into
			// false. Any other text throws FormatException.
			var hasMedia = System.Convert.ToBoolean(parameters[5]);

			// The resulting dictionary is used with keys as property names and values as optional
			// captions. Its key order later becomes the column order of the export.
			var dictionaryColumnsToReport = jExpressionColumnsToReport.ConvertToDictionary(",", "[", ":", "]");
			// The same search text is parsed against the Pesquisa type and also passed raw to the
			// repository, which receives both forms.
			var parsed = EntitySearch.ParseFromJEntitySearch(typeof(Pesquisa), jEntitySearch, false, false, false);
			var pesquisa = (from p in repository.Context.GetPesquisaByEntitySearchNoAssociations(parsed, jEntitySearch) select p);
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Pesquisa", true, false); ;

			// With an empty column list the metadata is left exactly as the repository returned
			// it, so visibility, captions and order keep their defaults.
			if (dictionaryColumnsToReport.Count > 0)
            {
				foreach (var entity in metadata[0].Properties)
				{
					// Every property not named in the column list is hidden, so the list acts as a
					// whitelist rather than an addition to the default columns.
					entity.IsBrowsable = dictionaryColumnsToReport.ContainsKey(entity.Name);
					// A blank caption keeps the metadata's existing caption, so the caller may
					// list a column only to show it.
					if (entity.IsBrowsable && !dictionaryColumnsToReport[entity.Name].IsNullOrEmpty())
						entity.Caption = dictionaryColumnsToReport[entity.Name];
					// Order is the column's position among the dictionary keys. With keys Valor
					// then Data, Valor gets 0, Data gets 1, and every hidden column gets -1. The
					// key array is rebuilt on each pass of the loop.
					entity.Order = entity.IsBrowsable ? Array.IndexOf(dictionaryColumnsToReport.Keys.ToArray(), entity.Name) : -1;
				}
			}

			// The report definition below receives the data-source assembly, type and method name
			// together with the raw search and service bus URL, so the report can fetch its own
			// rows. The query built above is not passed to it.
			var zip = new BeltaroZip();
			zip.AddStringContent($"{reportName}.trdx", Beltaro.Tools.ReportExport.CreateXmlReport(
				new ReportExport.EntitiesToExport
				{
					ReportName = reportName,
					Metadata = metadata.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaOperadorDataSource",
					DataSourceObject = "GetPesquisa",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jEntitySearch,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia,
				}));
			// MapPath relies on HttpContext.Current, so this only works while an ASP.NET request
			// is active on the calling thread. Both assemblies are added to the zip next to the
			// .trdx.
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

			// The whole zip is produced in memory and sent back as Base64 text, not as a binary
			// response.
			return Convert.ToBase64String(zip.GetZipBytes());
		}


		/// <summary>
		/// Returns at most 100 Pesquisa rows with no search applied. ToList runs the query inside
		/// the action, so the caller gets an in-memory sequence. The details argument is not read.
		/// </summary>
		[Route("GetSamplePesquisa")]
		[HttpGet]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Pesquisa> GetSamplePesquisa(string details)
		{
			var result = repository.Context.GetPesquisaByEntitySearchNoAssociations(null, "").Take(100).ToList().AsQueryable();

			return result;
		}
		/// <summary>
		/// Returns the repository's ExtratoCheques sequence as IQueryable without filtering. Any
		/// further narrowing happens on whatever the repository hands back.
		/// </summary>
		[Route("GetExtratoCheques")]
		[HttpGet]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques> GetExtratoCheques()
		{
			var extratoCheques = repository.Context.GetExtratoCheques();
			return extratoCheques.AsQueryable();
		}


		/// <summary>
		/// Same as GetExtratoCheques, but calls the repository's NoAssociations method.
		/// </summary>
		[Route("GetExtratoChequesNoAssociations")]
		[HttpGet]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques> GetExtratoChequesNoAssociations()
		{
			var extratoCheques = repository.Context.GetExtratoChequesNoAssociations();
			return extratoCheques.AsQueryable();
		}


		/// <summary>
		/// Parses the search text against ExtratoCheques and passes both the parsed object and the
		/// raw text to the repository. A search that fails to parse surfaces as an exception from
		/// ParseFromJEntitySearch.
		/// </summary>
		[Route("GetExtratoChequesByEntitySearch")]
		[HttpGet]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques> GetExtratoChequesByEntitySearch(string jEntitySearch)
        {
			var parsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques), jEntitySearch, false, false, false);

			var extratoCheques = repository.Context.GetExtratoChequesByEntitySearch(parsed, jEntitySearch);
			return extratoCheques.AsQueryable();
		}


		/// <summary>
		/// Same parse as GetExtratoChequesByEntitySearch, routed to the NoAssociations repository
		/// method.
		/// </summary>
		[Route("GetExtratoChequesByEntitySearchNoAssociations")]
		[HttpGet]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques> GetExtratoChequesByEntitySearchNoAssociations(string jEntitySearch)
        {
			var parsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques), jEntitySearch, false, false, false);

			var extratoCheques = repository.Context.GetExtratoChequesByEntitySearchNoAssociations(parsed, jEntitySearch);
			return extratoCheques.AsQueryable();
		}

		/// <summary>
		/// Exports filtered ExtratoCheques rows to Excel and returns Base64 text. Visible columns,
		/// captions and column order come from the column list.
		/// </summary>
		[Route("GetExtratoChequesToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public string GetExtratoChequesToExcel(string[] parameters)  //string jEntitySearch, string jExpressionTranslated, string jExpressionColumnsToReport
		{
			// Three positional arguments: entity search, translated expression and column list.
			// Fewer elements throw IndexOutOfRangeException.
			var jEntitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var jExpressionColumnsToReport = parameters[2];

			var dictionaryColumnsToReport = jExpressionColumnsToReport.ConvertToDictionary(",", "[", ":", "]");
			var parsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques), jEntitySearch, false, false, false);
			// The rows are sorted by Descricao ascending through a dynamic LINQ order string. A
			// rename of that property only fails at run time, when this line executes.
			var extratoCheques = repository.Context.GetExtratoChequesByEntitySearchNoAssociations(parsed, jEntitySearch).AsQueryable().OrderBy("Descricao asc");
			// The metadata flag passed here is false, where the report-XML exports pass true for
			// the same argument.
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques", false, false); ;

			// The same column rewrite as the report exports, applied to the ExtratoCheques
			// metadata before the size check, so the check counts only the columns the caller
			// kept.
			if (dictionaryColumnsToReport.Count > 0)
			{
				foreach (var entity in metadata[0].Properties)
				{
					entity.IsBrowsable = dictionaryColumnsToReport.ContainsKey(entity.Name);
					if (entity.IsBrowsable && !dictionaryColumnsToReport[entity.Name].IsNullOrEmpty())
						entity.Caption = dictionaryColumnsToReport[entity.Name];
					entity.Order = entity.IsBrowsable ? Array.IndexOf(dictionaryColumnsToReport.Keys.ToArray(), entity.Name) : -1;
				}
			}
            // The size test counts cells. For example, 2,000 rows with 5 visible columns give
            // 10,000, and the single in-memory workbook is built only if that is below
            // maxObjectExcelReturned. Otherwise the paginated writer is used. Count() executes the
            // query once, and the export enumerates it again.
            if (extratoCheques.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                {
                    Entities = extratoCheques,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            else
                return Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques>.CreateExcelDocumentFileMapPath(
                "ExtratoCheques",  
                    new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques>.EntitiesToExport
                    {
                        Entities = extratoCheques,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                );
		}


		/// <summary>
		/// Packages an ExtratoCheques report the same way as GetPesquisaToReportXml, with the
		/// report bound to the GetExtratoCheques data-source method and metadata rewritten from the
		/// column list.
		/// </summary>
		[Route("GetExtratoChequesToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public string GetExtratoChequesToReportXml(string[] parameters)  //string reportName, string jEntitySearch, string jExpressionTranslated, string jExpressionColumnsToReport, string serviceBusUrl, bool hasMedia
		{
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jExpressionColumnsToReport = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = System.Convert.ToBoolean(parameters[5]);

			var dictionaryColumnsToReport = jExpressionColumnsToReport.ConvertToDictionary(",", "[", ":", "]");
			var parsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques), jEntitySearch, false, false, false);
			var extratoCheques = repository.Context.GetExtratoChequesByEntitySearchNoAssociations(parsed, jEntitySearch);
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques", true, false); ;

			if (dictionaryColumnsToReport.Count > 0)
            {
				foreach (var entity in metadata[0].Properties)
				{
					entity.IsBrowsable = dictionaryColumnsToReport.ContainsKey(entity.Name);
					if (entity.IsBrowsable && !dictionaryColumnsToReport[entity.Name].IsNullOrEmpty())
						entity.Caption = dictionaryColumnsToReport[entity.Name];
					entity.Order = entity.IsBrowsable ? Array.IndexOf(dictionaryColumnsToReport.Keys.ToArray(), entity.Name) : -1;
				}
			}

			var zip = new BeltaroZip();
			zip.AddStringContent($"{reportName}.trdx", Beltaro.Tools.ReportExport.CreateXmlReport(
				new ReportExport.EntitiesToExport
				{
					ReportName = reportName,
					Metadata = metadata.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaOperadorDataSource",
					DataSourceObject = "GetExtratoCheques",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jEntitySearch,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia,
				}));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}


		/// <summary>
		/// Returns up to 100 unfiltered ExtratoCheques rows, materialized in the action. The
		/// details argument is not read.
		/// </summary>
		[Route("GetSampleExtratoCheques")]
		[HttpGet]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques> GetSampleExtratoCheques(string details)
		{
			var result = repository.Context.GetExtratoChequesByEntitySearchNoAssociations(null, "").Take(100).ToList().AsQueryable();

			return result;
		}


		/// <summary>
		/// Returns the repository's ExtratoCaixas sequence as IQueryable without filtering.
		/// </summary>
		[Route("GetExtratoCaixas")]
		[HttpGet]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas> GetExtratoCaixas()
		{
			var extratoCaixas = repository.Context.GetExtratoCaixas();
			return extratoCaixas.AsQueryable();
		}


		/// <summary>
		/// Same as GetExtratoCaixas, through the repository's NoAssociations method.
		/// </summary>
		[Route("GetExtratoCaixasNoAssociations")]
		[HttpGet]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas> GetExtratoCaixasNoAssociations()
		{
			var extratoCaixas = repository.Context.GetExtratoCaixasNoAssociations();
			return extratoCaixas.AsQueryable();
		}


		/// <summary>
		/// Parses the search text against ExtratoCaixas and hands both the parsed and raw forms to
		/// the repository.
		/// </summary>
		[Route("GetExtratoCaixasByEntitySearch")]
		[HttpGet]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas> GetExtratoCaixasByEntitySearch(string jEntitySearch)
        {
			var parsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas), jEntitySearch, false, false, false);

			var extratoCaixas = repository.Context.GetExtratoCaixasByEntitySearch(parsed, jEntitySearch);
			return extratoCaixas.AsQueryable();
		}


		/// <summary>
		/// Same parse as GetExtratoCaixasByEntitySearch, routed to the NoAssociations repository
		/// method.
		/// </summary>
		[Route("GetExtratoCaixasByEntitySearchNoAssociations")]
		[HttpGet]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas> GetExtratoCaixasByEntitySearchNoAssociations(string jEntitySearch)
        {
			var parsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas), jEntitySearch, false, false, false);

			var extratoCaixas = repository.Context.GetExtratoCaixasByEntitySearchNoAssociations(parsed, jEntitySearch);
			return extratoCaixas.AsQueryable();
		}

		/// <summary>
		/// Excel export for ExtratoCaixas, following the ExtratoCheques export step for step: same
		/// positional arguments, Descricao ordering and column rewrite.
		/// </summary>
		[Route("GetExtratoCaixasToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public string GetExtratoCaixasToExcel(string[] parameters)  //string jEntitySearch, string jExpressionTranslated, string jExpressionColumnsToReport
		{
			var jEntitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var jExpressionColumnsToReport = parameters[2];

			var dictionaryColumnsToReport = jExpressionColumnsToReport.ConvertToDictionary(",", "[", ":", "]");
			var parsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas), jEntitySearch, false, false, false);
			var extratoCaixas = repository.Context.GetExtratoCaixasByEntitySearchNoAssociations(parsed, jEntitySearch).AsQueryable().OrderBy("Descricao asc");
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas", false, false); ;

			if (dictionaryColumnsToReport.Count > 0)
			{
				foreach (var entity in metadata[0].Properties)
				{
					entity.IsBrowsable = dictionaryColumnsToReport.ContainsKey(entity.Name);
					if (entity.IsBrowsable && !dictionaryColumnsToReport[entity.Name].IsNullOrEmpty())
						entity.Caption = dictionaryColumnsToReport[entity.Name];
					entity.Order = entity.IsBrowsable ? Array.IndexOf(dictionaryColumnsToReport.Keys.ToArray(), entity.Name) : -1;
				}
			}
            // The same cell-count limit decides between one in-memory workbook and the paginated
            // writer, which receives "ExtratoCaixas" as its name.
            if (extratoCaixas.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                {
                    Entities = extratoCaixas,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            else
                return Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas>.CreateExcelDocumentFileMapPath(
                "ExtratoCaixas",  
                    new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas>.EntitiesToExport
                    {
                        Entities = extratoCaixas,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                );
		}


		/// <summary>
		/// Report package for ExtratoCaixas. The embedded .trdx points at the GetExtratoCaixas
		/// data-source method, and the same two assemblies from bin are zipped alongside it.
		/// </summary>
		[Route("GetExtratoCaixasToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public string GetExtratoCaixasToReportXml(string[] parameters)  //string reportName, string jEntitySearch, string jExpressionTranslated, string jExpressionColumnsToReport, string serviceBusUrl, bool hasMedia
		{
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jExpressionColumnsToReport = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = System.Convert.ToBoolean(parameters[5]);

			var dictionaryColumnsToReport = jExpressionColumnsToReport.ConvertToDictionary(",", "[", ":", "]");
			var parsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas), jEntitySearch, false, false, false);
			var extratoCaixas = repository.Context.GetExtratoCaixasByEntitySearchNoAssociations(parsed, jEntitySearch);
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas", true, false); ;

			if (dictionaryColumnsToReport.Count > 0)
            {
				foreach (var entity in metadata[0].Properties)
				{
					entity.IsBrowsable = dictionaryColumnsToReport.ContainsKey(entity.Name);
					if (entity.IsBrowsable && !dictionaryColumnsToReport[entity.Name].IsNullOrEmpty())
						entity.Caption = dictionaryColumnsToReport[entity.Name];
					entity.Order = entity.IsBrowsable ? Array.IndexOf(dictionaryColumnsToReport.Keys.ToArray(), entity.Name) : -1;
				}
			}

			var zip = new BeltaroZip();
			zip.AddStringContent($"{reportName}.trdx", Beltaro.Tools.ReportExport.CreateXmlReport(
				new ReportExport.EntitiesToExport
				{
					ReportName = reportName,
					Metadata = metadata.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaOperadorDataSource",
					DataSourceObject = "GetExtratoCaixas",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jEntitySearch,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia,
				}));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}


		/// <summary>
		/// Returns up to 100 unfiltered ExtratoCaixas rows, loaded into memory before returning.
		/// </summary>
		[Route("GetSampleExtratoCaixas")]
		[HttpGet]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas> GetSampleExtratoCaixas(string details)
		{
			var result = repository.Context.GetExtratoCaixasByEntitySearchNoAssociations(null, "").Take(100).ToList().AsQueryable();

			return result;
		}


		/// <summary>
		/// Returns the repository's Conferencias sequence as IQueryable without filtering.
		/// </summary>
		[Route("GetConferencias")]
		[HttpGet]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Conferencias> GetConferencias()
		{
			var conferencias = repository.Context.GetConferencias();
			return conferencias.AsQueryable();
		}


		/// <summary>
		/// Same as GetConferencias, through the repository's NoAssociations method.
		/// </summary>
		[Route("GetConferenciasNoAssociations")]
		[HttpGet]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Conferencias> GetConferenciasNoAssociations()
		{
			var conferencias = repository.Context.GetConferenciasNoAssociations();
			return conferencias.AsQueryable();
		}


		/// <summary>
		/// Parses the search text against Conferencias before querying, passing both the parsed and
		/// raw forms.
		/// </summary>
		[Route("GetConferenciasByEntitySearch")]
		[HttpGet]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Conferencias> GetConferenciasByEntitySearch(string jEntitySearch)
        {
			var parsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Conferencias), jEntitySearch, false, false, false);

			var conferencias = repository.Context.GetConferenciasByEntitySearch(parsed, jEntitySearch);
			return conferencias.AsQueryable();
		}


		/// <summary>
		/// Same parse as GetConferenciasByEntitySearch, routed to the NoAssociations repository
		/// method.
		/// </summary>
		[Route("GetConferenciasByEntitySearchNoAssociations")]
		[HttpGet]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Conferencias> GetConferenciasByEntitySearchNoAssociations(string jEntitySearch)
        {
			var parsed = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Conferencias), jEntitySearch, false, false, false);

			var conferencias = repository.Context.GetConferenciasByEntitySearchNoAssociations(parsed, jEntitySearch);
			return conferencias.AsQueryable();
		}
	}
}

/*
 * Exposes three entity sets, LnfNotaFiscalSaida, LnfNotaFiscalItemSaida and
 * LnfNotaFiscalItemRelacionada, as authorized Web API routes. Each set gets plain queries,
 * filtered queries, an Excel export, a zipped report package and a sample list. The export and
 * report routes follow the same path: a JSON entity-search string becomes an expression, the
 * repository context runs a query without associations, and the entity's metadata is fetched and
 * rewritten in place from a client column list. The Excel routes then pick a single Base64 file or
 * a paginated export by comparing the cell count with maxObjectExcelReturned. The report routes
 * return a Base64 zip holding the generated report XML and two assemblies from the site's bin
 * folder.
 */
using Breeze.WebApi2;
using Beltaro.Adm.Proxy.Entidades;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Newtonsoft.Json.Linq;


using Beltaro.Adm.NF.BV.NotaFiscalSaida;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalSaidaController : ApiController
    {
		/// <summary>
		/// Takes a positional array: [0] is the entity-search JSON used for filtering, [1] is
		/// passed on as JExpressionTranslated, and [2] supplies the column list. Fewer than three
		/// elements throws IndexOutOfRangeException before any query runs.
		/// </summary>
		[Route("GetLnfNotaFiscalSaidaToExcel")]
		[HttpPost]
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
		public string GetLnfNotaFiscalSaidaToExcel(string[] parameters)
		{
			string jEntitySearch = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			// Splits the column list with the four delimiters given into a name-to-caption map.
			// When the map is empty, the column block below is skipped and the metadata keeps its
			// own visibility, captions and order.
			var customColumnOrders = jExpressionTranslated.ConvertToDictionary(",", "[", ":", "]");
			// The same JSON string is parsed against the entity type and also passed raw to the
			// repository, so both must describe LnfNotaFiscalSaida properties.
			var expression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaida), jEntitySearch);
			// The dynamic-LINQ string sort fixes row order to ascending IdNotaFiscalSaida, so both
			// export branches below receive rows in key order.
			var lnfnotafiscalsaida = repository
					.Context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(expression, jEntitySearch)
					.OrderBy("IdNotaFiscalSaida asc");
			// The second flag is false here and true in the report route for the same entity. The
			// first element of the result is read for its Properties and passed on as the export
			// metadata.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", false, false);


			// Tratando atributos Custom das colunas e Ordem
			if (customColumnOrders.Count > 0)
			{
				// Tratando ordem da coluna
				foreach (var metaPropertyDefinition in metaData[0].Properties)
				{
					// When a column list is given, it becomes the whole visible set: any property
					// whose name is not a key is hidden, even if the metadata marked it browsable.
					metaPropertyDefinition.IsBrowsable = customColumnOrders.ContainsKey(metaPropertyDefinition.Name);
					// The caption is overwritten only for listed columns whose value is non-empty,
					// so a name with no caption keeps its metadata caption.
					if (metaPropertyDefinition.IsBrowsable && !customColumnOrders[metaPropertyDefinition.Name].IsNullOrEmpty()) { metaPropertyDefinition.Caption = customColumnOrders[metaPropertyDefinition.Name]; }
					// Order is the key's position in the map's key array, and hidden columns get
					// -1. Example: if the keys come out as Numero, Serie, then Numero gets 0,
					// Serie gets 1 and every other property gets -1.
					metaPropertyDefinition.Order = metaPropertyDefinition.IsBrowsable ? Array.IndexOf(customColumnOrders.Keys.ToArray(), metaPropertyDefinition.Name) : -1;
				}
			}

            // Count() runs a count over the filtered query, and the product is the number of cells
            // to write. Example: 2,000 rows times 15 visible columns is 30,000 cells. Only a
            // product strictly below maxObjectExcelReturned takes the single-file branch, and a
            // product equal to the limit goes to pagination.
            if (lnfnotafiscalsaida.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                // The workbook bytes are Base64-encoded so the file can travel as the string
                // result of the POST.
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                { 
                  new ExcelExport.EntitiesToExport()
                {
                    // The ordered query is handed over without being loaded here, so the rows are
                    // read while the document is built.
                    Entities = lnfnotafiscalsaida,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jQueryExpression
                }
                }));
            }
            // For large results, the return value of CreateExcelDocumentFileMapPath is passed back
            // unchanged, with no Base64 step. A caller can therefore receive two different kinds
            // of string from this route, depending on the cell count. The first argument names the
            // export after the entity.
            return ExcelExportPagination<LnfNotaFiscalSaida>.CreateExcelDocumentFileMapPath("LnfNotaFiscalSaida", new[]
                { 
                  new ExcelExportPagination<LnfNotaFiscalSaida>.EntitiesToExport()
                {
                    Entities = lnfnotafiscalsaida,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jQueryExpression
                }
                });

        }


		/// <summary>
		/// Takes six positional values: report name, entity-search JSON, translated expression,
		/// column list, service bus URL and a media flag.
		/// </summary>
		[Route("GetLnfNotaFiscalSaidaToReportXml")]
		[HttpPost]
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
		public string GetLnfNotaFiscalSaidaToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jOrderColumns = parameters[3];
			string serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any case and returns false for null.
			// Any other text throws FormatException, so the sixth element must be present and well
			// formed.
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			// In this route the column list comes from the fourth element, not the third as in the
			// Excel export.
			var customColumnOrders = jOrderColumns.ConvertToDictionary(",", "[", ":", "]");
			var expression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaida), jQueryExpression);

			var entitySource = repository.Context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(expression, jQueryExpression);


			// Metadata
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", true, false);

			// Tratando atributos Custom das colunas e Ordem
			if (customColumnOrders.Count > 0)
			{
				// Tratando ordem da coluna
				foreach (var metaPropertyDefinition in metaData[0].Properties)
				{
					// The metadata is rewritten before the report XML is generated, so the report
					// definition carries only the listed columns, with their captions and
					// positions.
					metaPropertyDefinition.IsBrowsable = customColumnOrders.ContainsKey(metaPropertyDefinition.Name);
					if (metaPropertyDefinition.IsBrowsable && !customColumnOrders[metaPropertyDefinition.Name].IsNullOrEmpty()) { metaPropertyDefinition.Caption = customColumnOrders[metaPropertyDefinition.Name]; }
					metaPropertyDefinition.Order = metaPropertyDefinition.IsBrowsable ? Array.IndexOf(customColumnOrders.Keys.ToArray(), metaPropertyDefinition.Name) : -1;
				}
			}

			// Zipping report and data source assemblies
			var zip = new BeltaroZip();

			// The definition is stored in the zip as "<reportName>.trdx". The data source type and
			// method named here must exist in Beltaro.Adm.NF.BV.Reports, which is shipped
			// alongside.
			zip.AddStringContent(reportName + ".trdx",
			ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
				DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
				DataSourceObject = "GetLnfNotaFiscalSaida",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jQueryExpression,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			// MapPath resolves the assemblies inside the application's bin folder. It needs
			// HttpContext.Current, so this code must run on the request's own context.
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			// The entity assembly is added next to the report data-source assembly, and each
			// archive carries both files.
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

			// The archive bytes are read only after the definition and both files have been added,
			// then Base64-encoded for the string response.
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		/// <summary>
		/// Returns up to 100 unfiltered rows. It can optionally fill related details on each row.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
		[Route("GetSampleLnfNotaFiscalSaida")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalSaida> GetSampleLnfNotaFiscalSaida(string details)
		{
			// A null expression and an empty search string mean no filter. ToList loads the rows
			// so FillDetails can change each entity in memory.
			var lnfnotafiscalsaida = repository.Context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(null, "")
				.Take(100)
				.ToList();

			// With a null or empty details value, rows come back with only their own columns.
			if (!details.IsNullOrEmpty())
			{
				// The details string is split on '-', and empty parts are dropped. Example: "a--b"
				// gives the two names a and b. The same name array and the same depth argument go
				// to every row.
				foreach (var lnfnotafiscalsaidaSample in lnfnotafiscalsaida) { lnfnotafiscalsaidaSample.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5); }
			}

			// Wrapping the list with AsQueryable means any further query over this result runs in
			// memory on the 100 rows, not in the database.
			return lnfnotafiscalsaida.AsQueryable<LnfNotaFiscalSaida>();
		}



		/// <summary>
		/// Returns the full query from the context with associations, without filtering here.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
		[Route("GetLnfNotaFiscalItemSaida")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaida()
		{
			return repository.Context.GetLnfNotaFiscalItemSaida();
		}
			
		/// <summary>
		/// Same set as the previous route, but uses the context's no-associations query.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
		[Route("GetLnfNotaFiscalItemSaidaNoAssociations")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaNoAssociations()
		{
			return repository.Context.GetLnfNotaFiscalItemSaidaNoAssociations();
		}

		/// <summary>
		/// The JSON search string is parsed against LnfNotaFiscalItemSaida and also passed in raw
		/// form, with associations.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
		[Route("GetLnfNotaFiscalItemSaidaByEntitySearch")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetLnfNotaFiscalItemSaidaByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaida), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// Same filter handling as the previous route, but without associations. The export and
		/// sample routes for this entity use this query too.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
		[Route("GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaida), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// Item Excel export. The parameter positions and the branching on maxObjectExcelReturned
		/// match the note-header export.
		/// </summary>
		[Route("GetLnfNotaFiscalItemSaidaToExcel")]
		[HttpPost]
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
		public string GetLnfNotaFiscalItemSaidaToExcel(string[] parameters)
		{
			string jEntitySearch = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			var customColumnOrders = jExpressionTranslated.ConvertToDictionary(",", "[", ":", "]");
			var expression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaida), jEntitySearch);
			// Rows are sorted by ItemSequencia and then by IdNotaFiscalItemSaida, so items with
			// equal sequence still keep a stable order.
			var lnfnotafiscalitemsaida = repository
					.Context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(expression, jEntitySearch)
					.OrderBy("ItemSequencia asc, IdNotaFiscalItemSaida asc");
			// Loads the metadata for the full item type name. The column block below changes its
			// properties in place.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaida", false, false);


			// Tratando atributos Custom das colunas e Ordem
			if (customColumnOrders.Count > 0)
			{
				// Tratando ordem da coluna
				foreach (var metaPropertyDefinition in metaData[0].Properties)
				{
					metaPropertyDefinition.IsBrowsable = customColumnOrders.ContainsKey(metaPropertyDefinition.Name);
					if (metaPropertyDefinition.IsBrowsable && !customColumnOrders[metaPropertyDefinition.Name].IsNullOrEmpty()) { metaPropertyDefinition.Caption = customColumnOrders[metaPropertyDefinition.Name]; }
					metaPropertyDefinition.Order = metaPropertyDefinition.IsBrowsable ? Array.IndexOf(customColumnOrders.Keys.ToArray(), metaPropertyDefinition.Name) : -1;
				}
			}

            // Same cell-count test: item rows times visible item columns, compared strictly with
            // maxObjectExcelReturned.
            if (lnfnotafiscalitemsaida.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                { 
                  new ExcelExport.EntitiesToExport()
                {
                    Entities = lnfnotafiscalitemsaida,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jQueryExpression
                }
                }));
            }
            // The paginated item export is named after the item entity and is returned without
            // Base64 encoding.
            return ExcelExportPagination<LnfNotaFiscalItemSaida>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemSaida", new[]
                { 
                  new ExcelExportPagination<LnfNotaFiscalItemSaida>.EntitiesToExport()
                {
                    Entities = lnfnotafiscalitemsaida,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jQueryExpression
                }
                });

        }


		/// <summary>
		/// Item report package. The six-element parameter layout and the boolean parsing match the
		/// note-header report route.
		/// </summary>
		[Route("GetLnfNotaFiscalItemSaidaToReportXml")]
		[HttpPost]
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
		public string GetLnfNotaFiscalItemSaidaToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jOrderColumns = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			// The column list for the item report is taken from the fourth element.
			var customColumnOrders = jOrderColumns.ConvertToDictionary(",", "[", ":", "]");
			var expression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaida), jQueryExpression);

			var entitySource = repository.Context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(expression, jQueryExpression);


			// Metadata
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaida", true, false);

			// Tratando atributos Custom das colunas e Ordem
			if (customColumnOrders.Count > 0)
			{
				// Tratando ordem da coluna
				foreach (var metaPropertyDefinition in metaData[0].Properties)
				{
					// Rewrites the item metadata before the report XML is generated, using the
					// same visibility, caption and order rules.
					metaPropertyDefinition.IsBrowsable = customColumnOrders.ContainsKey(metaPropertyDefinition.Name);
					if (metaPropertyDefinition.IsBrowsable && !customColumnOrders[metaPropertyDefinition.Name].IsNullOrEmpty()) { metaPropertyDefinition.Caption = customColumnOrders[metaPropertyDefinition.Name]; }
					metaPropertyDefinition.Order = metaPropertyDefinition.IsBrowsable ? Array.IndexOf(customColumnOrders.Keys.ToArray(), metaPropertyDefinition.Name) : -1;
				}
			}

			// Zipping report and data source assemblies
			var zip = new BeltaroZip();

			// Points to the same data-source class as the note-header report, but names the
			// GetLnfNotaFiscalItemSaida method, so the report pulls item rows.
			zip.AddStringContent(reportName + ".trdx",
			ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
				DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
				DataSourceObject = "GetLnfNotaFiscalItemSaida",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jQueryExpression,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			// Packs the same two assemblies from the bin folder, resolved through the current
			// request's MapPath.
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		/// <summary>
		/// Item sample: the first 100 unfiltered items, optionally filled with the details named in
		/// the dash-separated list.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
		[Route("GetSampleLnfNotaFiscalItemSaida")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemSaida> GetSampleLnfNotaFiscalItemSaida(string details)
		{
			// Loads the rows into a list so each entity can be filled in memory.
			var lnfnotafiscalitemsaida = repository.Context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(null, "")
				.Take(100)
				.ToList();

			if (!details.IsNullOrEmpty())
			{
				// Splits the details on '-', drops empty parts, and passes the same array and
				// depth argument to each item.
				foreach (var lnfnotafiscalitemsaidaSample in lnfnotafiscalitemsaida) { lnfnotafiscalitemsaidaSample.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5); }
			}

			return lnfnotafiscalitemsaida.AsQueryable<LnfNotaFiscalItemSaida>();
		}



		/// <summary>
		/// Related-item set returned from the context with associations.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
		[Route("GetLnfNotaFiscalItemRelacionada")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionada()
		{
			return repository.Context.GetLnfNotaFiscalItemRelacionada();
		}
			
		/// <summary>
		/// Related-item set returned from the context's no-associations query.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
		[Route("GetLnfNotaFiscalItemRelacionadaNoAssociations")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaNoAssociations()
		{
			return repository.Context.GetLnfNotaFiscalItemRelacionadaNoAssociations();
		}

		/// <summary>
		/// Parses the search JSON against LnfNotaFiscalItemRelacionada and passes both the
		/// expression and the raw string, with associations.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
		[Route("GetLnfNotaFiscalItemRelacionadaByEntitySearch")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetLnfNotaFiscalItemRelacionadaByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRelacionada), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// Filtered related-item query without associations. The related-item export and sample
		/// routes use this query as well.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
		[Route("GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRelacionada), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// Related-item Excel export. It follows the same three-element layout and the same
		/// size-based choice between a single file and pagination.
		/// </summary>
		[Route("GetLnfNotaFiscalItemRelacionadaToExcel")]
		[HttpPost]
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
		public string GetLnfNotaFiscalItemRelacionadaToExcel(string[] parameters)
		{
			string jEntitySearch = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			var customColumnOrders = jExpressionTranslated.ConvertToDictionary(",", "[", ":", "]");
			var expression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRelacionada), jEntitySearch);
			// Sorts only by the related-item key, ascending, before the row count and the export.
			var lnfnotafiscalitemrelacionada = repository
					.Context.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(expression, jEntitySearch)
					.OrderBy("IdNotaFiscalItemRelacionada asc");
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionada", false, false);


			// Tratando atributos Custom das colunas e Ordem
			if (customColumnOrders.Count > 0)
			{
				// Tratando ordem da coluna
				foreach (var metaPropertyDefinition in metaData[0].Properties)
				{
					metaPropertyDefinition.IsBrowsable = customColumnOrders.ContainsKey(metaPropertyDefinition.Name);
					if (metaPropertyDefinition.IsBrowsable && !customColumnOrders[metaPropertyDefinition.Name].IsNullOrEmpty()) { metaPropertyDefinition.Caption = customColumnOrders[metaPropertyDefinition.Name]; }
					metaPropertyDefinition.Order = metaPropertyDefinition.IsBrowsable ? Array.IndexOf(customColumnOrders.Keys.ToArray(), metaPropertyDefinition.Name) : -1;
				}
			}

            // The cell count is related-item rows times visible columns. At or above
            // maxObjectExcelReturned the paginated branch runs.
            if (lnfnotafiscalitemrelacionada.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                { 
                  new ExcelExport.EntitiesToExport()
                {
                    Entities = lnfnotafiscalitemrelacionada,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jQueryExpression
                }
                }));
            }
            // The paginated export is named after the related-item entity and is returned as
            // produced.
            return ExcelExportPagination<LnfNotaFiscalItemRelacionada>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemRelacionada", new[]
                { 
                  new ExcelExportPagination<LnfNotaFiscalItemRelacionada>.EntitiesToExport()
                {
                    Entities = lnfnotafiscalitemrelacionada,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jQueryExpression
                }
                });

        }


		/// <summary>
		/// Related-item report package. The parameter layout matches the other report routes.
		/// </summary>
		[Route("GetLnfNotaFiscalItemRelacionadaToReportXml")]
		[HttpPost]
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
		public string GetLnfNotaFiscalItemRelacionadaToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jOrderColumns = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			// The fourth element supplies the column list that rewrites the related-item metadata
			// below.
			var customColumnOrders = jOrderColumns.ConvertToDictionary(",", "[", ":", "]");
			var expression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRelacionada), jQueryExpression);

			var entitySource = repository.Context.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(expression, jQueryExpression);


			// Metadata
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionada", true, false);

			// Tratando atributos Custom das colunas e Ordem
			if (customColumnOrders.Count > 0)
			{
				// Tratando ordem da coluna
				foreach (var metaPropertyDefinition in metaData[0].Properties)
				{
					metaPropertyDefinition.IsBrowsable = customColumnOrders.ContainsKey(metaPropertyDefinition.Name);
					if (metaPropertyDefinition.IsBrowsable && !customColumnOrders[metaPropertyDefinition.Name].IsNullOrEmpty()) { metaPropertyDefinition.Caption = customColumnOrders[metaPropertyDefinition.Name]; }
					metaPropertyDefinition.Order = metaPropertyDefinition.IsBrowsable ? Array.IndexOf(customColumnOrders.Keys.ToArray(), metaPropertyDefinition.Name) : -1;
				}
			}

			// Zipping report and data source assemblies
			var zip = new BeltaroZip();

			// Same data-source class again, this time with the GetLnfNotaFiscalItemRelacionada
			// method as the report's data source.
			zip.AddStringContent(reportName + ".trdx",
			ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
				DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
				DataSourceObject = "GetLnfNotaFiscalItemRelacionada",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jQueryExpression,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			// Adds the report assembly and the entity assembly from the bin folder, so the zip
			// carries what the report definition refers to.
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		/// <summary>
		/// Related-item sample: returns the first 100 unfiltered rows as loaded, with no
		/// detail-filling step.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
		[Route("GetSampleLnfNotaFiscalItemRelacionada")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemRelacionada> GetSampleLnfNotaFiscalItemRelacionada(string details)
		{
			// A null expression and an empty search string mean no filter. ToList loads at most
			// 100 rows before they are wrapped as a queryable.
			var lnfnotafiscalitemrelacionada = repository.Context.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(null, "")
				.Take(100)
				.ToList();

			return lnfnotafiscalitemrelacionada.AsQueryable<LnfNotaFiscalItemRelacionada>();
		}



	}
}

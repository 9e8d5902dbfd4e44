/*
 * Serves three entity sets (ConferenciaCaixas, ConferenciaCaixaLancamento and LjvCaixaLancamento)
 * over HTTP as plain queries, search-filtered queries, Excel exports, report packages and sample
 * lists. Each search or export turns the caller's JSON entity search into a LINQ expression string
 * with EntitySearch.ParseFromJEntitySearch and passes both strings to repository.Context. The
 * export endpoints then load the entity's metadata and rewrite its property definitions from the
 * requested column list, so the column selection reaches the Excel or report builders through the
 * metadata object. Excel endpoints pick a single workbook or the paginated exporter by comparing
 * rows times visible columns against maxObjectExcelReturned. Report endpoints zip a generated
 * .trdx definition with two assemblies from the site's bin folder and return the zip as Base64.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
	using Breeze.ContextProvider;
	using Breeze.WebApi2;
	using Beltaro.Business.Tools;
	using Beltaro.DataService;
	using Beltaro.Financeiro.BM.Contracts;
	using Beltaro.LinqExtensions.Dynamic;
	using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa;
	using Beltaro.Tools;
	using Newtonsoft.Json.Linq;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Web;
	using System.Web.Http;

	public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaController : ApiController
	{
		#region Reports

		#region GetConferenciaCaixasToExcel
		
		/// <summary>
		/// Gets the ConferenciaCaixas to excel.
		/// </summary>
		/// <param name="parameters">
		///		[0] = jentitySearch
		///		[1] = jExpression
		///		[2] = columns to include, with sintax: [columnName1:Legend1,columnName2:Legend2,columnName3]
		///	</param>
		/// <returns>string</returns>
		[Route("GetConferenciaCaixasToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public string GetConferenciaCaixasToExcel(string[] parameters)
		{
			// The parameters array must hold at least three entries in this fixed order; a shorter
			// array throws IndexOutOfRangeException before any query runs.
			string jentitySearch = parameters[0];
			string jExpression = parameters[1];
			string columnsToInclude = parameters[2];
			// Splits the column list into name-to-caption pairs; a name written without a caption
			// gives an empty value, which later keeps the metadata's own caption.
			Dictionary<string, string> columns = columnsToInclude.ConvertToDictionary(",", "[", ":", "]");

			//Try to generate LinqExpression from JQueryE expression
			string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixas), jentitySearch);

			// The string OrderBy from the dynamic LINQ extensions sorts by Id ascending, so the
			// exported rows come out in a stable order. The NoAssociations query is used so
			// navigation properties are not loaded for the export.
			IQueryable<ConferenciaCaixas> conferenciaCaixass = repository.Context.GetConferenciaCaixasByEntitySearchNoAssociations(linqExpression, jentitySearch).AsQueryable().OrderBy("Id asc");

			// Entry 0 of this list supplies the property definitions that drive both the column
			// selection below and the cell count, and First() is the metadata handed to the
			// exporter.
			List<BeltaroEntityReferenceInfo> conferenciaCaixassReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixas", throwsErrorNotFound: false);
			// With an empty column list the stored IsBrowsable, Caption and Order values are left
			// untouched, so the export shows whatever the metadata already marks as visible.
			if (columns.Count > 0)
			{
				foreach (PropertyDefinitions propertyDefinition in conferenciaCaixassReferenceInfo[0].Properties)
				{
					// A property is visible only if its exact name is a key in the column list, so
					// properties that are left out are hidden even when the metadata had them
					// visible.
					propertyDefinition.IsBrowsable = columns.ContainsKey(propertyDefinition.Name);
					// The caption is replaced only when the caller supplied a non-empty legend;
					// for example "Id:Código" renames the Id column, while a bare "Valor" keeps
					// its current caption.
					if (propertyDefinition.IsBrowsable && !columns[propertyDefinition.Name].IsNullOrEmpty())
						propertyDefinition.Caption = columns[propertyDefinition.Name];
					// Order is the property's position in the dictionary's key sequence, and
					// hidden properties get -1. If the keys come out as Id, Data, Valor, then Data
					// gets Order 1 and an unlisted property gets -1.
					propertyDefinition.Order = (propertyDefinition.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), propertyDefinition.Name) : -1;
				}
			}

			// Both branches below assign result. For example, 3,000 rows with 4 visible columns
			// give exportCount 12,000, so a single workbook is built only when
			// maxObjectExcelReturned is above 12,000.
			string result;

			//Numbers of ConferenciaCaixass to export
			//As some properties are not exported, it was called the Linq Count function here
			//And unselected properties are already filtered
			int exportCount = conferenciaCaixass.Count() *
								conferenciaCaixassReferenceInfo[0].
								Properties.
								Count(p => p.IsBrowsable);

			//Choose a safe zone of ConferenciaCaixassExported* Records
			if (exportCount < maxObjectExcelReturned)
			{
				// The single-workbook path returns the file bytes from CreateExcelDocumentFile as
				// a Base64 string, so the whole document travels in the JSON response body.
				result = Convert.ToBase64String
				(
					ExcelExport.CreateExcelDocumentFile
					(
						new ExcelExport.EntitiesToExport[]
						{
					new ExcelExport.EntitiesToExport
					{
						// The sorted query is handed over as it stands, and jExpression goes along
						// as the human-readable form of the filter for the export.
						Entities = conferenciaCaixass,
						Metadata = conferenciaCaixassReferenceInfo.First(),
						JExpressionTranslated = jExpression
					}
						}
					)
				);
			}
			else //It will export ConferenciaCaixass into more than one Excel File, inside an ZIP File
				result = ExcelExportPagination<ConferenciaCaixas>.CreateExcelDocumentFileMapPath
				(
					"ConferenciaCaixas",
					new ExcelExportPagination<ConferenciaCaixas>.EntitiesToExport[]
						{
					new ExcelExportPagination<ConferenciaCaixas>.EntitiesToExport
						{
							Entities = conferenciaCaixass,
							Metadata = conferenciaCaixassReferenceInfo.First(),
							JExpressionTranslated = jExpression
						}
						}
				);
			return result;
		}
		#endregion

		#region GetConferenciaCaixasToReportXml
		
		/// <summary>
		/// Gets the ConferenciaCaixas to XML report.
		/// </summary>
		/// <param name="parameters">
		///		[0] = reportName
		///		[1] = jentitySearch
		///		[2] = jExpression
		///		[3] = columns to include, with sintax: [columnName1:Legend1,columnName2:Legend2,columnName3]
		///		[4] = serviceBusUrl
		///		[5] = Inform if needs to include media properties
		///	</param>
		/// <returns>string</returns>
		[Route("GetConferenciaCaixasToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public string GetConferenciaCaixasToReportXml(string[] parameters)
		{
			// The report endpoint needs six parameters in this order; index 5 is read even when
			// media is not wanted.
			string reportName = parameters[0];
			string jentitySearch = parameters[1];
			string jExpression = parameters[2];
			string columnsToInclude = parameters[3];
			string serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any case, gives false for null and
			// throws FormatException for any other text such as "1".
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			// The same column parsing as the Excel export, applied below to the metadata that the
			// report definition is built from.
			Dictionary<string, string> columns = columnsToInclude.ConvertToDictionary(",", "[", ":", "]");

			//Try to generate LinqExpression from JQueryE expression
			string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixas), jentitySearch);

			IEnumerable<ConferenciaCaixas> conferenciaCaixass = repository.Context.GetConferenciaCaixasByEntitySearchNoAssociations(linqExpression, jentitySearch);

			List<BeltaroEntityReferenceInfo> conferenciaCaixassReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixas", true);
			if (columns.Count > 0)
			{
				// The visibility, caption and order rules match the Excel export, so a given
				// column list yields the same layout in both outputs.
				foreach (PropertyDefinitions propertyDefinition in conferenciaCaixassReferenceInfo[0].Properties)
				{
					propertyDefinition.IsBrowsable = columns.ContainsKey(propertyDefinition.Name);
					if (propertyDefinition.IsBrowsable && !columns[propertyDefinition.Name].IsNullOrEmpty())
						propertyDefinition.Caption = columns[propertyDefinition.Name];
					propertyDefinition.Order = (propertyDefinition.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), propertyDefinition.Name) : -1;
				}
			}

			// The package holds the report definition named after reportName plus the two
			// assemblies, so the report can be opened together with its data source code.
			BeltaroZip zip = new BeltaroZip();
			// The report definition does not embed rows. It names the data source type and method
			// (GetConferenciaCaixas) and carries the raw search and service bus URL so the report
			// can fetch its data when it runs.
			zip.AddStringContent
				(
					reportName + ".trdx",
					ReportExport.CreateXmlReport(
						new ReportExport.EntitiesToExport
						{
							ReportName = reportName,
							Metadata = conferenciaCaixassReferenceInfo.First(),
							DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
							DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaDataSource",
							DataSourceObject = "GetConferenciaCaixas",
							JExpressionTranslated = jExpression,
							JQueryExpression = jentitySearch,
							ServiceBusUrl = serviceBusUrl,
							HasMedia = hasMedia
						}
					)
				);

			// Server.MapPath resolves the paths under the site's bin folder, which needs
			// HttpContext.Current, so this only works inside an ASP.NET request.
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

			// The zip bytes are returned as Base64 so the binary package fits in a string
			// response.
			return Convert.ToBase64String(zip.GetZipBytes());
		}
		#endregion

		#region GetSampleConferenciaCaixass
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]

		/// <summary>
		/// Gets the sample conferenciaCaixass.
		/// </summary>
		/// <param name="details">The details.</param>
		/// <returns>IQueryable&lt;ConferenciaCaixas&gt;.</returns>
		[Route("GetSampleConferenciaCaixas")]
		[HttpGet]
		public IQueryable<ConferenciaCaixas> GetSampleConferenciaCaixas(string details)
		{
			// A null expression and an empty search ask the repository for an unfiltered set, and
			// Take(100) followed by ToList materialises at most the first 100 entities.
			List<ConferenciaCaixas> conferenciaCaixass = repository.Context.GetConferenciaCaixasByEntitySearchNoAssociations(null, "").Take(100).ToList();

			// Without a details value the entities come back as loaded, with no extra related
			// data.
			if (!details.IsNullOrEmpty())
			{
				foreach (ConferenciaCaixas conferenciaCaixas in conferenciaCaixass)
				{
					// The details string is split on '-' with empty parts dropped, so "A-B--C"
					// yields the three names A, B and C. Each entity then loads those details
					// through repository.Context, with the two other arguments left null.
					conferenciaCaixas.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
				}
			}

			// The list is already in memory, so AsQueryable only wraps it and any further query
			// operators run in memory.
			return conferenciaCaixass.AsQueryable();
		}
		#endregion

		#endregion

		#region GenericGetConferenciaCaixaLancamentos
		
		/// <summary>
		/// Gets the ConferenciaCaixaLancamentos.
		/// </summary>
		/// <returns>IQueryable&lt;ConferenciaCaixaLancamento&gt;.</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetConferenciaCaixaLancamento")]
		[HttpGet]
		public IQueryable<ConferenciaCaixaLancamento> GetConferenciaCaixaLancamento()
		{
			// AsQueryable adapts the repository result to the IQueryable return type; it returns
			// the same object when the result is already queryable.
			return repository.Context.GetConferenciaCaixaLancamento().AsQueryable();
		}

		/// <summary>
		/// Gets the ConferenciaCaixaLancamentos.
		/// </summary>
		/// <returns>IQueryable&lt;ConferenciaCaixaLancamento&gt;.</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetConferenciaCaixaLancamentoNoAssociations")]
		[HttpGet]
		public IQueryable<ConferenciaCaixaLancamento> GetConferenciaCaixaLancamentoNoAssociations()
		{
			// Same as the method above, but over the NoAssociations set, which leaves navigation
			// properties unloaded.
			return repository.Context.GetConferenciaCaixaLancamentoNoAssociations().AsQueryable();
		}
		
		/// <summary>
		/// Gets the ConferenciaCaixaLancamentos.
		/// </summary>
		/// <returns>IQueryable&lt;ConferenciaCaixaLancamento&gt;.</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetConferenciaCaixaLancamentoByEntitySearch")]
		[HttpGet]
		public IQueryable<ConferenciaCaixaLancamento> GetConferenciaCaixaLancamentoByEntitySearch(string jEntitySearch)
		{
			// The JSON search is parsed against ConferenciaCaixaLancamento, and the repository
			// gets both the parsed LINQ expression and the original JSON text.
			return repository.Context.GetConferenciaCaixaLancamentoByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixaLancamento), jEntitySearch), jEntitySearch).AsQueryable();
		}

		/// <summary>
		/// Gets the ConferenciaCaixaLancamentos, no "lazy loaded" navigation properties.
		/// </summary>
		/// <returns>IQueryable&lt;ConferenciaCaixaLancamento&gt;.</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetConferenciaCaixaLancamentoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<ConferenciaCaixaLancamento> GetConferenciaCaixaLancamentoByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Same parsing as the method above, but the query runs against the set without
			// associations.
			return repository.Context.GetConferenciaCaixaLancamentoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixaLancamento), jEntitySearch), jEntitySearch).AsQueryable();
		}

		#region GetConferenciaCaixaLancamentoToExcel
		
		/// <summary>
		/// Gets the ConferenciaCaixaLancamentos to excel.
		/// </summary>
		/// <param name="parameters">
		///		[0] = jentitySearch
		///		[1] = jExpression
		///		[2] = columns to include, with sintax: [columnName1:Legend1,columnName2:Legend2,columnName3]
		///	</param>
		/// <returns>string</returns>
		[Route("GetConferenciaCaixaLancamentoToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public string GetConferenciaCaixaLancamentoToExcel(string[] parameters)
		{
			// Same three-parameter layout as the ConferenciaCaixas Excel export: search,
			// translated expression text, column list.
			string jentitySearch = parameters[0];
			string jExpression = parameters[1];
			string columnsToInclude = parameters[2];
			Dictionary<string, string> columns = columnsToInclude.ConvertToDictionary(",", "[", ":", "]");

			//Try to generate LinqExpression from JQueryE expression
			string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixaLancamento), jentitySearch);

			// Rows are sorted by DataLancamento ascending, so the spreadsheet lists entries in
			// date order; the sort key differs from the Id used for ConferenciaCaixas.
			IQueryable<ConferenciaCaixaLancamento> conferenciaCaixaLancamentos = repository.Context.GetConferenciaCaixaLancamentoByEntitySearchNoAssociations(linqExpression, jentitySearch).AsQueryable().OrderBy("DataLancamento asc");

			// This metadata key names the ConferenciaCaixaLancamento type, and its entry 0
			// supplies the property definitions changed below.
			List<BeltaroEntityReferenceInfo> conferenciaCaixaLancamentosReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaLancamento", throwsErrorNotFound: false);
			if (columns.Count > 0)
			{
				foreach (PropertyDefinitions propertyDefinition in conferenciaCaixaLancamentosReferenceInfo[0].Properties)
				{
					// Column matching is by exact property name against the dictionary keys, and
					// the same visible, caption and order rules as the other exports apply.
					propertyDefinition.IsBrowsable = columns.ContainsKey(propertyDefinition.Name);
					if (propertyDefinition.IsBrowsable && !columns[propertyDefinition.Name].IsNullOrEmpty())
						propertyDefinition.Caption = columns[propertyDefinition.Name];
					propertyDefinition.Order = (propertyDefinition.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), propertyDefinition.Name) : -1;
				}
			}

			string result;

			//Numbers of ConferenciaCaixaLancamentos to export
			//As some properties are not exported, it was called the Linq Count function here
			//And unselected properties are already filtered
			int exportCount = conferenciaCaixaLancamentos.Count() *
								conferenciaCaixaLancamentosReferenceInfo[0].
								Properties.
								Count(p => p.IsBrowsable);

			//Choose a safe zone of ConferenciaCaixaLancamentosExported* Records
			if (exportCount < maxObjectExcelReturned)
			{
				// Below the threshold, a single workbook over the date-sorted rows is encoded to
				// Base64.
				result = Convert.ToBase64String
				(
					ExcelExport.CreateExcelDocumentFile
					(
						new ExcelExport.EntitiesToExport[]
						{
					new ExcelExport.EntitiesToExport
					{
						Entities = conferenciaCaixaLancamentos,
						Metadata = conferenciaCaixaLancamentosReferenceInfo.First(),
						JExpressionTranslated = jExpression
					}
						}
					)
				);
			}
			else //It will export ConferenciaCaixaLancamentos into more than one Excel File, inside an ZIP File
				result = ExcelExportPagination<ConferenciaCaixaLancamento>.CreateExcelDocumentFileMapPath
				(
					"ConferenciaCaixaLancamento",
					new ExcelExportPagination<ConferenciaCaixaLancamento>.EntitiesToExport[]
						{
					new ExcelExportPagination<ConferenciaCaixaLancamento>.EntitiesToExport
						{
							Entities = conferenciaCaixaLancamentos,
							Metadata = conferenciaCaixaLancamentosReferenceInfo.First(),
							JExpressionTranslated = jExpression
						}
						}
				);
			return result;
		}
		#endregion

		#region GetConferenciaCaixaLancamentoToReportXml
		
		/// <summary>
		/// Gets the ConferenciaCaixaLancamentos to XML report.
		/// </summary>
		/// <param name="parameters">
		///		[0] = reportName
		///		[1] = jentitySearch
		///		[2] = jExpression
		///		[3] = columns to include, with sintax: [columnName1:Legend1,columnName2:Legend2,columnName3]
		///		[4] = serviceBusUrl
		///		[5] = Inform if needs to include media properties
		///	</param>
		/// <returns>string</returns>
		[Route("GetConferenciaCaixaLancamentoToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public string GetConferenciaCaixaLancamentoToReportXml(string[] parameters)
		{
			// Same six-parameter layout as the other report endpoints; a missing entry throws
			// before anything is built.
			string reportName = parameters[0];
			string jentitySearch = parameters[1];
			string jExpression = parameters[2];
			string columnsToInclude = parameters[3];
			string serviceBusUrl = parameters[4];
			// Any text other than true or false, ignoring case, makes Convert.ToBoolean throw
			// FormatException, and null gives false.
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> columns = columnsToInclude.ConvertToDictionary(",", "[", ":", "]");

			//Try to generate LinqExpression from JQueryE expression
			string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixaLancamento), jentitySearch);

			IEnumerable<ConferenciaCaixaLancamento> conferenciaCaixaLancamentos = repository.Context.GetConferenciaCaixaLancamentoByEntitySearchNoAssociations(linqExpression, jentitySearch);

			List<BeltaroEntityReferenceInfo> conferenciaCaixaLancamentosReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaLancamento", true);
			if (columns.Count > 0)
			{
				foreach (PropertyDefinitions propertyDefinition in conferenciaCaixaLancamentosReferenceInfo[0].Properties)
				{
					propertyDefinition.IsBrowsable = columns.ContainsKey(propertyDefinition.Name);
					if (propertyDefinition.IsBrowsable && !columns[propertyDefinition.Name].IsNullOrEmpty())
						propertyDefinition.Caption = columns[propertyDefinition.Name];
					propertyDefinition.Order = (propertyDefinition.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), propertyDefinition.Name) : -1;
				}
			}

			// The report points at the GetConferenciaCaixaLancamento method of the same data
			// source class, so that method must exist there for the report to load data.
			BeltaroZip zip = new BeltaroZip();
			zip.AddStringContent
				(
					reportName + ".trdx",
					ReportExport.CreateXmlReport(
						new ReportExport.EntitiesToExport
						{
							ReportName = reportName,
							Metadata = conferenciaCaixaLancamentosReferenceInfo.First(),
							DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
							DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaDataSource",
							DataSourceObject = "GetConferenciaCaixaLancamento",
							JExpressionTranslated = jExpression,
							JQueryExpression = jentitySearch,
							ServiceBusUrl = serviceBusUrl,
							HasMedia = hasMedia
						}
					)
				);

			// Both assemblies are read from the running site's bin folder through
			// HttpContext.Current, so this code needs an active ASP.NET request.
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}
		#endregion

		#region GetSampleConferenciaCaixaLancamento
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]

		/// <summary>
		/// Gets the sample conferenciaCaixaLancamentos.
		/// </summary>
		/// <param name="details">The details.</param>
		/// <returns>IQueryable&lt;ConferenciaCaixaLancamento&gt;.</returns>
		[Route("GetSampleConferenciaCaixaLancamento")]
		[HttpGet]
		public IQueryable<ConferenciaCaixaLancamento> GetSampleConferenciaCaixaLancamento(string details)
		{
			// Returns up to the first 100 unfiltered entries without associations. Unlike the
			// ConferenciaCaixas sample, no details are loaded into these entities.
			List<ConferenciaCaixaLancamento> conferenciaCaixaLancamentos = repository.Context.GetConferenciaCaixaLancamentoByEntitySearchNoAssociations(null, "").Take(100).ToList();

			return conferenciaCaixaLancamentos.AsQueryable();
		}
		#endregion

		#endregion

		#region GenericGetLjvCaixaLancamento
		
		/// <summary>
		/// Gets the LjvCaixaLancamento.
		/// </summary>
		/// <returns>IQueryable&lt;LjvCaixaLancamento&gt;.</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetLjvCaixaLancamento")]
		[HttpGet]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamento()
		{
			// The repository result is returned directly as IQueryable, with no AsQueryable
			// wrapper.
			return repository.Context.GetLjvCaixaLancamento();
		}

		/// <summary>
		/// Gets the LjvCaixaLancamento.
		/// </summary>
		/// <returns>IQueryable&lt;LjvCaixaLancamento&gt;.</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetLjvCaixaLancamentoNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoNoAssociations()
		{
			// Returns the set without associations, with navigation properties left unloaded.
			return repository.Context.GetLjvCaixaLancamentoNoAssociations();
		}
		
		/// <summary>
		/// Gets the LjvCaixaLancamento.
		/// </summary>
		/// <returns>IQueryable&lt;LjvCaixaLancamento&gt;.</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetLjvCaixaLancamentoByEntitySearch")]
		[HttpGet]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearch(string jEntitySearch)
		{
			// The JSON search is parsed against LjvCaixaLancamento, and both the parsed and the
			// raw forms reach the repository.
			return repository.Context.GetLjvCaixaLancamentoByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamento), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// Gets the LjvCaixaLancamento, no "lazy loaded" navigation properties.
		/// </summary>
		/// <returns>IQueryable&lt;LjvCaixaLancamento&gt;.</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		[Route("GetLjvCaixaLancamentoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Same parsing as the method above; the query runs on the set without associations.
			return repository.Context.GetLjvCaixaLancamentoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamento), jEntitySearch), jEntitySearch);
		}

		#region GetLjvCaixaLancamentoToExcel
		
		/// <summary>
		/// Gets the LjvCaixaLancamentos to excel.
		/// </summary>
		/// <param name="parameters">
		///		[0] = jentitySearch
		///		[1] = jExpression
		///		[2] = columns to include, with sintax: [columnName1:Legend1,columnName2:Legend2,columnName3]
		///	</param>
		/// <returns>string</returns>
		[Route("GetLjvCaixaLancamentoToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public string GetLjvCaixaLancamentoToExcel(string[] parameters)
		{
			// Same three-parameter layout as the other Excel exports.
			string jentitySearch = parameters[0];
			string jExpression = parameters[1];
			string columnsToInclude = parameters[2];
			Dictionary<string, string> columns = columnsToInclude.ConvertToDictionary(",", "[", ":", "]");

			//Try to generate LinqExpression from JQueryE expression
			string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamento), jentitySearch);

			// OrderBy is applied straight to the repository's IQueryable, sorting by
			// IdCaixaLancamento ascending so rows follow the entry identifier.
			IQueryable<LjvCaixaLancamento> ljvCaixaLancamentos = repository.Context.GetLjvCaixaLancamentoByEntitySearchNoAssociations(linqExpression, jentitySearch).OrderBy("IdCaixaLancamento asc");

			// Entry 0 of this metadata supplies the property definitions that the column list
			// rewrites and that the cell count reads.
			List<BeltaroEntityReferenceInfo> ljvCaixaLancamentosReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCaixaLancamento", throwsErrorNotFound: false);
			if (columns.Count > 0)
			{
				foreach (PropertyDefinitions propertyDefinition in ljvCaixaLancamentosReferenceInfo[0].Properties)
				{
					propertyDefinition.IsBrowsable = columns.ContainsKey(propertyDefinition.Name);
					if (propertyDefinition.IsBrowsable && !columns[propertyDefinition.Name].IsNullOrEmpty())
						propertyDefinition.Caption = columns[propertyDefinition.Name];
					propertyDefinition.Order = (propertyDefinition.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), propertyDefinition.Name) : -1;
				}
			}

			string result;

			//Numbers of LjvCaixaLancamentos to export
			//As some properties are not exported, it was called the Linq Count function here
			//And unselected properties are already filtered
			int exportCount = ljvCaixaLancamentos.Count() *
								ljvCaixaLancamentosReferenceInfo[0].
								Properties.
								Count(p => p.IsBrowsable);

			//Choose a safe zone of LjvCaixaLancamentosExported* Records
			if (exportCount < maxObjectExcelReturned)
			{
				// The single-workbook path applies when the count is below maxObjectExcelReturned,
				// and the bytes are encoded to Base64.
				result = Convert.ToBase64String
				(
					ExcelExport.CreateExcelDocumentFile
					(
						new ExcelExport.EntitiesToExport[]
						{
					new ExcelExport.EntitiesToExport
					{
						Entities = ljvCaixaLancamentos,
						Metadata = ljvCaixaLancamentosReferenceInfo.First(),
						JExpressionTranslated = jExpression
					}
						}
					)
				);
			}
			else //It will export LjvCaixaLancamentos into more than one Excel File, inside an ZIP File
				result = ExcelExportPagination<LjvCaixaLancamento>.CreateExcelDocumentFileMapPath
				(
					"LjvCaixaLancamento",
					new ExcelExportPagination<LjvCaixaLancamento>.EntitiesToExport[]
						{
					new ExcelExportPagination<LjvCaixaLancamento>.EntitiesToExport
						{
							Entities = ljvCaixaLancamentos,
							Metadata = ljvCaixaLancamentosReferenceInfo.First(),
							JExpressionTranslated = jExpression
						}
						}
				);
			return result;
		}
		#endregion

		#region GetLjvCaixaLancamentoToReportXml
		
		/// <summary>
		/// Gets the LjvCaixaLancamentos to XML report.
		/// </summary>
		/// <param name="parameters">
		///		[0] = reportName
		///		[1] = jentitySearch
		///		[2] = jExpression
		///		[3] = columns to include, with sintax: [columnName1:Legend1,columnName2:Legend2,columnName3]
		///		[4] = serviceBusUrl
		///		[5] = Inform if needs to include media properties
		///	</param>
		/// <returns>string</returns>
		[Route("GetLjvCaixaLancamentoToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public string GetLjvCaixaLancamentoToReportXml(string[] parameters)
		{
			// Same six-parameter layout as the other report endpoints.
			string reportName = parameters[0];
			string jentitySearch = parameters[1];
			string jExpression = parameters[2];
			string columnsToInclude = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> columns = columnsToInclude.ConvertToDictionary(",", "[", ":", "]");

			//Try to generate LinqExpression from JQueryE expression
			string linqExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamento), jentitySearch);

			// The filtered query is built from the parsed search on the set without associations.
			IQueryable<LjvCaixaLancamento> ljvCaixaLancamentos = repository.Context.GetLjvCaixaLancamentoByEntitySearchNoAssociations(linqExpression, jentitySearch);

			// Metadata for LjvCaixaLancamento supplies the property definitions that the report
			// layout is built from.
			List<BeltaroEntityReferenceInfo> ljvCaixaLancamentosReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCaixaLancamento", true);
			if (columns.Count > 0)
			{
				foreach (PropertyDefinitions propertyDefinition in ljvCaixaLancamentosReferenceInfo[0].Properties)
				{
					propertyDefinition.IsBrowsable = columns.ContainsKey(propertyDefinition.Name);
					if (propertyDefinition.IsBrowsable && !columns[propertyDefinition.Name].IsNullOrEmpty())
						propertyDefinition.Caption = columns[propertyDefinition.Name];
					propertyDefinition.Order = (propertyDefinition.IsBrowsable) ? Array.IndexOf(columns.Keys.ToArray(), propertyDefinition.Name) : -1;
				}
			}

			// The package holds the .trdx definition for the GetLjvCaixaLancamento data source
			// method together with the two assemblies.
			BeltaroZip zip = new BeltaroZip();
			zip.AddStringContent
				(
					reportName + ".trdx",
					ReportExport.CreateXmlReport(
						new ReportExport.EntitiesToExport
						{
							ReportName = reportName,
							Metadata = ljvCaixaLancamentosReferenceInfo.First(),
							DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
							DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaDataSource",
							DataSourceObject = "GetLjvCaixaLancamento",
							JExpressionTranslated = jExpression,
							JQueryExpression = jentitySearch,
							ServiceBusUrl = serviceBusUrl,
							HasMedia = hasMedia
						}
					)
				);

			// Paths are resolved under the site's bin folder through the current HTTP context.
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

			// The zip is returned as a Base64 string, the same format as the other report
			// endpoints.
			return Convert.ToBase64String(zip.GetZipBytes());
		}
		#endregion

		#endregion
	}
}

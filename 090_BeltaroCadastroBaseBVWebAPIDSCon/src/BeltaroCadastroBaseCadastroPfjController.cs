/*
 * Serves read-only queries and export files over Web API for the entity types TbcPfjEndEletronico,
 * TbcTransportadora, TbcFornecedor and TbcFilial, using the class's repository context for every
 * data call. The query endpoints turn a client entity-search JSON into a where-lambda string with
 * EntitySearch.ParseFromJEntitySearch and pass both strings to the matching context method. The
 * export endpoints follow one path. They unpack a positional string array, run the filtered query
 * and load the entity metadata. They then rewrite column visibility, captions and order from the
 * client's order dictionary. Last, they return either a Base64 Excel file or a Base64 zip that
 * holds a .trdx report definition and two assemblies. The Excel exports compare rows times visible
 * columns against the class's maxObjectExcelReturned limit to choose between an in-memory workbook
 * and the paginated exporter.
 */
namespace Beltaro.CadastroBase.BV.WebAPI.DS.Controllers
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Data.SqlClient;
	using System.Net.Http;
	using System.Runtime.CompilerServices;
	using System.Web.Http;
	using Breeze.ContextProvider;
	using Breeze.WebApi2;
	using Beltaro.Business.Tools;
	using Beltaro.Tools;
	using Beltaro.CadastroBase.BV;
	using Beltaro.CadastroBase.BV.CadastroPfj;
	using Beltaro.DataService;
	using Beltaro.Data;
	using Beltaro.LinqExtensions.Dynamic;

	public partial class BeltaroCadastroBaseCadastroPfjController : ApiController
	{
		/// <summary>
		/// Builds a downloadable report package for TbcPfjEndEletronico. The parameters array is
		/// positional: 0 report name, 1 entity-search JSON, 2 translated expression text, 3
		/// serialized column list, 4 report endpoint, 5 media flag. An array shorter than six
		/// elements throws IndexOutOfRangeException before any query runs.
		/// </summary>
		[Route("GetTbcPfjEndEletronicoToReportXml")]

		[HttpPost]
		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		public string GetTbcPfjEndEletronicoToReportXml(string[] parameters)
		{

			// Get parameters that came serialized by JavaScript method GetPropertiesParametersForBackendFilter
			string reportName = (string)parameters[0];
			string jEntitySearch = (string)parameters[1];
			string jExpressionTranslated = (string)parameters[2];
			string jOrderBySerialized = (string)parameters[3];
			string reportEndpoint = (string)parameters[4];
			// Convert.ToBoolean on a string accepts "true" or "false" in any letter case and
			// returns false for null. Any other text throws FormatException.
			bool hasMediaInformation = Convert.ToBoolean(parameters[5]);
			// The keys of this dictionary name the columns the client wants, and the values carry
			// optional caption overrides. The key sequence returned by Keys.ToArray() becomes the
			// column order in the metadata loop below.
			Dictionary<string, string> orderBy = jOrderBySerialized.ConvertToDictionary(",", "[", ":", "]");

			// Get properties from EntitySearch (used for query parameters)
			string whereLambdaExpression = EntitySearch.ParseFromJEntitySearch(typeof(TbcPfjEndEletronico), jEntitySearch, false, false, false);


			// Execute query from view.
			var result = this.repository.Context.GetTbcPfjEndEletronicoByEntitySearchNoAssociations(whereLambdaExpression, jEntitySearch);

			#region Metadata

			// The report path passes true as the second argument, while the Excel exports pass
			// false. metadata[0] and metadata.First() refer to the same element, so an empty list
			// throws in either place.
			var metadata = this.repository.Context.GetMetaDataObject("Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjEndEletronico", true, false);

			// When no columns were sent, the metadata keeps its default visibility, captions and
			// order. Otherwise only the named properties stay visible. For example, keys Nome:""
			// and Email:"E-mail" make Nome visible with its caption unchanged and Order 0, and
			// make Email visible with caption "E-mail" and Order 1. Every other property gets
			// IsBrowsable false and Order -1. Keys that match no property are ignored.
			if (orderBy.Count > 0)
			{
				foreach (PropertyDefinitions property in metadata[0].Properties)
				{
					property.IsBrowsable = orderBy.ContainsKey(property.Name);
					if (property.IsBrowsable && !orderBy[property.Name].IsNullOrEmpty())
						property.Caption = orderBy[property.Name];
					// The order comes from the key's position in the dictionary's key array,
					// rebuilt for each property. With three keys, the third one gets Order 2.
					property.Order = (property.IsBrowsable) ? Array.IndexOf(orderBy.Keys.ToArray(), property.Name) : -1;
				}
			}
			#endregion

			// The zip holds the generated report XML, stored as reportName plus ".trdx", plus the
			// two assemblies copied from the site's bin folder. MapPath goes through
			// HttpContext.Current, so this must run inside an ASP.NET request.
			var zip = new BeltaroZip();
			zip.AddStringContent(
				reportName + ".trdx",
				ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
				{
					ReportName = reportName,
					Metadata = metadata.First(),
					DataSourceAssembly = "Beltaro.CadastroBase.BV.Reports",
					DataSourceFullName = "Beltaro.CadastroBase.BV.Reports.CadastroPfjDataSource",
					DataSourceObject = "GetTbcPfjEndEletronico",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jEntitySearch,
					ServiceBusUrl = reportEndpoint,
					HasMedia = hasMediaInformation
				}));

			// Adding Report DataSource External Namespace Assembly
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.CadastroBase.BV.Reports.dll"));
			// Adding Report ODATA Namespace Assembly
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.CadastroBase.BV.dll"));

			// The zip bytes travel as a Base64 string, which grows the payload by a third. A
			// 30,000-byte zip becomes a 40,000-character string.
			return Convert.ToBase64String(zip.GetZipBytes());
		}


		/// <summary>
		/// Returns up to 100 unfiltered TbcPfjEndEletronico rows, using a null where-expression and
		/// an empty search string.
		/// </summary>
		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		[Route("GetSampleTbcPfjEndEletronico")]
		[HttpGet]
		public IQueryable<TbcPfjEndEletronico> GetSampleTbcPfjEndEletronico(string details)
		{
			// ToList runs the query here. Any query options the client adds afterwards apply in
			// memory to these 100 rows at most, not to the database.
			List<TbcPfjEndEletronico> sampleRecords = this.repository.Context.GetTbcPfjEndEletronicoByEntitySearchNoAssociations(null, "").Take(100).ToList();

			return sampleRecords.AsQueryable<TbcPfjEndEletronico>();
		}


		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		[Route("GetTbcTransportadora")]
		[HttpGet]
		public IQueryable<TbcTransportadora> GetTbcTransportadora()
		{
			// The context's queryable is returned without being materialized here, so the client's
			// query options compose onto it.
			return this.repository.Context.GetTbcTransportadora();
		}

		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		[Route("GetTbcTransportadoraNoAssociations")]
		[HttpGet]
		public IQueryable<TbcTransportadora> GetTbcTransportadoraNoAssociations()
		{
			// This route is the same as GetTbcTransportadora but calls the context's
			// NoAssociations method.
			return this.repository.Context.GetTbcTransportadoraNoAssociations();
		}

		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		[Route("GetTbcTransportadoraByEntitySearch")]
		[HttpGet]
		public IQueryable<TbcTransportadora> GetTbcTransportadoraByEntitySearch(string jEntitySearch)
		{
			// The parsed where-lambda string and the raw JSON are both passed on, because the
			// context method takes both.
			string whereLambdaExpression = EntitySearch.ParseFromJEntitySearch(typeof(TbcTransportadora), jEntitySearch, false, false, false);
			return this.repository.Context.GetTbcTransportadoraByEntitySearch(whereLambdaExpression, jEntitySearch);
		}

		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		[Route("GetTbcTransportadoraByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<TbcTransportadora> GetTbcTransportadoraByEntitySearchNoAssociations(string jEntitySearch)
		{
			// This route parses the search the same way as the route above and differs only in
			// calling the NoAssociations query.
			string whereLambdaExpression = EntitySearch.ParseFromJEntitySearch(typeof(TbcTransportadora), jEntitySearch, false, false, false);
			return this.repository.Context.GetTbcTransportadoraByEntitySearchNoAssociations(whereLambdaExpression, jEntitySearch);
		}

		/// <summary>
		/// Exports filtered TbcTransportadora rows to Excel. The parameters are positional: 0
		/// entity-search JSON, 1 translated expression text, 2 serialized column list. Fewer than
		/// three elements throws.
		/// </summary>
		[Route("GetTbcTransportadoraToExcel")]

		[HttpPost]
		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		public string GetTbcTransportadoraToExcel(string[] parameters)
		{

			// Get parameters that came serialized by JavaScript method GetPropertiesParametersForBackendFilter
			string jEntitySearch = (string)parameters[0];
			string jExpressionTranslated = (string)parameters[1];
			string jOrderBySerialized = (string)parameters[2];
			Dictionary<string, string> orderBy = jOrderBySerialized.ConvertToDictionary(",", "[", ":", "]");

			// Parse EntitySearch and order by dictionary
			string whereLambdaExpression = EntitySearch.ParseFromJEntitySearch(typeof(TbcTransportadora), jEntitySearch, false, false, false);

			// Rows are always sorted by IdPfj ascending through the dynamic string OrderBy. The
			// client's column list changes which columns appear, never the row order.
			string orderByString = "IdPfj asc";
			

			// Execute query from view with the OrderBy parameter.
			var result = this.repository.Context.GetTbcTransportadoraByEntitySearchNoAssociations(whereLambdaExpression, jEntitySearch)
			.OrderBy(orderByString);

			// Metadata for Excel file
			var metadata = this.repository.Context.GetMetaDataObject("Beltaro.CadastroBase.BV.CadastroPfj.TbcTransportadora", false, false);

			// This applies the same column filtering, captions and ordering as the report export,
			// so the count of browsable properties below reflects the client's selection.
			if (orderBy.Count > 0)
			{
				foreach (PropertyDefinitions property in metadata[0].Properties)
				{
					property.IsBrowsable = orderBy.ContainsKey(property.Name);
					if (property.IsBrowsable && !orderBy[property.Name].IsNullOrEmpty())
						property.Caption = orderBy[property.Name];
					property.Order = (property.IsBrowsable) ? Array.IndexOf(orderBy.Keys.ToArray(), property.Name) : -1;
				}
			}

			string vRet;

			// The size test multiplies row count by visible columns. For example, 2,000 rows times
			// 12 columns gives 24,000 cells. Only a product strictly below maxObjectExcelReturned
			// builds the workbook in memory; equal or larger goes to the paginated exporter.
			// Count() runs the query once here, and the export enumerates it again.
			if (result.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < BeltaroCadastroBaseCadastroPfjController.maxObjectExcelReturned)
				vRet = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                new ExcelExport.EntitiesToExport()
                {
                    // Entities is the ordered queryable, so the workbook rows follow IdPfj
                    // ascending.
                    Entities = result, 
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                }, }));
			else
				vRet = Beltaro.Tools.ExcelExportPagination<TbcTransportadora>.CreateExcelDocumentFileMapPath("TbcTransportadora", new Beltaro.Tools.ExcelExportPagination<TbcTransportadora>.EntitiesToExport[] {
				new Beltaro.Tools.ExcelExportPagination<TbcTransportadora>.EntitiesToExport() {
					Entities = result,
					Metadata = metadata.First(),
					JExpressionTranslated = jExpressionTranslated
				}, });

			// vRet is assigned on both branches, so it is always set here.
			return vRet;
		}


		/// <summary>
		/// Report package for TbcTransportadora, with the same six positional parameters and steps
		/// as GetTbcPfjEndEletronicoToReportXml. DataSourceObject is set to "GetTbcTransportadora"
		/// inside CadastroPfjDataSource.
		/// </summary>
		[Route("GetTbcTransportadoraToReportXml")]

		[HttpPost]
		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		public string GetTbcTransportadoraToReportXml(string[] parameters)
		{

			// Get parameters that came serialized by JavaScript method GetPropertiesParametersForBackendFilter
			string reportName = (string)parameters[0];
			string jEntitySearch = (string)parameters[1];
			string jExpressionTranslated = (string)parameters[2];
			string jOrderBySerialized = (string)parameters[3];
			string reportEndpoint = (string)parameters[4];
			bool hasMediaInformation = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> orderBy = jOrderBySerialized.ConvertToDictionary(",", "[", ":", "]");

			// Get properties from EntitySearch (used for query parameters)
			string whereLambdaExpression = EntitySearch.ParseFromJEntitySearch(typeof(TbcTransportadora), jEntitySearch, false, false, false);


			// Execute query from view.
			var result = this.repository.Context.GetTbcTransportadoraByEntitySearchNoAssociations(whereLambdaExpression, jEntitySearch);

			#region Metadata

			// The second argument is true, as in the other report export, unlike the false used
			// for Excel.
			var metadata = this.repository.Context.GetMetaDataObject("Beltaro.CadastroBase.BV.CadastroPfj.TbcTransportadora", true, false);

			if (orderBy.Count > 0)
			{
				foreach (PropertyDefinitions property in metadata[0].Properties)
				{
					property.IsBrowsable = orderBy.ContainsKey(property.Name);
					if (property.IsBrowsable && !orderBy[property.Name].IsNullOrEmpty())
						property.Caption = orderBy[property.Name];
					property.Order = (property.IsBrowsable) ? Array.IndexOf(orderBy.Keys.ToArray(), property.Name) : -1;
				}
			}
			#endregion

			var zip = new BeltaroZip();
			zip.AddStringContent(
				reportName + ".trdx",
				ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
				{
					ReportName = reportName,
					Metadata = metadata.First(),
					DataSourceAssembly = "Beltaro.CadastroBase.BV.Reports",
					DataSourceFullName = "Beltaro.CadastroBase.BV.Reports.CadastroPfjDataSource",
					DataSourceObject = "GetTbcTransportadora",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jEntitySearch,
					ServiceBusUrl = reportEndpoint,
					HasMedia = hasMediaInformation
				}));

			// Adding Report DataSource External Namespace Assembly
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.CadastroBase.BV.Reports.dll"));
			// Adding Report ODATA Namespace Assembly
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.CadastroBase.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}


		/// <summary>
		/// Returns up to 100 unfiltered TbcTransportadora rows. The optional details string can
		/// load related data onto each of them.
		/// </summary>
		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		[Route("GetSampleTbcTransportadora")]
		[HttpGet]
		public IQueryable<TbcTransportadora> GetSampleTbcTransportadora(string details)
		{
			// The list is materialized before the details are filled, so FillDetails works on
			// objects already in memory.
			List<TbcTransportadora> sampleRecords = this.repository.Context.GetTbcTransportadoraByEntitySearchNoAssociations(null, "").Take(100).ToList();

			// A null or empty details string skips detail loading entirely and returns the plain
			// rows.
			if (!details.IsNullOrEmpty())
			{
				foreach (TbcTransportadora sampleRecord in sampleRecords)
				{
					// details is split on '-' with empty entries dropped, so "A-B--C" gives A, B
					// and C. The same array is rebuilt and passed for every record, together with
					// the context, two nulls and 5.
					sampleRecord.FillDetails(this.repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
				}
			}

			return sampleRecords.AsQueryable<TbcTransportadora>();
		}


		/// <summary>
		/// Returns the context's TbcFornecedor queryable without materializing it here.
		/// </summary>
		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		[Route("GetTbcFornecedor")]
		[HttpGet]
		public IQueryable<TbcFornecedor> GetTbcFornecedor()
		{
			return this.repository.Context.GetTbcFornecedor();
		}

		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		[Route("GetTbcFornecedorNoAssociations")]
		[HttpGet]
		public IQueryable<TbcFornecedor> GetTbcFornecedorNoAssociations()
		{
			// This route is the NoAssociations counterpart of GetTbcFornecedor.
			return this.repository.Context.GetTbcFornecedorNoAssociations();
		}

		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		[Route("GetTbcFornecedorByEntitySearch")]
		[HttpGet]
		public IQueryable<TbcFornecedor> GetTbcFornecedorByEntitySearch(string jEntitySearch)
		{
			// The entity-search JSON is parsed against the TbcFornecedor type, so property names
			// in the search are resolved for that entity.
			string whereLambdaExpression = EntitySearch.ParseFromJEntitySearch(typeof(TbcFornecedor), jEntitySearch, false, false, false);
			return this.repository.Context.GetTbcFornecedorByEntitySearch(whereLambdaExpression, jEntitySearch);
		}

		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		[Route("GetTbcFornecedorByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<TbcFornecedor> GetTbcFornecedorByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Same parsing as the route above, followed by the context's NoAssociations search.
			string whereLambdaExpression = EntitySearch.ParseFromJEntitySearch(typeof(TbcFornecedor), jEntitySearch, false, false, false);
			return this.repository.Context.GetTbcFornecedorByEntitySearchNoAssociations(whereLambdaExpression, jEntitySearch);
		}

		/// <summary>
		/// Excel export for TbcFornecedor, with the same three positional parameters, fixed IdPfj
		/// ascending sort and size test as GetTbcTransportadoraToExcel.
		/// </summary>
		[Route("GetTbcFornecedorToExcel")]

		[HttpPost]
		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		public string GetTbcFornecedorToExcel(string[] parameters)
		{

			// Get parameters that came serialized by JavaScript method GetPropertiesParametersForBackendFilter
			string jEntitySearch = (string)parameters[0];
			string jExpressionTranslated = (string)parameters[1];
			string jOrderBySerialized = (string)parameters[2];
			Dictionary<string, string> orderBy = jOrderBySerialized.ConvertToDictionary(",", "[", ":", "]");

			// Parse EntitySearch and order by dictionary
			string whereLambdaExpression = EntitySearch.ParseFromJEntitySearch(typeof(TbcFornecedor), jEntitySearch, false, false, false);

			// The sort key is fixed, so the client's column list does not reorder rows.
			string orderByString = "IdPfj asc";
			

			// Execute query from view with the OrderBy parameter.
			var result = this.repository.Context.GetTbcFornecedorByEntitySearchNoAssociations(whereLambdaExpression, jEntitySearch)
			.OrderBy(orderByString);

			// Metadata for Excel file
			var metadata = this.repository.Context.GetMetaDataObject("Beltaro.CadastroBase.BV.CadastroPfj.TbcFornecedor", false, false);

			if (orderBy.Count > 0)
			{
				foreach (PropertyDefinitions property in metadata[0].Properties)
				{
					property.IsBrowsable = orderBy.ContainsKey(property.Name);
					if (property.IsBrowsable && !orderBy[property.Name].IsNullOrEmpty())
						property.Caption = orderBy[property.Name];
					property.Order = (property.IsBrowsable) ? Array.IndexOf(orderBy.Keys.ToArray(), property.Name) : -1;
				}
			}

			string vRet;

			// A product of rows times visible columns at or above maxObjectExcelReturned routes
			// the export to ExcelExportPagination.
			if (result.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < BeltaroCadastroBaseCadastroPfjController.maxObjectExcelReturned)
				vRet = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                new ExcelExport.EntitiesToExport()
                {
                    Entities = result, 
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                }, }));
			else
				vRet = Beltaro.Tools.ExcelExportPagination<TbcFornecedor>.CreateExcelDocumentFileMapPath("TbcFornecedor", new Beltaro.Tools.ExcelExportPagination<TbcFornecedor>.EntitiesToExport[] {
				new Beltaro.Tools.ExcelExportPagination<TbcFornecedor>.EntitiesToExport() {
					Entities = result,
					Metadata = metadata.First(),
					JExpressionTranslated = jExpressionTranslated
				}, });

			return vRet;
		}


		/// <summary>
		/// Report package for TbcFornecedor, taking the same six positional parameters.
		/// DataSourceObject "GetTbcFornecedor" is written into the report definition.
		/// </summary>
		[Route("GetTbcFornecedorToReportXml")]

		[HttpPost]
		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		public string GetTbcFornecedorToReportXml(string[] parameters)
		{

			// Get parameters that came serialized by JavaScript method GetPropertiesParametersForBackendFilter
			string reportName = (string)parameters[0];
			string jEntitySearch = (string)parameters[1];
			string jExpressionTranslated = (string)parameters[2];
			string jOrderBySerialized = (string)parameters[3];
			string reportEndpoint = (string)parameters[4];
			bool hasMediaInformation = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> orderBy = jOrderBySerialized.ConvertToDictionary(",", "[", ":", "]");

			// Get properties from EntitySearch (used for query parameters)
			string whereLambdaExpression = EntitySearch.ParseFromJEntitySearch(typeof(TbcFornecedor), jEntitySearch, false, false, false);


			// Execute query from view.
			var result = this.repository.Context.GetTbcFornecedorByEntitySearchNoAssociations(whereLambdaExpression, jEntitySearch);

			#region Metadata

			var metadata = this.repository.Context.GetMetaDataObject("Beltaro.CadastroBase.BV.CadastroPfj.TbcFornecedor", true, false);

			if (orderBy.Count > 0)
			{
				foreach (PropertyDefinitions property in metadata[0].Properties)
				{
					property.IsBrowsable = orderBy.ContainsKey(property.Name);
					if (property.IsBrowsable && !orderBy[property.Name].IsNullOrEmpty())
						property.Caption = orderBy[property.Name];
					property.Order = (property.IsBrowsable) ? Array.IndexOf(orderBy.Keys.ToArray(), property.Name) : -1;
				}
			}
			#endregion

			// The zip gets the .trdx definition first, then the two assemblies from the bin
			// folder. This needs a live HttpContext.
			var zip = new BeltaroZip();
			zip.AddStringContent(
				reportName + ".trdx",
				ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
				{
					ReportName = reportName,
					Metadata = metadata.First(),
					DataSourceAssembly = "Beltaro.CadastroBase.BV.Reports",
					DataSourceFullName = "Beltaro.CadastroBase.BV.Reports.CadastroPfjDataSource",
					DataSourceObject = "GetTbcFornecedor",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jEntitySearch,
					ServiceBusUrl = reportEndpoint,
					HasMedia = hasMediaInformation
				}));

			// Adding Report DataSource External Namespace Assembly
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.CadastroBase.BV.Reports.dll"));
			// Adding Report ODATA Namespace Assembly
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.CadastroBase.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}


		/// <summary>
		/// Returns up to 100 TbcFornecedor rows, materialized before any detail loading.
		/// </summary>
		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		[Route("GetSampleTbcFornecedor")]
		[HttpGet]
		public IQueryable<TbcFornecedor> GetSampleTbcFornecedor(string details)
		{
			List<TbcFornecedor> sampleRecords = this.repository.Context.GetTbcFornecedorByEntitySearchNoAssociations(null, "").Take(100).ToList();

			// Details are loaded only when the string is non-empty. Each '-'-separated name is
			// passed to FillDetails for every record.
			if (!details.IsNullOrEmpty())
			{
				foreach (TbcFornecedor sampleRecord in sampleRecords)
				{
					sampleRecord.FillDetails(this.repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
				}
			}

			return sampleRecords.AsQueryable<TbcFornecedor>();
		}


		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		[Route("GetTbcFilial")]
		[HttpGet]
		public IQueryable<TbcFilial> GetTbcFilial()
		{
			// Returns the context's TbcFilial queryable, so the client's query options compose
			// onto it.
			return this.repository.Context.GetTbcFilial();
		}

		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		[Route("GetTbcFilialNoAssociations")]
		[HttpGet]
		public IQueryable<TbcFilial> GetTbcFilialNoAssociations()
		{
			return this.repository.Context.GetTbcFilialNoAssociations();
		}

		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		[Route("GetTbcFilialByEntitySearch")]
		[HttpGet]
		public IQueryable<TbcFilial> GetTbcFilialByEntitySearch(string jEntitySearch)
		{
			// Parses the entity search against the TbcFilial type before calling the context's
			// search with both strings.
			string whereLambdaExpression = EntitySearch.ParseFromJEntitySearch(typeof(TbcFilial), jEntitySearch, false, false, false);
			return this.repository.Context.GetTbcFilialByEntitySearch(whereLambdaExpression, jEntitySearch);
		}

		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		[Route("GetTbcFilialByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<TbcFilial> GetTbcFilialByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Same parsing as the route above, followed by the context's NoAssociations search.
			string whereLambdaExpression = EntitySearch.ParseFromJEntitySearch(typeof(TbcFilial), jEntitySearch, false, false, false);
			return this.repository.Context.GetTbcFilialByEntitySearchNoAssociations(whereLambdaExpression, jEntitySearch);
		}

		/// <summary>
		/// Excel export for TbcFilial. It takes three positional parameters: entity-search JSON,
		/// translated expression text and serialized column list.
		/// </summary>
		[Route("GetTbcFilialToExcel")]

		[HttpPost]
		[BeltaroCadastroBaseCadastroPfjControllerAuthorize]
		public string GetTbcFilialToExcel(string[] parameters)
		{

			// Get parameters that came serialized by JavaScript method GetPropertiesParametersForBackendFilter
			string jEntitySearch = (string)parameters[0];
			string jExpressionTranslated = (string)parameters[1];
			string jOrderBySerialized = (string)parameters[2];
			Dictionary<string, string> orderBy = jOrderBySerialized.ConvertToDictionary(",", "[", ":", "]");

			// Parse EntitySearch and order by dictionary
			string whereLambdaExpression = EntitySearch.ParseFromJEntitySearch(typeof(TbcFilial), jEntitySearch, false, false, false);

			// Rows are sorted by IdPfj ascending whatever columns the client chose.
			string orderByString = "IdPfj asc";
			

			// Execute query from view with the OrderBy parameter.
			var result = this.repository.Context.GetTbcFilialByEntitySearchNoAssociations(whereLambdaExpression, jEntitySearch)
			.OrderBy(orderByString);

			// Metadata for Excel file
			var metadata = this.repository.Context.GetMetaDataObject("Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial", false, false);

			if (orderBy.Count > 0)
			{
				foreach (PropertyDefinitions property in metadata[0].Properties)
				{
					property.IsBrowsable = orderBy.ContainsKey(property.Name);
					if (property.IsBrowsable && !orderBy[property.Name].IsNullOrEmpty())
						property.Caption = orderBy[property.Name];
					property.Order = (property.IsBrowsable) ? Array.IndexOf(orderBy.Keys.ToArray(), property.Name) : -1;
				}
			}

			string vRet;

			// The in-memory branch runs only while rows times visible columns stays strictly below
			// maxObjectExcelReturned. Count() executes the filtered query once before the export
			// enumerates it again.
			if (result.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < BeltaroCadastroBaseCadastroPfjController.maxObjectExcelReturned)
				vRet = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                new ExcelExport.EntitiesToExport()
                {
                    Entities = result, 
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                }, }));
			else
				vRet = Beltaro.Tools.ExcelExportPagination<TbcFilial>.CreateExcelDocumentFileMapPath("TbcFilial", new Beltaro.Tools.ExcelExportPagination<TbcFilial>.EntitiesToExport[] {
				new Beltaro.Tools.ExcelExportPagination<TbcFilial>.EntitiesToExport() {
					Entities = result,
					Metadata = metadata.First(),
					JExpressionTranslated = jExpressionTranslated
				}, });

			// The returned string is Base64 workbook bytes from the first branch, or the paginated
			// exporter's result from the second.
			return vRet;
		}

	}
}

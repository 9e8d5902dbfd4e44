#pragma warning disable 1591
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Carga.BV.Promocao;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers {
	public partial class BeltaroOperacionalLojaCargaPromocaoController : ApiController {
		#region PrmPromocaoEscalaValores

		/// <summary>
		/// Gets a "report-document" containing all 'PrmPromocaoEscalaValores' data from th WebApi
		/// </summary>
		/// <param name="parameters">
		/// parameters[0]: File Name
		/// parameters[1]: JEntitySearch
		/// parameters[2]: Translated Expression
		/// parameters[3]: Details
		/// parameters[4]: Service Bus Url
		/// parameters[5]: Has Media
		/// </param>
		/// <returns>A string "report-document" containing "PrmPromocaoEscalaValores" data</returns>
		[Route("GetPrmPromocaoEscalaValoresToReportXml")]
		[HttpPost]
		public string GetPrmPromocaoEscalaValoresToReportXml(string[] parameters) {
			// The array must hold at least six entries in the documented order, or an
			// IndexOutOfRangeException is thrown.
			var fileName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var details = parameters[3];
			var serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts only "True" or "False", in any case and with surrounding
			// whitespace; null yields false, and any other text throws a FormatException.
			var hasMedia = System.Convert.ToBoolean(parameters[5]);

			var propertiesDetails = details.ConvertToDictionary(",", "[", ":", "]");
			// The search text is parsed against this entity type, so property names in it must
			// belong to this type. Both the parsed and raw forms go to the context.
			var strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoEscalaValores), jEntitySearch);
			var prmPromocaoEscalaValores = this.repository.Context.GetPrmPromocaoEscalaValoresByEntitySearchNoAssociations(strEntitySearch, jEntitySearch);

			var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoEscalaValores");
			// If details parse to an empty dictionary, the metadata is left untouched and every
			// property keeps its default visibility, caption and order. When any detail is given,
			// every property not named in it is hidden.
			if (propertiesDetails.Count > 0) {
				foreach (var property in metadata[0].Properties) {
					property.IsBrowsable = propertiesDetails.ContainsKey(property.Name);
					// A name given with an empty caption stays visible but keeps its default
					// caption.
					if (property.IsBrowsable && !propertiesDetails[property.Name].IsNullOrEmpty()) property.Caption = propertiesDetails[property.Name];
					// A visible column's order is its position among the dictionary's keys, so the
					// order of the details string sets the column order. For example, a property
					// whose key is third gets Order 2. A hidden column gets -1.
					property.Order = property.IsBrowsable ? System.Array.IndexOf(propertiesDetails.Keys.ToArray(), property.Name) : -1;
				}
			}
			var zip = new BeltaroZip();
			// The report definition holds no rows. It names a data source type and method, plus
			// the search expression and service bus url, so the data is fetched again when the
			// report runs.
			zip.AddStringContent(fileName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
				ReportName = fileName,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PromocaoDataSource",
				DataSourceObject = "GetPrmPromocaoEscalaValores",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			// The assembly containing the data source named above is packed next to the report,
			// together with the entity assembly. MapPath depends on HttpContext.Current, so this
			// runs only inside a request.
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			
			// The zip is returned as base64 because the action's result type is string.
			return System.Convert.ToBase64String(zip.GetZipBytes());

		}
		/// <summary>
		/// Gets a sample of the 'PrmPromocaoEscalaValores' List from the WebApi
		/// </summary>
		/// <returns>A sample of the 'PrmPromocaoEscalaValores' List</returns>
		/// <param name="details">Not used</param>
		[Route("GetSamplePrmPromocaoEscalaValores")]
		[HttpGet]
		public IQueryable<PrmPromocaoEscalaValores> GetSamplePrmPromocaoEscalaValores(string details) {
			// No search is passed, and at most 100 rows are taken. ToList runs the query now, so
			// the returned queryable works over memory and later query options do not reach the
			// data store.
			var data = this.repository.Context.GetPrmPromocaoEscalaValoresByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return data.AsQueryable();
		}
		/// <summary>
		/// Adds a 'PrmPromocaoEscalaValores' entity search to the cache
		/// </summary>
		/// <param name="jEntitySearch">jEntitySearch[0]: Filter to retrieve desired 'PrmPromocaoEscalaValores' list</param>
		/// <returns>The ID of the cached entity search</returns>
		[Route("AddPrmPromocaoEscalaValoresEntitySearchId")]
		[HttpPost]
		public System.Guid AddPrmPromocaoEscalaValoresEntitySearchId(string[] jEntitySearch) {
			// Only the first element is used and any others are ignored. An empty array throws an
			// IndexOutOfRangeException.
			var strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoEscalaValores), jEntitySearch[0]);
			// Both the parsed search and its raw text are cached. The returned Guid is what the
			// ByEntitySearchId action expects.
			return Business.Tools.UserServiceHelper.AddEntySearchToCache(strEntitySearch, jEntitySearch[0]);
		}
		/// <summary>
		/// Gets the 'PrmPromocaoEscalaValores' List from the WebApi with the cached entity search of the specified ID
		/// </summary>
		/// <param name="entitySearchId">ID of the cached entity search</param>
		/// <returns>A 'PrmPromocaoEscalaValores' List from the WebApi</returns>
		[Route("GetPrmPromocaoEscalaValoresByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValoresByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
			// The Guid must come from the matching Add...EntitySearchId action for this entity
			// type.
			return this.repository.Context.GetPrmPromocaoEscalaValoresByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}
		#endregion
	
		#region PrmPromocaoFiltroOperacaoVenda

		/// <summary>
		/// Gets all the 'PrmPromocaoFiltroOperacaoVenda' List from the WebApi
		/// </summary>
		/// <returns>An 'PrmPromocaoFiltroOperacaoVenda' List from the WebApi</returns>
		[Route("GetPrmPromocaoFiltroOperacaoVenda")]
		[HttpGet]
		public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVenda() {
			// The query is returned unexecuted, so query options from the request are applied to
			// it before it runs.
			return this.repository.Context.GetPrmPromocaoFiltroOperacaoVenda();
		}

		/// <summary>
		/// Gets all the 'PrmPromocaoFiltroOperacaoVenda' List with no Associations from the WebApi
		/// </summary>
		/// <returns>An 'PrmPromocaoFiltroOperacaoVenda' List with no Assciations from the WebApi</returns>
		[Route("GetPrmPromocaoFiltroOperacaoVendaNoAssociations")]
		[HttpGet]
		public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVendaNoAssociations() {
			return this.repository.Context.GetPrmPromocaoFiltroOperacaoVendaNoAssociations();
		}

		/// <summary>
		/// Get an 'PrmPromocaoFiltroOperacaoVenda' List from the WebApi with the specified 'jEntitySearch'
		/// </summary>
		/// <param name="jEntitySearch">Filter to retrieve desired 'PrmPromocaoFiltroOperacaoVenda' list</param>
		/// <returns>An 'PrmPromocaoFiltroOperacaoVenda' List from the WebApi</returns>
		[Route("GetPrmPromocaoFiltroOperacaoVendaByEntitySearch")]
		[HttpGet]
		public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVendaByEntitySearch(string jEntitySearch) {
			// The search text is parsed against this entity type, so property names in it must
			// belong to this type. Both the parsed and raw forms go to the context.
			var strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroOperacaoVenda), jEntitySearch);
			return this.repository.Context.GetPrmPromocaoFiltroOperacaoVendaByEntitySearch(strEntitySearch, jEntitySearch);
		}

		/// <summary>
		/// Get an 'PrmPromocaoFiltroOperacaoVenda' List from the WebApi with the specified 'jEntitySearch'
		/// </summary>
		/// <param name="jEntitySearch">Filter to retrieve desired 'PrmPromocaoFiltroOperacaoVenda' list</param>
		/// <returns>An 'PrmPromocaoFiltroOperacaoVenda' List from the WebApi</returns>
		[Route("GetPrmPromocaoFiltroOperacaoVendaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVendaByEntitySearchNoAssociations(string jEntitySearch) {
			var strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroOperacaoVenda), jEntitySearch);
			return this.repository.Context.GetPrmPromocaoFiltroOperacaoVendaByEntitySearchNoAssociations(strEntitySearch, jEntitySearch);
		}

		/// <summary>
		/// Gets a file (xls, docx, pdf) containing all 'PrmPromocaoFiltroOperacaoVenda' data from th WebApi
		/// </summary>
		/// <param name="parameters">
		/// parameters[0]: JEntitySearch
		/// parameters[1]: Translated Expression
		/// parameters[2]: Details
		/// </param>
		/// <returns>A base64 string file (xls, docx, pdf) containing "PrmPromocaoFiltroOperacaoVenda" data</returns>
		[Route("GetPrmPromocaoFiltroOperacaoVendaToExcel")]
		[HttpPost]
		public string GetPrmPromocaoFiltroOperacaoVendaToExcel(string[] parameters) {
			// The array must hold at least three entries in the documented order, or an
			// IndexOutOfRangeException is thrown.
			var jEntitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var details = parameters[2];

			var propertiesDetails = details.ConvertToDictionary(",", "[", ":", "]");
			var strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroOperacaoVenda), jEntitySearch);
			// The fixed order by key columns gives the export a stable row sequence. The paginated
			// export reads the same query, so a deterministic order keeps rows from shifting
			// between pages.
			var prmPromocaoFiltroOperacaoVenda = this.repository.Context.GetPrmPromocaoFiltroOperacaoVendaByEntitySearchNoAssociations(strEntitySearch, jEntitySearch).OrderBy("IdOperacaoVenda asc, IdPromocao asc");

			// The metadata is requested without associations to match the NoAssociations query
			// exported below.
			var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroOperacaoVenda", false, false);
			if (propertiesDetails.Count > 0) {
				foreach (var property in metadata[0].Properties) {
					property.IsBrowsable = propertiesDetails.ContainsKey(property.Name);
					if (property.IsBrowsable && !propertiesDetails[property.Name].IsNullOrEmpty()) property.Caption = propertiesDetails[property.Name];
					property.Order = property.IsBrowsable ? System.Array.IndexOf(propertiesDetails.Keys.ToArray(), property.Name) : -1;
				}
			}

			// The choice of export path rests on an estimate of cell count: rows times visible
			// columns. For example, 500 rows with 8 browsable columns gives 4000; only if that is
			// below maxObjectExcelReturned is the whole file built in memory and returned as
			// base64. Otherwise the paginated exporter is called, and its string result is
			// returned as it stands. Count() runs the query once here, and the exporter then
			// enumerates the same query again.
			return (prmPromocaoFiltroOperacaoVenda.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				? System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
						new ExcelExport.EntitiesToExport {
						Entities = prmPromocaoFiltroOperacaoVenda,
						Metadata = metadata.First(),
						JExpressionTranslated = jExpressionTranslated
					}
				}))
				: ExcelExportPagination<PrmPromocaoFiltroOperacaoVenda>.CreateExcelDocumentFileMapPath("PrmPromocaoFiltroOperacaoVenda", new ExcelExportPagination<PrmPromocaoFiltroOperacaoVenda>.EntitiesToExport[] {
						new ExcelExportPagination<PrmPromocaoFiltroOperacaoVenda>.EntitiesToExport {
						Entities = prmPromocaoFiltroOperacaoVenda ,
						Metadata = metadata.First(),
						JExpressionTranslated = jExpressionTranslated
					}
				});
		}

		/// <summary>
		/// Gets a "report-document" containing all 'PrmPromocaoFiltroOperacaoVenda' data from th WebApi
		/// </summary>
		/// <param name="parameters">
		/// parameters[0]: File Name
		/// parameters[1]: JEntitySearch
		/// parameters[2]: Translated Expression
		/// parameters[3]: Details
		/// parameters[4]: Service Bus Url
		/// parameters[5]: Has Media
		/// </param>
		/// <returns>A string "report-document" containing "PrmPromocaoFiltroOperacaoVenda" data</returns>
		[Route("GetPrmPromocaoFiltroOperacaoVendaToReportXml")]
		[HttpPost]
		public string GetPrmPromocaoFiltroOperacaoVendaToReportXml(string[] parameters) {
			// The array must hold at least six entries in the documented order, or an
			// IndexOutOfRangeException is thrown.
			var fileName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var details = parameters[3];
			var serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts only "True" or "False", in any case and with surrounding
			// whitespace; null yields false, and any other text throws a FormatException.
			var hasMedia = System.Convert.ToBoolean(parameters[5]);

			var propertiesDetails = details.ConvertToDictionary(",", "[", ":", "]");
			var strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroOperacaoVenda), jEntitySearch);
			var prmPromocaoFiltroOperacaoVenda = this.repository.Context.GetPrmPromocaoFiltroOperacaoVendaByEntitySearchNoAssociations(strEntitySearch, jEntitySearch);

			// The metadata is requested with the default associations setting, unlike the Excel
			// export of this entity.
			var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroOperacaoVenda");
			if (propertiesDetails.Count > 0) {
				foreach (var property in metadata[0].Properties) {
					property.IsBrowsable = propertiesDetails.ContainsKey(property.Name);
					if (property.IsBrowsable && !propertiesDetails[property.Name].IsNullOrEmpty()) property.Caption = propertiesDetails[property.Name];
					property.Order = property.IsBrowsable ? System.Array.IndexOf(propertiesDetails.Keys.ToArray(), property.Name) : -1;
				}
			}
			var zip = new BeltaroZip();
			zip.AddStringContent(fileName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
				ReportName = fileName,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PromocaoDataSource",
				DataSourceObject = "GetPrmPromocaoFiltroOperacaoVenda",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			// The assembly containing the data source named above is packed next to the report,
			// together with the entity assembly. MapPath depends on HttpContext.Current, so this
			// runs only inside a request.
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			
			// The zip is returned as base64 because the action's result type is string.
			return System.Convert.ToBase64String(zip.GetZipBytes());

		}
		/// <summary>
		/// Gets a sample of the 'PrmPromocaoFiltroOperacaoVenda' List from the WebApi
		/// </summary>
		/// <returns>A sample of the 'PrmPromocaoFiltroOperacaoVenda' List</returns>
		/// <param name="details">Not used</param>
		[Route("GetSamplePrmPromocaoFiltroOperacaoVenda")]
		[HttpGet]
		public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetSamplePrmPromocaoFiltroOperacaoVenda(string details) {
			// No search is passed, and at most 100 rows are taken. ToList runs the query now, so
			// the returned queryable works over memory and later query options do not reach the
			// data store.
			var data = this.repository.Context.GetPrmPromocaoFiltroOperacaoVendaByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return data.AsQueryable();
		}
		/// <summary>
		/// Adds a 'PrmPromocaoFiltroOperacaoVenda' entity search to the cache
		/// </summary>
		/// <param name="jEntitySearch">jEntitySearch[0]: Filter to retrieve desired 'PrmPromocaoFiltroOperacaoVenda' list</param>
		/// <returns>The ID of the cached entity search</returns>
		[Route("AddPrmPromocaoFiltroOperacaoVendaEntitySearchId")]
		[HttpPost]
		public System.Guid AddPrmPromocaoFiltroOperacaoVendaEntitySearchId(string[] jEntitySearch) {
			// Only the first element is used and any others are ignored. An empty array throws an
			// IndexOutOfRangeException.
			var strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroOperacaoVenda), jEntitySearch[0]);
			return Business.Tools.UserServiceHelper.AddEntySearchToCache(strEntitySearch, jEntitySearch[0]);
		}
		/// <summary>
		/// Gets the 'PrmPromocaoFiltroOperacaoVenda' List from the WebApi with the cached entity search of the specified ID
		/// </summary>
		/// <param name="entitySearchId">ID of the cached entity search</param>
		/// <returns>A 'PrmPromocaoFiltroOperacaoVenda' List from the WebApi</returns>
		[Route("GetPrmPromocaoFiltroOperacaoVendaByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVendaByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
			// The Guid must come from the matching Add...EntitySearchId action for this entity
			// type.
			return this.repository.Context.GetPrmPromocaoFiltroOperacaoVendaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}
		#endregion
	
		#region PrmPromocaoFiltroProduto

		/// <summary>
		/// Gets all the 'PrmPromocaoFiltroProduto' List from the WebApi
		/// </summary>
		/// <returns>An 'PrmPromocaoFiltroProduto' List from the WebApi</returns>
		[Route("GetPrmPromocaoFiltroProduto")]
		[HttpGet]
		public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProduto() {
			// The query is returned unexecuted, so query options from the request are applied to
			// it before it runs.
			return this.repository.Context.GetPrmPromocaoFiltroProduto();
		}

		/// <summary>
		/// Gets all the 'PrmPromocaoFiltroProduto' List with no Associations from the WebApi
		/// </summary>
		/// <returns>An 'PrmPromocaoFiltroProduto' List with no Assciations from the WebApi</returns>
		[Route("GetPrmPromocaoFiltroProdutoNoAssociations")]
		[HttpGet]
		public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProdutoNoAssociations() {
			return this.repository.Context.GetPrmPromocaoFiltroProdutoNoAssociations();
		}

		/// <summary>
		/// Get an 'PrmPromocaoFiltroProduto' List from the WebApi with the specified 'jEntitySearch'
		/// </summary>
		/// <param name="jEntitySearch">Filter to retrieve desired 'PrmPromocaoFiltroProduto' list</param>
		/// <returns>An 'PrmPromocaoFiltroProduto' List from the WebApi</returns>
		[Route("GetPrmPromocaoFiltroProdutoByEntitySearch")]
		[HttpGet]
		public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProdutoByEntitySearch(string jEntitySearch) {
			// The search text is parsed against this entity type, so property names in it must
			// belong to this type. Both the parsed and raw forms go to the context.
			var strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroProduto), jEntitySearch);
			return this.repository.Context.GetPrmPromocaoFiltroProdutoByEntitySearch(strEntitySearch, jEntitySearch);
		}

		/// <summary>
		/// Get an 'PrmPromocaoFiltroProduto' List from the WebApi with the specified 'jEntitySearch'
		/// </summary>
		/// <param name="jEntitySearch">Filter to retrieve desired 'PrmPromocaoFiltroProduto' list</param>
		/// <returns>An 'PrmPromocaoFiltroProduto' List from the WebApi</returns>
		[Route("GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations(string jEntitySearch) {
			var strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroProduto), jEntitySearch);
			return this.repository.Context.GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations(strEntitySearch, jEntitySearch);
		}

		/// <summary>
		/// Gets a file (xls, docx, pdf) containing all 'PrmPromocaoFiltroProduto' data from th WebApi
		/// </summary>
		/// <param name="parameters">
		/// parameters[0]: JEntitySearch
		/// parameters[1]: Translated Expression
		/// parameters[2]: Details
		/// </param>
		/// <returns>A base64 string file (xls, docx, pdf) containing "PrmPromocaoFiltroProduto" data</returns>
		[Route("GetPrmPromocaoFiltroProdutoToExcel")]
		[HttpPost]
		public string GetPrmPromocaoFiltroProdutoToExcel(string[] parameters) {
			// The array must hold at least three entries in the documented order, or an
			// IndexOutOfRangeException is thrown.
			var jEntitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var details = parameters[2];

			var propertiesDetails = details.ConvertToDictionary(",", "[", ":", "]");
			var strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroProduto), jEntitySearch);
			// The fixed order by key column gives the export a stable row sequence. The paginated
			// export reads the same query, so a deterministic order keeps rows from shifting
			// between pages.
			var prmPromocaoFiltroProduto = this.repository.Context.GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations(strEntitySearch, jEntitySearch).OrderBy("IdPromocaoFiltroProduto asc");

			// The metadata is requested without associations to match the NoAssociations query
			// exported below.
			var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroProduto", false, false);
			if (propertiesDetails.Count > 0) {
				foreach (var property in metadata[0].Properties) {
					property.IsBrowsable = propertiesDetails.ContainsKey(property.Name);
					if (property.IsBrowsable && !propertiesDetails[property.Name].IsNullOrEmpty()) property.Caption = propertiesDetails[property.Name];
					property.Order = property.IsBrowsable ? System.Array.IndexOf(propertiesDetails.Keys.ToArray(), property.Name) : -1;
				}
			}

			return (prmPromocaoFiltroProduto.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				? System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
						new ExcelExport.EntitiesToExport {
						Entities = prmPromocaoFiltroProduto,
						Metadata = metadata.First(),
						JExpressionTranslated = jExpressionTranslated
					}
				}))
				: ExcelExportPagination<PrmPromocaoFiltroProduto>.CreateExcelDocumentFileMapPath("PrmPromocaoFiltroProduto", new ExcelExportPagination<PrmPromocaoFiltroProduto>.EntitiesToExport[] {
						new ExcelExportPagination<PrmPromocaoFiltroProduto>.EntitiesToExport {
						Entities = prmPromocaoFiltroProduto ,
						Metadata = metadata.First(),
						JExpressionTranslated = jExpressionTranslated
					}
				});
		}

		/// <summary>
		/// Gets a "report-document" containing all 'PrmPromocaoFiltroProduto' data from th WebApi
		/// </summary>
		/// <param name="parameters">
		/// parameters[0]: File Name
		/// parameters[1]: JEntitySearch
		/// parameters[2]: Translated Expression
		/// parameters[3]: Details
		/// parameters[4]: Service Bus Url
		/// parameters[5]: Has Media
		/// </param>
		/// <returns>A string "report-document" containing "PrmPromocaoFiltroProduto" data</returns>
		[Route("GetPrmPromocaoFiltroProdutoToReportXml")]
		[HttpPost]
		public string GetPrmPromocaoFiltroProdutoToReportXml(string[] parameters) {
			// The array must hold at least six entries in the documented order, or an
			// IndexOutOfRangeException is thrown.
			var fileName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var details = parameters[3];
			var serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts only "True" or "False", in any case and with surrounding
			// whitespace; null yields false, and any other text throws a FormatException.
			var hasMedia = System.Convert.ToBoolean(parameters[5]);

			var propertiesDetails = details.ConvertToDictionary(",", "[", ":", "]");
			var strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroProduto), jEntitySearch);
			var prmPromocaoFiltroProduto = this.repository.Context.GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations(strEntitySearch, jEntitySearch);

			var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroProduto");
			if (propertiesDetails.Count > 0) {
				foreach (var property in metadata[0].Properties) {
					property.IsBrowsable = propertiesDetails.ContainsKey(property.Name);
					if (property.IsBrowsable && !propertiesDetails[property.Name].IsNullOrEmpty()) property.Caption = propertiesDetails[property.Name];
					property.Order = property.IsBrowsable ? System.Array.IndexOf(propertiesDetails.Keys.ToArray(), property.Name) : -1;
				}
			}
			var zip = new BeltaroZip();
			zip.AddStringContent(fileName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
				ReportName = fileName,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PromocaoDataSource",
				DataSourceObject = "GetPrmPromocaoFiltroProduto",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			// The assembly containing the data source named above is packed next to the report,
			// together with the entity assembly. MapPath depends on HttpContext.Current, so this
			// runs only inside a request.
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			
			// The zip is returned as base64 because the action's result type is string.
			return System.Convert.ToBase64String(zip.GetZipBytes());

		}
		/// <summary>
		/// Gets a sample of the 'PrmPromocaoFiltroProduto' List from the WebApi
		/// </summary>
		/// <returns>A sample of the 'PrmPromocaoFiltroProduto' List</returns>
		/// <param name="details">Not used</param>
		[Route("GetSamplePrmPromocaoFiltroProduto")]
		[HttpGet]
		public IQueryable<PrmPromocaoFiltroProduto> GetSamplePrmPromocaoFiltroProduto(string details) {
			// No search is passed, and at most 100 rows are taken. ToList runs the query now, so
			// the returned queryable works over memory and later query options do not reach the
			// data store.
			var data = this.repository.Context.GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return data.AsQueryable();
		}
		/// <summary>
		/// Adds a 'PrmPromocaoFiltroProduto' entity search to the cache
		/// </summary>
		/// <param name="jEntitySearch">jEntitySearch[0]: Filter to retrieve desired 'PrmPromocaoFiltroProduto' list</param>
		/// <returns>The ID of the cached entity search</returns>
		[Route("AddPrmPromocaoFiltroProdutoEntitySearchId")]
		[HttpPost]
		public System.Guid AddPrmPromocaoFiltroProdutoEntitySearchId(string[] jEntitySearch) {
			// Only the first element is used and any others are ignored. An empty array throws an
			// IndexOutOfRangeException.
			var strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroProduto), jEntitySearch[0]);
			return Business.Tools.UserServiceHelper.AddEntySearchToCache(strEntitySearch, jEntitySearch[0]);
		}
		/// <summary>
		/// Gets the 'PrmPromocaoFiltroProduto' List from the WebApi with the cached entity search of the specified ID
		/// </summary>
		/// <param name="entitySearchId">ID of the cached entity search</param>
		/// <returns>A 'PrmPromocaoFiltroProduto' List from the WebApi</returns>
		[Route("GetPrmPromocaoFiltroProdutoByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProdutoByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
			// The Guid must come from the matching Add...EntitySearchId action for this entity
			// type.
			return this.repository.Context.GetPrmPromocaoFiltroProdutoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}
		#endregion
	
		#region PrmPromocaoFiltroTipoPgto

		/// <summary>
		/// Gets all the 'PrmPromocaoFiltroTipoPgto' List from the WebApi
		/// </summary>
		/// <returns>An 'PrmPromocaoFiltroTipoPgto' List from the WebApi</returns>
		[Route("GetPrmPromocaoFiltroTipoPgto")]
		[HttpGet]
		public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgto() {
			// The query is returned unexecuted, so query options from the request are applied to
			// it before it runs.
			return this.repository.Context.GetPrmPromocaoFiltroTipoPgto();
		}

		/// <summary>
		/// Gets all the 'PrmPromocaoFiltroTipoPgto' List with no Associations from the WebApi
		/// </summary>
		/// <returns>An 'PrmPromocaoFiltroTipoPgto' List with no Assciations from the WebApi</returns>
		[Route("GetPrmPromocaoFiltroTipoPgtoNoAssociations")]
		[HttpGet]
		public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgtoNoAssociations() {
			return this.repository.Context.GetPrmPromocaoFiltroTipoPgtoNoAssociations();
		}

		#endregion
	}
}
#pragma warning restore 1591
